// Stand-in for Outlook's COM interop assembly (Microsoft.Office.Interop.Outlook); Outlook is not
// to be had here. It has only the members VelleRia calls. Tasks and calendar items are kept as XML
// files, one an item, under tasks/ and calendar/ in the folder named by OUTLOOK_STUB_DIR, else
// ~/.outlook-stub, so they are there at the next start. Setting a value that changes raises
// PropertyChange with the property's name, as Outlook does.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Xml;

namespace Microsoft.Office.Interop.Outlook
{
    public enum OlItemType { olAppointmentItem = 1, olTaskItem = 3 }

    public enum OlDefaultFolders { olFolderCalendar = 9, olFolderTasks = 13 }

    public enum OlUserPropertyType { olText = 1 }

    public delegate void ItemEvents_10_PropertyChangeEventHandler(string Name);

    public interface Application
    {
        object CreateItem(OlItemType ItemType);
        NameSpace GetNamespace(string Type);
    }

    public class ApplicationClass : Application
    {
        public object CreateItem(OlItemType ItemType)
        {
            // Any item type other than olTaskItem gives an AppointmentItem here, where Outlook
            // would create an item of the requested type, such as a mail item.
            if (ItemType == OlItemType.olTaskItem)
                return new TaskItem();
            return new AppointmentItem();
        }

        public NameSpace GetNamespace(string Type)
        {
            // The Type argument is ignored here; Outlook accepts only "MAPI".
            return new NameSpace();
        }
    }

    public class NameSpace
    {
        public MAPIFolder GetDefaultFolder(OlDefaultFolders FolderType)
        {
            // Every folder type other than olFolderTasks maps to the calendar folder here, unlike
            // Outlook, which returns the requested default folder.
            return new MAPIFolder(FolderType == OlDefaultFolders.olFolderTasks ? TaskItem.Folder : AppointmentItem.Folder);
        }
    }

    public class MAPIFolder
    {
        private string folder;

        internal MAPIFolder(string folder)
        {
            this.folder = folder;
        }

        public Items Items
        {
            get { return new Items(folder); }
        }
    }

    /// <summary>The items saved in one folder, read from their files.</summary>
    public class Items : IEnumerable
    {
        private List<OutlookItem> items = new List<OutlookItem>();

        internal Items(string folder)
        {
            string dir = OutlookItem.FolderPath(folder);
            if (!Directory.Exists(dir))
                return;
            foreach (string file in Directory.GetFiles(dir, "*.xml"))
            {
                OutlookItem item = folder == TaskItem.Folder ? (OutlookItem)new TaskItem() : new AppointmentItem();
                item.load(file);
                items.Add(item);
            }
        }

        public IEnumerator GetEnumerator()
        {
            return items.GetEnumerator();
        }
    }

    public class UserProperty
    {
        public object Value { get; set; }
    }

    public class UserProperties
    {
        internal Dictionary<string, UserProperty> props = new Dictionary<string, UserProperty>();

        public UserProperty Add(string Name, OlUserPropertyType Type, object AddToFolderFields, object DisplayFormat)
        {
            // Type, AddToFolderFields and DisplayFormat are ignored here.
            UserProperty prop = new UserProperty();
            props[Name] = prop;
            return prop;
        }

        public UserProperty this[object Index]
        {
            get { return props[(string)Index]; }
        }

        public UserProperty Find(string Name, object Custom)
        {
            UserProperty prop;
            props.TryGetValue(Name, out prop);
            return prop;
        }
    }

    /// <summary>What tasks and appointments share: values by name, user properties, the file.</summary>
    public abstract class OutlookItem
    {
        private string folder;
        private string entryID = Guid.NewGuid().ToString();
        private Dictionary<string, string> values = new Dictionary<string, string>();

        public event ItemEvents_10_PropertyChangeEventHandler PropertyChange;

        protected OutlookItem(string folder)
        {
            this.folder = folder;
            UserProperties = new UserProperties();
        }

        public UserProperties UserProperties { get; private set; }

        public string Subject
        {
            get { return get("Subject") ?? string.Empty; }
            set { set("Subject", value); }
        }

