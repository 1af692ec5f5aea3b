/*
 * Draws red warning markers over a month calendar. The base control paints first; then WndProc
 * catches each WM_PAINT and calls OnPaint again on a fresh Graphics. OnPaint finds the fully shown
 * months, keeps the WarningDates that fall in them, fills each such day cell and redraws its
 * number in white. Positions come from the measures object combined with RealCalendarDimensions, a
 * grid capped at twelve months. OnMouseDown stores the last click tick and selected date so it can
 * raise DoubleClickEx on a quick second click. A small extension class converts between CheckState
 * and nullable bool.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;

using Pelvirel.Drawing;

namespace System.Windows.Forms;

using Point = System.Drawing.Point;
using Size = System.Drawing.Size;
public static class CheckStateExtensions
{
    /// <summary>
    /// Checked gives true, Unchecked false, and any other state (Indeterminate) gives null.
    /// </summary>
    public static bool? ToNullableBool(this CheckState checkState)
    {
        return checkState switch
        {
            CheckState.Checked => true,
            CheckState.Unchecked => false,
            _ => null
        };
    }
    /// <summary>
    /// Inverse of ToNullableBool: null becomes Indeterminate, false Unchecked, true Checked.
    /// </summary>
    public static CheckState ToCheckState(this bool? value)
    {
        return value == null ? CheckState.Indeterminate : value == false ? CheckState.Unchecked : CheckState.Checked;
    }
}

public class FSMonthCalendar : MonthCalendar, Pelvirel.Controls.DarkMode.IDarkModeCalendarMarks
{
    /// <summary>
    /// Compares only the date part, so a warning entry with a time of day still marks its whole
    /// day.
    /// </summary>
    bool Pelvirel.Controls.DarkMode.IDarkModeCalendarMarks.IsWarningDate(DateTime date)
    {
        foreach (DateTime dt in warningDates)
        {
            if (dt.Date == date.Date) return true;
        }
        return false;
    }

    private const int WM_PAINT = 0x000F;

    protected Pelvirel.Windows.Forms.MonthMeasures measures = Pelvirel.Windows.Forms.MonthMeasures.CreateMonthMeasure();

    /// <summary>
    /// Holds DateTime values; every loop over it casts each item to DateTime.
    /// </summary>
    protected ArrayList warningDates = new ArrayList();
    protected Point leftTopFirstMonth = new Point(0, 0);

    public FSMonthCalendar() : base()
    {
        InitializeComponent();
        TrailingForeColor = Color.White;
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    [System.ComponentModel.DesignerSerializationVisibility(
        System.ComponentModel.DesignerSerializationVisibility.Visible)]
    public ArrayList WarningDates
    {
        get
        {
            return warningDates;
        }
        set
        {
            this.warningDates = value;
        }
    }
    protected Point LeftTopDayHokjes
    {
        get
        {
            return measures.LeftTopFirstCell;
        }
    }
    protected int MonthHeight
    {
        get
        {
            return measures.MonthSize.Height;
        }
    }
    protected int MonthWidth
    {
        get
        {
            return measures.MonthSize.Width;
        }
    }
    /// <summary>
    /// Caps the month grid at twelve months. For example, 5x5 becomes 3x4, then height = 12/3 = 4,
    /// giving 3x4; 6x3 becomes 3x3, then width = 12/3 = 4, giving 4x3. Grids of twelve or fewer,
    /// such as 4x2, are returned unchanged.
    /// </summary>
    protected Size RealCalendarDimensions
    {
        get
        {
            Size calendarDimensions = CalendarDimensions;

            if (calendarDimensions.Width * calendarDimensions.Height > 12)
            {
                // Into the range of 12
                calendarDimensions.Width = Math.Min(3, calendarDimensions.Width);
                calendarDimensions.Height = Math.Min(4, calendarDimensions.Height);

                // Width x height
                if (calendarDimensions.Width < calendarDimensions.Height)
                    calendarDimensions.Height = 12 / calendarDimensions.Width;
                else
                    calendarDimensions.Width = 12 / calendarDimensions.Height;
            }

            return calendarDimensions;
        }
    }

    protected void InitializeLeftTopDayHokjes()
    {        
        leftTopFirstMonth = measures.GetLeftTop(ClientRectangle, RealCalendarDimensions);     
    }

    /// <summary>
    /// Grid position depends on the client size, so it is recomputed on every layout, followed by a
    /// repaint.
    /// </summary>
    protected override void OnLayout(LayoutEventArgs levent)
    {
        base.OnLayout(levent);

        InitializeLeftTopDayHokjes();

        TrailingForeColor = Color.White;
        Invalidate();
    }

    /// <summary>
    /// Maps the WinForms Day enum (Monday 0 to Sunday 6, Default 7) onto DayOfWeek (Sunday 0).
    /// Monday gives (0+1)%7 = Monday, Sunday gives 7%7 = Sunday, and Default gives 8%7 = Monday.
    /// </summary>
    protected DayOfWeek GetFirstDayOfWeek()
    {
        return (DayOfWeek)(((int)FirstDayOfWeek + 1) % 7);
    }
    protected override void OnPaint(PaintEventArgs pe)
    {
	    base.OnPaint(pe);

        // http://support.microsoft.com/default.aspx?scid=kb%3Ben-us%3B826773&Product=tdnet
        // http://www.techrepublic.com/blog/software-engineer/wm-6-calendar_controlvb-part-1/253
        // http://sourceforge.net/projects/datecalendar/
     
    	Graphics g = pe.Graphics;

  	    int width = 0, height = 0;
    
        if(warningDates.Count > 0)
        {
	        // De laatste waarde mag niet meetellen
	        SelectionRange visibleDates = GetDisplayRange(false);
     		
	        // The display range starts with trailing days of the month before. A start day above 7
	        // means the first full month is the next one. For example, Dec 26 2006 gives month 13,
	        // then year 2007 and month 1.
	        int month = (visibleDates.Start.Day <= 7 ?
		            visibleDates.Start.Month
		            : visibleDates.Start.Month + 1);
	        int year = (month <= 12 ? visibleDates.Start.Year : visibleDates.Start.Year + 1);

	        month = month > 12 ? month - 12 : month;

            DateTime first;
            
	        // An out-of-range year, such as one past 9999, falls back to DateTime.MinValue, so no
	        // date is filtered out at the low end.
	        try
	        {
		        first = new DateTime(year, month, 1);
	        }
	        catch(Exception)
	        {
		        first = DateTime.MinValue;
	        }

	        // An end day below 13 means the range ends in trailing days of the next month, so the
	        // last full month is the one before. For example, Feb 10 2007 gives January 2007, and
	        // month 0 wraps to December of the previous year.
	        int lastMonth = (visibleDates.End.Day >= 13 ?
		        visibleDates.End.Month
		        : visibleDates.End.Month - 1);
	        int lastYear = (lastMonth >= 1 ? visibleDates.End.Year : visibleDates.End.Year - 1);

	        lastMonth = lastMonth == 0 ? 12 : lastMonth;

	        // Last day of the last full month: first of that month, plus one month, minus one day.
	        DateTime last = new DateTime(lastYear, lastMonth, 1).AddMonths(1).AddDays(-1);

        ArrayList warningDatesVisible = new System.Collections.ArrayList();

        foreach(DateTime date in warningDates)
        {
            if(date >= first && date <= last)
                warningDatesVisible.Add(date);
        }

        if(warningDatesVisible.Count > 0)
        {
            width = measures.CellSize.Width;
            height = measures.CellSize.Height;

            using (Brush brush = new SolidBrush(Color.FromArgb(0xFF,Color.FromArgb(255, 0, 0))))
            {
                foreach(DateTime date in warningDatesVisible)
                {
                    // Offset in months from the first full month, clamped at 0, then split into a
                    // grid row and column. For example, with first month January and width 3, a
                    // March date gives 2, so row 0 and column 2.
                    int month2 = Math.Max(0, date.Month + 12*(date.Year - year) - month);
                    int row = (month2/RealCalendarDimensions.Width);
                    int column = (month2%RealCalendarDimensions.Width);

                    Point monthLeftTop = new Point(column*MonthWidth, row*MonthHeight);


                    int r = 0, c = 0;

                    /*
                    Op de kalender 3 (jan-2007) wordt MondayToSundayLayout op een andere manier bepaald
                    of maakt het niet uit dat een maand op enkele dagen begint. Beide manieren werken niet
                    correct. We moeten dus meer typen. 6 indicatoren
            
                    vb, ma, di ,wo, do ,za, zo x 2 
                    */
                    DateTime dt1 = new DateTime(date.Year, date.Month, 1);
                    // Weekday of the 1st counted from Monday (Monday 0 to Sunday 6), so r and c
                    // place the day in a Monday-first week grid. For example, Jan 1 2007 is a
                    // Monday, so Jan 10 gives 9: row 1, column 2.
                    int testDay = (int)dt1.DayOfWeek - 1;
                    if(testDay < 0)
                        testDay = 6;

                    r = (date.Day + testDay - 1)/7;
                    c = (date.Day + testDay - 1)%7;

                    // On OS major version 6, when the week start equals the weekday of the 1st,
                    // the cell moves one row down.
                    if(Environment.OSVersion.Version.Major == 6 && GetFirstDayOfWeek() == dt1.DayOfWeek)
            	            r++;

                    Rectangle r1 = new Rectangle(c*width, r*height, width, height);

					// Cell offset, then month offset, then the grid's top-left, each added in
					// turn.
					r1.Offset(LeftTopDayHokjes);
					r1.Offset(monthLeftTop.X, monthLeftTop.Y);
					r1.Offset(measures.GetLeftTop(ClientRectangle, RealCalendarDimensions));

                    g.FillRectangle(brush, r1);

                    bool bold = false;

                    // Matches only on exact DateTime equality, time of day included.
                    foreach(DateTime checkBold in BoldedDates)
                    {
                        if(checkBold == date)
                            bold = true;
                    }

                    // No Graphics calls may be made while the HDC is held, so ReleaseHdc must run
                    // before the next FillRectangle.
                    IntPtr hdc = g.GetHdc();
                    {
                        using (Font font = new Font(this.Font, bold ? System.Drawing.FontStyle.Bold : System.Drawing.FontStyle.Regular))
                        {
                            // Insets the text 4 px on each side so the right-aligned number does
                            // not touch the cell edge.
                            r1.Width -= 8;
                            r1.Offset(4, 0);
                            Pelvirel.Drawing.GraphicsEx.DrawText(hdc, date.Day.ToString(),
                                r1, HorizontalAlignment.Right, font, Color.White);
                        }
                        g.ReleaseHdc(hdc);
                    }
                }
            }
        }
        } 
    }
    protected override void WndProc(ref Message m)
    {
	    // Lets the native control paint first so the markers are drawn on top; OnPaint is then
	    // called with a Graphics made from the window handle.
	    base.WndProc (ref m);

	    // Na het standaard tekenen de waarschuwingsdatums erover tekenen
	    if( m.Msg == WM_PAINT )
	    {
		    using Graphics graphics = Graphics.FromHwnd(Handle);
		    PaintEventArgs e = new PaintEventArgs(
            graphics, new Rectangle( 0,0, Width, Height ) );
		    OnPaint( e );
	    }
    }

    //Custom event declaration
    public event EventHandler DoubleClickEx;

    private void InitializeComponent()
    {
        components = new System.ComponentModel.Container();
    }
    /// <summary>
    /// A second click counts as a double click when it comes within
    /// SystemInformation.DoubleClickTime and SelectionStart still equals the stored date.
    /// </summary>
    protected override void OnMouseDown(MouseEventArgs e)
    {
        // Op kaas 3 hebben we dubbel click met MouseDown events
        // daarom zo nu en dan wat DoubleClick op stom manier forceren.
        // Mss heeft dit iets met het vorige gebruikte form te maken ???

        int curTick = System.Environment.TickCount;

        if(lastClickTick != null)
        {
            int dif = curTick - (int)lastClickTick;

            if(dif <= SystemInformation.DoubleClickTime && lastDateTime == SelectionStart)
            {
                DoubleClickEx?.Invoke(this, EventArgs.Empty);
                base.OnMouseDown(e);
                // Returns before storing the new tick, so the first click of the pair stays the
                // reference for any further quick click.
                return;
            }
        }

        base.OnMouseDown(e);

        lastDateTime = SelectionStart;
        lastClickTick = curTick;
    }

    /// <summary>
    /// Null until the first click, so the first click never raises DoubleClickEx.
    /// </summary>
    int? lastClickTick = null;
    DateTime lastDateTime;
    private System.ComponentModel.Container components;
}
