/*
 * Holds a named semester, its folder and its courses, keyed and sorted by course name. toXml nests
 * each course's XML inside CoursesList, and fromXml rebuilds the courses through Course.fromXml
 * and adds them with addCourse. Setting SemDir rewrites every course's folder beneath the new
 * path, and updateCourse re-keys a course after its name changes. HwList and ExamList gather the
 * items of all courses into fresh lists.
 */
using System;
using System.Collections.Generic;
using Microsoft.Office.Interop;
using Microsoft.Office.Interop.Outlook;
using System.Xml;
using System.Globalization;
using System.Windows.Forms;

namespace VelleRia.Model
{
    public class Semester
    {
        #region Private Fields

        private string name;
        private string directory;
        /// <summary>
        /// Each key must equal its course's Name; updateCourse restores that after a rename.
        /// </summary>
        private SortedDictionary<string, Course> courseList;
        private string velleRiaID;

        #endregion Private Fields

        #region Public Constructors

        /// <summary>
        /// A null sName throws at Clone. Each semester starts with a fresh GUID, which fromXml may
        /// replace.
        /// </summary>
        public Semester(string sName)
        {
            this.name = (string)sName.Clone();
            this.directory = string.Empty;
            this.courseList = new SortedDictionary<string, Course>();
            this.velleRiaID = Guid.NewGuid().ToString();
        }

        #endregion Public Constructors

        #region Public Methods

        /// <summary>
        /// Courses are written in key order, since SortedDictionary enumerates sorted; CoursesList
        /// is left out when there are no courses.
        /// </summary>
        public XmlElement toXml(XmlDocument doc)
        {
            XmlElement root = doc.CreateElement("Semester");
            XmlElement element = doc.CreateElement("Name");
            element.InnerText = (string)this.name.Clone();
            root.AppendChild(element);
            element = doc.CreateElement("SemesterDirectory");
            element.InnerText = (string)this.directory.Clone();
            root.AppendChild(element);
            if (this.courseList.Count > 0)
            {
                element = doc.CreateElement("CoursesList");
                foreach (Course course in this.courseList.Values)
                    element.AppendChild(course.toXml(doc));
                root.AppendChild(element);
            }
            if (this.velleRiaID.Length > 0)
            {
                element = doc.CreateElement("SemesterUniqueID");
                element.InnerText = this.velleRiaID;
                root.AppendChild(element);
            }
            return root;
        }

        #endregion Public Methods

        #region Public Static Methods

        /// <summary>
        /// GetElementsByTagName searches all descendants, not just children. toXml writes Name and
        /// SemesterDirectory before CoursesList, so in document order they come ahead of any
        /// same-named element inside the course data.
        /// </summary>
        public static Semester fromXml(XmlElement Elm, CultureInfo culture, BindingSource sList, Microsoft.Office.Interop.Outlook.Application outlook)
        {
            Semester semester = new Semester(string.Empty);
            if (Elm.GetElementsByTagName("Name").Item(0) is XmlElement)
                semester.name = ((XmlElement)Elm.GetElementsByTagName("Name").Item(0)).InnerText;
            if (Elm.GetElementsByTagName("SemesterDirectory").Item(0) is XmlElement)
                semester.directory = ((XmlElement)Elm.GetElementsByTagName("SemesterDirectory").Item(0)).InnerText;
            XmlElement element = (XmlElement)Elm.GetElementsByTagName("CoursesList").Item(0);
            if (element != null)
            {
                // Course names must be unique here, because addCourse throws on a duplicate key.
                foreach (XmlElement xml_elm in element.GetElementsByTagName("Course"))
                    semester.addCourse(Course.fromXml(xml_elm, culture, sList, outlook));
            }
            if (Elm.GetElementsByTagName("SemesterUniqueID").Item(0) is XmlElement)
                semester.velleRiaID = ((XmlElement)Elm.GetElementsByTagName("SemesterUniqueID").Item(0)).InnerText;
            return semester;
        }

        #endregion Public Static Methods

        #region Public Properties
        /// <summary>
        /// Ignores null. Add throws ArgumentException if a course with the same name is already
        /// present.
        /// </summary>
        public void addCourse(Course c)
        {
            if (c == null)
                return;
            this.courseList.Add(c.Name, c);
        }

        /// <summary>
        /// Removing a name that is not present does nothing.
        /// </summary>
        public void deleteCourse(string cName)
        {
            this.courseList.Remove(cName);
        }

        /// <summary>
        /// Finds the entry holding this course under an outdated key and moves it to course.Name.
        /// The break is needed because changing the dictionary invalidates the enumerator. Nothing
        /// changes when the key already matches, and Add throws if another course already has the
        /// new name.
        /// </summary>
        internal void updateCourse(Course course)
        {
            foreach (KeyValuePair<string, Course> kp in courseList)
            {
                if (kp.Value == course && kp.Key != course.Name)
                {
                    courseList.Remove(kp.Key);
                    courseList.Add(course.Name, course);
                    break;
                }
            }
        }

        /// <summary>
        /// Returns the live dictionary, so changes made by callers affect this semester.
        /// </summary>
        public SortedDictionary<string, Course> Courses
        {
            get
            {
                return this.courseList;
            }
        }

        public override string ToString()
        {
            return this.name;
        }

        /// <summary>
        /// Builds a new list on each call, course by course in name order.
        /// </summary>
        public List<HwData> HwList
        {
            get
            {
                List<HwData> list = new List<HwData>();
                foreach (Course course in this.courseList.Values)
                    list.AddRange(course.HwList);
                return list;
            }
        }

        public List<Exam> ExamList
        {
            get
            {
                List<Exam> list = new List<Exam>();
                foreach (Course course in this.courseList.Values)
                    list.AddRange(course.ExamList.Values);
                return list;
            }
        }
        public string Name
        {
            get
            {
                return this.name;
            }
            set
            {
                this.name = (string)value.Clone();
            }
        }

        public string SemDir
        {
            get
            {
                return this.directory;
            }
            set
            {
                // Each course folder becomes this folder plus the course name plus a backslash:
                // "C:\TT\Spring-2025\" and "Math" give "C:\TT\Spring-2025\Math\". Without a
                // trailing backslash the names join directly, as "C:\TTMath\".
                this.directory = value;
                foreach (Course course in this.courseList.Values)
                    course.CourseDir = this.directory + course.Name + "\\";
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

        #endregion Public Properties
    }
}
