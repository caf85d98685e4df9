using System.IO;
using BelroLix;
using Project.Tests.Licensing;
using UDPTalk;
using Xunit;

namespace Project.Tests.XMLServiceHost
{
    /// <summary>
    /// The XMLServiceHost object's licence client, pointed by LicenseServer.IP/Port at a licence
    /// server on loopback that holds no licence.
    /// </summary>
    [Collection("Licensing")]
    public class LicenceClientTests
    {
        [Fact]
        public void ObjectReportsToTheLicenceServerAndShowsTheNoLicenceAnswer()
        {
            string dir = LicensingHelpers.TempDir();
            int port = LicensingHelpers.FreePortPair();
            LicenseServer server = null;
            try
            {
                using (XmlServiceHostRun x = new XmlServiceHostRun())
                {
                    LoggerClass log = LicensingHelpers.InDir(dir, () => new LoggerClass());
                    server = new LicenseServer(log, false);
                    server.SetPort(port);
                    server.SetSendInterval(1);
                    server.StartThread();

                    x.ConfigureAndStart("LicenseServer.IP 127.0.0.1", "LicenseServer.Port " + port);
                    Assert.True(LicensingHelpers.WaitFor(() =>
                    {
                        x.Run("scan 1");
                        return x.LogText.Contains("Connected to license server");
                    }, 15000), "no answer from the licence server");
                    x.Run("scan 1");
                    // A key write checks the licence at once (the scan does it once a minute).
                    x.Run("set License.DemoKey");

                    Assert.Single(server.GetConnections());
                    Assert.Equal("False", x.Get("LicenseServer.IsLicensed"));
                    Assert.Equal("", x.Get("LicenseServer.LastError"));
                    Assert.Contains("Invalid or no license!", x.LogText);
                    Assert.DoesNotContain("Valid license found!", x.LogText);
                    Assert.Contains("Demo mode 60 minutes.", x.Get("LicenseServer.Mode"));
                    Assert.Contains("Valid local license is not found.", x.Get("License.Mode"));
                    Assert.Equal("True", x.Get("License.IsLicensed"));

                    // Stopping the object tells the server it is gone.
                    x.Run("stop");
                    Assert.True(LicensingHelpers.WaitFor(() => server.GetConnections().Count == 0, 5000), "connection not freed");
                }
            }
            finally
            {
                LicensingHelpers.Stop(server);
                Directory.Delete(dir, true);
            }
        }
    }
}
