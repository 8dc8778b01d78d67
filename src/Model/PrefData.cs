using System;
using System.Xml;
using System.Drawing;
using System.Windows.Forms;
using VelleRia.Controller_;

namespace VelleRia.Model
{
    /// <summary>
    /// Holds user's preferences
    /// </summary>
    public class PrefData
    {
        /// <summary>
        /// user's name
        /// </summary>
        string userName;

        /// <summary>
        /// The selected language
        /// </summary>
        string language;

        /// <summary>
        /// The user's home dir. default is My Documents\Study
        /// </summary>
        string userHomeDir;

        /// <summary>
        /// Index of the tab that is displayed first when the user starts the program
        /// </summary>
        int startTab;

        /// <summary>
        /// If the user wants the program to display the last selected semester
        /// When the user starts the program
        /// </summary>
        bool saveLastSelectedSemester;

        /// <summary>
        /// The ID of the semester to be displayed when the user starts the program
        /// </summary>
        string startSemesterID;

        /// <summary>
        /// Check for updates when starting the program
        /// </summary>
        bool checkForUpdates;

        /// <summary>
        /// Should the program hide in the tray or terminate when the user closes it
        /// </summary>
        bool hideInTray;

        /// <summary>
        /// Load the program when the computer starts
        /// </summary>
        bool loadOnStartUp;

        /// <summary>
        /// Should the program add events to outlook
        /// </summary>
        bool addToOutlook;

        /// <summary>
        /// Save data in the backgoround every x minutes
        /// </summary>
        int autoUpdateEvery;

        /// <summary>
        /// The user's details
        /// </summary>
        Student userDetails;

        /// <summary>
        /// The size of the main window
        /// </summary>
        Size windowsSize;

        /// <summary>
        /// Notes panel color
        /// </summary>
        Color notesColor;

        bool addToGoogleCalendar;
        string googleUserName;
        string googlePass;
        string googleCalendarAddress;

        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="PrefData"/> class.
        /// </summary>
        public PrefData()
        {
            userName = string.Empty;
            userDetails = new Student();
            // The default is the user's Personal folder with "\Study" appended, for example
            // "C:\Users\x\Documents\Study".
            userHomeDir = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + @"\Study";
            startTab = 0;
            checkForUpdates = false;
            language = string.Empty;
            hideInTray = false;
            loadOnStartUp = false;
            addToOutlook = false;
            // The auto-save interval is in minutes, as the field's own comment says.
            autoUpdateEvery = 5;
            // Size.Empty (0 x 0) is stored as is until a real window size is saved.
            windowsSize = Size.Empty;
            notesColor = Color.Yellow;
            startSemesterID = string.Empty;
            saveLastSelectedSemester = false;
            addToGoogleCalendar = false;
            googlePass = string.Empty;
            googleUserName = string.Empty;
            googleCalendarAddress = string.Empty;
        }
        #endregion

