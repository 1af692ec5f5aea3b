/*
 * A number entry that can also hold no value. A checkbox beside an FSNumberBox decides whether the
 * number counts: while it is unchecked the getters return null and the number box is read-only.
 * Help text, change tracking, number type and the help button are passed through to the number
 * box.
 */
using System.ComponentModel;

namespace Pelvirel.Controls.FSCommonControls
{
	public partial class FSNullableNumberBox : UserControl, IUserInputControl, IHelp, IIniFunctions
	{
		public FSNullableNumberBox()
		{
			// The designer sets the checkbox to checked before wiring CheckedChanged, so ReadOnly
			// is not touched here and the number box keeps its own starting state.
			InitializeComponent();
		}

		/// <summary>
		/// Uniek ID gebruikt voor de F1 help texten.<seealso cref="HelpTekst"/>
		/// <para>Gebruik Rechtermuisknop > reset voor een Nieuwe ID</para>
		/// </summary>
		[ObsoleteAttribute("Wordt verwijderd na hergeneratie van de UI")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Description("Uniek ID gebruikt voor de F1 help texten.\r\nGebruik Rechtermuisknop > reset voor een Nieuwe ID")]
		[ReadOnly(true)]
		[Browsable(false)]
		[Category("Pelvirel - F1")]
		public Guid UniekID { get => nbValue.UniekID; set { } }


		[DefaultValue(null)]
		[Category("Pelvirel - F1")]
		[Localizable(true)]
		public string? HelpTekst
		{
			get => nbValue.HelpTekst;
			set => nbValue.HelpTekst = value;
		}
		[DefaultValue(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Localizable(false)]
		[Browsable(false)]
		public bool GetValueChanged
		{
			get => nbValue.GetValueChanged;
			set => nbValue.GetValueChanged = value;
		}

		#region IHelp Members

		[DefaultValue(null)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Localizable(false)]
		[Browsable(false)]
		public Object? HelpButtonCtrl
		{
			// Stored on this control itself, not passed on to the number box.
			get;
			set;
		}

		#endregion

		#region IIniFunctions Members

		[DefaultValue(null)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Localizable(false)]
		[Browsable(false)]
		public Func<IIniSettingsCtrl>? GetIniSettingsCtrl
		{
			get;
			set;
		}

		#endregion

		[DefaultValue(true)]
		[Localizable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Browsable(true)]
		public bool Checked { get => cbIsActive.Checked; set => cbIsActive.Checked = value; }



		public object? GetValue()
		{
			// The number box content is ignored while unchecked, so a value typed earlier is kept
			// but reported as null.
			if ( cbIsActive.Checked )
			{
				return nbValue.Value;
			}
			else
			{
				return null;
			}
		}

		public double? GetValueAsNullableDouble()
		{
			if ( cbIsActive.Checked )
			{
				return nbValue.ValueAsFloat;
			}
			else
			{
				return null;
			}
		}

		public int? GetValueAsNullableInt()
		{
			if ( cbIsActive.Checked )
			{
				return nbValue.ValueAsInt;
			}
			else
			{
				return null;
			}
		}

		public void SetValue(object? val)
		{
			// Null unchecks the box, which makes the number read-only through CheckedChanged. It
			// also resets the number to 0, so checking the box again shows 0 rather than the old
			// value.
			if ( val == null )
			{
				cbIsActive.Checked = false;
				nbValue.SetValue(0);
			}
			else
			{
				cbIsActive.Checked = true;
				nbValue.SetValue(val);
			}
		}

		[Browsable(true)]
		[DefaultValue(NumberType.Real)]
		public NumberType Type { get => nbValue.Type; set => nbValue.Type = value; }

		public void ShowHelpButton(bool visible)
		{
			nbValue.ShowHelpButton(visible);
		}


		private void cbIsActive_CheckedChanged(object sender, EventArgs e)
		{
			// Runs on every Checked change, including changes made through the Checked property
			// and SetValue.
			nbValue.ReadOnly = !cbIsActive.Checked;
		}
	}
}
