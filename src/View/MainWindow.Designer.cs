namespace VelleRia.View
{
    partial class MainWindow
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
            this.LanguageBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.StudentBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.reminderTimer = new System.Windows.Forms.Timer(this.components);
            this.notifyIcon = new System.Windows.Forms.NotifyIcon(this.components);
            this.trayMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.hwMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.examMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.showWindowTrayItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitTrayItem = new System.Windows.Forms.ToolStripMenuItem();
            this.submittedMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openDirMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteHwMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteExamMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.mainMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.prefsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.checkUpdatesMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.topPanel = new VelleRia.View.MirroedPanel();
            this.semesterLabel = new System.Windows.Forms.Label();
            this.semesterCBox = new System.Windows.Forms.ComboBox();
            this.mainTabControl = new System.Windows.Forms.TabControl();
            this.welcomeTab = new System.Windows.Forms.TabPage();
            this.coursesTab = new System.Windows.Forms.TabPage();
            this.hwTab = new System.Windows.Forms.TabPage();
            this.examsTab = new System.Windows.Forms.TabPage();
            this.notesTab = new System.Windows.Forms.TabPage();
            this.friendsTab = new System.Windows.Forms.TabPage();
            this.welcomePanel = new VelleRia.View.MirroedPanel();
            this.welcomeLabel = new System.Windows.Forms.Label();
            this.userNameLabel = new System.Windows.Forms.Label();
            this.summaryGroup = new System.Windows.Forms.GroupBox();
            this.lateLabel = new System.Windows.Forms.Label();
            this.todayLabel = new System.Windows.Forms.Label();
            this.tomorrowLabel = new System.Windows.Forms.Label();
            this.totalLabel = new System.Windows.Forms.Label();
            this.coursesPanel = new VelleRia.View.MirroedPanel();
            this.semGroup = new System.Windows.Forms.GroupBox();
            this.newSemButton = new System.Windows.Forms.Button();
            this.updateSemButton = new System.Windows.Forms.Button();
            this.deleteSemButton = new System.Windows.Forms.Button();
            this.browseSemButton = new System.Windows.Forms.Button();
            this.coursesTree = new System.Windows.Forms.TreeView();
            this.addCourseButton = new System.Windows.Forms.Button();
            this.editCourseButton = new System.Windows.Forms.Button();
            this.delCourseButton = new System.Windows.Forms.Button();
            this.browseCourseButton = new System.Windows.Forms.Button();
            this.openSiteButton = new System.Windows.Forms.Button();
            this.hwTopPanel = new VelleRia.View.MirroedPanel();
            this.addHwGroup = new System.Windows.Forms.GroupBox();
            this.hwCourseLabel = new System.Windows.Forms.Label();
            this.hwCourseCBox = new System.Windows.Forms.ComboBox();
            this.taNameLabel = new System.Windows.Forms.Label();
            this.taName = new System.Windows.Forms.TextBox();
            this.taEmailLabel = new System.Windows.Forms.Label();
            this.taEmail = new System.Windows.Forms.TextBox();
            this.dueDateLabel = new System.Windows.Forms.Label();
            this.hwDueDate = new System.Windows.Forms.DateTimePicker();
            this.hwDueTime = new System.Windows.Forms.DateTimePicker();
            this.assNumLabel = new System.Windows.Forms.Label();
            this.assNum = new System.Windows.Forms.NumericUpDown();
            this.qNumLabel = new System.Windows.Forms.Label();
            this.qNum = new System.Windows.Forms.NumericUpDown();
            this.addHwButton = new System.Windows.Forms.Button();
            this.hwFilterLabel = new System.Windows.Forms.Label();
            this.hwFilterCBox = new System.Windows.Forms.ComboBox();
            this.colorsLabel = new System.Windows.Forms.Label();
            this.lateColorLabel = new System.Windows.Forms.Label();
            this.tomorrowColorLabel = new System.Windows.Forms.Label();
            this.notSubmittedColorLabel = new System.Windows.Forms.Label();
            this.hwPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.examsTopPanel = new VelleRia.View.MirroedPanel();
            this.addExamGroup = new System.Windows.Forms.GroupBox();
            this.examCourseLabel = new System.Windows.Forms.Label();
            this.examCourseCBox = new System.Windows.Forms.ComboBox();
            this.examNameLabel = new System.Windows.Forms.Label();
            this.examName = new System.Windows.Forms.TextBox();
            this.examDateLabel = new System.Windows.Forms.Label();
            this.examDate = new System.Windows.Forms.DateTimePicker();
            this.examTime = new System.Windows.Forms.DateTimePicker();
            this.durationLabel = new System.Windows.Forms.Label();
            this.examDuration = new System.Windows.Forms.DateTimePicker();
            this.addExamButton = new System.Windows.Forms.Button();
            this.examFilterCBox = new System.Windows.Forms.ComboBox();
            this.examPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.notePad = new System.Windows.Forms.RichTextBox();
            this.friendsPanel = new VelleRia.View.MirroedPanel();
            this.addFriendButton = new System.Windows.Forms.Button();
            this.importButton = new System.Windows.Forms.Button();
            this.exportButton = new System.Windows.Forms.Button();
            this.exportSelectedButton = new System.Windows.Forms.Button();
            this.exportPersonalButton = new System.Windows.Forms.Button();
            this.friendsGrid = new System.Windows.Forms.DataGridView();
            this.nameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.emailColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.phoneColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cellColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.msnColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.icqColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.skypeColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.trayMenu.SuspendLayout();
            this.hwMenu.SuspendLayout();
            this.examMenu.SuspendLayout();
            this.menuStrip.SuspendLayout();
            this.topPanel.SuspendLayout();
            this.mainTabControl.SuspendLayout();
            this.welcomeTab.SuspendLayout();
            this.coursesTab.SuspendLayout();
            this.hwTab.SuspendLayout();
            this.examsTab.SuspendLayout();
            this.notesTab.SuspendLayout();
            this.friendsTab.SuspendLayout();
            this.welcomePanel.SuspendLayout();
            this.summaryGroup.SuspendLayout();
            this.coursesPanel.SuspendLayout();
            this.semGroup.SuspendLayout();
            this.hwTopPanel.SuspendLayout();
            this.addHwGroup.SuspendLayout();
            this.hwPanel.SuspendLayout();
            this.examsTopPanel.SuspendLayout();
            this.addExamGroup.SuspendLayout();
            this.examPanel.SuspendLayout();
            this.friendsPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LanguageBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StudentBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.assNum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.qNum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.friendsGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // LanguageBindingSource
            // 
            this.LanguageBindingSource.DataSource = typeof(VelleRia.Model.Language);
            // 
            // StudentBindingSource
            // 
            this.StudentBindingSource.DataSource = typeof(VelleRia.Model.Student);
            // 
            // reminderTimer
            // 
            this.reminderTimer.Interval = 60000;
            // 
            // notifyIcon
            // 
            this.notifyIcon.ContextMenuStrip = this.trayMenu;
            this.notifyIcon.Text = "VelleRia";
            this.notifyIcon.Visible = true;
            this.notifyIcon.DoubleClick += new System.EventHandler(this.showWindow_Click);
            // 
            // trayMenu
            // 
            this.trayMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.showWindowTrayItem, this.exitTrayItem });
            this.trayMenu.Name = "trayMenu";
            // 
            // showWindowTrayItem
            // 
            this.showWindowTrayItem.Name = "showWindowTrayItem";
            this.showWindowTrayItem.Text = "Show Window";
            this.showWindowTrayItem.Click += new System.EventHandler(this.showWindow_Click);
            // 
            // exitTrayItem
            // 
            this.exitTrayItem.Name = "exitTrayItem";
            this.exitTrayItem.Text = "Exit";
            this.exitTrayItem.Click += new System.EventHandler(this.exit_Click);
            // 
            // hwMenu
            // 
            this.hwMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.submittedMenuItem, this.openDirMenuItem, this.deleteHwMenuItem });
            this.hwMenu.Name = "hwMenu";
            // 
            // submittedMenuItem
            // 
            this.submittedMenuItem.Name = "submittedMenuItem";
            this.submittedMenuItem.Text = "Submitted";
            this.submittedMenuItem.Click += new System.EventHandler(this.submittedMenuItem_Click);
            // 
            // openDirMenuItem
            // 
            this.openDirMenuItem.Name = "openDirMenuItem";
            this.openDirMenuItem.Text = "Open Direcrory";
            this.openDirMenuItem.Click += new System.EventHandler(this.openDirMenuItem_Click);
            // 
            // deleteHwMenuItem
            // 
            this.deleteHwMenuItem.Name = "deleteHwMenuItem";
            this.deleteHwMenuItem.Text = "Delete";
            this.deleteHwMenuItem.Click += new System.EventHandler(this.deleteHwMenuItem_Click);
            // 
            // examMenu
            // 
            this.examMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.deleteExamMenuItem });
            this.examMenu.Name = "examMenu";
            // 
            // deleteExamMenuItem
            // 
            this.deleteExamMenuItem.Name = "deleteExamMenuItem";
            this.deleteExamMenuItem.Text = "Delete";
            this.deleteExamMenuItem.Click += new System.EventHandler(this.deleteExamMenuItem_Click);
            // 
            // menuStrip
            // 
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.mainMenuItem });
            this.menuStrip.Location = new System.Drawing.Point(0, 0);
            this.menuStrip.Name = "menuStrip";
            // 
            // mainMenuItem
            // 
            this.mainMenuItem.Name = "mainMenuItem";
            this.mainMenuItem.Text = "VelleRia";
            this.mainMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.prefsMenuItem, this.checkUpdatesMenuItem, this.exitMenuItem });
            // 
            // prefsMenuItem
            // 
            this.prefsMenuItem.Name = "prefsMenuItem";
            this.prefsMenuItem.Text = "Preferences";
            this.prefsMenuItem.Click += new System.EventHandler(this.prefsMenuItem_Click);
            this.prefsMenuItem.Image = global::VelleRia.Properties.Resources.prefs;
            // 
            // checkUpdatesMenuItem
            // 
            this.checkUpdatesMenuItem.Name = "checkUpdatesMenuItem";
            this.checkUpdatesMenuItem.Text = "Check For Updates";
            this.checkUpdatesMenuItem.Click += new System.EventHandler(this.checkUpdatesMenuItem_Click);
            // 
            // exitMenuItem
            // 
            this.exitMenuItem.Name = "exitMenuItem";
            this.exitMenuItem.Text = "Exit";
            this.exitMenuItem.Click += new System.EventHandler(this.exit_Click);
            // 
            // topPanel
            // 
            this.topPanel.Controls.Add(this.semesterLabel);
            this.topPanel.Controls.Add(this.semesterCBox);
            this.topPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.topPanel.Name = "topPanel";
            this.topPanel.Size = new System.Drawing.Size(760, 32);
            // 
            // semesterLabel
            // 
            this.semesterLabel.AutoSize = true;
            this.semesterLabel.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.LanguageBindingSource, "Semester", true));
            this.semesterLabel.Location = new System.Drawing.Point(8, 9);
            this.semesterLabel.Name = "semesterLabel";
            this.semesterLabel.Text = "Semester";
            // 
            // semesterCBox
            // 
            this.semesterCBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.semesterCBox.Location = new System.Drawing.Point(80, 5);
            this.semesterCBox.Name = "semesterCBox";
            this.semesterCBox.Size = new System.Drawing.Size(200, 21);
            this.semesterCBox.SelectedIndexChanged += new System.EventHandler(this.semesterCBox_SelectedIndexChanged);
            // 
            // mainTabControl
            // 
            this.mainTabControl.Controls.Add(this.welcomeTab);
            this.mainTabControl.Controls.Add(this.coursesTab);
            this.mainTabControl.Controls.Add(this.hwTab);
            this.mainTabControl.Controls.Add(this.examsTab);
            this.mainTabControl.Controls.Add(this.notesTab);
            this.mainTabControl.Controls.Add(this.friendsTab);
            this.mainTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainTabControl.Location = new System.Drawing.Point(0, 56);
            this.mainTabControl.Name = "mainTabControl";
            this.mainTabControl.Size = new System.Drawing.Size(760, 504);
            // 
            // welcomeTab
            // 
            this.welcomeTab.Controls.Add(this.welcomePanel);
            this.welcomeTab.Name = "welcomeTab";
            this.welcomeTab.Size = new System.Drawing.Size(752, 478);
            this.welcomeTab.Text = "Welcome";
            this.welcomeTab.UseVisualStyleBackColor = true;
            // 
            // coursesTab
            // 
            this.coursesTab.Controls.Add(this.coursesPanel);
            this.coursesTab.Name = "coursesTab";
            this.coursesTab.Size = new System.Drawing.Size(752, 478);
            this.coursesTab.Text = "Courses";
            this.coursesTab.UseVisualStyleBackColor = true;
            // 
            // hwTab
            // 
            this.hwTab.Controls.Add(this.hwPanel);
            this.hwTab.Controls.Add(this.hwTopPanel);
            this.hwTab.Name = "hwTab";
            this.hwTab.Size = new System.Drawing.Size(752, 478);
            this.hwTab.Text = "Home Work";
            this.hwTab.UseVisualStyleBackColor = true;
            // 
            // examsTab
            // 
            this.examsTab.Controls.Add(this.examPanel);
            this.examsTab.Controls.Add(this.examsTopPanel);
            this.examsTab.Name = "examsTab";
            this.examsTab.Size = new System.Drawing.Size(752, 478);
            this.examsTab.Text = "Exams";
            this.examsTab.UseVisualStyleBackColor = true;
            // 
            // notesTab
            // 
            this.notesTab.Controls.Add(this.notePad);
            this.notesTab.Name = "notesTab";
            this.notesTab.Size = new System.Drawing.Size(752, 478);
            this.notesTab.Text = "Notes";
            this.notesTab.UseVisualStyleBackColor = true;
            // 
            // friendsTab
            // 
            this.friendsTab.Controls.Add(this.friendsGrid);
            this.friendsTab.Controls.Add(this.friendsPanel);
            this.friendsTab.Name = "friendsTab";
            this.friendsTab.Size = new System.Drawing.Size(752, 478);
            this.friendsTab.Text = "Friends";
            this.friendsTab.UseVisualStyleBackColor = true;
            // 
            // welcomePanel
            // 
            this.welcomePanel.Controls.Add(this.welcomeLabel);
            this.welcomePanel.Controls.Add(this.userNameLabel);
            this.welcomePanel.Controls.Add(this.summaryGroup);
            this.welcomePanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.welcomePanel.Name = "welcomePanel";
            this.welcomePanel.Size = new System.Drawing.Size(752, 478);
            // 
            // welcomeLabel
            // 
            this.welcomeLabel.AutoSize = true;
            this.welcomeLabel.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.LanguageBindingSource, "Welcome", true));
            this.welcomeLabel.Location = new System.Drawing.Point(20, 20);
            this.welcomeLabel.Name = "welcomeLabel";
            this.welcomeLabel.Text = "Welcome";
            this.welcomeLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold);
            // 
            // userNameLabel
            // 
            this.userNameLabel.AutoSize = true;
            this.userNameLabel.Location = new System.Drawing.Point(130, 20);
            this.userNameLabel.Name = "userNameLabel";
            this.userNameLabel.Text = "";
            this.userNameLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold);
            // 
            // summaryGroup
            // 
            this.summaryGroup.Controls.Add(this.lateLabel);
            this.summaryGroup.Controls.Add(this.todayLabel);
            this.summaryGroup.Controls.Add(this.tomorrowLabel);
            this.summaryGroup.Controls.Add(this.totalLabel);
            this.summaryGroup.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.LanguageBindingSource, "HwSummary", true));
            this.summaryGroup.Location = new System.Drawing.Point(20, 60);
            this.summaryGroup.Name = "summaryGroup";
            this.summaryGroup.Size = new System.Drawing.Size(400, 120);
            this.summaryGroup.TabStop = false;
            this.summaryGroup.Text = "Homework Summary";
            // 
            // lateLabel
            // 
            this.lateLabel.AutoSize = true;
            this.lateLabel.Location = new System.Drawing.Point(12, 22);
            this.lateLabel.Name = "lateLabel";
            this.lateLabel.Text = "";
            this.lateLabel.ForeColor = System.Drawing.Color.Red;
            // 
            // todayLabel
            // 
            this.todayLabel.AutoSize = true;
            this.todayLabel.Location = new System.Drawing.Point(12, 45);
            this.todayLabel.Name = "todayLabel";
            this.todayLabel.Text = "";
            // 
            // tomorrowLabel
            // 
            this.tomorrowLabel.AutoSize = true;
            this.tomorrowLabel.Location = new System.Drawing.Point(12, 68);
            this.tomorrowLabel.Name = "tomorrowLabel";
            this.tomorrowLabel.Text = "";
            // 
            // totalLabel
            // 
            this.totalLabel.AutoSize = true;
            this.totalLabel.Location = new System.Drawing.Point(12, 91);
            this.totalLabel.Name = "totalLabel";
            this.totalLabel.Text = "";
            // 
            // coursesPanel
            // 
            this.coursesPanel.Controls.Add(this.semGroup);
            this.coursesPanel.Controls.Add(this.coursesTree);
            this.coursesPanel.Controls.Add(this.addCourseButton);
            this.coursesPanel.Controls.Add(this.editCourseButton);
            this.coursesPanel.Controls.Add(this.delCourseButton);
            this.coursesPanel.Controls.Add(this.browseCourseButton);
            this.coursesPanel.Controls.Add(this.openSiteButton);
            this.coursesPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.coursesPanel.Name = "coursesPanel";
            this.coursesPanel.Size = new System.Drawing.Size(752, 478);
            // 
            // semGroup
            // 
            this.semGroup.Controls.Add(this.newSemButton);
            this.semGroup.Controls.Add(this.updateSemButton);
            this.semGroup.Controls.Add(this.deleteSemButton);
            this.semGroup.Controls.Add(this.browseSemButton);
            this.semGroup.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.LanguageBindingSource, "Semester", true));
            this.semGroup.Location = new System.Drawing.Point(8, 6);
            this.semGroup.Name = "semGroup";
            this.semGroup.Size = new System.Drawing.Size(560, 52);
            this.semGroup.TabStop = false;
            this.semGroup.Text = "Semester";
            // 
            // newSemButton
            // 
            this.newSemButton.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.LanguageBindingSource, "NewSem", true));
            this.newSemButton.Location = new System.Drawing.Point(10, 19);
            this.newSemButton.Name = "newSemButton";
            this.newSemButton.Size = new System.Drawing.Size(120, 23);
            this.newSemButton.Text = "New Semester...";
            this.newSemButton.Click += new System.EventHandler(this.newSem_Click);
            // 
            // updateSemButton
            // 
            this.updateSemButton.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.LanguageBindingSource, "Update", true));
            this.updateSemButton.Location = new System.Drawing.Point(136, 19);
            this.updateSemButton.Name = "updateSemButton";
            this.updateSemButton.Size = new System.Drawing.Size(100, 23);
            this.updateSemButton.Text = "Update";
            this.updateSemButton.Click += new System.EventHandler(this.updateSem_Click);
            // 
            // deleteSemButton
            // 
            this.deleteSemButton.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.LanguageBindingSource, "Delete", true));
            this.deleteSemButton.Location = new System.Drawing.Point(242, 19);
            this.deleteSemButton.Name = "deleteSemButton";
            this.deleteSemButton.Size = new System.Drawing.Size(100, 23);
            this.deleteSemButton.Text = "Delete";
            this.deleteSemButton.Click += new System.EventHandler(this.deleteSem_Click);
            // 
            // browseSemButton
            // 
            this.browseSemButton.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.LanguageBindingSource, "BrwsSemDir", true));
            this.browseSemButton.Location = new System.Drawing.Point(348, 19);
            this.browseSemButton.Name = "browseSemButton";
            this.browseSemButton.Size = new System.Drawing.Size(150, 23);
            this.browseSemButton.Text = "Browse Semester Dir";
            this.browseSemButton.Click += new System.EventHandler(this.browseSem_Click);
            // 
            // coursesTree
            // 
            this.coursesTree.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.coursesTree.Location = new System.Drawing.Point(8, 66);
            this.coursesTree.Name = "coursesTree";
            this.coursesTree.Size = new System.Drawing.Size(560, 380);
            // 
            // addCourseButton
            // 
            this.addCourseButton.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.LanguageBindingSource, "AddCourse", true));
            this.addCourseButton.Location = new System.Drawing.Point(576, 66);
            this.addCourseButton.Name = "addCourseButton";
            this.addCourseButton.Size = new System.Drawing.Size(160, 23);
            this.addCourseButton.Text = "Add Course";
            this.addCourseButton.Click += new System.EventHandler(this.addCourse_Click);
            this.addCourseButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // editCourseButton
            // 
            this.editCourseButton.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.LanguageBindingSource, "EditCourse", true));
            this.editCourseButton.Location = new System.Drawing.Point(576, 96);
            this.editCourseButton.Name = "editCourseButton";
            this.editCourseButton.Size = new System.Drawing.Size(160, 23);
            this.editCourseButton.Text = "Edit Course";
            this.editCourseButton.Click += new System.EventHandler(this.editCourse_Click);
            this.editCourseButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // delCourseButton
            // 
            this.delCourseButton.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.LanguageBindingSource, "DelCourse", true));
            this.delCourseButton.Location = new System.Drawing.Point(576, 126);
            this.delCourseButton.Name = "delCourseButton";
            this.delCourseButton.Size = new System.Drawing.Size(160, 23);
            this.delCourseButton.Text = "Delete Course";
            this.delCourseButton.Click += new System.EventHandler(this.delCourse_Click);
            this.delCourseButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // browseCourseButton
            // 
            this.browseCourseButton.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.LanguageBindingSource, "BrwsCourseDir", true));
            this.browseCourseButton.Location = new System.Drawing.Point(576, 156);
            this.browseCourseButton.Name = "browseCourseButton";
            this.browseCourseButton.Size = new System.Drawing.Size(160, 23);
            this.browseCourseButton.Text = "Browse Course Dir";
            this.browseCourseButton.Click += new System.EventHandler(this.browseCourse_Click);
            this.browseCourseButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // openSiteButton
            // 
            this.openSiteButton.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.LanguageBindingSource, "OpenCourseSite", true));
            this.openSiteButton.Location = new System.Drawing.Point(576, 186);
            this.openSiteButton.Name = "openSiteButton";
            this.openSiteButton.Size = new System.Drawing.Size(160, 23);
            this.openSiteButton.Text = "Open Course Site";
            this.openSiteButton.Click += new System.EventHandler(this.openSite_Click);
            this.openSiteButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // hwTopPanel
            // 
            this.hwTopPanel.Controls.Add(this.addHwGroup);
            this.hwTopPanel.Controls.Add(this.hwFilterLabel);
            this.hwTopPanel.Controls.Add(this.hwFilterCBox);
            this.hwTopPanel.Controls.Add(this.colorsLabel);
            this.hwTopPanel.Controls.Add(this.lateColorLabel);
            this.hwTopPanel.Controls.Add(this.tomorrowColorLabel);
            this.hwTopPanel.Controls.Add(this.notSubmittedColorLabel);
            this.hwTopPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.hwTopPanel.Name = "hwTopPanel";
            this.hwTopPanel.Size = new System.Drawing.Size(752, 112);
            // 
            // addHwGroup
            // 
            this.addHwGroup.Controls.Add(this.hwCourseLabel);
            this.addHwGroup.Controls.Add(this.hwCourseCBox);
            this.addHwGroup.Controls.Add(this.taNameLabel);
            this.addHwGroup.Controls.Add(this.taName);
            this.addHwGroup.Controls.Add(this.taEmailLabel);
            this.addHwGroup.Controls.Add(this.taEmail);
            this.addHwGroup.Controls.Add(this.dueDateLabel);
            this.addHwGroup.Controls.Add(this.hwDueDate);
            this.addHwGroup.Controls.Add(this.hwDueTime);
            this.addHwGroup.Controls.Add(this.assNumLabel);
            this.addHwGroup.Controls.Add(this.assNum);
            this.addHwGroup.Controls.Add(this.qNumLabel);
            this.addHwGroup.Controls.Add(this.qNum);
            this.addHwGroup.Controls.Add(this.addHwButton);
            this.addHwGroup.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.LanguageBindingSource, "AddHomeWork", true));
            this.addHwGroup.Location = new System.Drawing.Point(6, 2);
            this.addHwGroup.Name = "addHwGroup";
            this.addHwGroup.Size = new System.Drawing.Size(748, 78);
            this.addHwGroup.TabStop = false;
            this.addHwGroup.Text = "Add Home work";
            // 
            // hwCourseLabel
            // 
            this.hwCourseLabel.AutoSize = true;
            this.hwCourseLabel.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.LanguageBindingSource, "Course", true));
            this.hwCourseLabel.Location = new System.Drawing.Point(8, 20);
            this.hwCourseLabel.Name = "hwCourseLabel";
            this.hwCourseLabel.Text = "Course";
            // 
            // hwCourseCBox
            // 
            this.hwCourseCBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.hwCourseCBox.Location = new System.Drawing.Point(90, 16);
            this.hwCourseCBox.Name = "hwCourseCBox";
            this.hwCourseCBox.Size = new System.Drawing.Size(150, 21);
            this.hwCourseCBox.SelectedIndexChanged += new System.EventHandler(this.hwCourseCBox_SelectedIndexChanged);
            // 
            // taNameLabel
            // 
            this.taNameLabel.AutoSize = true;
            this.taNameLabel.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.LanguageBindingSource, "TA_In_Charge", true));
            this.taNameLabel.Location = new System.Drawing.Point(250, 20);
            this.taNameLabel.Name = "taNameLabel";
            this.taNameLabel.Text = "TA in charge";
            // 
            // taName
            // 
            this.taName.Location = new System.Drawing.Point(340, 16);
            this.taName.Name = "taName";
            this.taName.Size = new System.Drawing.Size(140, 20);
            // 
            // taEmailLabel
            // 
            this.taEmailLabel.AutoSize = true;
            this.taEmailLabel.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.LanguageBindingSource, "TAMail", true));
            this.taEmailLabel.Location = new System.Drawing.Point(490, 20);
            this.taEmailLabel.Name = "taEmailLabel";
            this.taEmailLabel.Text = "TA Email";
            // 
            // taEmail
            // 
            this.taEmail.Location = new System.Drawing.Point(570, 16);
            this.taEmail.Name = "taEmail";
            this.taEmail.Size = new System.Drawing.Size(170, 20);
            // 
            // dueDateLabel
            // 
            this.dueDateLabel.AutoSize = true;
            this.dueDateLabel.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.LanguageBindingSource, "DueDate", true));
            this.dueDateLabel.Location = new System.Drawing.Point(8, 50);
            this.dueDateLabel.Name = "dueDateLabel";
            this.dueDateLabel.Text = "Due Date";
            // 
            // hwDueDate
            // 
            this.hwDueDate.DataBindings.Add(new System.Windows.Forms.Binding("CustomFormat", this.LanguageBindingSource, "DateFormat", true));
            this.hwDueDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.hwDueDate.Location = new System.Drawing.Point(90, 46);
            this.hwDueDate.Name = "hwDueDate";
            this.hwDueDate.Size = new System.Drawing.Size(100, 20);
            // 
            // hwDueTime
            // 
            this.hwDueTime.DataBindings.Add(new System.Windows.Forms.Binding("CustomFormat", this.LanguageBindingSource, "TimeFormat", true));
            this.hwDueTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.hwDueTime.Location = new System.Drawing.Point(195, 46);
            this.hwDueTime.Name = "hwDueTime";
            this.hwDueTime.ShowUpDown = true;
            this.hwDueTime.Size = new System.Drawing.Size(80, 20);
            // 
            // assNumLabel
            // 
            this.assNumLabel.AutoSize = true;
            this.assNumLabel.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.LanguageBindingSource, "AssgnNum", true));
            this.assNumLabel.Location = new System.Drawing.Point(285, 50);
            this.assNumLabel.Name = "assNumLabel";
            this.assNumLabel.Text = "Assignment Num";
            // 
            // assNum
            // 
            this.assNum.Location = new System.Drawing.Point(385, 46);
            this.assNum.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
            this.assNum.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.assNum.Name = "assNum";
            this.assNum.Size = new System.Drawing.Size(50, 20);
            this.assNum.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // qNumLabel
            // 
            this.qNumLabel.AutoSize = true;
            this.qNumLabel.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.LanguageBindingSource, "Question_Number", true));
            this.qNumLabel.Location = new System.Drawing.Point(445, 50);
            this.qNumLabel.Name = "qNumLabel";
            this.qNumLabel.Text = "Question Number";
            // 
            // qNum
            // 
            this.qNum.Location = new System.Drawing.Point(550, 46);
            this.qNum.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
            this.qNum.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.qNum.Name = "qNum";
            this.qNum.Size = new System.Drawing.Size(50, 20);
            this.qNum.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // addHwButton
            // 
            this.addHwButton.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.LanguageBindingSource, "AddHW", true));
            this.addHwButton.Location = new System.Drawing.Point(640, 45);
            this.addHwButton.Name = "addHwButton";
            this.addHwButton.Size = new System.Drawing.Size(100, 23);
            this.addHwButton.Text = "Add HW";
            this.addHwButton.Click += new System.EventHandler(this.addHw_Click);
            // 
            // hwFilterLabel
            // 
            this.hwFilterLabel.AutoSize = true;
            this.hwFilterLabel.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.LanguageBindingSource, "ListFilter", true));
            this.hwFilterLabel.Location = new System.Drawing.Point(8, 88);
            this.hwFilterLabel.Name = "hwFilterLabel";
            this.hwFilterLabel.Text = "List Filter";
            // 
            // hwFilterCBox
            // 
            this.hwFilterCBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.hwFilterCBox.Location = new System.Drawing.Point(90, 84);
            this.hwFilterCBox.Name = "hwFilterCBox";
            this.hwFilterCBox.Size = new System.Drawing.Size(150, 21);
            this.hwFilterCBox.SelectedIndexChanged += new System.EventHandler(this.hwFilterCBox_SelectedIndexChanged);
            // 
            // colorsLabel
            // 
            this.colorsLabel.AutoSize = true;
            this.colorsLabel.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.LanguageBindingSource, "Colors", true));
            this.colorsLabel.Location = new System.Drawing.Point(260, 88);
            this.colorsLabel.Name = "colorsLabel";
            this.colorsLabel.Text = "Colors";
            // 
            // lateColorLabel
            // 
            this.lateColorLabel.AutoSize = true;
            this.lateColorLabel.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.LanguageBindingSource, "OverDue", true));
            this.lateColorLabel.Location = new System.Drawing.Point(320, 88);
            this.lateColorLabel.Name = "lateColorLabel";
            this.lateColorLabel.Text = "OverDue";
            this.lateColorLabel.BackColor = System.Drawing.Color.Tomato;
            // 
            // tomorrowColorLabel
            // 
            this.tomorrowColorLabel.AutoSize = true;
            this.tomorrowColorLabel.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.LanguageBindingSource, "LessDay", true));
            this.tomorrowColorLabel.Location = new System.Drawing.Point(390, 88);
            this.tomorrowColorLabel.Name = "tomorrowColorLabel";
            this.tomorrowColorLabel.Text = "Less then a day to submit";
            this.tomorrowColorLabel.BackColor = System.Drawing.Color.Orange;
            // 
            // notSubmittedColorLabel
            // 
            this.notSubmittedColorLabel.AutoSize = true;
            this.notSubmittedColorLabel.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.LanguageBindingSource, "MoreDay", true));
            this.notSubmittedColorLabel.Location = new System.Drawing.Point(560, 88);
            this.notSubmittedColorLabel.Name = "notSubmittedColorLabel";
            this.notSubmittedColorLabel.Text = "More then a day to submit";
            this.notSubmittedColorLabel.BackColor = System.Drawing.Color.LightSkyBlue;
            // 
            // hwPanel
            // 
            this.hwPanel.AutoScroll = true;
            this.hwPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.hwPanel.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.hwPanel.Name = "hwPanel";
            this.hwPanel.WrapContents = false;
            // 
            // examsTopPanel
            // 
            this.examsTopPanel.Controls.Add(this.addExamGroup);
            this.examsTopPanel.Controls.Add(this.examFilterCBox);
            this.examsTopPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.examsTopPanel.Name = "examsTopPanel";
            this.examsTopPanel.Size = new System.Drawing.Size(752, 112);
            // 
            // addExamGroup
            // 
            this.addExamGroup.Controls.Add(this.examCourseLabel);
            this.addExamGroup.Controls.Add(this.examCourseCBox);
            this.addExamGroup.Controls.Add(this.examNameLabel);
            this.addExamGroup.Controls.Add(this.examName);
            this.addExamGroup.Controls.Add(this.examDateLabel);
            this.addExamGroup.Controls.Add(this.examDate);
            this.addExamGroup.Controls.Add(this.examTime);
            this.addExamGroup.Controls.Add(this.durationLabel);
            this.addExamGroup.Controls.Add(this.examDuration);
            this.addExamGroup.Controls.Add(this.addExamButton);
            this.addExamGroup.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.LanguageBindingSource, "AddExam", true));
            this.addExamGroup.Location = new System.Drawing.Point(6, 2);
            this.addExamGroup.Name = "addExamGroup";
            this.addExamGroup.Size = new System.Drawing.Size(748, 78);
            this.addExamGroup.TabStop = false;
            this.addExamGroup.Text = "Add Exam";
            // 
            // examCourseLabel
            // 
            this.examCourseLabel.AutoSize = true;
            this.examCourseLabel.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.LanguageBindingSource, "Course", true));
            this.examCourseLabel.Location = new System.Drawing.Point(8, 20);
            this.examCourseLabel.Name = "examCourseLabel";
            this.examCourseLabel.Text = "Course";
            // 
            // examCourseCBox
            // 
            this.examCourseCBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.examCourseCBox.Location = new System.Drawing.Point(90, 16);
            this.examCourseCBox.Name = "examCourseCBox";
            this.examCourseCBox.Size = new System.Drawing.Size(150, 21);
            // 
            // examNameLabel
            // 
            this.examNameLabel.AutoSize = true;
            this.examNameLabel.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.LanguageBindingSource, "ExamName", true));
            this.examNameLabel.Location = new System.Drawing.Point(250, 20);
            this.examNameLabel.Name = "examNameLabel";
            this.examNameLabel.Text = "Exam Name";
            // 
            // examName
            // 
            this.examName.Location = new System.Drawing.Point(340, 16);
            this.examName.Name = "examName";
            this.examName.Size = new System.Drawing.Size(170, 20);
            // 
            // examDateLabel
            // 
            this.examDateLabel.AutoSize = true;
            this.examDateLabel.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.LanguageBindingSource, "Date", true));
            this.examDateLabel.Location = new System.Drawing.Point(8, 50);
            this.examDateLabel.Name = "examDateLabel";
            this.examDateLabel.Text = "Date";
            // 
            // examDate
            // 
            this.examDate.DataBindings.Add(new System.Windows.Forms.Binding("CustomFormat", this.LanguageBindingSource, "DateFormat", true));
            this.examDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.examDate.Location = new System.Drawing.Point(90, 46);
            this.examDate.Name = "examDate";
            this.examDate.Size = new System.Drawing.Size(100, 20);
            // 
            // examTime
            // 
            this.examTime.DataBindings.Add(new System.Windows.Forms.Binding("CustomFormat", this.LanguageBindingSource, "TimeFormat", true));
            this.examTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.examTime.Location = new System.Drawing.Point(195, 46);
            this.examTime.Name = "examTime";
            this.examTime.ShowUpDown = true;
            this.examTime.Size = new System.Drawing.Size(80, 20);
            // 
            // durationLabel
            // 
            this.durationLabel.AutoSize = true;
            this.durationLabel.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.LanguageBindingSource, "Duration", true));
            this.durationLabel.Location = new System.Drawing.Point(285, 50);
            this.durationLabel.Name = "durationLabel";
            this.durationLabel.Text = "Duration";
            // 
            // examDuration
            // 
            this.examDuration.DataBindings.Add(new System.Windows.Forms.Binding("CustomFormat", this.LanguageBindingSource, "TimeFormat", true));
            this.examDuration.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.examDuration.Location = new System.Drawing.Point(385, 46);
            this.examDuration.Name = "examDuration";
            this.examDuration.ShowUpDown = true;
            this.examDuration.Size = new System.Drawing.Size(80, 20);
            this.examDuration.Value = new System.DateTime(2000, 1, 1, 3, 0, 0);
            // 
            // addExamButton
            // 
            this.addExamButton.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.LanguageBindingSource, "AddExam", true));
            this.addExamButton.Location = new System.Drawing.Point(640, 45);
            this.addExamButton.Name = "addExamButton";
            this.addExamButton.Size = new System.Drawing.Size(100, 23);
            this.addExamButton.Text = "Add Exam";
            this.addExamButton.Click += new System.EventHandler(this.addExam_Click);
            // 
            // examFilterCBox
            // 
            this.examFilterCBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.examFilterCBox.Location = new System.Drawing.Point(8, 84);
            this.examFilterCBox.Name = "examFilterCBox";
            this.examFilterCBox.Size = new System.Drawing.Size(150, 21);
            this.examFilterCBox.SelectedIndexChanged += new System.EventHandler(this.examFilterCBox_SelectedIndexChanged);
            // 
            // examPanel
            // 
            this.examPanel.AutoScroll = true;
            this.examPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.examPanel.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.examPanel.Name = "examPanel";
            this.examPanel.WrapContents = false;
            // 
            // notePad
            // 
            this.notePad.Dock = System.Windows.Forms.DockStyle.Fill;
            this.notePad.Name = "notePad";
            // 
            // friendsPanel
            // 
            this.friendsPanel.Controls.Add(this.addFriendButton);
            this.friendsPanel.Controls.Add(this.importButton);
            this.friendsPanel.Controls.Add(this.exportButton);
            this.friendsPanel.Controls.Add(this.exportSelectedButton);
            this.friendsPanel.Controls.Add(this.exportPersonalButton);
            this.friendsPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.friendsPanel.Name = "friendsPanel";
            this.friendsPanel.Size = new System.Drawing.Size(752, 35);
            // 
            // addFriendButton
            // 
            this.addFriendButton.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.LanguageBindingSource, "Add", true));
            this.addFriendButton.Location = new System.Drawing.Point(8, 6);
            this.addFriendButton.Name = "addFriendButton";
            this.addFriendButton.Size = new System.Drawing.Size(80, 23);
            this.addFriendButton.Text = "Add";
            this.addFriendButton.Click += new System.EventHandler(this.addFriend_Click);
            // 
            // importButton
            // 
            this.importButton.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.LanguageBindingSource, "Import", true));
            this.importButton.Location = new System.Drawing.Point(94, 6);
            this.importButton.Name = "importButton";
            this.importButton.Size = new System.Drawing.Size(100, 23);
            this.importButton.Text = "Import";
            this.importButton.Click += new System.EventHandler(this.import_Click);
            // 
            // exportButton
            // 
            this.exportButton.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.LanguageBindingSource, "Export", true));
            this.exportButton.Location = new System.Drawing.Point(200, 6);
            this.exportButton.Name = "exportButton";
            this.exportButton.Size = new System.Drawing.Size(100, 23);
            this.exportButton.Text = "Export";
            this.exportButton.Click += new System.EventHandler(this.export_Click);
            // 
            // exportSelectedButton
            // 
            this.exportSelectedButton.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.LanguageBindingSource, "ExportSelected", true));
            this.exportSelectedButton.Location = new System.Drawing.Point(306, 6);
            this.exportSelectedButton.Name = "exportSelectedButton";
            this.exportSelectedButton.Size = new System.Drawing.Size(120, 23);
            this.exportSelectedButton.Text = "Export Selected";
            this.exportSelectedButton.Click += new System.EventHandler(this.exportSelected_Click);
            // 
            // exportPersonalButton
            // 
            this.exportPersonalButton.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.LanguageBindingSource, "ExportPersonalDetails", true));
            this.exportPersonalButton.Location = new System.Drawing.Point(432, 6);
            this.exportPersonalButton.Name = "exportPersonalButton";
            this.exportPersonalButton.Size = new System.Drawing.Size(160, 23);
            this.exportPersonalButton.Text = "Export Personal Details";
            this.exportPersonalButton.Click += new System.EventHandler(this.exportPersonalDetails_Click);
            // 
            // friendsGrid
            // 
            this.friendsGrid.AllowUserToAddRows = false;
            this.friendsGrid.AutoGenerateColumns = false;
            this.friendsGrid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.friendsGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.nameColumn, this.emailColumn, this.phoneColumn, this.cellColumn, this.msnColumn, this.icqColumn, this.skypeColumn });
            this.friendsGrid.DataSource = this.StudentBindingSource;
            this.friendsGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.friendsGrid.Name = "friendsGrid";
            this.friendsGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            // 
            // nameColumn
            // 
            this.nameColumn.DataPropertyName = "Name";
            this.nameColumn.HeaderText = "Name";
            this.nameColumn.Name = "nameColumn";
            // 
            // emailColumn
            // 
            this.emailColumn.DataPropertyName = "Email";
            this.emailColumn.HeaderText = "Email";
            this.emailColumn.Name = "emailColumn";
            // 
            // phoneColumn
            // 
            this.phoneColumn.DataPropertyName = "Phone";
            this.phoneColumn.HeaderText = "Phone";
            this.phoneColumn.Name = "phoneColumn";
            // 
            // cellColumn
            // 
            this.cellColumn.DataPropertyName = "CellPhone";
            this.cellColumn.HeaderText = "CellPhone";
            this.cellColumn.Name = "cellColumn";
            // 
            // msnColumn
            // 
            this.msnColumn.DataPropertyName = "MsnMail";
            this.msnColumn.HeaderText = "MsnMail";
            this.msnColumn.Name = "msnColumn";
            // 
            // icqColumn
            // 
            this.icqColumn.DataPropertyName = "IcqNum";
            this.icqColumn.HeaderText = "IcqNum";
            this.icqColumn.Name = "icqColumn";
            // 
            // skypeColumn
            // 
            this.skypeColumn.DataPropertyName = "SkypeAlias";
            this.skypeColumn.HeaderText = "SkypeAlias";
            this.skypeColumn.Name = "skypeColumn";
            // 
            // MainWindow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(760, 560);
            this.Controls.Add(this.mainTabControl);
            this.Controls.Add(this.topPanel);
            this.Controls.Add(this.menuStrip);
            this.MainMenuStrip = this.menuStrip;
            this.MinimumSize = new System.Drawing.Size(640, 400);
            this.Name = "MainWindow";
            this.Text = "VelleRia";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainWindow_FormClosing);
            this.Shown += new System.EventHandler(this.MainWindow_Shown);
            this.trayMenu.ResumeLayout(false);
            this.hwMenu.ResumeLayout(false);
            this.examMenu.ResumeLayout(false);
            this.menuStrip.ResumeLayout(false);
            this.topPanel.ResumeLayout(false);
            this.mainTabControl.ResumeLayout(false);
            this.welcomeTab.ResumeLayout(false);
            this.coursesTab.ResumeLayout(false);
            this.hwTab.ResumeLayout(false);
            this.examsTab.ResumeLayout(false);
            this.notesTab.ResumeLayout(false);
            this.friendsTab.ResumeLayout(false);
            this.welcomePanel.ResumeLayout(false);
            this.summaryGroup.ResumeLayout(false);
            this.coursesPanel.ResumeLayout(false);
            this.semGroup.ResumeLayout(false);
            this.hwTopPanel.ResumeLayout(false);
            this.addHwGroup.ResumeLayout(false);
            this.hwPanel.ResumeLayout(false);
            this.examsTopPanel.ResumeLayout(false);
            this.addExamGroup.ResumeLayout(false);
            this.examPanel.ResumeLayout(false);
            this.friendsPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.LanguageBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StudentBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.assNum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.qNum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.friendsGrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.BindingSource LanguageBindingSource;
        private System.Windows.Forms.BindingSource StudentBindingSource;
        private System.Windows.Forms.Timer reminderTimer;
        private System.Windows.Forms.NotifyIcon notifyIcon;
        private System.Windows.Forms.ContextMenuStrip trayMenu;
        private System.Windows.Forms.ContextMenuStrip hwMenu;
        private System.Windows.Forms.ContextMenuStrip examMenu;
        private System.Windows.Forms.ToolStripMenuItem showWindowTrayItem;
        private System.Windows.Forms.ToolStripMenuItem exitTrayItem;
        private System.Windows.Forms.ToolStripMenuItem submittedMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openDirMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deleteHwMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deleteExamMenuItem;
        private System.Windows.Forms.MenuStrip menuStrip;
        private System.Windows.Forms.ToolStripMenuItem mainMenuItem;
        private System.Windows.Forms.ToolStripMenuItem prefsMenuItem;
        private System.Windows.Forms.ToolStripMenuItem checkUpdatesMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitMenuItem;
        private MirroedPanel topPanel;
        private System.Windows.Forms.Label semesterLabel;
        private System.Windows.Forms.ComboBox semesterCBox;
        private System.Windows.Forms.TabControl mainTabControl;
        private System.Windows.Forms.TabPage welcomeTab;
        private System.Windows.Forms.TabPage coursesTab;
        private System.Windows.Forms.TabPage hwTab;
        private System.Windows.Forms.TabPage examsTab;
        private System.Windows.Forms.TabPage notesTab;
        private System.Windows.Forms.TabPage friendsTab;
        private MirroedPanel welcomePanel;
        private System.Windows.Forms.Label welcomeLabel;
        private System.Windows.Forms.Label userNameLabel;
        private System.Windows.Forms.GroupBox summaryGroup;
        private System.Windows.Forms.Label lateLabel;
        private System.Windows.Forms.Label todayLabel;
        private System.Windows.Forms.Label tomorrowLabel;
        private System.Windows.Forms.Label totalLabel;
        private MirroedPanel coursesPanel;
        private System.Windows.Forms.GroupBox semGroup;
        private System.Windows.Forms.Button newSemButton;
        private System.Windows.Forms.Button updateSemButton;
        private System.Windows.Forms.Button deleteSemButton;
        private System.Windows.Forms.Button browseSemButton;
        private System.Windows.Forms.TreeView coursesTree;
        private System.Windows.Forms.Button addCourseButton;
        private System.Windows.Forms.Button editCourseButton;
        private System.Windows.Forms.Button delCourseButton;
        private System.Windows.Forms.Button browseCourseButton;
        private System.Windows.Forms.Button openSiteButton;
        private MirroedPanel hwTopPanel;
        private System.Windows.Forms.GroupBox addHwGroup;
        private System.Windows.Forms.Label hwCourseLabel;
        private System.Windows.Forms.ComboBox hwCourseCBox;
        private System.Windows.Forms.Label taNameLabel;
        private System.Windows.Forms.TextBox taName;
        private System.Windows.Forms.Label taEmailLabel;
        private System.Windows.Forms.TextBox taEmail;
        private System.Windows.Forms.Label dueDateLabel;
        private System.Windows.Forms.DateTimePicker hwDueDate;
        private System.Windows.Forms.DateTimePicker hwDueTime;
        private System.Windows.Forms.Label assNumLabel;
        private System.Windows.Forms.NumericUpDown assNum;
        private System.Windows.Forms.Label qNumLabel;
        private System.Windows.Forms.NumericUpDown qNum;
        private System.Windows.Forms.Button addHwButton;
        private System.Windows.Forms.Label hwFilterLabel;
        private System.Windows.Forms.ComboBox hwFilterCBox;
        private System.Windows.Forms.Label colorsLabel;
        private System.Windows.Forms.Label lateColorLabel;
        private System.Windows.Forms.Label tomorrowColorLabel;
        private System.Windows.Forms.Label notSubmittedColorLabel;
        private System.Windows.Forms.FlowLayoutPanel hwPanel;
        private MirroedPanel examsTopPanel;
        private System.Windows.Forms.GroupBox addExamGroup;
        private System.Windows.Forms.Label examCourseLabel;
        private System.Windows.Forms.ComboBox examCourseCBox;
        private System.Windows.Forms.Label examNameLabel;
        private System.Windows.Forms.TextBox examName;
        private System.Windows.Forms.Label examDateLabel;
        private System.Windows.Forms.DateTimePicker examDate;
        private System.Windows.Forms.DateTimePicker examTime;
        private System.Windows.Forms.Label durationLabel;
        private System.Windows.Forms.DateTimePicker examDuration;
        private System.Windows.Forms.Button addExamButton;
        private System.Windows.Forms.ComboBox examFilterCBox;
        private System.Windows.Forms.FlowLayoutPanel examPanel;
        private System.Windows.Forms.RichTextBox notePad;
        private MirroedPanel friendsPanel;
        private System.Windows.Forms.Button addFriendButton;
        private System.Windows.Forms.Button importButton;
        private System.Windows.Forms.Button exportButton;
        private System.Windows.Forms.Button exportSelectedButton;
        private System.Windows.Forms.Button exportPersonalButton;
        private System.Windows.Forms.DataGridView friendsGrid;
        private System.Windows.Forms.DataGridViewTextBoxColumn nameColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn emailColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn phoneColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn cellColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn msnColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn icqColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn skypeColumn;
    }
}