        #region Xml Handling
        /// <summary>
        /// Converts the prefData to xml format suitable to save in a data file
        /// </summary>
        /// <param name="doc"></param>
        /// <returns></returns>
        public XmlElement toXml(XmlDocument doc)
        {
            XmlElement ret = doc.CreateElement("Preferences");
            XmlElement childElm = doc.CreateElement("UserName");
            childElm.InnerText = (string)userName.Clone();
            ret.AppendChild(childElm);

            childElm = doc.CreateElement("SchoolDirectory");
            childElm.InnerText = (string)userHomeDir.Clone();
            ret.AppendChild(childElm);

            childElm = doc.CreateElement("StartTab");
            childElm.InnerText = startTab.ToString();
            ret.AppendChild(childElm);

            childElm = doc.CreateElement("SaveLastSelectedSemester");
            childElm.InnerText = saveLastSelectedSemester.ToString();
            ret.AppendChild(childElm);

            // The start semester is written only when it should be remembered and is not empty.
            // Otherwise the element is left out and fromXml keeps the empty default.
            if (saveLastSelectedSemester && startSemesterID != string.Empty)
            {
                childElm = doc.CreateElement("StartSemesterID");
                childElm.InnerText = startSemesterID;
                ret.AppendChild(childElm);
            }
            
            childElm = doc.CreateElement("CheckForUpdates");
            childElm.InnerText = checkForUpdates.ToString();
            ret.AppendChild(childElm);

            childElm = doc.CreateElement("Language");
            childElm.InnerText = language;
            ret.AppendChild(childElm);

            childElm = doc.CreateElement("HideInTray");
            childElm.InnerText = hideInTray.ToString();
            ret.AppendChild(childElm);

            childElm = doc.CreateElement("LoadOnStartUp");
            childElm.InnerText = loadOnStartUp.ToString();
            ret.AppendChild(childElm);
            /// add student
            ret.AppendChild(userDetails.toXml(doc, false));

            childElm = doc.CreateElement("AddToOutlook");
            childElm.InnerText = addToOutlook.ToString();
            ret.AppendChild(childElm);

            childElm = doc.CreateElement("AutoSaveEvery");
            // The element name AutoSaveEvery differs from the field name. fromXml reads the same
            // tag, so both must change together.
            childElm.InnerText = autoUpdateEvery.ToString();
            ret.AppendChild(childElm);

            childElm = doc.CreateElement("NotesColor");
            // The colour is saved as a single signed ARGB integer, so opaque colours come out
            // negative; Color.FromArgb in fromXml reads it back unchanged.
            childElm.InnerText = notesColor.ToArgb().ToString();
            ret.AppendChild(childElm);

            childElm = doc.CreateElement("WindowSize");
            childElm.SetAttribute("Width", windowsSize.Width.ToString());
            childElm.SetAttribute("Height", windowsSize.Height.ToString());
            ret.AppendChild(childElm);

            //save google stuff
            childElm = doc.CreateElement("AddToGoogleCalendar");
            childElm.InnerText = addToGoogleCalendar.ToString();
            ret.AppendChild(childElm);

            // The account name, password and calendar address are written only while calendar sync
            // is on. If sync is off, a reload leaves these fields at their empty defaults.
            if (addToGoogleCalendar)
            {
                childElm = doc.CreateElement("GoogleUserName");
                childElm.InnerText = (string)googleUserName.Clone();
                ret.AppendChild(childElm);

                // The field is written as stored, which is the encrypted text. fromXml puts it
                // back into the field without going through the property, so the round trip keeps
                // it encrypted and the getter still decrypts it.
                childElm = doc.CreateElement("GooglePass");
                childElm.InnerText = (string)googlePass.Clone();
                ret.AppendChild(childElm);

                childElm = doc.CreateElement("GoogleCalendarAddress");
                childElm.InnerText = (string)googleCalendarAddress.Clone();
                ret.AppendChild(childElm);
            }
            return ret;
        }

