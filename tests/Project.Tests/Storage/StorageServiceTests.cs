using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Reflection;
using System.Xml;
using ArchestrA.Toolkit.AppDomainTest;
using Project.Tests.SqlServer;
using Project.Tests.XMLServiceHost;
using Xunit;

namespace Project.Tests.Storage
{
    /// <summary>
    /// The XMLServiceHost's LocalStorage service on ObjectHost with its documents in the SQL Server
    /// stand-in (own free port, XMLDB.sql loaded), called through a client of its contract.
    /// </summary>
    [Collection("Licensing")]
    public class StorageServiceTests : IClassFixture<XmlDbFixture>
    {
        readonly XmlDbFixture db;

        public StorageServiceTests(XmlDbFixture db) { this.db = db; }

        const string Recipe1 = "<recipe><name>Soup</name><step n=\"1\">heat &amp; stir</step></recipe>";
        const string Recipe2 = "<recipe><name>Stew</name></recipe>";

        /// <summary>
        /// The table's rows with this ID, as the stand-in holds them: column name to text. Mono's WCF
        /// client leaves an ambient transaction on the calling thread, which a connection would
        /// enlist in (a request the stand-in doesn't take): the tests' own connections don't enlist.
        /// </summary>
        List<Dictionary<string, string>> Rows(string table, string id)
        {
            List<Dictionary<string, string>> rows = new List<Dictionary<string, string>>();
            using (SqlConnection c = new SqlConnection(db.Service + ";Pooling=false;Enlist=false"))
            {
                c.Open();
                SqlCommand cmd = new SqlCommand("select * from " + table + " where ID like @ID", c);
                cmd.Parameters.AddWithValue("@ID", id);
                using (SqlDataReader r = cmd.ExecuteReader())
                    while (r.Read())
                    {
                        Dictionary<string, string> row = new Dictionary<string, string>();
                        for (int i = 0; i < r.FieldCount; i++)
                            row[r.GetName(i)] = r.IsDBNull(i) ? null : Convert.ToString(r.GetValue(i));
                        rows.Add(row);
                    }
            }
            return rows;
        }

        [Fact]
        public void SavesUpdatesGetsListsAndDeletesDocuments()
        {
            using (XmlServiceHostRun x = new XmlServiceHostRun())
            {
                x.StartOnDatabase(db);
                ILocalStorage c = x.Client();

                c.SaveDocument("Test", "R1", "Recipe", "New", "S1", "F1", Recipe1, "XMLStorage", "W1", "/r");
                Dictionary<string, string> row = Assert.Single(Rows("XMLStorage", "R1"));
                Assert.Equal("New", row["Status"]);
                Assert.Equal("W1", row["WriterID"]);
                Assert.Equal("/r", row["SubKey"]);
                Assert.Equal(Recipe1, row["SourceXml"]);

                // the same ID/Type/WriterID updates the row: only the fields given change
                c.SaveDocument("Test", "R1", "Recipe", "Done", "", "", Recipe2, "XMLStorage", "W1", "");
                row = Assert.Single(Rows("XMLStorage", "R1"));
                Assert.Equal("Done", row["Status"]);
                Assert.Equal("F1", row["FilterField"]);
                Assert.Equal("S1", row["Spare1"]);
                Assert.Equal(Recipe2, row["SourceXml"]);

                Assert.Equal(Recipe2, c.GetDocument("Test", "R1", "Recipe", "%", "%", "XMLStorage", "W1"));
                Assert.Equal(Recipe2, c.GetDocument("Test", "R%", "%", "Done", "F1", "XMLStorage", ""));
                Assert.Equal("", c.GetDocument("Test", "R1", "Recipe", "%", "%", "XMLStorage", "W9"));

                c.SaveDocument("Test", "R2", "Recipe", "New", "", "", Recipe1, "XMLStorage", "", "");
                XmlDocument docs = new XmlDocument();
                docs.LoadXml(c.GetDocuments("Test", "R%", "Recipe", "%", "%", "XMLStorage", ""));
                Assert.Equal(2, docs.SelectNodes("/Rows/Row").Count);
                Assert.Equal(Recipe1, docs.SelectSingleNode("/Rows/Row[ID='R2']/SourceXml").InnerXml);

                XmlDocument list = new XmlDocument();
                list.LoadXml(c.GetDocumentsList("Test", "R%", "Recipe", "%", "%", "XMLStorage", "",
                    new[] { "Name", "", "Step" }, new[] { "recipe/name", "", "recipe/step" }));
                Assert.Equal("Stew", list.SelectSingleNode("/Rows/Row[ID='R1']/Name").InnerText);
                Assert.Equal("-1 Error in XPath", list.SelectSingleNode("/Rows/Row[ID='R1']/Step").InnerText);
                Assert.Equal("heat & stir", list.SelectSingleNode("/Rows/Row[ID='R2']/Step").InnerText);
                Assert.Null(list.SelectSingleNode("//SourceXml"));

                Assert.Equal(0, c.deleteDocument("Test", "R1", "Recipe", "XMLStorage", "W9"));
                Assert.Equal(2, Rows("XMLStorage", "R%").Count);
                Assert.Equal(0, c.deleteDocument("Test", "R1", "Recipe", "XMLStorage", "W1"));
                Assert.Equal("R2", Assert.Single(Rows("XMLStorage", "R%"))["ID"]);
                Assert.Equal(0, c.deleteDocument("Test", "R%", "%", "XMLStorage", ""));
                Assert.Empty(Rows("XMLStorage", "R%"));
                Assert.Equal("", c.GetDocuments("Test", "R%", "%", "%", "%", "XMLStorage", ""));
            }
        }

