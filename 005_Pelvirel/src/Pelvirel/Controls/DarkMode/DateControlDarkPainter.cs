/*
 * Replaces the native drawing of date pickers and month calendars with dark painting done in this
 * window procedure, including a picker's drop-down calendar and the popup window that hosts it.
 * Attach wraps a managed control and keeps its painter in a weak table keyed on that control. When
 * a picker drops down, extra painters are created for the native calendar window and its parent
 * popup, and they are released on close-up. Paint draws into an off-screen buffer: the picker
 * field is printed natively and recolored through mirrored grays, while calendars are rebuilt part
 * by part from the grid info the native control reports. Text is queued while parts are painted
 * and drawn last, and the bounds checked for hover during the last calendar paint decide which
 * mouse moves need a repaint.
 */
using System.Drawing.Imaging;
using System.Globalization;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Pelvirel.Controls.DarkMode;

/// <summary>
/// Geeft <see cref="DateTimePicker"/> en <see cref="MonthCalendar"/> een zelf getekende donkere weergave,
/// inclusief de pop-up van de kalender.
/// </summary>
internal sealed class DateControlDarkPainter : NativeWindow
{
	private const int WM_PAINT = 0x000f;
	private const int WM_ERASEBKGND = 0x0014;
	private const int WM_NCPAINT = 0x0085;
	private const int WM_SETREDRAW = 0x000b;
	private const int WM_KEYDOWN = 0x0100;
	private const int WM_TIMER = 0x0113;
	private const int WM_MOUSEMOVE = 0x0200;
	private const int WM_LBUTTONDOWN = 0x0201;
	private const int WM_LBUTTONUP = 0x0202;
	private const int WM_LBUTTONDBLCLK = 0x0203;
	private const int WM_MOUSEWHEEL = 0x020a;
	private const int WM_MOUSELEAVE = 0x02a3;
	private const int WM_PRINTCLIENT = 0x0318;
	/// <summary>
	/// Flags for WM_PRINTCLIENT that ask the control to draw its client area and its background
	/// into the supplied device context.
	/// </summary>
	private const int PRF_CLIENT = 0x0004;
	private const int PRF_ERASEBKGND = 0x0008;
	/// <summary>
	/// Asks TrackMouseEvent to post WM_MOUSELEAVE once the pointer leaves the window.
	/// </summary>
	private const int TME_LEAVE = 0x0002;

	/// <summary>
	/// Messages answered by the date picker and month calendar; MCM_GETCALENDARGRIDINFO, used with
	/// the MCGIP part codes and MCGIF flags below, returns the rectangle, date range and text of
	/// one part of the native layout.
	/// </summary>
	private const int DTM_GETMONTHCAL = 0x1000 + 8;
	private const int MCM_GETFIRSTDAYOFWEEK = 0x1000 + 16;
	private const int MCM_GETCURSEL = 0x1000 + 1;
	private const int MCM_GETSELRANGE = 0x1000 + 5;
	private const int MCM_GETTODAY = 0x1000 + 10;
	private const int MCM_GETCURRENTVIEW = 0x1000 + 22;
	private const int MCM_GETCALENDARCOUNT = 0x1000 + 23;
	private const int MCM_GETCALENDARGRIDINFO = 0x1000 + 24;
	private const int MCMV_MONTH = 0;
	private const int MCGIP_NEXT = 1;
	private const int MCGIP_PREV = 2;
	private const int MCGIP_FOOTER = 3;
	private const int MCGIP_CALENDAR = 4;
	private const int MCGIP_CALENDARHEADER = 5;
	private const int MCGIP_CALENDARBODY = 6;
	private const int MCGIP_CALENDARCELL = 8;
	private const int MCGIF_DATE = 0x0001;
	private const int MCGIF_RECT = 0x0002;
	private const int MCGIF_NAME = 0x0004;
	/// <summary>
	/// Capacity in characters of the unmanaged buffer that receives a part's text; the buffer
	/// itself is allocated in bytes, twice this number.
	/// </summary>
	private const int NameLength = 64;
	private const uint RDW_INVALIDATE = 0x0001;
	private const uint RDW_ERASE = 0x0004;
	private const uint RDW_ALLCHILDREN = 0x0080;
	private const uint RDW_FRAME = 0x0400;
	/// <summary>
	/// Maps each attached control to its painter without keeping the control alive.
	/// </summary>
	private static readonly ConditionalWeakTable<Control, DateControlDarkPainter> Painters = new();
	/// <summary>
	/// Lookup from a pixel brightness of 0 to 255 to a packed dark-theme color, built once and used
	/// when the field is recolored.
	/// </summary>
	private static readonly int[] MirroredGrays = CreateMirroredGrays();
	private static readonly Color WarningBackground = DarkModeColors.GetSemanticDarkFill(Color.Red);

	[DllImport("user32.dll")]
	private static extern IntPtr BeginPaint(IntPtr window, out PaintStruct paint);

	[DllImport("user32.dll")]
	private static extern bool EndPaint(IntPtr window, ref PaintStruct paint);

	[DllImport("user32.dll")]
	private static extern bool GetClientRect(IntPtr window, out Rect rect);

