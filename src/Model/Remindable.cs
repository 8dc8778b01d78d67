/*
 * Base for items that can raise a reminder and be linked to an Outlook item. It keeps the reminder
 * time, its description and the Outlook item ID and object in protected fields, which subclasses
 * and the static fromXml set directly. toXml and fromXml add and read Reminder, Description and
 * OutlookItemID elements inside the subclass's own element, and reminder_Tick raises RemindMe once
 * the reminder time has passed.
 */
using System;

using System.Windows.Forms;
using VelleRia.Model;
using System.Xml;
using System.Globalization;
using Microsoft.Office.Interop.Outlook;

namespace VelleRia.Model
{
    public delegate void RemindMeHandler(object sender, EventArgs e);//define deleget type
    
    public abstract class Remindable
    {
        #region Public Events

        public event RemindMeHandler RemindMe;
        #endregion
        #region Public Methods

        public virtual void OnRemindMe(object obj, EventArgs e)
        {
            // Invokes RemindMe directly; reminder_Tick calls this only after checking that a
            // handler is attached.
            this.RemindMe(obj, e);//throw an event
        }

        /// <summary>
        /// Nothing here moves remTime, so once it has passed every later call raises RemindMe
        /// again. DateTime.MaxValue, the value HwData's constructors set, never satisfies the test.
        /// </summary>
        public virtual void reminder_Tick(object sender, EventArgs e)
        {
            if (RemindMe != null &&
                         this.remTime <= DateTime.Now)
                OnRemindMe(this, e);
        }
        #endregion Public Methods

        #region Public Properties

        public virtual DateTime ReminderTime
        {
            get
            {
                return this.remTime;
            }
            set
            {
                this.remTime = value;
            }
        }

        public virtual string ReminderDesc
        {
            get
            {
                return this.remDesc;
            }
            set
            {
                this.remDesc = value;
            }
        }

        public virtual string OutlookItemID
        {
            get
            {
                return this.outlookItemID;
            }
            set
            {
                this.outlookItemID = value;
            }
        }

        public virtual object OutlookItem
        {
            get
            {
                return this.outlookItem;
            }
            set
            {
                this.outlookItem = value;
            }
        }

        #endregion Public Properties
        #region Protected Fields

        protected DateTime remTime;
        protected string remDesc;
        protected string outlookItemID;
        protected object outlookItem;
        #endregion

        #region Public Methods

        /// <summary>
        /// Writes no Reminder for DateTime.MaxValue, and Description only alongside a Reminder and
        /// only when non-empty. OutlookItemID is written only when non-empty.
        /// </summary>
        public void toXml(XmlDocument doc, XmlElement Elm)
        {
            XmlElement element;
            if (this.remTime < DateTime.MaxValue)
            {
                element = doc.CreateElement("Reminder");
                element.InnerText = this.remTime.ToString();
                Elm.AppendChild(element);
                if (this.remDesc != string.Empty)
                {
                    element = doc.CreateElement("Description");
                    element.InnerText = this.remDesc;
                    Elm.AppendChild(element);
                }
            }
            if (this.outlookItemID == string.Empty)
                return;
            element = doc.CreateElement("OutlookItemID");
            element.InnerText = this.outlookItemID;
            Elm.AppendChild(element);
        }

        #endregion
        #region Public Static Methods

        /// <summary>
        /// Description is read only when Reminder exists and parses. TryParse assigns remTime even
        /// on failure, so an unparsable Reminder leaves DateTime.MinValue. A missing OutlookItemID
        /// keeps the current ID.
        /// </summary>
        public static void fromXml(XmlElement Elm, Remindable rm, CultureInfo culture)
        {
            if (Elm.GetElementsByTagName("Reminder").Item(0) is XmlElement && DateTime.TryParse(((XmlElement)Elm.GetElementsByTagName("Reminder").Item(0)).InnerText,
                culture, DateTimeStyles.None, out rm.remTime) && Elm.GetElementsByTagName("Description").Item(0) is XmlElement)
            {
                rm.remDesc = ((XmlElement)Elm.GetElementsByTagName("Description").Item(0)).InnerText;
            }
            if (!(Elm.GetElementsByTagName("OutlookItemID").Item(0) is XmlElement))
                return;
            rm.outlookItemID = ((XmlElement)Elm.GetElementsByTagName("OutlookItemID").Item(0)).InnerText;
        }

        #endregion Public Static Methods
    }
}
