using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using VelleRia.Controller_;
using VelleRia.View;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace VelleRia.Tests
{
    /// <summary>
    /// A working folder of its own for one test, with a school folder inside; the program's
    /// files (prefs.xml, notes.txt) land there. The stand-ins log to opened.log in it.
    /// </summary>
    public sealed class Sandbox : IDisposable
    {
        public readonly string Dir;
        /// <summary>The school folder as the program writes it, ending in a backslash.</summary>
        public readonly string School;
        private readonly string oldDir;

        public Sandbox(string userName = "Dana", string extraPrefs = "")
        {
            WebSite.Start();
            Dir = Path.Combine(Path.GetTempPath(), "velleria-" + Guid.NewGuid().ToString("N"));
            School = Dir + "/school\\";
            Directory.CreateDirectory(Path.Combine(Dir, "school"));
            oldDir = Environment.CurrentDirectory;
            Environment.CurrentDirectory = Dir;
            Environment.SetEnvironmentVariable("STUB_LOG", Path.Combine(Dir, "opened.log"));
            Environment.SetEnvironmentVariable("OUTLOOK_STUB_DIR", Path.Combine(Dir, "outlook"));
            string programs = Path.GetFullPath(Path.Combine(Path.GetDirectoryName(typeof(Sandbox).Assembly.Location), "../../../../../stubs/programs"));
            if (!Environment.GetEnvironmentVariable("PATH").StartsWith(programs))
                Environment.SetEnvironmentVariable("PATH", programs + ":" + Environment.GetEnvironmentVariable("PATH"));
            if (userName != null)
                File.WriteAllText(Path.Combine(Dir, "prefs.xml"), "<Preferences><UserName>" + userName + "</UserName><SchoolDirectory>"
                                  + School + "</SchoolDirectory>" + extraPrefs + "</Preferences>");
        }

        /// <summary>Starts the program's main window as Program.Main does, short of its message loop.</summary>
        public MainWindow Start()
        {
            MainWindow w = new MainWindow();
            w.Show();
            Application.DoEvents();
            return w;
        }

        /// <summary>Starts the program with a semester "Fall" holding a course "Calculus".</summary>
        public MainWindow StartWithCourse()
        {
            MainWindow w = Start();
            CourseTests.AddSemester(w, "Fall");
            CourseTests.AddCourse(w, "Calculus");
            return w;
        }

        /// <summary>Whatever the stand-ins for iexplore, explorer and xdg-open were asked to open.</summary>
        public string Opened()
        {
            string log = Path.Combine(Dir, "opened.log");
            for (int i = 0; i < 50 && !File.Exists(log); i++)
                System.Threading.Thread.Sleep(100);
            return File.Exists(log) ? File.ReadAllText(log) : string.Empty;
        }

        public void Dispose()
        {
            Environment.CurrentDirectory = oldDir;
            try { Directory.Delete(Dir, true); } catch (Exception) { }
        }
    }

    /// <summary>Reaches the private parts of the forms, as the designer's event wiring does.</summary>
    public static class Ui
    {
        private const BindingFlags Flags = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance;

        public static T Get<T>(object form, string field)
        {
            return (T)form.GetType().GetField(field, Flags).GetValue(form);
        }

        /// <summary>Runs an event handler of the form, as a click on its control does.</summary>
        public static void Click(object form, string handler, EventArgs e = null)
        {
            try
            {
                form.GetType().GetMethod(handler, Flags).Invoke(form, new object[] { null, e ?? EventArgs.Empty });
            }
            catch (TargetInvocationException ex)
            {
                throw ex.InnerException;
            }
        }

        /// <summary>The newest open form of that type (dialogs shown without blocking).</summary>
        public static T Open<T>() where T : Form
        {
            return System.Linq.Enumerable.Last(System.Linq.Enumerable.OfType<T>(Application.OpenForms));
        }

        /// <summary>A right click on a display: the main window opens its menu, closed again here.</summary>
        public static void RightClick(MainWindow w, Control display, string handler, string menu)
        {
            w.GetType().GetMethod(handler, Flags).Invoke(w, new object[] { display, new MouseEventArgs(MouseButtons.Right, 1, 5, 5, 0) });
            Get<ContextMenuStrip>(w, menu).Close();
        }

        /// <summary>Raises the timer's Tick, as a minute passing does.</summary>
        public static void Tick(Timer timer)
        {
            typeof(Timer).GetMethod("OnTick", Flags).Invoke(timer, new object[] { EventArgs.Empty });
        }

        public static Controller Ctrl(MainWindow w)
        {
            return Get<Controller>(w, "controller");
        }
    }

    /// <summary>
    /// Answers every modal dialog (message boxes, the note and reminder dialogs) that opens while
    /// it lives, and keeps their captions and texts. By default it presses the dialog's OK
    /// button (AcceptButton) or else gives it the result; fill can fill the dialog in first.
    /// </summary>
    public sealed class Answer : IDisposable
    {
        public readonly List<string> Seen = new List<string>();
        private readonly Timer timer = new Timer { Interval = 50 };

        public Answer(DialogResult result, Action<Form> fill = null)
        {
            timer.Tick += delegate
            {
                foreach (Form f in new List<Form>(System.Linq.Enumerable.Cast<Form>(Application.OpenForms)))
                {
                    if (!f.Modal || !f.Visible)
                        continue;
                    string text = f.Text;
                    foreach (Control c in f.Controls)
                        text += " " + c.Text;
                    // Mono's message box draws its text itself.
                    FieldInfo message = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    if (message != null)
                        text += " " + message.GetValue(f);
                    Seen.Add(text);
                    if (fill != null)
                        fill(f);
                    if (result == DialogResult.OK && f.AcceptButton is Button)
                        ((Button)f.AcceptButton).PerformClick();
                    else if (result == DialogResult.Cancel && f.CancelButton is Button)
                        ((Button)f.CancelButton).PerformClick();
                    else
                        f.DialogResult = result;
                }
            };
            timer.Start();
        }

        public void Dispose()
        {
            timer.Dispose();
        }
    }
}
