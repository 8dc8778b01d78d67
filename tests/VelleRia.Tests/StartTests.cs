/*
 * Covers start-up. Saved preferences, notes and school data show up in the main window, and data
 * files that cannot be read are copied to .bak files before a save replaces them. A first start
 * with no preferences file keeps the window disabled until the preferences dialog is confirmed.
 * The controller's static helpers move and remove whole folder trees. Each test runs inside a
 * Sandbox whose fresh folder is the current directory, and calls the controller's close before
 * disposing a window whenever the written files are checked afterwards.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using VelleRia.Controller_;
using VelleRia.View;
using Xunit;

namespace VelleRia.Tests
{
    public class StartTests
    {
        [Fact]
        public void StartShowsSavedDataInSixTabs()
        {
            using (Sandbox box = new Sandbox())
            {
                File.WriteAllText(Path.Combine(box.Dir, "notes.txt"), "buy paper");
                // The semester folder is written in the program's own form: the school folder,
                // then the semester name ending in a backslash.
                File.WriteAllText(Path.Combine(box.Dir, "school", "data.xml"),
                    "<SchoolData><SemestersList><Semester><Name>Fall-2026</Name><SemesterDirectory>" + box.School
                    + "Fall-2026\\</SemesterDirectory></Semester></SemestersList></SchoolData>");
                MainWindow w = box.Start();

                Assert.Equal(new[] { "Welcome", "Courses", "Home Work", "Exams", "Notes", "Friends" },
                             w.getTagsNames().Cast<TabPage>().Select(t => t.Text));
                Assert.Equal("Fall-2026", w.getSelectedSem().Name);
                Assert.Equal("buy paper", w.getNotePad().Text.Trim());
                Assert.True(w.Enabled);
                w.Dispose();

                // Files that can't be read are kept aside before the next save writes over them.
                File.WriteAllText(Path.Combine(box.Dir, "school", "data.xml"), "<SchoolData><Semester>");
                File.WriteAllText(Path.Combine(box.Dir, "school", "FriendsList.xml"), "<StudentList>");
                w = box.Start();
                // With data.xml unreadable, no semester is loaded, so none is selected.
                Assert.Null(w.getSelectedSem());
                // close triggers the save, so the .bak files checked below must exist and hold the
                // unreadable text unchanged.
                Ui.Ctrl(w).close();
                w.Dispose();
                Assert.Equal("<SchoolData><Semester>", File.ReadAllText(Path.Combine(box.Dir, "school", "data.xml.bak")));
                Assert.Equal("<StudentList>", File.ReadAllText(Path.Combine(box.Dir, "school", "FriendsList.xml.bak")));
            }
        }

        [Fact]
        public void FirstStartAsksForPreferencesThenRemembersThem()
        {
            // A null user name skips writing prefs.xml, so the program starts as it would on first
            // use.
            using (Sandbox box = new Sandbox(null))
            {
                MainWindow w = box.Start();
                PrefDlg prefs = Ui.Get<PrefDlg>(w, "prefDlg");
                Assert.False(w.Enabled);
                Assert.True(prefs.Visible);

                Ui.Get<TextBox>(prefs, "userNameTextBox").Text = "Dana";
                // The chosen folder lives in this label's text, set here directly rather than
                // through a folder dialog.
                Ui.Get<Label>(prefs, "homeDirLable").Text = box.Dir + "/study";
                Ui.Click(prefs, "update_Click");

                Assert.True(w.Enabled);
                Assert.False(prefs.Visible);
                Assert.True(Directory.Exists(box.Dir + "/study"));
                // The new folder is also written, with a trailing backslash, as the Target value
                // under the controller's CLSID registry key.
                Assert.Equal(box.Dir + "/study\\", Registry.ClassesRoot.OpenSubKey(Controller.CLSIDRegKey).GetValue("Target"));
                Ui.Ctrl(w).close();
                w.Dispose();
                Assert.Contains("<UserName>Dana</UserName>", File.ReadAllText(Path.Combine(box.Dir, "prefs.xml")));

                // The second start finds the saved prefs.xml, so the dialog stays hidden and the
                // window is enabled.
                MainWindow again = box.Start();
                Assert.True(again.Enabled);
                Assert.False(Ui.Get<PrefDlg>(again, "prefDlg").Visible);
                again.Dispose();
            }
        }

        [Fact]
        public void ShellOperationsRenameAndDeleteFoldersThroughController()
        {
            using (Sandbox box = new Sandbox())
            {
                Directory.CreateDirectory(box.Dir + "/old/inner");
                File.WriteAllText(box.Dir + "/old/inner/hw.txt", "x");
                Control owner = new Control();

                // Paths are given in the program's backslash form with trailing separators, and
                // the nested file turning up under the new name shows the whole tree moved.
                Assert.True(Controller.renameDirectory(box.Dir + "\\old\\", box.Dir + "\\new\\", owner));
                Assert.True(File.Exists(box.Dir + "/new/inner/hw.txt"));
                Assert.False(Directory.Exists(box.Dir + "/old"));

                Assert.True(Controller.deleteDirectory(box.Dir + "\\new\\", owner));
                Assert.False(Directory.Exists(box.Dir + "/new"));
                // Deleting a folder that is already gone returns false.
                Assert.False(Controller.deleteDirectory(box.Dir + "\\new\\", owner));
            }
        }
    }
}
