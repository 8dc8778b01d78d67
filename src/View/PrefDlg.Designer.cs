namespace VelleRia.View
{
    partial class PrefDlg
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PrefDlg));
            this.prefTabControl = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.mirroedPanel2 = new MirroedPanel();
            this.userICQ = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.LanguageBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.userSkype = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.userMsn = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.userCell = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.userPhone = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.userEmail = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.welcome = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.homeDirLable = new System.Windows.Forms.Label();
            this.userNameTextBox = new System.Windows.Forms.TextBox();
            this.browse = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.mirroedPanel1 = new MirroedPanel();
            this.saveLastSem = new System.Windows.Forms.CheckBox();
            this.colorPanel = new System.Windows.Forms.Panel();
            this.label13 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.autoSaveEveryMinutes = new System.Windows.Forms.NumericUpDown();
            this.label12 = new System.Windows.Forms.Label();
            this.addToOutlook = new System.Windows.Forms.CheckBox();
            this.loadOnStartUp = new System.Windows.Forms.CheckBox();
            this.hideInTray = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.langCBox = new System.Windows.Forms.ComboBox();
            this.tagsComboBox = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.checkUpdates = new System.Windows.Forms.CheckBox();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.label16 = new System.Windows.Forms.Label();
            this.mirroedPanel4 = new MirroedPanel();
            this.googleGroupBox = new System.Windows.Forms.GroupBox();
            this.mirroedPanel5 = new MirroedPanel();
            this.changeAddress = new System.Windows.Forms.CheckBox();
            this.calendarAddress = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.googlePass = new System.Windows.Forms.TextBox();
            this.googleUser = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.addToGoogleCalendar = new System.Windows.Forms.CheckBox();
            this.mirroedPanel3 = new MirroedPanel();
            this.cancel = new System.Windows.Forms.Button();
            this.update = new System.Windows.Forms.Button();
            this.prefTabControl.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.mirroedPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LanguageBindingSource)).BeginInit();
            this.tabPage2.SuspendLayout();
            this.mirroedPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.autoSaveEveryMinutes)).BeginInit();
            this.tabPage3.SuspendLayout();
            this.mirroedPanel4.SuspendLayout();
            this.googleGroupBox.SuspendLayout();
            this.mirroedPanel5.SuspendLayout();
            this.mirroedPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // prefTabControl
            // 
            this.prefTabControl.Controls.Add(this.tabPage1);
            this.prefTabControl.Controls.Add(this.tabPage2);
            this.prefTabControl.Controls.Add(this.tabPage3);
            this.prefTabControl.Location = new System.Drawing.Point(4, 3);
            this.prefTabControl.Name = "prefTabControl";
            this.prefTabControl.SelectedIndex = 0;
            this.prefTabControl.Size = new System.Drawing.Size(535, 261);
            this.prefTabControl.TabIndex = 2;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.Transparent;
            this.tabPage1.Controls.Add(this.mirroedPanel2);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(527, 235);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "User Data";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // mirroedPanel2
            // 
            this.mirroedPanel2.Controls.Add(this.userICQ);
            this.mirroedPanel2.Controls.Add(this.label10);
            this.mirroedPanel2.Controls.Add(this.userSkype);
            this.mirroedPanel2.Controls.Add(this.label9);
            this.mirroedPanel2.Controls.Add(this.userMsn);
            this.mirroedPanel2.Controls.Add(this.label8);
            this.mirroedPanel2.Controls.Add(this.userCell);
            this.mirroedPanel2.Controls.Add(this.label7);
            this.mirroedPanel2.Controls.Add(this.userPhone);
            this.mirroedPanel2.Controls.Add(this.label6);
            this.mirroedPanel2.Controls.Add(this.userEmail);
            this.mirroedPanel2.Controls.Add(this.label5);
            this.mirroedPanel2.Controls.Add(this.welcome);
            this.mirroedPanel2.Controls.Add(this.label1);
            this.mirroedPanel2.Controls.Add(this.homeDirLable);
            this.mirroedPanel2.Controls.Add(this.userNameTextBox);
            this.mirroedPanel2.Controls.Add(this.browse);
            this.mirroedPanel2.Controls.Add(this.label2);
            this.mirroedPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mirroedPanel2.Location = new System.Drawing.Point(3, 3);
            this.mirroedPanel2.Name = "mirroedPanel2";
            this.mirroedPanel2.Size = new System.Drawing.Size(521, 229);
            this.mirroedPanel2.TabIndex = 15;
            // 
            // userICQ
            // 
            this.userICQ.Location = new System.Drawing.Point(325, 147);
            this.userICQ.Name = "userICQ";
            this.userICQ.Size = new System.Drawing.Size(190, 20);
            this.userICQ.TabIndex = 26;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.LanguageBindingSource, "ICQ", true));
            this.label10.Location = new System.Drawing.Point(264, 151);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(28, 13);
            this.label10.TabIndex = 27;
            this.label10.Text = "ICQ:";
            this.label10.SizeChanged += new System.EventHandler(this.label8_SizeChanged);
            // 
            // LanguageBindingSource
            // 
            this.LanguageBindingSource.DataSource = typeof(VelleRia.Model.Language);
            // 
            // userSkype
            // 
            this.userSkype.Location = new System.Drawing.Point(325, 181);
            this.userSkype.Name = "userSkype";
            this.userSkype.Size = new System.Drawing.Size(190, 20);
            this.userSkype.TabIndex = 28;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.LanguageBindingSource, "Skype", true));
            this.label9.Location = new System.Drawing.Point(264, 185);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(40, 13);
            this.label9.TabIndex = 25;
            this.label9.Text = "Skype:";
            this.label9.SizeChanged += new System.EventHandler(this.label8_SizeChanged);
            // 
            // userMsn
            // 
            this.userMsn.Location = new System.Drawing.Point(325, 113);
            this.userMsn.Name = "userMsn";
            this.userMsn.Size = new System.Drawing.Size(190, 20);
            this.userMsn.TabIndex = 23;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.LanguageBindingSource, "MSN_Mail", true));
            this.label8.Location = new System.Drawing.Point(264, 117);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(52, 13);
            this.label8.TabIndex = 20;
            this.label8.Text = "Msn Mail:";
            this.label8.SizeChanged += new System.EventHandler(this.label8_SizeChanged);
            // 
            // userCell
            // 
            this.userCell.Location = new System.Drawing.Point(70, 181);
            this.userCell.Name = "userCell";
            this.userCell.Size = new System.Drawing.Size(190, 20);
            this.userCell.TabIndex = 19;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.LanguageBindingSource, "Cell_Phone", true));
            this.label7.Location = new System.Drawing.Point(5, 185);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(61, 13);
            this.label7.TabIndex = 18;
            this.label7.Text = "Cell Phone:";
            this.label7.SizeChanged += new System.EventHandler(this.label5_SizeChanged);
            // 
            // userPhone
            // 
            this.userPhone.Location = new System.Drawing.Point(70, 147);
            this.userPhone.Name = "userPhone";
            this.userPhone.Size = new System.Drawing.Size(190, 20);
            this.userPhone.TabIndex = 17;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.LanguageBindingSource, "Phone", true));
            this.label6.Location = new System.Drawing.Point(5, 151);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(41, 13);
            this.label6.TabIndex = 16;
            this.label6.Text = "Phone:";
            this.label6.SizeChanged += new System.EventHandler(this.label5_SizeChanged);
            // 
            // userEmail
            // 
            this.userEmail.Location = new System.Drawing.Point(70, 113);
            this.userEmail.Name = "userEmail";
            this.userEmail.Size = new System.Drawing.Size(190, 20);
            this.userEmail.TabIndex = 15;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.LanguageBindingSource, "EMail", true));
            this.label5.Location = new System.Drawing.Point(5, 117);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(39, 13);
            this.label5.TabIndex = 14;
            this.label5.Text = "E-Mail:";
            this.label5.SizeChanged += new System.EventHandler(this.label5_SizeChanged);
            // 
            // welcome
            // 
            this.welcome.AutoSize = true;
            this.welcome.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.LanguageBindingSource, "PleaseEnter", true));
            this.welcome.ForeColor = System.Drawing.Color.Red;
            this.welcome.Location = new System.Drawing.Point(5, 54);
            this.welcome.Name = "welcome";
            this.welcome.Size = new System.Drawing.Size(156, 13);
            this.welcome.TabIndex = 13;
            this.welcome.Text = "Please enter your details below:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.LanguageBindingSource, "UserName", true));
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(5, 81);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(63, 13);
            this.label1.TabIndex = 8;
            this.label1.Text = "User Name:";
            this.label1.SizeChanged += new System.EventHandler(this.label1_SizeChanged);
            // 
            // homeDirLable
            // 
            this.homeDirLable.AutoSize = true;
            this.homeDirLable.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.homeDirLable.Location = new System.Drawing.Point(95, 10);
            this.homeDirLable.Name = "homeDirLable";
            this.homeDirLable.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.homeDirLable.Size = new System.Drawing.Size(0, 13);
            this.homeDirLable.TabIndex = 12;
            this.homeDirLable.TextChanged += new System.EventHandler(this.homeDirLable_TextChanged);
            // 
            // userNameTextBox
            // 
            this.userNameTextBox.Location = new System.Drawing.Point(70, 77);
            this.userNameTextBox.Name = "userNameTextBox";
            this.userNameTextBox.Size = new System.Drawing.Size(188, 20);
            this.userNameTextBox.TabIndex = 9;
            this.userNameTextBox.TextChanged += new System.EventHandler(this.userNameTextBox_TextChanged);
            // 
            // browse
            // 
            this.browse.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.LanguageBindingSource, "Browse", true));
            this.browse.Location = new System.Drawing.Point(96, 31);
            this.browse.Name = "browse";
            this.browse.Size = new System.Drawing.Size(77, 20);
            this.browse.TabIndex = 11;
            this.browse.Text = "Browse";
            this.browse.Click += new System.EventHandler(this.browse_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.LanguageBindingSource, "SchoolDirectory", true));
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(5, 10);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(88, 13);
            this.label2.TabIndex = 10;
            this.label2.Text = "School Directory:";
            this.label2.SizeChanged += new System.EventHandler(this.label2_SizeChanged);
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.Color.Transparent;
            this.tabPage2.Controls.Add(this.mirroedPanel1);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(527, 235);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "General";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // mirroedPanel1
            // 
            this.mirroedPanel1.BackColor = System.Drawing.Color.Transparent;
            this.mirroedPanel1.Controls.Add(this.saveLastSem);
            this.mirroedPanel1.Controls.Add(this.colorPanel);
            this.mirroedPanel1.Controls.Add(this.label13);
            this.mirroedPanel1.Controls.Add(this.label11);
            this.mirroedPanel1.Controls.Add(this.autoSaveEveryMinutes);
            this.mirroedPanel1.Controls.Add(this.label12);
            this.mirroedPanel1.Controls.Add(this.addToOutlook);
            this.mirroedPanel1.Controls.Add(this.loadOnStartUp);
            this.mirroedPanel1.Controls.Add(this.hideInTray);
            this.mirroedPanel1.Controls.Add(this.label3);
            this.mirroedPanel1.Controls.Add(this.langCBox);
            this.mirroedPanel1.Controls.Add(this.tagsComboBox);
            this.mirroedPanel1.Controls.Add(this.label4);
            this.mirroedPanel1.Controls.Add(this.checkUpdates);
            this.mirroedPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mirroedPanel1.Location = new System.Drawing.Point(0, 0);
            this.mirroedPanel1.Name = "mirroedPanel1";
            this.mirroedPanel1.Size = new System.Drawing.Size(527, 235);
            this.mirroedPanel1.TabIndex = 5;
            // 
            // saveLastSem
            // 
            this.saveLastSem.AutoSize = true;
            this.saveLastSem.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.LanguageBindingSource, "StartWithLastSem", true));
            this.saveLastSem.Location = new System.Drawing.Point(3, 34);
            this.saveLastSem.Name = "saveLastSem";
            this.saveLastSem.Size = new System.Drawing.Size(172, 17);
            this.saveLastSem.TabIndex = 13;
            this.saveLastSem.Text = "Start with last chosen semester";
            this.saveLastSem.UseVisualStyleBackColor = true;
            // 
            // colorPanel
            // 
            this.colorPanel.BackColor = System.Drawing.Color.Yellow;
            this.colorPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.colorPanel.Location = new System.Drawing.Point(207, 206);
            this.colorPanel.Name = "colorPanel";
            this.colorPanel.Size = new System.Drawing.Size(40, 17);
            this.colorPanel.TabIndex = 12;
            this.colorPanel.DoubleClick += new System.EventHandler(this.colorPanel_DoubleClick);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.LanguageBindingSource, "NoteBackgroungColor", true));
            this.label13.Location = new System.Drawing.Point(3, 208);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(197, 13);
            this.label13.TabIndex = 11;
            this.label13.Text = "Background color of the notes text area:";
            this.label13.SizeChanged += new System.EventHandler(this.label13_SizeChanged);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.LanguageBindingSource, "AutoSaveEvery", true));
            this.label11.Location = new System.Drawing.Point(3, 186);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(84, 13);
            this.label11.TabIndex = 8;
            this.label11.Text = "Auto save every";
            this.label11.TextChanged += new System.EventHandler(this.label12_TextChanged);
            // 
            // autoSaveEveryMinutes
            // 
            this.autoSaveEveryMinutes.Location = new System.Drawing.Point(94, 182);
            this.autoSaveEveryMinutes.Maximum = new decimal(new int[] {
            120,
            0,
            0,
            0});
            this.autoSaveEveryMinutes.Name = "autoSaveEveryMinutes";
            this.autoSaveEveryMinutes.Size = new System.Drawing.Size(41, 20);
            this.autoSaveEveryMinutes.TabIndex = 9;
            this.autoSaveEveryMinutes.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.LanguageBindingSource, "Minutes", true));
            this.label12.Location = new System.Drawing.Point(143, 186);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(44, 13);
            this.label12.TabIndex = 10;
            this.label12.Text = "Minutes";
            this.label12.TextChanged += new System.EventHandler(this.label12_TextChanged);
            // 
            // addToOutlook
            // 
            this.addToOutlook.AutoSize = true;
            this.addToOutlook.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.LanguageBindingSource, "AddToOutlook", true));
            this.addToOutlook.Location = new System.Drawing.Point(3, 160);
            this.addToOutlook.Name = "addToOutlook";
            this.addToOutlook.Size = new System.Drawing.Size(211, 17);
            this.addToOutlook.TabIndex = 7;
            this.addToOutlook.Text = "Add Homeworks and Exams to Outlook";
            this.addToOutlook.UseVisualStyleBackColor = true;
            // 
            // loadOnStartUp
            // 
            this.loadOnStartUp.AutoSize = true;
            this.loadOnStartUp.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.LanguageBindingSource, "LoadStartUp", true));
            this.loadOnStartUp.Location = new System.Drawing.Point(3, 134);
            this.loadOnStartUp.Name = "loadOnStartUp";
            this.loadOnStartUp.Size = new System.Drawing.Size(244, 17);
            this.loadOnStartUp.TabIndex = 6;
            this.loadOnStartUp.Text = "Load VelleRia when my computer start up";
            this.loadOnStartUp.CheckedChanged += new System.EventHandler(this.loadOnStartUp_CheckedChanged);
            // 
            // hideInTray
            // 
            this.hideInTray.AutoSize = true;
            this.hideInTray.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.LanguageBindingSource, "HideInTray", true));
            this.hideInTray.Location = new System.Drawing.Point(3, 108);
            this.hideInTray.Name = "hideInTray";
            this.hideInTray.Size = new System.Drawing.Size(216, 17);
            this.hideInTray.TabIndex = 5;
            this.hideInTray.Text = "Hide in tray the program when clicking X";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.LanguageBindingSource, "StartInTab", true));
            this.label3.Location = new System.Drawing.Point(3, 12);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(61, 13);
            this.label3.TabIndex = 0;
            this.label3.Text = "Start in tab:";
            this.label3.SizeChanged += new System.EventHandler(this.label3_SizeChanged);
            // 
            // langCBox
            // 
            this.langCBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.langCBox.FormattingEnabled = true;
            this.langCBox.Location = new System.Drawing.Point(66, 82);
            this.langCBox.Name = "langCBox";
            this.langCBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.langCBox.Size = new System.Drawing.Size(121, 21);
            this.langCBox.TabIndex = 4;
            this.langCBox.SelectedIndexChanged += new System.EventHandler(this.langCBox_SelectedIndexChanged);
            // 
            // tagsComboBox
            // 
            this.tagsComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tagsComboBox.FormattingEnabled = true;
            this.tagsComboBox.Location = new System.Drawing.Point(66, 8);
            this.tagsComboBox.Name = "tagsComboBox";
            this.tagsComboBox.Size = new System.Drawing.Size(121, 21);
            this.tagsComboBox.TabIndex = 1;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.LanguageBindingSource, "SelLanguage", true));
            this.label4.Location = new System.Drawing.Point(3, 86);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(58, 13);
            this.label4.TabIndex = 3;
            this.label4.Text = "Language:";
            this.label4.SizeChanged += new System.EventHandler(this.label4_SizeChanged);
            // 
            // checkUpdates
            // 
            this.checkUpdates.AutoSize = true;
            this.checkUpdates.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.LanguageBindingSource, "CheckUpdatesStart", true));
            this.checkUpdates.Location = new System.Drawing.Point(3, 60);
            this.checkUpdates.Name = "checkUpdates";
            this.checkUpdates.Size = new System.Drawing.Size(204, 17);
            this.checkUpdates.TabIndex = 2;
            this.checkUpdates.Text = "Check for updates on program startup";
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.label16);
            this.tabPage3.Controls.Add(this.mirroedPanel4);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(527, 235);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Google Calendar";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(5, 162);
            this.label16.Name = "label16";
            this.label16.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label16.Size = new System.Drawing.Size(462, 65);
            this.label16.TabIndex = 1;
            this.label16.Text = resources.GetString("label16.Text");
            // 
            // mirroedPanel4
            // 
            this.mirroedPanel4.Controls.Add(this.googleGroupBox);
            this.mirroedPanel4.Controls.Add(this.addToGoogleCalendar);
            this.mirroedPanel4.Location = new System.Drawing.Point(3, 3);
            this.mirroedPanel4.Name = "mirroedPanel4";
            this.mirroedPanel4.Size = new System.Drawing.Size(521, 154);
            this.mirroedPanel4.TabIndex = 0;
            // 
            // googleGroupBox
            // 
            this.googleGroupBox.Controls.Add(this.mirroedPanel5);
            this.googleGroupBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.LanguageBindingSource, "UserData", true));
            this.googleGroupBox.Enabled = false;
            this.googleGroupBox.Location = new System.Drawing.Point(3, 24);
            this.googleGroupBox.Name = "googleGroupBox";
            this.googleGroupBox.Size = new System.Drawing.Size(513, 123);
            this.googleGroupBox.TabIndex = 1;
            this.googleGroupBox.TabStop = false;
            this.googleGroupBox.Text = "User details";
            // 
            // mirroedPanel5
            // 
            this.mirroedPanel5.Controls.Add(this.changeAddress);
            this.mirroedPanel5.Controls.Add(this.calendarAddress);
            this.mirroedPanel5.Controls.Add(this.label14);
            this.mirroedPanel5.Controls.Add(this.googlePass);
            this.mirroedPanel5.Controls.Add(this.googleUser);
            this.mirroedPanel5.Controls.Add(this.label15);
            this.mirroedPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mirroedPanel5.Location = new System.Drawing.Point(3, 16);
            this.mirroedPanel5.Name = "mirroedPanel5";
            this.mirroedPanel5.Size = new System.Drawing.Size(507, 104);
            this.mirroedPanel5.TabIndex = 4;
            // 
            // changeAddress
            // 
            this.changeAddress.AutoSize = true;
            this.changeAddress.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.LanguageBindingSource, "ChangeCalendarAddress", true));
            this.changeAddress.Location = new System.Drawing.Point(6, 58);
            this.changeAddress.Name = "changeAddress";
            this.changeAddress.Size = new System.Drawing.Size(151, 17);
            this.changeAddress.TabIndex = 6;
            this.changeAddress.Text = "Change calendar address*";
            this.changeAddress.UseVisualStyleBackColor = true;
            this.changeAddress.CheckedChanged += new System.EventHandler(this.changeAddress_CheckedChanged);
            // 
            // calendarAddress
            // 
            this.calendarAddress.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.calendarAddress.Enabled = false;
            this.calendarAddress.Location = new System.Drawing.Point(6, 78);
            this.calendarAddress.Name = "calendarAddress";
            this.calendarAddress.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.calendarAddress.Size = new System.Drawing.Size(498, 20);
            this.calendarAddress.TabIndex = 5;
            this.calendarAddress.TextChanged += new System.EventHandler(this.calendarAddress_TextChanged);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.LanguageBindingSource, "UserName", true));
            this.label14.Location = new System.Drawing.Point(3, 10);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(63, 13);
            this.label14.TabIndex = 0;
            this.label14.Text = "User Name:";
            this.label14.TextChanged += new System.EventHandler(this.label14_TextChanged);
            // 
            // googlePass
            // 
            this.googlePass.Location = new System.Drawing.Point(72, 32);
            this.googlePass.Name = "googlePass";
            this.googlePass.PasswordChar = '*';
            this.googlePass.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.googlePass.Size = new System.Drawing.Size(432, 20);
            this.googlePass.TabIndex = 3;
            // 
            // googleUser
            // 
            this.googleUser.Location = new System.Drawing.Point(72, 6);
            this.googleUser.Name = "googleUser";
            this.googleUser.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.googleUser.Size = new System.Drawing.Size(432, 20);
            this.googleUser.TabIndex = 1;
            this.googleUser.TextChanged += new System.EventHandler(this.googleUser_TextChanged);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.LanguageBindingSource, "Password", true));
            this.label15.Location = new System.Drawing.Point(3, 36);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(56, 13);
            this.label15.TabIndex = 2;
            this.label15.Text = "Password:";
            this.label15.TextChanged += new System.EventHandler(this.label14_TextChanged);
            // 
            // addToGoogleCalendar
            // 
            this.addToGoogleCalendar.AutoSize = true;
            this.addToGoogleCalendar.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.LanguageBindingSource, "AddToGoogle", true));
            this.addToGoogleCalendar.Location = new System.Drawing.Point(3, 3);
            this.addToGoogleCalendar.Name = "addToGoogleCalendar";
            this.addToGoogleCalendar.Size = new System.Drawing.Size(233, 17);
            this.addToGoogleCalendar.TabIndex = 0;
            this.addToGoogleCalendar.Text = "Add new Exams and Hw to google calendar";
            this.addToGoogleCalendar.UseVisualStyleBackColor = true;
            this.addToGoogleCalendar.CheckedChanged += new System.EventHandler(this.addToGoogleCalendar_CheckedChanged);
            // 
            // mirroedPanel3
            // 
            this.mirroedPanel3.BackColor = System.Drawing.Color.Transparent;
            this.mirroedPanel3.Controls.Add(this.cancel);
            this.mirroedPanel3.Controls.Add(this.update);
            this.mirroedPanel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.mirroedPanel3.Location = new System.Drawing.Point(0, 266);
            this.mirroedPanel3.Name = "mirroedPanel3";
            this.mirroedPanel3.Size = new System.Drawing.Size(539, 39);
            this.mirroedPanel3.TabIndex = 3;
            // 
            // cancel
            // 
            this.cancel.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.LanguageBindingSource, "Cancel", true));
            this.cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancel.Location = new System.Drawing.Point(386, 5);
            this.cancel.Name = "cancel";
            this.cancel.Size = new System.Drawing.Size(70, 22);
            this.cancel.TabIndex = 1;
            this.cancel.Text = "Cancel";
            this.cancel.Click += new System.EventHandler(this.cancel_Click);
            // 
            // update
            // 
            this.update.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.LanguageBindingSource, "Update", true));
            this.update.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.update.Location = new System.Drawing.Point(462, 4);
            this.update.Name = "update";
            this.update.Size = new System.Drawing.Size(70, 23);
            this.update.TabIndex = 0;
            this.update.Text = "Update";
            this.update.Click += new System.EventHandler(this.update_Click);
            // 
            // PrefDlg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(539, 305);
            this.ControlBox = false;
            this.Controls.Add(this.mirroedPanel3);
            this.Controls.Add(this.prefTabControl);
            this.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.LanguageBindingSource, "Preferences", true));
            this.MaximizeBox = false;
            this.MinimumSize = new System.Drawing.Size(8, 297);
            this.Name = "PrefDlg";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Preferences";
            this.prefTabControl.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.mirroedPanel2.ResumeLayout(false);
            this.mirroedPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LanguageBindingSource)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.mirroedPanel1.ResumeLayout(false);
            this.mirroedPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.autoSaveEveryMinutes)).EndInit();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.mirroedPanel4.ResumeLayout(false);
            this.mirroedPanel4.PerformLayout();
            this.googleGroupBox.ResumeLayout(false);
            this.mirroedPanel5.ResumeLayout(false);
            this.mirroedPanel5.PerformLayout();
            this.mirroedPanel3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl prefTabControl;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.BindingSource LanguageBindingSource;
        private MirroedPanel mirroedPanel1;
        private System.Windows.Forms.CheckBox loadOnStartUp;
        private System.Windows.Forms.CheckBox hideInTray;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox langCBox;
        private System.Windows.Forms.ComboBox tagsComboBox;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.CheckBox checkUpdates;
        private MirroedPanel mirroedPanel3;
        private System.Windows.Forms.Button cancel;
        private System.Windows.Forms.Button update;
        private System.Windows.Forms.CheckBox addToOutlook;
        private MirroedPanel mirroedPanel2;
        private System.Windows.Forms.TextBox userICQ;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox userSkype;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox userMsn;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox userCell;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox userPhone;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox userEmail;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label welcome;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label homeDirLable;
        private System.Windows.Forms.TextBox userNameTextBox;
        private System.Windows.Forms.Button browse;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.NumericUpDown autoSaveEveryMinutes;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Panel colorPanel;
        private System.Windows.Forms.CheckBox saveLastSem;
        private System.Windows.Forms.TabPage tabPage3;
        private MirroedPanel mirroedPanel4;
        private System.Windows.Forms.CheckBox addToGoogleCalendar;
        private System.Windows.Forms.GroupBox googleGroupBox;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox googlePass;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox googleUser;
        private MirroedPanel mirroedPanel5;
        private System.Windows.Forms.TextBox calendarAddress;
        private System.Windows.Forms.CheckBox changeAddress;
        private System.Windows.Forms.Label label16;
    }
}
