/*
 * Shows one file download in a window, starting it as soon as the window is built. The constructor
 * joins path and file into the target path, fills the labels and starts an asynchronous WebClient
 * download. Progress events move the bar. On completion Cancel becomes Close, and the window then
 * either deletes the file and shows the error or enables the button that opens the directory.
 * Dispose, reached by Cancel or by closing the window, cancels a running download and releases the
 * client.
 */
using System;
using System.Net;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using VelleRia.Controller_;
using VelleRia.Model;

namespace VelleRia.View
{
    public class DownloadWin : Form
    {
        private string url;
        private string filepath;
        private string directory;
        private WebClient client;
        private Language lang;

        public DownloadWin(string link, string path,
                            string file, Language l)
        {
            InitializeComponent();
            lang = l;
            // The binding source holds this one Language object, so the bound texts (window title,
            // Downloading, Destination, Cancel, Open_Dir) show its strings.
            LanguageBindingSource.Add(lang);
            if (lang.RightToLeft == RightToLeft.Yes)
               mirroedPanel1.Mirrored = true;
            
            Visible = true;
            url = link;
            // Plain concatenation, so path must already end with a separator: "C:\dl\" and "a.zip"
            // give "C:\dl\a.zip", but "C:\dl" would give "C:\dla.zip".
            filepath = path + file;
            directory = path;

           
            // The value labels start 3 pixels right of their auto-sized captions, so a longer
            // translated caption pushes them along.
            downloadFile.Left = urlLable.Right + 3;
            downloadDest.Left = fileNameLable.Right + 3;

            downloadFile.Text = link;
            downloadDest.Text = filepath;

            client = new WebClient();
            client.DownloadProgressChanged +=
                           new DownloadProgressChangedEventHandler
                               (client_DownloadProgressChanged);
            client.DownloadFileCompleted +=
                                new AsyncCompletedEventHandler
                                (client_DownloadFileCompleted);

            // new Uri throws on a malformed link; in that case any file at the target path is
            // deleted and the window is closed at once.
            try
            {
                client.DownloadFileAsync(new Uri(url), filepath);
            }
            catch (Exception)
            {
                File.Delete(filepath);
                Dispose(); 
            }

            
        }

