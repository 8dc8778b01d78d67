/*
 * Drives the web features against the local site from WebSite: the update check from the menu and
 * at start-up, downloading a link dropped on a homework display, and the controller's static drag
 * and URL helpers. The update and download windows are reached with BeginInvoke, so the tests poll
 * with Until, which pumps this thread's messages. Those windows' controls are read and clicked
 * only through onItsThread, which runs each call on the form's thread. updateThread reads the
 * controller's private worker thread, so a test can wait for one check to end before starting the
 * next.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using VelleRia.Controller_;
using VelleRia.Model;
using VelleRia.View;
using Xunit;

namespace VelleRia.Tests
{
    public class WebTests
    {
        /// <summary>Waits, pumping this thread's messages, until the condition holds.</summary>
        internal static bool Until(Func<bool> condition, int seconds = 20)
        {
            // Polls seconds × 20 times, 50 ms apart; with the default of 20 that is 400 checks
            // over about 20 seconds. The condition is tested once more after the loop, so a
            // success at the last moment still counts.
            for (int i = 0; i < seconds * 20 && !condition(); i++)
            {
                Application.DoEvents();
                Thread.Sleep(50);
            }
            return condition();
        }

        /// <summary>Runs the call on the form's thread; fails when that thread does not answer in time.</summary>
        private static T onItsThread<T>(Form form, Func<T> what)
        {
            // BeginInvoke queues the call without blocking, so a form thread that never answers
            // ends in a failed assertion instead of a hang. EndInvoke then returns the result or
            // rethrows the call's exception.
            IAsyncResult call = form.BeginInvoke(what);
            Assert.True(Until(() => call.IsCompleted), "the form's thread did not answer");
            return (T)form.EndInvoke(call);
        }

        private static Thread updateThread(MainWindow w)
        {
            // Reflection on the controller's private field, read again at every call so each check
            // sees the thread now in use.
            return (Thread)typeof(Controller).GetField("updateThread", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(Ui.Ctrl(w));
        }

        [Fact]
        public void MenuCheckShowsTheNewVersionDownloadsItAndCloses()
        {
            using (Sandbox box = new Sandbox())
            {
                // 1.10 comes after the program's 1.3.
                WebSite.Version("1.10 build 230");
                MainWindow w = box.Start();
                Ui.Click(w, "checkUpdatesMenuItem_Click");
                UpdateDlg dlg = null;
                // dlg is assigned inside the condition, so once Until returns true it holds the
                // dialog found, and its label has been read on that dialog's thread.
                Assert.True(Until(() => (dlg = Application.OpenForms.OfType<UpdateDlg>().FirstOrDefault()) != null
                                        && onItsThread(dlg, () => Ui.Get<Label>(dlg, "versionLabel").Text) == "1.10 build 230"));
                Assert.True(onItsThread(dlg, () => dlg.Visible && Ui.Get<Button>(dlg, "downloadButton").Enabled));

                // The void click is wrapped to return 0 so that it fits onItsThread's Func shape.
                onItsThread(dlg, () => { Ui.Click(dlg, "download_Click"); return 0; });
                // The download button goes off as soon as the download starts, and the open link
                // comes on once the download has finished.
                Assert.False(onItsThread(dlg, () => Ui.Get<Button>(dlg, "downloadButton").Enabled));
                Assert.True(Until(() => onItsThread(dlg, () => Ui.Get<LinkLabel>(dlg, "openUpdateLink").Enabled)));
                Assert.Equal(File.ReadAllText(Path.Combine(WebSite.UpdateSite, "VelleRia-1.4.msi")),
                             File.ReadAllText(Path.Combine(box.Dir, "VelleRia-1.4.msi")));
                // Opening the installer asks for xdg-open on the file name, which box.Opened reads
                // from the log in the sandbox.
                onItsThread(dlg, () => { Ui.Click(dlg, "openUpdateLink_LinkClicked", new LinkLabelLinkClickedEventArgs(null)); return 0; });
                // The worker thread must end before the next check is started.
                Assert.True(Until(() => !updateThread(w).IsAlive));
                Assert.Contains("xdg-open VelleRia-1.4.msi", box.Opened());

                // An installer the site doesn't have: nothing to open, and the dialog says why.
                WebSite.Version("1.10 build 230", "VelleRia-1.10.msi");
                // version.xml now names an installer the site lacks, so the download fails with a
                // 404 shown in downloadLabel, and the open link stays off.
                Ui.Click(w, "checkUpdatesMenuItem_Click");
                Assert.True(Until(() => (dlg = Application.OpenForms.OfType<UpdateDlg>().FirstOrDefault()) != null
                                        && onItsThread(dlg, () => Ui.Get<Button>(dlg, "downloadButton").Enabled)));
                onItsThread(dlg, () => { Ui.Click(dlg, "download_Click"); return 0; });
                Assert.True(Until(() => onItsThread(dlg, () => Ui.Get<Label>(dlg, "downloadLabel").Text).Contains("404")));
                Assert.False(onItsThread(dlg, () => Ui.Get<LinkLabel>(dlg, "openUpdateLink").Enabled));
                onItsThread(dlg, () => { Ui.Click(dlg, "Close_Click"); return 0; });
                Assert.True(Until(() => !updateThread(w).IsAlive));

                // A site that doesn't answer the check: the dialog says so.
                File.Delete(Path.Combine(WebSite.UpdateSite, "version.xml"));
                // With version.xml deleted, the check itself gets a 404, which is shown in
                // newVerLabel.
                Ui.Click(w, "checkUpdatesMenuItem_Click");
                Assert.True(Until(() => (dlg = Application.OpenForms.OfType<UpdateDlg>().FirstOrDefault()) != null
                                        && onItsThread(dlg, () => Ui.Get<Label>(dlg, "newVerLabel").Text).Contains("404")));
                onItsThread(dlg, () => { Ui.Click(dlg, "Close_Click"); return 0; });
                Assert.True(Until(() => !updateThread(w).IsAlive));
                // Closing the update dialog leaves the main window open.
                Assert.False(w.IsDisposed);
                Ui.Ctrl(w).close();
                w.Dispose();
            }
        }

        [Fact]
        public void StartUpCheckIsSilentWhenTheVersionIsCurrent()
        {
            using (Sandbox box = new Sandbox("Dana", "<CheckForUpdates>True</CheckForUpdates>"))
            {
                // Publishing the program's own settings version makes the check find nothing
                // newer.
                WebSite.Version(Properties.Settings.Default.Version);
                MainWindow w = box.Start();
                // With CheckForUpdates on, simply starting the window starts the worker thread.
                Assert.NotNull(updateThread(w));
                bool shown = false;
                Assert.True(Until(() =>
                {
                    // shown is ORed in at every poll, so a dialog that is visible at any poll
                    // before the thread ends makes the test fail.
                    shown |= Application.OpenForms.OfType<UpdateDlg>().Any(d => d.Visible);
                    return !updateThread(w).IsAlive;
                }));
                Assert.False(shown);
                Ui.Ctrl(w).close();
                w.Dispose();
            }
        }

        [Fact]
        public void DroppedLinkIsDownloadedIntoTheHomeworkFolder()
        {
            using (Sandbox box = new Sandbox())
            {
                MainWindow w = box.StartWithCourse();
                HomeworkTests.AddHw(w, DateTime.Now.AddDays(3));
                HwDsp dsp = HomeworkTests.Displays(w)[0];
                // As a renamed course leaves them: homework folders without a closing backslash.
                dsp.HomeWork.Course.CourseDir = dsp.HomeWork.Course.CourseDir;
                Assert.False(dsp.HomeWork.Directory.EndsWith("\\"));
                DataObject link = new DataObject(DataFormats.UnicodeText, "http://files.velleria.example/lectures/lecture1.txt");
                // The link arrives as Unicode text with the Link effect, as when a dragged address
                // is dropped on the display.
                Ui.Click(dsp, "HwDsp_DragDrop", new DragEventArgs(link, 0, 0, 0, DragDropEffects.Link, DragDropEffects.Link));

                // Backslashes become slashes so the path resolves on this file system, and the
                // file keeps the last part of the link as its name.
                string file = dsp.HomeWork.Directory.Replace('\\', '/') + "/lecture1.txt";
                // Waits for both the file and a non-zero length, so the content is checked only
                // after bytes have been written.
                Assert.True(Until(() => File.Exists(file) && new FileInfo(file).Length > 0));
                Assert.StartsWith("Lecture 1", File.ReadAllText(file));
                DownloadWin win = null;
                Assert.True(Until(() => (win = Application.OpenForms.OfType<DownloadWin>().FirstOrDefault()) != null
                                        && onItsThread(win, () => Ui.Get<Button>(win, "openDir").Enabled)));
                // Both clicks run in one call on the window's thread; cancel closes the window,
                // which the next line waits for.
                onItsThread(win, () => { Ui.Click(win, "openDir_Click"); Ui.Click(win, "cancel_Click"); return 0; });
                Assert.True(Until(() => Application.OpenForms.OfType<DownloadWin>().Count() == 0));
                // The folder asked to be opened has its trailing backslash trimmed.
                Assert.Contains("explorer " + dsp.HomeWork.Directory.TrimEnd('\\'), box.Opened());

                // A link whose file the site doesn't have: no file is left, nothing to open, and
                // the window says why.
                using (Answer answer = new Answer(DialogResult.OK))
                {
                    link = new DataObject(DataFormats.UnicodeText, "http://files.velleria.example/lectures/lecture9.txt");
                    Ui.Click(dsp, "HwDsp_DragDrop", new DragEventArgs(link, 0, 0, 0, DragDropEffects.Link, DragDropEffects.Link));
                    // The failure appears as a modal message, which Answer records and confirms
                    // with OK.
                    Assert.True(Until(() => answer.Seen.Count > 0));
                    Assert.Contains("404", answer.Seen.Single());
                }
                win = Application.OpenForms.OfType<DownloadWin>().Single();
                Assert.False(onItsThread(win, () => Ui.Get<Button>(win, "openDir").Enabled));
                // A failed download leaves no file behind.
                Assert.False(File.Exists(dsp.HomeWork.Directory.Replace('\\', '/') + "/lecture9.txt"));
                onItsThread(win, () => { Ui.Click(win, "cancel_Click"); return 0; });
                Assert.True(Until(() => Application.OpenForms.OfType<DownloadWin>().Count() == 0));
                Ui.Ctrl(w).close();
                w.Dispose();
            }
        }

        private static DragDropEffects drag(IDataObject data, int keys = 0)
        {
            // All effects are allowed and none is preset, so the returned effect comes from
            // checkDrag alone.
            return Controller.checkDrag(new DragEventArgs(data, keys, 0, 0, DragDropEffects.All, DragDropEffects.None));
        }

        [Fact]
        public void DragRulesAndUrlDecoding()
        {
            DataObject files = new DataObject(DataFormats.FileDrop, new[] { "/tmp/a.pdf" });
            // A file list gives Copy, and key state 8 turns it into Move.
            Assert.Equal(DragDropEffects.Copy, drag(files));
            Assert.Equal(DragDropEffects.Move, drag(files, 8));
            // Only text that is, in its entirety, an http or ftp address ending in a file name
            // counts as a link; the ftp case shows that a space in the name is accepted.
            Assert.Equal(DragDropEffects.Link, drag(new DataObject(DataFormats.Text, "http://www.uni.example/course/ex1.pdf")));
            Assert.Equal(DragDropEffects.Link, drag(new DataObject(DataFormats.Text, "ftp://files.uni.example/pub/ex 1.zip")));
            // Leading words, an address ending in a slash, or plain text all give None.
            Assert.Equal(DragDropEffects.None, drag(new DataObject(DataFormats.Text, "see http://www.uni.example/course/ex1.pdf")));
            Assert.Equal(DragDropEffects.None, drag(new DataObject(DataFormats.Text, "http://www.uni.example/course/")));
            Assert.Equal(DragDropEffects.None, drag(new DataObject(DataFormats.Text, "just text")));
            // %20 and + both become spaces, while %2B turns into a literal plus. Because that plus
            // is not turned into a space, + must be replaced before percent codes are decoded.
            Assert.Equal("ex 1 a.pdf", Controller.decodeUrl("ex%201+a.pdf"));
            Assert.Equal("a+b", Controller.decodeUrl("a%2Bb"));
        }
    }
}
