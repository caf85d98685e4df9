// Test double: a small in-memory storage service with the LocalStorage contract
// (B2MMLDocument.LocalStorage.ILocalStorage), standing in for the XMLServiceHost's storage in these
// tests. Hosted on a free loopback port with the binding the clients use.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.ServiceModel;
using System.Text.RegularExpressions;
using System.Xml;
using B2MMLDocument.LocalStorage;

namespace Project.Tests.Controls
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, AddressFilterMode = AddressFilterMode.Any, UseSynchronizationContext = false)]
    public class LocalStorageDouble : ILocalStorage, IDisposable
    {
        class Row { public string Storage, ID, Type, Status, Spare1, FilterField, Xml, WriterID, SubKey; }
        readonly List<Row> rows = new List<Row>();
        readonly ServiceHost host;
        public readonly int Port = FreePort();

        public LocalStorageDouble()
        {
            host = new ServiceHost(this, new Uri("http://127.0.0.1:" + Port + "/LocalStorage/LocalStorageService"));
            host.AddServiceEndpoint(typeof(ILocalStorage), new WSHttpBinding(SecurityMode.None), "");
            host.Open();
        }

        // A free loopback port below 32768: XMLService keeps its port in an Int16.
        public static int FreePort()
        {
            Random random = new Random();
            while (true)
            {
                TcpListener l = new TcpListener(IPAddress.Loopback, random.Next(20000, 32768));
                try { l.Start(); } catch (SocketException) { continue; }
                int port = ((IPEndPoint)l.LocalEndpoint).Port;
                l.Stop();
                return port;
            }
        }

        public void Dispose() { host.Abort(); }

        static bool Like(string value, string pattern)
        {
            return Regex.IsMatch(value ?? "", "^" + Regex.Escape(pattern ?? "").Replace("%", ".*").Replace("_", ".") + "$", RegexOptions.IgnoreCase);
        }

        IEnumerable<Row> Find(string ID, string Type, string Status, string FilterField, string Storage, string WriterID)
        {
            return rows.Where(r => r.Storage == Storage && Like(r.ID, ID) && Like(r.Type, Type) && Like(r.Status, Status ?? "%")
                && Like(r.FilterField, FilterField ?? "%") && (string.IsNullOrEmpty(WriterID) || Like(r.WriterID, WriterID))).ToList();
        }

        static string Element(string name, string text)
        {
            XmlDocument d = new XmlDocument();
            XmlElement e = d.CreateElement(name);
            e.InnerText = text ?? "";
            return e.OuterXml;
        }

        static string Rows(IEnumerable<Row> found, Func<Row, string> extra)
        {
            if (!found.Any()) return "";
            return "<Rows>" + string.Concat(found.Select((r, i) => "<Row>" + Element("RowID", (i + 1).ToString()) + Element("ID", r.ID)
                + Element("Type", r.Type) + Element("Status", r.Status) + extra(r) + Element("Spare1", r.Spare1) + Element("FilterField", r.FilterField)
                + Element("created", "") + Element("lastUpdated", "") + Element("lastUpdatedUser", "") + Element("WriterID", r.WriterID)
                + Element("SubKey", r.SubKey) + "</Row>")) + "</Rows>";
        }

        static XmlDocument Load(string xml)
        {
            XmlDocument d = new XmlDocument();
            d.LoadXml(xml);
            return d;
        }

        public string GetDocument(string Source_Component, string ID, string Type, string Status, string FilterField, string Storage, string WriterID)
        {
            Row r = Find(ID, Type, Status, FilterField, Storage, WriterID).FirstOrDefault();
            return r == null ? "" : r.Xml;
        }

        public string GetDocuments(string Source_Component, string ID, string Type, string Status, string FilterField, string Storage, string WriterID)
        {
            return Rows(Find(ID, Type, Status, FilterField, Storage, WriterID), r => "<SourceXml>" + Load(r.Xml).DocumentElement.OuterXml + "</SourceXml>");
        }

        public string GetDocumentsList(string Source_Component, string ID, string Type, string Status, string FilterField, string Storage, string WriterID, string[] XPathName, string[] XPath)
        {
            return Rows(Find(ID, Type, Status, FilterField, Storage, WriterID), r => string.Concat(XPathName.Select((n, i) =>
                Element(n, Load(r.Xml).SelectSingleNode(XPath[i])?.InnerText))));
        }

        public void SaveDocument(string Source_Component, string ID, string Type, string Status, string Spare1, string FilterField, string xDoc, string Storage, string WriterID, string SubKey)
        {
            Row r = Find(ID, Type, "%", "%", Storage, WriterID).FirstOrDefault();
            if (r == null)
            {
                rows.Add(new Row { Storage = Storage, ID = ID, Type = Type, Status = Status, Spare1 = Spare1, FilterField = FilterField,
                    Xml = xDoc == "" ? "<_NoXMLYet/>" : xDoc, WriterID = WriterID, SubKey = SubKey });
                return;
            }
            if (Status != "") r.Status = Status;
            if (xDoc != "") r.Xml = xDoc;
            if (Spare1 != "") r.Spare1 = Spare1;
            if (FilterField != "") r.FilterField = FilterField;
        }

        public short deleteDocument(string Source_Component, string ID, string Type, string Storage, string WriterID)
        {
            rows.RemoveAll(r => Find(ID, Type, "%", "%", Storage, WriterID).Contains(r));
            return 0;
        }

        // Not called by the clients under test.
        public string GetDoc(string Source_Component) { throw new NotSupportedException(); }
        public void SetDoc(string Source_Component, string xDoc) { throw new NotSupportedException(); }
        public void ChangeQueue(string Source_Component, string PO, string tStatus, string tLocation) { throw new NotSupportedException(); }
        public void delFromQueue(string Source_Component, string PO) { throw new NotSupportedException(); }
        public void addToQueue(string Source_Component, string PO, string tStatus, string tXml, string tLocation) { throw new NotSupportedException(); }
        public short AddMessage(string Source_Component, string Destination, string message) { throw new NotSupportedException(); }
        public bool Register_Instance(string Source_Component, string String_Object_Instance_Name) { throw new NotSupportedException(); }
        public void UnRegister_Instance(string Source_Component, string String_Object_Instance_Name) { throw new NotSupportedException(); }
        public bool Register_Equipment(string Source_Component, string String_Object_Equipment_Name) { throw new NotSupportedException(); }
        public void UnRegister_Equipment(string Source_Component, string String_Object_Equipment_Name) { throw new NotSupportedException(); }
        public bool Register_Platform(string Source_Component, string String_Object_Platform_Name) { throw new NotSupportedException(); }
        public void UnRegister_Platform(string Source_Component, string String_Object_Platform_Name) { throw new NotSupportedException(); }
    }
}
