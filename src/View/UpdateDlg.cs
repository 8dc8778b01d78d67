/*
 * Checks a web site's version.xml for a newer release and can download and open its installer. The
 * constructor fills in the translated texts, mirrors the layout for right-to-left languages and
 * starts an uncached asynchronous read. client_OpenReadCompleted parses the reply and compares
 * versions. If a newer one exists, it enables Download and shows the dialog; if not, it reports
 * that the version is up to date. One WebClient serves both the check and the download. The
 * download saves the installer in the current directory under the file-name part of filename, and
 * the link then opens it.
 */
using System;
using System.IO;
using System.Net;
using System.ComponentModel;
using System.Windows.Forms;
using VelleRia.Controller_;
using VelleRia.Model;
using VelleRia.Properties;
using System.Xml;
using System.Diagnostics;
using System.Text.RegularExpressions;

namespace VelleRia.View
{
    public class UpdateDlg : Form
    {
        private Language lang;
        private Controller ctrl;
        private string filename;
        private WebClient client;
        /// <summary>
        /// True when the check should be visible from the start; when false, the dialog stays
        /// hidden unless a newer version turns up.
        /// </summary>
        private bool showMsg;
        
        public UpdateDlg(Language lan, bool sMsg , Controller c)
        {
            InitializeComponent();

            showMsg = sMsg;
            Icon = Resources.VelleRiaIcon;
            // Goes through SetVisibleCore, so a silent check stays hidden here.
            Visible = showMsg;
            ctrl = c;
            lang = lan;

            mirroedPanel1.Mirrored = (lan.RightToLeft == RightToLeft.Yes);
            if (mirroedPanel1.Mirrored)
            {
                // When mirrored, the globe panel moves to the left edge and the text panel is
                // placed to its right.
                panel1.Left = 0;
                mirroedPanel1.Left = panel1.Right;
            }
            checkingLabel.Text = lang.Checking;
            newVerLabel.Text = lang.NewVersion + ":";
            downloadLabel.Text = lang.DownloadingUp;
            openUpdateLink.Text = lang.OpenUpdate;
            openUpdateLink.Enabled = false;
            downloadButton.Text = lang.Download;
            closeButton.Text = lang.Close;
            Text = lang.Checking;
            RightToLeft = lan.RightToLeft;

            // NoCacheNoStore makes every check fetch version.xml again instead of reusing a cached
            // copy.
            client = new WebClient { CachePolicy =
                new System.Net.Cache.
                RequestCachePolicy(System.Net.Cache.
                RequestCacheLevel.NoCacheNoStore) };
            client.OpenReadCompleted +=
                new OpenReadCompletedEventHandler(client_OpenReadCompleted);
            client.OpenReadAsync(new Uri(Controller.SITE + "/version.xml"));
        }

        private void client_OpenReadCompleted(object sender,
                                    OpenReadCompletedEventArgs e)
        {
            // A check that failed (offline, no answer) has no Result: the dialog says why, and
            // the start-up check ends silently.
            if (e.Error != null)
            {
                globePic.Image = Resources.globe;
                newVerLabel.Text = e.Error.Message;
                if (!showMsg)
                    BeginInvoke(new MethodInvoker(Dispose));
                return;
            }
            Stream stream = e.Result;
            XmlDocument doc = new XmlDocument();
            // With no resolver, external references in the document such as a DTD are not fetched.
            doc.XmlResolver = null;
            doc.Load(stream);
            stream.Close();

            globePic.Image = Resources.globe;
            // Swaps fonts to mark the current step in bold: newVerLabel takes checkingLabel's bold
            // font and checkingLabel takes downloadLabel's regular one. The fonts are cloned so
            // the labels never share one Font object.
            newVerLabel.Font = (System.Drawing.Font)checkingLabel.Font.Clone();
            checkingLabel.Font = (System.Drawing.Font)downloadLabel.Font.Clone();

            // Default installer name, used unless a FileName element follows Version.
            filename = "VelleRia.msi";


            // Takes the first child of the document's first node as Version and its next sibling,
            // if named FileName, as the installer name. Any other layout is treated as up to date.
            XmlNode root = doc.FirstChild;
            if (root.FirstChild.Name.Equals("Version"))
            {
                string ver;
                ver = root.FirstChild.InnerText;
                // For example, a remote "1.10" against a local "1.9" compares 10 with 9 and counts
                // as newer.
                if (compareVersions(ver, Settings.Default.Version) > 0)
                {
                    if (root.FirstChild.NextSibling != null &&
                        root.FirstChild.NextSibling.
                                     Name.Equals("FileName"))
                    {
                        filename = root.FirstChild.NextSibling.InnerText;
                    }
                    downloadButton.Enabled = true;
                    versionLabel.Text = ver;
                    versionLabel.Left = newVerLabel.Right + 3;
                    Visible = true;
                    return;
                }
            }
            newVerLabel.Text = lang.VersionUpToDate;
            if (!showMsg)
            {
                // Disposed on the dialog's own thread, whose loop then ends.
                BeginInvoke(new MethodInvoker(Dispose));
            }
        }

