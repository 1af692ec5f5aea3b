
/*
 * Keeps a label's text as a template and writes a filled-in version back to the label. Text
 * changes made elsewhere replace the template.
 */
namespace Pelvirel;

public class LabelStringInserter
{
	public Control Label { get; private set; }

	private TextInserter textInserter = new TextInserter();
	private bool suspendEvents;

	public LabelStringInserter(Control label)
	{
		Label = label;
		Label.TextChanged += Label_TextChanged;
		textInserter.OriginalText = label.Text;
	}

	private void Label_TextChanged(object sender, EventArgs e)
	{
		if (!suspendEvents) textInserter.OriginalText = Label.Text;
	}

	/// <param name="text">{0}, {1}... is the text for 0, 1....</param>
	public void InsertText(params string[] text)
	{
		// The flag stops the TextChanged event raised by this assignment from storing the
		// filled-in text as the new template, so later calls start again from the original
		// placeholders.
		suspendEvents = true;
		Label.Text = textInserter.GetInsertedText(text);
		suspendEvents = false;
	}

	public class TextInserter
	{
		public string OriginalText { get; set; }

		/// <param name="insert">{0}, {1}... is the text for 0, 1....</param>
		public string GetInsertedText(params string[] insert) => insert != null ? OriginalText.F(insert) : OriginalText;
	}
}
