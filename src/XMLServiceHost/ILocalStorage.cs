/*
 * Declares a WCF service contract for local storage, marked with ServiceContract and
 * OperationContract. It covers whole documents per source component, a queue keyed by PO,
 * documents filtered by ID, type, status, filter field, storage and writer, messages, and
 * registration of instance, equipment and platform names. Every operation takes Source_Component
 * as its first argument. Because IsOneWay is not set, the void operations still use request-reply.
 * Each Register operation returns a bool, while its matching UnRegister returns nothing.
 */
namespace ArchestrA.Toolkit.AppDomainTest
{
    using System;
    using System.ServiceModel;
    using System.Data.SqlClient;
    using System.Collections.Generic;

    //////////////////////////////////////
    // Local Storage Service interface //
    ////////////////////////////////////
    #region ILocalStorage Interface -----------------------------
    [ServiceContract(Namespace = "http://ProgrammingHelp.Service/")]
    public interface ILocalStorage
    {
        /** GetDoc
         **/
        [OperationContract]
        string GetDoc( string Source_Component) ;
        /** SetDoc
         **/
        [OperationContract]
        void SetDoc(string Source_Component, string xDoc);
        /** Queue support **/
        [OperationContract]
        void ChangeQueue(string Source_Component, string PO, string tStatus, string tLocation);
        /// <summary>
        /// Identifies the entry by Source_Component and PO alone, while ChangeQueue also carries a
        /// status and a location.
        /// </summary>
        [OperationContract]
        void delFromQueue(string Source_Component, string PO);
        /// <summary>
        /// Takes the same PO, status and location as ChangeQueue, plus the entry's XML payload as a
        /// string in tXml.
        /// </summary>
        [OperationContract]
        void addToQueue(string Source_Component, string PO, string tStatus, string tXml, string tLocation);
        /** GetDocument
         **/
        [OperationContract]
        string GetDocument(string Source_Component, string ID, string Type, string Status, string FilterField, string Storage, string WriterID);
        /** deleteDocument
         **/
        [OperationContract]  
        Int16 deleteDocument(string Source_Component, string ID, string Type, string Storage, string WriterID);
        /** GetDocuments
         **/
        [OperationContract]        
        string GetDocuments(string Source_Component, string ID, string Type, string Status, string FilterField, string Storage, string WriterID);
        /** GetDocumentsList
         **/
        [OperationContract]        
        string GetDocumentsList(string Source_Component, string ID, string Type, string Status, string FilterField, string Storage, string WriterID, string[] XPathName, string[] XPath);
        /** SaveDocument
         **/
        [OperationContract]        
        void SaveDocument(string Source_Component, string ID, string Type, string Status, string Spare1, string FilterField, string xDoc, string Storage, string WriterID, string SubKey);
        /** AddMessage
         **/
        [OperationContract]
        Int16 AddMessage(string Source_Component, string Destination, string message);
        /** Register Object Instance
        **/
        [OperationContract]
        bool Register_Instance(string Source_Component, string String_Object_Instance_Name);
        /** UnRegister Object Instance
        **/
        [OperationContract]
        void UnRegister_Instance(string Source_Component, string String_Object_Instance_Name);
        /** Register LineEquipment Object
        **/
        [OperationContract]
        bool Register_Equipment(string Source_Component, string String_Object_Equipment_Name);
        /** UnRegister LineEquipment Object
        **/
        [OperationContract]
        void UnRegister_Equipment(string Source_Component, string String_Object_Equipment_Name);
        /** Register Platform Object
        **/
        [OperationContract]
        bool Register_Platform(string Source_Component, string String_Object_Platform_Name);
        /** UnRegister Platform Object
        **/
        [OperationContract]
        void UnRegister_Platform(string Source_Component, string String_Object_Platform_Name);

    }
    #endregion
}
