using System.Collections.Generic;
using ObjectHost;
using Project.Tests.SqlServer;
using Project.Tests.XMLServiceHost;
using Xunit;
using Wrapper = Project.Tests.XMLSimpleWrapper.XMLSimpleWrapperTests;

namespace Project.Tests.XMLSimpleWrapper
{
    /// <summary>
    /// The XMLSimpleWrapper object against the XMLServiceHost object (its storage service on a free
    /// port, in its licence grace period) over the SQL Server stand-in's XMLDB: the document saved
    /// and loaded back, a message posted.
    /// </summary>
    [Collection("Licensing")]
    public class XMLServiceHostTests
    {
        [Fact]
        public void DocumentIsSavedAndLoadedThroughTheServiceAndAMessageArrives()
        {
            Wrapper.OnOwnThread(() =>
            {
                using (XmlDbFixture db = new XmlDbFixture())
                using (XmlServiceHostRun x = new XmlServiceHostRun())
                {
                    x.ConfigureAndStart("Cfg.DBServerName 127.0.0.1," + db.Port, "Cfg.UseIntegratedSecurity false", "Cfg.DBUser sa", "Cfg.DBPassword pw");
                    x.Run("scan 1");

                    Host writer = Wrapper.Configured(x.ServicePort);
                    writer.Execute("start");
                    writer.Execute("scan 1");
                    writer.Execute("set Doc.XML " + Wrapper.Document);
                    writer.Execute("set Doc.ID PO1");
                    writer.Execute("set Doc.Type Order");
                    List<string> log = Wrapper.Logged(writer, "set Doc.Save true", "set Msg.Destination Dest1", "set Msg.Message hello", "set Msg.Send true");
                    Assert.DoesNotContain(log, l => l.StartsWith("Error"));
                    writer.Execute("stop");

                    Host reader = Wrapper.Configured(x.ServicePort);
                    reader.Execute("set Doc.ID PO1");
                    reader.Execute("start");
                    log = Wrapper.Logged(reader, "scan 1");
                    Assert.DoesNotContain(log, l => l.StartsWith("Error"));
                    Assert.Equal("Order", Wrapper.Get(reader, "Doc.Type"));
                    Assert.Equal("sa", Wrapper.Get(reader, "Doc.LastUpdatedUser"));
                    Assert.Equal("ACME", Wrapper.Get(reader, "Order.Cust"));
                    Assert.Equal("10,20", Wrapper.Get(reader, "Order.Line.Price.ValueArray"));
                    reader.Execute("stop");

                    x.Run("scan 1");
                    Assert.StartsWith("[Dest1, ", x.Get("Messages.Destination"));
                    Assert.StartsWith("[hello, ", x.Get("Messages.Message"));
                }
            });
        }
    }
}
