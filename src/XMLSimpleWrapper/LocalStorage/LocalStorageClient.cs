namespace ArchestrA.Toolkit.XMLSimpleWrapper.LocalStorage
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class LocalStorageClient : System.ServiceModel.ClientBase<ILocalStorage>, ILocalStorage
    {
        public LocalStorageClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress)
            : base(binding, remoteAddress)
        {
        }

        public string GetDoc(string Source_Component)
        {
            return base.Channel.GetDoc(Source_Component);
        }

        public void SetDoc(string Source_Component, string xDoc)
        {
            base.Channel.SetDoc(Source_Component, xDoc);
        }

        public void ChangeQueue(string Source_Component, string PO, string tStatus, string tLocation)
        {
            base.Channel.ChangeQueue(Source_Component, PO, tStatus, tLocation);
        }

        public void delFromQueue(string Source_Component, string PO)
        {
            base.Channel.delFromQueue(Source_Component, PO);
        }

        public void addToQueue(string Source_Component, string PO, string tStatus, string tXml, string tLocation)
        {
            base.Channel.addToQueue(Source_Component, PO, tStatus, tXml, tLocation);
        }

        public string GetDocument(string Source_Component, string ID, string Type, string Status, string FilterField, string Storage, string WriterID)
        {
            return base.Channel.GetDocument(Source_Component, ID, Type, Status, FilterField, Storage, WriterID);
        }

        public short deleteDocument(string Source_Component, string ID, string Type, string Storage, string WriterID)
        {
            return base.Channel.deleteDocument(Source_Component, ID, Type, Storage, WriterID);
        }

        public string GetDocuments(string Source_Component, string ID, string Type, string Status, string FilterField, string Storage, string WriterID)
        {
            return base.Channel.GetDocuments(Source_Component, ID, Type, Status, FilterField, Storage, WriterID);
        }

        public string GetDocumentsList(string Source_Component, string ID, string Type, string Status, string FilterField, string Storage, string WriterID, string[] XPathName, string[] XPath)
        {
            return base.Channel.GetDocumentsList(Source_Component, ID, Type, Status, FilterField, Storage, WriterID, XPathName, XPath);
        }

        public void SaveDocument(string Source_Component, string ID, string Type, string Status, string Spare1, string FilterField, string xDoc,
         string Storage, string WriterID, string SubKey)
        {
            base.Channel.SaveDocument(Source_Component, ID, Type, Status, Spare1, FilterField, xDoc, Storage, WriterID, SubKey);
        }

        public short AddMessage(string Source_Component, string Destination, string message)
        {
            return base.Channel.AddMessage(Source_Component, Destination, message);
        }
        public bool Register_Instance(string Source_Component, string String_Object_Instance_Name)
        {
            return base.Channel.Register_Instance(Source_Component, String_Object_Instance_Name);
        }
        public void UnRegister_Instance(string Source_Component, string String_Object_Instance_Name)
        {
            base.Channel.UnRegister_Instance(Source_Component, String_Object_Instance_Name);
        }
        public bool Register_Equipment(string Source_Component, string String_Object_Equipment_Name)
        {
            return base.Channel.Register_Equipment(Source_Component, String_Object_Equipment_Name);
        }
        public void UnRegister_Equipment(string Source_Component, string String_Object_Equipment_Name)
        {
            base.Channel.UnRegister_Equipment(Source_Component, String_Object_Equipment_Name);
        }
        public bool Register_Platform(string Source_Component, string String_Object_Platform_Name)
        {
            return base.Channel.Register_Platform(Source_Component, String_Object_Platform_Name);
        }
        public void UnRegister_Platform(string Source_Component, string String_Object_Platform_Name)
        {
            base.Channel.UnRegister_Platform(Source_Component, String_Object_Platform_Name);
        }
    }

}