        public bool ReminderSet
        {
            get { return get("ReminderSet") == bool.TrueString; }
            set { set("ReminderSet", value.ToString()); }
        }

        protected string get(string name)
        {
            string value;
            values.TryGetValue(name, out value);
            return value;
        }

        protected void set(string name, string value)
        {
            if (get(name) == value)
                return;
            values[name] = value;
            if (PropertyChange != null)
                PropertyChange(name);
        }

        protected DateTime getDate(string name)
        {
            string value = get(name);
            // An unset date reads as DateTime.MinValue here, while Outlook reports an unset date
            // as 1 January 4501.
            return value == null ? DateTime.MinValue : DateTime.Parse(value, CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind);
        }

        protected void setDate(string name, DateTime value)
        {
            set(name, value.ToString("o", CultureInfo.InvariantCulture));
        }

        internal static string FolderPath(string folder)
        {
            string root = Environment.GetEnvironmentVariable("OUTLOOK_STUB_DIR");
            if (string.IsNullOrEmpty(root))
                root = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), ".outlook-stub");
            return Path.Combine(root, folder);
        }

        public void Save()
        {
            XmlDocument doc = new XmlDocument();
            XmlElement root = doc.CreateElement("Item");
            foreach (KeyValuePair<string, string> value in values)
            {
                XmlElement elm = doc.CreateElement("Value");
                elm.SetAttribute("name", value.Key);
                elm.InnerText = value.Value;
                root.AppendChild(elm);
            }
            foreach (KeyValuePair<string, UserProperty> prop in UserProperties.props)
            {
                XmlElement elm = doc.CreateElement("UserProperty");
                elm.SetAttribute("name", prop.Key);
                elm.InnerText = Convert.ToString(prop.Value.Value, CultureInfo.InvariantCulture);
                root.AppendChild(elm);
            }
            doc.AppendChild(root);
            string dir = FolderPath(folder);
            Directory.CreateDirectory(dir);
            doc.Save(Path.Combine(dir, entryID + ".xml"));
        }

        internal void load(string file)
        {
            entryID = Path.GetFileNameWithoutExtension(file);
            XmlDocument doc = new XmlDocument();
            doc.Load(file);
            foreach (XmlElement elm in doc.DocumentElement.GetElementsByTagName("Value"))
                values[elm.GetAttribute("name")] = elm.InnerText;
            foreach (XmlElement elm in doc.DocumentElement.GetElementsByTagName("UserProperty"))
                UserProperties.Add(elm.GetAttribute("name"), OlUserPropertyType.olText, false, null).Value = elm.InnerText;
        }
    }

    public interface _TaskItem
    {
        DateTime DueDate { get; set; }
        bool Complete { get; set; }
        int PercentComplete { get; set; }
        void Save();
    }

    public class TaskItem : OutlookItem, _TaskItem
    {
        internal const string Folder = "tasks";

        public TaskItem() : base(Folder)
        {
        }

        public DateTime DueDate
        {
            get { return getDate("DueDate"); }
            set { setDate("DueDate", value); }
        }

        /// <summary>
        /// Complete and PercentComplete are stored apart here, so setting one leaves the other
        /// unchanged, whereas Outlook sets PercentComplete to 100 when a task is marked complete.
        /// </summary>
        public bool Complete
        {
            get { return get("Complete") == bool.TrueString; }
            set { set("Complete", value.ToString()); }
        }

        public int PercentComplete
        {
            get { return get("PercentComplete") == null ? 0 : int.Parse(get("PercentComplete"), CultureInfo.InvariantCulture); }
            set { set("PercentComplete", value.ToString(CultureInfo.InvariantCulture)); }
        }
    }

    public class AppointmentItem : OutlookItem
    {
        internal const string Folder = "calendar";

        public AppointmentItem() : base(Folder)
        {
        }

        public DateTime Start
        {
            get { return getDate("Start"); }
            set { setDate("Start", value); }
        }

        /// <summary>In minutes.</summary>
        public int Duration
        {
            get { return get("Duration") == null ? 0 : int.Parse(get("Duration"), CultureInfo.InvariantCulture); }
            set { set("Duration", value.ToString(CultureInfo.InvariantCulture)); }
        }
    }
}