	[DllImport("user32.dll")]
	private static extern bool GetWindowRect(IntPtr window, out Rect rect);

	[DllImport("user32.dll")]
	private static extern bool ClientToScreen(IntPtr window, ref Point point);

	[DllImport("user32.dll")]
	private static extern IntPtr GetWindowDC(IntPtr window);

	[DllImport("user32.dll")]
	private static extern int ReleaseDC(IntPtr window, IntPtr dc);

	[DllImport("user32.dll")]
	private static extern IntPtr GetParent(IntPtr window);

	[DllImport("user32.dll")]
	private static extern bool IsWindow(IntPtr window);

	[DllImport("uxtheme.dll")]
	private static extern int BufferedPaintStopAllAnimations(IntPtr window);

	[DllImport("user32.dll")]
	private static extern bool InvalidateRect(IntPtr window, IntPtr rect, bool erase);

	[DllImport("user32.dll")]
	private static extern bool RedrawWindow(IntPtr window, IntPtr updateRect, IntPtr updateRegion, uint flags);

	[DllImport("user32.dll")]
	private static extern bool TrackMouseEvent(ref TrackMouseEventInfo eventTrack);

	[DllImport("user32.dll")]
	private static extern IntPtr SendMessage(IntPtr window, int message, IntPtr wParam, IntPtr lParam);

	[DllImport("user32.dll")]
	private static extern IntPtr SendMessage(IntPtr window, int message, IntPtr wParam, ref GridInfo lParam);

	[DllImport("user32.dll")]
	private static extern IntPtr SendMessage(IntPtr window, int message, IntPtr wParam, ref SystemTime lParam);

	[DllImport("user32.dll")]
	private static extern IntPtr SendMessage(IntPtr window, int message, IntPtr wParam,
		[In, Out] SystemTime[] lParam);

	[StructLayout(LayoutKind.Sequential)]
	private struct SystemTime
	{
		public ushort Year;
		public ushort Month;
		public ushort DayOfWeek;
		public ushort Day;
		public ushort Hour;
		public ushort Minute;
		public ushort Second;
		public ushort Milliseconds;

		/// <summary>
		/// Builds a date only when year, month and day form a valid calendar date, so a zeroed
		/// struct from a failed native call yields null instead of throwing; the time fields are
		/// dropped.
		/// </summary>
		public DateTime? ToDateTime()
		{
			return Year is < 1 or > 9999 || Month is < 1 or > 12 || Day < 1
				|| Day > DateTime.DaysInMonth(Year, Month)
				? null
				: new DateTime(Year, Month, Day);
		}
	}

	/// <summary>
	/// Mirrors the native grid info struct; Size must hold the struct's own byte size, and Flags
	/// choose which of the date, rectangle and name fields the control fills.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
	private struct GridInfo
	{
		public uint Size;
		public uint Part;
		public uint Flags;
		public int Calendar;
		public int Row;
		public int Column;
		public int Selected;
		public SystemTime Start;
		public SystemTime End;
		public Rect Rect;
		public IntPtr NamePointer;
		public nuint NameLength;

		/// <summary>
		/// Reads the zero-terminated text the control wrote into the buffer; TryGetPart writes a
		/// terminator first, so a part without text reads as empty.
		/// </summary>
		public string Name(IntPtr buffer)
		{
			return Marshal.PtrToStringUni(buffer) ?? string.Empty;
		}
	}

	[StructLayout(LayoutKind.Sequential)]
	private struct Rect
	{
		public int Left;
		public int Top;
		public int Right;
		public int Bottom;

		public Rectangle ToRectangle() => Rectangle.FromLTRB(Left, Top, Right, Bottom);
	}

	[StructLayout(LayoutKind.Sequential)]
	private struct PaintStruct
	{
		public IntPtr Hdc;
		public int Erase;
		public int Left;
		public int Top;
		public int Right;
		public int Bottom;
		public int Restore;
		public int IncUpdate;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
		public byte[] Reserved;
	}

	/// <summary>
	/// Field is the picker's own edit area, Calendar is any month grid (a standalone MonthCalendar
	/// or a picker's drop-down), and Popup is the window that hosts that drop-down.
	/// </summary>
	private enum Part
	{
		Field,
		Calendar,
		Popup,
	}

	[StructLayout(LayoutKind.Sequential)]
	private struct TrackMouseEventInfo
	{
		public int Size;
		public int Flags;
		public IntPtr Window;
		public int HoverTime;
	}