        /// <summary>
        /// Compares two versions such as "1.10 build 3" part by part as numbers, so 1.10 comes
        /// after 1.9.
        /// </summary>
        private static int compareVersions(string a, string b)
        {
            // For example, "1.10 build 3" yields 1, 10, 3 and "1.10" yields 1, 10. Decimal is used
            // so long runs of digits still parse. Strings without digits yield no parts, and two
            // such strings compare as equal.
            MatchCollection x = Regex.Matches(a, "\\d+"), y = Regex.Matches(b, "\\d+");
            for (int i = 0; i < x.Count && i < y.Count; i++)
            {
                int c = decimal.Parse(x[i].Value).CompareTo(decimal.Parse(y[i].Value));
                if (c != 0)
                    return c;
            }
            // When every shared part matches, the version with more parts wins: "2.0.1" is newer
            // than "2.0", while "2.0" and "2.0" are equal.
            return x.Count.CompareTo(y.Count);
        }

        private void Close_Click(object sender, EventArgs e)
        {
            Dispose();
        }

        private void download_Click(object sender, EventArgs e)
        {
            globePic.Image = Resources.animglobe;
            // One download at a time: the client can't start a second while busy.
            downloadButton.Enabled = false;
            downloadProgress.Visible = true;

            // Bold moves to downloadLabel, and newVerLabel returns to the regular font.
            downloadLabel.Font = (System.Drawing.Font)newVerLabel.Font.Clone();
            newVerLabel.Font = (System.Drawing.Font)checkingLabel.Font.Clone();

            // The handlers are attached here rather than in the constructor. Because Download is
            // disabled at once and only the check enables it, they are attached just once.
            client.DownloadFileCompleted += new
                AsyncCompletedEventHandler(client_DownloadFileCompleted);

            client.DownloadProgressChanged +=
                new DownloadProgressChangedEventHandler
                (client_DownloadProgressChanged);

            // Fetches SITE + "/" + filename but saves only the file-name part, in the current
            // directory; openUpdateLink opens that same name later.
            client.DownloadFileAsync(new Uri(Controller.SITE+"/"+filename),
                                     Path.GetFileName(filename));
            
        }

        private void client_DownloadProgressChanged(object sender,
                                    DownloadProgressChangedEventArgs e)
        {
            downloadProgress.Value = e.ProgressPercentage;
        }

        private void client_DownloadFileCompleted(object sender,
                                            AsyncCompletedEventArgs e)
        {
            // The client is released as soon as the download ends, whether it succeeded or failed.
            client.Dispose();

            // A failed download leaves no installer to open: the dialog says why instead.
            if (e.Error != null)
                downloadLabel.Text = e.Error.Message;
            else
                openUpdateLink.Enabled = true;
            // downloadLabel takes newVerLabel's font, which is regular by now, so no step stays
            // bold.
            downloadLabel.Font = (System.Drawing.Font)newVerLabel.Font.Clone();

            globePic.Image = Resources.globe; 
        }

