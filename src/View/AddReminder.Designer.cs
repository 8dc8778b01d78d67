namespace VelleRia.View
{
    partial class AddReminder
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
            this.whatLabel = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.remDate = new System.Windows.Forms.DateTimePicker();
            this.remTime = new System.Windows.Forms.DateTimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.description = new System.Windows.Forms.TextBox();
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
            this.mirroedPanel1.Controls.Add(this.whatLabel);
            this.mirroedPanel1.Controls.Add(this.label2);
            this.mirroedPanel1.Controls.Add(this.remDate);
            this.mirroedPanel1.Controls.Add(this.remTime);
            this.mirroedPanel1.Controls.Add(this.label3);
            this.mirroedPanel1.Controls.Add(this.description);
            this.mirroedPanel1.Controls.Add(this.ok);
            this.mirroedPanel1.Controls.Add(this.cancel);
            this.mirroedPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mirroedPanel1.Name = "mirroedPanel1";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.LanguageBindingSource, "AddReminderTo", true));
            this.label1.Location = new System.Drawing.Point(12, 12);
            this.label1.Name = "label1";
            this.label1.Text = "Add Reminder To";
            // 
            // whatLabel
            // 
            this.whatLabel.AutoSize = true;
            this.whatLabel.Location = new System.Drawing.Point(120, 12);
            this.whatLabel.Name = "whatLabel";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.LanguageBindingSource, "At", true));
            this.label2.Location = new System.Drawing.Point(12, 42);
            this.label2.Name = "label2";
            this.label2.Text = "At";
            // 
            // remDate
            // 
            this.remDate.DataBindings.Add(new System.Windows.Forms.Binding("CustomFormat", this.LanguageBindingSource, "DateFormat", true));
            this.remDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.remDate.Location = new System.Drawing.Point(120, 38);
            this.remDate.Name = "remDate";
            this.remDate.Size = new System.Drawing.Size(110, 20);
            this.remDate.TabIndex = 0;
            // 
            // remTime
            // 
            this.remTime.DataBindings.Add(new System.Windows.Forms.Binding("CustomFormat", this.LanguageBindingSource, "TimeFormat", true));
            this.remTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.remTime.Location = new System.Drawing.Point(236, 38);
            this.remTime.Name = "remTime";
            this.remTime.ShowUpDown = true;
            this.remTime.Size = new System.Drawing.Size(90, 20);
            this.remTime.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.LanguageBindingSource, "Description", true));
            this.label3.Location = new System.Drawing.Point(12, 70);
            this.label3.Name = "label3";
            this.label3.Text = "Description";
            // 
            // description
            // 
            this.description.Location = new System.Drawing.Point(120, 66);
            this.description.Multiline = true;
            this.description.Name = "description";
            this.description.Size = new System.Drawing.Size(206, 50);
            this.description.TabIndex = 2;
            // 
            // ok
            // 
            this.ok.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.LanguageBindingSource, "OK", true));
            this.ok.Location = new System.Drawing.Point(170, 126);
            this.ok.Name = "ok";
            this.ok.Size = new System.Drawing.Size(75, 23);
            this.ok.TabIndex = 3;
            this.ok.Text = "OK";
            this.ok.Click += new System.EventHandler(this.ok_Click);
            // 
            // cancel
            // 
            this.cancel.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.LanguageBindingSource, "Cancel", true));
            this.cancel.Location = new System.Drawing.Point(251, 126);
            this.cancel.Name = "cancel";
            this.cancel.Size = new System.Drawing.Size(75, 23);
            this.cancel.TabIndex = 4;
            this.cancel.Text = "Cancel";
            this.cancel.Click += new System.EventHandler(this.cancel_Click);
            // 
            // LanguageBindingSource
            // 
            this.LanguageBindingSource.DataSource = typeof(VelleRia.Model.Language);
            // 
            // AddReminder
            // 
            this.AcceptButton = this.ok;
            this.CancelButton = this.cancel;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(340, 160);
            this.Controls.Add(this.mirroedPanel1);
            this.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.LanguageBindingSource, "Reminder", true));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AddReminder";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Reminder";
            this.mirroedPanel1.ResumeLayout(false);
            this.mirroedPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LanguageBindingSource)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private MirroedPanel mirroedPanel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label whatLabel;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker remDate;
        private System.Windows.Forms.DateTimePicker remTime;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox description;
        private System.Windows.Forms.Button ok;
        private System.Windows.Forms.Button cancel;
        private System.Windows.Forms.BindingSource LanguageBindingSource;
    }
}