	/// <summary>
	/// Null for painters created on a raw drop-down handle, which is why the handlers and the focus
	/// check use null-conditional access.
	/// </summary>
	private readonly Control control;
	/// <summary>
	/// Source of the font, bolded dates and warning marks; for drop-down painters this is the
	/// picker that opened them.
	/// </summary>
	private readonly Control fontOwner;
	private readonly Part part;
	/// <summary>
	/// Painters for the open drop-down calendar and its popup, at most one of each; they are
	/// replaced on each DropDown and released on CloseUp or when the handle is lost.
	/// </summary>
	private DateControlDarkPainter? calendarPainter;
	private DateControlDarkPainter? popupPainter;
	/// <summary>
	/// Last pointer position in client coordinates, null while the pointer is outside; a null value
	/// also means leave tracking must be requested again.
	/// </summary>
	private Point? mouse;
	/// <summary>
	/// Bounds of the hover target under the pointer; each mouse move compares against it so the
	/// window repaints only when the pointer crosses into a different target.
	/// </summary>
	private Rectangle? hoveredTarget;
	/// <summary>
	/// Text queued by DrawText during a paint and drawn after all fills, so labels lie on top of
	/// every cell background.
	/// </summary>
	private readonly List<(string Text, Font Font, Rectangle Bounds, Color Color)> texts = [];
	/// <summary>
	/// Every rectangle passed to IsHovered during the last calendar paint; mouse moves search this
	/// list to find the target under the pointer.
	/// </summary>
	private readonly List<Rectangle> hoverTargets = [];

	/// <summary>
	/// Wraps a managed control; if its handle does not exist yet, the HandleCreated handler
	/// subclasses it later, and focus changes repaint the border color.
	/// </summary>
	private DateControlDarkPainter(Control control)
	{
		this.control = control;
		fontOwner = control;
		part = control is DateTimePicker ? Part.Field : Part.Calendar;
		if (control.IsHandleCreated) AssignHandle(control.Handle);
		control.HandleCreated += Control_HandleCreated;
		control.HandleDestroyed += Control_HandleDestroyed;
		control.GotFocus += Control_Invalidate;
		control.LostFocus += Control_Invalidate;
		if (control is DateTimePicker picker)
		{
			picker.DropDown += Picker_DropDown;
			picker.CloseUp += Picker_CloseUp;
		}
	}

	/// <summary>
	/// Wraps a native window that has no managed control, such as a picker's drop-down calendar or
	/// popup, and forces a full repaint of the frame and children so the dark drawing shows at
	/// once.
	/// </summary>
	private DateControlDarkPainter(IntPtr handle, Part part, Control fontOwner)
	{
		this.part = part;
		this.fontOwner = fontOwner;
		AssignHandle(handle);
		RedrawWindow(handle, IntPtr.Zero, IntPtr.Zero,
			RDW_INVALIDATE | RDW_ERASE | RDW_FRAME | RDW_ALLCHILDREN);
	}

	/// <summary>
	/// Ignores null, disposed and already attached controls, so repeated calls keep one painter per
	/// control.
	/// </summary>
	public static void Attach(Control control)
	{
		if (control is null || control.IsDisposed || Painters.TryGetValue(control, out _)) return;
		Painters.Add(control, new DateControlDarkPainter(control));
		RedrawFrame(control);
	}

	/// <summary>
	/// Unhooks before removing the entry so no handler or subclass outlives it, then repaints so
	/// the native look returns.
	/// </summary>
	public static void Detach(Control control)
	{
		if (control is null || !Painters.TryGetValue(control, out var painter)) return;
		painter.Unhook();
		Painters.Remove(control);
		RedrawFrame(control);
	}

	private static void RedrawFrame(Control control)
	{
		if (!control.IsDisposed && control.IsHandleCreated)
		{
			RedrawWindow(control.Handle, IntPtr.Zero, IntPtr.Zero,
				RDW_INVALIDATE | RDW_ERASE | RDW_FRAME | RDW_ALLCHILDREN);
		}
	}

	/// <summary>
	/// Removes every handler added by the first constructor, then drops any drop-down painters and
	/// stops subclassing the control's window.
	/// </summary>
	private void Unhook()
	{
		if (control is not null)
		{
			control.HandleCreated -= Control_HandleCreated;
			control.HandleDestroyed -= Control_HandleDestroyed;
			control.GotFocus -= Control_Invalidate;
			control.LostFocus -= Control_Invalidate;
			if (control is DateTimePicker picker)
			{
				picker.DropDown -= Picker_DropDown;
				picker.CloseUp -= Picker_CloseUp;
			}
		}
		ReleaseDropDown();
		ReleaseHandle();
	}

	private void Control_HandleCreated(object? sender, EventArgs e) => AssignHandle(control.Handle);

	/// <summary>
	/// The drop-down painters are released together with the picker's handle.
	/// </summary>
	private void Control_HandleDestroyed(object? sender, EventArgs e)
	{
		ReleaseDropDown();
		ReleaseHandle();
	}

	private void Control_Invalidate(object? sender, EventArgs e)
	{
		control?.Invalidate();
	}

	/// <summary>
	/// Asks the picker for its drop-down calendar window and subclasses it; the calendar's parent
	/// gets a popup painter unless it is the picker itself. Earlier painters are released first so
	/// no stale handle stays subclassed.
	/// </summary>
	private void Picker_DropDown(object? sender, EventArgs e)
	{
		ReleaseDropDown();
		var month = SendMessage(Handle, DTM_GETMONTHCAL, IntPtr.Zero, IntPtr.Zero);
		if (month == IntPtr.Zero) return;
		calendarPainter = new DateControlDarkPainter(month, Part.Calendar, control);
		var popup = GetParent(month);
		if (popup != IntPtr.Zero && popup != Handle)
		{
			popupPainter = new DateControlDarkPainter(popup, Part.Popup, control);
		}
	}

