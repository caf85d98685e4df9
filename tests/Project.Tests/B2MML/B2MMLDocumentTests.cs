using System;
using System.Collections.Generic;
using System.IO;
using B2MMLDocument;
using Xunit;

namespace Project.Tests.B2MML
{
    [Collection("Licensing")]
    public class B2MMLDocumentTests : IDisposable
    {
        private readonly string folder = Path.Combine(Path.GetTempPath(), "b2mml-" + Guid.NewGuid().ToString("N"));

        public B2MMLDocumentTests() { Directory.CreateDirectory(folder); }

        public void Dispose()
        {
            Directory.Delete(folder, true);
            // Under Mono a failed call of 008's storage client (its equipment registration, with no
            // service here) leaves an ambient transaction on the thread, which a later SqlClient
            // connection on it would try to enlist in.
            System.Transactions.Transaction.Current = null;
        }

        /// <summary>A document whose storage address (used by its equipment registration) is a closed loopback port.</summary>
        internal static ProductionPerformance NewDocument()
        {
            ProductionPerformance pp = new ProductionPerformance(0, "test");
            pp.setRemoteAddress("127.0.0.1:" + Project.Tests.XMLServiceHost.XmlServiceHostRun.FreeTcpPort());
            return pp;
        }

        [Fact]
        public void A_document_with_response_and_segments_is_saved_and_opened_from_file()
        {
            ProductionPerformance pp = NewDocument();
            pp.addProductionPerformance("test", "PP1", "", null, "Running", "plan");
            pp.addProductionResponse("test", "PP1", "PR1", "REQ7", 1, null, "Running", "");
            string[] ids = { "PP1", "PR1", "SEG1", "SUB1", "" };
            int[] index = new int[5];
            pp.addSegmentResponse("test", "SEG1", ids, 0, index, 1, new xLocation("Line1", "Area"), "Running", "outer");
            pp.addSegmentResponse("test", "SUB1", ids, 0, index, 2, null, "Ready", "inner");
            string file = Path.Combine(folder, "PP1.xml");
            Assert.Equal(0, pp.saveXml(file));

            ProductionPerformance back = new ProductionPerformance(0, "test");
            Assert.Equal(0, back.openXmlFromLocalFile(file));
            List<xValuePair> nodes;
            xLocation location;
            List<xNodeCount> counts;
            back.getSegmentResponse(ids, index, 1, out nodes, out location, out counts);
            Assert.Contains(nodes, n => n.mName == "ID" && n.mValue == "SEG1");
            Assert.Equal("Line1", location.mEquipmentID);
            Assert.Contains(counts, c => c.mName == "SegmentResponse" && c.mValue == 1);
            Assert.NotNull(back.findSegmentResponse(ids, index, 2));
            Assert.Contains("<ProductionRequestID>REQ7</ProductionRequestID>", back.getXmlString());
        }

        [Fact]
        public void A_missing_file_and_an_unknown_segment_are_reported()
        {
            ProductionPerformance pp = new ProductionPerformance(0, "test");
            Assert.Equal(-1, pp.openXmlFromLocalFile(Path.Combine(folder, "none.xml")));
            pp.addProductionPerformance("test", "PP1", "", null, "Running", "");
            pp.addProductionResponse("test", "PP1", "PR1", "", 1, null, "Running", "");
            Assert.Null(pp.findSegmentResponse(new[] { "PP1", "PR1", "NOPE", "", "" }, new int[5], 1));
        }
    }
}
