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
                Assert.Single(reader.Docs);
                Assert.Equal("PP1", reader.Docs[0].ID);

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
        }
    }
}
