/*
 * Drives semester and course management through the main window's dialogs and checks the folders
 * made, renamed and removed under the sandbox's school folder. Each helper clicks a main-window
 * handler, fills the dialog found with Ui.Open and Ui.Get, and confirms it. HomeworkTests and
 * CalendarTests reuse AddSemester and AddCourse. Message boxes are answered by an Answer scope,
 * which records their text in Seen. Each test closes through the controller and starts again to
 * show that its changes are kept.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using VelleRia.Model;
using VelleRia.View;
using Xunit;

namespace VelleRia.Tests
{
    public class CourseTests
    {
        /// <summary>
        /// Semester names and folders carry the year, so expected names are built from it: Fall
        /// gives "Fall-" + Year.
        /// </summary>
        private static readonly int Year = DateTime.Today.Year;

        /// <summary>
        /// Used for both new and update: the handler clicked decides which, and the dialog is
        /// filled the same way for both.
        /// </summary>
        private static void semesterDialog(MainWindow w, string handler, string name)
        {
            Ui.Click(w, handler);
            SemesterDlg dlg = Ui.Open<SemesterDlg>();
            dlg.SemesterName = name;
            dlg.SemesterYear = Year;
            Ui.Click(dlg, "okButton_Click");
        }

        /// <summary>
        /// Relies on the new semester becoming the selected one.
        /// </summary>
        internal static Semester AddSemester(MainWindow w, string name)
        {
            semesterDialog(w, "newSem_Click", name);
            return w.getSelectedSem();
        }

        /// <summary>
        /// The course number is fixed and the site ends in the course name. Each partner is chosen
        /// in the combo box and added one at a time, so PartnersList keeps their order.
        /// </summary>
        internal static Course AddCourse(MainWindow w, string name, params Student[] partners)
        {
            Ui.Click(w, "addCourse_Click");
            CourseDlg dlg = Ui.Open<CourseDlg>();
            Ui.Get<TextBox>(dlg, "courseNum").Text = "1040";
            Ui.Get<TextBox>(dlg, "courseName").Text = name;
            Ui.Get<TextBox>(dlg, "courseSite").Text = "http://courses.example/" + name;
            foreach (Student stu in partners)
            {
                Ui.Get<ComboBox>(dlg, "friendsCBox").SelectedItem = stu;
                Ui.Click(dlg, "addPartner_Click");
            }
            Ui.Click(dlg, "ok_Click");
            // Courses are keyed by name in the selected semester.
            return w.getSelectedSem().Courses[name];
        }

        /// <summary>
        /// Selects the first child of the course's top-level node, not the node itself. Single
        /// throws when no course, or more than one, has that name.
        /// </summary>
        private static void selectCourse(MainWindow w, string name)
        {
            TreeView tree = Ui.Get<TreeView>(w, "coursesTree");
            tree.SelectedNode = tree.Nodes.Cast<TreeNode>().Single(n => ((Course)n.Tag).Name == name).Nodes[0];
        }

        [Fact]
        public void SemestersAreCreatedRenamedRefusedAndDeletedWithTheirFolders()
        {
            using (Sandbox box = new Sandbox())
            {
                // A school folder given without its closing backslash.
                string prefs = Path.Combine(box.Dir, "prefs.xml");
                // Drops the backslash that ends the school path in prefs.xml; the semester folder
                // must still be made inside school, not beside it.
                File.WriteAllText(prefs, File.ReadAllText(prefs).Replace("school\\<", "school<"));
                MainWindow w = box.Start();
                AddSemester(w, "Fall");
                Assert.True(Directory.Exists(box.Dir + "/school/Fall-" + Year));
                // The main window is enabled again once the dialog has closed.
                Assert.True(w.Enabled);

                // Renaming moves the folder: the new name exists and the old one is gone.
                semesterDialog(w, "updateSem_Click", "Spring");
                Assert.Equal("Spring-" + Year, w.getSelectedSem().Name);
                Assert.True(Directory.Exists(box.Dir + "/school/Spring-" + Year));
                Assert.False(Directory.Exists(box.Dir + "/school/Fall-" + Year));

                using (Answer answer = new Answer(DialogResult.OK))
                {
                    Ui.Click(w, "newSem_Click");
                    SemesterDlg dlg = Ui.Open<SemesterDlg>();
                    // A new dialog proposes a Semester-<year> folder under the school path, ending
                    // in a backslash.
                    Assert.Equal(box.School + "Semester-" + Year + "\\", dlg.SemesterDir);
                    dlg.SemesterName = "Spring";
                    Ui.Click(dlg, "okButton_Click");
                    // A taken name is refused with a message while the dialog stays open; Cancel
                    // then leaves a single semester.
                    Assert.Contains("already a semester", answer.Seen.Single());
                    Assert.True(dlg.Visible);
                    Ui.Click(dlg, "cancel_Click");
                }
                Assert.Single(Ui.Ctrl(w).getSemestersList());

                Ui.Ctrl(w).close();
                w.Dispose();
                w = box.Start();
                Assert.Equal("Spring-" + Year, w.getSelectedSem().Name);

                // The start semester: the last chosen one when the preference is on, else the first.
                AddSemester(w, "Winter");
                Ui.Get<ComboBox>(w, "semesterCBox").SelectedIndex = 1;
                Ui.Ctrl(w).getPrefData().SaveLastSelectedSemester = true;
                Ui.Ctrl(w).close();
                w.Dispose();
                w = box.Start();
                Assert.Equal("Winter-" + Year, w.getSelectedSem().Name);
                Ui.Ctrl(w).getPrefData().SaveLastSelectedSemester = false;
                Ui.Ctrl(w).close();
                w.Dispose();
                w = box.Start();
                // With the preference off, the first semester in the list comes back, not the last
                // one selected.
                Assert.Equal("Spring-" + Year, w.getSelectedSem().Name);
                Ui.Click(w, "browseSem_Click");
                // box.Opened returns the commands the program launched, here explorer on the
                // semester folder.
                Assert.Contains("explorer " + box.School + "Spring-" + Year, box.Opened());

                using (Answer answer = new Answer(DialogResult.Yes))
                    Ui.Click(w, "deleteSem_Click");
                Assert.Equal(new[] { "Winter-" + Year }, Ui.Ctrl(w).getSemestersList().Select(s => s.Name).ToArray());
                Assert.False(Directory.Exists(box.Dir + "/school/Spring-" + Year));
                w.Dispose();
            }
        }

        [Fact]
        public void CoursesGetFoldersAndPartnersAndAreRenamedAndDeleted()
        {
            using (Sandbox box = new Sandbox())
            {
                MainWindow w = box.Start();
                Student avi = new Student { Name = "Avi", Email = "avi@uni.example" };
                Student noa = new Student { Name = "Noa" };
                // Students must be in the binding before the course dialog can offer them as
                // partners.
                w.getStudentBinding().Add(avi);
                w.getStudentBinding().Add(noa);
                Semester sem = AddSemester(w, "Fall");
                Course calc = AddCourse(w, "Calculus", avi, noa);
                AddCourse(w, "Physics");

                string semDir = box.Dir + "/school/Fall-" + Year;
                Assert.True(Directory.Exists(semDir + "/Calculus"));
                Assert.Equal(new[] { avi, noa }, calc.PartnersList);
                // Tree nodes show the course number, then the name.
                Assert.Equal(new[] { "1040 Calculus", "1040 Physics" },
                             Ui.Get<TreeView>(w, "coursesTree").Nodes.Cast<TreeNode>().Select(n => n.Text));

                // Refused: a taken name, an empty name; the dialog stays open, Cancel changes nothing.
                using (Answer answer = new Answer(DialogResult.OK))
                {
                    Ui.Click(w, "addCourse_Click");
                    CourseDlg dlg = Ui.Open<CourseDlg>();
                    Ui.Get<TextBox>(dlg, "courseName").Text = "Physics";
                    Ui.Click(dlg, "ok_Click");
                    // At this point Seen holds only the taken-name message; the empty name after
                    // it keeps the dialog visible.
                    Assert.EndsWith("You already have a course in that name", answer.Seen.Single());
                    Ui.Get<TextBox>(dlg, "courseName").Text = "";
                    Ui.Click(dlg, "ok_Click");
                    Assert.True(dlg.Visible);
                    Ui.Click(dlg, "cancel_Click");
                }
                // After Cancel the window is usable again and the course count is unchanged.
                Assert.True(w.Enabled);
                Assert.Equal(2, sem.Courses.Count);

                // A homework folder and record made by hand, so the rename can be seen carrying
                // them along.
                Directory.CreateDirectory(semDir + "/Calculus/Hw1");
                calc.addHw(new HwData(DateTime.Now, calc, 1, 1));
                selectCourse(w, "Calculus");
                Ui.Click(w, "editCourse_Click");
                Ui.Get<TextBox>(Ui.Open<CourseDlg>(), "courseName").Text = "Calculus 2";
                // Ui.Open is asked again for the dialog still open from editCourse_Click.
                Ui.Click(Ui.Open<CourseDlg>(), "ok_Click");
                // The renamed course is the same object under its new key. Its folder moved with
                // Hw1 inside, and the homework directory now lies under the new CourseDir.
                Assert.Same(calc, sem.Courses["Calculus 2"]);
                Assert.True(Directory.Exists(semDir + "/Calculus 2/Hw1"));
                Assert.False(Directory.Exists(semDir + "/Calculus"));
                Assert.StartsWith(calc.CourseDir, calc.HwList.First.Value.Directory);

                selectCourse(w, "Calculus 2");
                Ui.Click(w, "openSite_Click");
                Ui.Click(w, "browseCourse_Click");
                System.Threading.Thread.Sleep(500);
                string opened = box.Opened();
                Assert.Contains("iexplore http://courses.example/Calculus", opened);
                // The course folder is opened without its trailing backslash.
                Assert.Contains("explorer " + calc.CourseDir.TrimEnd('\\'), opened);

                using (Answer answer = new Answer(DialogResult.Yes))
                    Ui.Click(w, "delCourse_Click");
                // Deleting the selected course leaves only Physics, and the same holds after a
                // restart.
                Assert.Equal(new[] { "Physics" }, sem.Courses.Keys);

                Ui.Ctrl(w).close();
                w.Dispose();
                w = box.Start();
                Assert.Equal(new[] { "Physics" }, w.getSelectedSem().Courses.Keys);
                w.Dispose();
            }
        }
    }
}
