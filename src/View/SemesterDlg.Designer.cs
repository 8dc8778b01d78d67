namespace VelleRia.View
{
    partial class SemesterDlg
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
            this.mirroedPanel1 = new MirroedPanel();
            this.semName = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.LanguageBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.cancel = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.okButton = new System.Windows.Forms.Button();
            this.semDir = new System.Windows.Forms.Label();
            this.yearUpDown = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.mirroedPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LanguageBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.yearUpDown)).BeginInit();
            this.SuspendLayout();
            // 
            // mirroedPanel1
            // 
            this.mirroedPanel1.Controls.Add(this.semName);
            this.mirroedPanel1.Controls.Add(this.label2);
            this.mirroedPanel1.Controls.Add(this.cancel);
            this.mirroedPanel1.Controls.Add(this.label1);
            this.mirroedPanel1.Controls.Add(this.okButton);
            this.mirroedPanel1.Controls.Add(this.semDir);
            this.mirroedPanel1.Controls.Add(this.yearUpDown);
            this.mirroedPanel1.Controls.Add(this.label3);
            this.mirroedPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mirroedPanel1.Location = new System.Drawing.Point(0, 0);
            this.mirroedPanel1.Name = "mirroedPanel1";
            this.mirroedPanel1.Size = new System.Drawing.Size(366, 122);
            this.mirroedPanel1.TabIndex = 10;
            // 
            // semName
            // 
            this.semName.Location = new System.Drawing.Point(104, 31);
            this.semName.Name = "semName";
            this.semName.Size = new System.Drawing.Size(143, 20);
            this.semName.TabIndex = 10;
            this.semName.TextChanged += new System.EventHandler(this.semesterName_ValueChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.LanguageBindingSource, "AddOrUpdateSem", true));
            this.label2.Location = new System.Drawing.Point(13, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(157, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "Add or Update a semester data:";
            // 
            // LanguageBindingSource
            // 
            this.LanguageBindingSource.DataSource = typeof(VelleRia.Model.Language);
            // 
            // cancel
            // 
            this.cancel.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.LanguageBindingSource, "Cancel", true));
            this.cancel.Location = new System.Drawing.Point(199, 87);
            this.cancel.Name = "cancel";
            this.cancel.Size = new System.Drawing.Size(75, 23);
            this.cancel.TabIndex = 9;
            this.cancel.Text = "Cancel";
            this.cancel.Click += new System.EventHandler(this.cancel_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.LanguageBindingSource, "SemName", true));
            this.label1.Location = new System.Drawing.Point(13, 35);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(85, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Semester Name:";
            // 
            // okButton
            // 
            this.okButton.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.LanguageBindingSource, "OK", true));
            this.okButton.Location = new System.Drawing.Point(280, 87);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(74, 23);
            this.okButton.TabIndex = 8;
            this.okButton.Text = "OK";
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // semDir
            // 
            this.semDir.AutoSize = true;
            this.semDir.Location = new System.Drawing.Point(115, 61);
            this.semDir.Name = "semDir";
            this.semDir.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.semDir.Size = new System.Drawing.Size(34, 13);
            this.semDir.TabIndex = 5;
            this.semDir.Text = "gddfg";
            // 
            // yearUpDown
            // 
            this.yearUpDown.Location = new System.Drawing.Point(253, 31);
            this.yearUpDown.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.yearUpDown.Minimum = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            this.yearUpDown.Name = "yearUpDown";
            this.yearUpDown.Size = new System.Drawing.Size(52, 20);
            this.yearUpDown.TabIndex = 2;
            this.yearUpDown.Value = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            this.yearUpDown.ValueChanged += new System.EventHandler(this.semesterName_ValueChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.LanguageBindingSource, "SemDir", true));
            this.label3.Location = new System.Drawing.Point(13, 61);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(97, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "Semester directory:";
            // 
            // SemesterDlg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(366, 122);
            this.Controls.Add(this.mirroedPanel1);
            this.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.LanguageBindingSource, "SemesterData", true));
            this.MaximizeBox = false;
            this.Name = "SemesterDlg";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Semester Data";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SemesterDlg_FormClosing);
            this.mirroedPanel1.ResumeLayout(false);
            this.mirroedPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LanguageBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.yearUpDown)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown yearUpDown;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label semDir;
        private System.Windows.Forms.Button okButton;
        private System.Windows.Forms.Button cancel;
        private System.Windows.Forms.BindingSource LanguageBindingSource;
        private MirroedPanel mirroedPanel1;
        private System.Windows.Forms.TextBox semName;
    }
}
