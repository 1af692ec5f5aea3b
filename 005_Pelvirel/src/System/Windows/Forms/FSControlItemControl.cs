/*
 * Wraps one WinForms control as an FSControlItem, so other code can list, describe, highlight and
 * log it like any other item. GetControlType sorts the control into ControlTypes through a chain
 * of type tests. Value, ActivateEvents, DeactivateEvents and GetValueVoorLog each branch on that
 * same sorting. Name, ValueTwo and TagReal redirect a control inside an SLE lookup, or a
 * "TrackBar_NBValue" control, to an enclosing control. After ActivateEvents, each type's relevant
 * user events are relayed as one ValueChangedOrActivated event, and DeactivateEvents removes them
 * again.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace System.Windows.Forms
{
	public class FSControlItemControl : FSControlItem
	{
		/// <summary>
		/// Adding a member means extending GetControlType, Value, ActivateEvents, DeactivateEvents
		/// and GetValueVoorLog together, or the new type falls through to the Onbekend or default
		/// branches.
		/// </summary>
		public enum ControlTypes
		{
			Onbekend,
			FSLabel,
			FSComboBox,
			FSTextBox,
			FSGroupBox,
			GroupBox,
			FSCheckBox,
			FSNumberBox,
			FSNumericUpDown,
			FSButton,
			Button,
			FSRadioButton,
			FSDateTimePicker,
			FSTabControl,
			FSToolBar,
			UpDownBase,
			FSColorPicker,
			Label
		}

		/// <summary>
		/// The wrapped control that every member reads; the Tag setter can replace it.
		/// </summary>
		private Control m_control;

		[Category("Pelvirel - F1"), Description("Uniek ID gebruikt voor de F1 help texten.\r\nGebruik Rechtermuisknop > reset voor een Nieuwe ID"), Obsolete("Wordt verwijderd na hergeneratie van de UI"), Browsable(false), ReadOnly(true)]
		public Guid UniekID { get; set; }

		public FSControlItemControl(Control aControl)
		{
			m_control = aControl;
			// LostFocus stays hooked to the control passed here, even if Tag later swaps the
			// wrapped control.
			m_control.LostFocus += m_control_LostFocus;
		}

		#region IUserInterfaceControlItem Members

		public override string ControlText
		{
			get
			{
				// A text that is empty or whitespace only falls back to ValueTwo. Otherwise
				// ampersands are stripped, so "&Save" becomes "Save".
				return m_control.Text?.Trim() != "" ? m_control.Text?.Replace("&", "") : ValueTwo.ToString();
			}
		}
		public override string HelpTekst
		{
			get
			{
				if (m_control is IHelp)
					return (m_control as IHelp).HelpTekst;
				return "";
			}
		}

		public override string Text
		{
			get
			{
				// The four parts are joined with no separator between them.
				return ControlText + Value.ToString() + ValueTwo.ToString() + HelpTekst;
			}
		}

		/// <summary>
		/// The first matching test wins, so a more derived type must be tested before its base. A
		/// plain framework NumericUpDown, for example, matches no FS test and ends up as
		/// UpDownBase, its framework base class.
		/// </summary>
		public ControlTypes GetControlType()
		{
			if (m_control is FSLabel)
			{
				return ControlTypes.FSLabel;
			}
			else if (m_control is Label)
			{
				return ControlTypes.Label;
			}
			else if (m_control is FSComboBox)
			{
				return ControlTypes.FSComboBox;
			}
			else if (m_control is FSTextBox)
			{
				return ControlTypes.FSTextBox;
			}
			else if (m_control is FSCheckBox)
			{
				return ControlTypes.FSCheckBox;
			}
			else if (m_control is FSGroupBox)
			{
				return ControlTypes.FSGroupBox;
			}
			else if (m_control is GroupBox)
			{
				return ControlTypes.GroupBox;
			}
			else if (m_control is FSNumberBox)
			{
				return ControlTypes.FSNumberBox;
			}
			else if (m_control is FSNumericUpDown)
			{
				return ControlTypes.FSNumericUpDown;
			}
			else if (m_control is FSButton)
			{
				return ControlTypes.FSButton;
			}
			else if (m_control is Button)
			{
				return ControlTypes.Button;
			}
			else if (m_control is FSRadioButton)
			{
				return ControlTypes.FSRadioButton;
			}
			else if (m_control is FSDateTimePicker)
			{
				return ControlTypes.FSDateTimePicker;
			}
			else if (m_control is FSTabControl)
			{
				return ControlTypes.FSTabControl;
			}
			else if (m_control is FSToolBar)
			{
				return ControlTypes.FSToolBar;
			}
			else if (m_control is UpDownBase)
			{
				return ControlTypes.UpDownBase;
			}
			else if (m_control is FS_ColorPicker)
			{
				return ControlTypes.FSColorPicker;
			}
			return ControlTypes.Onbekend;
		}


		public Control GetControl()
		{
			return m_control;
		}

		/// <summary>
		/// The type tests and their order mirror GetControlType. Both group box kinds share one
		/// label, and anything unmatched gets "Overig".
		/// </summary>
		public override object Value
		{
			get
			{
				string tekst = "";

				if (m_control is FSLabel || m_control is Label)
				{
					tekst = "Beschrijving";
				}
				else if (m_control is FSComboBox)
				{
					tekst = "Combobox";
				}
				else if (m_control is FSTextBox)
				{
					tekst = "Invoerveld";
				}
				else if (m_control is FSCheckBox)
				{
					tekst = "Vink";
				}
				else if (m_control is FSGroupBox)
				{
					tekst = "Groep";
				}
				else if (m_control is GroupBox)
				{
					tekst = "Groep";
				}
				else if (m_control is FSNumberBox || m_control is FSNumericUpDown)
				{
					tekst = "Nummer-invoerveld";
				}
				else if (m_control is FSButton || m_control is Button)
				{
					tekst = "Knop";
				}
				else if (m_control is FSRadioButton)
				{
					tekst = "Multiple-choice";
				}
				else if (m_control is FSDateTimePicker)
				{
					tekst = "Datum Keuze";
				}
				else if (m_control is FSTabControl)
				{
					tekst = "Tabs";
				}
				else if (m_control is FSToolBar)
				{
					tekst = "Toolbar";
				}
				else if (m_control is UpDownBase)
				{
					tekst = "Omhoog-Omlaag Knoppen";
				}
				else if (m_control is FS_ColorPicker)
				{
					tekst = "Kleurkeuze";
				}
				else
				{
					tekst = "Overig";
				}

				return tekst;
			}
		}

		/// <summary>
		/// Cache for ValueTwo, filled on first read and never cleared. Later renames, text changes
		/// or a new control set through Tag therefore do not change it.
		/// </summary>
		string valueTwo = null;
		public override object ValueTwo
		{
			get
			{
				// Only some types report their own name. A group box counts only if its text is
				// non-blank at first read; FSLabel, FSNumberBox and buttons, among others, get
				// "<Leeg>".
				if (valueTwo == null)
				{
					string tekst = "";

					if (m_control is FSComboBox)
					{
						tekst = m_control.Name;
					}
					else if (m_control is FSTextBox)
					{
						tekst = m_control.Name;
						// A text box inside a lookup reports the lookup ancestor's name, or "" if
						// none is found. A "TrackBar_NBValue" box reports its direct parent's
						// name.
						if (IsDeelVanSLELookUp())
							tekst = GetSLEParent()?.Name ?? "";
						else if (tekst == "TrackBar_NBValue")
							tekst = m_control.Parent.Name;
					}
					else if (m_control is FSNumericUpDown || m_control is NumericUpDown)
					{
						tekst = m_control.Name;
					}
					else if (m_control is FSCheckBox)
					{
						tekst = m_control.Name;
					}
					else if (m_control is FSGroupBox && m_control.Text.Trim() != ""
						|| m_control is GroupBox && m_control.Text.Trim() != "")
					{
						tekst = m_control.Name;
					}
					else if (m_control is FS_ColorPicker)
					{
						tekst = m_control.Name;
					}
					else
					{
						tekst = "<Leeg>";
					}

					valueTwo = tekst;
				}

				return valueTwo;
			}
		}
		Pelvirel.ISLE_Lookup GetSLEParent()
		{
			return RecursiveSLEParentGetter(m_control);
		}
		/// <summary>
		/// The search starts at the parent, not the control itself, and climbs until an ancestor
		/// implements ISLE_Lookup. It returns null once the top of the chain is passed. The
		/// parameter hides the field of the same name.
		/// </summary>
		Pelvirel.ISLE_Lookup RecursiveSLEParentGetter(Control m_control)
		{
			if (m_control.Parent != null && m_control.Parent is Pelvirel.ISLE_Lookup)
				return m_control.Parent as Pelvirel.ISLE_Lookup;
			else if (m_control.Parent != null)
				return RecursiveSLEParentGetter(m_control.Parent);
			else return null;
		}

		/// <summary>
		/// Uses the same redirection as ValueTwo, but for every control type and without caching.
		/// </summary>
		public override object Name
		{
			get
			{
				if (IsDeelVanSLELookUp())
					return GetSLEParent()?.Name ?? "";
				else if (m_control.Name == "TrackBar_NBValue")
					return m_control.Parent.Name;
				else
					return m_control.Name;
			}
		}

		bool IsDeelVanSLELookUp()
		{
			// Judged by name alone; the control's type is not checked.
			return m_control.Name == "LookUp_ChosenValue";
		}

		public override string TagReal
		{
			get
			{
				// Returns the Tag text of the lookup ancestor or of the control itself, with ""
				// when the tag is null.
				if (IsDeelVanSLELookUp())
					return GetSLEParent()?.Tag?.ToString() ?? "";
				else
					return m_control.Tag?.ToString() ?? "";
			}
		}

		/// <summary>
		/// Returns the wrapped control itself rather than its Tag. The setter throws
		/// InvalidCastException for anything that is not a Control.
		/// </summary>
		public override object Tag
		{
			get
			{
				return m_control;
			}
			set
			{
				m_control = (Control)value;
			}
		}
		public override bool Selected
		{
			get
			{
				return m_selected;
			}
			set
			{
				m_selected = value;
			}
		}


		public override string ToString()
		{
			return m_control.Text;
		}


		public override bool HighlightControl()
		{
			// je moet eerst de tab zichtbaar maken om het control te kunnen focussen, dus is iets complexer nu.
			TabPage tabPage = null;
			FindTabPage(m_control, ref tabPage);
			// maak zichtbaar
			if (tabPage != null)
			{
				TabControl tabControl = tabPage.Parent as TabControl;
				// Walks outward through nested tab controls, selecting the page that holds the
				// control at each level. For a control on page B of an inner tab control that sits
				// on page A of an outer one, B is selected first, then A. The loop ends when a tab
				// control's parent is not a TabPage.
				while (tabControl != null)
				{
					tabControl.SelectedTab = tabPage;
					tabPage = tabControl.Parent as TabPage;
					tabControl = tabPage?.Parent as TabControl;
				}
			}

			// The form is focused first so the control can take focus. The result reports whether
			// the focus actually stuck.
			m_control.FindForm().Focus();
			m_control.Focus();
			return m_control.Focused;
		}

		public override bool Focused
		{
			get
			{
				return m_control.Focused;
			}
		}

		private void m_control_LostFocus(object sender, System.EventArgs e)
		{
			OnLostFocus();
		}

		public override Point PointToScreen(Point point)
		{
			return m_control.PointToScreen(point);
		}

		public override int Height
		{
			get { return m_control.Height; }
		}

		public override int Width
		{
			get { return m_control.Width; }
		}


		/// <summary>
		/// Calling this twice subscribes each handler twice, so every event is raised twice. Each
		/// call should be paired with one DeactivateEvents call made while the control's type is
		/// unchanged.
		/// </summary>
		public void ActivateEvents()
		{
			switch (GetControlType())
			{
				case ControlTypes.Onbekend:
					break;
				case ControlTypes.FSLabel:
					m_control.Click += m_control_Click;
					break;
				case ControlTypes.Label:
					m_control.Click += m_control_Click;
					break;
				case ControlTypes.FSComboBox:
					((FSComboBox)m_control).SelectedValueChanged += FSControlItemControl_SelectedValueChanged;
					break;
				case ControlTypes.FSTextBox:
					((FSTextBox)m_control).Enter += FSControlItemControl_TextChanged;
					((FSTextBox)m_control).Leave += FSControlItemControl_TextChanged;
					break;
				case ControlTypes.FSGroupBox:
					m_control.Click += m_control_Click;
					break;
				case ControlTypes.GroupBox:
					m_control.Click += m_control_Click;
					break;
				case ControlTypes.FSCheckBox:
					((FSCheckBox)m_control).CheckedChanged += FSControlItemControl_CheckedChanged;
					break;
				case ControlTypes.FSNumberBox:
					m_control.Click += m_control_Click;
					((FSNumberBox)m_control).Enter += FSControlItemControl_TextChanged;
					((FSNumberBox)m_control).Leave += FSControlItemControl_TextChanged;
					break;
				case ControlTypes.FSNumericUpDown:
					m_control.Click += m_control_Click;
					break;
				case ControlTypes.FSButton:
					// Buttons raise on MouseDown as well as Click, so one mouse click raises
					// ValueChangedOrActivated twice.
					m_control.MouseDown += m_control_MouseDown;
					m_control.Click += m_control_Click;
					break;
				case ControlTypes.Button:
					m_control.MouseDown += m_control_MouseDown;
					m_control.Click += m_control_Click;
					break;
				case ControlTypes.FSRadioButton:
					((FSRadioButton)m_control).CheckedChanged += FSControlItemControl_CheckedChanged;
					break;
				case ControlTypes.FSDateTimePicker:
					((FSDateTimePicker)m_control).ValueChanged += FSControlItemControl_ValueChanged;
					break;
				case ControlTypes.FSTabControl:
					m_control.Click += m_control_Click;
					break;
				case ControlTypes.FSToolBar:
					m_control.Click += m_control_Click;
					((FSToolBar)m_control).ItemClicked += FSControlItemControl_ButtonClick;
					((FSToolBar)m_control).KeyDown += FSControlItemControl_KeyDown;
					break;
				case ControlTypes.UpDownBase:
					m_control.Click += m_control_Click;
					((UpDownBase)m_control).KeyDown += FSControlItemControl_KeyDown;
					break;
				case ControlTypes.FSColorPicker:
					m_control.Click += m_control_Click;
					break;
			}
		}



		/// <summary>
		/// Must mirror ActivateEvents case for case, or handlers stay attached.
		/// </summary>
		public void DeactivateEvents()
		{
			switch (GetControlType())
			{
				case ControlTypes.Onbekend:
					break;
				case ControlTypes.FSLabel:
					m_control.Click -= m_control_Click;
					break;
				case ControlTypes.Label:
					m_control.Click -= m_control_Click;
					break;
				case ControlTypes.FSComboBox:
					((FSComboBox)m_control).SelectedValueChanged -= FSControlItemControl_SelectedValueChanged;
					break;
				case ControlTypes.FSTextBox:
					((FSTextBox)m_control).Enter -= FSControlItemControl_TextChanged;
					((FSTextBox)m_control).Leave -= FSControlItemControl_TextChanged;
					break;
				case ControlTypes.FSGroupBox:
					m_control.Click -= m_control_Click;
					break;
				case ControlTypes.GroupBox:
					m_control.Click -= m_control_Click;
					break;
				case ControlTypes.FSCheckBox:
					((FSCheckBox)m_control).CheckedChanged -= FSControlItemControl_CheckedChanged;
					break;
				case ControlTypes.FSNumberBox:
					m_control.Click -= m_control_Click;
					((FSNumberBox)m_control).Enter -= FSControlItemControl_TextChanged;
					((FSNumberBox)m_control).Leave -= FSControlItemControl_TextChanged;
					break;
				case ControlTypes.FSNumericUpDown:
					m_control.Click -= m_control_Click;
					break;
				case ControlTypes.FSButton:
					m_control.MouseDown -= m_control_MouseDown;
					m_control.Click -= m_control_Click;
					break;
				case ControlTypes.Button:
					m_control.MouseDown -= m_control_MouseDown;
					m_control.Click -= m_control_Click;
					break;
				case ControlTypes.FSRadioButton:
					((FSRadioButton)m_control).CheckedChanged -= FSControlItemControl_CheckedChanged;
					break;
				case ControlTypes.FSDateTimePicker:
					((FSDateTimePicker)m_control).ValueChanged -= FSControlItemControl_ValueChanged;
					break;
				case ControlTypes.FSTabControl:
					m_control.Click -= m_control_Click;
					break;
				case ControlTypes.FSToolBar:
					m_control.Click -= m_control_Click;
					((FSToolBar)m_control).ItemClicked -= FSControlItemControl_ButtonClick;
					((FSToolBar)m_control).KeyDown -= FSControlItemControl_KeyDown;
					break;
				case ControlTypes.UpDownBase:
					m_control.Click -= m_control_Click;
					((UpDownBase)m_control).KeyDown -= FSControlItemControl_KeyDown;
					break;
				case ControlTypes.FSColorPicker:
					m_control.Click -= m_control_Click;
					break;
			}
		}

		private void m_control_MouseDown(object sender, MouseEventArgs e)
		{
			OnValueChangedOrActivated();
		}


		private void FSControlItemControl_ButtonClick(object sender, ToolStripItemClickedEventArgs e)
		{
			OnValueChangedOrActivated();
		}

		private void FSControlItemControl_KeyDown(object sender, KeyEventArgs e)
		{
			// Only the Enter key counts; other keys are ignored.
			if (e.KeyCode == Keys.Enter)
				OnValueChangedOrActivated();
		}
		private void FSControlItemControl_ValueChanged(object sender, EventArgs e)
		{
			OnValueChangedOrActivated();
		}

		private void FSControlItemControl_CheckedChanged(object sender, EventArgs e)
		{
			OnValueChangedOrActivated();
		}

		private void FSControlItemControl_TextChanged(object sender, EventArgs e)
		{
			OnValueChangedOrActivated();
		}

		private void FSControlItemControl_SelectedValueChanged(object sender, EventArgs e)
		{
			OnValueChangedOrActivated();
		}

		private void m_control_Click(object sender, System.EventArgs e)
		{
			OnValueChangedOrActivated();
		}

		public event EventHandler ValueChangedOrActivated;

		private void OnValueChangedOrActivated()
		{
			ValueChangedOrActivated?.Invoke(this, new EventArgs());
		}
		/// <summary>
		/// The value's type depends on the control: an index for combo boxes, a bool for check and
		/// radio buttons, a decimal or date for numeric and date pickers, and trimmed text
		/// elsewhere. For an unknown control the full concatenated Text is returned.
		/// </summary>
		public override object GetValueVoorLog()
		{
			switch (GetControlType())
			{
				case ControlTypes.Onbekend:
					return Text;
				case ControlTypes.FSLabel:
					return ((FSLabel)m_control).Text.Trim();
				case ControlTypes.Label:
					return ((Label)m_control).Text.Trim();
				case ControlTypes.FSComboBox:
					return ((FSComboBox)m_control).SelectedIndex;
				case ControlTypes.FSTextBox:
					return ((FSTextBox)m_control).Text.Trim();
				case ControlTypes.FSGroupBox:
					return ((FSGroupBox)m_control).SelectedRadioButtonTag;
				case ControlTypes.GroupBox:
					return ((GroupBox)m_control).Text.Trim();
				case ControlTypes.FSCheckBox:
					return ((FSCheckBox)m_control).Checked;
				case ControlTypes.FSNumberBox:
					return ((FSNumberBox)m_control).Text.Trim();
				case ControlTypes.FSNumericUpDown:
					return ((FSNumericUpDown)m_control).Value;
				case ControlTypes.FSButton:
					return ((FSButton)m_control).Text.Trim();
				case ControlTypes.Button:
					return ((Button)m_control).Text.Trim();
				case ControlTypes.FSRadioButton:
					return ((FSRadioButton)m_control).Checked;
				case ControlTypes.FSDateTimePicker:
					return ((FSDateTimePicker)m_control).Value;
				case ControlTypes.FSTabControl:
					return ((FSTabControl)m_control).Text.Trim();
				case ControlTypes.FSToolBar:
					return ((FSToolBar)m_control).Text.Trim();
				case ControlTypes.UpDownBase:
					return ((UpDownBase)m_control).Text.Trim();
				case ControlTypes.FSColorPicker:
					return ((FS_ColorPicker)m_control).GetValue();
				default:
					if (m_control is IUserInputControl)
						return (m_control as IUserInputControl).GetValue();
					return "";

			}
		}

		#endregion
	}
}
