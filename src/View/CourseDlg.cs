using System;
using System.IO;
using System.Windows.Forms;
using VelleRia.Controller_;
using VelleRia.Model;

namespace VelleRia.View
{
    /// <summary>
    /// Adds a course to the selected semester or edits one. The fields are copied to the course
    /// only on OK, so Cancel leaves it as it was.
    /// </summary>
    public partial class CourseDlg : Form
    {
        #region Private Fields

        private Controller ctrl;
        private Semester sem;
        private Course course;
        private bool isNew;
        private Language lang;

        #endregion Private Fields

        #region Public Constructors

        /// <summary>
        /// A null course opens the dialog for a new one. The friends offered come from the
        /// student binding of the main window.
        /// </summary>
        public CourseDlg(Language lang, Controller c, Semester s, Course crs, BindingSource students)
        {
            InitializeComponent();
            this.lang = lang;
            LanguageBindingSource.Add(lang);
            this.RightToLeft = lang.RightToLeft;
            this.mirroedPanel1.Mirrored = (lang.RightToLeft == RightToLeft.Yes);
            ctrl = c;
            sem = s;
            isNew = (crs == null);
            course = isNew ? new Course() : crs;

            courseNum.Text = course.Num;
            courseName.Text = course.Name;
            courseSite.Text = course.CourseSite;
            foreach (Student stu in course.PartnersList)
                partnersList.Items.Add(stu);
            foreach (object stu in students)
                if (stu is Student)
                    friendsCBox.Items.Add(stu);
            if (friendsCBox.Items.Count > 0)
                friendsCBox.SelectedIndex = 0;
        }

        #endregion Public Constructors

        #region Event Handlers

        private void addPartner_Click(object sender, EventArgs e)
        {
            if (friendsCBox.SelectedItem != null && !partnersList.Items.Contains(friendsCBox.SelectedItem))
                partnersList.Items.Add(friendsCBox.SelectedItem);
        }

        private void ok_Click(object sender, EventArgs e)
        {
            string name = courseName.Text;
            if (name.Length == 0)
            {
                courseName.Focus();
                return;
            }
            Course other;
            if (sem.Courses.TryGetValue(name, out other) && other != course)
            {
                MessageBox.Show(lang.YouAlreadyHaveCourse, lang.Course, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            // The course folder is the semester folder plus the name, e.g. "C:\TT\Fall-2024\Math\".
            // A renamed course takes its old folder along; otherwise the folder is made.
            string dir = sem.SemDir + name + "\\";
            if (!isNew && Directory.Exists(course.CourseDir) && !Directory.Exists(dir))
                Controller.renameDirectory(course.CourseDir, dir, this);
            else if (!Directory.Exists(dir))
                Directory.CreateDirectory(dir);

            course.Num = courseNum.Text;
            course.Name = name;
            course.CourseSite = courseSite.Text;
            // The setter moves the homework folders along with the course folder.
            course.CourseDir = dir;
            course.PartnersList.Clear();
            foreach (Student stu in partnersList.Items)
                course.addPartner(stu);

            Visible = false;
            ctrl.addCourseOK(course, isNew);
            Dispose();
        }

        private void cancel_Click(object sender, EventArgs e)
        {
            Visible = false;
            ctrl.addCourseCancel();
            Dispose();
        }

        private void CourseDlg_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only a close by the user is a cancel; OK and Cancel dispose the dialog themselves.
            if (e.CloseReason == CloseReason.UserClosing)
                ctrl.addCourseCancel();
        }

        #endregion Event Handlers
    }
}