	private void Picker_CloseUp(object? sender, EventArgs e) => ReleaseDropDown();

	private void ReleaseDropDown()
	{
		calendarPainter?.ReleaseHandle();
		calendarPainter = null;
		popupPainter?.ReleaseHandle();
		popupPainter = null;
	}

	protected override void WndProc(ref Message m)
	{
		// Disposed controls fall through to native handling untouched.
		if (control is not null && control.IsDisposed)
		{
			base.WndProc(ref m);
			return;
		}

		switch (m.Msg)
		{
			// Reports the background as erased so nothing is drawn underneath; the buffered paint
			// covers the whole client area.
			case WM_ERASEBKGND:
				m.Result = (IntPtr)1;
				break;
			// Draws the dark frame and skips the native handler, so the default frame is not
			// drawn.
			case WM_NCPAINT:
				PaintNonClientBorder(m.HWnd);
				m.Result = IntPtr.Zero;
				break;
			case WM_PAINT:
				Paint(m.HWnd);
				m.Result = IntPtr.Zero;
				break;
			case WM_MOUSEMOVE when part == Part.Calendar:
				// Tracking is requested only on the first move after entering, since the later
				// WM_MOUSELEAVE resets mouse to null.
				if (!mouse.HasValue)
				{
					TrackMouseEventInfo track = new()
					{
						Size = Marshal.SizeOf<TrackMouseEventInfo>(),
						Flags = TME_LEAVE, Window = m.HWnd,
					};
					TrackMouseEvent(ref track);
				}
				// The low and high words of lParam are signed client coordinates; casting through
				// short keeps positions left of or above the window negative.
				var point = new Point((short)(long)m.LParam, (short)((long)m.LParam >> 16));
				mouse = point;
				var index = hoverTargets.FindIndex(bounds => bounds.Contains(point));
				Rectangle? hovered = index < 0 ? null : hoverTargets[index];
				// Repaints only when the pointer moves into a different target or off all targets;
				// moves inside one cell cost nothing.
				if (hovered != hoveredTarget)
				{
					hoveredTarget = hovered;
					InvalidateRect(m.HWnd, IntPtr.Zero, false);
				}
				base.WndProc(ref m);
				break;
			case WM_KEYDOWN or WM_TIMER or WM_LBUTTONDOWN or WM_LBUTTONUP
				or WM_LBUTTONDBLCLK or WM_MOUSEWHEEL when part == Part.Calendar:
				// Hold painting until the native control has handled the message.
				var window = m.HWnd;
				SendMessage(window, WM_SETREDRAW, IntPtr.Zero, IntPtr.Zero);
				try
				{
					base.WndProc(ref m);
				}
				finally
				{
					// The window may no longer exist once the message is handled, so redraw is
					// restored only on a live handle.
					if (IsWindow(window))
					{
						SendMessage(window, WM_SETREDRAW, (IntPtr)1, IntPtr.Zero);
						// Stopping animations makes the next paint rebuild the buffered layer.
						BufferedPaintStopAllAnimations(window);
						RedrawWindow(window, IntPtr.Zero, IntPtr.Zero, RDW_INVALIDATE);
					}
				}
				break;
			// Clears the pointer and removes any hover highlight; the next move requests tracking
			// again.
			case WM_MOUSELEAVE when part == Part.Calendar:
				mouse = null;
				if (hoveredTarget.HasValue)
				{
					hoveredTarget = null;
					InvalidateRect(m.HWnd, IntPtr.Zero, false);
				}
				base.WndProc(ref m);
				break;
			default:
				base.WndProc(ref m);
				break;
		}
	}

	/// <summary>
	/// Every path, including the early return and a caught exception, reaches EndPaint in finally.
	/// </summary>
	private void Paint(IntPtr window)
	{
		var dc = BeginPaint(window, out var paint);
		try
		{
			if (dc == IntPtr.Zero || !GetClientRect(window, out var client)
				|| client.Right <= 0 || client.Bottom <= 0)
			{
				return;
			}
			// The client rectangle starts at zero, so its right and bottom are the width and
			// height.
			var bounds = new Rectangle(0, 0, client.Right, client.Bottom);
			var font = fontOwner?.Font ?? Control.DefaultFont;
			using var header = new Font(font, FontStyle.Bold);
			// Clears anything left over from a paint that failed before the queued text was drawn.
			texts.Clear();
			using var screen = Graphics.FromHdc(dc);
			// All drawing goes to an off-screen buffer, which Render copies to the window in one
			// step.
			using var buffered = BufferedGraphicsManager.Current.Allocate(screen, bounds);
			var graphics = buffered.Graphics;
			if (part == Part.Popup)
			{
				graphics.Clear(DarkModeColors.SurfaceInput);
			}
			else
			{
				if (part == Part.Calendar)
				{
					PaintCalendar(window, graphics, bounds, font, header);
				}
				else
				{
					// The native control prints the field into a bitmap that is then recolored, so
					// its native layout, text and button keep their positions but take on dark
					// colors.
					using (var source = new Bitmap(bounds.Width, bounds.Height, PixelFormat.Format32bppRgb))
					{
						using (var sourceGraphics = Graphics.FromImage(source))
						{
							PrintNative(window, sourceGraphics);
						}
						MirrorToDarkGrayscale(source);
						graphics.DrawImage(source, bounds, bounds, GraphicsUnit.Pixel);
					}
				}
				// Queued text is drawn centered on a single line and ellipsized when too wide;
				// only calendar painting queues any.
				foreach (var (text, sourceFont, textBounds, textColor) in texts)
					TextRenderer.DrawText(graphics, text, sourceFont, textBounds, textColor,
						TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter
						| TextFormatFlags.EndEllipsis | TextFormatFlags.NoPadding
						| TextFormatFlags.NoPrefix | TextFormatFlags.SingleLine);
				texts.Clear();
				// The focus border uses the accent color; drop-down painters have no control and
				// therefore always get the plain border.
				var border = control?.Focused == true ? DarkModeColors.Accent : DarkModeColors.Border;
				using var pen = new Pen(border);
				graphics.DrawRectangle(pen, 0, 0, bounds.Width - 1, bounds.Height - 1);
			}
			buffered.Render(screen);
		}
		catch (Exception exception)
		{
			FTrace.WriteException(exception, "DateControlDarkPainter: kon '" + control?.Name + "' niet tekenen.");
		}
		finally
		{
			EndPaint(window, ref paint);
		}
	}

