/*
 * Checks that picking a language in the preferences dialog relabels and mirrors the main window,
 * the homework and exam displays already on screen and a newly built course dialog. It also checks
 * that the choice is still in force after a restart in the same folder, and that picking Default
 * brings back English, left to right. choose works the preferences dialog through reflection, and
 * tabs reads the six tab captions. Before starting, the test puts a copy of one language file next
 * to an unreadable one in the sandbox's Languages folder.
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
    public class LanguageTests
    {
        /// <summary>
        /// Selects the list entry whose ToString equals the shown name, then runs the dialog's
        /// update handler as a click would. Single fails the test unless exactly one entry carries
        /// that name.
        /// </summary>
        private static void choose(MainWindow w, string language)
        {
            PrefDlg prefs = Ui.Get<PrefDlg>(w, "prefDlg");
            ComboBox list = Ui.Get<ComboBox>(prefs, "langCBox");
            list.SelectedItem = list.Items.Cast<Language>().Single(l => l.ToString() == language);
            Ui.Click(prefs, "update_Click");
        }

        private static string[] tabs(MainWindow w)
        {
            return w.getTagsNames().Cast<TabPage>().Select(t => t.Text).ToArray();
        }

        [Fact]
        public void HebrewRelabelsAndMirrorsEveryViewAndIsKeptThenDefaultBringsEnglishBack()
        {
            using (Sandbox box = new Sandbox())
            {
                // Hebrew.xml is copied from the Languages folder beside the program's assembly
                // into one under the sandbox folder, which is the current directory while the test
                // runs.
                string languages = Path.Combine(Path.GetDirectoryName(typeof(MainWindow).Assembly.Location), "Languages");
                Directory.CreateDirectory(Path.Combine(box.Dir, "Languages"));
                File.Copy(Path.Combine(languages, "Hebrew.xml"), Path.Combine(box.Dir, "Languages", "Hebrew.xml"));
                // A language file that can't be read is left out.
                File.WriteAllText(Path.Combine(box.Dir, "Languages", "Broken.xml"), "<Language");
                MainWindow w = box.StartWithCourse();
                // Index 3 is the Exams tab, going by the caption order asserted below.
                Ui.Get<TabControl>(w, "mainTabControl").SelectedIndex = 3;
                HomeworkTests.AddHw(w, DateTime.Now.AddDays(2));
                ExamTests.AddExam(w, "Final", DateTime.Now);
                ExamDsp exam = Ui.Get<FlowLayoutPanel>(w, "examPanel").Controls.Cast<ExamDsp>().Single();

                choose(w, "עברית");
                Assert.Equal(new[] { "ברוכים הבאים", "קורסים", "שיעורי בית", "מבחנים", "הערות", "חברים" }, tabs(w));
                Assert.Equal(RightToLeft.Yes, w.RightToLeft);
                Assert.True(Ui.Get<MirroedPanel>(w, "coursesPanel").Mirrored);
                Assert.Equal("הוסף קורס", Ui.Get<Button>(w, "addCourseButton").Text);
                Assert.Equal("שלא הוגשו", Ui.Get<ComboBox>(w, "hwFilterCBox").Items[1]);
                Assert.True(HomeworkTests.Displays(w).Single().Mirrored);
                // Assert.Same shows that the language switch relabels the existing exam display in
                // place rather than replacing it.
                Assert.Same(exam, Ui.Get<FlowLayoutPanel>(w, "examPanel").Controls[0]);
                Assert.True(Ui.Get<MirroedPanel>(exam, "panel1").Mirrored);
                Assert.Equal("שם המבחן", Ui.Get<Label>(exam, "label2").Text);
                Assert.Equal("תרגילים באיחור!", Ui.Get<Label>(w, "lateLabel").Text.Substring(2));
                using (CourseDlg dlg = new CourseDlg(w.getSelectedLang(), Ui.Ctrl(w), w.getSelectedSem(), null, w.getStudentBinding()))
                    Assert.Equal("מספר קורס", Ui.Get<Label>(dlg, "label1").Text);
                // close runs before Dispose, and the restart below reads the Hebrew choice back
                // from this same folder.
                Ui.Ctrl(w).close();
                w.Dispose();

                w = box.Start();
                Assert.Equal("קורסים", tabs(w)[1]);
                Assert.Equal(RightToLeft.Yes, w.RightToLeft);
                // Default is the entry name that restores the English captions and turns mirroring
                // off again.
                choose(w, "Default");
                Assert.Equal(new[] { "Welcome", "Courses", "Home Work", "Exams", "Notes", "Friends" }, tabs(w));
                Assert.Equal(RightToLeft.No, w.RightToLeft);
                Assert.False(HomeworkTests.Displays(w).Single().Mirrored);
                w.Dispose();
            }
        }
    }
}
