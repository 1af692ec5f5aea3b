/*
 * Checks that the dark theme recolours a form and the controls nested inside it, and that the
 * light theme then gives back what each control had before. Colours are compared as ARGB values,
 * so a named colour and an equal unnamed one count as the same.
 */
using System.Drawing;
using System.Windows.Forms;
using Pelvirel.Controls.DarkMode;
using Xunit;

namespace Pelvirel.Control.Library.Tests
{
    public class DarkModeTests
    {
        [Fact]
        public void Dark_mode_recolours_a_form_and_light_mode_restores_it()
        {
            using var form = new Form();
            var panel = new Panel { BackColor = SystemColors.Control };
            var textBox = new TextBox();
            var button = new Button { FlatStyle = FlatStyle.Standard, BackColor = SystemColors.Control };
            form.Controls.Add(panel);
            panel.Controls.Add(textBox);
            panel.Controls.Add(button);
            form.Show();
            // The text box and button keep their default colours, so these are captured after
            // Show, ready to be compared after the light pass.
            Color textBack = textBox.BackColor, textFore = textBox.ForeColor, buttonBack = button.BackColor;

            DarkModeThemeApplier.ApplyTheme(form, true);

            Assert.Equal(DarkModeColors.Background.ToArgb(), form.BackColor.ToArgb());
            Assert.Equal(DarkModeColors.Background.ToArgb(), panel.BackColor.ToArgb());
            Assert.Equal(DarkModeColors.SurfaceInput.ToArgb(), textBox.BackColor.ToArgb());
            Assert.Equal(DarkModeColors.TextPrimary.ToArgb(), textBox.ForeColor.ToArgb());
            Assert.Equal(DarkModeColors.Surface.ToArgb(), button.BackColor.ToArgb());
            // The dark pass also makes the standard button flat, so the light pass has to put
            // Standard back.
            Assert.Equal(FlatStyle.Flat, button.FlatStyle);

            DarkModeThemeApplier.ApplyTheme(form, false);

            // The panel was given SystemColors.Control explicitly, so restoring has to return
            // exactly that colour.
            Assert.Equal(SystemColors.Control.ToArgb(), panel.BackColor.ToArgb());
            Assert.Equal(textBack.ToArgb(), textBox.BackColor.ToArgb());
            Assert.Equal(textFore.ToArgb(), textBox.ForeColor.ToArgb());
            Assert.Equal(buttonBack.ToArgb(), button.BackColor.ToArgb());
            Assert.Equal(FlatStyle.Standard, button.FlatStyle);
        }
    }
}
