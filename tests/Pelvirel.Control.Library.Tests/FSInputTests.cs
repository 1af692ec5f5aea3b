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

            Assert.Equal("123", box.Text);
            Assert.Equal(123, box.GetValue());
        }
    }
}