	/// <summary>
	/// Rebuilds the calendar grid from the native layout: fills the background, queries the footer,
	/// the arrows, and each calendar's header, body and up to seven by seven cells, then paints
	/// marks and queued text for each accepted cell. One unmanaged buffer receives the text of
	/// every part and is freed at the end. Hover targets are collected fresh in this pass.
	/// </summary>
	private void PaintCalendar(IntPtr window, Graphics graphics, Rectangle bounds,
		Font font, Font headerFont)
	{
		var name = Marshal.AllocHGlobal(NameLength * sizeof(char));
		hoverTargets.Clear();
		try
		{
			using (var background = new SolidBrush(DarkModeColors.SurfaceInput))
			{
				graphics.FillRectangle(background, bounds);
			}

			var footer = Rectangle.Empty;
			string? footerText = null;
			// The footer band runs from the footer's top to the bottom of the window across the
			// full width; cells touching it are skipped below.
			if (TryGetPart(window, name, MCGIP_FOOTER, 0, 0, 0, out var footerInfo))
			{
				footer = Rectangle.FromLTRB(bounds.Left,
					footerInfo.Rect.Top, bounds.Right, bounds.Bottom);
				footerText = footerInfo.Name(name);
			}

			if (TryGetPart(window, name, MCGIP_PREV, 0, 0, 0, out var previous))
				DrawArrow(graphics, previous.Rect.ToRectangle(), true);
			if (TryGetPart(window, name, MCGIP_NEXT, 0, 0, 0, out var next))
				DrawArrow(graphics, next.Rect.ToRectangle(), false);

			// Day names, today's outline, bold dates and warnings apply only to the month view.
			var monthView = SendMessage(window, MCM_GETCURRENTVIEW, IntPtr.Zero, IntPtr.Zero) == MCMV_MONTH;
			var today = GetToday(window);
			var (selectionStart, selectionEnd) = GetSelection(window);
			// A zero or failed count still paints one calendar.
			var calendarCount = Math.Max(1,
				SendMessage(window, MCM_GETCALENDARCOUNT, IntPtr.Zero, IntPtr.Zero).ToInt32());
			for (int calendar = 0; calendar < calendarCount; calendar++)
			{
				var hasHeader = TryGetPart(window, name, MCGIP_CALENDARHEADER, calendar, 0, 0, out var head);
				if (hasHeader)
				{
					var headerBounds = head.Rect.ToRectangle();
					DrawText(graphics, head.Name(name), headerFont, headerBounds,
						IsHovered(headerBounds) ? DarkModeColors.Accent : DarkModeColors.TextPrimary);
				}

				// The Start and End of the whole calendar bound the dates that belong to it; cells
				// outside them are shown dimmed.
				TryGetPart(window, name, MCGIP_CALENDAR, calendar, 0, 0, out var calendarInfo);
				var monthStart = calendarInfo.Start.ToDateTime();
				var monthEnd = calendarInfo.End.ToDateTime();
				// Without a body rectangle, any cell center inside the window is accepted.
				Rectangle area = TryGetPart(window, name, MCGIP_CALENDARBODY,
					calendar, 0, 0, out var body) ? body.Rect.ToRectangle() : bounds;
				Rectangle? firstCell = null;

				for (int row = 0; row < 7; row++)
				{
					for (int column = 0; column < 7; column++)
					{
						if (!TryGetPart(window, name, MCGIP_CALENDARCELL,
								calendar, row, column, out var cellInfo))
						{
							continue;
						}

						var cellBounds = cellInfo.Rect.ToRectangle();
						var center = new Point(cellBounds.Left + cellBounds.Width / 2,
							cellBounds.Top + cellBounds.Height / 2);
						// Skips empty cells, cells whose center lies outside the body, and cells
						// that reach into the footer.
						if (cellBounds.IsEmpty || !area.Contains(center)
							|| cellBounds.IntersectsWith(footer)) continue;
						// The first cell marks the top of the grid; the day names are fitted into
						// the gap above it.
						if (row == 0 && column == 0) firstCell = cellBounds;

						var date = cellInfo.Start.ToDateTime();
						bool isOutsideMonth = monthStart.HasValue && monthEnd.HasValue && date.HasValue
							&& (date.Value < monthStart.Value || date.Value > monthEnd.Value);
						// A cell can span several days outside the month view, so its End turns
						// the selection check into a range overlap. For example, with March 15
						// selected, a cell from March 1 to March 31 has March 1 at or before the
						// 15th and March 31 at or after it, so the cell shows as selected.
						var dayEnd = cellInfo.End.ToDateTime();
						var selectionDayEnd = dayEnd ?? date;
						bool isSelected = date.HasValue && selectionStart.HasValue && selectionEnd.HasValue
							&& date.Value <= selectionEnd.Value
							&& selectionDayEnd.Value >= selectionStart.Value;
						var markBounds = Rectangle.Inflate(cellBounds, -1, -1);
						bool isWarning = monthView && date.HasValue
							&& fontOwner is IDarkModeCalendarMarks warningMarks
							&& warningMarks.IsWarningDate(date.Value);
						bool isBold = monthView && date.HasValue
							&& fontOwner is MonthCalendar boldCalendar && IsBolded(boldCalendar, date.Value);
						// Fills take priority in this order: warning, then selection, then hover.
						// A selected warning date keeps the warning fill and gets the outline
						// below instead.
						if (isWarning)
						{
							using var warning = new SolidBrush(WarningBackground);
							graphics.FillRectangle(warning, markBounds);
						}
						else if (isSelected)
						{
							using var selected = new SolidBrush(DarkModeColors.Accent);
							graphics.FillRectangle(selected, markBounds);
						}
						else if (IsHovered(cellBounds))
						{
							using var hovered = new SolidBrush(DarkModeColors.Border);
							graphics.FillRectangle(hovered, markBounds);
						}

						// Today's date in month view, and any selected warning date, get an accent
						// outline one pixel inside the cell.
						if ((monthView && date.HasValue && today == date.Value.Date)
							|| (isWarning && isSelected))
						{
							using var pen = new Pen(DarkModeColors.Accent);
							graphics.DrawRectangle(pen, markBounds.X, markBounds.Y,
								markBounds.Width - 1, markBounds.Height - 1);
						}

						// Selected cells use the background color for text on the accent fill;
						// warning text stays primary, and dates outside the month are dimmed.
						var color = isWarning ? DarkModeColors.TextPrimary
							: isSelected ? DarkModeColors.Background
							: isOutsideMonth ? DarkModeColors.DisabledText : DarkModeColors.TextPrimary;
						DrawText(graphics, cellInfo.Name(name),
							isBold ? headerFont : font, cellBounds, color);
					}
				}

				// Day names are drawn only when there is a gap between the header and the first
				// cell.
				if (monthView && hasHeader && firstCell.HasValue
					&& head.Rect.Bottom < firstCell.Value.Top)
				{
					DrawDayNames(window, graphics, name, font, calendar,
						head.Rect.Bottom, firstCell.Value.Top);
				}
			}

			if (!footer.IsEmpty)
			{
				// The footer text is placed in the footer's own rectangle rather than in the band
				// that runs to the window bottom.
				DrawFooter(graphics, Rectangle.FromLTRB(footer.Left, footerInfo.Rect.Top,
					footer.Right, footerInfo.Rect.Bottom), footerText, today, font);
			}
		}
		finally
		{
			Marshal.FreeHGlobal(name);
		}
	}

