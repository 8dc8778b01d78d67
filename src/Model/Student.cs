/*
 * Holds a student's contact details and a GUID string ID that alone decides equality and hashing.
 * toXml writes each non-empty field as a child element, or only the ID when justID is set. It
 * returns null when nothing was written. fromXml reads the same tag names back: fields absent from
 * the XML stay empty, and a fresh GUID is kept when no ID is stored. makeTreeNode builds a display
 * node titled with the name, with one labelled child per filled-in contact field.
 */
using System;
using System.Xml;
using System.Windows.Forms;
using System.Resources;

namespace VelleRia.Model
{
    public class Student
    {
        //General
        private string name;//not empty
        private string email;//nullable
        private string phone;//nullable
        private string cellPhone;//nullable

        //Additional
        private string msnMail;
        private string icqNum;
        private string skypeAlias;

        // Databank related..
        private string velleRiaID;

        /// <summary>
        /// Every field starts as an empty string rather than null, because toXml reads .Length on
        /// each one; a property set to null would make toXml throw.
        /// </summary>
        public Student()
        {
            this.name = string.Empty;
            this.email = string.Empty;
            this.phone = string.Empty;
            this.cellPhone = string.Empty;

            this.msnMail = string.Empty;
            this.icqNum = string.Empty;
            this.skypeAlias = string.Empty;

            // Each new student gets its own GUID, so two freshly built students are not equal.
            this.velleRiaID = Guid.NewGuid().ToString();
        }

        public override bool Equals(object obj)
        {
            // Equality depends on the ID alone: two students with different names but the same
            // VelleRiaID are equal. This throws if the other student's ID is null.
            return (obj is Student && ((Student)obj).VelleRiaID.Equals(this.VelleRiaID));
        }

        public override int GetHashCode()
        {
            // Equal students share their ID, so the hash comes from it too.
            return velleRiaID.GetHashCode();
        }
        #region save to XML
        public XmlElement toXml(XmlDocument doc, bool justID)
        {
            XmlElement student = doc.CreateElement("Student");
            XmlElement child;

            // Optional elements are written only when non-empty, so an empty field and a missing
            // element load back the same way.
            if (!justID && name.Length > 0)
            {
                child = doc.CreateElement("Name");
                child.InnerText = name;
                student.AppendChild(child);
            }
            if (!justID && email.Length > 0)
            {
                child = doc.CreateElement("Email");
                child.InnerText = email;
                student.AppendChild(child);
            }
            if (!justID && phone.Length > 0)
            {
                child = doc.CreateElement("Phone");
                child.InnerText = phone;
                student.AppendChild(child);
            }
            if (!justID && cellPhone.Length > 0)
            {
                child = doc.CreateElement("CellPhone");
                child.InnerText = cellPhone;
                student.AppendChild(child);
            }
            if (!justID && msnMail.Length > 0)
            {
                child = doc.CreateElement("MsnMail");
                child.InnerText = msnMail;
                student.AppendChild(child);
            }
            if (!justID && icqNum.Length > 0)
            {
                child = doc.CreateElement("ICQNum");
                child.InnerText = icqNum;
                student.AppendChild(child);
            }
            if (!justID && skypeAlias.Length > 0)
            {
                child = doc.CreateElement("SkypeAlias");
                child.InnerText = skypeAlias;
                student.AppendChild(child);
            }
            if (velleRiaID.Length > 0)
            {
                child = doc.CreateElement("StudentUniqueID");
                child.InnerText = velleRiaID;
                student.AppendChild(child);
            }

            // Reached only when nothing was written, e.g. justID is true and the ID is empty;
            // callers must handle the null.
            if (student.ChildNodes.Count <= 0)
            {
                return null;
            }
            return student;
        }
        #endregion

