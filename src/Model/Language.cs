/*
 * Loads a set of user-interface words from an XML language file and exposes each one as a string
 * property. The constructor reads the stream once, takes the language name from the root element's
 * first attribute, reads an optional RightToLeft flag, then calls setValue once per word. setValue
 * returns the text of the first element whose tag matches the word's key, or a built-in English
 * default. The word properties read and write one StringDictionary under their own keys; the date,
 * time and text-direction properties come from the current culture and the flag instead. With a
 * null stream, each setValue call returns its default and the name stays "Default".
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Collections.Specialized;
using System.IO;
using System.Windows.Forms;

namespace VelleRia.Model
{
    /// <summary>
    /// Built once per language file. The setters can still change words afterwards, but this class
    /// has no member that writes them back to XML.
    /// </summary>
    public class Language
    {
        //General
        //general words
        private StringDictionary wordsDictionary;
        /// <summary>
        /// Set to "Default" before parsing. Once the document loads, it is replaced by the value of
        /// the root element's first attribute. ToString returns it.
        /// </summary>
        private string LangName;
        /// <summary>
        /// Raw flag behind the RightToLeft property. It stays false unless a RightToLeft element
        /// parses as boolean true.
        /// </summary>
        private bool RTL;        

        /// <summary>
        /// Accepts null, in which case no XML is read and each word takes the default passed to
        /// setValue. Given a stream, the constructor closes it whether or not loading succeeds. A
        /// load or parse failure propagates out of the constructor after that close.
        /// </summary>
        public Language(Stream inputS)
        {
            this.wordsDictionary = new System.Collections.Specialized.StringDictionary();

            XmlDocument doc;
            // Stays null when no stream is given. setValue and the RightToLeft check both treat a
            // null root as "use the default".
            XmlElement rootEle = null;

            // Assigned before any parsing so that a Language built from a null stream still has a
            // display name.
            this.LangName = "Default";

            if (inputS != null)
            {
                doc = new XmlDocument();
                // With no resolver, Load does not fetch external DTDs or entities that the file
                // refers to.
                doc.XmlResolver = null;
                try
                {
                    doc.Load(inputS);
                    // Reads the root's first attribute by position, not by name, so attribute
                    // order in the file matters. For example, <Language name="Español"> gives
                    // LangName "Español".
                    this.LangName = doc.DocumentElement.Attributes[0].Value;
                }
                finally
                {
                    // Closed also when the file can't be read.
                    inputS.Close();
                }
                // Runs only after Load succeeded, because a failure leaves the method through the
                // finally block. doc is always assigned on any path that reaches this line.
                rootEle = doc.DocumentElement;
            }

            #region Set Data from file

            // Set explicitly so the flag is false when there is no file or no RightToLeft element.
            this.RTL = false;

            // GetElementsByTagName searches every descendant, not only direct children. Item(0) is
            // null when nothing matches, and the is-check turns that into false.
            if (rootEle != null && rootEle.GetElementsByTagName("RightToLeft").Item(0) is XmlElement)
            {
                // TryParse accepts only "true" or "false", in any letter case. Anything else, such
                // as "yes" or "1", leaves RTL false, because a failed parse writes false into the
                // out field.
                bool.TryParse(((XmlElement)rootEle.GetElementsByTagName("RightToLeft").Item(0)).InnerText, out this.RTL);
            }
            
            // Each call passes the English fallback first and the element tag second. The result
            // goes through the property setter, which stores it under that property's own key. For
            // example, the text of <VelleRia> becomes the VelleRia property.
            VelleRia = setValue(rootEle, "VelleRia", "VelleRia");

            Save = setValue(rootEle, "Save", "Save");
            Cancel = setValue(rootEle, "Cancel", "Cancel");
            OK = setValue(rootEle, "OK", "OK");
            Close = setValue(rootEle, "Close", "Close");
            // The tag read here is Open_Dir. "Open Direcrory" is only the fallback text used when
            // the file lacks that element.
            Open_Dir = setValue(rootEle,"Open Direcrory","Open_Dir");

            Course = setValue(rootEle,"Course","Course");
            AssgnNum = setValue(rootEle,"Assignment Num","AssgnNum");
            In = setValue(rootEle,"In","In");
            DueDate = setValue(rootEle, "Due Date", "DueDate");
            TA_In_Charge = setValue(rootEle, "TA in charge", "TA_In_Charge");
            Question_Number = setValue(rootEle, "Question Number", "Question_Number");
            Questions_Done = setValue(rootEle, "Questions Done", "Questions_Done");
            Submitted = setValue(rootEle, "Submitted", "Submitted");
            // Two separate entries share the fallback "Submitted" but read different elements,
            // Submitted and Submitted_HwDsp, so a language file can word them differently.
            Submitted_HwDsp = setValue(rootEle, "Submitted", "Submitted_HwDsp");
            More = setValue(rootEle, "More", "More");

            Partners = setValue(rootEle, "Partners", "Partners");
            Partner = setValue(rootEle, "Partner", "Partner");
            Cell_Phone = setValue(rootEle, "Cell Phone", "Cell_Phone");
            Phone = setValue(rootEle, "Phone", "Phone");
            EMail = setValue(rootEle, "E-Mail", "EMail");
            MSN_Mail = setValue(rootEle, "MSN Mail", "MSN_Mail");
            Skype = setValue(rootEle, "Skype", "Skype");
            ICQ = setValue(rootEle, "ICQ", "ICQ");

            Course_Num = setValue(rootEle, "Course Num", "Course_Num");
            Course_Name = setValue(rootEle, "Course Name", "Course_Name");
            Course_HP = setValue(rootEle, "Course Home Page", "Course_HP");
          
            Date = setValue(rootEle, "Date", "Date");
            ExamName = setValue(rootEle, "Exam Name", "ExamName");
            AddExam = setValue(rootEle, "Add Exam", "AddExam");
            AllExams = setValue(rootEle, "All Exams", "AllExams");

            Downloading = setValue(rootEle, "Downloading", "Downloading");
            Destination = setValue(rootEle, "Destination", "Destination");
            Grade = setValue(rootEle, "Grade", "Grade");

            Welcome = setValue(rootEle, "Welcome", "Welcome");
            Courses = setValue(rootEle, "Courses", "Courses");
            // The tag is the short HW while the fallback is the longer phrase. Tags and fallbacks
            // are independent, so only the elmName argument decides which element is read.
            HW = setValue(rootEle,"Home Work","HW");
            Exams = setValue(rootEle,"Exams","Exams");
            Notes = setValue(rootEle,"Notes","Notes");
            About = setValue(rootEle,"About","About");

            // These summary strings are stored as separate fragments, such as "You have" and the
            // late or due-today phrases. Whoever builds a sentence from them supplies its own
            // numbers and spacing.
            YouHaveNoCourses = setValue(rootEle, "You Have No Courses", "YouHaveNoCourses");
            YouHave = setValue(rootEle, "You have", "YouHave");
            HwSummary = setValue(rootEle, "Homework Summary", "HwSummary");
            AssgnLate = setValue(rootEle, "Late assignments!", "AssgnLate");
            AssgnToSubToday = setValue(rootEle, "Assignments to submit today!", "AssgnToSubToday");
            AssgnToSubTmrw = setValue(rootEle, "assignments to submit tomorrow!", "AssgnToSubTmrw");
            TotalAssgnToSub = setValue(rootEle, "Total assignments to submit", "TotalAssgnToSub");

            Preferences = setValue(rootEle, "Preferences", "Preferences");
            CheckForUpdates = setValue(rootEle, "Check For Updates", "CheckForUpdates");

            Semester = setValue(rootEle, "Semester", "Semester");

            Update = setValue(rootEle, "Update", "Update");
            Delete = setValue(rootEle, "Delete", "Delete");
            BrwsSemDir = setValue(rootEle, "Browse Semester Dir", "BrwsSemDir");
            AddCourse = setValue(rootEle, "Add Course", "AddCourse");
            EditCourse = setValue(rootEle, "Edit Course", "EditCourse");
            DelCourse = setValue(rootEle, "Delete Course", "DelCourse");
            BrwsCourseDir = setValue(rootEle, "Browse Course Dir", "BrwsCourseDir");
            NewSem = setValue(rootEle, "New Semester...", "NewSem");

            Colors = setValue(rootEle, "Colors", "Colors");
            OverDue = setValue(rootEle, "OverDue", "OverDue");
            LessDay = setValue(rootEle, "Less then a day to submit", "LessDay");
            MoreDay = setValue(rootEle, "More then a day to submit", "MoreDay");

            AddHomeWork = setValue(rootEle, "Add Home work", "AddHomeWork");

            TAMail = setValue(rootEle, "TA Email", "TAMail");
            AddHW = setValue(rootEle, "Add HW", "AddHW");

            ListFilter = setValue(rootEle, "List Filter", "ListFilter");
            AllAss = setValue(rootEle, "All Assignment", "AllAss");
            Notsubmited = setValue(rootEle, "Not submited", "Notsubmited");

            UserData = setValue(rootEle, "User Date", "UserData");
            UserName = setValue(rootEle, "User Name", "UserName");
            SchoolDirectory = setValue(rootEle, "School Directory", "SchoolDirectory");
            Browse = setValue(rootEle, "Browse", "Browse");

            General = setValue(rootEle, "General", "General");
            StartInTab = setValue(rootEle, "Start in tab", "StartInTab");
            CheckUpdatesStart = setValue(rootEle, "Check for updates on program startup", "CheckUpdatesStart");
            // The SelLanguage word holds the label text "Language". It is unrelated to LangName,
            // which comes from the root attribute.
            SelLanguage = setValue(rootEle, "Language", "SelLanguage");

            SemesterData = setValue(rootEle, "Semester Data", "SemesterData");
            AddOrUpdateSem = setValue(rootEle, "Add or Update a semester data", "AddOrUpdateSem");
            SemName = setValue(rootEle, "Semester Name", "SemName");
            SemDir = setValue(rootEle, "Semester directory", "SemDir");
            PleaseEnter = setValue(rootEle, "Please enter your details below:", "PleaseEnter");

            Checking = setValue(rootEle, "Checking For Updates...", "Checking");

            NewVersion = setValue(rootEle, "New Version", "NewVersion");
            DownloadingUp = setValue(rootEle, "Downloading Updates...", "DownloadingUp");
            VersionUpToDate = setValue(rootEle, "Your version is up to date!", "VersionUpToDate");
            OpenUpdate = setValue(rootEle, "Open Update", "OpenUpdate");
            Download = setValue(rootEle, "Download", "Download");

            // AreYouSureDelete and TheSelectedHW are separate fragments with no trailing
            // punctuation or spacing in their fallbacks, so joining them needs its own spacing.
            AreYouSureDelete = setValue(rootEle, "Are you sure you want to delete", "AreYouSureDelete");
            TheSelectedHW = setValue(rootEle, "the selected Hw", "TheSelectedHW");

            NotTookPlace = setValue(rootEle, "Not took place", "NotTookPlace");
            TookPlace = setValue(rootEle, "Took place", "TookPlace");

            HideInTray = setValue(rootEle, "Hide in tray the program when clicking X", "HideInTray");
            ShowWindow = setValue(rootEle, "Show Window", "ShowWindow");
            Exit = setValue(rootEle, "Exit", "Exit");

            AddReminderTo = setValue(rootEle, "Add Reminder To", "AddReminderTo");
            At = setValue(rootEle, "At", "At");
            Reminder = setValue(rootEle, "Reminder", "Reminder");
            Description = setValue(rootEle, "Description", "Description");
            Name = setValue(rootEle, "Name", "Name");

            // The fallback spells out the program name directly instead of using the VelleRia
            // word, so a translated VelleRia entry does not change this sentence.
            LoadStartUp = setValue(rootEle, "Load VelleRia when my computer start up", "LoadStartUp");

            Friends = setValue(rootEle, "Friends", "Friends");
            ExportPersonalDetails = setValue(rootEle, "Export Personal Details", "ExportPersonalDetails");
            Export = setValue(rootEle, "Export", "Export");
            ExportSelected = setValue(rootEle, "Export Selected", "ExportSelected");
            Import = setValue(rootEle, "Import", "Import");
            AddFromFriendsList = setValue(rootEle, "Add from Friends List", "AddFromFriendsList");
            Add = setValue(rootEle, "Add", "Add");

            AddToOutlook = setValue(rootEle, "Add Homeworks and Exams to Outlook", "AddToOutlook");
            Duration = setValue(rootEle, "Duration", "Duration");
            YouAlreadyHaveCourse = setValue(rootEle, "You already have a course in that name", "YouAlreadyHaveCourse");

            AutoSaveEvery = setValue(rootEle, "Auto save every", "AutoSaveEvery");
            Minutes = setValue(rootEle, "Minutes", "Minutes");

            OpenCourseSite = setValue(rootEle, "Open Course Site", "OpenCourseSite");

            NoteWindowCaption = setValue(rootEle, "Enter your notes...", "NoteWindowCaption");
            NoteWindowLabel = setValue(rootEle, "Notes for:", "NoteWindowLabel");
            NoteBackgroungColor = setValue(rootEle, "Background color of the notes text area:", "NoteBackgroungColor");

            StartWithLastSem = setValue(rootEle, "Start with last chosen semester", "StartWithLastSem");

            GoogleCalendar = setValue(rootEle, "Google Calendar", "GoogleCalendar");
            Password = setValue(rootEle, "Password", "Password");
            AddToGoogle = setValue(rootEle, "Add new Exams and Hw to google calendar", "AddToGoogle");
            // The order of these calls does not matter, because each reads its own element and
            // writes its own key, independent of the others.
            ChangeCalendarAddress = setValue(rootEle, "Change calendar address*", "ChangeCalendarAddress");
            
            #endregion
        }

        /// <summary>
        /// Returns the inner text of the first descendant of Elm whose tag is exactly elmName (XML
        /// tags are case-sensitive), or def when Elm is null or no such element exists. For
        /// example, with &lt;Save&gt;Guardar&lt;/Save&gt; in the file, setValue(root, "Save",
        /// "Save") returns "Guardar"; without that element, it returns "Save". An element that is
        /// present but empty yields an empty string rather than def.
        /// </summary>
        private string setValue(XmlElement Elm, string def, string elmName)
        {
            if (Elm != null && Elm.GetElementsByTagName(elmName).Item(0) is XmlElement)
            {
                // The lookup runs twice, once for the type test and once here. Both calls return
                // the same first match in document order. InnerText joins the text of any nested
                // child elements.
                return ((XmlElement)Elm.GetElementsByTagName(elmName).Item(0)).InnerText;
            }
            
            return def;
        }

        /// <summary>
        /// Lets a Language display as its name wherever it is converted to text, for example
        /// "Default" when built from a null stream.
        /// </summary>
        public override string ToString()
        {
            return this.LangName;
        }

        /// <summary>
        /// Not read from the language file: it follows the application's current culture. Under
        /// en-US, for example, it is "h:mm:ss tt".
        /// </summary>
        public string TimeFormat
        {
            get { return Application.CurrentCulture.DateTimeFormat.LongTimePattern; }
        }

        /// <summary>
        /// Also comes from the culture rather than the file. Under en-US the short date pattern is
        /// "M/d/yyyy".
        /// </summary>
        public string DateFormat
        {
            get { return Application.CurrentCulture.DateTimeFormat.ShortDatePattern; }
        }

        /// <summary>
        /// Maps the file's boolean flag onto the Windows Forms enum. It returns only Yes or No,
        /// never Inherit, so a control given this value does not fall back to its parent's setting.
        /// </summary>
        public RightToLeft RightToLeft
        {
            get 
            {
                if (!this.RTL)
                {
                    return RightToLeft.No;
                }

                return RightToLeft.Yes;
            }
        }

        /// <summary>
        /// Each word property is a thin view over wordsDictionary. The getter and setter must use
        /// the same key, or a value stored through the setter (as the constructor does) reads back
        /// as null from the getter.
        /// </summary>
        public string VelleRia
        {
            get { return wordsDictionary["VelleRia"]; }
            set { wordsDictionary["VelleRia"] = value; }
        }

        /// <summary>
        /// Filled from the &lt;Save&gt; element, else "Save". Setting it later replaces the loaded
        /// text for this Language object only.
        /// </summary>
        public string Save
        {
            get { return wordsDictionary["Save"]; }
            set { wordsDictionary["Save"] = value; }
        }

        public string Cancel
        {
            get { return wordsDictionary["Cancel"]; }
            set { wordsDictionary["Cancel"] = value; }
        }

        public string OK
        {
            get { return wordsDictionary["OK"]; }
            set { wordsDictionary["OK"] = value; }
        }

        /// <summary>
        /// Close here is a word entry, not a method. It reads the &lt;Close&gt; element, with
        /// fallback "Close".
        /// </summary>
        public string Close
        {
            get { return wordsDictionary["Close"]; }
            set { wordsDictionary["Close"] = value; }
        }

        public string Open_Dir
        {
            get { return wordsDictionary["Open_Dir"]; }
            set { wordsDictionary["Open_Dir"] = value; }
        }

        public string Course
        {
            get { return wordsDictionary["Course"]; }
            set { wordsDictionary["Course"] = value; }
        }

        public string AssgnNum
        {
            get { return wordsDictionary["AssgnNum"]; }
            set { wordsDictionary["AssgnNum"] = value; }
        }

        public string In
        {
            get { return wordsDictionary["In"]; }
            set { wordsDictionary["In"] = value; }
        }

        /// <summary>
        /// Loaded from &lt;DueDate&gt;, with fallback "Due Date". Like the other words it is only
        /// label text; the date pattern itself comes from DateFormat.
        /// </summary>
        public string DueDate
        {
            get { return wordsDictionary["DueDate"]; }
            set { wordsDictionary["DueDate"] = value; }
        }

        public string TA_In_Charge
        {
            get { return wordsDictionary["TA_In_Charge"]; }
            set { wordsDictionary["TA_In_Charge"] = value; }
        }

        public string Question_Number
        {
            get { return wordsDictionary["Question_Number"]; }
            set { wordsDictionary["Question_Number"] = value; }
        }

        public string Questions_Done
        {
            get { return wordsDictionary["Questions_Done"]; }
            set { wordsDictionary["Questions_Done"] = value; }
        }

        /// <summary>
        /// Shares its fallback with Submitted_HwDsp but not its key, so setting one leaves the
        /// other unchanged.
        /// </summary>
        public string Submitted
        {
            get { return wordsDictionary["Submitted"]; }
            set { wordsDictionary["Submitted"] = value; }
        }

        public string More
        {
            get { return wordsDictionary["More"]; }
            set { wordsDictionary["More"] = value; }
        }

        public string Partners
        {
            get { return wordsDictionary["Partners"]; }
            set { wordsDictionary["Partners"] = value; }
        }

        public string Partner
        {
            get { return wordsDictionary["Partner"]; }
            set { wordsDictionary["Partner"] = value; }
        }

        public string Cell_Phone
        {
            get { return wordsDictionary["Cell_Phone"]; }
            set { wordsDictionary["Cell_Phone"] = value; }
        }

        public string Phone
        {
            get { return wordsDictionary["Phone"]; }
            set { wordsDictionary["Phone"] = value; }
        }

        /// <summary>
        /// Read from the &lt;EMail&gt; element. Its fallback "E-Mail" contains a hyphen, but the
        /// tag and key are EMail without one.
        /// </summary>
        public string EMail
        {
            get { return wordsDictionary["EMail"]; }
            set { wordsDictionary["EMail"] = value; }
        }

        public string MSN_Mail
        {
            get { return wordsDictionary["MSN_Mail"]; }
            set { wordsDictionary["MSN_Mail"] = value; }
        }

        public string Skype
        {
            get { return wordsDictionary["Skype"]; }
            set { wordsDictionary["Skype"] = value; }
        }

        public string ICQ
        {
            get { return wordsDictionary["ICQ"]; }
            set { wordsDictionary["ICQ"] = value; }
        }

        public string Course_Num
        {
            get { return wordsDictionary["Course_Num"]; }
            set { wordsDictionary["Course_Num"] = value; }
        }

        public string Course_Name
        {
            get { return wordsDictionary["Course_Name"]; }
            set { wordsDictionary["Course_Name"] = value; }
        }

        public string Course_HP
        {
            get { return wordsDictionary["Course_HP"]; }
            set { wordsDictionary["Course_HP"] = value; }
        }

        /// <summary>
        /// Plain label text from &lt;Date&gt;; it does not format dates.
        /// </summary>
        public string Date
        {
            get { return wordsDictionary["Date"]; }
            set { wordsDictionary["Date"] = value; }
        }

        public string ExamName
        {
            get { return wordsDictionary["ExamName"]; }
            set { wordsDictionary["ExamName"] = value; }
        }

        public string AddExam
        {
            get { return wordsDictionary["AddExam"]; }
            set { wordsDictionary["AddExam"] = value; }
        }

        public string AllExams
        {
            get { return wordsDictionary["AllExams"]; }
            set { wordsDictionary["AllExams"] = value; }
        }

        public string Downloading
        {
            get { return wordsDictionary["Downloading"]; }
            set { wordsDictionary["Downloading"] = value; }
        }

        public string Destination
        {
            get { return wordsDictionary["Destination"]; }
            set { wordsDictionary["Destination"] = value; }
        }

        public string Grade
        {
            get { return wordsDictionary["Grade"]; }
            set { wordsDictionary["Grade"] = value; }
        }

        /// <summary>
        /// Same pattern as the compact properties around it, just spread over several lines. Both
        /// accessors use the key "Welcome".
        /// </summary>
        public string Welcome
        {
            get
            { 
                return wordsDictionary["Welcome"]; 
            }
            set 
            {
                wordsDictionary["Welcome"] = value; 
            }
        }
        
        public string Courses
        {
            get { return wordsDictionary["Courses"]; }
            set { wordsDictionary["Courses"] = value; }
        }

        public string HW
        {
            get { return wordsDictionary["HW"]; }
            set { wordsDictionary["HW"] = value; }
        }
        
        public string Exams
        {
            get { return wordsDictionary["Exams"]; }
            set { wordsDictionary["Exams"] = value; }
        }

        public string Notes
        {
            get { return wordsDictionary["Notes"]; }
            set { wordsDictionary["Notes"] = value; }
        }

        public string About
        {
            get { return wordsDictionary["About"]; }
            set { wordsDictionary["About"] = value; }
        }

        /// <summary>
        /// By default it holds the whole sentence "You Have No Courses", read from the element with
        /// the same name.
        /// </summary>
        public string YouHaveNoCourses
        {
            get { return wordsDictionary["YouHaveNoCourses"]; }
            set { wordsDictionary["YouHaveNoCourses"] = value; }
        }

        public string YouHave
        {
            get { return wordsDictionary["YouHave"]; }
            set { wordsDictionary["YouHave"] = value; }
        }

        public string HwSummary
        {
            get { return wordsDictionary["HwSummary"]; }
            set { wordsDictionary["HwSummary"] = value; }
        }

        /// <summary>
        /// Declared before AssgnLate, although the constructor loads it after AssgnToSubTmrw.
        /// Declaration order has no effect, because each property touches only its own key.
        /// </summary>
        public string TotalAssgnToSub
        {
            get { return wordsDictionary["TotalAssgnToSub"]; }
            set { wordsDictionary["TotalAssgnToSub"] = value; }
        }

        public string AssgnLate
        {
            get { return wordsDictionary["AssgnLate"]; }
            set { wordsDictionary["AssgnLate"] = value; }
        }

        public string AssgnToSubToday
        {
            get { return wordsDictionary["AssgnToSubToday"]; }
            set { wordsDictionary["AssgnToSubToday"] = value; }
        }

        public string AssgnToSubTmrw
        {
            get { return wordsDictionary["AssgnToSubTmrw"]; }
            set { wordsDictionary["AssgnToSubTmrw"] = value; }
        }

        /// <summary>
        /// Filled from &lt;Preferences&gt;, with fallback "Preferences". Assigning null here stores
        /// null, and the getter then returns null.
        /// </summary>
        public string Preferences
        {
            get { return wordsDictionary["Preferences"]; }
            set { wordsDictionary["Preferences"] = value; }
        }

        public string CheckForUpdates
        {
            get { return wordsDictionary["CheckForUpdates"]; }
            set { wordsDictionary["CheckForUpdates"] = value; }
        }

        public string Semester
        {
            get { return wordsDictionary["Semester"]; }
            set { wordsDictionary["Semester"] = value; }
        }

        public string Update
        {
            get { return wordsDictionary["Update"]; }
            set { wordsDictionary["Update"] = value; }
        }

        public string Delete
        {
            get { return wordsDictionary["Delete"]; }
            set { wordsDictionary["Delete"] = value; }
        }

        public string BrwsSemDir
        {
            get { return wordsDictionary["BrwsSemDir"]; }
            set { wordsDictionary["BrwsSemDir"] = value; }
        }

        public string AddCourse
        {
            get { return wordsDictionary["AddCourse"]; }
            set { wordsDictionary["AddCourse"] = value; }
        }

        public string EditCourse
        {
            get { return wordsDictionary["EditCourse"]; }
            set { wordsDictionary["EditCourse"] = value; }
        }

        public string DelCourse
        {
            get { return wordsDictionary["DelCourse"]; }
            set { wordsDictionary["DelCourse"] = value; }
        }

        public string BrwsCourseDir
        {
            get { return wordsDictionary["BrwsCourseDir"]; }
            set { wordsDictionary["BrwsCourseDir"] = value; }
        }

        public string NewSem
        {
            get { return wordsDictionary["NewSem"]; }
            set { wordsDictionary["NewSem"] = value; }
        }

        /// <summary>
        /// Colors, OverDue, LessDay and MoreDay are label texts. The LessDay and MoreDay fallbacks
        /// are full phrases about the time left to submit.
        /// </summary>
        public string Colors
        {
            get { return wordsDictionary["Colors"]; }
            set { wordsDictionary["Colors"] = value; }
        }

        public string OverDue
        {
            get { return wordsDictionary["OverDue"]; }
            set { wordsDictionary["OverDue"] = value; }
        }

        public string LessDay
        {
            get { return wordsDictionary["LessDay"]; }
            set { wordsDictionary["LessDay"] = value; }
        }

        public string MoreDay
        {
            get { return wordsDictionary["MoreDay"]; }
            set { wordsDictionary["MoreDay"] = value; }
        }

        public string AddHomeWork
        {
            get { return wordsDictionary["AddHomeWork"]; }
            set { wordsDictionary["AddHomeWork"] = value; }
        }

        public string TAMail
        {
            get { return wordsDictionary["TAMail"]; }
            set { wordsDictionary["TAMail"] = value; }
        }

        public string AddHW
        {
            get { return wordsDictionary["AddHW"]; }
            set { wordsDictionary["AddHW"] = value; }
        }

        public string ListFilter
        {
            get { return wordsDictionary["ListFilter"]; }
            set { wordsDictionary["ListFilter"] = value; }
        }

        public string AllAss
        {
            get { return wordsDictionary["AllAss"]; }
            set { wordsDictionary["AllAss"] = value; }
        }

        public string Notsubmited
        {
            get { return wordsDictionary["Notsubmited"]; }
            set { wordsDictionary["Notsubmited"] = value; }
        }

        /// <summary>
        /// Both the key and the tag are UserData, while the fallback text set in the constructor is
        /// "User Date".
        /// </summary>
        public string UserData
        {
            get { return wordsDictionary["UserData"]; }
            set { wordsDictionary["UserData"] = value; }
        }

        public string UserName
        {
            get { return wordsDictionary["UserName"]; }
            set { wordsDictionary["UserName"] = value; }
        }

        public string SchoolDirectory
        {
            get { return wordsDictionary["SchoolDirectory"]; }
            set { wordsDictionary["SchoolDirectory"] = value; }
        }

        public string Browse
        {
            get { return wordsDictionary["Browse"]; }
            set { wordsDictionary["Browse"] = value; }
        }

        public string General
        {
            get { return wordsDictionary["General"]; }
            set { wordsDictionary["General"] = value; }
        }

        public string StartInTab
        {
            get { return wordsDictionary["StartInTab"]; }
            set { wordsDictionary["StartInTab"] = value; }
        }

        public string CheckUpdatesStart
        {
            get { return wordsDictionary["CheckUpdatesStart"]; }
            set { wordsDictionary["CheckUpdatesStart"] = value; }
        }

        public string SelLanguage
        {
            get { return wordsDictionary["SelLanguage"]; }
            set { wordsDictionary["SelLanguage"] = value; }
        }

        public string SemesterData
        {
            get { return wordsDictionary["SemesterData"]; }
            set { wordsDictionary["SemesterData"] = value; }
        }

        public string AddOrUpdateSem
        {
            get { return wordsDictionary["AddOrUpdateSem"]; }
            set { wordsDictionary["AddOrUpdateSem"] = value; }
        }

        public string SemName
        {
            get { return wordsDictionary["SemName"]; }
            set { wordsDictionary["SemName"] = value; }
        }

        public string SemDir
        {
            get { return wordsDictionary["SemDir"]; }
            set { wordsDictionary["SemDir"] = value; }
        }

        public string PleaseEnter
        {
            get { return wordsDictionary["PleaseEnter"]; }
            set { wordsDictionary["PleaseEnter"] = value; }
        }

        /// <summary>
        /// Progress text read from &lt;Checking&gt;. The default "Checking For Updates..." includes
        /// the trailing ellipsis.
        /// </summary>
        public string Checking
        {
            get { return wordsDictionary["Checking"]; }
            set { wordsDictionary["Checking"] = value; }
        }

        public string NewVersion
        {
            get { return wordsDictionary["NewVersion"]; }
            set { wordsDictionary["NewVersion"] = value; }
        }

        public string DownloadingUp
        {
            get { return wordsDictionary["DownloadingUp"]; }
            set { wordsDictionary["DownloadingUp"] = value; }
        }

        public string VersionUpToDate
        {
            get { return wordsDictionary["VersionUpToDate"]; }
            set { wordsDictionary["VersionUpToDate"] = value; }
        }

        public string OpenUpdate
        {
            get { return wordsDictionary["OpenUpdate"]; }
            set { wordsDictionary["OpenUpdate"] = value; }
        }

        /// <summary>
        /// Declared among the update strings, but the constructor loads it right after Submitted.
        /// Its key is Submitted_HwDsp.
        /// </summary>
        public string Submitted_HwDsp
        {
            get { return wordsDictionary["Submitted_HwDsp"]; }
            set { wordsDictionary["Submitted_HwDsp"] = value; }
        }

        public string Download
        {
            get { return wordsDictionary["Download"]; }
            set { wordsDictionary["Download"] = value; }
        }

        public string AreYouSureDelete
        {
            get { return wordsDictionary["AreYouSureDelete"]; }
            set { wordsDictionary["AreYouSureDelete"] = value; }
        }

        public string TheSelectedHW
        {
            get { return wordsDictionary["TheSelectedHW"]; }
            set { wordsDictionary["TheSelectedHW"] = value; }
        }

        public string NotTookPlace
        {
            get { return wordsDictionary["NotTookPlace"]; }
            set { wordsDictionary["NotTookPlace"] = value; }
        }

        public string TookPlace
        {
            get { return wordsDictionary["TookPlace"]; }
            set { wordsDictionary["TookPlace"] = value; }
        }

        /// <summary>
        /// The fallback is the full sentence about hiding in the tray when X is clicked, read from
        /// &lt;HideInTray&gt;.
        /// </summary>
        public string HideInTray
        {
            get { return wordsDictionary["HideInTray"]; }
            set { wordsDictionary["HideInTray"] = value; }
        }

        public string ShowWindow
        {
            get { return wordsDictionary["ShowWindow"]; }
            set { wordsDictionary["ShowWindow"] = value; }
        }

        public string Exit
        {
            get { return wordsDictionary["Exit"]; }
            set { wordsDictionary["Exit"] = value; }
        }

        public string AddReminderTo
        {
            get { return wordsDictionary["AddReminderTo"]; }
            set { wordsDictionary["AddReminderTo"] = value; }
        }

        public string At
        {
            get { return wordsDictionary["At"]; }
            set { wordsDictionary["At"] = value; }
        }

        public string Reminder
        {
            get { return wordsDictionary["Reminder"]; }
            set { wordsDictionary["Reminder"] = value; }
        }

        public string Description
        {
            get { return wordsDictionary["Description"]; }
            set { wordsDictionary["Description"] = value; }
        }

        /// <summary>
        /// A word entry keyed "Name". It is unrelated to LangName, which is what ToString returns.
        /// </summary>
        public string Name
        {
            get { return wordsDictionary["Name"]; }
            set { wordsDictionary["Name"] = value; }
        }

        public string LoadStartUp
        {
            get { return wordsDictionary["LoadStartUp"]; }
            set { wordsDictionary["LoadStartUp"] = value; }
        }

        public string Friends
        {
            get { return wordsDictionary["Friends"]; }
            set { wordsDictionary["Friends"] = value; }
        }

        public string ExportPersonalDetails
        {
            get { return wordsDictionary["ExportPersonalDetails"]; }
            set { wordsDictionary["ExportPersonalDetails"] = value; }
        }

        public string Export
        {
            get { return wordsDictionary["Export"]; }
            set { wordsDictionary["Export"] = value; }
        }

        public string ExportSelected
        {
            get { return wordsDictionary["ExportSelected"]; }
            set { wordsDictionary["ExportSelected"] = value; }
        }

        public string Import
        {
            get { return wordsDictionary["Import"]; }
            set { wordsDictionary["Import"] = value; }
        }

        public string AddFromFriendsList
        {
            get { return wordsDictionary["AddFromFriendsList"]; }
            set { wordsDictionary["AddFromFriendsList"] = value; }
        }

        /// <summary>
        /// Short label read from &lt;Add&gt;. It is distinct from AddCourse, AddExam and the other
        /// Add-prefixed entries, each of which has its own key.
        /// </summary>
        public string Add
        {
            get { return wordsDictionary["Add"]; }
            set { wordsDictionary["Add"] = value; }
        }

        public string AddToOutlook
        {
            get { return wordsDictionary["AddToOutlook"]; }
            set { wordsDictionary["AddToOutlook"] = value; }
        }

        public string Duration
        {
            get { return wordsDictionary["Duration"]; }
            set { wordsDictionary["Duration"] = value; }
        }

        public string YouAlreadyHaveCourse
        {
            get { return wordsDictionary["YouAlreadyHaveCourse"]; }
            set { wordsDictionary["YouAlreadyHaveCourse"] = value; }
        }

        public string AutoSaveEvery
        {
            get { return wordsDictionary["AutoSaveEvery"]; }
            set { wordsDictionary["AutoSaveEvery"] = value; }
        }

        public string Minutes
        {
            get { return wordsDictionary["Minutes"]; }
            set { wordsDictionary["Minutes"] = value; }
        }

        public string OpenCourseSite
        {
            get { return wordsDictionary["OpenCourseSite"]; }
            set { wordsDictionary["OpenCourseSite"] = value; }
        }

        /// <summary>
        /// Caption text with the fallback "Enter your notes...". NoteWindowLabel and
        /// NoteBackgroungColor below are separate keys for the same notes window.
        /// </summary>
        public string NoteWindowCaption
        {
            get { return wordsDictionary["NoteWindowCaption"]; }
            set { wordsDictionary["NoteWindowCaption"] = value; }
        }

        public string NoteWindowLabel
        {
            get { return wordsDictionary["NoteWindowLabel"]; }
            set { wordsDictionary["NoteWindowLabel"] = value; }
        }

        public string NoteBackgroungColor
        {
            get { return wordsDictionary["NoteBackgroungColor"]; }
            set { wordsDictionary["NoteBackgroungColor"] = value; }
        }

        public string StartWithLastSem
        {
            get { return wordsDictionary["StartWithLastSem"]; }
            set { wordsDictionary["StartWithLastSem"] = value; }
        }

        public string GoogleCalendar
        {
            get { return wordsDictionary["GoogleCalendar"]; }
            set { wordsDictionary["GoogleCalendar"] = value; }
        }

        /// <summary>
        /// Only a label word read from &lt;Password&gt;, with default "Password".
        /// </summary>
        public string Password
        {
            get { return wordsDictionary["Password"]; }
            set { wordsDictionary["Password"] = value; }
        }

        public string AddToGoogle
        {
            get { return wordsDictionary["AddToGoogle"]; }
            set { wordsDictionary["AddToGoogle"] = value; }
        }

        /// <summary>
        /// The fallback ends with an asterisk, which is kept as part of the text.
        /// </summary>
        public string ChangeCalendarAddress
        {
            get { return wordsDictionary["ChangeCalendarAddress"]; }
            set { wordsDictionary["ChangeCalendarAddress"] = value; }
        }     
    }
}
