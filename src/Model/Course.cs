using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml;
using System.Globalization;
using Microsoft.Office.Interop.Outlook;

namespace VelleRia.Model
{
    /// <summary>
    /// Represents a course as defined by the system architectural design.
    /// </summary>
    /// This class represents all the data needed for the course's activities.
    public class Course: IComparable
    {
        // The course num.
        string courseNum;
        // The course name.
        string name;
        // The URL of the course website.
        string courseSite;
        // The directory in which all the course's files are.
        string directory;
        // This is the course's HW list. 
        // It contains all the HW for the course.
        LinkedList<HwData> hwList;
        // This is the course's Students list. 
        // It contains all the students in that course.
        LinkedList<Student> partnersList;
        // This is the course's Exam dates list. 
        // It contains all the course's exam dates.
        SortedDictionary<DateTime, Exam> examList;
        // This is the ID given by VelleRia for every course.
        string velleRiaID;

        /// <summary>
        /// Initializes the Course members.
        /// </summary>
        public Course()
        {
            name = string.Empty;
            courseNum = string.Empty;
            courseSite = string.Empty;
            directory = string.Empty;
            hwList = new LinkedList<HwData>();
            partnersList = new LinkedList<Student>();
            examList = new SortedDictionary<DateTime, Exam>();
            // Every new Course gets a fresh GUID. fromXml replaces it only when the file has a
            // CourseUniqueID, so a course loaded from a file without one gets a new ID on each
            // load.
            velleRiaID = Guid.NewGuid().ToString();
        }

        #region implementation of I_XMLable interface methods
        /// <summary>
        /// Produces a Course formatted XmlElement containing all course's data.
        /// </summary>
        /// <returns>XmlElement</returns>
        public XmlElement toXml(XmlDocument doc)
        {
            // the root element
            XmlElement root = doc.CreateElement("Course");

            XmlElement element = doc.CreateElement("Name");
            element.InnerText = (string)name.Clone();
            root.AppendChild(element);

            element = doc.CreateElement("CourseNum");
            element.InnerText = courseNum.ToString();
            root.AppendChild(element);

            element = doc.CreateElement("CourseSite");
            element.InnerText = (string)courseSite.Clone();

            root.AppendChild(element);
            element = doc.CreateElement("CourseDirectory");
            element.InnerText = (string)directory.Clone();
            root.AppendChild(element);

            // Empty lists are not written at all. fromXml treats a missing list element as an
            // empty list.
            if (partnersList.Count > 0)
            {
                element = doc.CreateElement("StudentsList");
                foreach (Student stu in partnersList)
                {
                    // Do not include the opposite "partners link"
                    // to avoid infinite loop because each student includes
                    // a course list.
                    element.AppendChild(stu.toXml(doc, true)); 
                }
                root.AppendChild(element);
            }

            if (hwList.Count > 0)
            {
                element = doc.CreateElement("HomeWorkList");
                foreach (HwData hw in hwList)
                {
                    element.AppendChild(hw.toXml(doc));
                }
                root.AppendChild(element);
            }

            if (examList.Count > 0)
            {
                element = doc.CreateElement("ExamList");
                // SortedDictionary enumerates by key, so exams are written in date order.
                foreach (KeyValuePair<DateTime, Exam> exam in examList)
                {
                    element.AppendChild(exam.Value.toXml(doc));
                }
                root.AppendChild(element);
            }

            // The ID element is omitted only when the ID is an empty string.
            if (velleRiaID.Length > 0)
            {
                element = doc.CreateElement("CourseUniqueID");
                element.InnerText = velleRiaID;
                root.AppendChild(element);
            }

            return root;
        }