        #region load from XML
        public static Student fromXml(XmlElement Elm)
        {
            Student student = new Student();
            // GetElementsByTagName searches all descendants, so this takes the first matching
            // element at any depth.
            if (Elm.GetElementsByTagName("Name").Item(0) is XmlElement)
            {
                student.name = ((XmlElement)Elm.GetElementsByTagName("Name").Item(0)).InnerText;
            }
            if (Elm.GetElementsByTagName("Email").Item(0) is XmlElement)
            {
                student.email = ((XmlElement)Elm.GetElementsByTagName("Email").Item(0)).InnerText;
            }
            if (Elm.GetElementsByTagName("Phone").Item(0) is XmlElement)
            {
                student.phone = ((XmlElement)Elm.GetElementsByTagName("Phone").Item(0)).InnerText;
            }
            if (Elm.GetElementsByTagName("CellPhone").Item(0) is XmlElement)
            {
                student.cellPhone = ((XmlElement)Elm.GetElementsByTagName("CellPhone").Item(0)).InnerText;
            }
            if (Elm.GetElementsByTagName("MsnMail").Item(0) is XmlElement)
            {
                student.msnMail = ((XmlElement)Elm.GetElementsByTagName("MsnMail").Item(0)).InnerText;
            }
            if (Elm.GetElementsByTagName("ICQNum").Item(0) is XmlElement)
            {
                student.icqNum = ((XmlElement)Elm.GetElementsByTagName("ICQNum").Item(0)).InnerText;
            }
            if (Elm.GetElementsByTagName("SkypeAlias").Item(0) is XmlElement)
            {
                student.skypeAlias = ((XmlElement)Elm.GetElementsByTagName("SkypeAlias").Item(0)).InnerText;
            }
            if (Elm.GetElementsByTagName("StudentUniqueID").Item(0) is XmlElement)
            {
                // Without this element the constructor's new GUID stays, so the loaded student
                // differs from every other student.
                student.velleRiaID = ((XmlElement)Elm.GetElementsByTagName("StudentUniqueID").Item(0)).InnerText;
            }
            return student;
        }
        #endregion
        #region getters and setters

        public override string ToString()
        {
            return this.name;
        }

    //Properties
        public string Name
        {
            get
            {
                return this.name;
            }
            set 
            {
                this.name = value;
            }
        }
        public string Email
        {
            get
            {
                return this.email;
            }
            set
            {
                this.email = value;
            }
        }
        public string Phone
        {
            get
            {
                return this.phone;
            }
            set
            {
                this.phone = value;
            }
        }
        public string CellPhone
        {
            get
            {
                return this.cellPhone;
            }
            set
            {
                this.cellPhone = value;
            }
        }
        public string MsnMail
        {
            get
            {
                return this.msnMail;
            }
            set
            {
                this.msnMail = value;
            }
        }
        public string IcqNum
        {
            get
            {
                return this.icqNum;
            }
            set
            {
                this.icqNum = value;
            }
        }
        public string SkypeAlias
        {
            get
            {
                return this.skypeAlias;
            }
            set
            {
                this.skypeAlias = value;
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
        #endregion

        /// <summary>
        /// Children follow a fixed order (email, cell phone, phone, MSN, ICQ, Skype), each as
        /// "label: value" and only when non-empty. A student with only a phone gets one child.
        /// </summary>
        public TreeNode makeTreeNode(Language lang)
        {
            TreeNode node = new TreeNode(name);
            if (!string.IsNullOrEmpty(this.email))
            {
                node.Nodes.Add(lang.EMail + ": " + this.email);
            }
            if (!string.IsNullOrEmpty(this.cellPhone))
            {
                node.Nodes.Add(lang.Cell_Phone + ": " + this.cellPhone);
            }
            if (!string.IsNullOrEmpty(this.phone))
            {
                node.Nodes.Add(lang.Phone + ": " + phone);
            }
            if (!string.IsNullOrEmpty(this.msnMail))
            {
                node.Nodes.Add(lang.MSN_Mail + ": " + this.msnMail);
            }
            if (!string.IsNullOrEmpty(icqNum))
            {
                node.Nodes.Add(lang.ICQ + ": " + this.icqNum);
            }
            if (!string.IsNullOrEmpty(this.skypeAlias))
            {
                node.Nodes.Add(lang.Skype + ": " + this.skypeAlias);
            }
            return node;
        }
    }
}