	/// <summary>
	/// Centers a marker box and the footer text as one group. When the native footer text is blank,
	/// the label comes from GetTodayLabel plus today's short date, falling back to the local date
	/// when the control reports none. For text 16 pixels high, radius is 12 and the box is 24 by
	/// 12, drawn left of the text with a 6 pixel gap.
	/// </summary>
	private void DrawFooter(Graphics graphics, Rectangle bounds, string? nativeText,
		DateTime? today, Font font)
	{
		var text = string.IsNullOrWhiteSpace(nativeText) ? $"{GetTodayLabel()} {today ?? DateTime.Today:d}"
			: nativeText;
		var size = TextRenderer.MeasureText(graphics, text, font, Size.Empty,
			TextFormatFlags.NoPadding | TextFormatFlags.SingleLine);
		var radius = Math.Max(6, size.Height - 4);
		var circle = radius * 2;
		var left = bounds.Left + Math.Max(0, (bounds.Width - circle - 6 - size.Width) / 2);
		var top = bounds.Top + (bounds.Height - size.Height) / 2;
		var color = IsHovered(bounds) ? DarkModeColors.Accent : DarkModeColors.TextPrimary;
		using var outline = new Pen(DarkModeColors.Accent);
		graphics.DrawRectangle(outline, left, bounds.Top + (bounds.Height - radius) / 2,
			circle - 1, radius - 1);
		DrawText(graphics, text, font, new Rectangle(left + circle + 6,
			top, size.Width, size.Height), color);
	}

