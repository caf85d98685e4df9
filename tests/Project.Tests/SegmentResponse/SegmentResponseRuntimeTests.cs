using System;
using System.IO;
using System.Xml;
using B2MMLDocument;
using ObjectHost;
using Xunit;

namespace Project.Tests.SegmentResponse
{
    [Collection("Licensing")]
    public class SegmentResponseRuntimeTests : IDisposable
    {
        private readonly string folder = Path.Combine(Path.GetTempPath(), "sr-" + Guid.NewGuid().ToString("N"));

        public SegmentResponseRuntimeTests() { Directory.CreateDirectory(folder); }

        public void Dispose()
        {
            Directory.Delete(folder, true);
            // Under Mono a failed call of 008's storage client (its equipment registration, with no
            // service here) leaves an ambient transaction on the thread, which a later SqlClient
            // connection on it would try to enlist in.
            System.Transactions.Transaction.Current = null;
        }

        private string DocPath { get { return Path.Combine(folder, "PP1.xml"); } }

        /// <summary>A ProductionPerformance document with one response, written by B2MMLDocument's own API.</summary>
        private ProductionPerformance NewDocument()
        {
            ProductionPerformance pp = Project.Tests.B2MML.B2MMLDocumentTests.NewDocument();
            pp.addProductionPerformance("test", "PP1", "", null, "Running", "");
            pp.addProductionResponse("test", "PP1", "PR1", "REQ7", 1, null, "Running", "");
            return pp;
        }

        private Host Started(params string[] uses)
        {
            Host host = SegmentResponseConfigTests.NewHost();
            host.Execute("configtime");
            foreach (string u in uses) host.Execute("set Use." + u + " true");
            foreach (string s in new[] { "Cfg.FileFolder " + folder, "ProductionPerformanceID PP1", "ProductionResponseID PR1", "SegmentResponseID.Level1 SEG1", "ID SEG1",
                "Cfg.LocalStorageHost 127.0.0.1:" + Project.Tests.XMLServiceHost.XmlServiceHostRun.FreeTcpPort() })
                host.Execute("set " + s);
            Assert.Contains("started", host.Execute("start"));
            return host;
        }

        private XmlNode Segment()
        {
            XmlDocument d = new XmlDocument();
            d.Load(DocPath);
            XmlNamespaceManager ns = new XmlNamespaceManager(d.NameTable);
            ns.AddNamespace("n", d.DocumentElement.NamespaceURI);
            return d.SelectSingleNode("/n:ProductionPerformance/n:ProductionResponse[n:ID='PR1']/n:SegmentResponse[n:ID='SEG1']", ns);
        }

        private static string Text(XmlNode n, string path)
        {
            XmlNamespaceManager ns = new XmlNamespaceManager(n.OwnerDocument.NameTable);
            ns.AddNamespace("n", n.OwnerDocument.DocumentElement.NamespaceURI);
            XmlNode x = n.SelectSingleNode(path, ns);
            return x == null ? null : x.InnerText.Trim();
        }

        [Fact]
        public void File_mode_triggers_write_the_segment_and_its_sections_into_the_document()
        {
            NewDocument().saveXml(DocPath);
            Host host = Started("Location", "MaterialProducedActual", "MaterialConsumedActual", "EquipmentActual", "ProductionData");
            foreach (string s in new[] { "Description first", "Location.EquipmentID Mixer1", "Trigg.SaveSegmentResponse true", "Start true",
                "MPA.MaterialDefinitionID Dough", "MPA.Quantity_QuantityString 12", "Trigg.SaveMPA true",
                "MCA.MaterialDefinitionID Flour", "Trigg.SaveMCA true", "EA.EquipmentID Oven2", "Trigg.SaveEA true",
                "PD.ID Temp", "PD.Value_ValueString 180", "Trigg.SavePData true",
                "MPA.Property_ID Moisture", "MPA.Property_Value_ValueString 14", "Trigg.SaveMPA.Property true",
                "MCA.Property_ID Ash", "Trigg.SaveMCA.Property true", "EA.Property_ID Power", "Trigg.SaveEA.Property true", "Stop true" })
                host.Execute("set " + s);
            XmlNode seg = Segment();
            Assert.NotNull(seg);
            Assert.Equal("first", Text(seg, "n:Description"));
            Assert.Equal("Mixer1", Text(seg, "n:Location/n:EquipmentID"));
            Assert.False(string.IsNullOrEmpty(Text(seg, "n:ActualStartTime")));
            Assert.False(string.IsNullOrEmpty(Text(seg, "n:ActualEndTime")));
            Assert.Equal("Dough", Text(seg, "n:MaterialProducedActual/n:MaterialDefinitionID"));
            Assert.Equal("12", Text(seg, "n:MaterialProducedActual/n:Quantity/n:QuantityString"));
            Assert.Equal("Moisture", Text(seg, "n:MaterialProducedActual/n:MaterialProducedActualProperty/n:ID"));
            Assert.Equal("Flour", Text(seg, "n:MaterialConsumedActual/n:MaterialDefinitionID"));
            Assert.Equal("Ash", Text(seg, "n:MaterialConsumedActual/n:MaterialConsumedActualProperty/n:ID"));
            Assert.Equal("Power", Text(seg, "n:EquipmentActual/n:EquipmentActualProperty/n:ID"));
            Assert.Equal("Oven2", Text(seg, "n:EquipmentActual/n:EquipmentID"));
            Assert.Equal("180", Text(seg, "n:ProductionData/n:ProductionData/n:Value/n:ValueString"));
            Assert.Equal("REQ7", Text(seg.ParentNode, "n:ProductionRequestID"));
            // The scan ends each pulse, the MPA property's too.
            host.Execute("scan");
            Assert.Equal("Trigg.SaveMPA.Property = False", host.Execute("get Trigg.SaveMPA.Property"));
        }

