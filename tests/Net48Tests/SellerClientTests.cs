/*
 * Exercises the update dialog of eqSellerClient against a seller service on a local port.
 * UpdateControl starts a background task that waits for the AskForUpdate form to show and then
 * runs the test's user actions on it. Meanwhile the calling thread stays in
 * WebServiceTransaction.UpdateControl until the dialog closes and returns the choice. Controls are
 * found by name and clicked by calling the protected Control.OnClick through reflection on the
 * form's own thread. The static constructor prepends a temporary folder to PATH so a browser
 * launch can be observed, and each instance removes the Updates folder so no download carries over
 * between tests.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using eqSellerClient;
using eqSellerClient.LicenceServ;
using Xunit;

namespace Net48Tests
{
    // Drives the update dialog as a user does, under Xvfb, against the seller-service stand-in,
    // which offers "Version 2.0.0" to any version below 2.0.0.
    public class SellerClientTests
    {
        // Mono here cannot hand an address to a browser, but it does look the address up as a program
        // in PATH: this folder holds a program named as the expected address, which writes down that it ran.
        private static readonly string Browser = Path.Combine(Path.GetTempPath(), "browser-" + Guid.NewGuid().ToString("N"));

        static SellerClientTests()
        {
            // Runs once before any test. The folder itself is created only by the release-note
            // test, and ':' is the Linux PATH separator.
            Environment.SetEnvironmentVariable("PATH", Browser + ":" + Environment.GetEnvironmentVariable("PATH"));
        }

        public SellerClientTests()
        {
            if (Directory.Exists("Updates"))
            {
                Directory.Delete("Updates", true);
            }
        }

        /// <summary>
        /// Each test gets a fresh key, so whatever the service remembers for a key, such as a
        /// refused update, stays with that test.
        /// </summary>
        private static string NewKey() => "KEY-" + Guid.NewGuid().ToString("N");

        /// <summary>
        /// Form.Invoke runs the delegate on the form's thread and waits for it, returning its
        /// result as object.
        /// </summary>
        private static T OnForm<T>(Form xForm, Func<T> xAction) => (T)xForm.Invoke(xAction);

        /// <summary>
        /// Searches nested controls too; Single throws unless exactly one control has the name.
        /// </summary>
        private static Control Find(Form xForm, string xName) => xForm.Controls.Find(xName, true).Single();

        private static void Click(Form xForm, string xLabel)
        {
            // OnClick is protected, so it is reached by reflection. It raises the control's Click
            // handlers as a user's click would.
            OnForm(xForm, () => typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Find(xForm, xLabel), new object[] { EventArgs.Empty }));
        }

        private static string SelectedPage(Form xForm) => OnForm(xForm, () => ((TabControl)Find(xForm, "tabControl")).SelectedTab.Name);

        // Runs the update check; xUser acts on the dialog once it is open.
        private static UpdateControlResult UpdateControl(string xLicenceKey, Action<Form> xUser)
        {
            var LUser = Task.Run(() =>
            {
                Form LForm = null;
                // Polls for up to 200 × 100 ms = 20 s for a visible form with that name.
                for (int i = 0; i < 200 && LForm == null; i++)
                {
                    Thread.Sleep(100);
                    LForm = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Name == "AskForUpdate" && f.Visible);
                }
                // A failure here is raised inside the task and surfaces only at LUser.Wait below.
                Assert.NotNull(LForm);
                try
                {
                    xUser(LForm);
                }
                catch
                {
                    // When an action fails, the dialog is closed so the service call on the test
                    // thread can return and Wait can rethrow; otherwise the test would stay
                    // blocked.
                    LForm.Invoke(new Action(LForm.Close));
                    throw;
                }
            });
            UpdateControlResult LResult;
            using (var LService = new WebServiceTransaction())
            {
                // The call asks about version 1.0.0 in language "ja", which draws the offer of
                // 2.0.0.
                LResult = LService.UpdateControl(xLicenceKey, "ja", "1.0.0");
            }
            // The task is awaited only after the call returns, because the call blocks for as long
            // as the dialog is open.
            LUser.Wait();
            return LResult;
        }

        private static void WaitFor(Func<bool> xCondition)
        {
            // Gives the condition up to 100 × 100 ms = 10 s, then asserts it once more so a
            // timeout fails the test.
            for (int i = 0; i < 100 && !xCondition(); i++)
            {
                Thread.Sleep(100);
            }
            Assert.True(xCondition());
        }

        [Fact]
        public void UpdateCheckAsksInJapaneseAndRemindsLater()
        {
            Assert.Equal(UpdateControlResult.ThenRememberUpdate, UpdateControl(NewKey(), f =>
            {
                Assert.Equal("tbThereIsUpdate", SelectedPage(f));
                Assert.Equal("Version 2.0.0" + "\n" + "がダウンロードできます。", OnForm(f, () => Find(f, "lblThereIsNewUpdate").Text));
                Assert.Equal("アップデート案内", OnForm(f, () => ((eqLibraryWin.NotificationForm)f).FormCaption));
                Click(f, "lblThenRememberUpdate");
            }));
        }

        [Fact]
        public void UpdateNowDownloadsUnzipsAndRestartsLater()
        {
            Assert.Equal(UpdateControlResult.RestartLater, UpdateControl(NewKey(), f =>
            {
                Click(f, "lblUpdateNow");
                // The finish page appears only after the download. The zip is expected to be
                // unpacked into Updates and then removed.
                WaitFor(() => SelectedPage(f) == "tbFinishDownloading");
                Assert.True(File.Exists("Updates/update.bat"));
                Assert.True(File.Exists("Updates/version.txt"));
                Assert.False(File.Exists("Updates/update-2.0.0.zip"));
                Click(f, "lblRestartLater");
            }));
        }

        [Fact]
        public void FailedDownloadGoesBackToTheChoices()
        {
            // A folder where the zip is to be written makes the download fail.
            Directory.CreateDirectory("Updates/update-2.0.0.zip");
            Assert.Equal(UpdateControlResult.ThenRememberUpdate, UpdateControl(NewKey(), f =>
            {
                Click(f, "lblUpdateNow");
                // Once the failed download ends, the remind-later label is enabled again and the
                // dialog is back on its choice page.
                WaitFor(() => OnForm(f, () => Find(f, "lblThenRememberUpdate").Enabled));
                Assert.Equal("tbThereIsUpdate", SelectedPage(f));
                Click(f, "lblThenRememberUpdate");
            }));
        }

        [Fact]
        public void DontAskAgainIsToldToTheService()
        {
            string LKey = NewKey();
            // The click and the second check are made on the dialog's thread, which keeps the form's context.
            UpdateControl(LKey, f => Click(f, "lblDontAskAgainThisUpdate"));
            using (var LService = new WebServiceTransaction())
            {
                // A second check with the same key shows no dialog, so it is called directly, with
                // no user task.
                Assert.Equal(UpdateControlResult.None, LService.UpdateControl(LKey, "ja", "1.0.0"));
            }
        }

        [Fact]
        public void ReleaseNoteOpensTheServicesPage()
        {
            string LKey = NewKey();
            string LAddress = "http://127.0.0.1:8731/Updates/Default.aspx?LicenceKey=" + LKey + "&Language=ja&VersionKey=1.0.0";
            // Replacing "//" with "/" leaves no empty path segment. The address then maps to
            // nested folders under Browser, and its last segment, query string included, becomes
            // the file name that the PATH lookup finds.
            string LProgram = Path.Combine(Browser, LAddress.Replace("//", "/"));
            Directory.CreateDirectory(Path.GetDirectoryName(LProgram));
            // The script only touches the opened marker, which the final wait looks for.
            File.WriteAllText(LProgram, "#!/bin/sh\ntouch " + Browser + "/opened\n");
            System.Diagnostics.Process.Start("chmod", "+x " + LProgram).WaitForExit();
            UpdateControl(LKey, f =>
            {
                Click(f, "lblShowReleaseNote1");
                // The linked page is also fetched directly and must mention the offered version.
                Assert.Contains("Version 2.0.0", new WebClient().DownloadString(LAddress));
                Click(f, "lblThenRememberUpdate");
            });
            WaitFor(() => File.Exists(Browser + "/opened"));
        }

        [Fact]
        public void DownloadedUpdateShowsTheFinishPageAndRestartsNow()
        {
            // Written here with its execute bit, since a .bat unzipped on Linux has none to start with.
            Directory.CreateDirectory("Updates");
            // The script writes its first argument to Updates/restarted, and the test expects that
            // argument to be the client's own executable file name.
            File.WriteAllText("Updates/update.bat", "#!/bin/sh\necho \"$1\" > Updates/restarted\n");
            System.Diagnostics.Process.Start("chmod", "+x Updates/update.bat").WaitForExit();
            Assert.Equal(UpdateControlResult.RestartLater, UpdateControl(NewKey(), f =>
            {
                // With update.bat already present, the dialog is expected to open straight on the
                // finish page.
                Assert.Equal("tbFinishDownloading", SelectedPage(f));
                Click(f, "lblRestartNow");
                // Restart now closes and disposes the dialog; the expected result is still
                // RestartLater.
                WaitFor(() => f.IsDisposed);
            }));
            WaitFor(() => File.Exists("Updates/restarted"));
            Assert.Equal(Path.GetFileName(Application.ExecutablePath), File.ReadAllText("Updates/restarted").Trim());
        }

        [Fact]
        public void LicenceCallsAreRefused()
        {
            // The generated client, unlike WebServiceTransaction, calls in the thread's context, which a dialog
            // shown on this thread leaves a form's.
            SynchronizationContext.SetSynchronizationContext(null);
            using (var LClient = new fenroBexSellerServicesSoapClient())
            {
                var LHeader = new obdeNoWebServiceHeader { UserName = "shop", Password = "secret" };
                // Every licence call is expected to be refused: false from the boolean calls, and
                // a null or empty string from the others.
                Assert.False(LClient.AdminLogin(ref LHeader, "admin", "admin"));
                Assert.True(string.IsNullOrEmpty(LClient.LicenceReceive(ref LHeader, "CPU", "HDD", "PRODUCT")));
                Assert.True(string.IsNullOrEmpty(LClient.GetLicenceInfo(ref LHeader, "KEY")));
                Assert.False(LClient.UpdateLicenceDay(ref LHeader, "KEY"));
            }
        }
    }
}