	/// <summary>
	/// Picks the footer label by the UI culture's two-letter language code; any other language gets
	/// the English label.
	/// </summary>
	private static string GetTodayLabel()
	{
		return CultureInfo.CurrentUICulture.TwoLetterISOLanguageName switch
		{
			"nl" => "Vandaag:", "de" => "Heute:", "fr" => "Aujourd'hui :",
			"es" => "Hoy:", _ => "Today:",
		};
	}

	/// <summary>
	/// Writes abbreviated day names into the gap above the grid, one for each column of the first
	/// row. The native first day counts from Monday in its low word, while the culture's names
	/// start at Sunday, so one is added: with Monday first, column 0 reads days[1], which is
	/// Monday, and column 6 wraps to days[0], which is Sunday.
	/// </summary>
	private void DrawDayNames(IntPtr window, Graphics graphics, IntPtr name, Font font,
		int calendar, int top, int bottom)
	{
		int first = SendMessage(window, MCM_GETFIRSTDAYOFWEEK, IntPtr.Zero, IntPtr.Zero)
			.ToInt32() & 0xffff;
		var days = CultureInfo.CurrentCulture.DateTimeFormat.AbbreviatedDayNames;
		for (int column = 0; column < 7; column++)
		{
			if (!TryGetPart(window, name, MCGIP_CALENDARCELL, calendar, 0, column,
				out var cell)) continue;
			var text = days[(first + column + 1) % 7];
			var bounds = new Rectangle(cell.Rect.Left, top, cell.Rect.Right - cell.Rect.Left, bottom - top);
			DrawText(graphics, text, font, bounds, DarkModeColors.TextSecondary);
		}
	}

	/// <summary>
	/// Fills a triangle at the center of bounds whose half height is a quarter of the shorter side,
	/// but at least 3. For a 20 by 16 rectangle the size is 4, so a left arrow runs from 2 right of
	/// center at the top and bottom to 2 left of center in the middle.
	/// </summary>
	private void DrawArrow(Graphics graphics, Rectangle bounds, bool left)
	{
		var color = IsHovered(bounds) ? DarkModeColors.Accent : DarkModeColors.TextPrimary;
		int size = Math.Max(3, Math.Min(bounds.Width, bounds.Height) / 4);
		var center = new Point(bounds.Left + bounds.Width / 2, bounds.Top + bounds.Height / 2);
		var points = left
			? new[] { new Point(center.X + size / 2, center.Y - size),
				new Point(center.X - size / 2, center.Y),
				new Point(center.X + size / 2, center.Y + size) }
			: new[] { new Point(center.X - size / 2, center.Y - size),
				new Point(center.X + size / 2, center.Y),
				new Point(center.X - size / 2, center.Y + size) };
		using var brush = new SolidBrush(color);
		graphics.FillPolygon(brush, points);
	}

	/// <summary>
	/// Records bounds as a hover target even when the pointer is elsewhere, so later mouse moves
	/// can detect entering it; returns whether the last known pointer lies inside.
	/// </summary>
	private bool IsHovered(Rectangle bounds)
	{
		hoverTargets.Add(bounds);
		return mouse is { } point && bounds.Contains(point);
	}

	/// <summary>
	/// Defers drawing until Paint has finished all the fills.
	/// </summary>
	private void DrawText(Graphics graphics, string text, Font font, Rectangle bounds, Color color)
	{
		texts.Add((text, font, bounds, color));
	}

	/// <summary>
	/// A date counts as bold when it matches a bolded date exactly, an annual one by month and day,
	/// or a monthly one by day.
	/// </summary>
	private static bool IsBolded(MonthCalendar calendar, DateTime date)
	{
		foreach (var bolded in calendar.BoldedDates)
			if (bolded.Date == date) return true;
		foreach (var bolded in calendar.AnnuallyBoldedDates)
			if (bolded.Month == date.Month && bolded.Day == date.Day) return true;
		foreach (var bolded in calendar.MonthlyBoldedDates)
			if (bolded.Day == date.Day) return true;
		return false;
	}

	/// <summary>
	/// The range request succeeds only on calendars with multiple selection; otherwise the single
	/// current selection is used for both ends, and a failed request yields no selection.
	/// </summary>
	private static (DateTime? Start, DateTime? End) GetSelection(IntPtr window)
	{
		var range = new SystemTime[2];
		if (SendMessage(window, MCM_GETSELRANGE, IntPtr.Zero, range) != IntPtr.Zero)
			return (range[0].ToDateTime(), range[1].ToDateTime());

		SystemTime date = default;
		return SendMessage(window, MCM_GETCURSEL, IntPtr.Zero, ref date) == IntPtr.Zero
			? (null, null) : (date.ToDateTime(), date.ToDateTime());
	}

	/// <summary>
	/// Null when the control reports no today date or one that fails validation.
	/// </summary>
	private static DateTime? GetToday(IntPtr window)
	{
		SystemTime time = default;
		return SendMessage(window, MCM_GETTODAY, IntPtr.Zero, ref time) == IntPtr.Zero
			? null : time.ToDateTime();
	}

