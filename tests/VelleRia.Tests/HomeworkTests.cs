/*
 * Tests homework from the main window's form through to its HwDsp displays. It covers ordering by
 * due date, states and colours, folders, refusal of a taken assignment number, the submitted
 * filter, deletion, notes, reminders, progress, the TA mail link and dropped files. AddHw,
 * Displays and rightClick are the shared steps, and AddHw is used by the other test classes too.
 * Scenarios restart the program where they check that changes are kept, and the last test calls
 * Course's numbering rules directly, with no window.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using VelleRia.Model;
using VelleRia.View;
using Xunit;

namespace VelleRia.Tests
{
    public class HomeworkTests
    {
        /// <summary>
        /// A num below 0 keeps the number the form offers, which moves on after each add. Four
        /// questions are always set, which the progress and percentage checks depend on.
        /// </summary>
        internal static void AddHw(MainWindow w, DateTime due, int num = -1)
        {
            Ui.Get<ComboBox>(w, "hwCourseCBox").SelectedIndex = 0;
            Ui.Get<TextBox>(w, "taName").Text = "Yossi";
            Ui.Get<TextBox>(w, "taEmail").Text = "yossi@uni.example";
            Ui.Get<DateTimePicker>(w, "hwDueDate").Value = due;
            Ui.Get<DateTimePicker>(w, "hwDueTime").Value = due;
            if (num >= 0)
                Ui.Get<NumericUpDown>(w, "assNum").Value = num;
            Ui.Get<NumericUpDown>(w, "qNum").Value = 4;
            Ui.Click(w, "addHw_Click");
        }

        /// <summary>
        /// The panel is expected to hold only HwDsp controls, in display order.
        /// </summary>
        internal static List<HwDsp> Displays(MainWindow w)
        {
            return Ui.Get<FlowLayoutPanel>(w, "hwPanel").Controls.Cast<HwDsp>().ToList();
        }

        /// <summary>
        /// Right-clicks the display so that the items of hwMenu act on it.
        /// </summary>
        private static void rightClick(MainWindow w, HwDsp dsp)
        {
            Ui.RightClick(w, dsp, "hwDsp_MouseDown", "hwMenu");
        }

        [Fact]
        public void HomeworkIsListedByDueDateInItsColoursAndKeptAfterRestart()
        {
            using (Sandbox box = new Sandbox())
            {
                MainWindow w = box.StartWithCourse();
                Course calc = w.getSelectedSem().Courses["Calculus"];
                DateTime now = DateTime.Now;
                // Numbers 1, 2 and 3 are given in the order added; the display orders them by due
                // date, not by number.
                AddHw(w, now.AddDays(7));
                AddHw(w, now.AddDays(-1));
                AddHw(w, now.Date.AddDays(1).AddHours(12));

                List<HwDsp> shown = Displays(w);
                Assert.Equal(new[] { 2, 3, 1 }, shown.Select(d => d.HomeWork.AssignmentNum));
                // Past due is Late, due tomorrow is Tomorrow and later is NotSubmittedYet, each
                // with its own colour.
                Assert.Equal(new[] { HwDsp.HwState.Late, HwDsp.HwState.Tomorrow, HwDsp.HwState.NotSubmittedYet }, shown.Select(d => d.HomeWorkState).ToArray());
                Assert.Equal(new[] { HwDsp.LateColor, HwDsp.TomorrowColor, HwDsp.NotSubmittedColor }, shown.Select(d => d.BackColor).ToArray());
                // Each homework gets an HwN folder in the course folder; backslashes are turned
                // into slashes for the check.
                Assert.True(Directory.Exists(calc.CourseDir.Replace('\\', '/') + "Hw3"));
                // After three adds the form offers number 4.
                Assert.Equal(4, Ui.Get<NumericUpDown>(w, "assNum").Value);

                // A due date moved later re-orders the list.
                shown[0].HomeWork.SubmissionDate = now.AddDays(10);
                // Moving number 2 to ten days out puts it last: 3 (tomorrow), 1 (seven days), then
                // 2.
                Assert.Equal(new[] { 3, 1, 2 }, Displays(w).Select(d => d.HomeWork.AssignmentNum));

                Ui.Ctrl(w).close();
                w.Dispose();
                w = box.Start();
                Assert.Equal(new[] { 3, 1, 2 }, Displays(w).Select(d => d.HomeWork.AssignmentNum));
                Assert.Equal("yossi@uni.example", Displays(w)[0].HomeWork.TaEmail);
                w.Dispose();
            }
        }

        [Fact]
        public void TakenNumberIsRefusedAndSubmittedOnesCanBeFilteredAndDeleted()
        {
            using (Sandbox box = new Sandbox())
            {
                MainWindow w = box.StartWithCourse();
                AddHw(w, DateTime.Now.AddDays(3));
                AddHw(w, DateTime.Now.AddDays(4));
                using (Answer answer = new Answer(DialogResult.OK))
                    AddHw(w, DateTime.Now.AddDays(5), 2);
                Assert.Equal(2, Displays(w).Count);

                HwDsp first = Displays(w)[0];
                rightClick(w, first);
                Ui.Click(w, "submittedMenuItem_Click");
                Assert.True(first.HomeWork.Submitted);
                Assert.Equal(HwDsp.HwState.Submitted, first.HomeWorkState);
                // Filter 1 hides submitted homework, leaving only number 2.
                Ui.Get<ComboBox>(w, "hwFilterCBox").SelectedIndex = 1;
                Assert.Equal(new[] { 2 }, Displays(w).Select(d => d.HomeWork.AssignmentNum));

                rightClick(w, Displays(w)[0]);
                Ui.Click(w, "openDirMenuItem_Click");
                using (Answer answer = new Answer(DialogResult.Yes))
                {
                    Ui.Click(w, "deleteHwMenuItem_Click");
                    // Deletion asks first. The deleted homework leaves the display and the
                    // semester, while the submitted one stays in HwList though it is filtered out.
                    Assert.Contains("Are you sure you want to delete the selected Hw", answer.Seen.Single());
                }
                Assert.Empty(Displays(w));
                Assert.Single(w.getSelectedSem().HwList);
                // Open folder launched explorer on Hw2 inside the semester's course folder.
                Assert.Contains("explorer " + box.School + "Fall-" + DateTime.Today.Year + "\\Calculus\\Hw2", box.Opened());
                w.Dispose();
            }
        }

        [Fact]
        public void NoteReminderMailLinkProgressAndDroppedFilesWorkOnADisplay()
        {
            using (Sandbox box = new Sandbox())
            {
                MainWindow w = box.StartWithCourse();
                Ui.Get<TabControl>(w, "mainTabControl").SelectedIndex = 2;
                AddHw(w, DateTime.Now.AddDays(3));
                HwDsp dsp = Displays(w)[0];
                HwData hw = dsp.HomeWork;

                // With 3 of 4 questions done, the bar shows 3 / 4 = 75 percent.
                Ui.Get<NumericUpDown>(dsp, "qDone").Value = 3;
                Assert.Equal(3, hw.SolvedQuestionNum);
                Assert.Equal(75, Ui.Get<ProgressBar>(dsp, "hwProgress").Value);
                // The TA link opens a mailto for the TA's address, which is checked at the end.
                Ui.Click(dsp, "taName_LinkClicked", new LinkLabelLinkClickedEventArgs(null));

                bool inside = false;
                // The callback receives the note form, types the text, and checks that every
                // control except the labels lies inside the client area.
                using (new Answer(DialogResult.OK, f =>
                {
                    f.Controls[0].Controls.OfType<TextBox>().Single().Text = "bring the tables";
                    inside = f.Controls[0].Controls.Cast<Control>().Where(c => !(c is Label)).All(c => f.ClientRectangle.Contains(c.Bounds));
                }))
                    Ui.Click(dsp, "hwNote_DoubleClick");
                Assert.True(inside);
                Assert.Equal("bring the tables", hw.HWNote);

                using (new Answer(DialogResult.OK, f => f.Controls[0].Controls.OfType<TextBox>().Single().Text = "start it"))
                    Ui.Click(dsp, "reminder_DoubleClick");
                Assert.True(dsp.RemOn);
                Assert.Equal("start it", hw.ReminderDesc);
                // A new reminder defaults to the submission time, compared to the minute.
                Assert.Equal(hw.SubmissionDate.ToString("g"), hw.ReminderTime.ToString("g"));

                using (new Answer(DialogResult.Cancel))
                    Ui.Click(dsp, "reminder_DoubleClick");
                Assert.False(dsp.RemOn);
                // Cancel turns the reminder off and sets its time to DateTime.MaxValue.
                Assert.Equal(DateTime.MaxValue, hw.ReminderTime);
                // OK turns it back on; after the restart the earlier description is still there.
                using (new Answer(DialogResult.OK))
                    Ui.Click(dsp, "reminder_DoubleClick");

                string file = Path.Combine(box.Dir, "answers.pdf");
                File.WriteAllText(file, "42");
                DataObject data = new DataObject(DataFormats.FileDrop, new[] { file });
                // With the Copy effect the dropped file is copied into the homework folder and the
                // source is kept; the Move drop below removes its source.
                Ui.Click(dsp, "HwDsp_DragDrop", new DragEventArgs(data, 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy));
                Assert.Equal("42", File.ReadAllText(hw.Directory.Replace('\\', '/') + "answers.pdf"));
                Assert.True(File.Exists(file));
                File.WriteAllText(file + ".2", "43");
                data = new DataObject(DataFormats.FileDrop, new[] { file + ".2" });
                Ui.Click(dsp, "HwDsp_DragDrop", new DragEventArgs(data, 8, 0, 0, DragDropEffects.Move, DragDropEffects.Move));
                Assert.False(File.Exists(file + ".2"));
                Assert.Contains("xdg-open mailto:yossi@uni.example", box.Opened());

                Ui.Ctrl(w).close();
                w.Dispose();
                w = box.Start();
                hw = Displays(w)[0].HomeWork;
                Assert.Equal("bring the tables", hw.HWNote);
                Assert.Equal("start it", hw.ReminderDesc);
                Assert.True(Displays(w)[0].RemOn);
                w.Dispose();
            }
        }

        [Fact]
        public void AssignmentNumberRules()
        {
            // A new course starts at 1. After numbers 1 and 5 the next is 6, one past the highest,
            // with no filling of gaps.
            Course c = new Course();
            Assert.Equal(1, c.getNextAssNumber());
            HwData one = new HwData(DateTime.Now, c, 1, 1), five = new HwData(DateTime.Now, c, 5, 1);
            c.addHw(one);
            c.addHw(five);
            Assert.Equal(6, c.getNextAssNumber());
            // A number held by another homework is refused, but the holder may keep its own; a
            // free number and 0 both pass.
            Assert.False(c.checkAvailableHwNum(null, 5));
            Assert.True(c.checkAvailableHwNum(five, 5));
            Assert.True(c.checkAvailableHwNum(null, 2));
            Assert.True(c.checkAvailableHwNum(null, 0));
        }
    }
}