        private void openUpdateLink_LinkClicked(object sender,
                                LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // The dialog closes only when shellOpen returns non-null; if shellOpen throws, the
                // message is shown and the dialog stays open.
                if (Controller.shellOpen(Path.GetFileName(filename)) != null)
                {
                    Dispose();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Application.Run shows the dialog; the start-up check stays hidden until it finds a
        /// newer version.
        /// </summary>
        protected override void SetVisibleCore(bool value)
        {
            // Becomes visible only when asked to and either showMsg is set or a newer version was
            // found; downloadButton.Enabled is set just before Visible = true.
            base.SetVisibleCore(value && (showMsg || downloadButton.Enabled));
            // A hidden dialog gets its window too, so that it can be disposed on its own thread.
            if (!IsHandleCreated)
                CreateHandle();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Also when the dialog closes without a download.
            if (disposing)
                client.Dispose();
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.globePic = new System.Windows.Forms.PictureBox();
            this.mirroedPanel1 = new VelleRia.View.MirroedPanel();
            this.downloadProgress = new System.Windows.Forms.ProgressBar();
            this.versionLabel = new System.Windows.Forms.Label();
            this.closeButton = new System.Windows.Forms.Button();
            this.downloadButton = new System.Windows.Forms.Button();
            this.newVerLabel = new System.Windows.Forms.Label();
            this.checkingLabel = new System.Windows.Forms.Label();
            this.openUpdateLink = new System.Windows.Forms.LinkLabel();
            this.downloadLabel = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.globePic)).BeginInit();
            this.mirroedPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.globePic);
            this.panel1.Location = new System.Drawing.Point(264, -1);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(41, 123);
            this.panel1.TabIndex = 7;
            // 
            // globePic
            // 
            this.globePic.Image = global::VelleRia.Properties.Resources.animglobe;
            this.globePic.InitialImage = null;
            this.globePic.Location = new System.Drawing.Point(3, 10);
            this.globePic.Name = "globePic";
            this.globePic.Size = new System.Drawing.Size(35, 33);
            this.globePic.TabIndex = 3;
            this.globePic.TabStop = false;
            this.globePic.WaitOnLoad = true;
            // 
            // mirroedPanel1
            // 
            this.mirroedPanel1.Controls.Add(this.downloadProgress);
            this.mirroedPanel1.Controls.Add(this.versionLabel);
            this.mirroedPanel1.Controls.Add(this.closeButton);
            this.mirroedPanel1.Controls.Add(this.downloadButton);
            this.mirroedPanel1.Controls.Add(this.newVerLabel);
            this.mirroedPanel1.Controls.Add(this.checkingLabel);
            this.mirroedPanel1.Controls.Add(this.openUpdateLink);
            this.mirroedPanel1.Controls.Add(this.downloadLabel);
            this.mirroedPanel1.Location = new System.Drawing.Point(-2, -1);
            this.mirroedPanel1.Name = "mirroedPanel1";
            this.mirroedPanel1.Size = new System.Drawing.Size(266, 126);
            this.mirroedPanel1.TabIndex = 8;
            // 
            // downloadProgress
            // 
            this.downloadProgress.Location = new System.Drawing.Point(157, 80);
            this.downloadProgress.Name = "downloadProgress";
            this.downloadProgress.Size = new System.Drawing.Size(106, 15);
            this.downloadProgress.TabIndex = 10;
            this.downloadProgress.Visible = false;
            // 
            // versionLabel
            // 
            this.versionLabel.AutoSize = true;
            this.versionLabel.Location = new System.Drawing.Point(86, 33);
            this.versionLabel.Name = "versionLabel";
            this.versionLabel.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.versionLabel.Size = new System.Drawing.Size(0, 13);
            this.versionLabel.TabIndex = 9;
            // 
            // closeButton
            // 
            this.closeButton.Location = new System.Drawing.Point(95, 55);
            this.closeButton.Name = "closeButton";
            this.closeButton.Size = new System.Drawing.Size(75, 17);
            this.closeButton.TabIndex = 8;
            this.closeButton.Text = "Close";
            this.closeButton.Click += new System.EventHandler(this.Close_Click);
            // 
            // downloadButton
            // 
            this.downloadButton.Enabled = false;
            this.downloadButton.Location = new System.Drawing.Point(14, 55);
            this.downloadButton.Name = "downloadButton";
            this.downloadButton.Size = new System.Drawing.Size(75, 17);
            this.downloadButton.TabIndex = 7;
            this.downloadButton.Text = "Download";
            this.downloadButton.Click += new System.EventHandler(this.download_Click);
            // 
            // newVerLabel
            // 
            this.newVerLabel.AutoSize = true;
            this.newVerLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.newVerLabel.Location = new System.Drawing.Point(14, 33);
            this.newVerLabel.Name = "newVerLabel";
            this.newVerLabel.Size = new System.Drawing.Size(70, 13);
            this.newVerLabel.TabIndex = 5;
            this.newVerLabel.Text = "New Version:";
            // 
            // checkingLabel
            // 
            this.checkingLabel.AutoSize = true;
            this.checkingLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.checkingLabel.Location = new System.Drawing.Point(14, 11);
            this.checkingLabel.Name = "checkingLabel";
            this.checkingLabel.Size = new System.Drawing.Size(145, 13);
            this.checkingLabel.TabIndex = 2;
            this.checkingLabel.Text = "Checking For Updates...";
            // 
            // openUpdateLink
            // 
            this.openUpdateLink.AutoSize = true;
            this.openUpdateLink.Location = new System.Drawing.Point(14, 103);
            this.openUpdateLink.Name = "openUpdateLink";
            this.openUpdateLink.Size = new System.Drawing.Size(71, 13);
            this.openUpdateLink.TabIndex = 6;
            this.openUpdateLink.TabStop = true;
            this.openUpdateLink.Text = "Open Update";
            this.openUpdateLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.openUpdateLink_LinkClicked);
            // 
            // downloadLabel
            // 
            this.downloadLabel.AutoSize = true;
            this.downloadLabel.Location = new System.Drawing.Point(14, 80);
            this.downloadLabel.Name = "downloadLabel";
            this.downloadLabel.Size = new System.Drawing.Size(121, 13);
            this.downloadLabel.TabIndex = 4;
            this.downloadLabel.Text = "Downloading Updates...";
            // 
            // UpdateDlg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(305, 123);
            this.Controls.Add(this.mirroedPanel1);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "UpdateDlg";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Update";
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.globePic)).EndInit();
            this.mirroedPanel1.ResumeLayout(false);
            this.mirroedPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox globePic;
        private MirroedPanel mirroedPanel1;
        private System.Windows.Forms.Button closeButton;
        private System.Windows.Forms.Button downloadButton;
        private System.Windows.Forms.Label newVerLabel;
        private System.Windows.Forms.Label checkingLabel;
        private System.Windows.Forms.LinkLabel openUpdateLink;
        private System.Windows.Forms.Label downloadLabel;
        private System.Windows.Forms.Label versionLabel;
        private System.Windows.Forms.ProgressBar downloadProgress;
    }
}
