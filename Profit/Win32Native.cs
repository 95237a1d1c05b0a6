using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Text;

namespace Profit
{
    /// <summary>
    /// Native folder picker built on shell32 SHBrowseForFolder.
    /// </summary>
    public sealed class Win32Native
    {
        public static class FolderBrowserDialog
        {
            #region Messages

            /// <summary>
            /// Base value for application-defined window messages
            /// </summary>
            public const int WM_USER = 0x0400; // 1024
            /// <summary>
            /// WParam: NULL, LParam: NULL
            /// </summary>
            public const int BFFM_INITIALIZED = 1;
            /// <summary>
            /// WParam: NULL. LPARAM: PIDLIST of the selected item
            /// </summary>
            public const int BFFM_SELCHANGED = 2;
            /// <summary>
            /// WParam: Not used, LPARAM: Invalid name typed in the edit box
            /// </summary>
            public const int BFFM_VALIDATEFAILEDA = 3;
            /// <summary>
            /// WParam: Not used, LPARAM: Invalid name typed in the edit box
            /// </summary>
            public const int BFFM_VALIDATEFAILEDW = 4;
            /// <summary>
            /// WParam: Not used, LPARAM: IInterface *
            /// </summary>
            public const int BFFM_IUNKNOWN = 5;
            /// <summary>
            /// WParam: NULL, LParam: Text
            /// </summary>
            public const int BFFM_SETSTATUSTEXTA = (WM_USER + 100); // 1124
            /// <summary>
            /// WParam: 0, LParam: True = enabled. False = Disabled
            /// </summary>
            public const int BFFM_ENABLEOK = (WM_USER + 101); // 1125
            /// <summary>
            /// WParam: TRUE. LPARAM: pszName
            /// </summary>
            public const int BFFM_SETSELECTIONA = (WM_USER + 102); // 1126
            /// <summary>
            /// WParam: TRUE if LParam is a path, LPARAM: Path or PIDL
            /// </summary>
            public const int BFFM_SETSELECTIONW = (WM_USER + 103); // 1127
            /// <summary>
            /// WParam: NULL, LPARAM: Text
            /// </summary>
            public const int BFFM_SETSTATUSTEXTW = (WM_USER + 104); // 1128
            /// <summary>
            /// WParam: Not used, LPARAM: Text of the OK button
            /// </summary>
            public const int BFFM_SETOKTEXT = (WM_USER + 105);  //1129
            /// <summary>
            /// WParam: TRUE. LPARAM: pszName
            /// </summary>
            public const int BFFM_SETEXPANDED = (WM_USER + 106); // 1130

            #endregion

            #region Flags

            /// <summary>
            /// Only return file system directories. If the user selects folders that are not part of the file system, the OK button is grayed 
            /// </summary>
            private const UInt32 BIF_RETURNONLYFSDIRS = 0x0000001;
            /// <summary>
            /// Do not include network folders below the domain level in the dialog box's tree view control. 
            /// </summary>
            private const UInt32 BIF_DONTGOBELOWDOMAIN = 0x0000002;
            /// <summary>
            /// Include a status area in the dialog box. The callback function can set the status text by sending messages to the dialog box. 
            /// </summary>
            private const UInt32 BIF_STATUSTEXT = 0x0000004;
            /// <summary>
            /// Only return file system ancestors. If the user selects anything other than a file system ancestor, the OK button is grayed.
            /// </summary>
            private const UInt32 BIF_RETURNFSANCESTORS = 0x0000008;
            /// <summary>
            /// Include an edit control in the browse dialog box that allows the user to type the name of an item. 
            /// </summary>
            private const UInt32 BIF_EDITBOX = 0x0000010;
            /// <summary>
            /// If the user types an invalid name into the edit box, the browse dialog box will call the application's BrowseCallbackProc 
            /// </summary>
            private const UInt32 BIF_VALIDATE = 0x0000020;
            /// <summary>
            /// Use the new, resizable dialog box style.
            /// </summary>
            private const UInt32 BIF_NEWDIALOGSTYLE = 0x0000040;
            /// <summary>
            /// The new user interface. Setting this combination provides the user interface introduced in Windows 2000. 
            /// </summary>
            private const UInt32 BIF_USENEWUI = (BIF_NEWDIALOGSTYLE | BIF_EDITBOX);
            /// <summary>
            /// The browse dialog box can display URLs.
            /// </summary>
            private const UInt32 BIF_BROWSEINCLUDEURLS = 0x0000080;
            /// <summary>
            /// Together with BIF_NEWDIALOGSTYLE, shows a usage hint in place of the edit box.
            /// </summary>
            private const UInt32 BIF_UAHINT = 0x00000100;
            /// <summary>
            /// Do not include the New Folder button in the browse dialog box.
            /// </summary>
            private const UInt32 BIF_NONEWFOLDERBUTTON = 0x00000200;
            /// <summary>
            /// When the selected item is a shortcut, return the shortcut itself rather than its target.
            /// </summary>
            private const UInt32 BIF_NOTRANSLATETARGETS = 0x00000400;
            /// <summary>
            /// Only return computers.
            /// </summary>
            private const UInt32 BIF_BROWSEFORCOMPUTER = 0x00001000;
            /// <summary>
            /// Windows 2000: A browse dialog box displays only printers and allows the selection of a printer.
            /// </summary>
            private const UInt32 BIF_BROWSEFORPRINTER = 0x00002000;
            /// <summary>
            /// Windows 2000: Browse dialog box displays items of all types.
            /// </summary>
            private const UInt32 BIF_BROWSEINCLUDEFILES = 0x00004000;
            /// <summary>
            /// The browse dialog box can display sharable resources on remote systems.
            /// </summary>
            private const UInt32 BIF_SHAREABLE = 0x00008000;
            /// <summary>
            /// Windows 7 and later: Allow browsing for File Junctions.
            /// </summary>
            private const UInt32 BIF_BROWSEFILEJUNCTIONS = 0x00010000;

