using System;
using System.Runtime.InteropServices;

namespace ShellLib
{
    /// <summary>
    /// Runs a shell file operation (delete, rename, ...) on a list of files through
    /// ShellApi.SHFileOperation, then tells the shell what changed.
    /// </summary>
    public class ShellFileOperation
    {
        public enum FileOperations : uint
        {
            FO_MOVE = 0x0001,
            FO_COPY = 0x0002,
            FO_DELETE = 0x0003,
            FO_RENAME = 0x0004
        }

        private const uint SHCNE_RENAMEFOLDER = 0x00020000;
        private const uint SHCNE_RMDIR = 0x00000010;
        private const uint SHCNE_UPDATEDIR = 0x00001000;
        private const uint SHCNF_PATHW = 0x0005;

        public FileOperations Operation;
        public IntPtr OwnerWindow;
        public string[] SourceFiles;
        public string[] DestFiles;

        public ShellFileOperation()
        {
            Operation = FileOperations.FO_COPY;
            OwnerWindow = IntPtr.Zero;
            SourceFiles = new string[0];
            DestFiles = new string[0];
        }

        /// <summary>
        /// Returns true when the shell did every file and no operation was aborted.
        /// </summary>
        public bool DoOperation()
        {
            ShellApi.SHFILEOPSTRUCT op = new ShellApi.SHFILEOPSTRUCT();
            op.hwnd = OwnerWindow;
            op.wFunc = (uint)Operation;
            // The shell reads each list as strings ended by '\0', the list by a second '\0'.
            op.pFrom = Marshal.StringToHGlobalUni(string.Join("\0", SourceFiles) + "\0\0");
            op.pTo = Marshal.StringToHGlobalUni(string.Join("\0", DestFiles) + "\0\0");
            op.fFlags = 0;
            op.lpszProgressTitle = string.Empty;
            try
            {
                int res = ShellApi.SHFileOperation(ref op);
                uint eventId = Operation == FileOperations.FO_DELETE ? SHCNE_RMDIR
                    : Operation == FileOperations.FO_RENAME ? SHCNE_RENAMEFOLDER : SHCNE_UPDATEDIR;
                ShellApi.SHChangeNotify(eventId, SHCNF_PATHW, op.pFrom, op.pTo);
                return res == 0 && op.fAnyOperationsAborted == 0;
            }
            finally
            {
                Marshal.FreeHGlobal(op.pFrom);
                Marshal.FreeHGlobal(op.pTo);
            }
        }
    }
}
