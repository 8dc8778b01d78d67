/*
 * The main form of a school planner, which shows the selected semester's courses, homework, exams,
 * notes and friends, and passes every data change to a Controller. The constructor builds the
 * controller, hooks the reminder timer's tick to it and calls Init, which reaches back into
 * updatePrefs. Choosing a semester raises semesterCBox_SelectedIndexChanged, and refreshAll then
 * rebuilds the course tree, the course lists, the homework and exam display panels and the summary
 * counts. Dialogs are made to act modal by disabling this window and enabling it again in
 * callbacks such as prefDlgUpdate, prefDlgCancel and addCourseOK. Homework and exam reminders
 * arrive as RemindMe events at remindMe.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using VelleRia.Controller_;
using VelleRia.Model;
using VelleRia.Properties;

namespace VelleRia.View
{
    /// <summary>
    /// The main window: a semester selector above the tabs Welcome, Courses, Home Work, Exams,
    /// Notes and Friends. It owns the one-minute timer that drives the controller and the
    /// reminders, and the tray icon.
    /// </summary>
    public partial class MainWindow : Form, IPluginAPI
    {
        #region Fields

        /// <summary>
        /// Made in the constructor with this window as its view; all saving, adding and deleting of
        /// data goes through it.
        /// </summary>
        private Controller controller;
        /// <summary>
        /// One preferences dialog is reused for the window's whole life; it must exist before
        /// controller.Init, because updatePrefs calls InitDlg on it.
        /// </summary>
        private PrefDlg prefDlg;
        /// <summary>
        /// The strings of the current language, replaced by langChanged; it is also the one item
        /// held by LanguageBindingSource.
        /// </summary>
        private Language lang;
        /// <summary>True while no user name was saved: the preferences open first.</summary>
        private bool firstRun;
        /// <summary>Set by Exit, so closing the window ends the program even with hide in tray.</summary>
        private bool exiting;
        /// <summary>
        /// Set by a right click in hwDsp_MouseDown; the homework context menu items act on this
        /// display.
        /// </summary>
        private HwDsp selectedHwDsp;
        /// <summary>
        /// Set by a right click in examDsp_MouseDown; deleteExamMenuItem_Click acts on this
        /// display.
        /// </summary>
        private ExamDsp selectedExamDsp;

        #endregion

        #region Constructor

        public MainWindow()
        {
            // Must run first, because every line after it uses controls the designer code creates.
            InitializeComponent();
            lang = new Language(null);
            // The binding source holds just this one Language object, and bound controls read
            // their texts from it.
            LanguageBindingSource.Add(lang);
            notifyIcon.Icon = Resources.VelleRiaIcon;
            Icon = Resources.VelleRiaIcon;
            prefDlg = new PrefDlg();
            // The tick handler is hooked before Init, but the timer only starts in updatePrefs.
            controller = new Controller(this);
            reminderTimer.Tick += new EventHandler(controller.reminder_Tick);
            controller.Init();
        }

        #endregion

        #region Members the controller and the dialogs call

        /// <summary>
        /// These getters give the controller and the dialogs the window's own objects and controls
        /// as references, so any change they make shows at once.
        /// </summary>
        public Language getSelectedLang()
        {
            return lang;
        }

        public Semester getSelectedSem()
        {
            // Returns null when nothing is selected; callers test for null before they use it.
            return semesterCBox.SelectedItem as Semester;
        }

        public RichTextBox getNotePad()
        {
            return notePad;
        }

        public BindingSource getStudentBinding()
        {
            return StudentBindingSource;
        }

        public DataGridViewRowCollection getStudentList()
        {
            return friendsGrid.Rows;
        }

        public TabControl.TabPageCollection getTagsNames()
        {
            return mainTabControl.TabPages;
        }

        public void saveSchoolData()
        {
            controller.saveSchoolData();
        }

        /// <summary>
        /// Called by Controller.Init once the preferences and the data are read.
        /// </summary>
        public void updatePrefs(PrefData prefData)
        {
            // Gives the dialog the loaded preferences and this window, which receives the dialog's
            // prefDlgUpdate and prefDlgCancel calls.
            prefDlg.InitDlg(prefData, this);
            // Size.Empty means no size was saved, so the designer's size stays.
            if (prefData.WindowSize != Size.Empty)
                Size = prefData.WindowSize;
            // The list is filled before the saved semester is looked up, because the loop below
            // searches its items.
            refreshSemesterList();
            if (prefData.SaveLastSelectedSemester)
            {
                // The loop does not stop at a match, so if two semesters had the same ID the last
                // one would be selected; selecting raises semesterCBox_SelectedIndexChanged, which
                // refreshes every tab.
                foreach (Semester sem in semesterCBox.Items)
                    if (sem.VelleRiaID == prefData.StartSemesterID)
                        semesterCBox.SelectedItem = sem;
            }
            applyPrefs();
            reminderTimer.Start();
            // A first start waits for the user's name in the preferences (MainWindow_Shown).
            firstRun = prefData.UserName.Length == 0;
            // The automatic check at start passes false; the menu item passes true.
            if (prefData.CheckForUpdates)
                controller.checkUpdates(false);
        }

        /// <summary>
        /// Called when the preferences dialog is accepted; the window was disabled by showPrefs and
        /// is enabled again here.
        /// </summary>
        public void prefDlgUpdate(bool dirChanged)
        {
            // A new school folder has its own data file and friends list.
            if (dirChanged)
                controller.prefDlgUpdate();
            applyPrefs();
            Enabled = true;
            Focus();
        }

        public void prefDlgCancel()
        {
            Enabled = true;
            Focus();
        }

        public void langChanged(Language l)
        {
            lang = l;
            // Clear and Add make the bound controls pick up the new Language object instead of the
            // old one.
            LanguageBindingSource.Clear();
            LanguageBindingSource.Add(lang);

            Text = lang.VelleRia;
            welcomeTab.Text = lang.Welcome;
            coursesTab.Text = lang.Courses;
            hwTab.Text = lang.HW;
            examsTab.Text = lang.Exams;
            notesTab.Text = lang.Notes;
            friendsTab.Text = lang.Friends;
            mainMenuItem.Text = lang.VelleRia;
            prefsMenuItem.Text = lang.Preferences;
            checkUpdatesMenuItem.Text = lang.CheckForUpdates;
            exitMenuItem.Text = lang.Exit;
            showWindowTrayItem.Text = lang.ShowWindow;
            exitTrayItem.Text = lang.Exit;
            submittedMenuItem.Text = lang.Submitted;
            openDirMenuItem.Text = lang.Open_Dir;
            deleteHwMenuItem.Text = lang.Delete;
            deleteExamMenuItem.Text = lang.Delete;
            nameColumn.HeaderText = lang.Name;
            emailColumn.HeaderText = lang.EMail;
            phoneColumn.HeaderText = lang.Phone;
            cellColumn.HeaderText = lang.Cell_Phone;
            msnColumn.HeaderText = lang.MSN_Mail;
            icqColumn.HeaderText = lang.ICQ;
            skypeColumn.HeaderText = lang.Skype;

            // Item order matters: refreshHwList treats index 1 as "not submitted", and
            // refreshExamList treats 1 as "not yet held" and 2 as "held".
            setItems(hwFilterCBox, lang.AllAss, lang.Notsubmited);
            setItems(examFilterCBox, lang.AllExams, lang.NotTookPlace, lang.TookPlace);

            RightToLeft = lang.RightToLeft;
            bool rtl = (lang.RightToLeft == RightToLeft.Yes);
            RightToLeftLayout = rtl;
            mainTabControl.RightToLeftLayout = rtl;
            // Each listed panel is switched to mirrored layout for right-to-left languages and
            // back again otherwise.
            foreach (MirroedPanel panel in new MirroedPanel[] { topPanel, welcomePanel, coursesPanel, hwTopPanel, examsTopPanel, friendsPanel })
                panel.Mirrored = rtl;
            // Course nodes and homework displays are rebuilt with the new strings; exam displays
            // are only told of the change, and the summary labels are written anew.
            refreshCourses();
            refreshHwList();
            foreach (ExamDsp dsp in examPanel.Controls)
                dsp.langChanged(lang);
            refreshSummary();
        }

        /// <summary>
        /// Fills a filter list the first time, and later only renames its items, so the
        /// selection stays.
        /// </summary>
        private static void setItems(ComboBox list, params string[] items)
        {
            // For example, the first call for examFilterCBox adds three items and selects index 0;
            // a later call writes three new texts over the same three slots, and the code relies
            // on the count staying the same.
            if (list.Items.Count == 0)
            {
                list.Items.AddRange(items);
                list.SelectedIndex = 0;
                return;
            }
            for (int i = 0; i < items.Length; i++)
                list.Items[i] = items[i];
        }

        public void refreshSemesterList()
        {
            // Remembered before Clear, because clearing drops the selection.
            Semester selected = getSelectedSem();
            semesterCBox.Items.Clear();
            foreach (Semester sem in controller.getSemestersList())
                semesterCBox.Items.Add(sem);
            // Setting a selection raises semesterCBox_SelectedIndexChanged, which refreshes the
            // tabs; when the list is empty no such event comes, so refreshAll is called directly
            // to empty the tabs.
            if (selected != null && semesterCBox.Items.Contains(selected))
                semesterCBox.SelectedItem = selected;
            else if (semesterCBox.Items.Count > 0)
                semesterCBox.SelectedIndex = 0;
            else
                refreshAll();
        }

        /// <summary>
        /// Shows the selected semester in every tab.
        /// </summary>
        public void refreshAll()
        {
            // Courses go first: refreshCourses refills the course lists that the homework and exam
            // inputs use.
            refreshCourses();
            refreshHwList();
            refreshExamList();
            refreshSummary();
        }

        /// <summary>
        /// Called when the course dialog is accepted; it undoes the Enabled = false from
        /// addCourse_Click or editCourse_Click and shows the changed course.
        /// </summary>
        public void addCourseOK()
        {
            Enabled = true;
            Focus();
            refreshAll();
        }

        public void addCourseCancel()
        {
            // The controller has enabled the window again; nothing changed.
        }

        #endregion

        #region IPluginAPI

        /// <summary>
        /// Puts a plugin's button on the top panel and returns the same instance.
        /// </summary>
        public Button addButton(Button butt)
        {
            topPanel.Controls.Add(butt);
            return butt;
        }

        public Button removeButton(Button butt)
        {
            topPanel.Controls.Remove(butt);
            return butt;
        }

        /// <summary>
        /// Plugin tabs are added after the built-in tabs, so they also count toward applyPrefs'
        /// StartTab range check.
        /// </summary>
        public TabPage addTabPage(TabPage tab)
        {
            mainTabControl.TabPages.Add(tab);
            return tab;
        }

        public TabPage removeTabPage(TabPage tab)
        {
            mainTabControl.TabPages.Remove(tab);
            return tab;
        }

        /// <summary>
        /// Gives plugins the controller's SchoolData object itself.
        /// </summary>
        public SchoolData getSchoolDataBase()
        {
            return controller.getSchoolData();
        }

        #endregion

        #region Window, menu and tray

        /// <summary>
        /// Reapplied at start and after every accepted preferences change.
        /// </summary>
        private void applyPrefs()
        {
            PrefData prefData = controller.getPrefData();
            notePad.BackColor = prefData.NotesColor;
            userNameLabel.Text = prefData.UserName;
            // An out-of-range start tab, such as 7 when there are 6 tabs, is ignored, and the
            // current tab stays.
            if (prefData.StartTab >= 0 && prefData.StartTab < mainTabControl.TabCount)
                mainTabControl.SelectedIndex = prefData.StartTab;
        }

        /// <summary>
        /// Shown fires once the window is first displayed, so on a first run the preferences open
        /// over a visible window.
        /// </summary>
        private void MainWindow_Shown(object sender, EventArgs e)
        {
            if (firstRun)
                showPrefs();
        }

        private void showPrefs()
        {
            // Disabling the window makes the dialog act modal until prefDlgUpdate or prefDlgCancel
            // enables it again.
            Enabled = false;
            prefDlg.startDlg();
        }

        private void prefsMenuItem_Click(object sender, EventArgs e)
        {
            showPrefs();
        }

        private void checkUpdatesMenuItem_Click(object sender, EventArgs e)
        {
            controller.checkUpdates(true);
        }

        private void exit_Click(object sender, EventArgs e)
        {
            // The flag is set before Close, so MainWindow_FormClosing does not turn the close into
            // a hide.
            exiting = true;
            Close();
        }

        private void showWindow_Click(object sender, EventArgs e)
        {
            showWindow();
        }

        private void showWindow()
        {
            // Show comes first because the window may be hidden in the tray; then a minimized
            // window is restored and brought to the front.
            Show();
            if (WindowState == FormWindowState.Minimized)
                WindowState = FormWindowState.Normal;
            Activate();
        }

        private void MainWindow_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only a user close, without Exit and with hide in tray on, is cancelled; closes for
            // other reasons such as a system shutdown carry another CloseReason and go through.
            if (!exiting && e.CloseReason == CloseReason.UserClosing && controller.getPrefData().HideInTray)
            {
                e.Cancel = true;
                Hide();
                return;
            }
            // The timer stops before controller.close, so no tick reaches the controller once it
            // has closed.
            reminderTimer.Stop();
            controller.close();
            // Hides the tray icon as the program ends.
            notifyIcon.Visible = false;
        }

        /// <summary>
        /// A second copy of the program broadcasts Program.MessageId and quits; this copy shows
        /// itself instead.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            // The zero test stops messages whose number is 0 from matching when MessageId is 0.
            if (Program.MessageId != 0 && m.Msg == Program.MessageId)
                showWindow();
            // Every message, the matching one included, still goes through the form's normal
            // handling.
            base.WndProc(ref m);
        }

        #endregion

        #region Semesters and courses

        private void semesterCBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            refreshAll();
        }

        private void refreshCourses()
        {
            Semester sem = getSelectedSem();
            // BeginUpdate and EndUpdate keep the tree from repainting after each added node.
            coursesTree.BeginUpdate();
            coursesTree.Nodes.Clear();
            hwCourseCBox.Items.Clear();
            examCourseCBox.Items.Clear();
            if (sem != null)
            {
                foreach (Course course in sem.Courses.Values)
                {
                    TreeNode node = course.makeTreeNode(lang);
                    // The Course goes in the node's Tag, which is where getSelectedCourse finds it
                    // again.
                    node.Tag = course;
                    coursesTree.Nodes.Add(node);
                    hwCourseCBox.Items.Add(course);
                    examCourseCBox.Items.Add(course);
                }
            }
            if (coursesTree.Nodes.Count == 0)
                coursesTree.Nodes.Add(lang.YouHaveNoCourses);
            coursesTree.EndUpdate();
            // Selecting index 0 raises hwCourseCBox_SelectedIndexChanged, which suggests the first
            // course's next assignment number.
            if (hwCourseCBox.Items.Count > 0)
                hwCourseCBox.SelectedIndex = 0;
            if (examCourseCBox.Items.Count > 0)
                examCourseCBox.SelectedIndex = 0;
        }

        /// <summary>
        /// The course of the selected node, or of the root above it; null when none.
        /// </summary>
        private Course getSelectedCourse()
        {
            TreeNode node = coursesTree.SelectedNode;
            // For example, a node two levels under a course is walked up twice, to the course's
            // root node.
            while (node != null && node.Parent != null)
                node = node.Parent;
            return node == null ? null : node.Tag as Course;
        }

        private void newSem_Click(object sender, EventArgs e)
        {
            Enabled = false;
            controller.newSemester(new SemesterDlg(lang));
        }

        private void updateSem_Click(object sender, EventArgs e)
        {
            if (getSelectedSem() == null)
                return;
            Enabled = false;
            controller.renameSemester(new SemesterDlg(lang), getSelectedSem());
        }

        private void deleteSem_Click(object sender, EventArgs e)
        {
            Semester sem = getSelectedSem();
            // askDelete runs only when a semester is selected, and a No answer leaves everything
            // as it was.
            if (sem == null || !askDelete(sem.Name))
                return;
            controller.deleteSemester(sem);
            // The rebuilt list keeps no deleted item, so the selection falls back to the first
            // semester, or the tabs are emptied.
            refreshSemesterList();
        }

        private void browseSem_Click(object sender, EventArgs e)
        {
            if (getSelectedSem() != null)
                Controller.browsDirectory(controller.getCurrSemDir());
        }

        private void addCourse_Click(object sender, EventArgs e)
        {
            if (getSelectedSem() == null)
                return;
            Enabled = false;
            // A null course tells the dialog to create a new course, while editCourse_Click passes
            // the selected one.
            new CourseDlg(lang, controller, getSelectedSem(), null, StudentBindingSource).Show();
        }

        private void editCourse_Click(object sender, EventArgs e)
        {
            if (getSelectedCourse() == null)
                return;
            Enabled = false;
            new CourseDlg(lang, controller, getSelectedSem(), getSelectedCourse(), StudentBindingSource).Show();
        }

        private void delCourse_Click(object sender, EventArgs e)
        {
            Course course = getSelectedCourse();
            if (course == null || !askDelete(course.Name))
                return;
            // The course is removed by its name from the selected semester, and then every tab is
            // rebuilt.
            getSelectedSem().deleteCourse(course.Name);
            refreshAll();
        }

        private void browseCourse_Click(object sender, EventArgs e)
        {
            if (getSelectedCourse() != null)
                Controller.browsDirectory(getSelectedCourse().CourseDir);
        }

        private void openSite_Click(object sender, EventArgs e)
        {
            if (getSelectedCourse() != null)
                Controller.openUrl(getSelectedCourse().CourseSite);
        }

        private bool askDelete(string what)
        {
            // The question is the localized prompt followed by the item's name and a question
            // mark; only Yes returns true.
            return MessageBox.Show(lang.AreYouSureDelete + " " + what + "?", lang.Delete,
                                   MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
        }

        #endregion

        #region Home work

        private void refreshHwList()
        {
            // Reminders are turned off before the displays are disposed.
            foreach (HwDsp dsp in hwPanel.Controls)
                if (dsp.RemOn)
                    dsp.RemOn = false; // detaches the homework from the timer
            disposeAll(hwPanel);
            Semester sem = getSelectedSem();
            if (sem == null)
                return;
            List<HwData> list = sem.HwList;
            // The list is put in HwData's own order, so the displays appear in that order.
            list.Sort();
            foreach (HwData hw in list)
            {
                // Filter index 1 leaves out submitted homework; index 0 shows all of it.
                if (hwFilterCBox.SelectedIndex == 1 && hw.Submitted)
                    continue;
                hwPanel.Controls.Add(makeHwDsp(hw));
            }
        }

        private HwDsp makeHwDsp(HwData hw)
        {
            // Every display is given the same shared reminderTimer.
            HwDsp dsp = new HwDsp(hw, controller, lang, reminderTimer);
            dsp.HwDateChanged += new EventHandler(hwDsp_HwDateChanged);
            dsp.MouseDown += new MouseEventHandler(hwDsp_MouseDown);
            // Submitting changes the display's colour.
            dsp.BackColorChanged += new EventHandler(hwDsp_HwDateChanged);
            // Removing before adding keeps remindMe attached only once when the same homework is
            // shown again after a refresh.
            hw.RemindMe -= remindMe;
            hw.RemindMe += remindMe;
            return dsp;
        }

        private static void disposeAll(Control panel)
        {
            // The children are copied out first, so the collection being cleared is not the one
            // being walked; the panel is emptied before each old control is disposed.
            List<Control> old = new List<Control>();
            foreach (Control c in panel.Controls)
                old.Add(c);
            panel.Controls.Clear();
            foreach (Control c in old)
                c.Dispose();
        }

        /// <summary>
        /// Keeps the displays in due date order and the summary up to date.
        /// </summary>
        private void hwDsp_HwDateChanged(object sender, EventArgs e)
        {
            // For example, displays due Monday, Wednesday and Tuesday, in that order, are sorted
            // and given child indexes 0, 1 and 2 as Monday, Tuesday and Wednesday.
            List<HwDsp> list = new List<HwDsp>();
            foreach (HwDsp dsp in hwPanel.Controls)
                list.Add(dsp);
            list.Sort(delegate (HwDsp a, HwDsp b) { return a.HomeWork.CompareTo(b.HomeWork); });
            for (int i = 0; i < list.Count; i++)
                hwPanel.Controls.SetChildIndex(list[i], i);
            refreshSummary();
        }

        private void hwCourseCBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            Course course = hwCourseCBox.SelectedItem as Course;
            // Suggests the course's next assignment number whenever another course is chosen.
            if (course != null)
                assNum.Value = course.getNextAssNumber();
        }

        private void addHw_Click(object sender, EventArgs e)
        {
            Course course = hwCourseCBox.SelectedItem as Course;
            if (course == null)
                return;
            // Stops a second assignment with the same number in one course; the null first
            // argument is what this check is given when a new assignment is added.
            if (!course.checkAvailableHwNum(null, (int)assNum.Value))
            {
                MessageBox.Show("There is already an assignment with this number in " + course.Name + ", please choose a different number.",
                                lang.AddHomeWork, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            // After the homework is added, the course tree and course lists, the homework panel
            // and the summary are rebuilt from the data.
            controller.addHomeWork(course, taName.Text, taEmail.Text, hwDueDate.Value, hwDueTime.Value, assNum.Value, qNum.Value);
            assNum.Value = course.getNextAssNumber();
            refreshCourses();
            refreshHwList();
            refreshSummary();
        }

        private void hwFilterCBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            refreshHwList();
        }

        private void hwDsp_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Right)
                return;
            // The display is remembered so that the menu item clicked later acts on it.
            selectedHwDsp = (HwDsp)sender;
            // The check mark shows the homework's state at the moment the menu opens.
            submittedMenuItem.Checked = selectedHwDsp.HomeWork.Submitted;
            hwMenu.Show(Cursor.Position);
        }

        private void submittedMenuItem_Click(object sender, EventArgs e)
        {
            // Passes the opposite of the current state, so each click switches submitted on or
            // off.
            selectedHwDsp.submittedMenuClick(!selectedHwDsp.HomeWork.Submitted);
            refreshSummary();
        }

        private void openDirMenuItem_Click(object sender, EventArgs e)
        {
            Controller.browsDirectory(selectedHwDsp.HomeWork.Directory);
        }

        private void deleteHwMenuItem_Click(object sender, EventArgs e)
        {
            if (!askDelete(lang.TheSelectedHW))
                return;
            // The homework is removed from its course's data, its reminder is turned off, and its
            // display is taken off the panel and disposed, without rebuilding the rest of the
            // panel.
            HwData hw = selectedHwDsp.HomeWork;
            hw.Course.deleteHw(hw);
            if (selectedHwDsp.RemOn)
                selectedHwDsp.RemOn = false;
            hwPanel.Controls.Remove(selectedHwDsp);
            selectedHwDsp.Dispose();
            refreshCourses();
            refreshSummary();
        }

        private void refreshSummary()
        {
            // For example, at Monday 10:00 unsubmitted homework due Monday 09:00 is late, Monday
            // 18:00 counts as today and in the total, Tuesday 08:00 as tomorrow and in the total,
            // and Friday only in the total; submitted homework is skipped.
            int late = 0, today = 0, tomorrow = 0, total = 0;
            Semester sem = getSelectedSem();
            if (sem != null)
            {
                foreach (HwData hw in sem.HwList)
                {
                    if (hw.Submitted)
                        continue;
                    // Homework due exactly now already counts as late, and late homework is left
                    // out of the total.
                    if (hw.SubmissionDate <= DateTime.Now)
                    {
                        late++;
                        continue;
                    }
                    total++;
                    if (hw.SubmissionDate.Date == DateTime.Today)
                        today++;
                    else if (hw.SubmissionDate.Date == DateTime.Today.AddDays(1))
                        tomorrow++;
                }
            }
            lateLabel.Text = late + " " + lang.AssgnLate;
            todayLabel.Text = today + " " + lang.AssgnToSubToday;
            tomorrowLabel.Text = tomorrow + " " + lang.AssgnToSubTmrw;
            totalLabel.Text = lang.TotalAssgnToSub + ": " + total;
        }

        #endregion

        #region Exams

        private void refreshExamList()
        {
            // As with homework, reminders are turned off before the old displays are disposed.
            foreach (ExamDsp dsp in examPanel.Controls)
                if (dsp.RemOn)
                    dsp.RemOn = false;
            disposeAll(examPanel);
            Semester sem = getSelectedSem();
            if (sem == null)
                return;
            List<Exam> list = sem.ExamList;
            list.Sort();
            foreach (Exam exam in list)
            {
                // An exam counts as held once its date and time have passed; filter index 1 hides
                // held exams and index 2 hides those still to come.
                bool tookPlace = exam.Date < DateTime.Now;
                if ((examFilterCBox.SelectedIndex == 1 && tookPlace) || (examFilterCBox.SelectedIndex == 2 && !tookPlace))
                    continue;
                ExamDsp dsp = new ExamDsp(exam, lang, reminderTimer);
                dsp.MouseDown += new MouseEventHandler(examDsp_MouseDown);
                // Removing before adding keeps remindMe attached only once to an exam that is
                // shown again.
                exam.RemindMe -= remindMe;
                exam.RemindMe += remindMe;
                examPanel.Controls.Add(dsp);
            }
        }

        private void addExam_Click(object sender, EventArgs e)
        {
            Course course = examCourseCBox.SelectedItem as Course;
            if (course == null)
                return;
            // A null result is taken to mean the course already has an exam at that time, and the
            // message says so.
            if (controller.addExam(course, examName.Text, examDate.Value, examTime.Value, examDuration.Value) == null)
            {
                MessageBox.Show(course.Name + " already has an exam at this time.", lang.AddExam,
                                MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            refreshCourses();
            refreshExamList();
        }

        private void examFilterCBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            refreshExamList();
        }

        private void examDsp_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Right)
                return;
            selectedExamDsp = (ExamDsp)sender;
            examMenu.Show(Cursor.Position);
        }

        private void deleteExamMenuItem_Click(object sender, EventArgs e)
        {
            // The exam is read before asking, so that its name can appear in the question.
            Exam exam = selectedExamDsp.Exam;
            if (!askDelete(exam.Name))
                return;
            exam.Course.deleteExam(exam);
            if (selectedExamDsp.RemOn)
                selectedExamDsp.RemOn = false;
            examPanel.Controls.Remove(selectedExamDsp);
            selectedExamDsp.Dispose();
            refreshCourses();
        }

        #endregion

        #region Reminders

        /// <summary>
        /// A homework's or an exam's reminder time has come: the reminder is turned off first,
        /// so it shows once, then its description is shown.
        /// </summary>
        private void remindMe(object sender, EventArgs e)
        {
            Remindable rem = (Remindable)sender;
            rem.ReminderTime = DateTime.MaxValue;
            string what;
            // Any sender that is not HwData is treated as an Exam; in both cases the matching
            // displays turn their reminder off.
            if (rem is HwData)
            {
                HwData hw = (HwData)rem;
                what = lang.AssgnNum + " " + hw.AssignmentNum + " " + lang.In + " " + hw.CourseName;
                foreach (HwDsp dsp in hwPanel.Controls)
                    if (dsp.HomeWork == hw && dsp.RemOn)
                        dsp.RemOn = false;
            }
            else
            {
                Exam exam = (Exam)rem;
                what = exam.Name + " " + lang.In + " " + exam.Course.Name;
                foreach (ExamDsp dsp in examPanel.Controls)
                    if (dsp.Exam == exam && dsp.RemOn)
                        dsp.RemOn = false;
            }
            // The window owns the message box; the reminder's own text is the body, and the title
            // says which homework or exam it belongs to.
            MessageBox.Show(this, rem.ReminderDesc, lang.Reminder + ": " + what, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        #endregion

        #region Friends

        /// <summary>
        /// Adds an empty friend and starts editing its name. (Mono's grid fails when a bound
        /// grid's own new row is edited, so rows are added here.)
        /// </summary>
        private void addFriend_Click(object sender, EventArgs e)
        {
            StudentBindingSource.AddNew();
            StudentBindingSource.EndEdit();
            // EndEdit commits the new item, so it is the grid's last row; the cursor moves to that
            // row's first cell and editing starts there.
            friendsGrid.CurrentCell = friendsGrid.Rows[friendsGrid.Rows.Count - 1].Cells[0];
            friendsGrid.BeginEdit(true);
        }

        private void import_Click(object sender, EventArgs e)
        {
            controller.readStudentList(true);
        }

        private void export_Click(object sender, EventArgs e)
        {
            // Exports every row, while exportSelected_Click passes only the selected rows.
            controller.saveStudentList(true, friendsGrid.Rows);
        }

        private void exportSelected_Click(object sender, EventArgs e)
        {
            controller.saveStudentList(true, friendsGrid.SelectedRows);
        }

        private void exportPersonalDetails_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveFileDlg = new SaveFileDialog();
            saveFileDlg.DefaultExt = "xml";
            saveFileDlg.Filter = "XML Files (*.xml)|*.xml";
            // OpenFile opens the chosen file, and the stream is handed to the controller; this
            // method does not close it.
            if (saveFileDlg.ShowDialog(this) == DialogResult.OK)
                controller.exportPersonalDetails(saveFileDlg.OpenFile());
        }

        #endregion
    }
}
