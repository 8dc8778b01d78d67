/*
 * Holds one homework assignment of a course (its due date, TA details, question counts, submission
 * flag, folder and note) and keeps an optional linked Outlook task in step with it. Setting
 * SubmissionDate, Submitted or SolvedQuestionNum pushes the new value to the task and saves it,
 * ignoring any failure, while HwData_PropertyChange carries the task's completion back the other
 * way. toXml writes the fields as child elements and lets the Remindable base append reminder and
 * Outlook ID data; fromXml reads the same names, restores the base data, then connects to Outlook.
 * toGoogleEntry makes a calendar event, and CompareTo orders homework by due date.
 */
using System;
using System.Linq;
using System.Xml;
using System.Globalization;
using System.Windows.Forms;
using Microsoft.Office.Interop.Outlook;
using Google.GData.Extensions;
using Google.GData.Client;
namespace VelleRia.Model
{
    public partial class HwData : Remindable, IComparable
    {
        #region Events
        /// <summary>
        /// Raised by the SubmissionDate setter on every assignment, even when the value is
        /// unchanged, and before the Outlook task is updated.
        /// </summary>
        public event EventHandler SubDateChanged;
        #endregion

        #region Public Constructors

        /// <summary>
        /// Parameterless form used by fromXml, which fills in the rest; until then the due date,
        /// course, counts and submitted flag keep their type defaults. A remTime of
        /// DateTime.MaxValue means no reminder, so the base toXml writes none and reminder_Tick
        /// never fires.
        /// </summary>
        public HwData()
        {
            this.taEmail = string.Empty;
            this.taInCharge = string.Empty;
            this.remTime = DateTime.MaxValue;
            this.remDesc = string.Empty;
            this.outlookItemID = string.Empty;
            this.outlookItem = null;
            this.dir = string.Empty;
            // Each new instance gets a fresh GUID; fromXml replaces it with the stored HwUniqueID
            // when one is present.
            this.velleRiaID = Guid.NewGuid().ToString();
            this.hwNote = string.Empty;
        }
        /// <summary>
        /// Builds a new homework with no solved questions, not submitted, no TA, no folder, no note
        /// and no Outlook task.
        /// </summary>
        public HwData(DateTime submitD, Course c, int asNum, int qNum)
        {
            this.submissionDate = submitD;
            this.course = c;
            this.taEmail = string.Empty;
            this.taInCharge = string.Empty;
            this.assignmentNum = asNum;
            this.questionNum = qNum;
            this.solvedQuestionNum = 0;
            this.remTime = DateTime.MaxValue;
            this.remDesc = string.Empty;
            this.outlookItemID = string.Empty;
            this.outlookItem = null;
            this.dir = string.Empty;
            this.velleRiaID = Guid.NewGuid().ToString();
            this.hwNote = string.Empty;
        }

        #endregion Public Constructors

        #region Public Methods

        /// <summary>
        /// Child element names written here must match the names fromXml looks up. DueDate is
        /// written with DateTime.ToString in the current culture while fromXml parses it with the
        /// culture it is given, so the two need to agree for the date to read back.
        /// </summary>
        public XmlElement toXml(XmlDocument doc)
        {
            XmlElement xmlElement = doc.CreateElement("HomeWork");
            XmlElement element = doc.CreateElement("DueDate");
            element.InnerText = this.submissionDate.ToString();
            xmlElement.AppendChild(element);
            element = doc.CreateElement("TaInCharge");
            element.InnerText = (string)this.TaInCharge.Clone();
            xmlElement.AppendChild(element);
            element = doc.CreateElement("TaEmail");
            element.InnerText = (string)this.taEmail.Clone();
            xmlElement.AppendChild(element);
            element = doc.CreateElement("AssignmentNum");
            element.InnerText = this.assignmentNum.ToString();
            xmlElement.AppendChild(element);
            element = doc.CreateElement("QuestionNum");
            element.InnerText = this.questionNum.ToString();
            xmlElement.AppendChild(element);
            element = doc.CreateElement("SolvedQuestions");
            element.InnerText = this.solvedQuestionNum.ToString();
            xmlElement.AppendChild(element);
            element = doc.CreateElement("Submitted");
            element.InnerText = this.submitted.ToString();
            xmlElement.AppendChild(element);
            element = doc.CreateElement("HwDir");
            element.InnerText = (string)this.dir.Clone();
            xmlElement.AppendChild(element);
            // HwUniqueID and HwNote are left out when empty; fromXml then keeps its fresh GUID and
            // empty note.
            if (this.velleRiaID.Length > 0)
            {
                element = doc.CreateElement("HwUniqueID");
                element.InnerText = this.velleRiaID;
                xmlElement.AppendChild(element);
            }
            if (this.hwNote != string.Empty)
            {
                element = doc.CreateElement("HwNote");
                element.InnerText = this.hwNote;
                xmlElement.AppendChild(element);
            }
            // Appends the base class's Reminder, Description and OutlookItemID elements to this
            // same HomeWork element, as siblings of the fields above.
            this.toXml(doc, xmlElement);
            return xmlElement;
        }

