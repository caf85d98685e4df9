#pragma warning disable 1591

namespace B2MMLDocument.LocalStorage {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://ProgrammingHelp.Service/", ConfigurationName="LocalStorage.ILocalStorage")]
    public interface ILocalStorage {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ProgrammingHelp.Service/ILocalStorage/GetDoc", ReplyAction="http://ProgrammingHelp.Service/ILocalStorage/GetDocResponse")]
        string GetDoc(string Source_Component);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ProgrammingHelp.Service/ILocalStorage/SetDoc", ReplyAction="http://ProgrammingHelp.Service/ILocalStorage/SetDocResponse")]
        void SetDoc(string Source_Component, string xDoc);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ProgrammingHelp.Service/ILocalStorage/ChangeQueue", ReplyAction="http://ProgrammingHelp.Service/ILocalStorage/ChangeQueueResponse")]
        void ChangeQueue(string Source_Component, string PO, string tStatus, string tLocation);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ProgrammingHelp.Service/ILocalStorage/delFromQueue", ReplyAction="http://ProgrammingHelp.Service/ILocalStorage/delFromQueueResponse")]
        void delFromQueue(string Source_Component, string PO);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ProgrammingHelp.Service/ILocalStorage/addToQueue", ReplyAction="http://ProgrammingHelp.Service/ILocalStorage/addToQueueResponse")]
        void addToQueue(string Source_Component, string PO, string tStatus, string tXml, string tLocation);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ProgrammingHelp.Service/ILocalStorage/GetDocument", ReplyAction="http://ProgrammingHelp.Service/ILocalStorage/GetDocumentResponse")]
        string GetDocument(string Source_Component, string ID, string Type, string Status, string FilterField, string Storage, string WriterID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ProgrammingHelp.Service/ILocalStorage/deleteDocument", ReplyAction="http://ProgrammingHelp.Service/ILocalStorage/deleteDocumentResponse")]
        short deleteDocument(string Source_Component, string ID, string Type, string Storage, string WriterID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ProgrammingHelp.Service/ILocalStorage/GetDocuments", ReplyAction="http://ProgrammingHelp.Service/ILocalStorage/GetDocumentsResponse")]
        string GetDocuments(string Source_Component, string ID, string Type, string Status, string FilterField, string Storage, string WriterID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ProgrammingHelp.Service/ILocalStorage/GetDocumentsList", ReplyAction="http://ProgrammingHelp.Service/ILocalStorage/GetDocumentsListResponse")]
        string GetDocumentsList(string Source_Component, string ID, string Type, string Status, string FilterField, string Storage, string WriterID, string[] XPathName, string[] XPath);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ProgrammingHelp.Service/ILocalStorage/SaveDocument", ReplyAction="http://ProgrammingHelp.Service/ILocalStorage/SaveDocumentResponse")]
        void SaveDocument(string Source_Component, string ID, string Type, string Status, string Spare1, string FilterField, string xDoc, string Storage, string WriterID, string SubKey);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ProgrammingHelp.Service/ILocalStorage/AddMessage", ReplyAction="http://ProgrammingHelp.Service/ILocalStorage/AddMessageResponse")]
        short AddMessage(string Source_Component, string Destination, string message);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ProgrammingHelp.Service/ILocalStorage/Register_Instance", ReplyAction="http://ProgrammingHelp.Service/ILocalStorage/Register_InstanceResponse")]
        bool Register_Instance(string Source_Component, string String_Object_Instance_Name);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ProgrammingHelp.Service/ILocalStorage/UnRegister_Instance", ReplyAction="http://ProgrammingHelp.Service/ILocalStorage/UnRegister_InstanceResponse")]
        void UnRegister_Instance(string Source_Component, string String_Object_Instance_Name);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ProgrammingHelp.Service/ILocalStorage/Register_Equipment", ReplyAction="http://ProgrammingHelp.Service/ILocalStorage/Register_EquipmentResponse")]
        bool Register_Equipment(string Source_Component, string String_Object_Equipment_Name);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ProgrammingHelp.Service/ILocalStorage/UnRegister_Equipment", ReplyAction="http://ProgrammingHelp.Service/ILocalStorage/UnRegister_EquipmentResponse")]
        void UnRegister_Equipment(string Source_Component, string String_Object_Equipment_Name);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ProgrammingHelp.Service/ILocalStorage/Register_Platform", ReplyAction="http://ProgrammingHelp.Service/ILocalStorage/Register_PlatformResponse")]
        bool Register_Platform(string Source_Component, string String_Object_Platform_Name);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ProgrammingHelp.Service/ILocalStorage/UnRegister_Platform", ReplyAction="http://ProgrammingHelp.Service/ILocalStorage/UnRegister_PlatformResponse")]
        void UnRegister_Platform(string Source_Component, string String_Object_Platform_Name);
    }
}

#pragma warning restore 1591