        /// <summary>
        /// Creates a Course instance from an XML formatted data.
        /// </summary>
        /// <returns>Course</returns>
        public static Course fromXml(XmlElement Elm, CultureInfo culture, 
            BindingSource sList, Microsoft.Office.Interop.Outlook.Application outlook)
        {
            Course crs = new Course();
            // GetElementsByTagName searches all descendants in document order, not only direct
            // children. The course's own elements come first because toXml writes them before the
            // nested lists.
            if (Elm.GetElementsByTagName("Name").Item(0)
                is XmlElement)
            {
                crs.name =
                    ((XmlElement)Elm.GetElementsByTagName("Name").Item(0)).InnerText;
            }
            if (Elm.GetElementsByTagName("CourseNum").Item(0)
                is XmlElement)
            {
                crs.courseNum =
                    ((XmlElement)Elm.GetElementsByTagName("CourseNum").Item(0)).InnerText;
            }
            // Older files store up to two exams as MoedADate/MoedBDate with separate grade
            // elements. They are turned into exams named "1st Exam" and "2nd Exam" and are added
            // before any ExamList entries. A date that does not parse in the given culture drops
            // that exam.
            if ((Elm.GetElementsByTagName("MoedADate").Item(0)
                is XmlElement) &&
                (DateTime.TryParse(((XmlElement)
                Elm.GetElementsByTagName("MoedADate").Item(0)).InnerText,
                        culture, DateTimeStyles.None, out DateTime aTime)))
            {
                Exam exam = new Exam("1st Exam", aTime, crs);
                if (Elm.GetElementsByTagName("MoedAGrade").Item(0)
                    is XmlElement)
                {
                    // If the grade text does not parse, TryParse leaves x at 0, so the exam gets
                    // grade 0 rather than keeping its default.
                    Int32.TryParse(((XmlElement)Elm.GetElementsByTagName("MoedAGrade").Item(0)).InnerText, out int x);
                    exam.Grade = x;
                }
                crs.addExam(exam);
            }
            if ((Elm.GetElementsByTagName("MoedBDate").Item(0)
                is XmlElement) &&(DateTime.TryParse(((XmlElement)Elm.GetElementsByTagName("MoedBDate")
                .Item(0)).InnerText, culture, DateTimeStyles.None, out DateTime bTime)))
            {
                Exam exam = new Exam("2nd Exam", bTime, crs);
                if (Elm.GetElementsByTagName("MoedBGrade").Item(0)
                    is XmlElement)
                {
                    Int32.TryParse(((XmlElement)Elm.GetElementsByTagName("MoedBGrade").Item(0)).InnerText, out int x);
                    exam.Grade = x;
                }
                crs.addExam(exam);
            }
            if (Elm.GetElementsByTagName("CourseSite").Item(0)
                is XmlElement)
            {
                crs.courseSite =
                    ((XmlElement)Elm.GetElementsByTagName("CourseSite").Item(0)).InnerText;
            }
            if (Elm.GetElementsByTagName("CourseDirectory").Item(0)
                is XmlElement)
            {
                crs.directory =
                    ((XmlElement)Elm.GetElementsByTagName("CourseDirectory").Item(0)).InnerText;
            }


            // Only the first StudentsList element is read. The same holds for HomeWorkList and
            // ExamList below.
            if (Elm.GetElementsByTagName("StudentsList").Count > 0)
            {
                XmlElement studsElements = 
                    (XmlElement)Elm.GetElementsByTagName("StudentsList").Item(0);
                foreach (XmlElement studentElement in 
                    studsElements.GetElementsByTagName("Student"))
                {
                    Student newStu = Student.fromXml(studentElement);
                    // if the student is already exists we should update it.
                    if (sList.Contains(newStu) &&
                        sList[sList.IndexOf(newStu)]
                        is Student)
                    {
                        newStu = (Student)sList[sList.IndexOf(newStu)];
                    }
                    else // otherwise, none-existing student could be ill formated
                    {
                        // A student that is not yet in the shared list and has an empty name is
                        // skipped entirely. It is neither added to sList nor to this course.
                        if (newStu.Name.Length <= 0)
                            continue;
                        sList.Add(newStu);
                    }
                    crs.partnersList.AddLast(newStu);
                }
            }
                
            if (Elm.GetElementsByTagName("HomeWorkList").Count > 0)
            {
                XmlElement hwElements = 
                    (XmlElement)Elm.GetElementsByTagName("HomeWorkList").Item(0);

                foreach (XmlElement homeworkElement in
                    hwElements.GetElementsByTagName("HomeWork"))
                {
                    // The homework gets this course as its owner while it is parsed.
                    crs.hwList.AddLast(HwData.fromXml(homeworkElement, crs,
                        culture, outlook));
                }
            }

            if (Elm.GetElementsByTagName("ExamList").Count > 0)
            {
                XmlElement examElements =
                    (XmlElement)Elm.GetElementsByTagName("ExamList").Item(0);

                foreach (XmlElement examElement in
                    examElements.GetElementsByTagName("Exam"))
                {
                    crs.addExam(Exam.fromXml(examElement, crs, culture, outlook));
                }
            }

            // Read last, so a stored ID replaces the one the constructor generated.
            if (Elm.GetElementsByTagName("CourseUniqueID").Item(0)
                is XmlElement)
            {
                crs.velleRiaID = ((XmlElement)Elm.GetElementsByTagName("CourseUniqueID")
                    .Item(0)).InnerText;
            }
            return crs;
        }
        #endregion

