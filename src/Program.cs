/*
 * Keeps one copy of the program running. At startup it registers a window message named from the
 * executable path. If another process with the same name exists, it broadcasts that message to
 * applications and exits; otherwise it opens the main window.
 */
using System;
using System.Diagnostics;
using VelleRia.View;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace VelleRia
{
    static class Program
    {
        [DllImport("USER32.DLL")]
		public static extern int RegisterWindowMessage(string pString);
		[DllImport("USER32.DLL")]
		public static extern int BroadcastSystemMessage(int dwFlags,
			ref int pdwRecipients, int uiMessage, int wParam, int lParam);

		public static int MessageId = 0;

		public const byte BSM_APPLICATIONS = 0x00000008;
		public const byte BSF_POSTMESSAGE = 0x00000010;
		public const byte BSF_IGNORECURRENTTASK = 0x00000002;

        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
			string fn = Application.ExecutablePath;
			fn = fn.Replace("\\","_");
			// Windows returns the same id for the same string in every process, so all copies of
			// this executable share this id.
			MessageId = RegisterWindowMessage(fn);

			string CurProcessName = Process.GetCurrentProcess().ProcessName;
			Process []app = Process.GetProcessesByName(CurProcessName);
			// Processes are matched only by name, so any other process with this name counts.
			if (app.Length > 1)
			{
				Process cur_process = Process.GetCurrentProcess();
				int k=0;
				if (app[0].Id == cur_process.Id)
					k=1;

				IntPtr thisIcon = app[k].MainWindowHandle;
				int iRecp = BSM_APPLICATIONS;
				int lFlags = 0;
				lFlags |= BSF_IGNORECURRENTTASK;
				// The current process is left out of the broadcast, and the message is posted
				// without waiting for replies.
				lFlags |= BSF_POSTMESSAGE;

				BroadcastSystemMessage(lFlags, ref iRecp, MessageId, 0, 0);

				// Returns before any window is created.
				return;
			}

            Application.EnableVisualStyles();

            Application.Run(new MainWindow());
        }
    }
}
