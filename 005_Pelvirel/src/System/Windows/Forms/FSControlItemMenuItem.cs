/*
 * Wraps one ToolStripItem on a MenuStrip as an FSControlItem, optionally together with the
 * drop-down item that owns it. Value and ValueTwo are fixed strings, so descriptions and Text
 * differ only by the item's own text. HighlightControl opens the owner's drop-down and moves the
 * mouse cursor onto the item. After ActivateEvents, Click, MouseDown, VisibleChanged and
 * MouseHover are all relayed as ValueChangedOrActivated, carrying the MenuStrip.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace System.Windows.Forms
{
	public class FSControlItemMenuItem : FSControlItem
	{

		/// <summary>
		/// m_control is the item itself. m_controller is the optional item whose drop-down contains
		/// it.
		/// </summary>
		private ToolStripItem m_control, m_controller;

		[Category("Pelvirel - F1"), Description("Uniek ID gebruikt voor de F1 help texten.\r\nGebruik Rechtermuisknop > reset voor een Nieuwe ID"), Obsolete("Wordt verwijderd na hergeneratie van de UI"), Browsable(false), ReadOnly(true)]
		public Guid UniekID { get; set; }

		private MenuStrip parentItem = null;

		protected Rectangle m_BarItemSize = Rectangle.Empty;

		public FSControlItemMenuItem(ToolStripItem aControl, ToolStripItem aController, MenuStrip parentItem)
		{
			m_control = aControl;
			m_controller = aController;
			this.parentItem = parentItem;

			// Menu items get no focus events, so leaving either item with the mouse serves as
			// losing focus.
			if (m_controller != null)
				m_controller.MouseLeave += m_control_LostFocus;
			m_control.MouseLeave += m_control_LostFocus;
		}

		#region IUserInterfaceControlItem Members

		public override string ControlText
		{
			get
			{
				return m_control.Text.Trim() != "" ? m_control.Text.Replace("&", "") : ValueTwo.ToString();
			}
		}

		public override string Text
		{
			get
			{
				return ControlText + Value.ToString() + ValueTwo.ToString();
			}
		}

		public override object Value
		{
			get
			{
				return "Menu Item";
			}
		}

		public override object ValueTwo
		{
			get
			{
				return "<Geen Veld>";
			}
		}

		public override object Name
		{
			get { return m_control.Name; }
		}

		public override string TagReal
		{
			get
			{
				return m_control.Tag?.ToString() ?? "";
			}
		}
		public override object Tag
		{
			get
			{
				return m_control;
			}
			set
			{
				// Stricter than the field's type: assigning any ToolStripItem that is not a
				// ToolStripMenuItem throws.
				m_control = (ToolStripMenuItem)value;
			}
		}


		public override void PreHighlightControl()
		{
		}

		public override bool HighlightControl()
		{
			// The drop-down is only opened when the owner is a ToolStripMenuItem. The cursor is
			// moved either way, and true is always returned.
			if (m_controller != null && m_controller is ToolStripMenuItem)
			{
				m_controller.Select();
				((ToolStripMenuItem)m_controller).ShowDropDown();
				m_control.Select();
			}

			Point p = PointToScreen(Point.Empty);
			// Places the cursor 20 pixels right of and 5 pixels below the point computed by
			// PointToScreen.
			Cursor.Position = new Point(p.X + 20, p.Y + 5);
			return true;
		}


		public override bool AllowSelectionBorder
		{
			get { return false; }
			set { }
		}

		public override bool Focused
		{
			get
			{
				return true;
			}
		}

		private void m_control_LostFocus(object sender, System.EventArgs e)
		{
			OnLostFocus();
		}

		public override Point PointToScreen(Point point)
		{
			// The argument is ignored. With the strip at screen (100,200), the item at (0,0) and
			// the owner at (40,0) with height 24, the result is (140,224).
			Point pointJoin = ((Control)parentItem).PointToScreen(new Point(m_control.Bounds.X, m_control.Bounds.Y));
			if (m_controller != null)
				pointJoin = new Point(pointJoin.X + m_controller.Bounds.X, pointJoin.Y + m_controller.Bounds.Y + m_controller.Bounds.Height);
			return pointJoin;
		}
		public Rectangle Bounds
		{
			get
			{
				return m_control.Bounds;
			}
		}


		public Rectangle BarItemSize()
		{
			return new Rectangle();
		}

		public override int Height
		{
			get { return Bounds.Height; }
		}

		public override int Width
		{
			get { return Bounds.Width; }
		}


		public void ActivateEvents()
		{
			m_control.Click += m_control_Click;
			m_control.MouseDown += m_control_Click;
			// VisibleChanged and MouseHover also raise the event, so it fires without any value
			// change.
			m_control.VisibleChanged += m_control_Click;
			m_control.MouseHover += m_control_Click;
		}

		public void DeactivateEvents()
		{
			m_control.Click -= m_control_Click;
			m_control.MouseDown -= m_control_Click;
			m_control.VisibleChanged -= m_control_Click;
			m_control.MouseHover -= m_control_Click;
		}

		private void m_control_Click(object sender, System.EventArgs e)
		{
			OnValueChangedOrActivated();
		}

		public event EventHandler<EventArgsMenuItem> ValueChangedOrActivated;

		/// <summary>
		/// Does not derive from EventArgs; it only carries the MenuStrip given to the constructor.
		/// </summary>
		public class EventArgsMenuItem
		{
			public MenuStrip parentItem;
		}
		private void OnValueChangedOrActivated()
		{
			if (ValueChangedOrActivated != null)
				ValueChangedOrActivated(this, new EventArgsMenuItem() { 
					parentItem = parentItem
				});
		}
		#endregion
	}
}
