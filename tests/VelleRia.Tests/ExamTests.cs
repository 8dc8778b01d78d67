/*
 * Exercises exams end to end: adding them from the main window's exam form, refusing a second exam
 * at the same minute, the reminder, grade and duration controls on each ExamDsp, the date filter,
 * deletion from the context menu, and reloading after a restart. A second test feeds
 * Course.fromXml an older course layout that has two fixed exam fields. AddExam is shared with
 * CalendarTests.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using VelleRia.Model;
using VelleRia.View;
using Xunit;

namespace VelleRia.Tests
{
    public class ExamTests
    {
        /// <summary>
        /// Date and time come from separate pickers, so the same value is set in both; index 0
        /// picks the combo box's first course.
        /// </summary>
        internal static void AddExam(MainWindow w, string name, DateTime at)
        {
            Ui.Get<ComboBox>(w, "examCourseCBox").SelectedIndex = 0;
            Ui.Get<TextBox>(w, "examName").Text = name;
            Ui.Get<DateTimePicker>(w, "examDate").Value = at;
            Ui.Get<DateTimePicker>(w, "examTime").Value = at;
            Ui.Click(w, "addExam_Click");
        }

        /// <summary>
        /// The exam panel is expected to hold only ExamDsp controls, in display order; Cast throws
        /// on anything else.
        /// </summary>
        private static ExamDsp[] displays(MainWindow w)
        {
            return Ui.Get<FlowLayoutPanel>(w, "examPanel").Controls.Cast<ExamDsp>().ToArray();
        }

        [Fact]
        public void ExamsAreAddedRefusedAtTheSameMinuteFilteredDeletedAndKept()
        {
            using (Sandbox box = new Sandbox())
            {
                MainWindow w = box.StartWithCourse();
                Ui.Get<TabControl>(w, "mainTabControl").SelectedIndex = 3;
                Course calc = w.getSelectedSem().Courses["Calculus"];
                DateTime next = DateTime.Now.AddDays(20), past = DateTime.Now.AddDays(-3);
                // The past Quiz is listed before the Final although it was added after it, so
                // displays follow the exam date.
                AddExam(w, "Final", next);
                AddExam(w, "Quiz", past);
                using (Answer answer = new Answer(DialogResult.OK))
                {
                    // Same course and same date and time as the Final, so it is refused with a
                    // message and not added.
                    AddExam(w, "Again", next);
                    Assert.Contains("already has an exam", answer.Seen.Single());
                }
                Assert.Equal(new[] { "Quiz", "Final" }, displays(w).Select(d => d.Exam.Name).ToArray());
                Exam final = calc.ExamList.Values.Last();
                // An exam with no duration set lasts 3 h, i.e. 3 * 60 + 0 = 180 minutes.
                Assert.Equal(180, final.Duration.Hour * 60 + final.Duration.Minute);

                // The Quiz's reminder (at its past date) confirmed twice, then its dialog closed
                // by the close box: it is off and stays silent.
                using (new Answer(DialogResult.OK))
                {
                    Ui.Click(displays(w)[0], "reminder_DoubleClick");
                    Ui.Click(displays(w)[0], "reminder_DoubleClick");
                }
                // Abort stands for the close box. After it the reminder is off, and a timer tick
                // shows no message.
                using (new Answer(DialogResult.Abort))
                    Ui.Click(displays(w)[0], "reminder_DoubleClick");
                Assert.False(displays(w)[0].RemOn);
                using (Answer none = new Answer(DialogResult.OK))
                {
                    Ui.Tick(Ui.Get<Timer>(w, "reminderTimer"));
                    Assert.Empty(none.Seen);
                }

                ExamDsp dsp = displays(w)[1];
                // Changes on the display's controls go straight to the Exam: a 0:45 duration reads
                // back as 0 * 60 + 45 minutes and shows as 00:45.
                Ui.Get<NumericUpDown>(dsp, "examGrade").Value = 95;
                Ui.Get<DateTimePicker>(dsp, "durationTimePicker").Value = new DateTime(2000, 1, 1, 0, 45, 0);
                Assert.Equal(95, final.Grade);
                Assert.Equal(45, final.Duration.Hour * 60 + final.Duration.Minute);
                Assert.Equal("00:45", Ui.Get<DateTimePicker>(dsp, "durationTimePicker").Text);

                ComboBox filter = Ui.Get<ComboBox>(w, "examFilterCBox");
                // Index 1 keeps only the coming exam; index 2 keeps only the past one.
                filter.SelectedIndex = 1;
                Assert.Equal(new[] { "Final" }, displays(w).Select(d => d.Exam.Name).ToArray());
                filter.SelectedIndex = 2;
                Assert.Equal(new[] { "Quiz" }, displays(w).Select(d => d.Exam.Name).ToArray());

                DateTimePicker time = Ui.Get<DateTimePicker>(displays(w)[0], "examTime");
                // Moving the display's time moves the exam date; the "g" format compares to the
                // minute.
                time.Value = time.Value.AddHours(2);
                Assert.Equal(past.AddHours(2).ToString("g"), displays(w)[0].Exam.Date.ToString("g"));
                // The right click selects the display and opens examMenu, whose delete item then
                // acts on it.
                Ui.RightClick(w, displays(w)[0], "examDsp_MouseDown", "examMenu");
                using (new Answer(DialogResult.Yes))
                    Ui.Click(w, "deleteExamMenuItem_Click");
                Assert.Empty(displays(w));
                Assert.Equal(new[] { "Final" }, calc.ExamList.Values.Select(e => e.Name).ToArray());

                Ui.Ctrl(w).close();
                w.Dispose();
                w = box.Start();
                // Filter 0 shows all exams, so the kept Final is the only display.
                Ui.Get<ComboBox>(w, "examFilterCBox").SelectedIndex = 0;
                Exam kept = displays(w).Single().Exam;
                Assert.Equal(95, kept.Grade);
                Assert.Equal(new DateTime(2000, 1, 1, 0, 45, 0), kept.Duration);
                Assert.Equal(next.ToString("g"), kept.Date.ToString("g"));
                w.Dispose();
            }
        }

        [Fact]
        public void OldDataFileExamsLoadAsFirstAndSecondExam()
        {
            XmlDocument doc = new XmlDocument();
            // The dates are read with the en-US culture passed below.
            doc.LoadXml("<Course><Name>Physics</Name><MoedADate>2/1/2026 9:00:00 AM</MoedADate><MoedAGrade>81</MoedAGrade>"
                        + "<MoedBDate>3/1/2026 9:00:00 AM</MoedBDate><MoedBGrade>x</MoedBGrade></Course>");
            Course c = Course.fromXml(doc.DocumentElement, new CultureInfo("en-US"), new BindingSource(), null);
            Exam[] exams = c.ExamList.Values.ToArray();
            // The two old fields become exams named 1st Exam and 2nd Exam; a grade that is not a
            // number loads as 0.
            Assert.Equal(new[] { "1st Exam", "2nd Exam" }, exams.Select(e => e.Name).ToArray());
            Assert.Equal(new DateTime(2026, 2, 1, 9, 0, 0), exams[0].Date);
            Assert.Equal(81, exams[0].Grade);
            Assert.Equal(0, exams[1].Grade);
        }
    }
}
