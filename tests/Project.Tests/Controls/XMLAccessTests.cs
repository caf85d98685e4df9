using System.IO;
using System.Linq;
using Project.Tests.SqlServer;
using Project.Tests.XMLServiceHost;
using XMLAccess;
using Xunit;

namespace Project.Tests.Controls
{
    /// <summary>
    /// XMLAccess against the XMLServiceHost's storage service on ObjectHost, its documents in the
    /// SQL Server stand-in; in the XMLServiceHost tests' collection (process-wide service state).
    /// </summary>
    [Collection("Licensing")]
    public class XMLAccessTests : IClassFixture<XmlDbFixture>
    {
        readonly XmlDbFixture db;

        public XMLAccessTests(XmlDbFixture db) { this.db = db; }

        static XMLService Client(int port)
        {
            XMLService service = new XMLService("Tests", "127.0.0.1", "XMLStorage", (short)port, 65536);
            service.Doc.Type = "ProductionPerformance";
            return service;
        }

        [Fact]
        public void SavesGetsListsWithXPathValuesAndDeletes()
        {
            using (XmlServiceHostRun x = new XmlServiceHostRun())
            {
                x.StartOnDatabase(db);
                XMLService service = Client(x.ServicePort);
                service.Doc.XML = Helpers.Document("Saved", "SR1");
                Assert.Equal(0, service.saveDocument("PP1"));
                service.Doc.XML = Helpers.Document("Other", "SR2");
                Assert.Equal(0, service.saveDocument("PP3"));

                XMLService reader = Client(x.ServicePort);
                string xml = reader.getDocument("PP1");
                Assert.Equal("", reader.LastErrorMsg);
                Assert.Contains("<Description>Saved</Description>", xml);
                Assert.Equal("PP1", reader.Doc.ID);
                Assert.Equal("ProductionPerformance", reader.Doc.Type);

                XMLXpathPair column = new XMLXpathPair();
                column.Name = "Description";
                column.XPath = "/*[local-name()='ProductionPerformance']/*[local-name()='Description']";
                reader.Doc.userDefinedColumnList.Add(column);
                string list = reader.getDocumentList("PP%");
                Assert.Contains("<Description>Saved</Description>", list);
                Assert.DoesNotContain("SourceXml", list);
                // Each row's column value is that row's, not the one of the last getDocument.
                Assert.Equal("Other", reader.Docs.Single(d => d.ID == "PP3").userDefinedColumnList[0].Value);
                reader.getDocuments("PP%");
                Assert.Equal("Other", reader.Docs.Single(d => d.ID == "PP3").userDefinedColumnList[0].Value);
                Assert.Equal(0, reader.deleteDocument("PP3", "ProductionPerformance", "XMLStorage", ""));

                Assert.Equal(0, reader.deleteDocument("PP1", "ProductionPerformance", "XMLStorage", ""));
                Assert.Equal("", reader.getDocuments("PP1"));
                Assert.Equal("XMLString empty", reader.LastErrorMsg);
            }
        }

        [Fact]
        public void UnreachableServiceFailsEachCallWithoutThrowing()
        {
            XMLService service = Client(XmlServiceHostRun.FreeTcpPort());
            service.Doc.XML = "<a/>";
            Assert.Equal(-1, service.deleteDocument("PP1", "ProductionPerformance", "XMLStorage", ""));
            Assert.NotEqual("", service.LastErrorMsg);
            Assert.Equal(-1, service.saveDocument("PP1"));
            Assert.Equal("", service.getDocument("PP1"));
            Assert.Contains("GetDocument", service.LastErrorMsg);
            Assert.Equal("", service.getDocumentList("PP1"));
            Assert.Contains("GetDocumentsList", service.LastErrorMsg);

            // No address: no client is built, and each call still fails without throwing.
            XMLService unset = new XMLService("Tests", "", "XMLStorage", (short)XmlServiceHostRun.FreeTcpPort(), 65536);
            Assert.Equal(-1, unset.deleteDocument("PP1", "ProductionPerformance", "XMLStorage", ""));
            Assert.Equal("", unset.getDocument("PP1"));
            Assert.Equal("", unset.getDocuments("PP1"));
            Assert.Equal("", unset.getDocumentList("PP1"));
        }

        [Fact]
        public void SavesToFileAndReportsBadXmlWithoutTheService()
        {
            XMLService service = Client(XmlServiceHostRun.FreeTcpPort());
            service.Service.FileFolder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
            service.Service.FileName = "PP1.xml";
            service.Doc.XML = "<a>1</a>";
            Assert.Equal(0, service.saveToFile());
            Assert.Equal("<a>1</a>", File.ReadAllText(Path.Combine(service.Service.FileFolder, "PP1.xml")));
            service.Service.FileFolder = Path.Combine(service.Service.FileFolder, "missing");
            Assert.Equal(-1, service.saveToFile());
            Assert.Contains("saveToFile", service.LastErrorMsg);

            // Bad XPath or XML before any service call: "" and the error, no exception.
            Assert.Equal("", service.deleteFromXML("<a>1</a>", "a"));
            Assert.Contains("deleteFromXML", service.LastErrorMsg);
            Assert.Equal("", service.getInnerXMLList("<a>", "b", "/a"));
            Assert.Contains("getInnerXMLList", service.LastErrorMsg);
            service.addXPathPair("ID", "ID");
            Assert.Equal("", service.setInnerXMLFromList("<List>", "Row", "/List", "ID"));
            Assert.Contains("getInnerXMLList", service.LastErrorMsg);
        }
    }
}