        private void client_DownloadFileCompleted(object sender,
                                        AsyncCompletedEventArgs e)
        {
            // Runs once the download has ended, whatever the outcome; from then on the button
            // closes the window instead of cancelling.
            cancel.Text = lang.Close;
            // A failed download leaves nothing to open: what it wrote is deleted and the window
            // says why.
            if (e.Error != null && !e.Cancelled)
            {
                File.Delete(filepath);
                MessageBox.Show(this, e.Error.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            openDir.Enabled = true;
        }

        private void client_DownloadProgressChanged(object sender,
                                DownloadProgressChangedEventArgs e)
        {
            // ProgressPercentage runs from 0 to 100, which matches the bar's default range.
            downloadProgressBar.Value = e.ProgressPercentage;
        }

        /// <summary>
        /// Stop Downloading and Close the form
        /// </summary>
        private void cancel_Click(object sender, EventArgs e)
        {
            Dispose();
        }


        /// <summary>
        /// Repeats the constructor's setup with a new client and new handlers, for another try with
        /// the same url and filepath.
        /// </summary>
        public void startDownload()
        {
            client = new WebClient();
            client.DownloadProgressChanged +=
                           new DownloadProgressChangedEventHandler
                               (client_DownloadProgressChanged);
            client.DownloadFileCompleted +=
                                new AsyncCompletedEventHandler
                                (client_DownloadFileCompleted);


            try
            {
                client.DownloadFileAsync(new Uri(url), filepath);
            }
            catch (Exception)
            {
                File.Delete(filepath);
                Dispose();
            }
        }

        /// <summary>
        /// Open the directory of the file
        /// </summary>
        private void openDir_Click(object sender, EventArgs e)
        {
            // Passes the destination directory, not the downloaded file.
            Controller.browsDirectory(directory);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // A window closed while it downloads, or by Cancel, stops the download.
            if (disposing)
            {
                client.CancelAsync();
                client.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DownloadWin));
            this.mirroedPanel1 = new VelleRia.View.MirroedPanel();
            this.downloadDest = new System.Windows.Forms.Label();
            this.downloadFile = new System.Windows.Forms.Label();
            this.urlLable = new System.Windows.Forms.Label();
            this.LanguageBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.openDir = new System.Windows.Forms.Button();
            this.downloadProgressBar = new System.Windows.Forms.ProgressBar();
            this.fileNameLable = new System.Windows.Forms.Label();
            this.cancel = new System.Windows.Forms.Button();
            this.mirroedPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LanguageBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // mirroedPanel1
            // 
            this.mirroedPanel1.Controls.Add(this.downloadDest);
            this.mirroedPanel1.Controls.Add(this.downloadFile);
            this.mirroedPanel1.Controls.Add(this.urlLable);
            this.mirroedPanel1.Controls.Add(this.openDir);
            this.mirroedPanel1.Controls.Add(this.downloadProgressBar);
            this.mirroedPanel1.Controls.Add(this.fileNameLable);
            this.mirroedPanel1.Controls.Add(this.cancel);
            this.mirroedPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mirroedPanel1.Location = new System.Drawing.Point(0, 0);
            this.mirroedPanel1.Name = "mirroedPanel1";
            this.mirroedPanel1.Size = new System.Drawing.Size(358, 112);
            this.mirroedPanel1.TabIndex = 5;
            // 
            // downloadDest
            // 
            this.downloadDest.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.downloadDest.AutoEllipsis = true;
            this.downloadDest.AutoSize = true;
            this.downloadDest.Location = new System.Drawing.Point(87, 31);
            this.downloadDest.Name = "downloadDest";
            this.downloadDest.Size = new System.Drawing.Size(35, 13);
            this.downloadDest.TabIndex = 6;
            this.downloadDest.Text = "label2";
            // 
            // downloadFile
            // 
            this.downloadFile.AutoEllipsis = true;
            this.downloadFile.AutoSize = true;
            this.downloadFile.Location = new System.Drawing.Point(87, 9);
            this.downloadFile.Name = "downloadFile";
            this.downloadFile.Size = new System.Drawing.Size(35, 13);
            this.downloadFile.TabIndex = 5;
            this.downloadFile.Text = "label1";
            // 
            // urlLable
            // 
            this.urlLable.AutoEllipsis = true;
            this.urlLable.AutoSize = true;
            this.urlLable.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.LanguageBindingSource, "Downloading", true));
            this.urlLable.Location = new System.Drawing.Point(12, 9);
            this.urlLable.Name = "urlLable";
            this.urlLable.Size = new System.Drawing.Size(69, 13);
            this.urlLable.TabIndex = 0;
            this.urlLable.Text = "Downloading";
            // 
            // LanguageBindingSource
            // 
            this.LanguageBindingSource.DataSource = typeof(VelleRia.Model.Language);
            // 
            // openDir
            // 
            this.openDir.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.openDir.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.LanguageBindingSource, "Open_Dir", true));
            this.openDir.Enabled = false;
            this.openDir.Location = new System.Drawing.Point(182, 77);
            this.openDir.Name = "openDir";
            this.openDir.Size = new System.Drawing.Size(75, 23);
            this.openDir.TabIndex = 4;
            this.openDir.Text = "Open Dir";
            this.openDir.Click += new System.EventHandler(this.openDir_Click);
            // 
            // downloadProgressBar
            // 
            this.downloadProgressBar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.downloadProgressBar.Location = new System.Drawing.Point(13, 53);
            this.downloadProgressBar.Name = "downloadProgressBar";
            this.downloadProgressBar.Size = new System.Drawing.Size(333, 18);
            this.downloadProgressBar.TabIndex = 1;
            // 
            // fileNameLable
            // 
            this.fileNameLable.AutoEllipsis = true;
            this.fileNameLable.AutoSize = true;
            this.fileNameLable.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.LanguageBindingSource, "Destination", true));
            this.fileNameLable.Location = new System.Drawing.Point(12, 31);
            this.fileNameLable.Name = "fileNameLable";
            this.fileNameLable.Size = new System.Drawing.Size(63, 13);
            this.fileNameLable.TabIndex = 3;
            this.fileNameLable.Text = "Destination:";
            // 
            // cancel
            // 
            this.cancel.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.cancel.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.LanguageBindingSource, "Cancel", true));
            this.cancel.Location = new System.Drawing.Point(101, 77);
            this.cancel.Name = "cancel";
            this.cancel.Size = new System.Drawing.Size(75, 23);
            this.cancel.TabIndex = 2;
            this.cancel.Text = "Cancel";
            this.cancel.Click += new System.EventHandler(this.cancel_Click);
            // 
            // DownloadWin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(358, 112);
            this.Controls.Add(this.mirroedPanel1);
            this.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.LanguageBindingSource, "Downloading", true));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "DownloadWin";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Downloading";
            this.mirroedPanel1.ResumeLayout(false);
            this.mirroedPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LanguageBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label urlLable;
        private System.Windows.Forms.ProgressBar downloadProgressBar;
        private System.Windows.Forms.Button cancel;
        private System.Windows.Forms.Label fileNameLable;
        private System.Windows.Forms.Button openDir;
        private System.Windows.Forms.BindingSource LanguageBindingSource;
        private MirroedPanel mirroedPanel1;
        private System.Windows.Forms.Label downloadDest;
        private System.Windows.Forms.Label downloadFile;
    }
}
