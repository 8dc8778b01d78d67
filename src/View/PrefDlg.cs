/*
 * Runs the preferences dialog for the main window. The constructor fills the language list, and
 * InitDlg must then get the shared PrefData and MainWindow before the user touches anything,
 * because the event handlers read both. startDlg shows the dialog each time. Edits stay in the
 * controls until update_Click copies them into PrefData, writes the registry and calls back into
 * the main window; cancel_Click reloads the controls from PrefData instead. A language change
 * rebinds every bound caption and mirrors the panels, and the SizeChanged and TextChanged handlers
 * then realign inputs beside their relabelled captions.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using VelleRia.Model;
using System.IO;
using VelleRia.Controller_;
using Microsoft.Win32;
using System.Text.RegularExpressions;

namespace VelleRia.View
{
    public partial class PrefDlg : Form
    {
        #region PrefData

        /// <summary>
        /// The same object passed to InitDlg, not a copy. update_Click writes into it, and
        /// updateFields reads it back on cancel.
        /// </summary>
        private PrefData prefData;
        private MainWindow mainWindow;
        /// <summary>
        /// nameCng holds whether the user name box is non-empty. dirCng is set when Browse picks a
        /// folder, cleared by startDlg, and passed to prefDlgUpdate.
        /// </summary>
        private bool nameCng, dirCng;
        /// <summary>
        /// Language last applied to the dialog, compared with the combo selection so the same
        /// language is not applied twice.
        /// </summary>
        private Language lang;
        /// <summary>
        /// Computed once from the primary screen's working area and the form's outer size, e.g.
        /// working width 1920 and form width 555 gives x = 960 - 277 = 683 after integer division.
        /// </summary>
        private Point startLoc;


        /// <summary>
        /// The named group "address" captures the path segment between "feeds/" and
        /// "/public/basic". calendarAddress_TextChanged uses it to cut a pasted feed URL down to
        /// that segment.
        /// </summary>
        public static string GoogleRegex = "http://www.google.com/calendar/feeds/(?<address>[^/]+)/public/basic";

        #endregion

        #region C'or and init

        public PrefDlg()
        {
            InitializeComponent();

            prefData = null;
            mainWindow = null;
            nameCng = false; dirCng = false;

            // This first entry is the fallback that InitDlg selects when no item's ToString equals
            // the saved language name.
            langCBox.Items.Add(new Language(null));

            if (Directory.Exists(".\\Languages\\"))
            {
                // Despite the variable name, these are file paths, one per .xml file.
                string[] dirs = Directory.GetFiles(".\\Languages\\", "*.xml");
                
                foreach (string dir in dirs)
                {
                    // A language file that can't be read is left out of the list.
                    try
                    {
                        langCBox.Items.Add(new Language(File.Open(dir, FileMode.Open, FileAccess.Read)));
                    }
                    catch (Exception)
                    {
                    }
                }
            }

            startLoc = new Point((Screen.PrimaryScreen.WorkingArea.Width / 2) - (this.Width / 2),
                                (Screen.PrimaryScreen.WorkingArea.Height / 2) - (this.Height / 2));

        }

        /// <summary>
        /// Copies PrefData into the controls, both on InitDlg and when cancel discards edits. The
        /// start tab list is rebuilt from the main window's tab titles, so StartTab must be -1 or a
        /// valid index into that list, or setting SelectedIndex throws.
        /// </summary>
        private void updateFields()
        {
            userNameTextBox.Text = prefData.UserName;
            homeDirLable.Text = prefData.UserHomeDir;

            //Details
            userEmail.Text = prefData.UserDetails.Email;
            userPhone.Text = prefData.UserDetails.Phone;
            userCell.Text = prefData.UserDetails.CellPhone;
            userMsn.Text = prefData.UserDetails.MsnMail;
            userICQ.Text = prefData.UserDetails.IcqNum;
            userSkype.Text = prefData.UserDetails.SkypeAlias;

            //Tags
            tagsComboBox.Items.Clear();
            foreach (TabPage tabPage in mainWindow.getTagsNames())
            {
                tagsComboBox.Items.Add(tabPage.Text);
            }
            tagsComboBox.SelectedIndex = prefData.StartTab;
            checkUpdates.Checked = prefData.CheckForUpdates;
            hideInTray.Checked = prefData.HideInTray;
            loadOnStartUp.Checked = prefData.LoadOnStartUp;
            addToOutlook.Checked = prefData.AddToOutlook;
            autoSaveEveryMinutes.Value = prefData.AutoUpdateEvery;
            colorPanel.BackColor = prefData.NotesColor;
            saveLastSem.Checked = prefData.SaveLastSelectedSemester;
            addToGoogleCalendar.Checked = prefData.AddToGoogleCalendar;
            googleUser.Text = prefData.GoogleUserName;
            googlePass.Text = prefData.GooglePass;
            
            // update_Click stores the user name as the address when no custom address was given,
            // so equal values mean no override. The address box is then left to
            // googleUser_TextChanged, which copies the name only while changeAddress is unchecked.
            if (prefData.GoogleUserName == prefData.GoogleCalendarAddress)
            {
                changeAddress.Checked = false;
                return;
            }

            changeAddress.Checked = true;
            calendarAddress.Text = prefData.GoogleCalendarAddress;
        }

        /// <summary>
        /// Cancel starts disabled and only becomes usable once a user name is stored or Update has
        /// run once. Setting SelectedItem raises langCBox_SelectedIndexChanged, which applies the
        /// language. If nothing matches, the default entry is chosen and its name replaces the
        /// saved one.
        /// </summary>
        public void InitDlg(PrefData prefD, MainWindow mainWin)
        {
            mainWindow = mainWin;
            cancel.Enabled = false;
            prefData = prefD;
            updateFields();

            foreach (Language item in langCBox.Items)
            {
                if (prefData.SelLanguage.Equals(item.ToString()))
                {
                    langCBox.SelectedItem = item;
                    break;
                }
            }

            if (langCBox.SelectedIndex < 0)
            {
                langCBox.SelectedIndex = 0;
                prefData.SelLanguage = langCBox.SelectedItem.ToString();
            }

            // Keeps lang in line with the selection even when the selection did not change and no
            // event fired.
            lang = (Language)langCBox.SelectedItem;

            this.Focus();
        }

        /// <summary>
        /// Clearing dirCng here stops a folder change from an earlier session being reported again.
        /// The dialog always reopens on the first tab.
        /// </summary>
        public void startDlg()
        {
            dirCng = false;
            this.prefTabControl.SelectedIndex = 0;
            this.DesktopLocation = startLoc;
            this.Visible = true;
            this.userNameTextBox.Focus();
        }

        #endregion

        #region UI method

        /// <summary>
        /// Once a folder is confirmed, the main window saves its school data before the label
        /// switches to the new path. Cancel later restores the label but does not undo that save.
        /// Setting the label text runs homeDirLable_TextChanged, which adds the trailing backslash.
        /// </summary>
        private void browse_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog browser = new FolderBrowserDialog();
            browser.Description = "Choose a directory for the school files\nThis directory will be used to store the courses files";
            browser.SelectedPath = homeDirLable.Text;
            if (browser.ShowDialog() == DialogResult.OK)
            {
                mainWindow.saveSchoolData();
                dirCng = true;
                homeDirLable.Text = browser.SelectedPath;
                label2.ForeColor = Color.Black;
            }
        }

        /// <summary>
        /// The language is stored by the combo's display text, which InitDlg and cancel_Click later
        /// match against each item's ToString.
        /// </summary>
        private void update_Click(object sender, EventArgs e)
        {
            prefData.UserHomeDir = homeDirLable.Text;
            prefData.UserName = userNameTextBox.Text;
            prefData.StartTab = tagsComboBox.SelectedIndex;
            prefData.CheckForUpdates = checkUpdates.Checked;
            prefData.SelLanguage = langCBox.Text;
            prefData.HideInTray = hideInTray.Checked;
            prefData.LoadOnStartUp = loadOnStartUp.Checked;
            prefData.AddToOutlook = addToOutlook.Checked;
            prefData.SaveLastSelectedSemester = saveLastSem.Checked;
            //Details
            prefData.UserDetails.Email = userEmail.Text;
            prefData.UserDetails.Phone = userPhone.Text;
            prefData.UserDetails.CellPhone = userCell.Text;
            prefData.UserDetails.MsnMail = userMsn.Text;
            prefData.UserDetails.IcqNum = userICQ.Text;
            prefData.UserDetails.SkypeAlias = userSkype.Text;
            prefData.AutoUpdateEvery = (int)autoSaveEveryMinutes.Value;
            prefData.NotesColor = colorPanel.BackColor;

            //Google Calendar
            prefData.AddToGoogleCalendar = addToGoogleCalendar.Checked && googleUser.Text.Length > 0 && googlePass.Text.Length > 0;
            // Writing back the result unchecks the box when a name or password is empty. Through
            // addToGoogleCalendar_CheckedChanged this also disables the credentials group.
            addToGoogleCalendar.Checked = prefData.AddToGoogleCalendar;
            prefData.GoogleUserName = googleUser.Text;
            prefData.GooglePass = googlePass.Text;
            // A custom address is kept only while the box is checked and the text is non-empty.
            // Otherwise the Google user name is stored, which updateFields later reads as no
            // override.
            prefData.GoogleCalendarAddress = calendarAddress.Text.Length != 0 && changeAddress.Checked? calendarAddress.Text : prefData.GoogleUserName;

            // The folder is created before the registry points at it and before the main window is
            // told about a folder change.
            if (!Directory.Exists(homeDirLable.Text))
            {
                Directory.CreateDirectory(homeDirLable.Text);
            }

            updateRegistry();

            this.Visible = false;
            cancel.Enabled = true;
            // The dialog is hidden and cancel enabled first. dirCng then tells the main window
            // whether the school folder changed.
            mainWindow.prefDlgUpdate(dirCng);
        }

        private void updateRegistry()
        {
            // Writes under HKLM and HKCR with write access. The key under VelleRiaGUID gets the
            // default value "VelleRia", and the CLSID key gets the school folder as "Target".
            RegistryKey myComputer = Registry.LocalMachine.OpenSubKey(Controller.MyComputerRegKey, true);

            RegistryKey techno = myComputer.CreateSubKey(Controller.VelleRiaGUID); 
            techno.SetValue(null, "VelleRia", RegistryValueKind.String); 
            techno.Close();
            myComputer.Close();

            RegistryKey targetPlace = Registry.ClassesRoot.OpenSubKey(Controller.CLSIDRegKey, true);
            targetPlace.SetValue("Target", homeDirLable.Text);
            targetPlace.Close();
        }

        /// <summary>
        /// Restores the controls from PrefData and reselects the saved language. If that differs
        /// from the one previewed, the selection event sends the main window back to the saved
        /// language through langChanged.
        /// </summary>
        private void cancel_Click(object sender, EventArgs e)
        {
            this.Visible = false;
            updateFields();

            foreach (Language item in langCBox.Items)
            {
                if (prefData.SelLanguage.Equals(item.ToString()))
                {
                    langCBox.SelectedItem = item;
                    break;
                }
            }
            
            mainWindow.prefDlgCancel();
        }

        /// <summary>
        /// With an empty name the Update button is disabled, so preferences cannot be saved without
        /// a name. The label turns red and the welcome hint shows.
        /// </summary>
        private void userNameTextBox_TextChanged(object sender, EventArgs e)
        {
            nameCng = userNameTextBox.Text.Length > 0;
            cancel.Enabled = prefData.UserName.Length > 0;
            if (nameCng)
            {
                label1.ForeColor = Color.Black;
            }
            else
            {
                label1.ForeColor = Color.Red;
            }
            update.Enabled = nameCng;
            welcome.Visible = !nameCng;
        }

        /// <summary>
        /// Setting Text inside the handler raises it once more; the second pass already ends with a
        /// backslash and stops. For example, "C:\School" becomes "C:\School\", and an empty string
        /// becomes "\".
        /// </summary>
        private void homeDirLable_TextChanged(object sender, EventArgs e)
        {
            if (!homeDirLable.Text.EndsWith("\\"))
            {
                homeDirLable.Text += "\\";
            }
        }

        /// <summary>
        /// May differ from PrefData.SelLanguage while a language is being previewed before Update
        /// or Cancel.
        /// </summary>
        public Language getSelectedLang()
        {
            return lang;
        }

        /// <summary>
        /// The early return also covers reselecting the same object during cancel. The binding
        /// source is emptied and refilled so every bound caption picks up the new strings. Tab
        /// titles are not bound, so they are set by hand.
        /// </summary>
        private void langCBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lang == ((Language)langCBox.SelectedItem))
            {
                return;
            }
            LanguageBindingSource.Clear();
            lang = (Language)langCBox.SelectedItem;

            mainWindow.langChanged(lang);

            LanguageBindingSource.Add(lang);

            tabPage1.Text = lang.UserData;
            tabPage2.Text = lang.General;
            tabPage3.Text = lang.GoogleCalendar;
            
            this.RightToLeft = lang.RightToLeft;
            this.prefTabControl.RightToLeftLayout = (lang.RightToLeft == RightToLeft.Yes);
            this.mirroedPanel1.Mirrored = this.prefTabControl.RightToLeftLayout;
            this.mirroedPanel2.Mirrored = this.prefTabControl.RightToLeftLayout;
            this.mirroedPanel3.Mirrored = this.prefTabControl.RightToLeftLayout;
            this.mirroedPanel4.Mirrored = this.prefTabControl.RightToLeftLayout;
            this.mirroedPanel5.Mirrored = this.prefTabControl.RightToLeftLayout;

            // The list is read again after langChanged, so it shows whatever tab titles the main
            // window has at this point.
            this.tagsComboBox.Items.Clear();
            foreach (TabPage tabPage in mainWindow.getTagsNames())
            {
                tagsComboBox.Items.Add(tabPage.Text);
            }
            
            // A negative StartTab is skipped, leaving no start tab selected.
            if (prefData.StartTab >= 0)
            {
                tagsComboBox.SelectedIndex = prefData.StartTab;
            }

        }

        private void loadOnStartUp_CheckedChanged(object sender, EventArgs e)
        {
            // Runs on every change of Checked, including when updateFields loads or restores it.
            // The Run entry is therefore written or removed before Update is pressed, and again on
            // Cancel.
            if (loadOnStartUp.Checked)
            {
                // The Run entry points to VelleRia.exe in the current working directory, so the
                // stored path depends on where the program was started from.
                using (RegistryKey run = Registry.CurrentUser.CreateSubKey("Software\\Microsoft\\Windows\\CurrentVersion\\Run"))
                    run.SetValue("VelleRia.exe", Directory.GetCurrentDirectory()+"\\VelleRia.exe");
            }
            else
            {
                using (RegistryKey run = Registry.CurrentUser.CreateSubKey("Software\\Microsoft\\Windows\\CurrentVersion\\Run"))
                    run.DeleteValue("VelleRia.exe", false);
            }
        }

        /// <summary>
        /// Shared by label11 and label12. It lays out the row with 4-pixel gaps: if label11 ends at
        /// 87, the box starts at 91, ends at 132, and label12 starts at 136.
        /// </summary>
        private void label12_TextChanged(object sender, EventArgs e)
        {
            autoSaveEveryMinutes.Left = label11.Right + 4;
            label12.Left = autoSaveEveryMinutes.Right + 4;
        }

        private void label1_SizeChanged(object sender, EventArgs e)
        {
            userNameTextBox.Left = label1.Right + 4;
        }

        private void label2_SizeChanged(object sender, EventArgs e)
        {
            homeDirLable.Left = label2.Right + 4;
            browse.Left = homeDirLable.Left;
        }

        private void label3_SizeChanged(object sender, EventArgs e)
        {
            tagsComboBox.Left = label3.Right + 4;
        }

        private void label4_SizeChanged(object sender, EventArgs e)
        {
            langCBox.Left = label4.Right + 4;
        }

        /// <summary>
        /// Shared by label5 to label7. The left column starts 4 pixels past the widest label, and
        /// widths shrink by the same shift so the right edge stays put. Example: left 70, width 190
        /// (right 260); a label ending at 80 gives max 84, shift 14, width 176, right still 260.
        /// </summary>
        private void label5_SizeChanged(object sender, EventArgs e)
        {
            int max = label5.Right;
            if (label6.Right > max)
            { max = label6.Right; }
            if (label7.Right > max)
            { max = label7.Right; }
            max += 4;
            int shift = max - userEmail.Left;
            Size si = new Size(userEmail.Size.Width - shift, userEmail.Size.Height);
            userEmail.Size = si;
            userPhone.Size = si;
            userCell.Size = si;
            userEmail.Left = max;
            userPhone.Left = max;
            userCell.Left = max;
        }

        /// <summary>
        /// Same alignment as label5_SizeChanged for the right column, shared by label8 to label10.
        /// </summary>
        private void label8_SizeChanged(object sender, EventArgs e)
        {
            int max = label8.Right;
            if (label9.Right > max)
            { max = label9.Right; }
            if (label10.Right > max)
            { max = label10.Right; }
            max += 4;
            int shift = max - userMsn.Left;
            Size si = new Size(userMsn.Size.Width - shift, userMsn.Size.Height);
            userMsn.Size = si;
            userICQ.Size = si;
            userSkype.Size = si;

            userMsn.Left = max;
            userICQ.Left = max;
            userSkype.Left = max;
        }

        private void colorPanel_DoubleClick(object sender, EventArgs e)
        {
            ColorDialog colorDialog = new ColorDialog();
            colorDialog.AnyColor = true;
            colorDialog.Color = colorPanel.BackColor;
            if (colorDialog.ShowDialog(this) == DialogResult.OK)
            {
                colorPanel.BackColor = colorDialog.Color;
            }
        }

        private void label13_SizeChanged(object sender, EventArgs e)
        {
            colorPanel.Left = label13.Right + 5;
        }

        private void addToGoogleCalendar_CheckedChanged(object sender, EventArgs e)
        {
            googleGroupBox.Enabled = addToGoogleCalendar.Checked;
        }

        /// <summary>
        /// The shift is old left minus new left here, so width grows by it and the right edge stays
        /// fixed. Example: left 72, width 432 (right 504); labels ending at 60 give left 65, shift
        /// 7, width 439.
        /// </summary>
        private void label14_TextChanged(object sender, EventArgs e)
        {
            int max = label14.Right;
            if (label15.Right > max)
            {
                max = label15.Right;
            }
            max += 5;
            int shift = this.googlePass.Left - max;
            this.googlePass.Left = max;
            this.googleUser.Left = max;
            Size si = new Size(googlePass.Width + shift, googlePass.Height);
            googleUser.Size = si;
            googlePass.Size = si;

        }

        /// <summary>
        /// Keeps the calendar address equal to the user name until the user opts to change it.
        /// </summary>
        private void googleUser_TextChanged(object sender, EventArgs e)
        {
            if (!changeAddress.Checked)
            {
                calendarAddress.Text = googleUser.Text;
            }
        }

        #endregion

        private void changeAddress_CheckedChanged(object sender, EventArgs e)
        {
            calendarAddress.Enabled = changeAddress.Checked;
        }

        private void calendarAddress_TextChanged(object sender, EventArgs e)
        {
            string address = calendarAddress.Text;
            #region Regex Vars

            Regex regX = new Regex(PrefDlg.GoogleRegex, RegexOptions.Compiled);
            Match m = regX.Match(address);
            if (m.Success)
            {
                address = m.Result("${address}");
                calendarAddress.Text = address;
            }
            #endregion
        }
    }
}