        #region setters, getters
        /// <summary>
        /// Gets or sets the course number.
        /// </summary>
        /// <value>".NET string" value, the course number</value>
        public string Num 
        {
            get { return courseNum;  }
            set { courseNum = value; }
        }

        /// <summary>
        /// Gets or sets the course name.
        /// </summary>
        /// <value>".NET string" value, the course name</value>
        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        /// <summary>
        /// Gets the course Exams list.
        /// </summary>
        /// <value>".NET SortedDictionary<DateTime, Exam>" value, the course's Exam dates list</value>
        public SortedDictionary<DateTime, Exam> ExamList
        {
            get { return examList; }
        }

        /// <summary>
        /// Gets or sets the course URL.
        /// </summary>
        /// <value>".NET string" value, the course's website URL</value>
        public string CourseSite
        {
            get { return courseSite; }
            set { courseSite = value; }
        }

        /// <summary>
        /// Gets or sets the course directory.
        /// </summary>
        /// <value>".NET string" value, the course's directory</value>
        public string CourseDir
        {
            get { return directory;  }
            set 
            {
                directory = value;

                foreach (HwData hw in hwList)
                {
                    // No separator is inserted, so directory must already end with one. For
                    // example, "C:\Course\" and assignment 3 give "C:\Course\Hw3".
                    hw.Directory = directory + @"Hw" + hw.AssignmentNum.ToString();
                }
            }
        }
                
        /// <summary>
        /// Adds a Student to the partners list
        /// </summary>
        public void addPartner(Student stu) 
        {
            // Null is ignored, and no duplicate check is done, so the same student can be added
            // twice.
            if (stu != null)
                partnersList.AddLast(stu);
        }

        /// <summary>
        /// Gets the partners list.
        /// </summary>
        /// <value>".NET LinkedList<Student>" value, the course's students list</value>
        public LinkedList<Student> PartnersList
        {
            get { return partnersList; }
        }

        /// <summary>
        /// Adds a new HW datum to the HW datum list.
        /// </summary>
        /// <param name="hw">A reference to the HW to add to the list. </param>
        /// <returns>void </returns>
        /// <remarks>
        /// <para> The method adds a new HW datum to the HW datum list.</para>
        /// </remarks>
        public void addHw(HwData hw)
        {
            if (hw != null)
                hwList.AddLast(hw);
        }

        /// <summary>
        /// Adds a new exam to the exam list.
        /// </summary>
        /// <param name="ex">A reference to the exam to add to the list. </param>
        /// <returns>void </returns>
        /// <remarks>
        /// <para> The method adds a new exam to the exam list, keyed by its date.</para>
        /// </remarks>
        public void addExam(Exam ex)
        {
            // Null is ignored. An exam at a time another already has (one moved there) is kept
            // too, keyed a tick later, so the course still loads.
            if (ex != null)
            {
                DateTime key = ex.Date;
                while (examList.ContainsKey(key))
                    key = key.AddTicks(1);
                examList.Add(key, ex);
            }
        }

        /// <summary>
        /// Deletes the HW datum from the HW data list.
        /// </summary>
        /// <param name="hw">The HW to delete. </param>
        /// <returns>void </returns>
        /// <remarks>
        /// <para> 
        /// The method deletes the given HW datum from the HW datum list.
        /// </para>
        /// </remarks>
        public void deleteHw(HwData hw)
        {
            hwList.Remove(hw);
        }

