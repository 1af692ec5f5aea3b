using Pelvirel.Controls.FSControls;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.IO;
using System.Text.Json;
using System.Windows.Forms;

namespace Pelvirel.Controls.FSCommonControls.Markdown
{
	public class FSMarkdownEditor : UserControl
	{
		public FSMarkdownEditor()
		{
			InitializeComponent();
			// Both this control and the editor accept drops; the editor's drag handlers below set
			// a Copy effect for file drops and pass the event on to this control's own drag
			// events.
			AllowDrop = true;

			TbMarkdownEdit.AllowDrop = true;
			TbMarkdownEdit.DragEnter += TbMarkdownEdit_DragEnter;
			TbMarkdownEdit.DragOver += TbMarkdownEdit_DragOver;
			TbMarkdownEdit.DragDrop += TbMarkdownEdit_DragDrop;

			// Runs after InitializeComponent so the editor already exists when it is moved into
			// the table; PreviewMode is already false here, so no PreviewModeChanged is raised.
			LoadEditMode();
			fsTableLayoutPanel1.Dock = DockStyle.Fill;
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public override ContextMenuStrip? ContextMenuStrip
		{
			// The getter exposes the editor's menu and the setter ignores the value, so an
			// assignment from outside cannot replace the editor's menu.
			get => TbMarkdownEdit.ContextMenuStrip;
			set { /* just hide it */ }
		}

		/// <summary>
		/// This will make that the event will be visible in the designer ide.
		/// </summary>
		[Browsable(true)]
		[EditorBrowsable(EditorBrowsableState.Always)]
		public new event EventHandler? TextChanged
		{
			// Subscribers receive editor text changes because TbMarkdownEdit_TextChanged calls
			// OnTextChanged on this control.
			add { base.TextChanged += value; }
			remove { base.TextChanged -= value; }
		}

		/// <summary>
		/// ReadOnly is the inverse of Enabled on the whole control, so setting it to true disables
		/// the toolbar, the mode buttons and the editor together.
		/// </summary>
		[Category("Pelvirel")]
		[Bindable(true)]
		[DefaultValue(null)]
		[Localizable(false)]
		[Browsable(true)]
		[EditorBrowsable(EditorBrowsableState.Always)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public bool ReadOnly
		{
			get { return !Enabled; }
			[param: AllowNull]
			set { Enabled = !value; }
		}

		[Category("Pelvirel")]
		[Bindable(true)]
		[DefaultValue(false)]
		[Description("Will show the FS code block button, this is used to hide text in customer views.")]
		[Localizable(false)]
		[Browsable(true)]
		[EditorBrowsable(EditorBrowsableState.Always)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public bool ShowFSShortcut
		{
			// Only the toolbar button is shown or hidden; the designer starts it hidden.
			get { return BtnFS.Visible; }

			[param: AllowNull]
			set { BtnFS.Visible = value; }
		}

		[Category("Pelvirel")]
		[Browsable(true)]
		[DefaultValue(false)]
		public bool TemplateInteractive
		{
			get => fsMarkdownViewer1.TemplateInteractive;
			set => fsMarkdownViewer1.TemplateInteractive = value;
		}

		[Category("Pelvirel")]
		[Bindable(true)]
		[DefaultValue(null)]
		[Localizable(true)]
		[Browsable(true)]
		[EditorBrowsable(EditorBrowsableState.Always)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public override string? Text
		{
			// Reads and writes the editor text, not the base control text; in preview mode the
			// viewer keeps its old copy until the next LoadViewMode.
			get { return TbMarkdownEdit.Text; }
			[param: AllowNull]
			set { TbMarkdownEdit.Text = value; }
		}

		#region Public Event Handlers

		/// <summary>
		/// Raised only from SetPreviewModeValue, after PreviewMode already holds the new value.
		/// </summary>
		public event EventHandler? PreviewModeChanged;
		public bool PreviewMode { get; private set; } = false;

		public void SetPreviewMode(bool previewMode)
		{
			// Returns early when the mode is already set, so the layout is not rebuilt and the
			// viewer is not re-initialized.
			if (PreviewMode == previewMode)
				return;

			if (previewMode)
				LoadViewMode();
			else
				LoadEditMode();
		}

		#endregion

		private void BtnBewerken_Click(object sender, EventArgs e)
		{
			LoadEditMode();
		}

		/// <summary>
		/// Removes the viewer from the table and places the editor in cell (0,1), spanning both
		/// columns; the formatting toolbar is shown only in this mode.
		/// </summary>
		private void LoadEditMode()
		{
			SetPreviewModeValue(false);
			FSActies.Visible = true;
			TbMarkdownEdit.Dock = DockStyle.Fill;
			fsTableLayoutPanel1.Controls.Remove(fsMarkdownViewer1);
			fsTableLayoutPanel1.Controls.Add(TbMarkdownEdit, 0, 1);
			fsTableLayoutPanel1.SetColumnSpan(TbMarkdownEdit, 2);
		}

		private void BtnVoorbeeld_Click(object sender, EventArgs e)
		{
			LoadViewMode();
		}

		/// <summary>
		/// Copies the current editor text into the viewer on each switch, so the preview is a
		/// snapshot of the text at that moment. The viewer is initialized only after its text and
		/// layout are set, because the designer marks it ManualInitialize.
		/// </summary>
		private void LoadViewMode()
		{
			SetPreviewModeValue(true);
			FSActies.Visible = false;
			fsMarkdownViewer1.MarkDownText = TbMarkdownEdit.Text;
			fsMarkdownViewer1.Dock = DockStyle.Fill;
			fsTableLayoutPanel1.Controls.Remove(TbMarkdownEdit);
			fsTableLayoutPanel1.Controls.Add(fsMarkdownViewer1, 0, 1);
			fsTableLayoutPanel1.SetColumnSpan(fsMarkdownViewer1, 2);

			fsMarkdownViewer1.InitializeHttpView();
		}

		private void SetPreviewModeValue(bool previewMode)
		{
			// Guards against raising PreviewModeChanged when, for example, Bewerken is clicked
			// while already editing.
			if (PreviewMode == previewMode)
				return;

			PreviewMode = previewMode;
			PreviewModeChanged?.Invoke(this, EventArgs.Empty);
		}

		private void TbMarkdownEdit_KeyDown(object sender, KeyEventArgs e)
		{
			switch (e.KeyCode)
			{
				case Keys.B:
					// The exact comparison means only Ctrl alone matches, so Ctrl+Shift+B is not
					// treated as bold.
					if (Control.ModifierKeys == Keys.Control)
					{
						MakeBold();
						e.Handled = true;
					}
					break;

				case Keys.I:
					if (Control.ModifierKeys == Keys.Control)
					{
						MakeItalic();
						e.SuppressKeyPress = true;
						e.Handled = true;
					}
					break;
			}

			// Keys the shortcuts did not handle are re-raised as this control's KeyDown.
			if (!e.Handled)
				OnKeyDown(e);
		}

		private void ConvertToUnorderdList()
		{
			// Strips the checklist prefix before the plain "- " prefix so a "- [ ] task" line does
			// not keep "[ ] ". Example: "- [ ] task" becomes "task", the "- " removal finds
			// nothing, and "- task" is written; "- item" loses its prefix, which toggles the list
			// off.
			ExecuteUndoableAction(() =>
			{
				TbMarkdownEdit.RemoveFromSelectedLines((_, _) => "- [ ] ");
				TbMarkdownEdit.RemoveFromSelectedLines(NumberdListPrefix);
				bool success = TbMarkdownEdit.RemoveFromSelectedLines((_, _) => "- ");
				if (!success)
					TbMarkdownEdit.AppendToSelectedLines((_, _) => "- ");

				TbMarkdownEdit.Focus();
			});
		}

		private void ConvertToNumberdList()
		{
			// The counter is captured by the lambda and increments on each call, so numbering
			// follows the order AppendToSelectedLines invokes it: lines "a", "b", "c" become "1.
			// a", "2. b", "3. c".
			ExecuteUndoableAction(() =>
			{
				TbMarkdownEdit.RemoveFromSelectedLines((_, _) => "- [ ] ");
				bool success = TbMarkdownEdit.RemoveFromSelectedLines(NumberdListPrefix);
				TbMarkdownEdit.RemoveFromSelectedLines((_, _) => "- ");
				if (!success)
				{
					int newNumber = 1;
					TbMarkdownEdit.AppendToSelectedLines((lineIndex, _) => $"{newNumber++}. ");
				}

				TbMarkdownEdit.Focus();
			});
		}

		/// <summary>
		/// Returns the exact numbered-list prefix of this line, or an empty string. Example: "12.
		/// foo" stops at index 2, sees "." and then " ", and returns "12. "; "12.foo" and "abc"
		/// return empty.
		/// </summary>
		private string NumberdListPrefix(int lineIndex, string line)
		{
			int index = 0;
			while (index < line.Length && char.IsDigit(line[index]))
			{
				index++;
			}

			// Check if there are digits followed by a period and then a space
			if (index > 0 && index < line.Length && line[index] == '.' && index + 1 < line.Length && line[index + 1] == ' ')
			{
				return line.Substring(0, index + 2);
			}

			return string.Empty;
		}

		private void ConvertToChecklist()
		{
			ExecuteUndoableAction(() =>
			{
				// Same toggle as the other lists: the result of removing "- [ ] " decides whether
				// the checklist prefix is added.
				bool success = TbMarkdownEdit.RemoveFromSelectedLines((_, _) => "- [ ] ");
				TbMarkdownEdit.RemoveFromSelectedLines(NumberdListPrefix);
				TbMarkdownEdit.RemoveFromSelectedLines((_, _) => "- ");
				if (!success)
					TbMarkdownEdit.AppendToSelectedLines((_, _) => "- [ ] ");

				TbMarkdownEdit.Focus();
			});
		}

		private void CreateHyperlink()
		{
			ExecuteUndoableAction(() =>
			{
				int currentPosition = TbMarkdownEdit.SelectionStart;
				string selectedText = TbMarkdownEdit.SelectedText;
				string newText = string.Empty;
				int newCaretPosition = currentPosition;
				// Three cases, each choosing where the caret lands. With no selection it goes
				// inside "[]". With a selected absolute URI it goes inside the brackets, ready for
				// a label. Otherwise it goes between the parentheses: "docs" at 10 gives
				// "[docs]()" (length 8), so the caret is at 17, just before ")".
				if (string.IsNullOrEmpty(selectedText))
				{
					newText = "[](url)";
					newCaretPosition = currentPosition + 1;
				}
				else
				{
					if (Uri.IsWellFormedUriString(selectedText, UriKind.Absolute))
					{
						newText = $"[](" + selectedText + ")";
						newCaretPosition = currentPosition + 1;
					}
					else
					{
						newText = $"[" + selectedText + "]()";
						newCaretPosition = currentPosition + newText.Length - 1;
					}
				}

				TbMarkdownEdit.SelectedText = newText;
				TbMarkdownEdit.Select(newCaretPosition, 0);
				TbMarkdownEdit.Focus();
			});
		}

		public void InjectHyperLink(string url, string? text = null)
		{
			ExecuteUndoableAction(() =>
			{
				int currentPosition = TbMarkdownEdit.SelectionStart;
				string selectedText = TbMarkdownEdit.SelectedText;
				string newText = string.Empty;

				// GetExtension includes the leading dot, which the ".png"-style list below relies
				// on.
				var fileExt = Path.GetExtension(url);
				var isDisplayItem = fileExt.IsIn(".png", ".jpg", ".mp4", ".gif");

				if (string.IsNullOrEmpty(selectedText))
				{
					// With no selection and a null text this produces "[](url)".
					newText = $"[{text}]({url}){Environment.NewLine}";

				}
				else
				{
					newText = $"[{selectedText}]({url}){Environment.NewLine}";
				}

				// The "!" prefix turns the link into markdown image syntax for the listed media
				// extensions.
				newText = isDisplayItem ? "!" + newText : newText;
				TbMarkdownEdit.SelectedText = newText;
				// The caret is placed after the inserted text, including its trailing newline.
				TbMarkdownEdit.Select(currentPosition + newText.Length, 0);
				TbMarkdownEdit.Focus();
			});
		}

		private void BtnSQL_Click(object sender, EventArgs e)
		{
			ExecuteUndoableAction(() =>
			{
				TbMarkdownEdit.SelectWord();
				// Fenced code blocks pass true to InjectOrSurround; the inline markers (backticks,
				// emphasis, strikethrough) pass false.
				TbMarkdownEdit.InjectOrSurround(true, "```sql", "```");
			});
		}

		private void BtnInlineCode_Click(object sender, EventArgs e)
		{
			ExecuteUndoableAction(() =>
			{
				TbMarkdownEdit.SelectWord();
				TbMarkdownEdit.InjectOrSurround(false, "`", "`");
			});
		}

		private void BtnCsharp_Click(object sender, EventArgs e)
		{
			ExecuteUndoableAction(() =>
			{
				TbMarkdownEdit.SelectWord();
				TbMarkdownEdit.InjectOrSurround(true, "```csharp", "```");
			});
		}

		private void BtnItalic_Click(object sender, EventArgs e) => MakeItalic();

		private void MakeItalic()
		{
			ExecuteUndoableAction(() =>
			{
				TbMarkdownEdit.SelectWord();
				TbMarkdownEdit.InjectOrSurround(false, "_", "_");
			});
		}

		private void BtnBold_Click(object sender, EventArgs e) => MakeBold();

		private void MakeBold()
		{
			ExecuteUndoableAction(() =>
			{
				TbMarkdownEdit.SelectWord();
				TbMarkdownEdit.InjectOrSurround(false, "**", "**");
			});
		}

		private void btnUnorderedList_Click(object sender, EventArgs e)
		{
			ConvertToUnorderdList();
		}

		private void btnNumberedList_Click(object sender, EventArgs e)
		{
			ConvertToNumberdList();
		}

		private void btnCheckList_Click(object sender, EventArgs e)
		{
			ConvertToChecklist();
		}

		private void btnHyperlink_Click(object sender, EventArgs e)
		{
			// The word selection happens outside the undo transaction; CreateHyperlink opens its
			// own.
			TbMarkdownEdit.SelectWord();
			CreateHyperlink();
		}

		private void BtnFS_Click(object sender, EventArgs e)
		{
			ExecuteUndoableAction(() =>
			{
				TbMarkdownEdit.SelectWord();
				TbMarkdownEdit.InjectOrSurround(true, "```FS", "```");
			});
		}

		private void BtnLineBreak_Click(object sender, EventArgs e)
		{
			ExecuteUndoableAction(() =>
			{
				// Replaces any selection with "<br>" plus a newline.
				TbMarkdownEdit.SelectedText = "<br>" + Environment.NewLine;
				TbMarkdownEdit.Focus();
			});
		}

		private void BtnStrikethrough_Click(object sender, EventArgs e)
		{
			ExecuteUndoableAction(() =>
			{
				TbMarkdownEdit.SelectWord();
				TbMarkdownEdit.InjectOrSurround(false, "~~", "~~");
			});
		}

		private void BtnHorizontalRule_Click(object sender, EventArgs e)
		{
			ExecuteUndoableAction(() =>
			{
				TbMarkdownEdit.SelectedText = Environment.NewLine + "---" + Environment.NewLine;
				TbMarkdownEdit.Focus();
			});
		}

		/// <summary>
		/// Changes only the selection and does not move focus to the editor.
		/// </summary>
		public void SelectAll()
		{
			TbMarkdownEdit.SelectionStart = 0;
			TbMarkdownEdit.SelectionLength = TbMarkdownEdit.Text.Length;
		}

		public void InsertAtCursor(string text)
		{
			ExecuteUndoableAction(() =>
			{
				int insertPos = TbMarkdownEdit.SelectionStart;
				// A null text is treated as empty. The caret ends after the insert: start 5 with
				// "abc" leaves it at 8.
				TbMarkdownEdit.SelectedText = text ?? string.Empty;
				TbMarkdownEdit.Select(insertPos + (text ?? string.Empty).Length, 0);
				TbMarkdownEdit.Focus();
			});
		}

		/// <summary>
		/// This is the selection start, so with a selection it is the start of the selection rather
		/// than the end.
		/// </summary>
		public int CaretPosition => TbMarkdownEdit.SelectionStart;

		public void ReplaceSpan(int start, int length, string text)
		{
			// An out-of-range span is ignored without an error: with a text length of 10, start 8
			// and length 3 give 11 > 10, so nothing changes.
			if (start < 0 || length < 0 || start + length > TbMarkdownEdit.Text.Length)
				return;

			ExecuteUndoableAction(() =>
			{
				TbMarkdownEdit.Select(start, length);
				TbMarkdownEdit.SelectedText = text ?? string.Empty;
				TbMarkdownEdit.Select(start + (text ?? string.Empty).Length, 0);
				TbMarkdownEdit.Focus();
			});
		}

		protected override void OnGotFocus(EventArgs e)
		{
			base.OnGotFocus(e);
			// Focus given to this control is passed on to the editor.
			TbMarkdownEdit.Focus();
		}

		#region FSTextEditor (Event Forwarders)

		private void TbMarkdownEdit_Validated(object? sender, EventArgs e)
		{
			OnValidated(e);
		}

		private void TbMarkdownEdit_TextChanged(object? sender, EventArgs e)
		{
			OnTextChanged(e);
		}

		private void TbMarkdownEdit_MouseDown(object? sender, MouseEventArgs e)
		{
			// Raises this control's MouseDown with the editor's event args, so the coordinates are
			// relative to the editor.
			base.OnMouseDown(e);
		}

		private void TbMarkdownEdit_DragEnter(object? sender, DragEventArgs e)
		{
			if (e.Data.GetDataPresent(DataFormats.FileDrop))
				e.Effect = DragDropEffects.Copy;
			OnDragEnter(e);
		}

		private void TbMarkdownEdit_DragOver(object? sender, DragEventArgs e)
		{
			if (e.Data.GetDataPresent(DataFormats.FileDrop))
				e.Effect = DragDropEffects.Copy;
			OnDragOver(e);
		}

		private void TbMarkdownEdit_DragDrop(object? sender, DragEventArgs e)
		{
			// Nothing is inserted here; the drop is only re-raised for handlers on this control.
			OnDragDrop(e);
		}

		#endregion

		#region fsMarkdownViewer1 (Event Forwarders)
		public void SetHostNameFolderMappingResolver(IAttachmentsResolver resolver)
		{
			// Passes the resolver straight to the viewer.
			fsMarkdownViewer1.SetHostNameFolderMappingResolver(resolver);
		}
		#endregion

		#region Context Menu

		private void MiCut_Click(object sender, EventArgs e)
		{
			// Calls the editor's CutLine, not a plain Cut.
			TbMarkdownEdit.CutLine();
		}

		private void MkCopy_Click(object sender, EventArgs e)
		{
			TbMarkdownEdit.Copy();
		}

		private void MiPaste_Click(object sender, EventArgs e)
		{
			TbMarkdownEdit.Paste();
		}

		private void MiDelete_Click(object sender, EventArgs e)
		{
			TbMarkdownEdit.Delete();
		}

		private void MiSelectAll_Click(object sender, EventArgs e)
		{
			TbMarkdownEdit.SelectAll();
		}

		/// <summary>
		/// Brackets the action in one editor undo transaction; the finally block ends the
		/// transaction even when the action throws, so it is not left open.
		/// </summary>
		private void ExecuteUndoableAction(Action action)
		{
			TbMarkdownEdit.BeginUndoTransaction();
			try
			{
				action();
			}
			finally
			{
				TbMarkdownEdit.EndUndoTransaction();
			}
		}
		#endregion

		#region Designer
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			if (disposing)
			{
				// Whichever of the viewer and editor is currently outside the control tree would
				// not be reached by base.Dispose, so it is disposed here; a parented one is
				// disposed with its parent.
				if (fsMarkdownViewer1.Parent == null)
					fsMarkdownViewer1.Dispose();
				if (TbMarkdownEdit.Parent == null)
					TbMarkdownEdit.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer setup. Both the viewer and the editor are added directly to this control, and
		/// the constructor then moves the editor into the table's second row. The table's first row
		/// holds the Bewerken/Voorbeeld buttons in a fixed 176-pixel column and the toolbar in the
		/// remaining width.
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			ComponentResourceManager resources = new ComponentResourceManager(typeof(FSMarkdownEditor));
			fsMarkdownViewer1 = new FSTemplateWebControl();
			TbMarkdownEdit = new FSTextEditor();
			fsContextMenuStrip1 = new FSContextMenuStrip(components);
			MiCut = new FSMenuItem();
			MkCopy = new FSMenuItem();
			MiPaste = new FSMenuItem();
			MiDelete = new FSMenuItem();
			toolStripSeparator1 = new ToolStripSeparator();
			MiSelectAll = new FSMenuItem();
			toolStripSeparator2 = new ToolStripSeparator();
			maakInterneTextBlockToolStripMenuItem = new FSToolStripMenuItem();
			maakSqlCodeBlockToolStripMenuItem = new FSToolStripMenuItem();
			maakCCodeBlockToolStripMenuItem = new FSToolStripMenuItem();
			maakInregelCodeBlockToolStripMenuItem = new FSToolStripMenuItem();
			maakBoldToolStripMenuItem = new FSToolStripMenuItem();
			maakItalicToolStripMenuItem = new FSToolStripMenuItem();
			maakPuntenLijstToolStripMenuItem = new FSToolStripMenuItem();
			maakGenummerdeLijstToolStripMenuItem = new FSToolStripMenuItem();
			maakVinkjesLijstToolStripMenuItem = new FSToolStripMenuItem();
			maakHyperlinkToolStripMenuItem = new FSToolStripMenuItem();
			maakLineBreakToolStripMenuItem = new FSToolStripMenuItem();
			maakDoorhaalToolStripMenuItem = new FSToolStripMenuItem();
			maakHorizontaleLijnToolStripMenuItem = new FSToolStripMenuItem();
			fsTableLayoutPanel1 = new FSControls.FSTableLayoutPanel();
			fsPanel1 = new FSPanel();
			BtnVoorbeeld = new FSFancyButton();
			BtnBewerken = new FSFancyButton();
			FSActies = new FSPanel();
			BtnHorizontalRule = new FSPathButton();
			BtnStrikethrough = new FSPathButton();
			BtnLineBreak = new FSPathButton();
			BtnFS = new FSPathButton();
			btnHyperlink = new FSPathButton();
			btnCheckList = new FSPathButton();
			btnNumberedList = new FSPathButton();
			btnUnorderedList = new FSPathButton();
			BtnInlineCode = new FSPathButton();
			BtnItalic = new FSPathButton();
			BtnBold = new FSPathButton();
			BtnCsharp = new FSPathButton();
			BtnSQL = new FSPathButton();
			fsContextMenuStrip1.SuspendLayout();
			fsTableLayoutPanel1.SuspendLayout();
			fsPanel1.SuspendLayout();
			FSActies.SuspendLayout();
			SuspendLayout();
			// 
			// fsMarkdownViewer1
			// 
			fsMarkdownViewer1.Location = new Point(35, 598);
			fsMarkdownViewer1.ManualInitialize = true;
			fsMarkdownViewer1.Margin = new Padding(0);
			fsMarkdownViewer1.MarkDownText = "";
			fsMarkdownViewer1.Name = "fsMarkdownViewer1";
			fsMarkdownViewer1.Size = new Size(832, 209);
			fsMarkdownViewer1.TabIndex = 0;
			// 
			// TbMarkdownEdit
			// 
			TbMarkdownEdit.ContextMenuStrip = fsContextMenuStrip1;
			TbMarkdownEdit.Location = new Point(35, 359);
			TbMarkdownEdit.Margin = new Padding(0);
			TbMarkdownEdit.Name = "TbMarkdownEdit";
			TbMarkdownEdit.PlaceholderText = "Type here your markdown text";
			TbMarkdownEdit.Size = new Size(733, 209);
			TbMarkdownEdit.TabIndex = 0;
			TbMarkdownEdit.Text = "";
			TbMarkdownEdit.TextChanged += TbMarkdownEdit_TextChanged;
			TbMarkdownEdit.KeyDown += TbMarkdownEdit_KeyDown;
			TbMarkdownEdit.MouseDown += TbMarkdownEdit_MouseDown;
			TbMarkdownEdit.Validated += TbMarkdownEdit_Validated;
			// 
			// fsContextMenuStrip1
			// 
			fsContextMenuStrip1.Items.AddRange(new ToolStripItem[] { MiCut, MkCopy, MiPaste, MiDelete, toolStripSeparator1, MiSelectAll, toolStripSeparator2, maakInterneTextBlockToolStripMenuItem, maakSqlCodeBlockToolStripMenuItem, maakCCodeBlockToolStripMenuItem, maakInregelCodeBlockToolStripMenuItem, maakBoldToolStripMenuItem, maakItalicToolStripMenuItem, maakPuntenLijstToolStripMenuItem, maakGenummerdeLijstToolStripMenuItem, maakVinkjesLijstToolStripMenuItem, maakHyperlinkToolStripMenuItem, maakLineBreakToolStripMenuItem, maakDoorhaalToolStripMenuItem, maakHorizontaleLijnToolStripMenuItem });
			fsContextMenuStrip1.Name = "fsContextMenuStrip1";
			fsContextMenuStrip1.ParentForm = null;
			fsContextMenuStrip1.Size = new Size(243, 434);
			// 
			// MiCut
			// 
			MiCut.ID = 0;
			MiCut.Name = "MiCut";
			MiCut.Size = new Size(203, 22);
			MiCut.Text = "Knippen";
			MiCut.Click += MiCut_Click;
			// 
			// MkCopy
			// 
			MkCopy.ID = 0;
			MkCopy.Name = "MkCopy";
			MkCopy.Size = new Size(203, 22);
			MkCopy.Text = "Kopieren";
			MkCopy.Click += MkCopy_Click;
			// 
			// MiPaste
			// 
			MiPaste.ID = 0;
			MiPaste.Name = "MiPaste";
			MiPaste.Size = new Size(203, 22);
			MiPaste.Text = "Plakken";
			MiPaste.Click += MiPaste_Click;
			// 
			// MiDelete
			// 
			MiDelete.ID = 0;
			MiDelete.Name = "MiDelete";
			MiDelete.Size = new Size(203, 22);
			MiDelete.Text = "Verwijderen";
			MiDelete.Click += MiDelete_Click;
			// 
			// toolStripSeparator1
			// 
			toolStripSeparator1.Name = "toolStripSeparator1";
			toolStripSeparator1.Size = new Size(200, 6);
			// 
			// MiSelectAll
			// 
			MiSelectAll.ID = 0;
			MiSelectAll.Name = "MiSelectAll";
			MiSelectAll.Size = new Size(203, 22);
			MiSelectAll.Text = "Alles selecteren";
			MiSelectAll.Click += MiSelectAll_Click;
			// 
			// toolStripSeparator2
			// 
			toolStripSeparator2.Name = "toolStripSeparator2";
			toolStripSeparator2.Size = new Size(200, 6);
			// 
			// maakInterneTextBlockToolStripMenuItem
			// 
			maakInterneTextBlockToolStripMenuItem.Name = "maakInterneTextBlockToolStripMenuItem";
			maakInterneTextBlockToolStripMenuItem.Size = new Size(203, 22);
			maakInterneTextBlockToolStripMenuItem.Text = "Maak interne text block";
			maakInterneTextBlockToolStripMenuItem.Click += BtnFS_Click;
			// 
			// maakSqlCodeBlockToolStripMenuItem
			// 
			maakSqlCodeBlockToolStripMenuItem.Name = "maakSqlCodeBlockToolStripMenuItem";
			maakSqlCodeBlockToolStripMenuItem.Size = new Size(203, 22);
			maakSqlCodeBlockToolStripMenuItem.Text = "Maak Sql code block";
			maakSqlCodeBlockToolStripMenuItem.Click += BtnSQL_Click;
			// 
			// maakCCodeBlockToolStripMenuItem
			// 
			maakCCodeBlockToolStripMenuItem.Name = "maakCCodeBlockToolStripMenuItem";
			maakCCodeBlockToolStripMenuItem.Size = new Size(203, 22);
			maakCCodeBlockToolStripMenuItem.Text = "Maak C# code block";
			maakCCodeBlockToolStripMenuItem.Click += BtnCsharp_Click;
			// 
			// maakInregelCodeBlockToolStripMenuItem
			// 
			maakInregelCodeBlockToolStripMenuItem.Name = "maakInregelCodeBlockToolStripMenuItem";
			maakInregelCodeBlockToolStripMenuItem.Size = new Size(203, 22);
			maakInregelCodeBlockToolStripMenuItem.Text = "Maak inregel code block";
			maakInregelCodeBlockToolStripMenuItem.Click += BtnInlineCode_Click;
			// 
			// maakBoldToolStripMenuItem
			// 
			maakBoldToolStripMenuItem.Name = "maakBoldToolStripMenuItem";
			maakBoldToolStripMenuItem.Size = new Size(203, 22);
			maakBoldToolStripMenuItem.Text = "Maak bold";
			maakBoldToolStripMenuItem.Click += BtnBold_Click;
			// 
			// maakItalicToolStripMenuItem
			// 
			maakItalicToolStripMenuItem.Name = "maakItalicToolStripMenuItem";
			maakItalicToolStripMenuItem.Size = new Size(203, 22);
			maakItalicToolStripMenuItem.Text = "Maak italic";
			maakItalicToolStripMenuItem.Click += BtnItalic_Click;
			// 
			// maakPuntenLijstToolStripMenuItem
			// 
			maakPuntenLijstToolStripMenuItem.Name = "maakPuntenLijstToolStripMenuItem";
			maakPuntenLijstToolStripMenuItem.Size = new Size(203, 22);
			maakPuntenLijstToolStripMenuItem.Text = "Maak punten lijst";
			maakPuntenLijstToolStripMenuItem.Click += btnUnorderedList_Click;
			// 
			// maakGenummerdeLijstToolStripMenuItem
			// 
			maakGenummerdeLijstToolStripMenuItem.Name = "maakGenummerdeLijstToolStripMenuItem";
			maakGenummerdeLijstToolStripMenuItem.Size = new Size(203, 22);
			maakGenummerdeLijstToolStripMenuItem.Text = "Maak genummerde lijst";
			maakGenummerdeLijstToolStripMenuItem.Click += btnNumberedList_Click;
			// 
			// maakVinkjesLijstToolStripMenuItem
			// 
			maakVinkjesLijstToolStripMenuItem.Name = "maakVinkjesLijstToolStripMenuItem";
			maakVinkjesLijstToolStripMenuItem.Size = new Size(203, 22);
			maakVinkjesLijstToolStripMenuItem.Text = "Maak vinkjes lijst";
			maakVinkjesLijstToolStripMenuItem.Click += btnCheckList_Click;
			// 
			// maakHyperlinkToolStripMenuItem
			// 
			maakHyperlinkToolStripMenuItem.Name = "maakHyperlinkToolStripMenuItem";
			maakHyperlinkToolStripMenuItem.Size = new Size(203, 22);
			maakHyperlinkToolStripMenuItem.Text = "Maak hyperlink";
			maakHyperlinkToolStripMenuItem.Click += btnHyperlink_Click;
			// 
			// maakLineBreakToolStripMenuItem
			// 
			maakLineBreakToolStripMenuItem.Name = "maakLineBreakToolStripMenuItem";
			maakLineBreakToolStripMenuItem.Size = new Size(242, 22);
			maakLineBreakToolStripMenuItem.Text = "Voeg line break tag toe (<br>)";
			maakLineBreakToolStripMenuItem.Click += BtnLineBreak_Click;
			// 
			// maakDoorhaalToolStripMenuItem
			// 
			maakDoorhaalToolStripMenuItem.Name = "maakDoorhaalToolStripMenuItem";
			maakDoorhaalToolStripMenuItem.Size = new Size(242, 22);
			maakDoorhaalToolStripMenuItem.Text = "Maak doorhaal tekst";
			maakDoorhaalToolStripMenuItem.Click += BtnStrikethrough_Click;
			// 
			// maakHorizontaleLijnToolStripMenuItem
			// 
			maakHorizontaleLijnToolStripMenuItem.Name = "maakHorizontaleLijnToolStripMenuItem";
			maakHorizontaleLijnToolStripMenuItem.Size = new Size(242, 22);
			maakHorizontaleLijnToolStripMenuItem.Text = "Maak horizontale lijn";
			maakHorizontaleLijnToolStripMenuItem.Click += BtnHorizontalRule_Click;
			// 
			// fsTableLayoutPanel1
			// 
			fsTableLayoutPanel1.ColumnCount = 2;
			fsTableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 176F));
			fsTableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
			fsTableLayoutPanel1.Controls.Add(fsPanel1, 0, 0);
			fsTableLayoutPanel1.Controls.Add(FSActies, 1, 0);
			fsTableLayoutPanel1.Location = new Point(35, 14);
			fsTableLayoutPanel1.Name = "fsTableLayoutPanel1";
			fsTableLayoutPanel1.RowCount = 2;
			fsTableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
			fsTableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
			fsTableLayoutPanel1.Size = new Size(789, 285);
			fsTableLayoutPanel1.TabIndex = 1;
			// 
			// fsPanel1
			// 
			fsPanel1.AutoScrollMargin = new Size(0, 0);
			fsPanel1.AutoScrollMinSize = new Size(0, 0);
			fsPanel1.Controls.Add(BtnVoorbeeld);
			fsPanel1.Controls.Add(BtnBewerken);
			fsPanel1.Dock = DockStyle.Fill;
			fsPanel1.Location = new Point(0, 0);
			fsPanel1.Margin = new Padding(0);
			fsPanel1.Name = "fsPanel1";
			fsPanel1.Size = new Size(176, 30);
			fsPanel1.TabIndex = 0;
			// 
			// BtnVoorbeeld
			// 
			BtnVoorbeeld.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
			BtnVoorbeeld.Font = new Font("Microsoft Sans Serif", 8F);
			BtnVoorbeeld.ForeColor = Color.FromArgb(63, 38, 130);
			BtnVoorbeeld.Location = new Point(88, 0);
			BtnVoorbeeld.Name = "BtnVoorbeeld";
			BtnVoorbeeld.Size = new Size(88, 30);
			BtnVoorbeeld.TabIndex = 3;
			BtnVoorbeeld.Text = "Voorbeeld";
			BtnVoorbeeld.Click += BtnVoorbeeld_Click;
			// 
			// BtnBewerken
			// 
			BtnBewerken.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
			BtnBewerken.Font = new Font("Microsoft Sans Serif", 8F);
			BtnBewerken.ForeColor = Color.FromArgb(63, 38, 130);
			BtnBewerken.Location = new Point(0, 0);
			BtnBewerken.Name = "BtnBewerken";
			BtnBewerken.Size = new Size(88, 30);
			BtnBewerken.TabIndex = 2;
			BtnBewerken.Text = "Bewerken";
			BtnBewerken.Click += BtnBewerken_Click;
			// 
			// FSActies
			// 
			FSActies.AutoScrollMargin = new Size(0, 0);
			FSActies.AutoScrollMinSize = new Size(0, 0);
			FSActies.Controls.Add(BtnHorizontalRule);
			FSActies.Controls.Add(BtnStrikethrough);
			FSActies.Controls.Add(BtnLineBreak);
			FSActies.Controls.Add(BtnFS);
			FSActies.Controls.Add(btnHyperlink);
			FSActies.Controls.Add(btnCheckList);
			FSActies.Controls.Add(btnNumberedList);
			FSActies.Controls.Add(btnUnorderedList);
			FSActies.Controls.Add(BtnInlineCode);
			FSActies.Controls.Add(BtnItalic);
			FSActies.Controls.Add(BtnBold);
			FSActies.Controls.Add(BtnCsharp);
			FSActies.Controls.Add(BtnSQL);
			FSActies.Dock = DockStyle.Fill;
			FSActies.Location = new Point(179, 3);
			FSActies.Name = "FSActies";
			FSActies.Size = new Size(607, 24);
			FSActies.TabIndex = 1;
			// 
			// BtnHorizontalRule
			// 
			BtnHorizontalRule.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			BtnHorizontalRule.Font = new Font("Microsoft Sans Serif", 8F);
			BtnHorizontalRule.ForeColor = Color.FromArgb(63, 38, 130);
			BtnHorizontalRule.Location = new Point(47, 0);
			BtnHorizontalRule.Name = "BtnHorizontalRule";
			BtnHorizontalRule.Path = resources.GetString("BtnHorizontalRule.Path");
			BtnHorizontalRule.PathPadding = new Padding(5);
			BtnHorizontalRule.Size = new Size(35, 24);
			BtnHorizontalRule.TabIndex = 14;
			BtnHorizontalRule.Text = "";
			BtnHorizontalRule.Click += BtnHorizontalRule_Click;
			// 
			// BtnStrikethrough
			// 
			BtnStrikethrough.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			BtnStrikethrough.Font = new Font("Microsoft Sans Serif", 8F);
			BtnStrikethrough.ForeColor = Color.FromArgb(63, 38, 130);
			BtnStrikethrough.Location = new Point(88, 0);
			BtnStrikethrough.Name = "BtnStrikethrough";
			BtnStrikethrough.Path = resources.GetString("BtnStrikethrough.Path");
			BtnStrikethrough.PathPadding = new Padding(5);
			BtnStrikethrough.Size = new Size(35, 24);
			BtnStrikethrough.TabIndex = 13;
			BtnStrikethrough.Text = "";
			BtnStrikethrough.Click += BtnStrikethrough_Click;
			// 
			// BtnLineBreak
			// 
			BtnLineBreak.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			BtnLineBreak.Font = new Font("Microsoft Sans Serif", 8F);
			BtnLineBreak.ForeColor = Color.FromArgb(63, 38, 130);
			BtnLineBreak.Location = new Point(129, 0);
			BtnLineBreak.Name = "BtnLineBreak";
			BtnLineBreak.Path = resources.GetString("BtnLineBreak.Path");
			BtnLineBreak.PathPadding = new Padding(5);
			BtnLineBreak.Size = new Size(35, 24);
			BtnLineBreak.TabIndex = 12;
			BtnLineBreak.Text = "";
			BtnLineBreak.Click += BtnLineBreak_Click;
			// 
			// BtnFS
			// 
			BtnFS.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			BtnFS.Font = new Font("Microsoft Sans Serif", 8F);
			BtnFS.ForeColor = Color.FromArgb(63, 38, 130);
			BtnFS.Location = new Point(170, 0);
			BtnFS.Name = "BtnFS";
			BtnFS.Path = resources.GetString("BtnFS.Path");
			BtnFS.PathPadding = new Padding(7);
			BtnFS.Size = new Size(45, 24);
			BtnFS.TabIndex = 11;
			BtnFS.Text = "";
			BtnFS.Visible = false;
			BtnFS.Click += BtnFS_Click;
			// 
			// btnHyperlink
			// 
			btnHyperlink.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			btnHyperlink.Font = new Font("Microsoft Sans Serif", 8F);
			btnHyperlink.ForeColor = Color.FromArgb(63, 38, 130);
			btnHyperlink.Location = new Point(569, 0);
			btnHyperlink.Name = "btnHyperlink";
			btnHyperlink.Path = resources.GetString("btnHyperlink.Path");
			btnHyperlink.PathPadding = new Padding(5);
			btnHyperlink.Size = new Size(35, 24);
			btnHyperlink.TabIndex = 10;
			btnHyperlink.Text = "";
			btnHyperlink.Click += btnHyperlink_Click;
			// 
			// btnCheckList
			// 
			btnCheckList.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			btnCheckList.Font = new Font("Microsoft Sans Serif", 8F);
			btnCheckList.ForeColor = Color.FromArgb(63, 38, 130);
			btnCheckList.Location = new Point(528, 0);
			btnCheckList.Name = "btnCheckList";
			btnCheckList.Path = resources.GetString("btnCheckList.Path");
			btnCheckList.PathPadding = new Padding(4);
			btnCheckList.Size = new Size(35, 24);
			btnCheckList.TabIndex = 9;
			btnCheckList.Text = "";
			btnCheckList.Click += btnCheckList_Click;
			// 
			// btnNumberedList
			// 
			btnNumberedList.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			btnNumberedList.Font = new Font("Microsoft Sans Serif", 8F);
			btnNumberedList.ForeColor = Color.FromArgb(63, 38, 130);
			btnNumberedList.Location = new Point(487, 0);
			btnNumberedList.Name = "btnNumberedList";
			btnNumberedList.Path = resources.GetString("btnNumberedList.Path");
			btnNumberedList.PathPadding = new Padding(3);
			btnNumberedList.Size = new Size(35, 24);
			btnNumberedList.TabIndex = 8;
			btnNumberedList.Text = "";
			btnNumberedList.Click += btnNumberedList_Click;
			// 
			// btnUnorderedList
			// 
			btnUnorderedList.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			btnUnorderedList.Font = new Font("Microsoft Sans Serif", 8F);
			btnUnorderedList.ForeColor = Color.FromArgb(63, 38, 130);
			btnUnorderedList.Location = new Point(446, 0);
			btnUnorderedList.Name = "btnUnorderedList";
			btnUnorderedList.Path = resources.GetString("btnUnorderedList.Path");
			btnUnorderedList.PathPadding = new Padding(4);
			btnUnorderedList.Size = new Size(35, 24);
			btnUnorderedList.TabIndex = 7;
			btnUnorderedList.Text = "";
			btnUnorderedList.Click += btnUnorderedList_Click;
			// 
			// BtnInlineCode
			// 
			BtnInlineCode.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			BtnInlineCode.Font = new Font("Microsoft Sans Serif", 8F);
			BtnInlineCode.ForeColor = Color.FromArgb(63, 38, 130);
			BtnInlineCode.Location = new Point(323, 0);
			BtnInlineCode.Name = "BtnInlineCode";
			BtnInlineCode.Path = "M47.363 39.697v8.741L0 28.32V20.117L47.363 0V8.74L9.766 24.219 47.363 39.697Zm84.961-19.58V28.32L84.961 48.438V39.697l37.598-15.478L84.961 8.74V0l47.363 20.117Z";
			BtnInlineCode.PathPadding = new Padding(7);
			BtnInlineCode.Size = new Size(35, 24);
			BtnInlineCode.TabIndex = 6;
			BtnInlineCode.Text = "";
			BtnInlineCode.Click += BtnInlineCode_Click;
			// 
			// BtnItalic
			// 
			BtnItalic.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			BtnItalic.Font = new Font("Microsoft Sans Serif", 8F);
			BtnItalic.ForeColor = Color.FromArgb(63, 38, 130);
			BtnItalic.Location = new Point(405, 0);
			BtnItalic.Name = "BtnItalic";
			BtnItalic.Path = resources.GetString("BtnItalic.Path");
			BtnItalic.PathPadding = new Padding(7);
			BtnItalic.Size = new Size(35, 24);
			BtnItalic.TabIndex = 5;
			BtnItalic.Text = "";
			BtnItalic.Click += BtnItalic_Click;
			// 
			// BtnBold
			// 
			BtnBold.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			BtnBold.Font = new Font("Microsoft Sans Serif", 8F);
			BtnBold.ForeColor = Color.FromArgb(63, 38, 130);
			BtnBold.Location = new Point(364, 0);
			BtnBold.Name = "BtnBold";
			BtnBold.Path = resources.GetString("BtnBold.Path");
			BtnBold.PathPadding = new Padding(7);
			BtnBold.Size = new Size(35, 24);
			BtnBold.TabIndex = 4;
			BtnBold.Text = "";
			BtnBold.Click += BtnBold_Click;
			// 
			// BtnCsharp
			// 
			BtnCsharp.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			BtnCsharp.Font = new Font("Microsoft Sans Serif", 8F);
			BtnCsharp.ForeColor = Color.FromArgb(63, 38, 130);
			BtnCsharp.Location = new Point(272, 0);
			BtnCsharp.Name = "BtnCsharp";
			BtnCsharp.Path = resources.GetString("BtnCsharp.Path");
			BtnCsharp.PathPadding = new Padding(7);
			BtnCsharp.Size = new Size(45, 24);
			BtnCsharp.TabIndex = 3;
			BtnCsharp.Text = "";
			BtnCsharp.Click += BtnCsharp_Click;
			// 
			// BtnSQL
			// 
			BtnSQL.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			BtnSQL.Font = new Font("Microsoft Sans Serif", 8F);
			BtnSQL.ForeColor = Color.FromArgb(63, 38, 130);
			BtnSQL.Location = new Point(221, 0);
			BtnSQL.Name = "BtnSQL";
			BtnSQL.Path = resources.GetString("BtnSQL.Path");
			BtnSQL.PathPadding = new Padding(7);
			BtnSQL.Size = new Size(45, 24);
			BtnSQL.TabIndex = 2;
			BtnSQL.Text = "";
			BtnSQL.Click += BtnSQL_Click;
			// 
			// FSMarkdownEditor
			// 
			AutoScaleDimensions = new SizeF(7F, 15F);
			AutoScaleMode = AutoScaleMode.Font;
			Controls.Add(fsTableLayoutPanel1);
			Controls.Add(fsMarkdownViewer1);
			Controls.Add(TbMarkdownEdit);
			Name = "FSMarkdownEditor";
			Size = new Size(909, 1152);
			fsContextMenuStrip1.ResumeLayout(false);
			fsTableLayoutPanel1.ResumeLayout(false);
			fsPanel1.ResumeLayout(false);
			FSActies.ResumeLayout(false);
			ResumeLayout(false);
		}

		/// <summary>
		/// Sits in row 1 of the table only in preview mode; after leaving preview it may have no
		/// parent, which Dispose accounts for.
		/// </summary>
		private FSTemplateWebControl fsMarkdownViewer1;
		/// <summary>
		/// The editable text source; every formatting helper and public edit method works on its
		/// selection.
		/// </summary>
		private FSTextEditor TbMarkdownEdit;
		private FSTableLayoutPanel fsTableLayoutPanel1;
		private FSPanel fsPanel1;
		private FSFancyButton BtnBewerken;
		private FSFancyButton BtnVoorbeeld;
		private FSPathButton BtnSQL;
		private FSPathButton BtnCsharp;
		/// <summary>
		/// Toolbar panel, hidden while previewing.
		/// </summary>
		private FSPanel FSActies;
		private FSPathButton BtnBold;
		private FSPathButton BtnItalic;
		private FSPathButton BtnInlineCode;
		private FSPathButton btnUnorderedList;
		private FSPathButton btnNumberedList;
		private FSPathButton btnCheckList;
		private FSPathButton btnHyperlink;
		private FSPathButton BtnFS;
		private FSPathButton BtnLineBreak;
		private FSPathButton BtnStrikethrough;
		private FSPathButton BtnHorizontalRule;
		private FSContextMenuStrip fsContextMenuStrip1;
		private FSToolStripMenuItem maakInterneTextBlockToolStripMenuItem;
		private FSToolStripMenuItem maakSqlCodeBlockToolStripMenuItem;
		private FSToolStripMenuItem maakCCodeBlockToolStripMenuItem;
		private FSToolStripMenuItem maakInregelCodeBlockToolStripMenuItem;
		private FSToolStripMenuItem maakBoldToolStripMenuItem;
		private FSToolStripMenuItem maakItalicToolStripMenuItem;
		private FSToolStripMenuItem maakPuntenLijstToolStripMenuItem;
		private FSToolStripMenuItem maakGenummerdeLijstToolStripMenuItem;
		private FSToolStripMenuItem maakVinkjesLijstToolStripMenuItem;
		private FSToolStripMenuItem maakHyperlinkToolStripMenuItem;
		private FSToolStripMenuItem maakLineBreakToolStripMenuItem;
		private FSToolStripMenuItem maakDoorhaalToolStripMenuItem;
		private FSToolStripMenuItem maakHorizontaleLijnToolStripMenuItem;
		private ToolStripSeparator toolStripSeparator1;
		private ToolStripSeparator toolStripSeparator2;
		private FSMenuItem MiCut;
		private FSMenuItem MkCopy;
		private FSMenuItem MiPaste;
		private FSMenuItem MiDelete;
		private FSMenuItem MiSelectAll;
		/// <summary>
		/// Disposed first in Dispose, together with the components registered on it such as the
		/// context menu.
		/// </summary>
		private IContainer? components = null;
		#endregion
	}
}
