namespace VelleRia.View
{
    partial class ExamDsp
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExamDsp));
            this.ExamBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.LanguageBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.reminder = new System.Windows.Forms.PictureBox();
            this.panel1 = new MirroedPanel();
            this.durationTimePicker = new System.Windows.Forms.DateTimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.examTime = new System.Windows.Forms.DateTimePicker();
            this.examDate = new System.Windows.Forms.DateTimePicker();
            this.examName = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.examGrade = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.ExamBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LanguageBindingSource)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.reminder)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.examGrade)).BeginInit();
            this.SuspendLayout();
            // 
            // ExamBindingSource
            // 
            this.ExamBindingSource.DataSource = typeof(VelleRia.Model.Exam);
            // 
            // LanguageBindingSource
            // 
            this.LanguageBindingSource.DataSource = typeof(VelleRia.Model.Language);
            // 
            // groupBox1
            // 
            this.groupBox1.AutoSize = true;
            this.groupBox1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.reminder);
            this.groupBox1.Controls.Add(this.panel1);
            this.groupBox1.Location = new System.Drawing.Point(2, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(272, 97);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "groupBox1";
            // 
            // reminder
            // 
            this.reminder.Image = ((System.Drawing.Image)(resources.GetObject("reminder.Image")));
            this.reminder.Location = new System.Drawing.Point(250, 0);
            this.reminder.Name = "reminder";
            this.reminder.Size = new System.Drawing.Size(16, 16);
            this.reminder.TabIndex = 2;
            this.reminder.TabStop = false;
            this.reminder.DoubleClick += new System.EventHandler(this.reminder_DoubleClick);
            // 
            // panel1
            // 
            this.panel1.AutoSize = true;
            this.panel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panel1.Controls.Add(this.durationTimePicker);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.examTime);
            this.panel1.Controls.Add(this.examDate);
            this.panel1.Controls.Add(this.examName);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.examGrade);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 16);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(266, 78);
            this.panel1.TabIndex = 1;
            this.panel1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel1_MouseDown);
            // 
            // durationTimePicker
            // 
            this.durationTimePicker.CustomFormat = "HH:mm";
            this.durationTimePicker.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ExamBindingSource, "Duration", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.durationTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.durationTimePicker.Location = new System.Drawing.Point(73, 55);
            this.durationTimePicker.Name = "durationTimePicker";
            this.durationTimePicker.ShowUpDown = true;
            this.durationTimePicker.Size = new System.Drawing.Size(72, 20);
            this.durationTimePicker.TabIndex = 14;
            this.durationTimePicker.Value = new System.DateTime(2005, 11, 16, 3, 0, 0, 0);
            this.durationTimePicker.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel1_MouseDown);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.LanguageBindingSource, "Duration", true));
            this.label3.Location = new System.Drawing.Point(4, 59);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(47, 13);
            this.label3.TabIndex = 13;
            this.label3.Text = "Duration";
            this.label3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel1_MouseDown);
            this.label3.SizeChanged += new System.EventHandler(this.label2_SizeChanged);
            // 
            // examTime
            // 
            this.examTime.CustomFormat = "HH:mm:ss";
            this.examTime.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ExamBindingSource, "Date", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.examTime.DataBindings.Add(new System.Windows.Forms.Binding("CustomFormat", this.LanguageBindingSource, "TimeFormat", true));
            this.examTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.examTime.Location = new System.Drawing.Point(170, 29);
            this.examTime.Name = "examTime";
            this.examTime.ShowUpDown = true;
            this.examTime.Size = new System.Drawing.Size(93, 20);
            this.examTime.TabIndex = 12;
            this.examTime.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel1_MouseDown);
            // 
            // examDate
            // 
            this.examDate.CustomFormat = "dd/mm/yyyy";
            this.examDate.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ExamBindingSource, "Date", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.examDate.DataBindings.Add(new System.Windows.Forms.Binding("CustomFormat", this.LanguageBindingSource, "DateFormat", true));
            this.examDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.examDate.Location = new System.Drawing.Point(73, 29);
            this.examDate.Name = "examDate";
            this.examDate.Size = new System.Drawing.Size(92, 20);
            this.examDate.TabIndex = 11;
            this.examDate.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel1_MouseDown);
            // 
            // examName
            // 
            this.examName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.ExamBindingSource, "Name", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.examName.Location = new System.Drawing.Point(73, 3);
            this.examName.Name = "examName";
            this.examName.Size = new System.Drawing.Size(190, 20);
            this.examName.TabIndex = 10;
            this.examName.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel1_MouseDown);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.LanguageBindingSource, "ExamName", true));
            this.label2.Location = new System.Drawing.Point(4, 7);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(67, 13);
            this.label2.TabIndex = 9;
            this.label2.Text = "Exam Name:";
            this.label2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel1_MouseDown);
            this.label2.SizeChanged += new System.EventHandler(this.label2_SizeChanged);
            // 
            // examGrade
            // 
            this.examGrade.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ExamBindingSource, "Grade", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.examGrade.Location = new System.Drawing.Point(215, 55);
            this.examGrade.Name = "examGrade";
            this.examGrade.Size = new System.Drawing.Size(48, 20);
            this.examGrade.TabIndex = 7;
            this.examGrade.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.examGrade.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel1_MouseDown);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.LanguageBindingSource, "Date", true));
            this.label1.Location = new System.Drawing.Point(4, 33);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(33, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Date:";
            this.label1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel1_MouseDown);
            this.label1.SizeChanged += new System.EventHandler(this.label2_SizeChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.LanguageBindingSource, "Grade", true));
            this.label6.Location = new System.Drawing.Point(170, 59);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(39, 13);
            this.label6.TabIndex = 8;
            this.label6.Text = "Grade:";
            this.label6.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel1_MouseDown);
            this.label6.SizeChanged += new System.EventHandler(this.label2_SizeChanged);
            // 
            // ExamDsp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.groupBox1);
            this.Name = "ExamDsp";
            this.Size = new System.Drawing.Size(277, 103);
            ((System.ComponentModel.ISupportInitialize)(this.ExamBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LanguageBindingSource)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.reminder)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.examGrade)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.BindingSource ExamBindingSource;
        private System.Windows.Forms.BindingSource LanguageBindingSource;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.PictureBox reminder;
        private MirroedPanel panel1;
        private System.Windows.Forms.DateTimePicker durationTimePicker;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DateTimePicker examTime;
        private System.Windows.Forms.DateTimePicker examDate;
        private System.Windows.Forms.TextBox examName;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown examGrade;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label6;
    }
}
