using System.Windows.Forms;
using System.Drawing;

namespace VelleRia.View
{
    partial class HwDsp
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HwDsp));
            this.label1 = new System.Windows.Forms.Label();
            this.courseName = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.dueDate = new System.Windows.Forms.DateTimePicker();
            this.dueTime = new System.Windows.Forms.DateTimePicker();
            this.hwProgress = new System.Windows.Forms.ProgressBar();
            this.label4 = new System.Windows.Forms.Label();
            this.qNum = new System.Windows.Forms.NumericUpDown();
            this.label5 = new System.Windows.Forms.Label();
            this.qDone = new System.Windows.Forms.NumericUpDown();
            this.taName = new System.Windows.Forms.LinkLabel();
            this.label6 = new System.Windows.Forms.Label();
            this.moreCBox = new System.Windows.Forms.CheckBox();
            this.partnersG = new System.Windows.Forms.GroupBox();
            this.submittedCBox = new System.Windows.Forms.CheckBox();
            this.AssNum = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.assText = new System.Windows.Forms.Label();
            this.hwNote = new System.Windows.Forms.PictureBox();
            this.reminder = new System.Windows.Forms.PictureBox();
            this.notePreview = new System.Windows.Forms.Label();
            this.LanguageBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.HwDataBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.panel2 = new MirroedPanel();
            this.partnersCBox = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.panel1 = new MirroedPanel();
            this.icqNum = new System.Windows.Forms.LinkLabel();
            this.StudentBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.label12 = new System.Windows.Forms.Label();
            this.skypeAlias = new System.Windows.Forms.LinkLabel();
            this.label11 = new System.Windows.Forms.Label();
            this.msnMail = new System.Windows.Forms.LinkLabel();
            this.label10 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.pPhone = new System.Windows.Forms.Label();
            this.pCellPhone = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.pEmail = new System.Windows.Forms.LinkLabel();
            ((System.ComponentModel.ISupportInitialize)(this.qNum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.qDone)).BeginInit();
            this.partnersG.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.hwNote)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reminder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LanguageBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HwDataBindingSource)).BeginInit();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.StudentBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.LanguageBindingSource, "AssgnNum", true));
            this.label1.ForeColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(3, 4);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(86, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Assignment Num";
            this.label1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.hwDsp_MouseDown);
            this.label1.TextChanged += new System.EventHandler(this.assText_TextChanged);
            // 
            // courseName
            // 
            this.courseName.AutoSize = true;
            this.courseName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.HwDataBindingSource, "CourseName", true));
            this.courseName.ForeColor = System.Drawing.Color.Transparent;
            this.courseName.Location = new System.Drawing.Point(124, 4);
            this.courseName.MaximumSize = new System.Drawing.Size(280, 13);
            this.courseName.Name = "courseName";
            this.courseName.Size = new System.Drawing.Size(132, 13);
            this.courseName.TabIndex = 1;
            this.courseName.Text = "234120 Operating Systens";
            this.courseName.MouseDown += new System.Windows.Forms.MouseEventHandler(this.hwDsp_MouseDown);
            this.courseName.TextChanged += new System.EventHandler(this.assText_TextChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.LanguageBindingSource, "DueDate", true));
            this.label3.Location = new System.Drawing.Point(3, 26);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(56, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "Due Date:";
            this.label3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.hwDsp_MouseDown);
            this.label3.SizeChanged += new System.EventHandler(this.label3_SizeChanged);
            // 
            // dueDate
            // 
            this.dueDate.CustomFormat = "dd/mm/yyyy";
            this.dueDate.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.HwDataBindingSource, "SubmissionDate", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.dueDate.DataBindings.Add(new System.Windows.Forms.Binding("CustomFormat", this.LanguageBindingSource, "DateFormat", true));
            this.dueDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dueDate.Location = new System.Drawing.Point(61, 22);
            this.dueDate.Name = "dueDate";
            this.dueDate.Size = new System.Drawing.Size(91, 20);
            this.dueDate.TabIndex = 4;
            this.dueDate.MouseDown += new System.Windows.Forms.MouseEventHandler(this.hwDsp_MouseDown);
            this.dueDate.ValueChanged += new System.EventHandler(this.dueDate_ValueChanged);
            // 
            // dueTime
            // 
            this.dueTime.CustomFormat = "HH:mm:ss";
            this.dueTime.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.HwDataBindingSource, "SubmissionDate", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "T"));
            this.dueTime.DataBindings.Add(new System.Windows.Forms.Binding("CustomFormat", this.LanguageBindingSource, "TimeFormat", true));
            this.dueTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dueTime.Location = new System.Drawing.Point(158, 22);
            this.dueTime.Name = "dueTime";
            this.dueTime.ShowUpDown = true;
            this.dueTime.Size = new System.Drawing.Size(85, 20);
            this.dueTime.TabIndex = 5;
            this.dueTime.MouseDown += new System.Windows.Forms.MouseEventHandler(this.hwDsp_MouseDown);
            this.dueTime.ValueChanged += new System.EventHandler(this.dueDate_ValueChanged);
            // 
            // hwProgress
            // 
            this.hwProgress.Location = new System.Drawing.Point(97, 95);
            this.hwProgress.Name = "hwProgress";
            this.hwProgress.Size = new System.Drawing.Size(193, 10);
            this.hwProgress.TabIndex = 6;
            this.hwProgress.MouseDown += new System.Windows.Forms.MouseEventHandler(this.hwDsp_MouseDown);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.LanguageBindingSource, "Question_Number", true));
            this.label4.Location = new System.Drawing.Point(3, 70);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(92, 13);
            this.label4.TabIndex = 8;
            this.label4.Text = "Question Number:";
            this.label4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.hwDsp_MouseDown);
            this.label4.SizeChanged += new System.EventHandler(this.label3_SizeChanged);
            // 
            // qNum
            // 
            this.qNum.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.HwDataBindingSource, "QuestionNum", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.qNum.Location = new System.Drawing.Point(97, 66);
            this.qNum.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.qNum.Name = "qNum";
            this.qNum.Size = new System.Drawing.Size(42, 20);
            this.qNum.TabIndex = 9;
            this.qNum.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.qNum.MouseDown += new System.Windows.Forms.MouseEventHandler(this.hwDsp_MouseDown);
            this.qNum.ValueChanged += new System.EventHandler(this.qNum_ValueChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.LanguageBindingSource, "Questions_Done", true));
            this.label5.Location = new System.Drawing.Point(156, 70);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(86, 13);
            this.label5.TabIndex = 10;
            this.label5.Text = "Questions Done:";
            this.label5.MouseDown += new System.Windows.Forms.MouseEventHandler(this.hwDsp_MouseDown);
            this.label5.SizeChanged += new System.EventHandler(this.label3_SizeChanged);
            // 
            // qDone
            // 
            this.qDone.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.HwDataBindingSource, "SolvedQuestionNum", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.qDone.Location = new System.Drawing.Point(245, 66);
            this.qDone.Name = "qDone";
            this.qDone.Size = new System.Drawing.Size(45, 20);
            this.qDone.TabIndex = 11;
            this.qDone.MouseDown += new System.Windows.Forms.MouseEventHandler(this.hwDsp_MouseDown);
            this.qDone.ValueChanged += new System.EventHandler(this.qDone_ValueChanged);
            // 
            // taName
            // 
            this.taName.AutoSize = true;
            this.taName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.HwDataBindingSource, "TaInCharge", true));
            this.taName.LinkArea = new System.Windows.Forms.LinkArea(0, 1000);
            this.taName.Location = new System.Drawing.Point(76, 48);
            this.taName.Name = "taName";
            this.taName.Size = new System.Drawing.Size(26, 17);
            this.taName.TabIndex = 15;
            this.taName.TabStop = true;
            this.taName.Text = "BLA";
            this.taName.UseCompatibleTextRendering = true;
            this.taName.MouseDown += new System.Windows.Forms.MouseEventHandler(this.hwDsp_MouseDown);
            this.taName.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.taName_LinkClicked);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.LanguageBindingSource, "TA_In_Charge", true));
            this.label6.Location = new System.Drawing.Point(3, 49);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(71, 13);
            this.label6.TabIndex = 14;
            this.label6.Text = "TA in charge:";
            this.label6.MouseDown += new System.Windows.Forms.MouseEventHandler(this.hwDsp_MouseDown);
            this.label6.SizeChanged += new System.EventHandler(this.label3_SizeChanged);
            // 
            // moreCBox
            // 
            this.moreCBox.Appearance = System.Windows.Forms.Appearance.Button;
            this.moreCBox.AutoSize = true;
            this.moreCBox.BackColor = System.Drawing.Color.Transparent;
            this.moreCBox.Checked = true;
            this.moreCBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.moreCBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.LanguageBindingSource, "More", true));
            this.moreCBox.Location = new System.Drawing.Point(245, 21);
            this.moreCBox.Name = "moreCBox";
            this.moreCBox.Size = new System.Drawing.Size(50, 23);
            this.moreCBox.TabIndex = 17;
            this.moreCBox.Text = "More...";
            this.moreCBox.UseVisualStyleBackColor = false;
            this.moreCBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.hwDsp_MouseDown);
            this.moreCBox.CheckedChanged += new System.EventHandler(this.moreCBox_CheckedChanged);
            this.moreCBox.SizeChanged += new System.EventHandler(this.label3_SizeChanged);
            // 
            // partnersG
            // 
            this.partnersG.BackColor = System.Drawing.Color.Transparent;
            this.partnersG.Controls.Add(this.panel2);
            this.partnersG.Controls.Add(this.panel1);
            this.partnersG.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.LanguageBindingSource, "Partners", true));
            this.partnersG.Location = new System.Drawing.Point(304, 4);
            this.partnersG.Name = "partnersG";
            this.partnersG.Size = new System.Drawing.Size(231, 103);
            this.partnersG.TabIndex = 18;
            this.partnersG.TabStop = false;
            this.partnersG.Text = "Partners";
            // 
            // submittedCBox
            // 
            this.submittedCBox.AutoSize = true;
            this.submittedCBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.HwDataBindingSource, "Submitted", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.submittedCBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.LanguageBindingSource, "Submitted_HwDsp", true));
            this.submittedCBox.Location = new System.Drawing.Point(8, 92);
            this.submittedCBox.Name = "submittedCBox";
            this.submittedCBox.Size = new System.Drawing.Size(73, 17);
            this.submittedCBox.TabIndex = 19;
            this.submittedCBox.Text = "Submitted";
            this.submittedCBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.hwDsp_MouseDown);
            this.submittedCBox.CheckedChanged += new System.EventHandler(this.submittedCBox_CheckedChanged);
            this.submittedCBox.SizeChanged += new System.EventHandler(this.label3_SizeChanged);
            // 
            // AssNum
            // 
            this.AssNum.AutoSize = true;
            this.AssNum.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.HwDataBindingSource, "AssignmentNum", true));
            this.AssNum.ForeColor = System.Drawing.Color.Transparent;
            this.AssNum.Location = new System.Drawing.Point(91, 4);
            this.AssNum.Name = "AssNum";
            this.AssNum.Size = new System.Drawing.Size(13, 13);
            this.AssNum.TabIndex = 20;
            this.AssNum.Text = "0";
            this.AssNum.MouseDown += new System.Windows.Forms.MouseEventHandler(this.hwDsp_MouseDown);
            this.AssNum.TextChanged += new System.EventHandler(this.assText_TextChanged);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.LanguageBindingSource, "In", true));
            this.label13.ForeColor = System.Drawing.Color.Transparent;
            this.label13.Location = new System.Drawing.Point(106, 4);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(16, 13);
            this.label13.TabIndex = 21;
            this.label13.Text = "In";
            this.label13.MouseDown += new System.Windows.Forms.MouseEventHandler(this.hwDsp_MouseDown);
            this.label13.TextChanged += new System.EventHandler(this.assText_TextChanged);
            // 
            // assText
            // 
            this.assText.AutoSize = true;
            this.assText.Location = new System.Drawing.Point(3, 4);
            this.assText.Name = "assText";
            this.assText.Size = new System.Drawing.Size(41, 13);
            this.assText.TabIndex = 23;
            this.assText.Text = "label14";
            this.assText.MouseDown += new System.Windows.Forms.MouseEventHandler(this.hwDsp_MouseDown);
            // 
            // hwNote
            // 
            this.hwNote.Image = global::VelleRia.Properties.Resources.nonote;
            this.hwNote.Location = new System.Drawing.Point(501, 0);
            this.hwNote.Name = "hwNote";
            this.hwNote.Size = new System.Drawing.Size(16, 16);
            this.hwNote.TabIndex = 24;
            this.hwNote.TabStop = false;
            this.hwNote.DoubleClick += new System.EventHandler(this.hwNote_DoubleClick);
            // 
            // reminder
            // 
            this.reminder.Image = ((System.Drawing.Image)(resources.GetObject("reminder.Image")));
            this.reminder.Location = new System.Drawing.Point(523, 0);
            this.reminder.Name = "reminder";
            this.reminder.Size = new System.Drawing.Size(16, 16);
            this.reminder.TabIndex = 22;
            this.reminder.TabStop = false;
            this.reminder.DoubleClick += new System.EventHandler(this.reminder_DoubleClick);
            // 
            // notePreview
            // 
            this.notePreview.AutoSize = true;
            this.notePreview.Location = new System.Drawing.Point(301, 3);
            this.notePreview.MaximumSize = new System.Drawing.Size(195, 35);
            this.notePreview.MinimumSize = new System.Drawing.Size(195, 35);
            this.notePreview.Name = "notePreview";
            this.notePreview.Size = new System.Drawing.Size(195, 35);
            this.notePreview.TabIndex = 26;
            this.notePreview.MouseDown += new System.Windows.Forms.MouseEventHandler(this.hwDsp_MouseDown);
            // 
            // LanguageBindingSource
            // 
            this.LanguageBindingSource.DataSource = typeof(VelleRia.Model.Language);
            // 
            // HwDataBindingSource
            // 
            this.HwDataBindingSource.DataSource = typeof(VelleRia.Model.HwData);
            // 
            // panel2
            // 
            this.panel2.AutoSize = true;
            this.panel2.Controls.Add(this.partnersCBox);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Location = new System.Drawing.Point(6, 13);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(222, 27);
            this.panel2.TabIndex = 11;
            this.panel2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.hwDsp_MouseDown);
            // 
            // partnersCBox
            // 
            this.partnersCBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.partnersCBox.FormattingEnabled = true;
            this.partnersCBox.Location = new System.Drawing.Point(46, 3);
            this.partnersCBox.Name = "partnersCBox";
            this.partnersCBox.Size = new System.Drawing.Size(173, 21);
            this.partnersCBox.TabIndex = 0;
            this.partnersCBox.SelectedIndexChanged += new System.EventHandler(this.partnersCBox_SelectedIndexChanged);
            this.partnersCBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.hwDsp_MouseDown);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.LanguageBindingSource, "Partner", true));
            this.label2.Location = new System.Drawing.Point(3, 6);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(44, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Partner:";
            this.label2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.hwDsp_MouseDown);
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.Controls.Add(this.icqNum);
            this.panel1.Controls.Add(this.label12);
            this.panel1.Controls.Add(this.skypeAlias);
            this.panel1.Controls.Add(this.label11);
            this.panel1.Controls.Add(this.msnMail);
            this.panel1.Controls.Add(this.label10);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.pPhone);
            this.panel1.Controls.Add(this.pCellPhone);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.label9);
            this.panel1.Controls.Add(this.pEmail);
            this.panel1.Location = new System.Drawing.Point(6, 41);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(219, 59);
            this.panel1.TabIndex = 10;
            this.panel1.MouseLeave += new System.EventHandler(this.panel1_MouseLeave);
            this.panel1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.hwDsp_MouseDown);
            this.panel1.MouseEnter += new System.EventHandler(this.panel1_MouseEnter);
            // 
            // icqNum
            // 
            this.icqNum.AutoSize = true;
            this.icqNum.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.StudentBindingSource, "IcqNum", true));
            this.icqNum.Location = new System.Drawing.Point(34, 102);
            this.icqNum.Name = "icqNum";
            this.icqNum.Size = new System.Drawing.Size(27, 13);
            this.icqNum.TabIndex = 15;
            this.icqNum.TabStop = true;
            this.icqNum.Text = "N/A";
            this.icqNum.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.medium_LinkClicked);
            // 
            // StudentBindingSource
            // 
            this.StudentBindingSource.DataSource = typeof(VelleRia.Model.Student);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.LanguageBindingSource, "ICQ", true));
            this.label12.Location = new System.Drawing.Point(4, 102);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(28, 13);
            this.label12.TabIndex = 14;
            this.label12.Text = "ICQ:";
            this.label12.MouseDown += new System.Windows.Forms.MouseEventHandler(this.hwDsp_MouseDown);
            // 
            // skypeAlias
            // 
            this.skypeAlias.AutoSize = true;
            this.skypeAlias.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.StudentBindingSource, "SkypeAlias", true));
            this.skypeAlias.Location = new System.Drawing.Point(46, 83);
            this.skypeAlias.Name = "skypeAlias";
            this.skypeAlias.Size = new System.Drawing.Size(27, 13);
            this.skypeAlias.TabIndex = 13;
            this.skypeAlias.TabStop = true;
            this.skypeAlias.Text = "N/A";
            this.skypeAlias.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.medium_LinkClicked);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.LanguageBindingSource, "Skype", true));
            this.label11.Location = new System.Drawing.Point(4, 83);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(40, 13);
            this.label11.TabIndex = 12;
            this.label11.Text = "Skype:";
            this.label11.MouseDown += new System.Windows.Forms.MouseEventHandler(this.hwDsp_MouseDown);
            // 
            // msnMail
            // 
            this.msnMail.AutoSize = true;
            this.msnMail.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.StudentBindingSource, "MsnMail", true));
            this.msnMail.Location = new System.Drawing.Point(57, 64);
            this.msnMail.Name = "msnMail";
            this.msnMail.Size = new System.Drawing.Size(27, 13);
            this.msnMail.TabIndex = 11;
            this.msnMail.TabStop = true;
            this.msnMail.Text = "N/A";
            this.msnMail.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.medium_LinkClicked);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.LanguageBindingSource, "MSN_Mail", true));
            this.label10.Location = new System.Drawing.Point(3, 64);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(52, 13);
            this.label10.TabIndex = 10;
            this.label10.Text = "Msn Mail:";
            this.label10.MouseDown += new System.Windows.Forms.MouseEventHandler(this.hwDsp_MouseDown);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.LanguageBindingSource, "Cell_Phone", true));
            this.label8.Location = new System.Drawing.Point(3, 3);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(60, 13);
            this.label8.TabIndex = 4;
            this.label8.Text = "Cell phone:";
            this.label8.MouseDown += new System.Windows.Forms.MouseEventHandler(this.hwDsp_MouseDown);
            // 
            // pPhone
            // 
            this.pPhone.AutoSize = true;
            this.pPhone.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.StudentBindingSource, "Phone", true));
            this.pPhone.Location = new System.Drawing.Point(44, 23);
            this.pPhone.Name = "pPhone";
            this.pPhone.Size = new System.Drawing.Size(27, 13);
            this.pPhone.TabIndex = 9;
            this.pPhone.Text = "N/A";
            this.pPhone.MouseDown += new System.Windows.Forms.MouseEventHandler(this.hwDsp_MouseDown);
            // 
            // pCellPhone
            // 
            this.pCellPhone.AutoSize = true;
            this.pCellPhone.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.StudentBindingSource, "CellPhone", true));
            this.pCellPhone.Location = new System.Drawing.Point(65, 4);
            this.pCellPhone.Name = "pCellPhone";
            this.pCellPhone.Size = new System.Drawing.Size(27, 13);
            this.pCellPhone.TabIndex = 5;
            this.pCellPhone.Text = "N/A";
            this.pCellPhone.MouseDown += new System.Windows.Forms.MouseEventHandler(this.hwDsp_MouseDown);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.LanguageBindingSource, "Phone", true));
            this.label7.Location = new System.Drawing.Point(3, 23);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(41, 13);
            this.label7.TabIndex = 8;
            this.label7.Text = "Phone:";
            this.label7.MouseDown += new System.Windows.Forms.MouseEventHandler(this.hwDsp_MouseDown);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.LanguageBindingSource, "EMail", true));
            this.label9.Location = new System.Drawing.Point(3, 44);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(39, 13);
            this.label9.TabIndex = 6;
            this.label9.Text = "E-Mail:";
            this.label9.MouseDown += new System.Windows.Forms.MouseEventHandler(this.hwDsp_MouseDown);
            // 
            // pEmail
            // 
            this.pEmail.AutoSize = true;
            this.pEmail.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.StudentBindingSource, "Email", true));
            this.pEmail.Location = new System.Drawing.Point(44, 44);
            this.pEmail.Name = "pEmail";
            this.pEmail.Size = new System.Drawing.Size(27, 13);
            this.pEmail.TabIndex = 7;
            this.pEmail.TabStop = true;
            this.pEmail.Text = "N/A";
            this.pEmail.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.pEmail_LinkClicked);
            // 
            // HwDsp
            // 
            this.AllowDrop = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.reminder);
            this.Controls.Add(this.hwNote);
            this.Controls.Add(this.assText);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.AssNum);
            this.Controls.Add(this.submittedCBox);
            this.Controls.Add(this.partnersG);
            this.Controls.Add(this.moreCBox);
            this.Controls.Add(this.taName);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.qDone);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.qNum);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.hwProgress);
            this.Controls.Add(this.dueTime);
            this.Controls.Add(this.dueDate);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.courseName);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.notePreview);
            this.Name = "HwDsp";
            this.Size = new System.Drawing.Size(539, 112);
            this.DragOver += new System.Windows.Forms.DragEventHandler(this.HwDsp_DragOver);
            this.DragDrop += new System.Windows.Forms.DragEventHandler(this.HwDsp_DragDrop);
            this.DragEnter += new System.Windows.Forms.DragEventHandler(this.HwDsp_DragOver);
            ((System.ComponentModel.ISupportInitialize)(this.qNum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.qDone)).EndInit();
            this.partnersG.ResumeLayout(false);
            this.partnersG.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.hwNote)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reminder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LanguageBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HwDataBindingSource)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.StudentBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Label label1;
        private Label courseName;
        private Label label3;
        private DateTimePicker dueDate;
        private DateTimePicker dueTime;
        private ProgressBar hwProgress;
        private Label label4;
        private NumericUpDown qNum;
        private Label label5;
        private NumericUpDown qDone;
        private LinkLabel taName;
        private Label label6;
        private CheckBox moreCBox;
        private GroupBox partnersG;
        private CheckBox submittedCBox;
        private Label AssNum;
        private Label label13;
        private PictureBox reminder;
        private BindingSource LanguageBindingSource;
        private BindingSource HwDataBindingSource;
        private MirroedPanel panel2;
        private ComboBox partnersCBox;
        private Label label2;
        private MirroedPanel panel1;
        private LinkLabel icqNum;
        private BindingSource StudentBindingSource;
        private Label label12;
        private LinkLabel skypeAlias;
        private Label label11;
        private LinkLabel msnMail;
        private Label label10;
        private Label label8;
        private Label pPhone;
        private Label pCellPhone;
        private Label label7;
        private Label label9;
        private LinkLabel pEmail;
        private Label assText;
        private PictureBox hwNote;
        private Label notePreview;
    }
}
