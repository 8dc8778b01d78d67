using Microsoft.Office.Interop.Outlook;

namespace VelleRia.Model
{
    public partial class HwData
    {
        /// <summary>
        /// Finds the saved Outlook task whose VelleRiaID user property is this homework's
        /// OutlookItemID, keeps it as OutlookItem and listens to its changes. Nothing happens
        /// without Outlook or without an ID.
        /// </summary>
        internal void connectToOutlookItem(Application outlook)
        {
            if (outlook == null || this.outlookItemID == string.Empty)
                return;
            try
            {
                MAPIFolder tasks = outlook.GetNamespace("MAPI").GetDefaultFolder(OlDefaultFolders.olFolderTasks);
                foreach (TaskItem task in tasks.Items)
                {
                    UserProperty tuID = task.UserProperties.Find("VelleRiaID", true);
                    if (tuID != null && this.outlookItemID.Equals(tuID.Value))
                    {
                        this.outlookItem = task;
                        task.PropertyChange += new ItemEvents_10_PropertyChangeEventHandler(HwData_PropertyChange);
                        break;
                    }
                }
            }
            catch (System.Exception)
            {
            }
        }
    }
}
