/*
 * Declares native entry points for the Windows shell folder browser. These are SHBrowseForFolder,
 * path lookup from an item ID list and special folder locations. It also declares the COM IMalloc
 * allocator, which the shell uses for the ID lists it returns, and user32 calls for sending
 * messages to and renaming windows found by class or title. The nested static classes only group
 * the extern declarations and hold no state.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;

namespace App.Threading
{
	internal static class ShellInterop {
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
		public class BrowseInfo{
			public IntPtr HwndOwner;
			public IntPtr PidlRoot;
			/// <summary>
			/// This is a caller-allocated buffer that receives the chosen item's display name,
			/// which the API expects to hold at least MAX_PATH characters.
			/// </summary>
			public IntPtr DisplayName;
			public string Title;
			public int Flags;
			/// <summary>
			/// The delegate is marshalled as a function pointer. The managed delegate must stay
			/// referenced for as long as the dialog can call it.
			/// </summary>
			public BrowseCallback Callback;
			public IntPtr LParam;
			public int ImageIndex;
		}

		public delegate int BrowseCallback(IntPtr hwnd, int msg, IntPtr lParam, IntPtr lpData);

		[SuppressUnmanagedCodeSecurity]
		internal static class ShellFunctions{
			[DllImport("shell32.dll", EntryPoint = "SHBrowseForFolder", CharSet = CharSet.Auto)]
			public static extern IntPtr BrowseForFolder([In]BrowseInfo lpbi);

			[DllImport("shell32.dll", EntryPoint = "SHGetMalloc")]
			public static extern int GetMalloc([Out, MarshalAs(UnmanagedType.LPArray)]IMalloc[] ppMalloc);

			[DllImport("shell32.dll", EntryPoint = "SHGetPathFromIDList", CharSet = CharSet.Auto)]
			public static extern bool GetPathFromIdList(IntPtr pidl, IntPtr pszPath);

			[DllImport("shell32.dll", EntryPoint = "SHGetSpecialFolderLocation")]
			public static extern int GetSpecialFolderLocation(IntPtr hwnd, int nFolder, ref IntPtr pidl);
		}

		[ComImport()]
		[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
		[Guid("00000002-0000-0000-c000-000000000046")]
		[SuppressUnmanagedCodeSecurity]
		public interface IMalloc {
			[PreserveSig]
			IntPtr Alloc( int cb);

			[PreserveSig]
			IntPtr Realloc(IntPtr pv, int cb);

			[PreserveSig]
			void Free( IntPtr pv);

			[PreserveSig]
			int GetSize( IntPtr pv);

			[PreserveSig]
			int DidAlloc(IntPtr pv);

			[PreserveSig]
			void HeapMinimize();
		}

		internal static class UserFunctions{
			[DllImport("user32.dll", EntryPoint = "SendMessage", CharSet = CharSet.Auto)]
			public static extern IntPtr SendMessage(HandleRef hWnd, int msg,int wParam, string lParam );

			[DllImport("user32.dll", EntryPoint = "SendMessage", CharSet = CharSet.Auto)]
			public static extern IntPtr SendMessage(HandleRef hWnd, int msg, int wParam, int lParam);

			[DllImport("user32.dll", EntryPoint = "FindWindowEx", SetLastError=true)]
			public static extern IntPtr FindWindowEx(HandleRef parent, IntPtr childAfter, string wndclass, string windowTitle );

			[DllImport("user32.dll", EntryPoint = "SetWindowText", SetLastError = true)]
			public static extern bool SetWindowText(IntPtr hwnd,string lpString);
		}
	}
}
