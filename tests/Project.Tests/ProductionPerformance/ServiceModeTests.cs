using System;
using System.Data.SqlClient;
using ArchestrA.Toolkit.ProductionPerformance;
using ObjectHost;
using Project.Tests.SqlServer;
using Project.Tests.XMLServiceHost;
using Xunit;

namespace Project.Tests.ProductionPerformanceObject
{
    /// <summary>
    /// The ProductionPerformance object in service mode: its documents go through the XMLServiceHost
    /// object's LocalStorage service (own free port) to XMLDB on the SQL Server stand-in (own port
    /// and folder). The XMLServiceHost run belongs to the "Licensing" collection (HKLM, process-wide
    /// service state), so this test runs there.
    /// </summary>
    [Collection("Licensing")]
    public class ServiceModeTests : IClassFixture<XmlDbFixture>
    {
        readonly XmlDbFixture m_db;

        public ServiceModeTests(XmlDbFixture db) { m_db = db; }

        [Fact]
        public void SavesReadsAndTableFieldsGoThroughTheXmlServiceHostStorage()
        {
            using (XmlServiceHostRun service = new XmlServiceHostRun())
            {
                service.ConfigureAndStart("Cfg.DBServerName 127.0.0.1," + m_db.Port, "Cfg.UseIntegratedSecurity false", "Cfg.DBUser sa", "Cfg.DBPassword pw");
                Host pp = new Host(typeof(ProductionPerformanceRuntime).Assembly.Location, "ProductionPerformance");
                pp.Tagname = "PP_SVC";
                Func<string, string> run = c => { string r = pp.Execute(c); Assert.False(r.StartsWith("error"), c + " -> " + r); return r; };
                Func<string, string> get = a => { string r = run("get " + a); return r.Substring(r.IndexOf(" = ") + 3); };
                try
                {
                    run("configtime");
                    run("set Cfg.LocalStorageHost 127.0.0.1:" + service.ServicePort);
                    run("start");
                    run("set PP.ID SVC1");
                    run("set PP.Description First");
                    run("set PP.Trigg.SaveProductionPerformance true");
                    run("set PR.ID PR1");
                    run("set PR.ProductionRequestID REQ1");
                    run("set PR.Trigg.SaveProductionResponse true");
                    run("set PR.ID PR2");
                    run("set PR.ProductionRequestID REQ2");
                    run("set PR.Trigg.SaveProductionResponse true");
                    run("set PP.Description Second");
                    run("set PP.Trigg.SaveProductionPerformance true");
                    run("scan");

                    run("set PP.Description x");
                    run("set PP.Trigg.GetSavedByID true");
                    Assert.Equal("Second", get("PP.Description"));
                    Assert.StartsWith("[2, 0", get("PP.Childs.Count"));
                    run("set PR.ID PR1");
                    run("set PR.Trigg.GetSavedByID true");
                    Assert.Equal("REQ1", get("PR.ProductionRequestID"));
                    run("set PR.ProductionResponseIndex 2");
                    run("set PR.Trigg.GetSavedByIndex true");
                    Assert.Equal("PR2", get("PR.ID"));

                    run("set Doc.State Closed");
                    run("set Doc.FilterField F1");
                    run("set Doc.Spare1 S1");
                    run("set Trigg.SaveDocDBAttributes true");
                    Assert.Equal("True", get("License.IsLicensed"));
                }
                finally
                {
                    pp.Execute("stop");
                }

                using (SqlConnection c = new SqlConnection(m_db.Service))
                {
                    c.Open();
                    SqlCommand cmd = c.CreateCommand();
                    cmd.CommandText = "select Type, Status, FilterField, Spare1, SourceXml from XMLStorage where ID = @ID";
                    cmd.Parameters.AddWithValue("@ID", "SVC1");
                    using (SqlDataReader r = cmd.ExecuteReader())
                    {
                        Assert.True(r.Read());
                        Assert.Equal("ProductionPerformance", r.GetString(0));
                        Assert.Equal("Closed", r.GetString(1));
                        Assert.Equal("F1", r.GetString(2));
                        Assert.Equal("S1", r.GetString(3));
                        string xml = Convert.ToString(r.GetValue(4));
                        Assert.Contains("<Description>Second</Description>", xml);
                        Assert.Contains("<ProductionRequestID>REQ2</ProductionRequestID>", xml);
                        Assert.False(r.Read());
                    }
                }
            }
        }
    }
}