        #endregion Public Methods

        #region Public Static Methods

        /// <summary>
        /// Every element is optional. A missing or unparsable value leaves DateTime.MinValue, 0 or
        /// false, because TryParse assigns its out field even when it fails; for example
        /// AssignmentNum text "x" sets assignmentNum to 0.
        /// </summary>
        public static HwData fromXml(XmlElement Elm, Course c, CultureInfo culture, Microsoft.Office.Interop.Outlook.Application outlook)
        {
            HwData hwData = new HwData();
            hwData.Course = c;
            if (Elm.GetElementsByTagName("DueDate").Item(0) is XmlElement)
                DateTime.TryParse(((XmlElement)Elm.GetElementsByTagName("DueDate").Item(0)).InnerText, culture, DateTimeStyles.None, out hwData.submissionDate);
            if (Elm.GetElementsByTagName("TaInCharge").Item(0) is XmlElement)
                hwData.taInCharge = ((XmlElement)Elm.GetElementsByTagName("TaInCharge").Item(0)).InnerText;
            if (Elm.GetElementsByTagName("TaEmail").Item(0) is XmlElement)
                hwData.taEmail = ((XmlElement)Elm.GetElementsByTagName("TaEmail").Item(0)).InnerText;
            if (Elm.GetElementsByTagName("AssignmentNum").Item(0) is XmlElement)
                int.TryParse(((XmlElement)Elm.GetElementsByTagName("AssignmentNum").Item(0)).InnerText, out hwData.assignmentNum);
            if (Elm.GetElementsByTagName("QuestionNum").Item(0) is XmlElement)
                int.TryParse(((XmlElement)Elm.GetElementsByTagName("QuestionNum").Item(0)).InnerText, out hwData.questionNum);
            if (Elm.GetElementsByTagName("SolvedQuestions").Item(0) is XmlElement)
                int.TryParse(((XmlElement)Elm.GetElementsByTagName("SolvedQuestions").Item(0)).InnerText, out hwData.solvedQuestionNum);
            if (Elm.GetElementsByTagName("Submitted").Item(0) is XmlElement)
                bool.TryParse(((XmlElement)Elm.GetElementsByTagName("Submitted").Item(0)).InnerText, out hwData.submitted);
            // HwDir is read after AssignmentNum because the fallback path uses it: CourseDir
            // "C:\TT\Spring-2025\Math\" and assignment 3 give "C:\TT\Spring-2025\Math\Hw3". The
            // fallback dereferences c, so c must not be null here.
            if (Elm.GetElementsByTagName("HwDir").Item(0) is XmlElement)
                hwData.dir = ((XmlElement)Elm.GetElementsByTagName("HwDir").Item(0)).InnerText;
            else
                hwData.dir = c.CourseDir + "Hw" + hwData.assignmentNum;
            if (Elm.GetElementsByTagName("HwUniqueID").Item(0) is XmlElement)
                hwData.velleRiaID = ((XmlElement)Elm.GetElementsByTagName("HwUniqueID").Item(0)).InnerText;
            if (Elm.GetElementsByTagName("HwNote").Item(0) is XmlElement)
                hwData.hwNote = ((XmlElement)Elm.GetElementsByTagName("HwNote").Item(0)).InnerText;
            // Restores the reminder time, description and outlookItemID before
            // connectToOutlookItem runs with the Outlook application passed in.
            Remindable.fromXml(Elm, hwData, culture);
            hwData.connectToOutlookItem(outlook);
            return hwData;
        }

        #endregion Public Static Methods
        #region Public Properties
        public DateTime SubmissionDate
        {
            get
            {
                return this.submissionDate;
            }
            set
            {
                this.submissionDate = value;
                //notify the signed class that the submition date changed
                if (SubDateChanged != null)
                    this.SubDateChanged(this, EventArgs.Empty);
                // notify outlook about the submition date change 
                if (this.outlookItem != null)
                {
                    // A cast or COM failure is swallowed, so the local due date stays set even
                    // when the Outlook task keeps its old one.
                    try
                    {
                        ((Microsoft.Office.Interop.Outlook._TaskItem)outlookItem).DueDate = value;
                        ((Microsoft.Office.Interop.Outlook._TaskItem)outlookItem).Save();
                    }
                    catch (System.Exception)
                    {
                    }
                }
            }
        }

        public bool Submitted
        {
            get
            {
                return this.submitted;
            }
            set
            {
                this.submitted = value;
                // Marks the Outlook task complete or not and saves it; failures are ignored as in
                // SubmissionDate. HwData_PropertyChange also comes through here when Outlook
                // changes the task.
                if (this.outlookItem != null)
                {
                    try
                    {
                        ((Microsoft.Office.Interop.Outlook._TaskItem)outlookItem).Complete = value;
                        ((Microsoft.Office.Interop.Outlook._TaskItem)outlookItem).Save();
                    }
                    catch (System.Exception)
                    {
                    }
                }
            }
        }

