using System;
using System.Collections.Generic;
using ArchestrA.Toolkit;
using B2MMLDocument;
using ObjectHost;
using Project.Tests.SqlServer;
using Project.Tests.XMLServiceHost;
using Xunit;

namespace Project.Tests.SegmentResponse
{
    /// <summary>
    /// Service mode: the object stores its document through the XMLServiceHost's LocalStorage
    /// service (on its own port) into the SQL Server stand-in. The service keeps process-wide
    /// state, so these run in the "Licensing" collection with its other tests.
    /// </summary>
    [Collection("Licensing")]
    public class SegmentResponseServiceTests : IClassFixture<XmlDbFixture>
    {
        private readonly XmlDbFixture db;

        public SegmentResponseServiceTests(XmlDbFixture db) { this.db = db; }

        private string StartService(XmlServiceHostRun svc, string ppid)
        {
            svc.ConfigureAndStart("Cfg.DBServerName 127.0.0.1," + db.Port, "Cfg.UseIntegratedSecurity false", "Cfg.DBUser sa", "Cfg.DBPassword pw");
            string address = "127.0.0.1:" + svc.ServicePort;
            ProductionPerformance pp = new ProductionPerformance(0, "test");
            pp.setRemoteAddress(address);
            pp.addProductionPerformance("test", ppid, "", null, "Running", "");
            pp.addProductionResponse("test", ppid, "PR1", "REQ7", 1, null, "Running", "");
            Assert.Equal(0, pp.saveXmlToLocalStorage("test", ppid, "", "", "", "XMLStorage"));
            return address;
        }

        private static Host Started(string address, string ppid)
        {
            Host host = SegmentResponseConfigTests.NewHost();
            host.Execute("configtime");
            foreach (string s in new[] { "Use.Location true", "Use.MaterialProducedActual true", "Cfg.UseLocalStorage true", "Cfg.LocalStorageHost " + address,
                "ProductionPerformanceID " + ppid, "ProductionResponseID PR1", "SegmentResponseID.Level1 SEG1", "ID SEG1" })
                host.Execute("set " + s);
            Assert.Contains("started", host.Execute("start"));
            return host;
        }

        [Fact]
        public void Service_mode_saves_through_the_storage_service_and_reads_back()
        {
            using (XmlServiceHostRun svc = new XmlServiceHostRun())
            {
                string ppid = "PP" + svc.ServicePort;
                string address = StartService(svc, ppid);
                Host host = Started(address, ppid);
                foreach (string s in new[] { "Location.EquipmentID Mixer1", "Trigg.SaveSegmentResponse true", "Start true", "MPA.MaterialDefinitionID Dough", "Trigg.SaveMPA true" })
                    host.Execute("set " + s);
                host.Execute("stop");

                Host reader = Started(address, ppid);
                reader.Execute("set Trigg.GetSavedByID true");
                Assert.Equal("ID = SEG1", reader.Execute("get ID"));
                Assert.Equal("Location.EquipmentID = Mixer1", reader.Execute("get Location.EquipmentID"));
                Assert.NotEqual("ActualStartTime = ", reader.Execute("get ActualStartTime"));
                reader.Execute("set MPA.Index 1");
                reader.Execute("set Trigg.GetSavedMPAByIndex true");
                Assert.Equal("MPA.MaterialDefinitionID = Dough", reader.Execute("get MPA.MaterialDefinitionID"));
                Assert.Equal("License.IsLicensed = True", reader.Execute("get License.IsLicensed"));
                reader.Execute("stop");
            }
        }

        [Fact]
        public void Equipment_over_the_service_limit_blocks_the_next_save()
        {
            int limit = ArchestrA.Toolkit.AppDomainTest.cglobal_Parameters.int_Limit_Equipments;
            List<string> log = new List<string>();
            Action<string> h = log.Add;
            using (XmlServiceHostRun svc = new XmlServiceHostRun())
            {
                string ppid = "PP" + svc.ServicePort;
                string address = StartService(svc, ppid);
                Host host = Started(address, ppid);
                AObjectSupport.Logged += h;
                try
                {
                    ArchestrA.Toolkit.AppDomainTest.cglobal_Parameters.int_Limit_Equipments = 0;
                    host.Execute("set Location.EquipmentID Mixer9");
                    host.Execute("set Trigg.SaveSegmentResponse true");
                    host.Execute("set Start true");
                }
                finally
                {
                    AObjectSupport.Logged -= h;
                    ArchestrA.Toolkit.AppDomainTest.cglobal_Parameters.int_Limit_Equipments = limit;
                    host.Execute("stop");
                    new ProductionPerformance(0, "test");
                }
                Assert.Equal("License.IsLicensed = False", host.Execute("get License.IsLicensed"));
                Assert.Contains(log, l => l.Contains("Equipment limit exceeded"));
            }
        }
    }
}
