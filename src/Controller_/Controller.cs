/*
 * Loads the app's preferences, notes, friends list and school data from files, saves them on a
 * timer and on close, and passes dialog results for semesters, courses, homework and exams into
 * the model. Init has to run before anything else, because the preferences supply the home folder
 * that the data and friends-list paths are built from. New homework and exams are copied to
 * Outlook items and Google Calendar entries when the preferences ask for it. Google posts and the
 * update and download dialogs run on background threads kept in one list, which close joins after
 * its final save.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Xml;
using System.Diagnostics;
using System.Threading;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using VelleRia.Model;
using VelleRia.View;
using Google.GData.Client;
using Google.GData.Calendar;
using Google.GData.Extensions;
using Microsoft.Office.Interop.Outlook;
using ShellLib;
using Application = System.Windows.Forms.Application;
using BindingSource = System.Windows.Forms.BindingSource;
using Exception = System.Exception;

#endregion

namespace VelleRia.Controller_ {
    public class Controller {
        #region Constants

        public static string SITE = "http://www.velleria.example";

        /// <summary>
        /// The {0} is filled with the calendar address from the preferences to form the feed that
        /// events are posted to.
        /// </summary>
        public static string GoogleCalendarFormat =
            "http://www.google.com/calendar/feeds/{0}/private/full";

        public static string FileUrlRegExp =
            "(http|ftp)://([\\w-]+\\.)+[\\w-]+"//tld
            + "(/[\\w- ./?%&=]*)+" //path
            + "/(.)+\\.(\\w)+"; //file

        #endregion
        #region Variables

        /// <summary>
        /// Both data objects stay null until Init runs, so callers must not use them before then.
        /// </summary>
        private SchoolData schoolData;
        private PrefData prefData;
        private MainWindow mainWindow;
        /// <summary>
        /// Set by newSemester and cleared by renameSemester. semDlgExit reads it to decide whether
        /// the semester from the shared dialog is added or was only edited.
        /// </summary>
        private bool newSem;
        /// <summary>
        /// Background threads started by this class. close joins every live one, and addThread
        /// prunes finished ones from it.
        /// </summary>
        private LinkedList<Thread> threadsList;

        /// <summary>
        /// Kept so that checkUpdates starts no second update dialog while one is still open.
        /// </summary>
        private Thread updateThread;

        /// <summary>
        /// Created lazily by getOutlook and reused after that. It is null when Outlook export is
        /// off or can't be started.
        /// </summary>
        private Microsoft.Office.Interop.Outlook.Application outlookApp;
        /// <summary>
        /// Ticks left until the next auto-save. Init resets it to the preference value.
        /// </summary>
        private int remainingMinutesToAutoSave;
        /// <summary>
        /// Ticks left until the main window is refreshed, counted down in reminder_Tick.
        /// </summary>
        private int reloadIn;

        #endregion //Variables
        #region Constructor

        public Controller(MainWindow window) {
            threadsList = new LinkedList<Thread>();
            schoolData = null;
            prefData = null;
            mainWindow = window;
            outlookApp = null;
            remainingMinutesToAutoSave = 5; //AUTO_SAVE_EVERY;
            reloadIn = 60; //RELOAD_SEMESTER_IN
        }

        #endregion //Constructor
        #region Init data

        /// <summary>
        /// The order matters. readSchoolData reads prefData.UserHomeDir and the Outlook preference,
        /// so the preferences have to be loaded first.
        /// </summary>
        public void Init() {
            prefData = readPrefData();
            schoolData = readSchoolData();
            remainingMinutesToAutoSave = prefData.AutoUpdateEvery;
            mainWindow.updatePrefs(prefData);
        }

        #endregion //Init data
        #region Methods

        public void reminder_Tick(object sender, EventArgs e) {
            if (prefData.AutoUpdateEvery != 0) {
                // Counts down once per tick; with AutoUpdateEvery = 5 the save runs on the fifth
                // tick and the counter resets to 5. A value of 0 in the prefs turns auto-save off
                // entirely; a counter left at 0 by it passes zero when auto-save is turned on
                // again, so it saves at once.
                if ((--remainingMinutesToAutoSave) <= 0) {
                    remainingMinutesToAutoSave = prefData.AutoUpdateEvery;
                    saveSchoolData();
                    savePrefData();
                    saveStudentList(false,mainWindow.getStudentList());
                } //end if 
            }//end if(==0)

            // Every 60th tick the whole main window is reloaded and the counter starts again.
            if ((--reloadIn) == 0) {
                mainWindow.refreshAll();
                reloadIn = 60; //RELOAD TIME
            } //end if 

        }//end method

        /// <summary>
        /// Returns default PrefData when anything in the try fails. That covers a missing
        /// prefs.xml, XML that can't be parsed, and also a failure to open notes.txt, since both
        /// steps share the same handler.
        /// </summary>
        private PrefData readPrefData() {
            Stream stream = null;
            PrefData resPrefData;
            try {
                //Init notes - create file if needed
                stream = System.IO.File.Open(@"notes.txt",
                                             FileMode.OpenOrCreate);
                mainWindow.getNotePad().LoadFile(stream, RichTextBoxStreamType.PlainText);
                stream.Close();

                stream = System.IO.File
                    .Open(@"prefs.xml", FileMode.Open);
                XmlDocument doc = new XmlDocument();
                // With no resolver, the loader fetches no external DTDs or entities referenced by
                // the file.
                doc.XmlResolver = null;
                doc.Load(stream);
                // savePrefData writes no XML declaration, so the root element is the document's
                // first child.
                resPrefData = PrefData.fromXml((XmlElement)doc.FirstChild);
                stream.Close();
            } catch (Exception) {
                if (stream != null) {
                    stream.Close();
                }
                resPrefData = new PrefData();
            }//end try nested
            return resPrefData;
        }

        private SchoolData readSchoolData() {
            // The friends list is loaded into the grid's binding first, because SchoolData.fromXml
            // gets that binding and may link students from it.
            readStudentList(false);
            Stream stream = null;
            SchoolData resSchoolData;
            try {
                stream = System.IO.File.Open(prefData.UserHomeDir + @"\data.xml", FileMode.Open);
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                doc.Load(stream);
                // Passes the current Outlook instance, or null when Outlook export is off, so the
                // loaded items can be tied back to it.
                resSchoolData = SchoolData.fromXml((XmlElement)doc.FirstChild,getStudentBinding(),getOutlook());
                stream.Close();
            } catch (Exception) {
                if (stream != null) {
                    stream.Close();
                }
                // A data file that is there but can't be read is kept as data.xml.bak, since the
                // next save writes the empty data over it.
                if (System.IO.File.Exists(prefData.UserHomeDir + @"\data.xml")) {
                    System.IO.File.Copy(prefData.UserHomeDir + @"\data.xml", prefData.UserHomeDir + @"\data.xml.bak", true);
                }
                resSchoolData = new SchoolData();
            }//end try nested

            return resSchoolData;
        }

        public static void sendMailTo(string email) {
            // Null or empty addresses do nothing. Otherwise the address also goes to the
            // clipboard, so it can be pasted if no mail program opens.
            if (email != null && email.Length > 0) {
                Clipboard.SetText(email);
                shellOpen("mailto:" + email);
            }
        }//End sendMailTo

        /// <summary>
        /// Opens a document or an address with the program the system has for it. Mono's shell
        /// finds none, so there it goes to xdg-open.
        /// </summary>
        internal static Process shellOpen(string what) {
            if (Environment.OSVersion.Platform == PlatformID.Unix) {
                // Quoting keeps an address with spaces as a single argument to xdg-open.
                return Process.Start("xdg-open", "\"" + what + "\"");
            }
            return Process.Start(what);
        }

        public string getCurrSemDir() {
            return mainWindow.getSelectedSem().SemDir;
        }

        /// <summary>
        /// Does nothing for null or empty input. Otherwise the address goes to the clipboard and is
        /// opened in a new iexplore process.
        /// </summary>
        public static void openUrl(string url) {
            if (url == null || url == string.Empty) {
                return;
            }

            Clipboard.SetText(url);

            Process p = new Process();
            p.StartInfo.FileName = "iexplore";
            p.StartInfo.Arguments = url;
            p.Start();
        }//End openUrl

        public PrefData getPrefData() {
            return prefData;
        }//End getPrefData

        public SchoolData getSchoolData() {
            return schoolData;
        }

        ///<summary>Saves all data and waits for pending threads</summary>
        public void close() {
            saveSchoolData();
            savePrefData();
            saveStudentList(false,mainWindow.getStudentList());
            foreach (Thread t in threadsList) {
                if (t != null && t.IsAlive) {
                    t.Join();
                }//end if
            }//End foreach
        }//End closeall

        /// <summary>
        /// FileMode.Create truncates any existing data.xml. No exception is caught here, so a write
        /// failure reaches the caller.
        /// </summary>
        public void saveSchoolData() {
            Stream stream;
            XmlDocument doc = new XmlDocument();
            doc.AppendChild(schoolData.toXml(doc));
            stream = System.IO.File
                .Open(prefData.UserHomeDir + @"\data.xml", FileMode.Create);
            doc.Save(stream);
            stream.Close();
        }//End saveSchoolData

        public void savePrefData() {
            Stream stream;
            XmlDocument doc = new XmlDocument();
            // The window size and the selected semester's ID are stored so the next start can
            // restore them. An empty ID means no semester was selected.
            prefData.WindowSize = mainWindow.Size;
            if(mainWindow.getSelectedSem() != null) {
                prefData.StartSemesterID = mainWindow.getSelectedSem().VelleRiaID;
            }else {
                prefData.StartSemesterID = string.Empty;
            }
            doc.AppendChild(prefData.toXml(doc));
            stream = System.IO.File
                .Open(@"prefs.xml", FileMode.Create);
            doc.Save(stream);
            stream.Close();

            //Save notes - create file if needed
            stream = System.IO.File.Open(@"notes.txt", FileMode.Create);
            mainWindow.getNotePad().SaveFile(stream, RichTextBoxStreamType.PlainText);

            stream.Close();
        }//End savePrefData

        public void checkUpdates(bool showMsg) {
            // Starts a new dialog thread only when none exists or the last one has ended. The flag
            // is passed boxed as the thread's start argument.
            if (updateThread == null || (!updateThread.IsAlive)) {
                updateThread = new Thread(checkUpdatesThread);
                addThread(updateThread);
                updateThread.Start(showMsg);
            }
        }//checkUpdates

        private void checkUpdatesThread(object sMsg) {
            // Runs its own message loop so the dialog lives on this background thread, independent
            // of the main window's loop; the loop ends when the dialog is disposed.
            if (sMsg is bool) { Application.Run(new UpdateDlg(mainWindow.getSelectedLang(), (bool)sMsg, this)); }
        }//showCheckUpdateDlg

        /// <summary>
        /// A thread entry point. Arguments that are not DownloadInfo are ignored, and the download
        /// window runs in its own message loop until it closes.
        /// </summary>
        public void downloadFile(object downData) {
            if (downData is DownloadInfo) {
                DownloadInfo di = (DownloadInfo)downData;
                Application.Run(new DownloadWin(di.link_, di.path_, di.file_, mainWindow.getSelectedLang()));
            }
        }//End  downloadFile

        public ICollection<Semester> getSemestersList() {
            return schoolData.SemestersList;
        }

        public void newSemester(SemesterDlg dlg) {
            // Marks the dialog as creating, so semDlgExit adds the semester when the dialog
            // finishes. A name of "Fall" with year N becomes "Fall-N".
            newSem = true;
            string name = dlg.SemesterName + "-" + dlg.SemesterYear;
            Semester sem = new Semester(name);
            // One backslash separates the home folder, with or without its own, from the name; the
            // trailing backslash keeps later course paths concatenable.
            sem.SemDir = prefData.UserHomeDir.TrimEnd('\\') + @"\" + name + @"\";
            dlg.showDlg(sem, this);
        }

        /// <summary>
        /// Splits the name at its last hyphen. "Term-A-7" gives the name "Term-A" and the year 7.
        /// When the part after the hyphen is not a number, the current year is shown instead.
        /// </summary>
        public void renameSemester(SemesterDlg dlg, Semester sem) {
            this.newSem = false;
            string name = sem.Name;
            string year = name.Substring(name.LastIndexOf('-') + 1);
            name = name.Remove(name.LastIndexOf('-'));
            dlg.SemesterName = name;
            dlg.SemesterYear = DateTime.Now.Year; //If no year exists in sem name
            int yearInt; 
            if(Int32.TryParse(year,out yearInt)){
                dlg.SemesterYear = yearInt;
            }
            
            dlg.SemesterDir = prefData.UserHomeDir + @"\" + sem.Name;
            dlg.showDlg(sem, this);
        }

        public string getHomeDir() {
            return prefData.UserHomeDir;
        }

        public void semDlgExit(Semester sem, SemesterDlg dlg) {
            // Only a newly created, non-null semester is added. A renamed one is already in the
            // list and is changed in place.
            if (newSem && sem != null) {
                schoolData.addSemester(sem);
            }
            dlg.Dispose();
            // The main window is enabled and focused again, and its semester list is rebuilt to
            // show additions and renames.
            mainWindow.Enabled = true;
            mainWindow.Focus();
            mainWindow.refreshSemesterList();
        }

        /// <summary>
        /// With addC true and a semester selected, the course is added. With addC false, the
        /// existing course in the selected semester is updated instead.
        /// </summary>
        public void addCourseOK(Course course, bool addC) {
            Semester sem = mainWindow.getSelectedSem();
            if (sem != null && (addC != false)) {
                sem.addCourse(course);
            } else if (!addC) {
                sem.updateCourse(course);
            }
            mainWindow.addCourseOK();
        }

        public Semester getSemester(string name) {
            return schoolData.getSemester(name);
        }

        /// <summary>
        /// Removes the semester from the data before deleting its folder through the shell, using
        /// the main window as owner for any shell dialog.
        /// </summary>
        public void deleteSemester(Semester sem) {
            schoolData.deleteSemester(sem);
            deleteDirectory(sem.SemDir,mainWindow);
        }

        internal void addCourseCancel() {
            mainWindow.Enabled = true;
            mainWindow.Focus();
            mainWindow.addCourseCancel();
       }

        public static void browsDirectory(string dir) {
            Process p = new Process();
            p.StartInfo.FileName = "explorer";
            // Quoted, and without the closing backslash, which would escape the quote: Mono
            // reads the arguments as a shell does.
            p.StartInfo.Arguments = "\"" + dir.TrimEnd('\\') + "\"";
            p.Start();
        }//End browsDirectory

        public void prefDlgUpdate() {
            // The binding is emptied first because readSchoolData reloads the friends list into
            // it. Without this, the old home folder's friends would stay mixed in.
            mainWindow.getStudentBinding().Clear();
            schoolData = readSchoolData(); //reload the schoolData file with user's new name
            mainWindow.refreshSemesterList();
        }

        /// <summary>
        /// Writes one StudentList holding the user's own details. The name is filled from UserName
        /// just for the export and then set back to empty. The stream passed in is closed here.
        /// </summary>
        internal void exportPersonalDetails(Stream stream) {
            XmlDocument doc = new XmlDocument();
            XmlElement studList = doc.CreateElement("StudentList");
            prefData.UserDetails.Name = prefData.UserName;
            studList.AppendChild(prefData.UserDetails.toXml(doc, false));
            doc.AppendChild(studList);
            doc.Save(stream);
            stream.Close();
            prefData.UserDetails.Name = String.Empty;
        }

        /// <summary>
        /// With saveDialog false, FriendsList.xml in the home folder is overwritten without asking.
        /// Otherwise the user picks a file, and cancelling writes nothing. Rows not bound to a
        /// Student, and students whose toXml returns null, are left out.
        /// </summary>
        internal void saveStudentList(bool saveDialog,System.Collections.IEnumerable dg) {
            SaveFileDialog saveFileDlg = new SaveFileDialog();
            saveFileDlg.DefaultExt = "xml";
            saveFileDlg.Filter = "XML Files (*.xml)|*.xml";
            if ((!saveDialog) || saveFileDlg.ShowDialog(mainWindow) == DialogResult.OK) {
                Stream stream = saveDialog ?
                    (Stream)saveFileDlg.OpenFile() : (Stream)System.IO.File.Open(prefData.UserHomeDir + @"\FriendsList.xml", FileMode.Create);
                XmlDocument doc = new XmlDocument();
                XmlElement studList = doc.CreateElement("StudentList");
                Student s;
                XmlElement node;
                foreach (DataGridViewRow dr in dg) {
                    if(dr.DataBoundItem is Student){
                        s = (Student) dr.DataBoundItem;
                        node = s.toXml(doc, false);
                        if(node != null){
                            studList.AppendChild(node);
                        }
                    }
                }
                doc.AppendChild(studList);
                doc.Save(stream);
                stream.Close();
            }
        }

        /// <summary>
        /// Adds students from a StudentList file to the grid's binding, skipping any student the
        /// binding already contains. It never removes anyone, so repeated imports merge. With
        /// openDialog false it reads FriendsList.xml from the home folder.
        /// </summary>
        internal void readStudentList(bool openDialog) {
            BindingSource sbinding = mainWindow.getStudentBinding();
            OpenFileDialog openFileDlg = new OpenFileDialog();
            openFileDlg.DefaultExt = "xml";
            openFileDlg.Filter = "XML Files (*.xml)|*.xml";
            if ((!openDialog) || openFileDlg.ShowDialog(mainWindow) == DialogResult.OK) {
                Stream stream = null;
                try {
                    stream = openDialog ?
                        (Stream)openFileDlg.OpenFile() : (Stream)System.IO.File.Open(prefData.UserHomeDir + @"\FriendsList.xml", FileMode.Open);
                    XmlDocument doc = new XmlDocument();
                    doc.XmlResolver = null;
                    doc.Load(stream);
                    XmlElement elemList = (XmlElement)doc.FirstChild;
                    foreach (XmlElement node in elemList.GetElementsByTagName("Student")) {
                        Student newStud = Student.fromXml(node);
                        if (!sbinding.Contains(newStud)) {
                            sbinding.Add(newStud);
                        }
                    }
                    stream.Close();
                } catch (Exception ex) {
                    if (stream != null) {
                        stream.Close();
                    }
                    // An import the user chose says why it failed. A list file that is there but can't
                    // be read is kept as FriendsList.xml.bak, since the next save writes over it.
                    if (openDialog) {
                        MessageBox.Show(mainWindow, ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    } else if (System.IO.File.Exists(prefData.UserHomeDir + @"\FriendsList.xml")) {
                        System.IO.File.Copy(prefData.UserHomeDir + @"\FriendsList.xml", prefData.UserHomeDir + @"\FriendsList.xml.bak", true);
                    }
                }
            }
        }

        internal BindingSource getStudentBinding() {
            return mainWindow.getStudentBinding();
        }

        internal void addStudentToGrid(Student student) {
            BindingSource sbinding = this.getStudentBinding();

            // Contains decides duplicates, so the same student is never shown twice in the grid.
            if (!sbinding.Contains(student)) {
                sbinding.Add(student);
            }
        }

        /// <summary>
        /// Turning the preference off drops the cached instance. If creating Outlook throws, for
        /// example when it can't be started, null comes back, and callers then skip the Outlook
        /// step.
        /// </summary>
        internal Microsoft.Office.Interop.Outlook.Application getOutlook() {
            try {
                if(!this.prefData.AddToOutlook){
                    outlookApp = null;
                    return outlookApp;
                }
                if(outlookApp == null){
                    outlookApp = new Microsoft.Office.Interop.Outlook.ApplicationClass();
                }
            } catch (Exception) {
                outlookApp = null;
            }
            return outlookApp;
        }

        internal string velleRiaGUID() {
            // Joins a random GUID and the current local time into an ID that is stored on the
            // Outlook item and on the model object, so the two can be matched later.
            return "VelleRia-"+ Guid.NewGuid().ToString() + '-' + DateTime.Now.ToString();
        }

        /// <summary>
        /// The post runs on a tracked background thread, so the UI does not wait on the network and
        /// close waits for the post to end.
        /// </summary>
        internal void sendEntryToGoogle(EventEntry entry) {
            Thread t  = new Thread(sendEntryToGoogleThread);
            this.addThread(t);
            t.Start(entry);
        }

        /// <summary>
        /// Builds a calendar service with the Google credentials from the preferences and posts the
        /// entry to the feed made from GoogleCalendarFormat. Exceptions from the insert are caught
        /// and dropped, so the thread always ends quietly.
        /// </summary>
        internal void sendEntryToGoogleThread(object obj){

            if(obj is EventEntry){
                //	create a service
                CalendarService service = new CalendarService("VelleRia-VelleRia-1");
                NetworkCredential nC = new NetworkCredential(prefData.GoogleUserName, prefData.GooglePass);
                service.Credentials = nC;

                Uri postUri = new Uri(string.Format(GoogleCalendarFormat, prefData.GoogleCalendarAddress));
                try {
                    service.Insert(postUri, (EventEntry)obj);
                } catch (Exception) {

                }
            }
        }

        /// <summary>
        /// Returns without doing anything when Google Calendar export is off in the preferences.
        /// </summary>
        private void addHwToGoogle(HwData newHw) {
            if (!prefData.AddToGoogleCalendar) {
                return;
            }
            this.sendEntryToGoogle(newHw.toGoogleEntry(mainWindow.getSelectedLang(), this.prefData.UserName, this.prefData.GoogleUserName));
        }

        internal void addHwToOutlook(HwData hw) {
            try {
                if(this.getOutlook() != null){
                    // getOutlook has just set outlookApp to a non-null instance, which is why the
                    // field can be used directly here.
                    TaskItem newTask = (TaskItem)outlookApp.CreateItem(OlItemType.olTaskItem);
                    newTask.DueDate = hw.SubmissionDate;
                    newTask.ReminderSet = false;
                    Language lang = mainWindow.getSelectedLang();
                    // The subject is built from the language's "assignment" and "in" words, for
                    // example "<AssgnNum> 3 <In> Algebra".
                    newTask.Subject = lang.AssgnNum + " "+ hw.AssignmentNum + " " + lang.In + " " + hw.CourseName;
                    //Set the user property 
                    newTask.UserProperties.Add("VelleRiaID", OlUserPropertyType.olText, false, null);
                    hw.OutlookItemID = velleRiaGUID();
                    
                    newTask.UserProperties["VelleRiaID"].Value = hw.OutlookItemID;
                    hw.OutlookItem = newTask;
                    newTask.Save();
                } //end if
            } catch (Exception) {
            }
        }

        internal HwData addHomeWork(Course c, string taName, string taEmail, DateTime dueDate, DateTime dueTime, decimal hwNum, decimal qNum) {
            // Takes the day from dueDate and the hour and minute from dueTime, with seconds set to
            // zero. A dueDate of day D and a dueTime of 14:35 give D at 14:35:00. The decimal
            // numbers are truncated, so 3.7 becomes 3.
            HwData newHomework = new HwData(new DateTime(dueDate.Year, dueDate.Month, dueDate.Day, dueTime.Hour, dueTime.Minute,0), c, (int)hwNum, (int)qNum);
            newHomework.TaInCharge = taName;
            newHomework.TaEmail = taEmail;
            // Assignment 3 gets the folder CourseDir + "Hw3\". The path depends on CourseDir
            // ending in a backslash, as semester folders do.
            newHomework.Directory = c.CourseDir + @"Hw" + newHomework.AssignmentNum + @"\";
            c.addHw(newHomework); //Any way we update the directory; it's just empty for now.
            if (!Directory.Exists(newHomework.Directory)) {
                Directory.CreateDirectory(newHomework.Directory);
            }

            // Outlook comes before Google, and each of them checks its own preference.
            addHwToOutlook(newHomework);
            addHwToGoogle(newHomework);

            return newHomework;
        }

        internal Exam addExam(Course c, string examName, DateTime examDate, DateTime examTime, DateTime duration) {
            DateTime examFullDate = new DateTime(examDate.Year, examDate.Month, examDate.Day, examTime.Hour, examTime.Minute, 0);
            // Exams are keyed by their full start minute. A second exam at the same minute in the
            // course is refused with null, so callers have to check for null.
            if(c.ExamList.ContainsKey(examFullDate)) {
                return null;
            }
            Exam newEx = new Exam(examName, examFullDate, c);
            newEx.Duration = duration;
            c.addExam(newEx);

            addExamToOutlook(newEx);
            addExamToGoogle(newEx);

            return newEx;
        }

        private void addExamToGoogle(Exam newEx) {

            if (!prefData.AddToGoogleCalendar) {
                return;
            }
            this.sendEntryToGoogle(newEx.toGoogleEntry(mainWindow.getSelectedLang(), this.prefData.UserName, this.prefData.GoogleUserName));
        }

        internal void addExamToOutlook(Exam exam) {
            try {
                if (this.getOutlook() != null) {
                    AppointmentItem newExam = (AppointmentItem)outlookApp.CreateItem(OlItemType.olAppointmentItem);
                    newExam.Start = exam.Date;
                    // The duration is kept as a time of day. A value of 2:30 becomes 2*60+30 = 150
                    // minutes.
                    newExam.Duration = exam.Duration.Hour * 60 + exam.Duration.Minute;
                    newExam.ReminderSet = false;
                    Language lang = mainWindow.getSelectedLang();
                    newExam.Subject = exam.Name + " " + lang.In + " " + exam.Course.Name;
                    // Uses the same ID scheme as homework tasks, so exam appointments can also be
                    // matched back to their Exam.
                    newExam.UserProperties.Add("VelleRiaID", OlUserPropertyType.olText, false, null);
                    exam.OutlookItemID = velleRiaGUID();
                    newExam.UserProperties["VelleRiaID"].Value = exam.OutlookItemID;
                    exam.OutlookItem = newExam;
                    newExam.Save();
                }
            } catch (Exception) {
            }
        }

        /// <summary>
        /// Finished threads are pruned only once the list holds 5 or more. Pruning walks a copy
        /// because the linked list is changed during the loop. Live threads are never removed, so
        /// the list can grow past 5.
        /// </summary>
        internal void addThread(Thread thread) {

            if(threadsList.Count >= 5){
                foreach(Thread t in new List<Thread>(threadsList)){
                    if(t!=null && !t.IsAlive){
                        threadsList.Remove(t);
                    }//end if
                }//end foreach
            }//end if

            threadsList.AddLast(thread);
        }

        #endregion //Methods
        #region Static methods
        internal static string MyComputerRegKey = "SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Explorer\\MyComputer\\NameSpace\\";
        internal static string CLSIDRegKey = "CLSID\\{e7d4be30-0c39-11db-9cd8-0800200c9a66}\\Instance\\InitPropertyBag\\";
        internal static string VelleRiaGUID = "{e7d4be30-0c39-11db-9cd8-0800200c9a66}";
        internal static bool deleteDirectory(string dir, Control c) {
            ShellFileOperation operation = new ShellFileOperation();
            // The trailing backslash is trimmed so the shell gets the folder's own path. The owner
            // window's handle parents any confirmation or progress dialog the shell shows.
            string[] deleteFileName = { dir.TrimEnd('\\') };
            operation.Operation = ShellFileOperation.FileOperations.FO_DELETE;
            operation.OwnerWindow = c.Handle;
            operation.SourceFiles = deleteFileName;
            return operation.DoOperation();
        }


        /// <summary>
        /// Renames through the shell, with both paths trimmed of a trailing backslash. It returns
        /// the result of DoOperation.
        /// </summary>
        internal static bool renameDirectory(string oldSemDir, string newSemDir, Control c){
            ShellFileOperation operation = new ShellFileOperation();
            string[] oldFileName = { oldSemDir.TrimEnd('\\') };
            string[] newFileName = { newSemDir.TrimEnd('\\') };
            operation.Operation = ShellFileOperation.FileOperations.FO_RENAME;
            operation.OwnerWindow = c.Handle;
            operation.SourceFiles = oldFileName;
            operation.DestFiles = newFileName;
            return operation.DoOperation();
        }

        public static string decodeUrl(string url) {
            // '+' becomes a space before unescaping, as in form-encoded URLs, so an encoded %2B
            // stays a plus.
            return Uri.UnescapeDataString(url.Replace('+',' '));
        }

        public static DragDropEffects checkDrag(DragEventArgs e) {

            if (e.Data.GetDataPresent(DataFormats.FileDrop, false)) {
                if ((e.KeyState & 8) != 0) {
                    return DragDropEffects.Move;
                }
                return DragDropEffects.Copy;
            }
            if (e.Data.GetDataPresent(DataFormats.Text, false)) {
                Regex r = new Regex(FileUrlRegExp,
                                    RegexOptions.IgnoreCase);
                string url = e.Data.GetData(DataFormats.Text).ToString();
                Match m = r.Match(url);
                // Because a match can start at 0 at the earliest, equal lengths mean the match
                // covers the whole text.
                if (m.Success && m.Length == url.Length) {
                    return DragDropEffects.Link;
                }
            }
            return DragDropEffects.None;
        }//end method

        #endregion
    } //End classController
}//End namespace