        public Course Course
        {
            get
            {
                return this.course;
            }
            set
            {
                this.course = value;
            }
        }

        /// <summary>
        /// Reads through course, so it throws NullReferenceException while no course is set.
        /// </summary>
        public string CourseName
        {
            get
            {
                return this.course.Name;
            }
        }

        public string Directory
        {
            get
            {
                return this.dir;
            }
            set
            {
                this.dir = value;
            }
        }

        public string TaInCharge
        {
            get
            {
                return this.taInCharge;
            }
            set
            {
                this.taInCharge = value;
            }
        }

        public string TaEmail
        {
            get
            {
                return this.taEmail;
            }
            set
            {
                this.taEmail = value;
            }
        }

        public int AssignmentNum
        {
            get
            {
                return this.assignmentNum;
            }
            set
            {
                this.assignmentNum = value;
            }
        }

        public int QuestionNum
        {
            get
            {
                return this.questionNum;
            }
            set
            {
                this.questionNum = value;
            }
        }

        public int SolvedQuestionNum
        {
            get
            {
                return this.solvedQuestionNum;
            }
            set
            {
                this.solvedQuestionNum = value;
                // update outlook task percent complete 
                if (this.outlookItem != null)
                {
                    // Integer division rounds down: 2 solved of 3 questions gives 200 / 3 = 66
                    // percent. With questionNum 0 the division throws and the catch leaves the
                    // task unchanged.
                    try
                    {
                        ((Microsoft.Office.Interop.Outlook._TaskItem)outlookItem).PercentComplete = value * 100 / questionNum;
                        ((Microsoft.Office.Interop.Outlook._TaskItem)outlookItem).Save();
                    }
                    catch (System.Exception)
                    {
                    }
                }
            }
        }

        public string VelleRiaID
        {
            get
            {
                return this.velleRiaID;
            }
            set
            {
                this.velleRiaID = value;
            }
        }

        public string HWNote
        {
            get
            {
                return this.hwNote;
            }
            set
            {
                // Stores a copy of the value; a null value throws at Clone.
                this.hwNote = (string)value.Clone();
            }
        }
        #endregion Public Properties

        #region Private Fields

        private DateTime submissionDate;

        private Course course;

        private string taInCharge;

        private string taEmail;

        /// <summary>
        /// Folder for this homework's files; fromXml derives a default from the course folder when
        /// none is stored.
        /// </summary>
        private string dir;

        private int assignmentNum;

        /// <summary>
        /// Total question count; SolvedQuestionNum divides by it to get the Outlook percentage.
        /// </summary>
        private int questionNum;

        private int solvedQuestionNum;

        private bool submitted;

        /// <summary>
        /// GUID string identifying this homework across saves, written as HwUniqueID.
        /// </summary>
        private string velleRiaID;

        private string hwNote;

        #endregion Private Fields

        #region Public Methods

        /// <summary>
        /// Orders by due date only, so two homeworks due at the same moment compare equal; any
        /// object that is not HwData, null included, also compares as 0.
        /// </summary>
        public int CompareTo(object obj)
        {
            if (obj is HwData)
                return this.submissionDate.CompareTo(((HwData)obj).SubmissionDate);
            return 0;
        }

        #endregion Public Methods

        #region internal Methods

        /// <summary>
        /// Builds a calendar event that starts and ends at the due date, authored by the given
        /// user. With AssgnNum text "Assignment", In text "in", number 3 and course "Math", the
        /// title is "Assignment 3 in Math"; the body repeats that and adds lines for the TA email
        /// and the TA in charge.
        /// </summary>
        internal EventEntry toGoogleEntry(Language lang, string userName, string userMail)
        {
            EventEntry googleEvent = new EventEntry();

            // Set the author of the entry.
            AtomPerson person = new AtomPerson(AtomPersonType.Author);
            person.Name = userName;
            person.Email = userMail;
            googleEvent.Authors.Add(person);

            // Set a time period that the event will last.
            When eventTime = new When();
            eventTime.StartTime = this.SubmissionDate;
            eventTime.EndTime = this.SubmissionDate;
            googleEvent.Times.Add(eventTime);

            googleEvent.Title.Text = lang.AssgnNum + " " + AssignmentNum + " " + lang.In + " " + CourseName;
            googleEvent.Content.Content = lang.AssgnNum + " " + AssignmentNum +
                                " " + lang.In + " " + CourseName +
                                "\n" + lang.TAMail + ": " + TaEmail +
                                "\n" + lang.TA_In_Charge + ": " + TaInCharge;


            return googleEvent;

        }

        /// <summary>
        /// Reacts only to the task's Complete property; other names are ignored. Assigning through
        /// Submitted also writes the value back to the task and saves it. Needs outlookItem to be a
        /// task item.
        /// </summary>
        internal void HwData_PropertyChange(string Name)
        {
            // if the local task changed from outlook
            if (Name.Equals("Complete"))
                this.Submitted = ((Microsoft.Office.Interop.Outlook._TaskItem)outlookItem).Complete;
        }

        #endregion internal Methods

    }
}
