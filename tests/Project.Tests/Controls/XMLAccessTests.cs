using XMLAccess;
using Xunit;

namespace Project.Tests.Controls
{
    [Collection("Controls")]
    public class XMLAccessTests
    {
        static XMLService Client(int port)
        {
            XMLService service = new XMLService("Tests", "127.0.0.1", "XMLStorage", (short)port, 65536);
            service.Doc.Type = "ProductionPerformance";
            return service;
        }

        [Fact]
        public void SavesGetsListsWithXPathValuesAndDeletes()
        {
            using (LocalStorageDouble storage = new LocalStorageDouble())
            {
                XMLService service = Client(storage.Port);
                service.Doc.XML = Helpers.Document("Saved", "SR1");
                Assert.Equal(0, service.saveDocument("PP1"));

                XMLService reader = Client(storage.Port);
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
                Assert.Single(reader.Docs);
                Assert.Equal("PP1", reader.Docs[0].ID);

                Assert.Equal(0, reader.deleteDocument("PP1", "ProductionPerformance", "XMLStorage", ""));
                Assert.Equal("", reader.getDocuments("PP1"));
                Assert.Equal("XMLString empty", reader.LastErrorMsg);
            }
        }

        [Fact]
        public void DeleteWorksAsTheFirstCall()
        {
            using (LocalStorageDouble storage = new LocalStorageDouble())
            {
                storage.SaveDocument("Tests", "PP1", "ProductionPerformance", "Running", "", "", "<a/>", "XMLStorage", "", "");
                XMLService service = Client(storage.Port);
                Assert.Equal(0, service.deleteDocument("PP1", "ProductionPerformance", "XMLStorage", ""));
                Assert.Equal("", service.LastErrorMsg);
                Assert.Equal("", storage.GetDocument("Tests", "PP1", "%", "%", "%", "XMLStorage", ""));
            }
        }

        [Fact]
        public void UnreachableServiceFailsEachCallWithoutThrowing()
        {
            XMLService service = Client(LocalStorageDouble.FreePort());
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
