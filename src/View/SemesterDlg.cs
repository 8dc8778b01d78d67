/*
 * A non-modal dialog for naming a semester, picking its year and showing the folder derived from
 * them. showDlg attaches a Semester and the Controller and makes the form visible. OK, Cancel and
 * a user close report to ctrl.semDlgExit, passing the semester when it was accepted and null
 * otherwise. On an accepted OK the name becomes "Name-Year", the semester folder is renamed or
 * created on disk, and the path is stored through SemDir.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using VelleRia.Controller_;
using VelleRia.Model;

namespace VelleRia.View
{
    public partial class SemesterDlg : Form
    {
        #region Private Fields

        /// <summary>
        /// The semester being edited; it is changed in place and passed back on a successful OK.
        /// </summary>
        private Semester tempSem;

        private Controller ctrl;

        /// <summary>
        /// The folder the semester had when shown, used to choose between renaming, creating or
        /// reusing a folder.
        /// </summary>
        private string oldSemDir;

        #endregion Private Fields

        #region Public Constructors

        /// <summary>
        /// Setting yearUpDown.Minimum raises Value to at least the current year, and setting
        /// semName.Text fires the change handler; both happen before showDlg sets ctrl, so the
        /// handler returns early.
        /// </summary>
        public SemesterDlg(Language lang)
        {
            this.InitializeComponent();
            this.LanguageBindingSource.Add(lang);
            if (lang.RightToLeft == RightToLeft.Yes)
                this.mirroedPanel1.Mirrored = true;
            this.RightToLeft = lang.RightToLeft;
            this.yearUpDown.Minimum = DateTime.Today.Year;
            this.semName.Text = lang.Semester;
            this.Visible = false;
        }

        #endregion Public Constructors

        #region Delegate Methods

        /// <summary>
        /// semDir is not recomputed here, so it shows the stored folder until the name or year is
        /// edited.
        /// </summary>
        public void showDlg(Semester sem, Controller c)
        {
            this.tempSem = sem;
            this.ctrl = c;
            this.semDir.Text = (string)sem.SemDir.Clone();
            this.oldSemDir = (string)sem.SemDir.Clone();
            this.Visible = true;
            this.semName.Focus();
        }

        #endregion Delegate Methods

        #region Public Properties

        /// <summary>
        /// Setting a year below Minimum or above Maximum throws ArgumentOutOfRangeException.
        /// </summary>
        public int SemesterYear
        {
            get
            {
                return (int)this.yearUpDown.Value;
            }
            set
            {
                this.yearUpDown.Value = value;
            }
        }

        public string SemesterName
        {
            get
            {
                return this.semName.Text;
            }
            set
            {
                this.semName.Text = value;
            }
        }

        public string SemesterDir
        {
            get
            {
                return this.semDir.Text;
            }
            set
            {
                this.semDir.Text = value;
            }
        }
        #endregion Public Properties

        #region Event Handlers

        private void okButton_Click(object sender, EventArgs e)
        {
            // A free name, for example "Spring-2025", is accepted. A taken name counts as
            // unchanged only when the folder text still equals the original; otherwise the user
            // must choose again and the dialog stays open.
            if (this.ctrl.getSemester(SemesterName + "-" + SemesterYear) == null)
            {
                this.Visible = false;
                this.tempSem.Name = SemesterName + "-" + SemesterYear;
                string path = this.semDir.Text;
                // Removes invalid path characters one at a time, rescanning after each removal.
                int nextIndex = path.IndexOfAny(System.IO.Path.GetInvalidPathChars());
                while (nextIndex >= 0)
                {
                    path = path.Remove(nextIndex, 1);
                    nextIndex = path.IndexOfAny(System.IO.Path.GetInvalidPathChars());
                }
                // Renames the old folder only when it exists and the target does not; otherwise a
                // missing target is created and an existing one is reused as it is.
                if (Directory.Exists(this.oldSemDir) && !Directory.Exists(path))
                    Controller.renameDirectory(this.oldSemDir, path, this);
                else if (!Directory.Exists(path))
                    Directory.CreateDirectory(path);
                // Goes through the SemDir setter, which also moves every course folder under the
                // new path.
                this.tempSem.SemDir = path;
                this.ctrl.semDlgExit(this.tempSem, this);
            }
            else if (!this.semDir.Text.Equals(this.oldSemDir))
            {
                MessageBox.Show("There is already a semester with this name, Please choose a different name or cancel.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else
            {
                this.Visible = false;
                this.ctrl.semDlgExit(null, this);
            }
        }

        private void cancel_Click(object sender, EventArgs e)
        {
            this.Visible = false;
            this.ctrl.semDlgExit(null, this);
        }

        private void semesterName_ValueChanged(object sender, EventArgs e)
        {
            // ctrl is null until showDlg runs, and the constructor already fires this handler.
            if (this.semName.Text == null || this.ctrl == null)
                return;
            // For example, home "C:\TT\" or "C:\TT", name "Spring" and year 2025 give
            // "C:\TT\Spring-2025\". The trailing backslash matters because course names are
            // appended directly to it.
            this.semDir.Text = this.ctrl.getHomeDir().TrimEnd('\\') + "\\" + this.semName.Text + "-" + this.yearUpDown.Value + "\\";
        }

        /// <summary>
        /// Lets the user pick a folder starting from the current one; cancelling leaves semDir
        /// unchanged.
        /// </summary>
        private void browse_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog();
            folderBrowserDialog.Description = "Choose a directory for the semester files\n";
            folderBrowserDialog.SelectedPath = this.semDir.Text;
            if (folderBrowserDialog.ShowDialog() != DialogResult.OK)
                return;
            this.semDir.Text = folderBrowserDialog.SelectedPath;
        }

        private void SemesterDlg_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only a close by the user notifies the controller, as Cancel does. Closes from code
            // skip it.
            if (!e.CloseReason.Equals(CloseReason.UserClosing))
                return;
            ctrl.semDlgExit(null, this);
        }

        #endregion Event Handlers
    }
}
