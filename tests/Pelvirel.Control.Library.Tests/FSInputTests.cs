/*
 * Tests the FS input boxes by sending them keystrokes through the Typing helper, or values through
 * their setters, then reading GetValue, Text or the typed value properties. The number box cases
 * cover letter filtering, bounds set before or after Type, and a box emptied with backspace. A
 * rich text box subclass sends itself a wheel message through WndProc.
 */
using System.Windows.Forms;
using Xunit;

namespace Pelvirel.Control.Library.Tests
{
    public class FSInputTests
    {
        [Fact]
        public void FSTextBox_gives_the_typed_text_as_its_value()
        {
            using var form = new Form();
            var box = new FSTextBox();
            form.Controls.Add(box);
            form.Show();

            Typing.Type(box, "Abc12");

            Assert.Equal("Abc12", box.GetValue());
        }

        [Fact]
        public void FSNumberBox_gives_the_typed_integer_and_refuses_letters()
        {
            using var form = new Form();
            var box = new FSNumberBox { Type = NumberType.Integer };
            form.Controls.Add(box);
            form.Show();

            Typing.Type(box, "12a3");

            // The letter is dropped as it is typed, so the text and the value both come out as
            // 123.
            Assert.Equal("123", box.Text);
            Assert.Equal(123, box.GetValue());
        }

        [Fact]
        public void FSNumberBox_with_bounds_takes_a_type_and_a_value()
        {
            // The designer sets Maximum and Minimum before Type.
            var box = new FSNumberBox { Maximum = 10, Minimum = 1 };
            box.Type = NumberType.Integer;

            box.SetValue(5);

            Assert.Equal(5, box.GetValue());
        }

        [Fact]
        public void FSNumberBox_of_type_long_with_bounds_takes_an_int()
        {
            // Here Type is set first and the bounds after it, the reverse of the order in the
            // previous test.
            var box = new FSNumberBox { Type = NumberType.Long };
            box.Minimum = 0;
            box.Maximum = 1000;

            box.Value = 42;

            Assert.Equal(42L, box.ValueAsLong);
        }

        [Fact]
        public void FSNumberBox_emptied_with_backspace_gives_zero()
        {
            using var form = new Form();
            var box = new FSNumberBox { Type = NumberType.Integer };
            form.Controls.Add(box);
            form.Show();

            // Two digits and then two backspace characters leave the text empty, which reads back
            // as 0.
            Typing.Type(box, "12\b\b");

            Assert.Equal(0, box.GetValue());
        }

        [Fact]
        public void FSRichTextBox_with_scrolling_disabled_leaves_the_wheel_to_its_parent()
        {
            using var form = new Form();
            var box = new WheelBox { DisableScrolling = true };
            form.Controls.Add(box);
            form.Show();
            bool boxScrolled = false;
            box.MouseWheel += (sender, e) => boxScrolled = true;

            box.Wheel();

            Assert.False(boxScrolled);
        }

        /// <summary>A rich text box that can be sent one turn of the mouse wheel.</summary>
        private sealed class WheelBox : FSRichTextBox
        {
            public void Wheel()
            {
                // Builds the one-notch wheel message the summary describes, with a delta of 120
                // shifted into the high word of wParam. The message goes straight to this
                // control's WndProc.
                var m = Message.Create(Handle, 0x020A, (System.IntPtr)(120 << 16), System.IntPtr.Zero);
                WndProc(ref m);
            }
        }
    }
}