        /// <summary>
        /// Creates an instance of PrefData from a Preferences xml element
        /// </summary>
        /// <param name="Elm">must be a valid Preferences xml element</param>
        /// <returns></returns>
        public static PrefData fromXml(XmlElement Elm)
        {
            // Each value starts from the constructor default. A missing element, or text that
            // fails to parse, leaves that default in place, so a partial or older file still
            // loads. A failed TryParse that writes straight into a field sets it to 0 or false,
            // not to the default.
            PrefData ret = new PrefData();
            int tmpInt;

            // GetElementsByTagName searches all descendants, including the nested Student element,
            // so the first match in document order is used.
            if (Elm.GetElementsByTagName("UserName").Item(0) is XmlElement)
                ret.userName = ((XmlElement)Elm.GetElementsByTagName("UserName").Item(0)).InnerText;

            if (Elm.GetElementsByTagName("SchoolDirectory").Item(0) is XmlElement)
                ret.userHomeDir = ((XmlElement)Elm.GetElementsByTagName("SchoolDirectory").Item(0)).InnerText;

            if (Elm.GetElementsByTagName("StartTab").Item(0) is XmlElement)
                int.TryParse(((XmlElement)Elm.GetElementsByTagName("StartTab").Item(0)).InnerText, out ret.startTab);

            if (Elm.GetElementsByTagName("SaveLastSelectedSemester").Item(0) is XmlElement)
                bool.TryParse(((XmlElement)Elm.GetElementsByTagName("SaveLastSelectedSemester").Item(0)).InnerText, out ret.saveLastSelectedSemester);

            if (Elm.GetElementsByTagName("StartSemesterID").Item(0) is XmlElement)
                ret.startSemesterID = ((XmlElement)(Elm.GetElementsByTagName("StartSemesterID").Item(0))).InnerText;

            if (Elm.GetElementsByTagName("CheckForUpdates").Item(0) is XmlElement)
                bool.TryParse(((XmlElement)Elm.GetElementsByTagName("CheckForUpdates").Item(0)).InnerText, out ret.checkForUpdates);

            if (Elm.GetElementsByTagName("Language").Item(0) is XmlElement)
                ret.language = ((XmlElement)Elm.GetElementsByTagName("Language").Item(0)).InnerText;

            if (Elm.GetElementsByTagName("HideInTray").Item(0) is XmlElement)
                bool.TryParse(((XmlElement)Elm.GetElementsByTagName("HideInTray").Item(0)).InnerText, out ret.hideInTray);

            if (Elm.GetElementsByTagName("LoadOnStartUp").Item(0) is XmlElement)
                bool.TryParse(((XmlElement)Elm.GetElementsByTagName("LoadOnStartUp").Item(0)).InnerText, out ret.loadOnStartUp);

            if (Elm.GetElementsByTagName("Student").Item(0) is XmlElement)
                ret.userDetails = Student.fromXml((XmlElement)Elm.GetElementsByTagName("Student").Item(0));

            if (Elm.GetElementsByTagName("AddToOutlook").Item(0) is XmlElement)
                bool.TryParse(((XmlElement)Elm.GetElementsByTagName("AddToOutlook").Item(0)).InnerText, out ret.addToOutlook);

            if (Elm.GetElementsByTagName("AutoSaveEvery").Item(0) is XmlElement)
                int.TryParse(((XmlElement)Elm.GetElementsByTagName("AutoSaveEvery").Item(0)).InnerText, out ret.autoUpdateEvery);

            // The colour goes through a temporary so that unparsable text keeps Color.Yellow
            // instead of becoming a zero ARGB value.
            if (Elm.GetElementsByTagName("NotesColor").Item(0) is XmlElement && int.TryParse(((XmlElement)Elm.GetElementsByTagName("NotesColor").Item(0)).InnerText, out tmpInt))
                ret.notesColor = Color.FromArgb(tmpInt);

            if (Elm.GetElementsByTagName("WindowSize").Item(0) is XmlElement)
            {
                XmlElement windowSizeElm = (XmlElement)Elm.GetElementsByTagName("WindowSize").Item(0);
                int tmpWidth, tmpHeight;
                // Both attributes must parse before the size changes. If either one fails, the
                // size stays Size.Empty.
                if (int.TryParse(windowSizeElm.GetAttribute("Width"), out tmpWidth) && int.TryParse(windowSizeElm.GetAttribute("Height"), out tmpHeight))
                    ret.windowsSize = new Size(tmpWidth, tmpHeight);
            }

            //google settings
            if (Elm.GetElementsByTagName("AddToGoogleCalendar").Item(0) is XmlElement)
                bool.TryParse(((XmlElement)Elm.GetElementsByTagName("AddToGoogleCalendar").Item(0)).InnerText, out ret.addToGoogleCalendar);

            // The field is assigned directly, so the "@gmail.com" completion in the GoogleUserName
            // setter is not applied to a loaded name.
            if (Elm.GetElementsByTagName("GoogleUserName").Item(0) is XmlElement)
                ret.googleUserName = ((XmlElement)(Elm.GetElementsByTagName("GoogleUserName").Item(0))).InnerText;

            // The field is assigned directly rather than through GooglePass, because the saved
            // text is already encrypted and the setter would encrypt it a second time.
            if (Elm.GetElementsByTagName("GooglePass").Item(0) is XmlElement)
                ret.googlePass = ((XmlElement)(Elm.GetElementsByTagName("GooglePass").Item(0))).InnerText;

            if (Elm.GetElementsByTagName("GoogleCalendarAddress").Item(0) is XmlElement)
                ret.googleCalendarAddress = ((XmlElement)(Elm.GetElementsByTagName("GoogleCalendarAddress").Item(0))).InnerText;

            // This runs after every element has been read, so a StartSemesterID found in the file
            // is dropped whenever SaveLastSelectedSemester is false or missing. The start semester
            // therefore only takes effect together with that flag.
            if (!ret.SaveLastSelectedSemester)
                ret.StartSemesterID = string.Empty;

            return ret;
        }
        #endregion

        #region properties
        /// <summary>
        /// Gets or sets the name of the user.
        /// </summary>
        /// <value>The name of the user.</value>
        public string UserName
        {
            get { return userName; }
            set { userName = value; }
        }

        /// <summary>
        /// Gets or sets the user home dir.
        /// </summary>
        /// <value>The user home dir.</value>
        public string UserHomeDir
        {
            get { return userHomeDir; }
            set { userHomeDir = value; }
        }

        /// <summary>
        /// Gets or sets a value indicating whether [save last selected semester].
        /// </summary>
        /// <value>
        /// 	<c>true</c> if [save last selected semester]; otherwise, <c>false</c>.
        /// </value>
        public bool SaveLastSelectedSemester
        {
            get { return saveLastSelectedSemester; }
            set { saveLastSelectedSemester = value; }
        }

