/*
 * Covers the friends list, export of personal details, the note pad and the summary of open
 * homework. Friends are typed into the grid, written to FriendsList.xml in the school folder by
 * saveStudentList, and read back by readStudentList, which adds only students not already listed.
 * The note pad's text and colour must survive a close and restart. The summary test counts late,
 * next-day and open homework on the main window's labels.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using VelleRia.Model;
using VelleRia.View;
using Xunit;

namespace VelleRia.Tests
{
    public class FriendsNotesTests
    {
        /// <summary>
        /// Every Name element in document order, wherever it sits in the file.
        /// </summary>
        private static string[] names(string file)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(file);
            return doc.GetElementsByTagName("Name").Cast<XmlElement>().Select(e => e.InnerText).ToArray();
        }

        [Fact]
        public void FriendsAreAddedEditedExportedImportedAndKept()
        {
            using (Sandbox box = new Sandbox())
            {
                MainWindow w = box.Start();
                Ui.Get<TabControl>(w, "mainTabControl").SelectedIndex = 5;
                DataGridView grid = Ui.Get<DataGridView>(w, "friendsGrid");
                foreach (string name in new[] { "Avi", "Noa", "Tal" })
                {
                    // The click leaves a new row in edit mode, so the name is typed into
                    // EditingControl and committed with EndEdit.
                    Ui.Click(w, "addFriend_Click");
                    grid.EditingControl.Text = name;
                    grid.EndEdit();
                }
                // Column 1 of the second row holds the e-mail address.
                grid.CurrentCell = grid.Rows[1].Cells[1];
                grid.BeginEdit(true);
                grid.EditingControl.Text = "noa@uni.example";
                grid.EndEdit();
                Assert.Equal(new[] { "Avi", "Noa", "Tal" }, w.getStudentBinding().Cast<Student>().Select(s => s.Name).ToArray());
                Assert.Equal("noa@uni.example", ((Student)w.getStudentBinding()[1]).Email);

                string school = Path.Combine(box.Dir, "school", "FriendsList.xml");
                // Passing the whole list writes all three students. Passing SelectedRows writes
                // only the selected ones, whose order is not fixed, hence the sort.
                Ui.Ctrl(w).saveStudentList(false, w.getStudentList());
                Assert.Equal(new[] { "Avi", "Noa", "Tal" }, names(school));
                grid.ClearSelection();
                grid.Rows[0].Selected = true;
                grid.Rows[2].Selected = true;
                Ui.Ctrl(w).saveStudentList(false, grid.SelectedRows);
                Assert.Equal(new[] { "Avi", "Tal" }, names(school).OrderBy(n => n).ToArray());

                // Import: one new student, one already listed.
                Student known = (Student)w.getStudentBinding()[0];
                // The first entry carries the known student's id and the second has none; only the
                // second is added.
                File.WriteAllText(school, "<StudentList><Student><Name>Avi</Name><StudentUniqueID>" + known.VelleRiaID
                                  + "</StudentUniqueID></Student><Student><Name>Gal</Name></Student></StudentList>");
                Ui.Ctrl(w).readStudentList(false);
                Assert.Equal(new[] { "Avi", "Noa", "Tal", "Gal" }, w.getStudentBinding().Cast<Student>().Select(s => s.Name).ToArray());
                // A copy read back is the same student in a hashed set too.
                Assert.Single(new HashSet<Student> { known, Student.fromXml(known.toXml(new XmlDocument(), true)) });

                Ui.Ctrl(w).close();
                w.Dispose();
                w = box.Start();
                Assert.Equal(new[] { "Avi", "Noa", "Tal", "Gal" }, w.getStudentBinding().Cast<Student>().Select(s => s.Name).ToArray());
                w.Dispose();
            }
        }

        [Fact]
        public void PersonalDetailsAreExportedWithTheUsersName()
        {
            // The sandbox is given a user name and a prefs fragment holding only an e-mail
            // address.
            using (Sandbox box = new Sandbox("Dana", "<Student><Email>dana@uni.example</Email></Student>"))
            {
                MainWindow w = box.Start();
                string file = Path.Combine(box.Dir, "me.xml");
                Ui.Ctrl(w).exportPersonalDetails(File.Create(file));
                XmlDocument doc = new XmlDocument();
                doc.Load(file);
                // The export takes the name from the user, while UserDetails.Name stays empty.
                Assert.Equal("Dana", doc.GetElementsByTagName("Name")[0].InnerText);
                Assert.Equal("dana@uni.example", doc.GetElementsByTagName("Email")[0].InnerText);
                Assert.Equal(string.Empty, Ui.Ctrl(w).getPrefData().UserDetails.Name);
                w.Dispose();
            }
        }

        [Fact]
        public void NotesAndTheirColourSurviveARestart()
        {
            // The colour is stored in the prefs as its ARGB integer.
            using (Sandbox box = new Sandbox("Dana", "<NotesColor>" + Color.LightGreen.ToArgb() + "</NotesColor>"))
            {
                MainWindow w = box.StartWithCourse();
                Assert.Equal(Color.LightGreen.ToArgb(), w.getNotePad().BackColor.ToArgb());
                w.getNotePad().Text = "exam room 3";

                // A Browse (kept on the same folder) and Update in an earlier opening of the preferences.
                PrefDlg prefs = Ui.Get<PrefDlg>(w, "prefDlg");
                // OK answers the browse prompt and leaves the folder as it was.
                using (new Answer(DialogResult.OK))
                    Ui.Click(prefs, "browse_Click");
                Ui.Click(prefs, "update_Click");
                HomeworkTests.AddHw(w, DateTime.Now.AddDays(3));
                Ui.Click(w, "prefsMenuItem_Click");
                Ui.Get<Panel>(prefs, "colorPanel").BackColor = Color.Pink;
                Ui.Click(prefs, "update_Click");
                Assert.Equal(Color.Pink.ToArgb(), w.getNotePad().BackColor.ToArgb());
                // Updating the preferences twice keeps the semester's homework.
                Assert.Single(w.getSelectedSem().HwList);
                Ui.Ctrl(w).close();
                w.Dispose();

                w = box.Start();
                Assert.Equal("exam room 3", w.getNotePad().Text.Trim());
                Assert.Equal(Color.Pink.ToArgb(), w.getNotePad().BackColor.ToArgb());
                w.Dispose();
            }
        }

        [Fact]
        public void SummaryCountsTheSemestersOpenHomework()
        {
            using (Sandbox box = new Sandbox())
            {
                MainWindow w = box.StartWithCourse();
                DateTime now = DateTime.Now;
                HomeworkTests.AddHw(w, now.AddDays(-2));
                HomeworkTests.AddHw(w, now.AddDays(-1));
                HomeworkTests.AddHw(w, now.Date.AddDays(1).AddHours(10));
                HomeworkTests.AddHw(w, now.AddDays(9));
                HomeworkTests.AddHw(w, now.AddDays(9));
                // The last display is one of the two homework items due in nine days; it is marked
                // submitted.
                HomeworkTests.Displays(w).Last().submittedMenuClick(true);

                // Of the five, two are past due, one is due tomorrow at 10:00 and one is
                // submitted. The total counts the two left, the next-day one and the open nine-day
                // one, so late homework is not included.
                Assert.Equal("2 Late assignments!", Ui.Get<Label>(w, "lateLabel").Text);
                Assert.Equal("1 assignments to submit tomorrow!", Ui.Get<Label>(w, "tomorrowLabel").Text);
                Assert.Equal("Total assignments to submit: 2", Ui.Get<Label>(w, "totalLabel").Text);
                w.Dispose();
            }
        }
    }
}
