/*
 * Declares P/Invoke signatures for user32 (window creation, styles and placement, painting,
 * message loops, hooks, text drawing and scroll bars) together with the message, style, hit-test
 * and flag constants they take. Painting wraps GDI drawing between BeginPaint and EndPaint, or
 * between GetDC and ReleaseDC. Message handling runs PeekMessage or WaitMessage, then
 * TranslateMessage and DispatchMessage, and hands unhandled messages to DefWindowProc. Windows,
 * DCs and hooks are plain native handles owned by the caller; nothing here tracks or frees them.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;

namespace Win32
{
    /// <summary>
    /// User interface
    /// </summary>
    public partial class User
    {
        #region Constants

        /// <summary>
        /// AnimateWindow flags, ORed into dwFlags: AW_BLEND fades, AW_ACTIVATE goes with showing
        /// and AW_HIDE with hiding.
        /// </summary>
        public const int
            AW_ACTIVATE = 0x00020000,
            AW_BLEND = 0x00080000,
            AW_HIDE = 0x00010000;
        
        /// <summary>
        /// Class styles: CS_DROPSHADOW adds a shadow under the window, and CS_SAVEBITS keeps the
        /// screen beneath it as a bitmap so it can be restored without repainting.
        /// </summary>
        public const int
            CS_SAVEBITS = 0x0800,
            CS_DROPSHADOW = 0x00020000;
        
        /// <summary>
        /// GetDCEx options: DCX_WINDOW returns a DC for the whole window including the frame, and
        /// DCX_INTERSECTRGN further clips it to hrgnclip.
        /// </summary>
        public const int
            DCX_INTERSECTRGN = 128,
            DCX_WINDOW = 1;

        /// <summary>
        /// DrawText format flags ORed into wFormat. DT_LEFT and DT_TOP are zero defaults,
        /// DT_VCENTER and DT_BOTTOM work only with DT_SINGLELINE, and DT_CALCRECT measures into
        /// lpRect without drawing.
        /// </summary>
        public const int
            DT_BOTTOM = 8,
            DT_CALCRECT = 1024,
            DT_CENTER = 1,
            DT_END_ELLIPSIS = 32768,
            DT_LEFT = 0,
            DT_NOPREFIX = 2048,
            DT_RIGHT = 2,
            DT_SINGLELINE = 32,
            DT_TOP = 0,
            DT_VCENTER = 4,
            DT_WORDBREAK = 16,
            DT_WORD_ELLIPSIS = 262144;
        
        /// <summary>
        /// Negative indices select predefined slots: GCL_HBRBACKGROUND is the class background
        /// brush for GetClassLong and SetClassLong, and GWL_EXSTYLE is the extended style for
        /// GetWindowLong and SetWindowLong.
        /// </summary>
        public const int
            GCL_HBRBACKGROUND = -10;
        
        public const int
            GWL_EXSTYLE = -20;
        
        /// <summary>
        /// Bits in the keystroke flags of keyboard messages and hooks: KF_ALTDOWN marks Alt held
        /// and KF_UP a key release. KF_UP is declared uint because its bit is the sign bit of an
        /// int.
        /// </summary>
        public const int
            KF_ALTDOWN = 0x20000000;

        public const uint
            KF_UP = 0x80000000;
        
        /// <summary>
        /// Returned from WM_MOUSEACTIVATE to let a click activate the window.
        /// </summary>
        public const int
            MA_ACTIVATE = 1;
        
        /// <summary>
        /// wRemoveMsg values for PeekMessage: PM_NOREMOVE only looks at the message, while
        /// PM_REMOVE takes it off the queue.
        /// </summary>
        public const int
            PM_NOREMOVE = 0,
            PM_REMOVE = 1;
        
        /// <summary>
        /// RedrawWindow flag that clears pending invalid areas instead of adding to them.
        /// </summary>
        public const int
            RDW_VALIDATE = 0x8;
        
        /// <summary>
        /// wParam of WM_SIZE when the window was resized without being minimized or maximized; both
        /// names carry the same value.
        /// </summary>
        public const int
            SIZENORMAL = 0,
            SIZE_RESTORED = 0;

        /// <summary>
        /// nCmdShow values. SW_SHOWNA and SW_SHOWNOACTIVATE show a window without activating it, so
        /// the active window keeps focus.
        /// </summary>
        public const int
            SW_HIDE = 0,
            SW_SHOW = 5,
            SW_SHOWNA = 8,
            SW_SHOWNOACTIVATE = 4;
        
        /// <summary>
        /// Hook ids for SetWindowsHookEx. WH_KEYBOARD and WH_MOUSE can hook a single thread, while
        /// WH_MOUSE_LL is global and takes a module handle with thread id 0.
        /// </summary>
        public const int
            WH_KEYBOARD = 2,
            WH_MOUSE = 7,
            WH_MOUSE_LL = 14;

        /// <summary>
        /// Message ids compared in a window procedure or against a MSG; the WM_NC ones concern the
        /// frame and caption rather than the client area.
        /// </summary>
        public const int
            WM_ACTIVATE = 6,
            WM_CHAR = 0x102,
            WM_ERASEBKGND = 20,
            WM_KEYDOWN = 0x100,
            WM_KEYUP = 0x101,
            WM_KILLFOCUS = 8,
            WM_LBUTTONDOWN = 0x201,
            WM_LBUTTONUP = 0x202,
            WM_MOUSEACTIVATE = 33,
            WM_MOUSELEAVE = 675,
            WM_MOUSEMOVE = 0x200,
            WM_MOUSEWHEEL = 0x020A,
            WM_MOUSEHWHEEL = 526,
            FS_INDIRECTPAINT = 99997,
            WM_NCACTIVATE = 134,
            WM_NCCALCSIZE = 131,
            WM_NCHITTEST = 132,
            WM_NCLBUTTONDOWN = 161,
            WM_NCLBUTTONUP = 162,
            WM_NCPAINT = 133;

        /// <summary>
        /// WM_QUIT ends a message loop, and WM_SETTEXT goes with the SendMessage overload that
        /// takes a string lParam.
        /// </summary>
        public const int
            WM_PAINT = 15,
            WM_QUIT = 18,
            WM_RBUTTONDOWN = 516,
            WM_RBUTTONUP = 517,
            WM_SETCURSOR = 32,
            WM_SETFOCUS = 7,
            WM_SETTEXT = 12,
            WM_SIZE = 5;
        
        /// <summary>
        /// Window styles for dwStyle and, for the WS_EX_ names, dwExStyle or GWL_EXSTYLE. Values
        /// repeat across the two sets: WS_EX_LAYERED and WS_SYSMENU are both 524288, and
        /// WS_EX_STATICEDGE and WS_MINIMIZEBOX are both 131072, so each must go in its own field.
        /// WS_POPUP is the int sign bit and therefore negative, and WS_TABSTOP shares the value of
        /// WS_MAXIMIZEBOX.
        /// </summary>
        public const int
            WS_BORDER = 8388608,
            WS_CAPTION = 12582912,
            WS_CHILD = 1073741824,
            WS_CHILDWINDOW = WS_CHILD,
            WS_CLIPCHILDREN = 33554432,
            WS_CLIPSIBLINGS = 67108864,
            WS_DISABLED = 134217728,
            WS_DLGFRAME = 4194304,
            WS_EX_TOPMOST = 8,
            WS_EX_LAYERED = 524288,
            WS_EX_NOACTIVATE = 0x08000000,
            WS_EX_TRANSPARENT = 32,
            WS_EX_STATICEDGE = 131072,
            WS_EX_CLIENTEDGE = 512,
            WS_EX_TOOLWINDOW = 128,
            WS_MAXIMIZEBOX = 65536,
            WS_MINIMIZEBOX = 131072,
            WS_OVERLAPPED = 0,
            WS_OVERLAPPEDWINDOW = 0xcf0000,
            WS_POPUP = -2147483648,
            WS_SYSMENU = 524288,
            WS_TABSTOP = 65536,
            WS_THICKFRAME = 262144;

        #endregion Constants

        #region Hooks and Hit Testing

        /// <summary>
        /// Callback type for SetWindowsHookEx. The caller must keep the delegate instance
        /// referenced while the hook is installed, because the native side holds only a function
        /// pointer that the garbage collector cannot see.
        /// </summary>
        public delegate nint HookProc(int nCode, int wParam, int lParam);

        /// <summary>
        /// Results of WM_NCHITTEST. Returning HTCAPTION lets the user drag the window from that
        /// point, and HTTRANSPARENT passes the mouse to the window beneath in the same thread.
        /// </summary>
        public enum HitTest : int
        {
            HTBORDER = 18,
            HTBOTTOM = 15,
            HTBOTTOMLEFT = 16,
            HTBOTTOMRIGHT = 17,
            HTCAPTION = 2,
            HTCLIENT = 1,
            HTERROR = -2,
            HTGROWBOX = 4,
            HTHSCROLL = 6,
            HTLEFT = 10,
            HTMAXBUTTON = 9,
            HTMENU = 5,
            HTMINBUTTON = 8,
            HTNOWHERE = 0,
            HTRIGHT = 11,
            HTSYSMENU = 3,
            HTTOP = 12,
            HTTOPLEFT = 13,
            HTTOPRIGHT = 14,
            HTTRANSPARENT = -1,
            HTVSCROLL = 7
        }

        #endregion Hooks and Hit Testing

        #region Scroll Info

        /// <summary>
        /// SIF_ALL sums the disjoint bits 1 + 2 + 4 + 16 = 23 and leaves out SIF_DISABLENOSCROLL,
        /// which must be ORed in separately.
        /// </summary>
        [Flags]
        public enum ScrollInfoMask : uint
        {
            SIF_RANGE = 0x1,
            SIF_PAGE = 0x2,
            SIF_POS = 0x4,
            SIF_DISABLENOSCROLL = 0x8,
            SIF_TRACKPOS = 0x10,
            SIF_ALL = (SIF_RANGE + SIF_PAGE + SIF_POS + SIF_TRACKPOS),
        }

        #endregion Scroll Info

        #region Scroll Bars

        /// <summary>
        /// wBar values for ShowScrollBar; SB_BOTH is 3, not the sum of the other two.
        /// </summary>
        public enum Scrollbars : int
        {
            SB_HORZ = 0,
            SB_VERT = 1,
            SB_BOTH = 3
        }

        #endregion Scroll Bars

        #region Animate Window

        /// <summary>
        /// dwTime is the animation length in milliseconds, and dwFlags takes the AW_ constants.
        /// </summary>
        [DllImport("user32", EntryPoint = "AnimateWindow")]
        public static extern int AnimateWindow(IntPtr hwnd, int dwTime, int dwFlags);

        #endregion Animate Window

        #region BeginPaint

        /// <summary>
        /// Fills lpPaint and returns a paint DC clipped to the update region. It belongs inside
        /// WM_PAINT handling and must be matched by EndPaint with the same PAINTSTRUCT.
        /// </summary>
        [DllImport("user32", EntryPoint = "BeginPaint")]
        public static extern IntPtr BeginPaint(IntPtr hwnd, ref PAINTSTRUCT lpPaint);

        #endregion BeginPaint

        #region CreateWindow

        /// <summary>
        /// Returns the new window handle, or zero on failure; lpClassName names a registered class.
        /// </summary>
        [DllImport("user32", EntryPoint = "CreateWindowEx")]
        public static extern IntPtr CreateWindowEx(int dwExStyle, string lpClassName,
                                                   string lpWindowName, int dwStyle,
                                                   int x, int y, int nWidth, int nHeight,
                                                   IntPtr hwndParent, IntPtr hMenu,
                                                   IntPtr hInstance, IntPtr lpParam);

        #endregion CreateWindow

        #region Window Handling

        /// <summary>
        /// A hook procedure passes nCode, wParam and lParam on through this call and returns its
        /// result, so later hooks in the chain still run.
        /// </summary>
        [DllImport("user32", EntryPoint = "CallNextHookEx")]
        public static extern IntPtr CallNextHookEx(IntPtr hHook, int ncode, int wParam, int lParam);

        /// <summary>
        /// Performs default processing for messages a window procedure does not handle itself.
        /// </summary>
        [DllImport("user32", EntryPoint = "DefWindowProc")]
        public static extern int DefWindowProc(IntPtr hwnd, int wMsg, int wParam, int lParam);

        /// <summary>
        /// Calls the window procedure of lpMsg's window. It runs after TranslateMessage, so any
        /// WM_CHAR produced is already queued.
        /// </summary>
        [DllImport("user32", EntryPoint = "DispatchMessage")]
        public static extern int DispatchMessage(ref MSG lpMsg);

        #endregion Window Handling

        #region DrawText

        /// <summary>
        /// Uses ANSI marshalling by default. An nCount of -1 takes the whole null-terminated
        /// string, and the return value is the text height.
        /// </summary>
        [DllImport("user32", EntryPoint = "DrawText")]
        public static extern int DrawText(IntPtr hdc, string lpStr, int nCount, ref RECT lpRect, int wFormat);

        /// <summary>
        /// Same call with the text passed as UTF-16.
        /// </summary>
        [DllImport("user32", EntryPoint = "DrawTextW", CharSet = CharSet.Unicode)]
        public static extern int DrawTextW(IntPtr hdc, string lpStr, int nCount, ref RECT lpRect, int wFormat);

        #endregion DrawText

        #region Enable Window

        /// <summary>
        /// A nonzero fEnable enables input to the window; zero disables it.
        /// </summary>
        [DllImport("user32", EntryPoint = "EnableWindow")]
        public static extern int EnableWindow(IntPtr hwnd, int fEnable);

        #endregion Enable Window

        #region EndPaint

        /// <summary>
        /// Ends the paint begun by BeginPaint; the DC it returned is released and must not be used
        /// afterwards.
        /// </summary>
        [DllImport("user32", EntryPoint = "EndPaint")]
        public static extern int EndPaint(IntPtr hwnd, ref PAINTSTRUCT lpPaint);

        #endregion EndPaint

        #region FillRect

        /// <summary>
        /// Fills with hBrush, excluding the right and bottom edges of lpRect; the brush does not
        /// need to be selected into hdc.
        /// </summary>
        [DllImport("user32", EntryPoint = "FillRect")]
        public static extern int FillRect(IntPtr hdc, ref RECT lpRect, IntPtr hBrush);

        #endregion FillRect

        #region Find Window

        /// <summary>
        /// Searches children of hwnd1 that come after hwnd2, by class lpsz1 and title lpsz2; a null
        /// string matches anything.
        /// </summary>
        [DllImport("User32", EntryPoint = "FindWindowEx")]
        public static extern IntPtr FindWindowEx(IntPtr hwnd1, IntPtr hwnd2, string lpsz1, string lpsz2);

        #endregion Find Window

        #region FrameRect

        /// <summary>
        /// Draws a one-unit border inside lpRect using hBrush.
        /// </summary>
        [DllImport("user32", EntryPoint = "FrameRect")]
        public static extern int FrameRect(IntPtr hdc, ref RECT lpRect, IntPtr hBrush);

        #endregion FrameRect

        #region GetClassLong

        [DllImport("User32", EntryPoint = "GetClassLong")]
        public static extern int GetClassLong(IntPtr hwnd, int nIndex);

        #endregion GetClassLong

        #region Device Context

        /// <summary>
        /// Returns a client-area DC, which is released with ReleaseDC.
        /// </summary>
        [DllImport("user32", EntryPoint = "GetDC")]
        public static extern IntPtr GetDC(IntPtr hwnd);

        /// <summary>
        /// hrgnclip is applied according to fdwOptions, which takes the DCX_ values.
        /// </summary>
        [DllImport("user32", EntryPoint = "GetDCEx")]
        public static extern IntPtr GetDCEx(IntPtr hwnd, IntPtr hrgnclip, int fdwOptions);

        /// <summary>
        /// Returns a DC for the whole window including the frame, for drawing the non-client area;
        /// it is also released with ReleaseDC.
        /// </summary>
        [DllImport("user32", EntryPoint = "GetWindowDC")]
        public static extern IntPtr GetWindowDC(IntPtr hwnd);

        #endregion Device Context

        #region Focus

        [DllImport("user32", EntryPoint = "GetFocus")]
        public static extern IntPtr GetFocus();

        #endregion Focus

        #region GetUpdateRect

        /// <summary>
        /// Gets the bounding rectangle of the area waiting for repaint; zero means nothing is
        /// invalid, and a nonzero bErase also erases the background.
        /// </summary>
        [DllImport("user32", EntryPoint = "GetUpdateRect")]
        public static extern int GetUpdateRect(IntPtr hwnd, ref RECT lpRect, int bErase);

        #endregion GetUpdateRect

        #region GetUpdateRgn

        /// <summary>
        /// Copies the update region into the existing region hRgn.
        /// </summary>
        [DllImport("user32", EntryPoint = "GetUpdateRgn")]
        public static extern int GetUpdateRgn(IntPtr hwnd, IntPtr hRgn, int fErase);

        #endregion GetUpdateRgn

        #region Get Window Long

        [DllImport("User32", EntryPoint = "GetWindowLong")]
        public static extern int GetWindowLong(IntPtr hwnd, int nIndex);

        #endregion Get Window Long

        #region Get Window Text

        /// <summary>
        /// cch is the buffer capacity including the terminator; the return value is the number of
        /// characters copied.
        /// </summary>
        [DllImport("user32", EntryPoint = "GetWindowText")]
        public static extern int GetWindowText(IntPtr hwnd, StringBuilder lpString, int cch);

        #endregion Get Window Text

        #region Invalidate

        /// <summary>
        /// Adds hRgn to the update region, or the whole client area when hRgn is zero; bErase asks
        /// for the background to be erased.
        /// </summary>
        [DllImport("user32", EntryPoint = "InvalidateRgn")]
        public static extern int InvalidateRgn(IntPtr hwnd, IntPtr hRgn, int bErase);

        #endregion Invalidate

        #region IsChild

        /// <summary>
        /// Nonzero when hwnd is a child or deeper descendant of hwndParent.
        /// </summary>
        [DllImport("user32", EntryPoint = "IsChild")]
        public static extern int IsChild(IntPtr hwndParent, IntPtr hwnd);

        #endregion IsChild

        #region IsDialogMessage

        /// <summary>
        /// Handles dialog keys such as Tab; when it returns nonzero the message has been processed
        /// and must not be dispatched again.
        /// </summary>
        [DllImport("user32", EntryPoint = "IsDialogMessage")]
        public static extern int IsDialogMessage(IntPtr hDlg, ref MSG lpMsg);

        #endregion IsDialogMessage

        #region Lock Update

        /// <summary>
        /// Only one window can be locked at a time; passing zero unlocks it.
        /// </summary>
        [DllImport("user32", EntryPoint = "LockWindowUpdate")]
        public static extern int LockWindowUpdate(IntPtr hwndLock);

        #endregion Lock Update

        #region MessageBeep

        [DllImport("user32", EntryPoint = "MessageBeep")]
        public static extern int MessageBeep(int wType);

        #endregion MessageBeep

        #region Move Window

        /// <summary>
        /// A nonzero bRepaint repaints the window after the move.
        /// </summary>
        [DllImport("user32", EntryPoint = "MoveWindow")]
        public static extern int MoveWindow(IntPtr hwnd, int x, int y, int nWidth, int nHeight, int bRepaint);

        #endregion Move Window

        #region PeekMessage

        /// <summary>
        /// Returns nonzero when a message was found; with PM_NOREMOVE the message stays queued.
        /// </summary>
        [DllImport("user32", EntryPoint = "PeekMessage")]
        public static extern int PeekMessage(ref MSG lpMsg, IntPtr hwnd, int wMsgFilterMin, int wMsgFilterMax, int wRemoveMsg);

        #endregion PeekMessage

        #region PostMessage

        /// <summary>
        /// Queues the message and returns at once, unlike SendMessage, which waits for the window
        /// procedure.
        /// </summary>
        [DllImport("User32", EntryPoint = "PostMessage")]
        public static extern int PostMessage(IntPtr hwnd, int wMsg, int wParam, int lParam);

        #endregion PostMessage

        #region RedrawWindow

        /// <summary>
        /// fuRedraw takes RDW_ flags such as RDW_VALIDATE.
        /// </summary>
        [DllImport("user32", EntryPoint = "RedrawWindow")]
        public static extern int RedrawWindow(IntPtr hwnd, ref RECT lprcUpdate, IntPtr hrgnUpdate, int fuRedraw);

        #endregion RedrawWindow

        #region ReleaseDC

        /// <summary>
        /// Releases a DC from GetDC, GetWindowDC or GetDCEx for the same hwnd.
        /// </summary>
        [DllImport("user32", EntryPoint = "ReleaseDC")]
        public static extern int ReleaseDC(IntPtr hwnd, IntPtr hdc);

        #endregion ReleaseDC

        #region ScrollWindowEx

        /// <summary>
        /// Scrolls the contents of the specified window's client area.
        /// </summary>
        [DllImport("user32", EntryPoint = "ScrollWindowEx")]
        public static extern int ScrollWindowEx(IntPtr hwnd, int dx, int dy, ref RECT lprcScroll, ref RECT lprcClip,
                                                IntPtr hrgnUpdate, ref RECT lprcUpdate, int fuScroll);

        #endregion ScrollWindowEx

        #region SendMessage

        /// <summary>
        /// lParam is passed as a raw pointer or value, and the return value is the window
        /// procedure's result.
        /// </summary>
        [DllImport("User32", EntryPoint = "SendMessage")]
        public static extern int SendMessage(IntPtr hwnd, int wMsg, int wParam, IntPtr lParam);

        /// <summary>
        /// Marshals lParam as a pointer to a string, for messages such as WM_SETTEXT.
        /// </summary>
        [DllImport("User32", EntryPoint = "SendMessage")]
        public static extern int SendMessage(IntPtr hwnd, int wMsg, int wParam, string lParam);

        #endregion SendMessage

        #region Class Long

        /// <summary>
        /// Writes class data shared by all windows of the class and returns the previous value.
        /// </summary>
        [DllImport("User32", EntryPoint = "SetClassLong")]
        public static extern int SetClassLong(IntPtr hwnd, int nIndex, int dwNewLong);

        #endregion Class Long

        #region Set Window Long

        /// <summary>
        /// Returns the previous value. A style change may need a SetWindowPos call afterwards
        /// before it shows.
        /// </summary>
        [DllImport("User32", EntryPoint = "SetWindowLong")]
        public static extern int SetWindowLong(IntPtr hwnd, int nIndex, int dwNewLong);

        #endregion Set Window Long

        #region SetWindowPos

        /// <summary>
        /// hwndInsertAfter sets the Z-order, and wFlags can skip the move, the resize or the
        /// reordering.
        /// </summary>
        [DllImport("user32", EntryPoint = "SetWindowPos")]
        public static extern int SetWindowPos(IntPtr hwnd, IntPtr hwndInsertAfter, int x, int y, int cx, int cy, int wFlags);

        #endregion SetWindowPos

        #region SetWindowRgn

        /// <summary>
        /// After success the system owns hRgn, so the caller must not delete it.
        /// </summary>
        [DllImport("user32", EntryPoint = "SetWindowRgn")]
        public static extern int SetWindowRgn(IntPtr hwnd, IntPtr hRgn, int bRedraw);

        #endregion SetWindowRgn

        #region SetWindowsHook

        [DllImport("user32", EntryPoint = "SetWindowsHook")]
        public static extern int SetWindowsHook(int nFilterType, ref int pfnFilterProc);

        /// <summary>
        /// hmod and dwThreadId set the scope: a thread id from Kernel.GetCurrentThreadId hooks only
        /// that thread. The returned handle goes to CallNextHookEx and UnhookWindowsHookEx.
        /// </summary>
        [DllImport("user32", EntryPoint = "SetWindowsHookEx")]
        public static extern IntPtr SetWindowsHookEx(int idHook, HookProc lpfn, IntPtr hmod, int dwThreadId);

        #endregion SetWindowsHook

        #region ShowScrollBar

        /// <summary>
        /// A nonzero bShow shows the bars named by wBar; zero hides them.
        /// </summary>
        [DllImport("user32", EntryPoint = "ShowScrollBar")]
        public static extern int ShowScrollBar(IntPtr hwnd, int wBar, int bShow);

        #endregion ShowScrollBar

        #region ShowWindow

        /// <summary>
        /// Returns nonzero if the window was visible before the call.
        /// </summary>
        [DllImport("user32", EntryPoint = "ShowWindow")]
        public static extern int ShowWindow(IntPtr hwnd, int nCmdShow);

        #endregion ShowWindow

        #region TranslateMessage

        /// <summary>
        /// Turns key messages into WM_CHAR messages posted to the queue.
        /// </summary>
        [DllImport("user32", EntryPoint = "TranslateMessage")]
        public static extern int TranslateMessage(ref MSG lpMsg);

        #endregion TranslateMessage

        #region UnhookWindowsHookEx

        /// <summary>
        /// Removes a hook set by SetWindowsHookEx; only after this may the HookProc delegate be
        /// released.
        /// </summary>
        [DllImport("user32", EntryPoint = "UnhookWindowsHookEx")]
        public static extern int UnhookWindowsHookEx(IntPtr hHook);

        #endregion UnhookWindowsHookEx

        #region UpdateWindow

        /// <summary>
        /// Sends WM_PAINT at once if the update region is not empty.
        /// </summary>
        [DllImport("user32", EntryPoint = "UpdateWindow")]
        public static extern int UpdateWindow(IntPtr hwnd);

        #endregion UpdateWindow

        #region ValidateRect

        [DllImport("user32", EntryPoint = "ValidateRect")]
        public static extern int ValidateRect(IntPtr hwnd, ref RECT lpRect);

        /// <summary>
        /// Pass zero here to validate the whole client area.
        /// </summary>
        [DllImport("user32", EntryPoint = "ValidateRect")]
        public static extern int ValidateRect(IntPtr hwnd, IntPtr lpRect);

        #endregion ValidateRect

        #region WaitMessage

        /// <summary>
        /// Blocks until a new message arrives, so an idle PeekMessage loop does not spin.
        /// </summary>
        [DllImport("user32", EntryPoint = "WaitMessage")]
        public static extern int WaitMessage();

        #endregion WaitMessage

        #region WindowFromPoint

        /// <summary>
        /// Returns the window under the given screen point.
        /// </summary>
        [DllImport("user32", EntryPoint = "WindowFromPoint")]
        public static extern IntPtr WindowFromPoint(int xPoint, int yPoint);

        #endregion WindowFromPoint
    }
}
