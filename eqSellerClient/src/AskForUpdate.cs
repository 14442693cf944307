/*
 * Shows a modal update prompt that moves between two pages of a tab control whose headers are
 * hidden: an offer page and a download-finished page. ThereIsUpdate and FinishDownloading open the
 * form only when no live instance exists. Each one presets the shared result, selects a page,
 * blocks on ShowDialog and returns the value the handlers left; a call made while a dialog is open
 * returns None. Choosing to update now downloads the package into the Updates folder, decompresses
 * it and switches to the finish page, or re-enables the offer links if the download fails or is
 * cancelled. Restart launches update.bat with the program's executable name.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using telroTia;
using eqLibraryWin;

namespace eqSellerClient
{
    public class AskForUpdate : NotificationForm
    {
        private static readonly string cUpdatesDir = "Updates" + System.IO.Path.DirectorySeparatorChar;
        /// <summary>
        /// Static so both entry points can tell whether a dialog is already showing and refuse a
        /// second one.
        /// </summary>
        private static AskForUpdate frAskForUpdate;
        /// <summary>
        /// Written by the click handlers and by page changes while the dialog runs, and read after
        /// ShowDialog returns; each new dialog overwrites it.
        /// </summary>
        private static UpdateControlResult AskForUpdateResult;
        private readonly string LicenceKey;
        private readonly string LicenceLanguage;
        private readonly string LicenceVersionKey;
        private readonly int NewProductVersionID;
        private readonly string NewVersionName;
        private readonly string WebDirectoryName;
        private readonly string WebFileName;
        private TabControl tabControl;
        private TabPage tbThereIsUpdate;
        private TabPage tbFinishDownloading;
        private Label lblThereIsNewUpdate;
        private Label lblUpdateNow;
        private Label lblThenRememberUpdate;
        private Label lblDontAskAgainThisUpdate;
        private Label lblShowReleaseNote1;
        private ProgressBar prDownloadStatus;
        private Label lblUpdateFileDownloaded;
        private Label lblRestartNow;
        private Label lblRestartLater;
        private Label lblShowReleaseNote2;

        /// <summary>
        /// The empty defaults let FinishDownloading build the form without update details. Fields
        /// are set before SetLanguage runs because it formats the heading from NewVersionName.
        /// </summary>
        public AskForUpdate(string xLicenceKey = "", string xLanguage = "", string xVersionKey = "", string xNewVersionName = "",
            int xNewProductVersionID = 0, string xDirectoryName = "", string xFileName = "")
        {
            components = null;

            NewVersionName = xNewVersionName;
            NewProductVersionID = xNewProductVersionID;
            WebFileName = xFileName;
            WebDirectoryName = xDirectoryName;
            LicenceKey = xLicenceKey;
            LicenceLanguage = xLanguage;
            LicenceVersionKey = xVersionKey;

            InitializeComponent();

            SetLanguage();
            // Flat buttons with a fixed 0×1 item size hide the tab headers, so pages change only
            // from code.
            tabControl.Appearance = TabAppearance.FlatButtons;
            tabControl.ItemSize = new System.Drawing.Size(0, 1);
            tabControl.SizeMode = TabSizeMode.Fixed;
        }

        internal static string UpdateFileName => cUpdatesDir + "update.bat";

        /// <summary>
        /// Keeps only the file-name part of WebFileName; for example, "v2/pkg.zip" becomes
        /// "Updates\pkg.zip" on Windows.
        /// </summary>
        private string LocalFileName => cUpdatesDir + System.IO.Path.GetFileName(WebFileName);

        internal static UpdateControlResult ThereIsUpdate(string xLicenceKey, string xLanguage, string xVersionKey,
            string xNewVersionName, int xNewProductVersionID, string xDirectoryName, string xFileName)
        {
            // Re-entry guard: a live, undisposed instance means a prompt is already open.
            if (frAskForUpdate == null || frAskForUpdate.IsDisposed)
            {
                frAskForUpdate = new AskForUpdate(xLicenceKey, xLanguage, xVersionKey, xNewVersionName,
                    xNewProductVersionID, xDirectoryName, xFileName);

                // Preset so that closing the window without clicking a link counts as "remind me
                // later".
                AskForUpdateResult = UpdateControlResult.ThenRememberUpdate;
                frAskForUpdate.tabControl.SelectedTab = frAskForUpdate.tbThereIsUpdate;
                frAskForUpdate.ShowDialog();
                // The disposed instance passes the guard on the next call, so a fresh form is
                // built each time.
                frAskForUpdate.Dispose();
                return AskForUpdateResult;
            }

            return UpdateControlResult.None;
        }

        internal static UpdateControlResult FinishDownloading()
        {
            if (frAskForUpdate == null || frAskForUpdate.IsDisposed)
            {
                frAskForUpdate = new AskForUpdate("", "", "", "", 0, "", "");

                // Preset so that closing without a choice counts as "restart later".
                AskForUpdateResult = UpdateControlResult.RestartLater;
                frAskForUpdate.tabControl.SelectedTab = frAskForUpdate.tbFinishDownloading;
                frAskForUpdate.ShowDialog();
                frAskForUpdate.Dispose();
                return AskForUpdateResult;
            }

            return UpdateControlResult.None;
        }

        internal static bool Restart()
        {
            var started = false;

            // Returns false and starts nothing when the script is absent, and lblRestartNow_Click
            // then leaves the application running.
            if (System.IO.File.Exists(UpdateFileName))
            {
                started = true;
                var updateProcess = new Process();
                updateProcess.StartInfo.FileName = UpdateFileName;
                // The script receives the application's executable name as its only argument.
                updateProcess.StartInfo.Arguments = eqGeneralWin.ApplicationExeName;
                updateProcess.Start();
            }

            return started;
        }

        protected override void SetLanguage()
        {
            base.SetLanguage();
            FormCaption = Language.UpdateWarning;
            //コントロールの言語設定▼
            lblThereIsNewUpdate.Text = string.Format(Language.ThereIsNewUpdate, NewVersionName);
            lblUpdateNow.Text = Language.UpdateNow;
            lblThenRememberUpdate.Text = Language.ThenRemember;
            lblDontAskAgainThisUpdate.Text = Language.DontAskAgainThisUpdate;
            lblShowReleaseNote1.Text = Language.ShowReleaseNote;
            lblUpdateFileDownloaded.Text = Language.UpdateFileReady + Environment.NewLine +
                                           Language.MustRestartProgramCompleteUpdate;
            lblRestartNow.Text = Language.RestartNow;
            lblRestartLater.Text = Language.RestartLater;
            lblShowReleaseNote2.Text = Language.ShowReleaseNote;
            //コントロールの言語設定▲
        }

        private void lblThenRememberUpdate_Click(object sender, EventArgs e)
        {
            AskForUpdateResult = UpdateControlResult.ThenRememberUpdate;
            Close();
        }

        private void lblUpdateNow_Click(object sender, EventArgs e)
        {
            // Blocks the other choices during the download. DownloadProgressChanged feeds the bar
            // and DownloadFileCompleted decides the next page.
            lblThenRememberUpdate.Enabled = false;
            lblDontAskAgainThisUpdate.Enabled = false;
            prDownloadStatus.Visible = true;
            eqFileTransaction.DownloadFile(WebDirectoryName + "/" + WebFileName, LocalFileName,
                DownloadProgressChanged, DownloadFileCompleted);
        }

        private void lblDontAskAgainThisUpdate_Click(object sender, EventArgs e)
        {
            // Does not touch AskForUpdateResult, so the dialog returns its preset,
            // ThenRememberUpdate.
            using (var ws = new WebServiceTransaction())
            {
                //Updatesテーブル、このバージョンを問い合わせないように修正
                ws.DontAskAgainThisUpdate(LicenceKey, NewProductVersionID);
            }

            Close();
        }

        private void lblShowReleaseNote_Click(object sender, EventArgs e)
        {
            // Builds a query string from the three licence values and hands the resulting address
            // to the shell.
            Process.Start(WebDirectoryName + "Default.aspx?LicenceKey=" + LicenceKey + "&Language=" +
                          LicenceLanguage + "&VersionKey=" + LicenceVersionKey);
        }

        private void DownloadFileCompleted(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            if (e.Error != null || e.Cancelled)
            {
                //ダウンロード失敗：最初の選択肢に戻す
                lblThenRememberUpdate.Enabled = true;
                lblDontAskAgainThisUpdate.Enabled = true;
                prDownloadStatus.Visible = false;
                return;
            }
            // The archive unpacks into the Updates folder before the page switch, and the switch
            // fires tabControl_SelectedIndexChanged, which sets the result to RestartLater.
            eqFileTransaction.DecompressFile(LocalFileName, cUpdatesDir, true, true);
            tabControl.SelectedTab = tbFinishDownloading;
        }

        private void DownloadProgressChanged(object sender, System.Net.DownloadProgressChangedEventArgs e)
        {
            // ProgressPercentage runs from 0 to 100, which matches the progress bar's default
            // range.
            prDownloadStatus.Value = e.ProgressPercentage;
        }

        private void lblRestartNow_Click(object sender, EventArgs e)
        {
            if (Restart())
            {
                // Exits only if update.bat was started; otherwise the dialog stays open.
                Application.Exit();
            }
        }

        private void lblRestartLater_Click(object sender, EventArgs e)
        {
            AskForUpdateResult = UpdateControlResult.RestartLater;
            Close();
        }

        private void tabControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Keeps the close-without-choice result in step with the visible page, including the
            // switch made after a download.
            if (tabControl.SelectedTab == tbThereIsUpdate)
                AskForUpdateResult = UpdateControlResult.ThenRememberUpdate;
            else if (tabControl.SelectedTab == tbFinishDownloading)
                AskForUpdateResult = UpdateControlResult.RestartLater;
        }

        #region デザイナ用

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on explicit disposal, not when called from a
            // finalizer.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tbThereIsUpdate = new System.Windows.Forms.TabPage();
            this.prDownloadStatus = new System.Windows.Forms.ProgressBar();
            this.lblShowReleaseNote1 = new System.Windows.Forms.Label();
            this.lblDontAskAgainThisUpdate = new System.Windows.Forms.Label();
            this.lblThenRememberUpdate = new System.Windows.Forms.Label();
            this.lblUpdateNow = new System.Windows.Forms.Label();
            this.lblThereIsNewUpdate = new System.Windows.Forms.Label();
            this.tbFinishDownloading = new System.Windows.Forms.TabPage();
            this.lblShowReleaseNote2 = new System.Windows.Forms.Label();
            this.lblRestartLater = new System.Windows.Forms.Label();
            this.lblRestartNow = new System.Windows.Forms.Label();
            this.lblUpdateFileDownloaded = new System.Windows.Forms.Label();
            this.tabControl.SuspendLayout();
            this.tbThereIsUpdate.SuspendLayout();
            this.tbFinishDownloading.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.tbThereIsUpdate);
            this.tabControl.Controls.Add(this.tbFinishDownloading);
            this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl.ItemSize = new System.Drawing.Size(58, 25);
            this.tabControl.Location = new System.Drawing.Point(0, 38);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(330, 192);
            this.tabControl.TabIndex = 0;
            this.tabControl.SelectedIndexChanged += new System.EventHandler(this.tabControl_SelectedIndexChanged);
            // 
            // tbThereIsUpdate
            // 
            this.tbThereIsUpdate.Controls.Add(this.prDownloadStatus);
            this.tbThereIsUpdate.Controls.Add(this.lblShowReleaseNote1);
            this.tbThereIsUpdate.Controls.Add(this.lblDontAskAgainThisUpdate);
            this.tbThereIsUpdate.Controls.Add(this.lblThenRememberUpdate);
            this.tbThereIsUpdate.Controls.Add(this.lblUpdateNow);
            this.tbThereIsUpdate.Controls.Add(this.lblThereIsNewUpdate);
            this.tbThereIsUpdate.Location = new System.Drawing.Point(4, 29);
            this.tbThereIsUpdate.Name = "tbThereIsUpdate";
            this.tbThereIsUpdate.Padding = new System.Windows.Forms.Padding(3);
            this.tbThereIsUpdate.Size = new System.Drawing.Size(322, 159);
            this.tbThereIsUpdate.TabIndex = 0;
            this.tbThereIsUpdate.Text = "tbThereIsUpdate";
            this.tbThereIsUpdate.UseVisualStyleBackColor = true;
            // 
            // prDownloadStatus
            // 
            this.prDownloadStatus.Location = new System.Drawing.Point(20, 150);
            this.prDownloadStatus.Name = "prDownloadStatus";
            this.prDownloadStatus.Size = new System.Drawing.Size(281, 23);
            this.prDownloadStatus.TabIndex = 5;
            this.prDownloadStatus.Visible = false;
            // 
            // lblShowReleaseNote1
            // 
            this.lblShowReleaseNote1.AutoSize = true;
            this.lblShowReleaseNote1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblShowReleaseNote1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.lblShowReleaseNote1.ForeColor = System.Drawing.Color.Orange;
            this.lblShowReleaseNote1.Location = new System.Drawing.Point(20, 123);
            this.lblShowReleaseNote1.Name = "lblShowReleaseNote1";
            this.lblShowReleaseNote1.Size = new System.Drawing.Size(122, 15);
            this.lblShowReleaseNote1.TabIndex = 4;
            this.lblShowReleaseNote1.Text = "lblShowReleaseNote";
            this.lblShowReleaseNote1.Click += new System.EventHandler(this.lblShowReleaseNote_Click);
            // 
            // lblDontAskAgainThisUpdate
            // 
            this.lblDontAskAgainThisUpdate.AutoSize = true;
            this.lblDontAskAgainThisUpdate.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblDontAskAgainThisUpdate.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.lblDontAskAgainThisUpdate.ForeColor = System.Drawing.Color.Red;
            this.lblDontAskAgainThisUpdate.Location = new System.Drawing.Point(20, 98);
            this.lblDontAskAgainThisUpdate.Name = "lblDontAskAgainThisUpdate";
            this.lblDontAskAgainThisUpdate.Size = new System.Drawing.Size(162, 15);
            this.lblDontAskAgainThisUpdate.TabIndex = 3;
            this.lblDontAskAgainThisUpdate.Text = "lblDontAskAgainThisUpdate";
            this.lblDontAskAgainThisUpdate.Click += new System.EventHandler(this.lblDontAskAgainThisUpdate_Click);
            // 
            // lblThenRememberUpdate
            // 
            this.lblThenRememberUpdate.AutoSize = true;
            this.lblThenRememberUpdate.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblThenRememberUpdate.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.lblThenRememberUpdate.ForeColor = System.Drawing.Color.Blue;
            this.lblThenRememberUpdate.Location = new System.Drawing.Point(20, 73);
            this.lblThenRememberUpdate.Name = "lblThenRememberUpdate";
            this.lblThenRememberUpdate.Size = new System.Drawing.Size(152, 15);
            this.lblThenRememberUpdate.TabIndex = 2;
            this.lblThenRememberUpdate.Text = "lblThenRememberUpdate";
            this.lblThenRememberUpdate.Click += new System.EventHandler(this.lblThenRememberUpdate_Click);
            // 
            // lblUpdateNow
            // 
            this.lblUpdateNow.AutoSize = true;
            this.lblUpdateNow.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblUpdateNow.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.lblUpdateNow.ForeColor = System.Drawing.Color.Green;
            this.lblUpdateNow.Location = new System.Drawing.Point(20, 49);
            this.lblUpdateNow.Name = "lblUpdateNow";
            this.lblUpdateNow.Size = new System.Drawing.Size(87, 15);
            this.lblUpdateNow.TabIndex = 1;
            this.lblUpdateNow.Text = "lblUpdateNow";
            this.lblUpdateNow.Click += new System.EventHandler(this.lblUpdateNow_Click);
            // 
            // lblThereIsNewUpdate
            // 
            this.lblThereIsNewUpdate.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblThereIsNewUpdate.Location = new System.Drawing.Point(3, 3);
            this.lblThereIsNewUpdate.Name = "lblThereIsNewUpdate";
            this.lblThereIsNewUpdate.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.lblThereIsNewUpdate.Size = new System.Drawing.Size(316, 37);
            this.lblThereIsNewUpdate.TabIndex = 0;
            this.lblThereIsNewUpdate.Text = "lblThereIsNewUpdate";
            // 
            // tbFinishDownloading
            // 
            this.tbFinishDownloading.Controls.Add(this.lblShowReleaseNote2);
            this.tbFinishDownloading.Controls.Add(this.lblRestartLater);
            this.tbFinishDownloading.Controls.Add(this.lblRestartNow);
            this.tbFinishDownloading.Controls.Add(this.lblUpdateFileDownloaded);
            this.tbFinishDownloading.Location = new System.Drawing.Point(4, 29);
            this.tbFinishDownloading.Name = "tbFinishDownloading";
            this.tbFinishDownloading.Padding = new System.Windows.Forms.Padding(3);
            this.tbFinishDownloading.Size = new System.Drawing.Size(322, 159);
            this.tbFinishDownloading.TabIndex = 1;
            this.tbFinishDownloading.Text = "tbFinishDownloading";
            this.tbFinishDownloading.UseVisualStyleBackColor = true;
            // 
            // lblShowReleaseNote2
            // 
            this.lblShowReleaseNote2.AutoSize = true;
            this.lblShowReleaseNote2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblShowReleaseNote2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.lblShowReleaseNote2.ForeColor = System.Drawing.Color.Orange;
            this.lblShowReleaseNote2.Location = new System.Drawing.Point(20, 125);
            this.lblShowReleaseNote2.Name = "lblShowReleaseNote2";
            this.lblShowReleaseNote2.Size = new System.Drawing.Size(129, 15);
            this.lblShowReleaseNote2.TabIndex = 7;
            this.lblShowReleaseNote2.Text = "lblShowReleaseNote1";
            this.lblShowReleaseNote2.Click += new System.EventHandler(this.lblShowReleaseNote_Click);
            // 
            // lblRestartLater
            // 
            this.lblRestartLater.AutoSize = true;
            this.lblRestartLater.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblRestartLater.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.lblRestartLater.ForeColor = System.Drawing.Color.Blue;
            this.lblRestartLater.Location = new System.Drawing.Point(20, 100);
            this.lblRestartLater.Name = "lblRestartLater";
            this.lblRestartLater.Size = new System.Drawing.Size(90, 15);
            this.lblRestartLater.TabIndex = 6;
            this.lblRestartLater.Text = "lblRestartLater";
            this.lblRestartLater.Click += new System.EventHandler(this.lblRestartLater_Click);
            // 
            // lblRestartNow
            // 
            this.lblRestartNow.AutoSize = true;
            this.lblRestartNow.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblRestartNow.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.lblRestartNow.ForeColor = System.Drawing.Color.Red;
            this.lblRestartNow.Location = new System.Drawing.Point(20, 76);
            this.lblRestartNow.Name = "lblRestartNow";
            this.lblRestartNow.Size = new System.Drawing.Size(87, 15);
            this.lblRestartNow.TabIndex = 5;
            this.lblRestartNow.Text = "lblRestartNow";
            this.lblRestartNow.Click += new System.EventHandler(this.lblRestartNow_Click);
            // 
            // lblUpdateFileDownloaded
            // 
            this.lblUpdateFileDownloaded.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblUpdateFileDownloaded.Location = new System.Drawing.Point(3, 3);
            this.lblUpdateFileDownloaded.Name = "lblUpdateFileDownloaded";
            this.lblUpdateFileDownloaded.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.lblUpdateFileDownloaded.Size = new System.Drawing.Size(316, 60);
            this.lblUpdateFileDownloaded.TabIndex = 1;
            this.lblUpdateFileDownloaded.Text = "lblUpdateFileDownloaded";
            // 
            // AskForUpdate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(330, 230);
            this.Controls.Add(this.tabControl);
            this.Name = "AskForUpdate";
            this.Text = "AskForUpdate";
            this.Controls.SetChildIndex(this.tabControl, 0);
            this.tabControl.ResumeLayout(false);
            this.tbThereIsUpdate.ResumeLayout(false);
            this.tbThereIsUpdate.PerformLayout();
            this.tbFinishDownloading.ResumeLayout(false);
            this.tbFinishDownloading.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