        /// <summary>
        /// Gets or sets the start semester ID.
        /// </summary>
        /// <value>The start semester ID.</value>
        public string StartSemesterID
        {
            get { return startSemesterID; }
            set { startSemesterID = value; }
        }

        /// <summary>
        /// Gets or sets the sel language.
        /// </summary>
        /// <value>The sel language.</value>
        public string SelLanguage
        {
            get { return language; }
            set { language = value; }
        }

        /// <summary>
        /// Gets or sets the start tab.
        /// </summary>
        /// <value>The start tab.</value>
        public int StartTab
        {
            get { return startTab; }
            set { startTab = value; }
        }

        /// <summary>
        /// Gets or sets a value indicating whether [check for updates].
        /// </summary>
        /// <value>
        /// 	<c>true</c> if [check for updates]; otherwise, <c>false</c>.
        /// </value>
        public bool CheckForUpdates
        {
            get { return checkForUpdates; }
            set { checkForUpdates = value; }
        }

        /// <summary>
        /// Gets or sets a value indicating whether [hide in tray].
        /// </summary>
        /// <value><c>true</c> if [hide in tray]; otherwise, <c>false</c>.</value>
        public bool HideInTray
        {
            get { return hideInTray; }
            set { hideInTray = value; }
        }

        /// <summary>
        /// Gets or sets a value indicating whether [load on start up].
        /// </summary>
        /// <value><c>true</c> if [load on start up]; otherwise, <c>false</c>.</value>
        public bool LoadOnStartUp
        {
            get { return loadOnStartUp; }
            set { loadOnStartUp = value; }
        }

        /// <summary>
        /// Gets or sets a value indicating whether [add to outlook].
        /// </summary>
        /// <value><c>true</c> if [add to outlook]; otherwise, <c>false</c>.</value>
        public bool AddToOutlook
        {
            get { return addToOutlook; }
            set { addToOutlook = value; }
        }

        /// <summary>
        /// Gets the user's details.
        /// </summary>
        /// <value>The user details.</value>
        public Student UserDetails
        {
            // There is no setter. The Student object is replaced only by fromXml.
            get { return userDetails; }
        }

        /// <summary>
        /// Gets or sets the auto update every.
        /// </summary>
        /// <value>The auto update every.</value>
        public int AutoUpdateEvery
        {
            get { return autoUpdateEvery; }
            set { autoUpdateEvery = value; }
        }

        /// <summary>
        /// Gets or sets the color of the notes.
        /// </summary>
        /// <value>The color of the notes.</value>
        public Color NotesColor
        {
            get { return notesColor; }
            set { notesColor = value; }
        }

        /// <summary>
        /// Gets or sets the size of the window.
        /// </summary>
        /// <value>The size of the window.</value>
        public Size WindowSize
        {
            get { return windowsSize; }
            set { windowsSize = value; }
        }

        /// <summary>
        /// Gets or sets a value indicating whether [add to google calendar].
        /// </summary>
        /// <value>
        /// 	<c>true</c> if [add to google calendar]; otherwise, <c>false</c>.
        /// </value>
        public bool AddToGoogleCalendar
        {
            get { return addToGoogleCalendar; }
            set { addToGoogleCalendar = value; }
        }

        /// <summary>
        /// Gets or sets the google user name.
        /// </summary>
        /// <value>The google user name.</value>
        public string GoogleUserName
        {
            get { return googleUserName; }
            set {
                string tmpUserName = value;
                if (tmpUserName.Length > 0 && !tmpUserName.Contains("@"))
                    tmpUserName += "@gmail.com";
                googleUserName = tmpUserName;
            }
        }

        /// <summary>
        /// Gets or sets the google calendar.
        /// </summary>
        /// <value>The google calendar.</value>
        public string GoogleCalendarAddress
        {
            get { return googleCalendarAddress; }
            set { googleCalendarAddress = value; }
        }

        /// <summary>
        /// Gets or sets the google pass.
        /// </summary>
        /// <value>The google pass.</value>
        public string GooglePass
        {
            get 
            {
                if (googlePass.Length == 0)
                    return googlePass;
                // The field holds the encrypted form, so the getter decrypts on every read. An
                // empty field is returned as is and never goes through the decryptor.
                return EncDec.Decrypt(googlePass); 
            }
            set 
            { 
                if (value.Length == 0)
                    googlePass = value;
                // Every assignment stores the encrypted form of the value, so the field never
                // holds the plain password that was passed in.
                googlePass = EncDec.Encrypt(value);
            }
        }
        #endregion     
    }
}