        /// <summary>openCon's default login: Integrated Security=SSPI through the stand-in's realm.</summary>
        [Fact]
        public void IntegratedSecurityLogsInAsTheUser()
        {
            db.Realm();
            using (XmlServiceHostRun x = new XmlServiceHostRun())
            {
                x.StartOnDatabase(db, true);
                ILocalStorage c = x.Client();
                c.SaveDocument("Test", "K1", "Recipe", "New", "", "", Recipe2, "ActiveXML", "", "");
                Assert.Equal(Recipe2, c.GetDocument("Test", "K1", "Recipe", "%", "%", "ActiveXML", ""));
                Assert.Equal(Environment.UserName, Assert.Single(Rows("ActiveXML", "K1"))["lastUpdatedUser"]);
            }
        }

        [Fact]
        public void AnEmptyDocumentIsStoredAsPlaceholderAndBadXmlIsNotStored()
        {
            using (XmlServiceHostRun x = new XmlServiceHostRun())
            {
                x.StartOnDatabase(db);
                ILocalStorage c = x.Client();
                c.SaveDocument("Test", "E1", "Empty", "New", "", "", "", "XMLStorage", "", "");
                Assert.Equal("<_NoXMLYet></_NoXMLYet>", c.GetDocument("Test", "E1", "Empty", "%", "%", "XMLStorage", ""));
                // an update with no document keeps the stored one
                c.SaveDocument("Test", "E1", "Empty", "Done", "", "", "", "XMLStorage", "", "");
                Assert.Equal("Done", Assert.Single(Rows("XMLStorage", "E1"))["Status"]);
                Assert.Equal("<_NoXMLYet></_NoXMLYet>", c.GetDocument("Test", "E1", "Empty", "%", "%", "XMLStorage", ""));

                c.SaveDocument("Test", "E2", "Empty", "New", "", "", "<recipe>", "XMLStorage", "", "");
                Assert.Empty(Rows("XMLStorage", "E2"));
                Assert.Contains("XmlException: SaveDocument()", x.LogText);
            }
        }

        [Fact]
        public void AnUnknownTableIsLoggedAndEveryCallAnswersEmpty()
        {
            using (XmlServiceHostRun x = new XmlServiceHostRun())
            {
                x.StartOnDatabase(db);
                ILocalStorage c = x.Client();
                c.SaveDocument("Test", "U1", "Recipe", "New", "", "", Recipe1, "No Such", "", "");
                Assert.Equal("", c.GetDocument("Test", "U1", "Recipe", "%", "%", "No Such", ""));
                Assert.Equal("", c.GetDocuments("Test", "U1", "Recipe", "%", "%", "No Such", ""));
                Assert.Equal("", c.GetDocumentsList("Test", "U1", "Recipe", "%", "%", "No Such", "", new[] { "Name" }, new[] { "recipe/name" }));
                // the delete does not look at its query's result
                Assert.Equal(0, c.deleteDocument("Test", "U1", "Recipe", "No Such", ""));
                Assert.Contains("Invalid object name 'No Such'", x.LogText);
                Assert.Contains("XmlReader_1 == null", x.LogText);
                Assert.Empty(Rows("XMLStorage", "U1"));
            }
        }

