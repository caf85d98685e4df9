using System;
using System.Reflection;
using System.ServiceModel;
using ArchestrA.Toolkit.AppDomainTest;
using Xunit;

namespace Project.Tests.XMLServiceHost
{
    /// <summary>
    /// The XMLServiceHost object through ObjectHost: configtime, and the runtime with no licence
    /// server and no key (grace period) serving its LocalStorage WCF service to a client of the
    /// ILocalStorage contract.
    /// </summary>
    [Collection("Licensing")]
    public class RuntimeTests
    {
        [Fact]
        public void RuntimeInGracePeriodServesMessagesAcksRestartsAndStops()
        {
            using (XmlServiceHostRun x = new XmlServiceHostRun())
            {
                x.ConfigureAndStart();
                x.Run("scan 1");
                Assert.Equal("True", x.Get("License.IsLicensed"));
                Assert.Contains("Demo mode 60 minutes. Time remaining: 59 minutes.", x.Get("LicenseServer.Mode"));
                Assert.Contains("Valid local license is not found.", x.Get("License.Mode"));
                Assert.StartsWith("Enter LicenseServer.Cfg value for product ID:", x.Get("LicenseServer.LastError"));

                ILocalStorage c = x.Client();
                Assert.Equal(0, c.AddMessage("Test", "Dest1", "hello;world"));
                Assert.True(c.Register_Instance("Test", "Wrapper_001"));
                x.Run("scan 1");
                Assert.Equal("[1, 0, 0, 0, 0, 0, 0, 0, 0, 0]", x.Get("Messages.ID"));
                Assert.StartsWith("[Dest1, , ", x.Get("Messages.Destination"));
                Assert.StartsWith("[hello;world, , ", x.Get("Messages.Message"));
                Assert.Equal("1", x.Get("Messages.Count"));

                x.Run("set Messages.Ack 1");
                x.Run("scan 1");
                Assert.Equal("[0, 0, 0, 0, 0, 0, 0, 0, 0, 0]", x.Get("Messages.ID"));
                Assert.Equal("0", x.Get("Messages.Count"));

                x.Run("set Restart true");
                x.Run("scan 1");
                Assert.Equal("False", x.Get("Restart"));
                Assert.Contains("Restarting Web Service LocalStorage", x.LogText);
                Assert.Equal(0, x.Client().AddMessage("Test", "Dest2", "after restart"));
                x.Run("scan 1");
                Assert.Equal("[2, 0, 0, 0, 0, 0, 0, 0, 0, 0]", x.Get("Messages.ID"));
                Assert.StartsWith("[after restart, ", x.Get("Messages.Message"));

                // The ID after 999 is 1: 0 marks a free slot.
                x.Run("set Messages.lastID 998");
                x.Client().AddMessage("Test", "Dest3", "m999");
                x.Client().AddMessage("Test", "Dest4", "m1");
                x.Run("scan 1");
                Assert.Equal("[2, 999, 1, 0, 0, 0, 0, 0, 0, 0]", x.Get("Messages.ID"));

                x.Run("stop");
                Assert.Contains("Web Service LocalStorage stopped successfully.", x.LogText);
                Assert.ThrowsAny<CommunicationException>(() => x.Client().AddMessage("Test", "Dest3", "after stop"));
            }
        }

        [Fact]
        public void FullMessageTableKeepsTheNextMessageQueuedUntilTheLastSlotIsAcknowledged()
        {
            using (XmlServiceHostRun x = new XmlServiceHostRun())
            {
                x.ConfigureAndStart();
                ILocalStorage c = x.Client();
                for (int i = 1; i <= 10; i++)
                    c.AddMessage("Test", "D" + i, "m" + i);
                x.Run("scan 1");
                Assert.Equal("[1, 2, 3, 4, 5, 6, 7, 8, 9, 0]", x.Get("Messages.ID"));
                Assert.Equal("9", x.Get("Messages.Count"));

                x.Run("set Messages.Ack 9");
                x.Run("scan 1");
                Assert.Equal("[1, 2, 3, 4, 5, 6, 7, 8, 10, 0]", x.Get("Messages.ID"));
                Assert.Equal("[m1, m2, m3, m4, m5, m6, m7, m8, m10, ]", x.Get("Messages.Message"));
                Assert.Equal("9", x.Get("Messages.Count"));
            }
        }

        [Fact]
        public void GracePeriodLastsSixtyMinutesThenRestartIsRefused()
        {
            using (XmlServiceHostRun x = new XmlServiceHostRun())
            {
                x.ConfigureAndStart();
                FieldInfo start = typeof(AppDomainTestRuntime).GetField("DateTime_Grace_Mode_Start", BindingFlags.NonPublic | BindingFlags.Instance);

                // 45 minutes in: each key write checks the licence again; still in grace.
                start.SetValue(x.Host.Runtime, DateTime.Now.AddMinutes(-45));
                x.Run("set License.DemoKey");
                x.Run("set License.DemoKey");
                Assert.Equal("True", x.Get("License.IsLicensed"));
                Assert.Contains("Time remaining: 14 minutes.", x.Get("LicenseServer.Mode"));

                start.SetValue(x.Host.Runtime, DateTime.Now.AddMinutes(-61));
                x.Run("set License.DemoKey");
                Assert.Equal("False", x.Get("License.IsLicensed"));
                Assert.Contains("60 minutes Demo mode expired.", x.Get("LicenseServer.Mode"));
                Assert.Contains("Failed to start Web service. No valid license is found.", x.LogText);

                // Unlicensed scans leave a restart request undone.
                x.Run("set Restart true");
                x.Run("scan 1");
                Assert.Equal("True", x.Get("Restart"));
            }
        }
    }
}
