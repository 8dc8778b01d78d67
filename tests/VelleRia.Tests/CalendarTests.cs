/*
 * Checks that homework and exams entered in the main window are pushed to Outlook and Google
 * Calendar when the preferences ask for it, and that nothing is written when they don't. Outlook
 * items are read back as XML files under the sandbox's outlook folder, one file per item. Google
 * entries are read back as files under WebSite.Calendar, in one folder per calendar address. Each
 * test starts the program in a Sandbox, closes it through the controller and starts it again, so
 * changes made after a restart must still reach the calendar items.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using Microsoft.Office.Interop.Outlook;
using VelleRia.Controller_;
using VelleRia.Model;
using VelleRia.View;
using Xunit;

namespace VelleRia.Tests
{
    public class CalendarTests
    {
        /// <summary>
        /// Loads each file in the named outlook subfolder as XML. A folder that was never created
        /// gives an empty array, so Single() in a caller fails on zero items as well as on several.
        /// </summary>
        private static XmlDocument[] items(Sandbox box, string folder)
        {
            string dir = Path.Combine(box.Dir, "outlook", folder);
            return (Directory.Exists(dir) ? Directory.GetFiles(dir) : new string[0]).Select(f =>
            {
                XmlDocument doc = new XmlDocument();
                doc.Load(f);
                return doc;
            }).ToArray();
        }

        /// <summary>
        /// Returns the text of the one child of the root whose name attribute matches. Single
        /// throws when the property is absent or repeated, so a missing field fails the test.
        /// </summary>
        private static string value(XmlDocument item, string name)
        {
            return item.DocumentElement.ChildNodes.Cast<XmlElement>().Single(e => e.GetAttribute("name") == name).InnerText;
        }

        [Fact]
        public void OutlookGetsTasksAndAppointmentsThatFollowTheProgramAfterARestart()
        {
            // The prefs fragment switches Outlook on for this sandbox; the other tests here use
            // the default sandbox, which leaves it off.
            using (Sandbox box = new Sandbox("Dana", "<AddToOutlook>True</AddToOutlook>"))
            {
                MainWindow w = box.StartWithCourse();
                DateTime due = DateTime.Today.AddDays(5).AddHours(12), exam = DateTime.Today.AddDays(9).AddHours(9);
                HomeworkTests.AddHw(w, due);
                ExamTests.AddExam(w, "Final", exam);

                // One homework and one exam must give exactly one task and one appointment. The
                // subject is built from the assignment number (1 for the course's first homework)
                // and the course name.
                XmlDocument task = items(box, "tasks").Single(), appointment = items(box, "calendar").Single();
                Assert.Equal("Assignment Num 1 In Calculus", value(task, "Subject"));
                Assert.Equal(due, DateTime.Parse(value(task, "DueDate")));
                Assert.Equal("Final In Calculus", value(appointment, "Subject"));
                Assert.Equal(exam, DateTime.Parse(value(appointment, "Start")));
                // With no duration set, an exam lasts 180 minutes, the same default ExamTests
                // checks.
                Assert.Equal("180", value(appointment, "Duration"));
                Ui.Ctrl(w).close();
                w.Dispose();

                // After the restart the model objects are changed directly, not through the
                // window, and the files must follow.
                w = box.Start();
                HwData hw = w.getSelectedSem().HwList.Single();
                Exam final = w.getSelectedSem().ExamList.Single();
                hw.SubmissionDate = due.AddDays(1);
                hw.SolvedQuestionNum = 2;
                // Only the time of day of Duration counts: 2:00 on any carrier date is written as
                // 120 minutes.
                final.Duration = new DateTime(2000, 1, 1, 2, 0, 0);
                task = items(box, "tasks").Single();
                Assert.Equal(due.AddDays(1), DateTime.Parse(value(task, "DueDate")));
                // AddHw sets four questions, so two solved gives 2 / 4 = 50 percent.
                Assert.Equal("50", value(task, "PercentComplete"));
                Assert.Equal("120", value(items(box, "calendar").Single(), "Duration"));

                // Completed in Outlook: the homework is submitted.
                ((TaskItem)hw.OutlookItem).Complete = true;
                Assert.True(hw.Submitted);
                w.Dispose();
            }
        }

        [Fact]
        public void WithOutlookOffNothingIsWritten()
        {
            // The default sandbox has Outlook off, so neither the outlook folder nor an
            // OutlookItem link may appear.
            using (Sandbox box = new Sandbox())
            {
                MainWindow w = box.StartWithCourse();
                HomeworkTests.AddHw(w, DateTime.Now.AddDays(2));
                ExamTests.AddExam(w, "Final", DateTime.Now.AddDays(3));
                Assert.False(Directory.Exists(Path.Combine(box.Dir, "outlook")));
                Assert.Null(w.getSelectedSem().HwList.Single().OutlookItem);
                w.Dispose();
            }
        }

        [Fact]
        public void GoogleCalendarGetsNewHomeworkAndExams()
        {
            using (Sandbox box = new Sandbox())
            {
                MainWindow w = box.Start();
                PrefDlg prefs = Ui.Get<PrefDlg>(w, "prefDlg");
                Ui.Get<CheckBox>(prefs, "addToGoogleCalendar").Checked = true;
                Ui.Get<TextBox>(prefs, "googleUser").Text = "dana";
                Ui.Get<TextBox>(prefs, "googlePass").Text = "s3cret";
                // Update saves the preferences; the file is read only after close and Dispose.
                Ui.Click(prefs, "update_Click");
                Ui.Ctrl(w).close();
                w.Dispose();
                string saved = File.ReadAllText(Path.Combine(box.Dir, "prefs.xml"));
                // A bare user name is saved with the gmail domain appended, and the calendar
                // address defaults to that same address.
                Assert.Contains("<GoogleUserName>dana@gmail.com</GoogleUserName>", saved);
                Assert.Contains("<GoogleCalendarAddress>dana@gmail.com</GoogleCalendarAddress>", saved);
                // The password text does not appear in the file, yet PrefData.fromXml gives it
                // back, so it is stored in a form the loader can turn back.
                Assert.DoesNotContain("s3cret", saved);
                Assert.Equal("s3cret", PrefData.fromXml(parse(saved)).GooglePass);

                // Without a custom address entries go to the user's own calendar.
                w = box.Start();
                prefs = Ui.Get<PrefDlg>(w, "prefDlg");
                Assert.False(Ui.Get<CheckBox>(prefs, "changeAddress").Checked);
                CourseTests.AddSemester(w, "Fall");
                CourseTests.AddCourse(w, "Calculus");
                DateTime due = DateTime.Today.AddDays(4).AddHours(23);
                HomeworkTests.AddHw(w, due);
                string own = Path.Combine(WebSite.Calendar, "dana@gmail.com");
                // The entry is awaited with WebTests.Until, so it need not exist yet when AddHw
                // returns. Its folder is named after the account's own address.
                Assert.True(WebTests.Until(() => Directory.Exists(own) && Directory.GetFiles(own).Length == 1));
                XmlDocument entry = parse2(Directory.GetFiles(own)[0]);
                Assert.Equal("Assignment Num 1 In Calculus", entry.GetElementsByTagName("title")[0].InnerText);
                XmlElement when = (XmlElement)entry.GetElementsByTagName("gd:when")[0];
                // startTime is read as local time so that it compares with the local due date.
                Assert.Equal(due, XmlConvert.ToDateTime(when.GetAttribute("startTime"), XmlDateTimeSerializationMode.Local));

                Ui.Get<CheckBox>(prefs, "changeAddress").Checked = true;
                // A fresh group calendar id for each run means its folder holds nothing before the
                // exam is added. The @ is percent-encoded, as in a feed URL.
                string calendar = "c" + Guid.NewGuid().ToString("N") + "%40group.calendar.google.com";
                Ui.Get<TextBox>(prefs, "calendarAddress").Text = "http://www.google.com/calendar/feeds/" + calendar + "/public/basic";
                // Pasting a whole feed URL leaves only the calendar id in the box.
                Assert.Equal(calendar, Ui.Get<TextBox>(prefs, "calendarAddress").Text);
                Ui.Click(prefs, "update_Click");
                ExamTests.AddExam(w, "Final", DateTime.Today.AddDays(8).AddHours(9));
                // The calendar is stored under the unescaped id, so %40 becomes @ in the folder
                // name.
                string dir = Path.Combine(WebSite.Calendar, Uri.UnescapeDataString(calendar));
                Assert.True(WebTests.Until(() => Directory.Exists(dir) && Directory.GetFiles(dir).Length == 1));
                Assert.Equal("Final In Calculus", parse2(Directory.GetFiles(dir)[0]).GetElementsByTagName("title")[0].InnerText);
                Ui.Ctrl(w).close();
                w.Dispose();
            }
        }

        /// <summary>
        /// Parses a string and returns its root, since PrefData.fromXml takes an element.
        /// </summary>
        private static XmlElement parse(string xml)
        {
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(xml);
            return doc.DocumentElement;
        }

        /// <summary>
        /// Loads a file as a whole document so that GetElementsByTagName can search it by prefixed
        /// name.
        /// </summary>
        private static XmlDocument parse2(string file)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(file);
            return doc;
        }
    }
}