        [Fact]
        public void ADatabaseThatIsOffIsLoggedAndEveryCallAnswersEmpty()
        {
            using (XmlServiceHostRun x = new XmlServiceHostRun())
            {
                // the connect's retry of this error waits 10 s unless the connection string says otherwise
                x.StartOnDatabase(db, false, "Cfg.Database OffDB", "Cfg.DBServerName 127.0.0.1," + db.Port + ";ConnectRetryCount=0;Enlist=false");
                ILocalStorage c = x.Client();
                c.SaveDocument("Test", "O1", "Recipe", "New", "", "", Recipe1, "XMLStorage", "", "");
                Assert.Equal("", c.GetDocument("Test", "O1", "Recipe", "%", "%", "XMLStorage", ""));
                Assert.Equal("", c.GetDocuments("Test", "O1", "Recipe", "%", "%", "XMLStorage", ""));
                Assert.Contains("Failed to connect SQL Server", x.LogText);
                Assert.Contains("Cannot open database \"OffDB\"", x.LogText);
                Assert.Empty(Rows("XMLStorage", "O1"));
            }
        }

        /// <summary>
        /// In the grace period every limit is -1: new document types are stored without a count and
        /// every registration is taken. When the grace period has run out, the next periodic licence
        /// check sets the limits to 0 while the service keeps running: a new type is then refused
        /// once a type is stored, a new document of a stored type is still saved, registrations fail.
        /// </summary>
        [Fact]
        public void NewTypesAndRegistrationsAreTakenInTheGracePeriodAndRefusedAfterIt()
        {
            using (XmlServiceHostRun x = new XmlServiceHostRun())
            {
                x.StartOnDatabase(db, false, "Cfg.Database LicDB");
                using (SqlConnection s = new SqlConnection("User=sa;PWD=pw;server=127.0.0.1," + db.Port + ";Pooling=false;Enlist=false"))
                {
                    s.Open();
                    new SqlCommand("CREATE DATABASE LicDB", s).ExecuteNonQuery();
                    s.ChangeDatabase("LicDB");
                    new SqlCommand("CREATE TABLE Docs (RowID int IDENTITY(1,1) NOT NULL, ID varchar(50), Type varchar(50), Status varchar(50), WriterID varchar(50), SourceXml xml, Spare1 varchar(800), FilterField varchar(15), lastUpdated datetime, created datetime, checkedOut datetime, SubKey varchar(200))", s).ExecuteNonQuery();
                }
                ILocalStorage c = x.Client();
                x.Run("scan 1");
                Assert.Equal(-1, cglobal_Parameters.int_Limit_XMLDefinitions);
                c.SaveDocument("Test", "L1", "TypeA", "New", "", "", Recipe1, "Docs", "", "");
                c.SaveDocument("Test", "L2", "TypeB", "New", "", "", Recipe1, "Docs", "", "");
                Assert.Equal(Recipe1, c.GetDocument("Test", "L2", "%", "%", "%", "Docs", ""));
                Assert.True(c.Register_Instance("Test", "Wrapper_1"));
                Assert.True(c.Register_Equipment("Test", "Equipment_1"));
                Assert.True(c.Register_Platform("Test", "Platform_1"));

                Type runtime = typeof(AppDomainTestRuntime);
                runtime.GetField("DateTime_Grace_Mode_Start", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(x.Host.Runtime, DateTime.Now.AddMinutes(-61));
                runtime.GetField("DateTime_Last", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(x.Host.Runtime, DateTime.Now.AddMinutes(-2));
                x.Run("scan 1");
                Assert.Equal("False", x.Get("License.IsLicensed"));
                Assert.Equal(0, cglobal_Parameters.int_Limit_XMLDefinitions);

                c.SaveDocument("Test", "L3", "TypeC", "New", "", "", Recipe1, "Docs", "", "");
                c.SaveDocument("Test", "L4", "TypeA", "New", "", "", Recipe2, "Docs", "", "");
                Assert.Equal("", c.GetDocument("Test", "L3", "%", "%", "%", "Docs", ""));
                Assert.Equal(Recipe2, c.GetDocument("Test", "L4", "%", "%", "%", "Docs", ""));
                Assert.Contains("XML Definition limit exceeded. Created XML Definitions in database 2", x.LogText);
                Assert.Equal(2, cglobal_Parameters.int_Used_XMLDefinitions);
                // an update of a stored document is no new type
                c.SaveDocument("Test", "L1", "TypeA", "Done", "", "", "", "Docs", "", "");
                Assert.Equal(Recipe1, c.GetDocument("Test", "L1", "%", "Done", "%", "Docs", ""));

                Assert.False(c.Register_Instance("Test", "Wrapper_2"));
                Assert.False(c.Register_Equipment("Test", "Equipment_2"));
                Assert.False(c.Register_Platform("Test", "Platform_2"));
                c.UnRegister_Instance("Test", "Wrapper_1");
                c.UnRegister_Equipment("Test", "Equipment_1");
                c.UnRegister_Platform("Test", "Platform_1");
            }
        }
    }
}