        internal void deleteExam(Exam exam)
        {
            foreach (KeyValuePair<DateTime, Exam> kp in examList)
            {
                if (kp.Value == exam)
                {
                    examList.Remove(kp.Key);
                    break;
                }
            }
        }

        /// <summary>
        /// Gets the HW datum list.
        /// </summary>
        /// <value>The HW datum list. </value>
        /// <remarks>
        /// <para> The method gets the HW datum list.</para>
        /// </remarks>
        public LinkedList<HwData> HwList
        {
            get { return hwList; }
        }

        /// <summary>
        /// Counts homework whose submission date is still ahead of the current clock. A date
        /// exactly now or in the past is not counted, and the value is recomputed on every read.
        /// </summary>
        public int AssignmentsNum
        {
            get
            {
                int counter = 0;
                foreach (HwData hw in hwList)
                {
                    TimeSpan ts = hw.SubmissionDate.Subtract(DateTime.Now);
                    if (ts.TotalDays > 0)
                    {
                        counter++;
                    }
                }
                return counter;
            }
        }
        #endregion

        /// <summary>
        /// Gets the course name instead of class name (the default, overridden
        /// ToString).
        /// </summary>
        /// <returns>string</returns>
        public override string ToString()
        {
            return name;
        }

        public TreeNode makeTreeNode(Language lang)
        {
            TreeNode courseNode = new TreeNode(courseNum.ToString() + " " + name);
            // Exams appear in date order, each labelled with its name and short date.
            foreach (KeyValuePair<DateTime, Exam> exam in examList)
                if (exam.Value != null)
                    courseNode.Nodes.Add(exam.Value.Name + " " + lang.Date + " " + exam.Key.ToShortDateString());

            if (partnersList.Count > 0)
            {
                TreeNode studsNode = new TreeNode(lang.Partners);
                foreach (Student stud in partnersList)
                {
                    studsNode.Nodes.Add(stud.makeTreeNode(lang));
                }
                courseNode.Nodes.Add(studsNode);
            }

            // Read once, so the label and the colouring below agree on the same count.
            int assignmentsNum = AssignmentsNum;
            TreeNode hwNode =
                new TreeNode(lang.YouHave + " " + assignmentsNum + " " + lang.HW);
            courseNode.Nodes.Add(hwNode);

            // Courses with open homework are highlighted and expanded, and the rest stay
            // collapsed.
            if (assignmentsNum > 0)
            {
                courseNode.ForeColor = System.Drawing.Color.Blue;
                hwNode.ForeColor = System.Drawing.Color.Red;
                courseNode.Expand();
            }

            return courseNode;
        }


        /// <summary>
        /// Compares 2 Course instances.
        /// </summary>
        /// <returns>Integer</returns>
        public int CompareTo(object obj)
        {
            // Courses sort by name using culture-sensitive string comparison. Any non-Course
            // argument compares as equal.
            if (obj is Course)
            {
                return name.CompareTo(((Course)obj).Name);
            }
            return 0;
        }

        public string VelleRiaID
        {
            get { return velleRiaID; }
            set { velleRiaID = value; }
        }

        internal bool checkAvailableHwNum(HwData hw, int newNum)
        {
            // Zero is accepted without a duplicate check, so any number of homeworks may share 0.
            if (newNum == 0)
            {
                return true;
            }

            foreach (HwData aHw in hwList)
            {
                // The homework being renumbered is skipped, so keeping its current number is
                // allowed.
                if ((aHw != hw) && (aHw.AssignmentNum == newNum))
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Returns one above the highest number, and gaps are not reused. An empty list gives 1,
        /// and numbers 1, 2, 5 give 6.
        /// </summary>
        internal int getNextAssNumber()
        {
            int maxNum = 0;
            foreach (HwData hw in hwList)
            {
                if (hw.AssignmentNum > maxNum)
                    maxNum = hw.AssignmentNum;
            }
            return maxNum + 1;
        }
    }
}