        [Fact]
        public void GetSaved_triggers_read_the_segment_and_its_sections_back()
        {
            ProductionPerformance pp = NewDocument();
            string[] ids = { "PP1", "PR1", "SEG1", "", "" };
            int[] index = new int[5];
            pp.addSegmentResponse("test", "SEG1", ids, 0, index, 1, new xLocation("Mixer1", "Unit"), "Running", "saved");
            xProperty moisture = new xProperty { ID = "Moisture", value = new xValue("14"), quantity = new xQuantity("") };
            pp.addMaterialProducedActual("test", ids, index, 0, 1, "Dough", "LOT5", "", "", "", null, new xQuantity("12", "kg"), new[] { moisture });
            pp.addProductionData("test", ids, index, 0, 1, new[] { new xParameter("Temp", "", "180", "C") });
            pp.saveXml(DocPath);

            Host host = Started("MaterialProducedActual", "MaterialConsumedActual", "EquipmentActual", "ProductionData");
            host.Execute("set Trigg.GetSavedByID true");
            Assert.Equal("ID = SEG1", host.Execute("get ID"));
            Assert.Equal("SegmentState = Running", host.Execute("get SegmentState"));
            Assert.Equal("Use.SegmentState = True", host.Execute("get Use.SegmentState"));
            Assert.Equal("Location.EquipmentID = Mixer1", host.Execute("get Location.EquipmentID"));
            Assert.Contains("MaterialProducedActual", host.Execute("get Childs.Type"));
            // The scan ends the read's pulse, so a second read is taken.
            host.Execute("scan");
            host.Execute("set ID x");
            host.Execute("set Trigg.GetSavedByID true");
            Assert.Equal("ID = SEG1", host.Execute("get ID"));
            host.Execute("set ID x");
            host.Execute("set SegmentResponseIndex 1");
            host.Execute("set Trigg.GetSavedByIndex true");
            Assert.Equal("ID = SEG1", host.Execute("get ID"));
            host.Execute("set MPA.Index 1");
            host.Execute("set Trigg.GetSavedMPAByIndex true");
            Assert.Equal("MPA.MaterialLotID = LOT5", host.Execute("get MPA.MaterialLotID"));
            Assert.Equal("MPA.Quantity_UnitOfMeasure = kg", host.Execute("get MPA.Quantity_UnitOfMeasure"));
            host.Execute("set MPA.Property_Index 1");
            host.Execute("set Trigg.GetSavedMPAPropertyByIndex true");
            Assert.Equal("MPA.Property_ID = Moisture", host.Execute("get MPA.Property_ID"));
            host.Execute("set PD.Index 1");
            host.Execute("set Trigg.GetSavedPDByIndex true");
            Assert.Equal("PD.Value_ValueString = 180", host.Execute("get PD.Value_ValueString"));
            foreach (string t in new[] { "MCAByIndex", "MCAPropertyByIndex", "EAByIndex", "EAPropertyByIndex" })
                host.Execute("set Trigg.GetSaved" + t + " true");
            host.Execute("scan");
            foreach (string t in new[] { "ByID", "ByIndex", "MPAByIndex", "MCAByIndex", "MPAPropertyByIndex", "MCAPropertyByIndex", "PDByIndex", "EAByIndex", "EAPropertyByIndex" })
                Assert.Equal("Trigg.GetSaved" + t + " = False", host.Execute("get Trigg.GetSaved" + t));
        }

        [Fact]
        public void A_missing_document_is_neither_written_nor_created()
        {
            Host host = Started();
            Assert.Equal("Trigg.SaveSegmentResponse = False", host.Execute("set Trigg.SaveSegmentResponse true"));
            Assert.Equal("Start = True", host.Execute("set Start true"));
            Assert.Empty(Directory.GetFileSystemEntries(folder));
        }

        [Fact]
        public void An_unknown_segment_reads_back_empty()
        {
            NewDocument().saveXml(DocPath);
            Host host = Started();
            host.Execute("set SegmentResponseID.Level1 NOPE");
            host.Execute("set Trigg.GetSavedByID true");
            Assert.Equal("ID = ", host.Execute("get ID"));
            Assert.StartsWith("Childs.Count = [0, 0", host.Execute("get Childs.Count"));
        }
    }
}
