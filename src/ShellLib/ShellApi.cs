/*
 * Declares shell32 P/Invoke bindings: the SHFILEOPSTRUCT layout used by SHFileOperation,
 * SHChangeNotify, and a callback delegate type.
 */
using System;
using System.Runtime.InteropServices;

namespace ShellLib
{
	public class ShellApi
	{
		/// <summary>
		/// The sequential Unicode layout must match the native struct; pFrom and pTo are raw
		/// pointers that the caller fills and frees.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, CharSet=CharSet.Unicode)]
		public struct SHFILEOPSTRUCT
		{
			public IntPtr hwnd;
			public UInt32 wFunc;
			public IntPtr pFrom;
			public IntPtr pTo;
			public UInt16 fFlags;
			public Int32 fAnyOperationsAborted;
			public IntPtr hNameMappings;
			[MarshalAs(UnmanagedType.LPWStr)] public string lpszProgressTitle;
		}

		public delegate int BrowseCallbackProc(IntPtr hwnd, UInt32 uMsg,
			[MarshalAs(UnmanagedType.I4)] Int32 lParam,
			[MarshalAs(UnmanagedType.I4)] Int32 lpData);

		[DllImport("shell32.dll", CharSet=CharSet.Unicode)]
		public static extern Int32 SHFileOperation(ref SHFILEOPSTRUCT lpFileOp);

		[DllImport("shell32.dll")]
		public static extern void SHChangeNotify(UInt32 wEventId, UInt32 uFlags, IntPtr dwItem1, IntPtr dwItem2);
	}
}
