using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using UDPTalk;
using Xunit;

namespace Project.Tests.Licensing
{
    /// <summary>
    /// The licence server's window under Xvfb, without a software key: the server does not
    /// start, the Options dialog reports the key invalid, the port box stores the port.
    /// </summary>
    [Collection("Licensing")]
    public class MainWindowTests
    {
        static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }

        /// <summary>Runs body on an STA thread with its own message loop; fails after 30 s.</summary>
        static void RunSta(Action body)
        {
            Exception error = null;
            Thread t = new Thread(() =>
            {
                try { body(); }
                catch (Exception e) { error = e; }
            });
            t.SetApartmentState(ApartmentState.STA);
            t.IsBackground = true;
            t.Start();
            Assert.True(t.Join(30000), "window test hung");
            if (error != null)
                throw new Exception("window test failed", error);
        }

        static void Pump(int ms)
        {
            DateTime end = DateTime.UtcNow.AddMilliseconds(ms);
            while (DateTime.UtcNow < end)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        [Fact]
        public void WindowWithoutKeyShowsPortKeepsStartDisabledAndOptionsSaysInvalidKey()
        {
            string dir = LicensingHelpers.TempDir();
            int port = LicensingHelpers.FreePortPair();
            using (RegistrySandbox reg = new RegistrySandbox())
            {
                reg.Set(RegistrySandbox.ServerKey, "ServerPort", port);
                reg.Set(RegistrySandbox.ServerKey, "LicenseFile", null);

                string productId = null, pcCode = null, keyState = null;
                RunSta(() =>
                {
                    frmMain f = LicensingHelpers.InDir(dir, () => new frmMain());
                    try
                    {
                        f.Show();
                        Pump(500);

                        Assert.Equal("License Server", f.Text);
                        Assert.Equal(port.ToString(), Find<TextBox>(f, "edPort").Text);
                        Button start = Find<Button>(f, "btnStart");
                        Assert.False(start.Enabled);
                        ListView lv = Find<ListView>(f, "lvProducts");
                        Assert.Equal(new[] { "Product ID", "Max Version", "License Count", "Instance Count", "Expires", "Level", "Param" },
                            lv.Columns.Cast<ColumnHeader>().Select(c => c.Text).ToArray());
                        Assert.Contains("Failed open license files!", LicensingHelpers.ReadLog(dir));

                        // Options: read the dialog once it is open, then close it (Esc, no Apply).
                        System.Windows.Forms.Timer probe = new System.Windows.Forms.Timer();
                        probe.Interval = 100;
                        probe.Tick += (s, e) =>
                        {
                            Form opt = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x is QUANODOROptions);
                            if (opt != null && opt.Visible)
                            {
                                probe.Stop();
                                productId = Find<TextBox>(opt, "edProductID").Text;
                                pcCode = Find<TextBox>(opt, "edCompID").Text;
                                keyState = Find<TextBox>(opt, "edKeyOk").Text;
                                opt.Close();
                            }
                        };
                        probe.Start();
                        Find<Button>(f, "btnOptions").PerformClick();
                        probe.Dispose();
                        Assert.False(start.Enabled);

                        // Typing another port stores it.
                        Find<TextBox>(f, "edPort").Text = (port + 2).ToString();
                    }
                    finally
                    {
                        f.Close();
                        f.Dispose();
                    }
                });

                Assert.Equal("LicenseServer", productId);
                Assert.False(string.IsNullOrEmpty(pcCode));
                Assert.Equal("Invalid Key", keyState);
                Assert.Equal(port + 2, RegistrySandbox.Get(RegistrySandbox.ServerKey, "ServerPort"));
            }
            System.IO.Directory.Delete(dir, true);
        }
    }
}
