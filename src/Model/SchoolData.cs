/*
 * Holds an ordered list of semesters and a culture, and converts both to and from XML. toXml
 * writes a SchoolData element with a CultureInfo child and, when there is at least one semester, a
 * SemestersList holding each semester's own XML. fromXml reads the culture first, then passes it,
 * together with the binding source and the Outlook application, to Semester.fromXml for each
 * Semester element it finds.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using System.Xml;

namespace VelleRia.Model
{
    public class SchoolData
    {
        /// <summary>
        /// Kept in insertion order, which is also the order toXml writes them.
        /// </summary>
        private LinkedList<Semester> semesters;
        private CultureInfo cultureInfo;

        public SchoolData()
        {
            this.semesters = new LinkedList<Semester>();
            this.cultureInfo = CultureInfo.CurrentCulture;
        }

        public XmlElement toXml(XmlDocument doc)
        {
            XmlElement schoolDataRoot = doc.CreateElement("SchoolData");
            XmlElement cultureInfo = doc.CreateElement("CultureInfo");
            // Writes the thread's current culture identifier rather than the cultureInfo field.
            cultureInfo.InnerText = CultureInfo.CurrentCulture.LCID.ToString();
            schoolDataRoot.AppendChild(cultureInfo);

            if (this.semesters.Count > 0)
            {
                XmlElement semestersNode = doc.CreateElement("SemestersList");

                foreach (Semester sem in this.semesters)
                {
                    semestersNode.AppendChild(sem.toXml(doc));
                }

                schoolDataRoot.AppendChild(semestersNode);
            }

            return schoolDataRoot;
        }

        public static SchoolData fromXml(XmlElement Elm, BindingSource sList, Microsoft.Office.Interop.Outlook.Application outlook)
        {
            SchoolData newSchoolData = new SchoolData();
            
            int tmpInt;
            // If CultureInfo is missing or not an integer, the culture set by the constructor is
            // kept. An identifier the platform does not recognize makes the CultureInfo
            // constructor throw.
            if (Elm.GetElementsByTagName("CultureInfo").Item(0) is XmlElement && int.TryParse(((XmlElement)Elm.GetElementsByTagName("CultureInfo").Item(0)).InnerText, out tmpInt))
            {
                newSchoolData.cultureInfo = new CultureInfo(tmpInt);
            }
            
            // Semesters must come after the culture is read, because each one is parsed with it.
            // Null results are dropped by addSemester.
            foreach (XmlNode semNode in Elm.GetElementsByTagName("Semester"))
            {
                newSchoolData.addSemester(Semester.fromXml((XmlElement)semNode, newSchoolData.Culture,sList,outlook));
            }

            return newSchoolData;
        }

        public void addSemester(Semester sem)
        {
            if (sem != null)
            {
                this.semesters.AddLast(sem);    
            }
        }

        public void deleteSemester(Semester sem)
        {
            // Removes the first equal element and does nothing when the semester is not in the
            // list.
            this.semesters.Remove(sem);
        }

        public Semester getSemester(string name)
        {
            // Returns the first semester whose name matches exactly (case-sensitive), or null when
            // none does.
            foreach (Semester sem in this.semesters)
            {
                if (sem.Name.Equals(name))
                {
                    return sem;
                }
            }

            return null;
        }

        public LinkedList<Semester> SemestersList
        {
            // Returns the live list, so callers can change it without going through addSemester.
            get { return this.semesters; }
        }
        
        public CultureInfo Culture
        {
            get { return this.cultureInfo; }
            set { this.cultureInfo = value; }
        }
    }
}
