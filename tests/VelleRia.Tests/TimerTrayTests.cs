/*
 * Exercises the main window's minute timer, the tray icon, single-copy start and start-up
 * registration. The reminder test uses Answer objects to confirm or dismiss the modal reminder
 * dialogs, and raises the timer's Tick by reflection instead of waiting. The auto-save test relies
 * on that same timer writing every data file. The close tests delete prefs.xml first, so that the
 * file reappearing proves a save happened. The last two tests start real program processes and
 * read the per-user Run registry value.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using VelleRia.Model;
using VelleRia.View;
using Xunit;

namespace VelleRia.Tests
{
    public class TimerTrayTests
    {
        [Fact]
        public void ReminderShowsOnceWhenItsTimeComes()
        {
            using (Sandbox box = new Sandbox())
            {
                MainWindow w = box.StartWithCourse();
                HomeworkTests.AddHw(w, DateTime.Now.AddDays(3));
                HwDsp dsp = HomeworkTests.Displays(w)[0];
                // fill sets every date picker on the dialog's first control to a minute ago and
                // types the note text, so the reminder is already due at the next Tick.
                Action<Form> fill = f =>
                {
                    foreach (DateTimePicker p in f.Controls[0].Controls.OfType<DateTimePicker>())
                        p.Value = DateTime.Now.AddMinutes(-1);
                    f.Controls[0].Controls.OfType<TextBox>().Single().Text = "print it";
                };
                Timer timer = Ui.Get<Timer>(w, "reminderTimer");
                // 60000 ms, so one tick per minute.
                Assert.Equal(60000, timer.Interval);

                // Confirmed twice, then its dialog closed by the close box: off, and silent.
                using (new Answer(DialogResult.OK, fill))
                {
                    Ui.Click(dsp, "reminder_DoubleClick");
                    Ui.Click(dsp, "reminder_DoubleClick");
                }
                // Abort is neither OK nor Cancel, so Answer sets the dialog's DialogResult
                // directly instead of pressing one of its buttons.
                using (new Answer(DialogResult.Abort))
                    Ui.Click(dsp, "reminder_DoubleClick");
                Assert.False(dsp.RemOn);
                using (Answer none = new Answer(DialogResult.OK))
                {
                    // With the reminder off, a tick opens no dialog.
                    Ui.Tick(timer);
                    Assert.Empty(none.Seen);
                }

                // One confirmed double-click turns the reminder back on.
                using (new Answer(DialogResult.OK, fill))
                    Ui.Click(dsp, "reminder_DoubleClick");
                Assert.True(dsp.RemOn);
                using (Answer answer = new Answer(DialogResult.OK))
                {
                    // Two ticks, yet Single below proves only one dialog appeared: a reminder that
                    // has fired switches itself off.
                    Ui.Tick(timer);
                    Ui.Tick(timer);
                    Assert.Contains("Reminder: Assignment Num 1 In Calculus", answer.Seen.Single());
                    Assert.EndsWith("print it", answer.Seen.Single());
                }
                Assert.False(dsp.RemOn);
                // Once it has been shown, the reminder's time is reset to DateTime.MaxValue.
                Assert.Equal(DateTime.MaxValue, dsp.HomeWork.ReminderTime);
                w.Dispose();
            }
        }

        [Fact]
        public void AutoSaveWritesEveryFileWhileTheProgramRuns()
        {
            // AutoSaveEvery is set to 1, and a single tick is then enough to write the files.
            using (Sandbox box = new Sandbox("Dana", "<AutoSaveEvery>1</AutoSaveEvery>"))
            {
                MainWindow w = box.Start();
                w.getNotePad().Text = "note";
                // The reminder timer's tick is also what drives the auto-save.
                Ui.Tick(Ui.Get<Timer>(w, "reminderTimer"));
                foreach (string file in new[] { "prefs.xml", "notes.txt", "school/data.xml", "school/FriendsList.xml" })
                    Assert.True(File.Exists(Path.Combine(box.Dir, file)), file);
                Assert.Equal("note", File.ReadAllText(Path.Combine(box.Dir, "notes.txt")).Trim());
                w.Dispose();
            }
        }

        [Fact]
        public void HideInTrayHidesOnCloseAndExitSaves()
        {
            using (Sandbox box = new Sandbox("Dana", "<HideInTray>True</HideInTray>"))
            {
                MainWindow w = box.Start();
                // Only the icon types are compared here, not the instances.
                Assert.Same(Properties.Resources.VelleRiaIcon.GetType(), Ui.Get<NotifyIcon>(w, "notifyIcon").Icon.GetType());
                // Deleting prefs.xml first means its absence after Close shows that no save
                // happened.
                File.Delete(Path.Combine(box.Dir, "prefs.xml"));
                // With HideInTray on, Close only hides the window: it is neither disposed nor
                // saved.
                w.Close();
                Assert.False(w.Visible);
                Assert.False(w.IsDisposed);
                Assert.False(File.Exists(Path.Combine(box.Dir, "prefs.xml")));

                Ui.Click(w, "showWindow_Click");
                Assert.True(w.Visible);
                // The exit handler disposes the window and writes both the preferences and the
                // school data.
                Ui.Click(w, "exit_Click");
                Assert.True(w.IsDisposed);
                Assert.Contains("<HideInTray>True</HideInTray>", File.ReadAllText(Path.Combine(box.Dir, "prefs.xml")));
                Assert.True(File.Exists(Path.Combine(box.Dir, "school", "data.xml")));
            }
        }

        [Fact]
        public void ClosingWithoutHideInTrayEndsAndSaves()
        {
            using (Sandbox box = new Sandbox())
            {
                MainWindow w = box.Start();
                File.Delete(Path.Combine(box.Dir, "prefs.xml"));
                // Without HideInTray, Close disposes the window and writes prefs.xml again.
                w.Close();
                Assert.True(w.IsDisposed);
                Assert.True(File.Exists(Path.Combine(box.Dir, "prefs.xml")));
            }
        }

        [Fact]
        public void SecondCopyQuitsAtOnce()
        {
            using (Sandbox box = new Sandbox())
            {
                // Started as ./start does, through Mono's runtime under the program's name in the
                // build folder, which each ./start builds again first.
                string src = Path.GetFullPath(Path.Combine(Path.GetDirectoryName(typeof(Sandbox).Assembly.Location), "../../../../../src"));
                string exe = Path.Combine(src, "bin/Debug/net48/VelleRia.exe");
                // The launcher without an extension, from the build folder, is started with the
                // exe's path as its argument and the sandbox as its working folder.
                ProcessStartInfo start = new ProcessStartInfo(Path.Combine(src, "bin/Debug/net48/VelleRia"), "\"" + exe + "\"")
                {
                    WorkingDirectory = box.Dir,
                    UseShellExecute = false
                };
                using (Process first = Process.Start(start))
                {
                    // Gives the first copy four seconds to start before the rebuild.
                    System.Threading.Thread.Sleep(4000);
                    // The project is rebuilt between the two starts and must finish within two
                    // minutes, so the second copy runs from freshly built files.
                    using (Process build = Process.Start(new ProcessStartInfo("dotnet", "build \"" + src + "\" -nologo -v q") { UseShellExecute = false }))
                        Assert.True(build.WaitForExit(120000));
                    using (Process second = Process.Start(start))
                    {
                        // The second copy must quit on its own within 15 seconds with exit code 0,
                        // while the first is still running until it is killed.
                        Assert.True(second.WaitForExit(15000));
                        Assert.Equal(0, second.ExitCode);
                    }
                    Assert.False(first.HasExited);
                    first.Kill();
                    first.WaitForExit();
                }
            }
        }

        [Fact]
        public void LoadOnStartUpWritesAndRemovesTheRunValue()
        {
            using (Sandbox box = new Sandbox())
            {
                MainWindow w = box.Start();
                PrefDlg prefs = Ui.Get<PrefDlg>(w, "prefDlg");
                // Each look is through a key of its own, as the program closes the ones it opens.
                string run = "Software\\Microsoft\\Windows\\CurrentVersion\\Run";
                Ui.Get<CheckBox>(prefs, "loadOnStartUp").Checked = true;
                // Checking the box writes the exe path in the working folder as the Run value, and
                // clearing it removes the value. Each read opens a new key.
                Assert.Equal(box.Dir + "\\VelleRia.exe", Registry.CurrentUser.OpenSubKey(run).GetValue("VelleRia.exe"));
                Ui.Get<CheckBox>(prefs, "loadOnStartUp").Checked = false;
                Assert.Null(Registry.CurrentUser.OpenSubKey(run).GetValue("VelleRia.exe"));
                w.Dispose();
            }
        }
    }
}
