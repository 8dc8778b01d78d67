/*
 * Models a course's exam with a date, grade, duration and a GUID string identity, and inherits its
 * reminder state from Remindable. toXml writes the exam fields, then passes the same element to
 * the two-argument toXml for the remaining fields. fromXml reads them back and skips missing
 * elements. It then calls Remindable.fromXml and links the Outlook appointment whose VelleRiaID
 * property equals OutlookItemID. Once an appointment is linked, the Date and Duration setters push
 * their changes to it.
 */
using System;
using System.Globalization;
using System.Xml;
using VelleRia.Controller_;

namespace VelleRia.Model
{
    /// <summary>
    /// Compared by Date alone, so sorting gives chronological order.
    /// </summary>
    public class Exam : Remindable, IComparable
    {	//Properties
        private string name;
        private Course course;
        private DateTime date;
        private int grade;
        /// <summary>
        /// Only Hour and Minute carry meaning and the fixed date part is ignored, so a duration
        /// can't reach 24 hours.
        /// </summary>
        private DateTime duration;
        private string velleRiaID;

	//Methods     
        public Exam()
        {
            // The exam starts with no reminder time and no linked Outlook item, and the default
            // duration is three hours.
            base.remTime = DateTime.MaxValue;
            base.remDesc = string.Empty;
            base.outlookItemID = string.Empty;
            base.outlookItem = null;
            this.duration = new DateTime(2000, 1, 1, 3, 0, 0);
            // fromXml overwrites this fresh GUID when the XML holds an ExamUniqueID.
            this.velleRiaID = Guid.NewGuid().ToString();
        }
        public Exam(string eName, DateTime eDate, Course eCourse)
        {
            this.Name = eName;
            this.Course = eCourse;
            this.Date = eDate;
            base.remTime = DateTime.MaxValue;
            base.remDesc = string.Empty;
            base.outlookItemID = string.Empty;
            base.outlookItem = null;
            this.duration = new DateTime(2000, 1, 1, 3, 0, 0);
            this.velleRiaID = Guid.NewGuid().ToString();
        }

        public XmlElement toXml(XmlDocument doc)
        {
            XmlElement exam = doc.CreateElement("Exam");
            XmlElement child = doc.CreateElement("ExamName");
            // Name must be set before this is called, since Clone on a null name throws
            // NullReferenceException.
            child.InnerText = (string)this.name.Clone();
            exam.AppendChild(child);
            child = doc.CreateElement("ExamDate");
            // Written in the current culture's format, but fromXml parses it with the culture it
            // is given, so both must match for the date to read back.
            child.InnerText = this.date.ToString();
            exam.AppendChild(child);
            child = doc.CreateElement("ExamGrade");
            child.InnerText = this.grade.ToString();
            exam.AppendChild(child);
            child = doc.CreateElement("Duration");
            // Written as hour:minute without padding, e.g. 3 h 5 min gives "3:5".
            child.InnerText = (this.duration.Hour.ToString() + ":" + this.duration.Minute.ToString());
            exam.AppendChild(child);
            // When the ID is empty it is skipped, and a later fromXml keeps the constructor's new
            // GUID.
            if (this.velleRiaID.Length > 0)
            {
                child = doc.CreateElement("ExamUniqueID");
                child.InnerText = this.velleRiaID;
                exam.AppendChild(child);
            }

            this.toXml(doc, exam);
            return exam;
        }