	/// <summary>
	/// Fills the struct for one part, calendar index and cell position, asking for date, rectangle
	/// and name in the shared buffer. The buffer's first character is zeroed so stale text from the
	/// previous query is not read when the control writes none. Returns false when the control
	/// rejects the query.
	/// </summary>
	private static bool TryGetPart(IntPtr window, IntPtr name, int part, int calendar,
		int row, int column, out GridInfo info)
	{
		info = new GridInfo
		{
			Size = (uint)Marshal.SizeOf<GridInfo>(),
			Part = (uint)part,
			Flags = MCGIF_NAME | MCGIF_RECT | MCGIF_DATE,
			Calendar = calendar,
			Row = row,
			Column = column,
			NamePointer = name,
			NameLength = NameLength,
		};
		Marshal.WriteInt16(name, 0);
		return SendMessage(window, MCM_GETCALENDARGRIDINFO, IntPtr.Zero, ref info) != IntPtr.Zero;
	}

	/// <summary>
	/// Lets the native control draw its client area and background into the bitmap's device
	/// context; the context is released in finally because the Graphics cannot be used while it is
	/// held.
	/// </summary>
	private static void PrintNative(IntPtr window, Graphics graphics)
	{
		var dc = graphics.GetHdc();
		try
		{
			SendMessage(window, WM_PRINTCLIENT, dc,
				new IntPtr(PRF_CLIENT | PRF_ERASEBKGND));
		}
		finally
		{
			graphics.ReleaseHdc(dc);
		}
	}

	/// <summary>
	/// Finds the client area's offset inside the window rectangle by mapping the client origin to
	/// screen coordinates. When the two sizes match there is no frame. Otherwise the whole window
	/// is painted with the border color except the client area, which Paint draws.
	/// </summary>
	private static void PaintNonClientBorder(IntPtr window)
	{
		if (!GetWindowRect(window, out var window_rect)
			|| !GetClientRect(window, out var client))
		{
			return;
		}

		var origin = new Point();
		ClientToScreen(window, ref origin);
		var client_bounds = new Rectangle(origin.X - window_rect.Left,
			origin.Y - window_rect.Top, client.Right, client.Bottom);
		if (client_bounds.Size == new Size(window_rect.Right - window_rect.Left,
			window_rect.Bottom - window_rect.Top))
		{
			// Geen niet-client-rand aanwezig; er hoeft niets getekend te worden.
			return;
		}

		var dc = GetWindowDC(window);
		if (dc == IntPtr.Zero) return;
		try
		{
			using var graphics = Graphics.FromHdc(dc);
			graphics.ExcludeClip(client_bounds);
			graphics.Clear(DarkModeColors.Border);
		}
		finally
		{
			ReleaseDC(window, dc);
		}
	}

	/// <summary>
	/// Turns each pixel into a brightness from 0 to 255 with weights of 299, 587 and 114 per
	/// thousand for red, green and blue, then replaces it from MirroredGrays, so white becomes the
	/// dark input surface and black becomes the primary text color. The weights sum to 1000, so
	/// white gives 255 and the index stays in range; the output is always opaque.
	/// </summary>
	private static void MirrorToDarkGrayscale(Bitmap bitmap)
	{
		var rectangle = new Rectangle(0, 0, bitmap.Width, bitmap.Height);
		var data = bitmap.LockBits(rectangle, ImageLockMode.ReadWrite,
			PixelFormat.Format32bppRgb);
		try
		{
			// With 32 bits per pixel, each row's stride is a whole number of ints, so the copy
			// covers every row.
			int count = data.Stride / 4 * data.Height;
			var pixels = new int[count];
			Marshal.Copy(data.Scan0, pixels, 0, count);
			for (int index = 0; index < count; index++)
			{
				int pixel = pixels[index];
				int source = ((pixel >> 16 & 0xff) * 299 + (pixel >> 8 & 0xff)
					* 587 + (pixel & 0xff) * 114) / 1000;
				pixels[index] = MirroredGrays[source];
			}
			Marshal.Copy(pixels, 0, data.Scan0, count);
		}
		finally
		{
			bitmap.UnlockBits(data);
		}
	}

	/// <summary>
	/// Index 0 maps to TextPrimary and index 255 to SurfaceInput, channel by channel, with full
	/// alpha packed into the top byte.
	/// </summary>
	private static int[] CreateMirroredGrays()
	{
		var dark = DarkModeColors.SurfaceInput;
		var light = DarkModeColors.TextPrimary;
		var grays = new int[256];
		for (int source = 0; source < grays.Length; source++)
		{
			grays[source] = unchecked((int)((uint)(0xff << 24) | (uint)Lerp(light.R,
				dark.R, source) << 16 | (uint)Lerp(light.G, dark.G, source) << 8
				| (uint)Lerp(light.B, dark.B, source)));
		}
		return grays;
	}

	/// <summary>
	/// Integer blend from the first value to the second as amount goes from 0 to 255; the division
	/// truncates toward zero. For from 200, to 30 and amount 128, the step is -170*128/255 = -85,
	/// giving 115.
	/// </summary>
	private static int Lerp(int from, int to, int amount) => from + (to - from) * amount / 255;
}
