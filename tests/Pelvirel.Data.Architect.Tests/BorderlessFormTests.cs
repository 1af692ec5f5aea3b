using Pelvirel.Data.Architect.Windows.NonClient;
using Xunit;

namespace Pelvirel.Data.Architect.Tests
{
    /// <summary>
    /// The program's borderless window under Mono: its calls into user32, dwmapi and the others go
    /// to the stand-ins in stubs/native.
    /// </summary>
    public class BorderlessFormTests
    {
        [Fact]
        public void A_borderless_form_opens_and_closes()
        {
            using var form = new BorderlessForm { Text = "Borderless" };
            form.Show();
            System.Windows.Forms.Application.DoEvents();

            Assert.True(form.Visible);
            form.Close();
            System.Windows.Forms.Application.DoEvents();
            Assert.True(form.IsDisposed);
        }
    }
}
