/*
 * Runs one local Python HTTP server per test process, serving a copy of the stubs/web/site folder,
 * and points this process's http_proxy at it so the tests' web requests land there. Start copies
 * the files into a fresh temp folder, launches server.py with the folder paths in its environment,
 * and reads the port from the server's first line of output. It also registers an exit handler
 * that kills the server and deletes the copy. Version rewrites the update site's version.xml
 * between steps.
 */
using System;
using System.Diagnostics;
using System.IO;

namespace VelleRia.Tests
{
    /// <summary>
    /// The stand-in web site (stubs/web/server.py) for the whole test run, serving a site folder
    /// of its own, set as the test process's http_proxy before any web request.
    /// </summary>
    public static class WebSite
    {
        /// <summary>
        /// The Guid makes the copied site folder unique to this test process.
        /// </summary>
        public static readonly string Sites = Path.Combine(Path.GetTempPath(), "velleria-sites-" + Guid.NewGuid().ToString("N"));
        public static readonly string Calendar = Path.Combine(Sites, "calendar");
        /// <summary>
        /// The update site's files sit in a subfolder of Sites named after the host the program
        /// asks for.
        /// </summary>
        public static readonly string UpdateSite = Path.Combine(Sites, "www.velleria.example");
        private static Process server;

        public static void Start()
        {
            // Later calls return at once, so every Sandbox can call Start without starting a
            // second server.
            if (server != null)
                return;
            string stubs = Path.Combine(Path.GetDirectoryName(typeof(WebSite).Assembly.Location), "../../../../../stubs/web");
            foreach (string file in Directory.GetFiles(Path.Combine(stubs, "site"), "*", SearchOption.AllDirectories))
            {
                // Takes the file's path relative to the site folder (the +1 drops the separator
                // after it) and rebuilds it under Sites.
                string copy = Path.Combine(Sites, file.Substring(Path.Combine(stubs, "site").Length + 1));
                Directory.CreateDirectory(Path.GetDirectoryName(copy));
                File.Copy(file, copy);
            }
            ProcessStartInfo start = new ProcessStartInfo("python3", "\"" + Path.Combine(stubs, "server.py") + "\"")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true
            };
            start.EnvironmentVariables["STUB_SITE"] = Sites;
            start.EnvironmentVariables["CALENDAR_DIR"] = Calendar;
            server = Process.Start(start);
            // Blocks until the server writes its first line, which is taken as the port number.
            string port = server.StandardOutput.ReadLine();
            Environment.SetEnvironmentVariable("http_proxy", "http://127.0.0.1:" + port);
            // An empty no_proxy excludes no host from the proxy.
            Environment.SetEnvironmentVariable("no_proxy", "");
            AppDomain.CurrentDomain.ProcessExit += delegate
            {
                server.Kill();
                Directory.Delete(Sites, true);
            };
        }

        /// <summary>Writes the update site's version.xml.</summary>
        public static void Version(string version, string file = "VelleRia-1.4.msi")
        {
            File.WriteAllText(Path.Combine(UpdateSite, "version.xml"),
                              "<VelleRia><Version>" + version + "</Version><FileName>" + file + "</FileName></VelleRia>");
        }
    }
}
