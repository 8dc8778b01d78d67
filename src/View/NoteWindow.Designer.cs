namespace VelleRia.View
{
    partial class NoteWindow
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.mirroedPanel1 = new VelleRia.View.MirroedPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.captionLabel = new System.Windows.Forms.Label();
            this.noteText = new System.Windows.Forms.TextBox();
            this.ok = new System.Windows.Forms.Button();
            this.cancel = new System.Windows.Forms.Button();
            this.LanguageBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.mirroedPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LanguageBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // mirroedPanel1
            // 
            this.mirroedPanel1.Controls.Add(this.label1);
            this.mirroedPanel1.Controls.Add(this.captionLabel);
            this.mirroedPanel1.Controls.Add(this.noteText);
            this.mirroedPanel1.Controls.Add(this.ok);
            this.mirroedPanel1.Controls.Add(this.cancel);
            this.mirroedPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mirroedPanel1.Location = new System.Drawing.Point(0, 0);
            this.mirroedPanel1.Name = "mirroedPanel1";
            this.mirroedPanel1.Size = new System.Drawing.Size(340, 210);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.LanguageBindingSource, "NoteWindowLabel", true));
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Text = "Notes for:";
            // 
            // captionLabel
            // 
            this.captionLabel.AutoSize = true;
            this.captionLabel.Location = new System.Drawing.Point(80, 9);
            this.captionLabel.Name = "captionLabel";
            // 
            // noteText
            // 
            this.noteText.AcceptsReturn = true;
            this.noteText.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.noteText.Location = new System.Drawing.Point(12, 30);
            this.noteText.Multiline = true;
            this.noteText.Name = "noteText";
            this.noteText.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.noteText.Size = new System.Drawing.Size(316, 140);
            this.noteText.TabIndex = 0;
            // 
            // ok
            // 
            this.ok.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ok.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.LanguageBindingSource, "OK", true));
            this.ok.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.ok.Location = new System.Drawing.Point(172, 178);
            this.ok.Name = "ok";
            this.ok.Size = new System.Drawing.Size(75, 23);
            this.ok.TabIndex = 1;
            this.ok.Text = "OK";
            // 
            // cancel
            // 
            this.cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cancel.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.LanguageBindingSource, "Cancel", true));
            this.cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancel.Location = new System.Drawing.Point(253, 178);
            this.cancel.Name = "cancel";
            this.cancel.Size = new System.Drawing.Size(75, 23);
            this.cancel.TabIndex = 2;
            this.cancel.Text = "Cancel";
            // 
            // LanguageBindingSource
            // 
            this.LanguageBindingSource.DataSource = typeof(VelleRia.Model.Language);
            // 
            // NoteWindow
            // 
            this.AcceptButton = this.ok;
            this.CancelButton = this.cancel;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(340, 210);
            this.Controls.Add(this.mirroedPanel1);
            this.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.LanguageBindingSource, "NoteWindowCaption", true));
            this.MinimizeBox = false;
            this.Name = "NoteWindow";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Enter your notes...";
            this.mirroedPanel1.ResumeLayout(false);
            this.mirroedPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LanguageBindingSource)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private MirroedPanel mirroedPanel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label captionLabel;
        private System.Windows.Forms.TextBox noteText;
        private System.Windows.Forms.Button ok;
        private System.Windows.Forms.Button cancel;
        private System.Windows.Forms.BindingSource LanguageBindingSource;
    }
}