        public static Exam fromXml(XmlElement Elm, Course c, CultureInfo culture, Microsoft.Office.Interop.Outlook.Application outlook)
        {
            Exam exam = new Exam();
            exam.Course = c;

            if (Elm.GetElementsByTagName("ExamDate").Item(0) is XmlElement)
            {
                // If parsing fails, TryParse leaves date at DateTime.MinValue.
                DateTime.TryParse(((XmlElement)Elm.GetElementsByTagName("ExamDate").Item(0)).InnerText, culture, DateTimeStyles.None, out exam.date);
            }
            if (Elm.GetElementsByTagName("ExamName").Item(0) is XmlElement)
            {
                exam.Name = ((XmlElement)Elm.GetElementsByTagName("ExamName").Item(0)).InnerText;
            }
            if (Elm.GetElementsByTagName("ExamGrade").Item(0) is XmlElement)
            {
                int.TryParse(((XmlElement)Elm.GetElementsByTagName("ExamGrade").Item(0)).InnerText, out exam.grade);
            }
             if (Elm.GetElementsByTagName("Duration").Item(0) is XmlElement)
            {
                string duration = ((XmlElement)Elm.GetElementsByTagName("Duration").Item(0)).InnerText;
                string[] split = duration.Split(':');

                // The text must contain a colon, because split[1] is always read. TryParse sets
                // its out value to 0 on failure, so "x:30" gives 0 h 30 min. An hour above 23 or a
                // minute above 59 makes the DateTime constructor throw.
                int hour=3, minute=0;
                int.TryParse(split[0], out hour);
                int.TryParse(split[1], out minute);
                exam.duration = new DateTime(2000, 1, 1, hour, minute, 0);
            }
            if (Elm.GetElementsByTagName("ExamUniqueID").Item(0) is XmlElement)
            {
                exam.velleRiaID = ((XmlElement)Elm.GetElementsByTagName("ExamUniqueID").Item(0)).InnerText;
            }

            // This call must come before the Outlook search below, which matches on OutlookItemID.
            Remindable.fromXml(Elm, exam, culture);

            try
            {
                if (outlook != null)
                {
                    Microsoft.Office.Interop.Outlook.NameSpace ns = outlook.GetNamespace("MAPI");
                    Microsoft.Office.Interop.Outlook.MAPIFolder cal = ns.GetDefaultFolder(
                        Microsoft.Office.Interop.Outlook.OlDefaultFolders.olFolderCalendar);

                    // Links the first appointment whose VelleRiaID user property equals
                    // OutlookItemID. Any exception, including a failed AppointmentItem cast, is
                    // swallowed, so loading still returns the exam without a link.
                    foreach (Microsoft.Office.Interop.Outlook.AppointmentItem ap in cal.Items)
                    {
                        Microsoft.Office.Interop.Outlook.UserProperty tuID = ap.UserProperties.Find("VelleRiaID", true);
                        if (tuID != null && exam.OutlookItemID.Equals(tuID.Value))
                        {
                            exam.OutlookItem = ap;
                            break;
                        }
                    }
                }
            }
            catch (Exception) { }


            return exam;
        }

        internal Google.GData.Extensions.EventEntry toGoogleEntry(Language lang, string userName, string userMail)
        {
            Google.GData.Extensions.EventEntry entry = new Google.GData.Extensions.EventEntry();
            Google.GData.Client.AtomPerson author = new Google.GData.Client.AtomPerson(Google.GData.Client.AtomPersonType.Author);
            author.Name = userName;
            author.Email = userMail;

            entry.Authors.Add(author);

            // Set the title and content of the entry.
            
            Google.GData.Extensions.When eventTime = new Google.GData.Extensions.When();
            eventTime.StartTime = Date;
            // The end time is the start plus the duration, e.g. a 10:00 start with 2:30 ends at
            // 12:30.
            eventTime.EndTime = eventTime.StartTime.AddHours(Duration.Hour).AddMinutes(Duration.Minute);
            entry.Times.Add(eventTime);
            // Course must be non-null here.
            entry.Title.Text = Name + " " + lang.In + " " + this.Course.Name;
            entry.Content.Content = lang.ExamName + ": " + Name + "\n" + lang.In + " " + this.Course.Name;
            
            return entry;
        }
        
    //Properties        
        public String Name
        {
            get { 
                return this.name; 
            }
            set {
                this.name = value; 
            }
        }
        public Course Course
        {
            get { 
                return this.course; 
            }
            set {
                this.course = value; 
            }
        }
        public DateTime Duration
        {
            get
            {
                return this.duration;
            }
            set
            {
                this.duration = value;
                // Outlook stores Duration in minutes, e.g. 1:45 becomes 105. Outlook errors are
                // ignored, so the local value can change while the appointment does not.
                if (this.outlookItem != null)
                {
                    try
                    {
                        ((Microsoft.Office.Interop.Outlook.AppointmentItem)this.outlookItem).Duration = this.duration.Hour * 60 + this.duration.Minute;
                        ((Microsoft.Office.Interop.Outlook.AppointmentItem)this.outlookItem).Save();
                    }
                    catch (Exception) { }
                }
            }
        }
        public DateTime Date
        {
            get { 
                return this.date; 
            }
            set
            {
                this.date = value;
                if (this.outlookItem != null)
                {
                    try
                    {
                        ((Microsoft.Office.Interop.Outlook.AppointmentItem)this.outlookItem).Start = value;
                        ((Microsoft.Office.Interop.Outlook.AppointmentItem)this.outlookItem).Save();
                    }
                    catch (Exception) { }
                }
            }
        }
        public int Grade {
            get {
                return this.grade; 
            }
            set {
                this.grade = value; 
            }
        }
        public String VelleRiaID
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

        /// <summary>
        /// Anything that isn't an Exam compares as equal.
        /// </summary>
        public int CompareTo(object obj)
        {
            if (obj is Exam)
            {
                return this.Date.CompareTo(((Exam)obj).Date);
            }
            else
            {
                return 0;
            }
        }

        
    }
}