            #endregion

            /// <summary>
            /// Only the starting capacity of the result builder. The native path buffers below hold
            /// 260 characters.
            /// </summary>
            private const int MAX_PATH = 256;

            [DllImport("shell32.dll")]
            private static extern IntPtr SHBrowseForFolder(ref BROWSEINFO lpbi);

            [DllImport("shell32.dll", CharSet = CharSet.Unicode)]
            private static extern bool SHGetPathFromIDList(IntPtr pidl, IntPtr pszPath);

            [DllImport("user32.dll", CharSet = CharSet.Auto)]
            private static extern IntPtr SendMessage(IntPtr hWnd, int msg, int wParam, [MarshalAs(UnmanagedType.LPWStr)] String lParam);

            [DllImport("user32.dll", CharSet = CharSet.Auto)]
            private static extern IntPtr SendMessage(IntPtr hWnd, int msg, int wParam, IntPtr lParam);

            /// <summary>
            /// Shell callback for the browse dialog. Returning nonzero on a validation failure
            /// keeps the dialog open. All other messages return 0.
            /// </summary>
            private static int OnBrowseEvent(IntPtr hWnd, Int32 msg, IntPtr lp, IntPtr lpData)
            {
                IntPtr pszPath;
                switch (msg)
                {
                    case BFFM_INITIALIZED:
                        // A wParam of 1 tells the dialog that lpData is a path string rather than
                        // a PIDL.
                        SendMessage(hWnd, BFFM_SETSELECTIONW, 1, lpData);
                        break;
                    case BFFM_SELCHANGED:
                        // Room for 260 characters at the system character size. The buffer is
                        // freed whether or not a path was found.
                        pszPath = Marshal.AllocHGlobal((260 * Marshal.SystemDefaultCharSize));
                        if (SHGetPathFromIDList(lp, pszPath))
                        {
                            SendMessage(hWnd, BFFM_SETSTATUSTEXTW, 0, pszPath);
                        }
                        Marshal.FreeHGlobal(pszPath);
                        break;
                    case BFFM_VALIDATEFAILEDA:
                    case BFFM_VALIDATEFAILEDW:
                        return -1;
                }

                return 0;
            }

            /// <summary>
            /// Field order and types follow the native BROWSEINFO layout, so reordering or retyping
            /// a field breaks marshaling.
            /// </summary>
            private struct BROWSEINFO
            {
                public IntPtr hwndOwner;
                public IntPtr pidlRoot;

                [MarshalAs(UnmanagedType.LPTStr)]
                public String pszDisplayName;

                [MarshalAs(UnmanagedType.LPStr)]
                public String lpszTitle;

                public UInt32 ulFlags;

                public BrowseCallBackProc lpfn;
                public IntPtr lParam;

                public int iImage;
            }

            /// <summary>
            /// Must keep the shape of the native callback, because the shell calls it through the
            /// lpfn pointer.
            /// </summary>
            private delegate int BrowseCallBackProc(IntPtr hwnd, int msg, IntPtr lp, IntPtr wp);

            /// <summary>
            /// Shows the picker owned by parentHandle and returns the chosen file-system path.
            /// Returns null when no path comes back; exceptions are logged and also give null.
            /// </summary>
            public static string SelectFolder(IntPtr parentHandle, string title = null)
            {
                var path = new StringBuilder(MAX_PATH);
                var pszPath = Marshal.AllocHGlobal(260 * Marshal.SystemDefaultCharSize);
                var pidlRoot = IntPtr.Zero;
                // Flags: file-system folders only, resizable style, usage hint instead of an edit
                // box, no New Folder button.
                var browseInfo = new BROWSEINFO
                                     {
                                         hwndOwner = parentHandle,
                                         pidlRoot = IntPtr.Zero,
                                         pszDisplayName = null,
                                         lpszTitle = title,
                                         ulFlags = BIF_RETURNONLYFSDIRS | BIF_NEWDIALOGSTYLE | BIF_UAHINT | BIF_NONEWFOLDERBUTTON,
                                         lpfn = OnBrowseEvent,
                                         lParam = IntPtr.Zero,
                                         iImage = 0,
                                     };
                try
                {
                    pidlRoot = SHBrowseForFolder(ref browseInfo);
                    if (SHGetPathFromIDList(pidlRoot, pszPath))
                    {
                        path.Append(Marshal.PtrToStringAuto(pszPath));
                    }
                }
                catch (Exception ex)
                {
                    Trace.TraceError(ex.Message);
                }
                finally
                {
                    // The shell allocates the PIDL with the COM allocator. FreeCoTaskMem does
                    // nothing for IntPtr.Zero, which covers a cancelled dialog.
                    Marshal.FreeCoTaskMem(pidlRoot);
                    Marshal.FreeHGlobal(pszPath);
                }
                return path.Length > 0 ? path.ToString() : null;
            }
        }
    }
}
