/*
 * A Windows Forms user control wraps one inner multiline text box and forwards its text,
 * selection, placeholder, context menu, mouse and drag events to it. It adds editor shortcuts on
 * top: undo and redo, cutting a line, deleting a word backwards, moving lines up or down, and
 * indenting or outdenting selected lines. It keeps its own undo history as a bounded list of
 * snapshots of text plus selection, with an index that marks the current snapshot. Every inner
 * TextChanged records a snapshot, and Undo and Redo move the index and write that snapshot back
 * without recording it again. BeginUndoTransaction and EndUndoTransaction must be called in pairs;
 * between them changes are only noted, and the outermost End turns the whole run into at most a
 * start entry and a final entry. The line helpers select a whole range of lines, build replacement
 * text, assign it as the selected text in one step, and then reselect.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using System.Windows.Forms;

namespace Pelvirel.Controls.FSCommonControls
{
  public partial class FSTextEditor : UserControl
  {
    /// <summary>
    /// When adding an entry pushes the count above this cap, the oldest entry at index 0 is
    /// dropped.
    /// </summary>
    private const int MaxUndoRedoStates = 200;
    /// <summary>
    /// Snapshots are kept oldest first; entries after _historyIndex are redo states and are cut off
    /// whenever a new state is recorded.
    /// </summary>
    private readonly List<TextState> _history = [];
    /// <summary>
    /// Set only while ApplyHistoryState writes a snapshot back, so the TextChanged this causes is
    /// not recorded as a new edit.
    /// </summary>
    private bool _isApplyingHistoryState;
    /// <summary>
    /// -1 means the history is empty; the constructor's first capture moves it to 0.
    /// </summary>
    private int _historyIndex = -1;
    /// <summary>
    /// Nesting count; only the outermost Begin/End pair sets the start state or records anything.
    /// </summary>
    private int _undoTransactionDepth;
    private TextState _undoTransactionStartState;
    private bool _undoTransactionHasChanges;

    public FSTextEditor()
    {
      this.InitializeComponent();
      this.AllowDrop = true;
      this.fsTextBox1.AllowDrop = true;
      this.fsTextBox1.DragEnter += this.FsTextBox1_DragEnter;
      this.fsTextBox1.DragOver += this.FsTextBox1_DragOver;
      this.fsTextBox1.DragDrop += this.FsTextBox1_DragDrop;
      // Records the initial state as entry 0, so the first edit can be undone back to it.
      this.CaptureHistoryState();
    }

    [Browsable( true )]
    [EditorBrowsable( EditorBrowsableState.Always )] // Required because TextChanged is overridden somewhere up the line.
    public event EventHandler TextChanged
    {
      // Subscribers attach to the base event, which fsTextBox1_TextChanged raises through
      // OnTextChanged after the history is updated.
      add { base.TextChanged += value; }
      remove { base.TextChanged -= value; }
    }

    [Category( "Pelvirel" )]
    [Bindable( true )]
    [Localizable( true )]
    [Browsable( true )]
    [EditorBrowsable( EditorBrowsableState.Always )]
    [DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
    [DefaultValue( null )]
    public string PlaceholderText
    {
      get => this.fsTextBox1.PlaceholderText;
      set => this.fsTextBox1.PlaceholderText = value;
    }

    [Category( "Pelvirel" )]
    [Bindable( true )]
    [Localizable( true )]
    [Browsable( true )]
    [EditorBrowsable( EditorBrowsableState.Always )]
    [DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
    [DefaultValue( null )]
    public override string Text
    {
      get => this.fsTextBox1.Text;
      set
      {
        // A value that FString.IsNullOrWhiteSpace flags is written as null, so the box is cleared;
        // reading Text back then gives the box's empty text, not the spaces. The assignment raises
        // TextChanged, so a set from code is recorded and can be undone.
        this.fsTextBox1.Text = FString.IsNullOrWhiteSpace( value ) ? null : value;
      }
    }

    [Category( "Pelvirel" )]
    [Bindable( true )]
    [Localizable( true )]
    [Browsable( false )]
    [EditorBrowsable( EditorBrowsableState.Never )]
    [DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
    [DefaultValue( null )]
    public string SelectedText
    {
      get => this.fsTextBox1.SelectedText;
      set
      {
        this.fsTextBox1.SelectedText = value;
      }
    }

    [Category( "Pelvirel" )]
    [Bindable( true )]
    [Localizable( false )]
    [Browsable( false )]
    [EditorBrowsable( EditorBrowsableState.Never )]
    [DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
    [DefaultValue( null )]
    public int SelectionLength
    {
      get => this.fsTextBox1.SelectionLength;
      set
      {
        this.fsTextBox1.SelectionLength = value;
      }
    }

    [Category( "Pelvirel" )]
    [Bindable( true )]
    [Localizable( false )]
    [Browsable( false )]
    [EditorBrowsable( EditorBrowsableState.Never )]
    [DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
    [DefaultValue( null )]
    public int SelectionStart
    {
      get => this.fsTextBox1.SelectionStart;
      set
      {
        this.fsTextBox1.SelectionStart = value;
      }
    }

    [Category( "Pelvirel" )]
    [Bindable( false )]
    [Localizable( false )]
    [DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
    public override ContextMenuStrip ContextMenuStrip
    {
      // The menu belongs to the inner box, because that box covers the whole control and receives
      // the right-clicks.
      get => this.fsTextBox1.ContextMenuStrip;
      set => this.fsTextBox1.ContextMenuStrip = value;
    }

    public void Select( int start, int length ) => this.fsTextBox1.Select( start, length );

    /// <summary>
    /// Only acts when nothing is selected; it grows outward from the caret to the nearest
    /// whitespace on each side. For "foo bar" with the caret at 5 it selects "bar" (4, 3); with the
    /// caret at 3, just before the space, it selects "foo" (0, 3).
    /// </summary>
    public void SelectWord()
    {
      if( this.SelectionLength == 0 )
      {
        int pos = this.SelectionStart;
        int wordStart = pos, wordEnd = pos;

        // Find start position of the word
        while( wordStart > 0 && !Char.IsWhiteSpace( this.Text[wordStart - 1] ) )
          wordStart--;

        // Find end position of the word
        while( wordEnd < this.Text.Length && !Char.IsWhiteSpace( this.Text[wordEnd] ) )
          wordEnd++;

        // Select the word
        this.Select( wordStart, wordEnd - wordStart );
      }
    }

    private void TbMarkdownEdit_KeyDown( object sender, KeyEventArgs e )
    {
      // Shortcuts run only when the sender is a TextBox; any other sender just falls through to
      // the forwarding at the end.
      if( sender is TextBox tbMarkdownEdit )
      {
        switch( e.KeyCode )
        {
          // Ctrl+Z uses this control's own history. The key is suppressed only when a step was
          // actually undone; otherwise it stays unhandled and reaches the box as usual.
          case Keys.Z when( Control.ModifierKeys == Keys.Control ):
            if( this.Undo() )
            {
              e.SuppressKeyPress = true;
              e.Handled = true;
            }

            break;

          // The when-guards compare ModifierKeys exactly, so Ctrl+Shift+Z does not match the
          // Ctrl+Z case above. Here and for Ctrl+Y it means redo.
          case Keys.Z when( Control.ModifierKeys == (Keys.Control | Keys.Shift) ):
            if( this.Redo() )
            {
              e.SuppressKeyPress = true;
              e.Handled = true;
            }

            break;

          case Keys.Y when( Control.ModifierKeys == Keys.Control ):
            if( this.Redo() )
            {
              e.SuppressKeyPress = true;
              e.Handled = true;
            }

            break;

          case Keys.X when( Control.ModifierKeys == Keys.Control ):
            // With a selection, Ctrl+X is an ordinary cut; with none, it cuts the whole current
            // line through CutLine.
            if( tbMarkdownEdit.SelectionLength > 0 )
            {
              tbMarkdownEdit.Cut();
              e.Handled = true;
            }
            else
            {
              this.CutLine();
              e.Handled = true;
            }

            break;

          case Keys.I when( Control.ModifierKeys == Keys.Control ):
            // Raises this control's KeyDown for subscribers and then suppresses the key, so the
            // inner box does not act on it; since Handled is set, the key is not forwarded a
            // second time below.
            base.OnKeyDown( e );
            e.SuppressKeyPress = true;
            e.Handled = true;

            break;

          case Keys.L when( Control.ModifierKeys == Keys.Control ):
            // Ctrl+L cuts the line at the selection start even when text is selected.
            this.CutLine();
            e.Handled = true;

            break;

          case Keys.Back when( Control.ModifierKeys == (Keys.Control) ):
            // Deletes from the caret back to the start of the word, with wordEnd fixed at the
            // caret. For "foo bar" with the caret at 7 it removes (4, 3), leaving "foo ". With the
            // caret just after a space the range is empty and nothing is removed. An existing
            // selection is replaced by this range, so only text before its start is deleted.
            int pos = tbMarkdownEdit.SelectionStart;
            int wordStart = pos, wordEnd = pos;

            // Find start position of the word
            while( wordStart > 0 && !Char.IsWhiteSpace( tbMarkdownEdit.Text[wordStart - 1] ) )
              wordStart--;

            // Select the word
            tbMarkdownEdit.Select( wordStart, wordEnd - wordStart );
            tbMarkdownEdit.SelectedText = "";
            e.SuppressKeyPress = true;
            e.Handled = true;

            break;

          case Keys.Up when( Control.ModifierKeys == Keys.Alt ):
            // Alt+Up and Alt+Down move every line touched by the selection one line up or down.
            this.MoveCurrentLine( -1, tbMarkdownEdit );
            e.Handled = true;

            break;

          case Keys.Down when( Control.ModifierKeys == Keys.Alt ):
            this.MoveCurrentLine( +1, tbMarkdownEdit );
            e.Handled = true;

            break;

          case Keys.Tab:
            // Shift+Tab with a selection removes one leading tab from each non-blank selected
            // line, and Tab with a selection adds one. Without a selection the key stays
            // unhandled, and the box inserts a tab itself because AcceptsTab is set.
            if( tbMarkdownEdit.SelectionLength > 0 && Control.ModifierKeys == Keys.Shift )
            {
              this.RemoveFromSelectedLines( ( _, _ ) => '\t' );

              e.SuppressKeyPress = true;
              e.Handled = true;
            }
            else if( tbMarkdownEdit.SelectionLength > 0 )
            {
              this.AppendToSelectedLines( ( _, _ ) => "\t" );

              e.SuppressKeyPress = true;
              e.Handled = true;
            }

            break;
        }
      }

      // Keys that none of the cases above consumed are reported to this control's KeyDown
      // subscribers.
      if( !e.Handled )
        base.OnKeyDown( e );
    }

    public bool RemoveFromSelectedLines( Func<int, string, string> getPrefix )
    {
      // Delegate variance lets this string-returning callback be passed where an object-returning
      // one is expected, so the private method takes its string branch.
      return FSTextEditor.RemoveFromSelectedLines( this.fsTextBox1, getPrefix ); 
    }

    public bool RemoveFromSelectedLines( Func<int, string, char> getPrefix )
    {
      // The char result is boxed into object, so the private method takes its char branch and
      // removes exactly one character.
      return FSTextEditor.RemoveFromSelectedLines( this.fsTextBox1, ( lineNummer, linetext ) => getPrefix( lineNummer, linetext ) ); 
    }

    /// <summary>
    /// Processes every line from the one holding the selection start through the one holding the
    /// selection end. Each line is cut up to the first character of the next line, so it includes
    /// its own line break. If the selection ends right after a line break, the following line is
    /// included as well. Returns true if at least one line lost its prefix. Example: with
    /// "\tA\r\n\tB" fully selected and a tab prefix, the block becomes "A\r\nB" and the result is
    /// true.
    /// </summary>
    private static bool RemoveFromSelectedLines( TextBox textBox, Func<int, string, object> getPrefix ) 
    {
      char charPrefix = default;
      bool trimmed = false;

      int selectionStart = textBox.SelectionStart;
      int selectionLength = textBox.SelectionLength;
      int selectionEnd = selectionStart + selectionLength;

      int startLine = textBox.GetLineFromCharIndex( selectionStart ); // startLine can also become indent line
      int endLine = textBox.GetLineFromCharIndex( selectionEnd );

      var newText = new StringBuilder();

      for( int i = startLine; i <= endLine; i++ )
      {
        int startIndex = textBox.GetFirstCharIndexFromLine( i );
        int endIndex = textBox.GetFirstCharIndexFromLine( i + 1 ); 
        if( endIndex == -1 ) // end of text
          endIndex = textBox.Text.Length;

        string line = textBox.Text.Substring( startIndex, endIndex - startIndex );

        // Blank lines, including one that is only a line break, are copied unchanged and the
        // callback is not called for them.
        if( !String.IsNullOrWhiteSpace( line ) )
        {
          object prefix = getPrefix( i, line );

          if( prefix is string strPrefix )
          {
            // A string prefix is removed once, and only when FString.TrimIsSet accepts it and the
            // line starts with it; otherwise the line falls through and is kept as it was.
            if( FString.TrimIsSet( strPrefix ) && line.StartsWith( strPrefix ) )
            {
              newText.Append( line.Substring( strPrefix.Length, line.Length - strPrefix.Length ) );
              trimmed = true;
              continue;
            }
          }
          else if( prefix is char c )
          {
            charPrefix = c;

            if( line.StartsWith( charPrefix ) )
            {
              newText.Append( line.Substring( 1, line.Length - 1 ) );
              trimmed = true;
              continue;
            }
          }
        }

        // No tab was added, append the line # original
        newText.Append( line );
      }

      // The replaced range ends at the start of the line after endLine, or at the end of the text
      // when endLine is the last line.
      int endIndexOfSelectedContent = textBox.GetFirstCharIndexFromLine( endLine + 1 );
      if( endIndexOfSelectedContent == -1 ) // end of text
        endIndexOfSelectedContent = textBox.Text.Length;

      // Var3.1: to select everything including the final parsed line
      textBox.Select( textBox.GetFirstCharIndexFromLine( startLine ), endIndexOfSelectedContent - textBox.GetFirstCharIndexFromLine( startLine ) );

      string replacedString = newText.ToString();
      // Assigning SelectedText replaces the whole block in one step and raises TextChanged, which
      // records the result in the history.
      textBox.SelectedText = replacedString;

      // Reselects from the first character of startLine, with a length that
      // FString.GetLastCharIndexFromLine derives from the replacement text.
      textBox.Select( textBox.GetFirstCharIndexFromLine( startLine ), FString.GetLastCharIndexFromLine( replacedString ) );

      return trimmed;
    }

    public void AppendToSelectedLines( Func<int, string, string> getPrefix )
    {
      AppendToSelectedLines( this.fsTextBox1, getPrefix );
    }

    /// <summary>
    /// Uses the same line range rules as RemoveFromSelectedLines, but adds the callback's prefix in
    /// front of each non-blank line. Example: "A\r\n\r\nB" with a tab prefix becomes
    /// "\tA\r\n\r\n\tB"; the middle line is only a line break, so it is left alone.
    /// </summary>
    private static void AppendToSelectedLines( TextBox textBox, Func<int, string, string> getPrefix )
    {
      int selectionStart = textBox.SelectionStart;
      int selectionLength = textBox.SelectionLength;
      int selectionEnd = selectionStart + selectionLength;

      int startLine = textBox.GetLineFromCharIndex( selectionStart ); // startLine can also become indent line
      int endLine = textBox.GetLineFromCharIndex( selectionEnd );

      var newText = new StringBuilder();

      // Iterate over each line in the selection
      for( int i = startLine; i <= endLine; i++ )
      {
        int startIndex = textBox.GetFirstCharIndexFromLine( i );
        int endIndex = textBox.GetFirstCharIndexFromLine( i + 1 ); 
        if( endIndex == -1 ) // end of text
          endIndex = textBox.Text.Length; 

        // Get the line text
        string line = textBox.Text.Substring( startIndex, endIndex - startIndex );

        // no tab for whitespace lines
        if( !String.IsNullOrWhiteSpace( line ) )
        {
          // No append to whitespace lines
          string prefix = getPrefix( i, line );
          newText.Append( prefix + line );
        }
        else
        {
          // Append whitespace original line
          newText.Append( line );
        }
      }

      int endIndexOfSelectedContent = textBox.GetFirstCharIndexFromLine( endLine + 1 );
      if( endIndexOfSelectedContent == -1 ) // end of text
        endIndexOfSelectedContent = textBox.Text.Length; 

      // Var3.1: to select everything including the final parsed line
      textBox.Select( textBox.GetFirstCharIndexFromLine( startLine ), endIndexOfSelectedContent - textBox.GetFirstCharIndexFromLine( startLine ) );

      string newtextToInsert = newText.ToString();
      // Replaces the block in one assignment, so the change raises TextChanged and is recorded.
      textBox.SelectedText = newtextToInsert;

      textBox.Select( textBox.GetFirstCharIndexFromLine( startLine ), FString.GetLastCharIndexFromLine( newtextToInsert ) );
    }

    public void InjectOrSurround( bool newlines, string startTag, string endTag )
    {
      // Passes the flags and tags on unchanged, together with the inner box.
      InjectOrSurroundService.InjectOrSurround( newlines, startTag, endTag, this.fsTextBox1 );
    }

    /// <summary>
    /// Cuts the line that holds the selection start to the clipboard, including its line break
    /// unless it is the last line. Example: in "ab\r\ncd" with the caret at 1, "ab\r\n" is cut.
    /// With a multi-line selection, only the first line is cut.
    /// </summary>
    public void CutLine()
    {
      var aTextBox = this.fsTextBox1;

      // Find the start and end index of the current line
      int startLineIndex = aTextBox.GetLineFromCharIndex( aTextBox.SelectionStart );
      int lineStartIndex = aTextBox.GetFirstCharIndexFromLine( startLineIndex );
      int lineEndIndex = aTextBox.GetFirstCharIndexFromLine( startLineIndex + 1 ); 
      if( lineEndIndex == -1 ) // end of text
        lineEndIndex = aTextBox.Text.Length;

      // Select the content between the start and end indexes
      aTextBox.Select( lineStartIndex, lineEndIndex - lineStartIndex );

      // Cut the line
      aTextBox.Cut();
    }

    /// <summary>
    /// Removes the block of lines and then inserts it at the start of line startLine + direction in
    /// the shortened text. Moving up, the line above is still at startLine - 1, so the block lands
    /// before it. Moving down, the line that followed the block has shifted to startLine, so
    /// startLine + 1 places the block after it.
    /// </summary>
    private void MoveCurrentLine( int direction, TextBox textBox ) 
    {
      if( direction == 0 ) return; // No direction is given: do nothing

      int selStart = textBox.SelectionStart;
      int selEnd = selStart + textBox.SelectionLength;

      int startLine = textBox.GetLineFromCharIndex( selStart );
      int endLine = textBox.GetLineFromCharIndex( selEnd );

      // Check if the move operation is valid ([-1] = first line // [+1] = last line) after reverse
      if( startLine < 0 || endLine < 0 || (direction < 0 && startLine == 0) || (direction > 0 && endLine == (textBox.Lines.Length - 1)) ) 
        return; 

      bool ininelastchar = false;

      // Select the lines to move
      int startIndex = textBox.GetFirstCharIndexFromLine( startLine );
      int endIndex = textBox.GetFirstCharIndexFromLine( endLine + 1 );
      if( endIndex == -1 ) // end of text
      {
        endIndex = textBox.Text.Length;
        // The block runs to the end of the text, so it has no trailing line break; this is handled
        // when the block is inserted again.
        ininelastchar = true;
      }
      textBox.Select( startIndex, endIndex - startIndex );

      // Save the text and delete selected lines
      string text = textBox.SelectedText;
      textBox.SelectedText = string.Empty;

      // Calculate the new position
      int newPosition = startLine + direction;

      // Move the lines to the new position
      int newIndex = textBox.GetFirstCharIndexFromLine( newPosition );
      bool islastline = false;
      // Only moving down past the line that is now last gives -1. Example: in "A\r\nB" with the
      // caret in A, text is "A\r\n" and the rest is "B", so the block is appended as "\r\nA",
      // giving "B\r\nA".
      if( newIndex == -1 ) // end of text
      {
        islastline = true;
        newIndex = textBox.Text.Length;
      }

      // In case of beginning or end of text: adjust the exact character location (on controls that act differently)
      if( islastline )
      {
        textBox.Select( newIndex, 0 );
        textBox.SelectedText = Environment.NewLine + text.Remove( text.Length - 2, 2 ); // remove Chr(13) & Chr(10) from last line (this adds 1 extra line on the botton, because the textbox lines still end en Chr(13) Chr(10))
        // Skips the line break that was added in front, so newIndex points at the first character
        // of the moved block.
        newIndex += Environment.NewLine.Length;
      }
      else
      {
        textBox.Select( newIndex, 0 );

        // Moving up a block that ended the text: the block had no break of its own, so one is
        // added to keep it apart from the line it lands in front of.
        if( ininelastchar )
          textBox.SelectedText = text + Environment.NewLine; // add CR & LF to last line (this adds 1 extra line on the botton, because the textbox lines still end en Chr(13) Chr(10))
        else
          textBox.SelectedText = text;
      }

      // A single moved line gets the caret at its start; a multi-line block is reselected without
      // its trailing two-character break.
      if( startLine == endLine )
        textBox.Select( newIndex, 0 );
      else
      {
        textBox.Select( newIndex, text.Length - 2 ); // Select moved lines // -2 // see comment above //
      }
      textBox.Focus();
    }

    private void fsTextBox1_TextChanged( object sender, EventArgs e )
    {
      // History is updated before subscribers are told, so CanUndo and CanRedo are already current
      // inside their handlers.
      this.CaptureHistoryState();
      OnTextChanged( e );
    }

    private void fsTextBox1_MouseDown( object sender, MouseEventArgs e )
    {
      OnMouseDown( e );
    }

    internal void Copy() => this.fsTextBox1.Copy();
    internal void Paste() => this.fsTextBox1.Paste();
    /// <summary>
    /// Goes through SelectedText, so the deletion raises TextChanged and can be undone.
    /// </summary>
    internal void Delete() => this.fsTextBox1.SelectedText = "";
    internal void SelectAll() => this.fsTextBox1.SelectAll();

    private void FsTextBox1_DragEnter( object sender, DragEventArgs e )
    {
      // File drops are offered as a copy; for other data the effect is left as it was. The event
      // is still forwarded so subscribers can decide.
      if( e.Data.GetDataPresent( DataFormats.FileDrop ) )  e.Effect = DragDropEffects.Copy;
      OnDragEnter( e );
    }

    private void FsTextBox1_DragOver( object sender, DragEventArgs e )
    {
      if( e.Data.GetDataPresent( DataFormats.FileDrop ) )  e.Effect = DragDropEffects.Copy;
      OnDragOver( e );
    }

    private void FsTextBox1_DragDrop( object sender, DragEventArgs e )
    {
      // Only forwards the drop; reading the dropped data is left to this control's DragDrop
      // subscribers.
      OnDragDrop( e );
    }

    /// <summary>
    /// True only when there is an entry before the current one.
    /// </summary>
    public bool CanUndo
      => _historyIndex > 0;

    /// <summary>
    /// True only when there are entries after the current one.
    /// </summary>
    public bool CanRedo
      => _historyIndex >= 0 && _historyIndex < this._history.Count - 1;

    public void BeginUndoTransaction()
    {
      if( _undoTransactionDepth == 0 )
      {
        // Makes sure a baseline entry exists, so EndUndoTransaction has something to compare the
        // start state against.
        if( _history.Count == 0 )
          this.CaptureHistoryState();

        _undoTransactionStartState = new TextState( this.fsTextBox1.Text, this.fsTextBox1.SelectionStart, this.fsTextBox1.SelectionLength );
        _undoTransactionHasChanges = false;
      }

      _undoTransactionDepth++;
    }

    /// <summary>
    /// Extra calls with no open transaction are ignored, and only the outermost call records
    /// anything. Example: the current entry is S0, the transaction starts at S0, and several edits
    /// end at F; the history ends as [..., S0, F] with the index on F, so one Undo returns to S0.
    /// </summary>
    public void EndUndoTransaction()
    {
      if( _undoTransactionDepth == 0 )
        return;

      _undoTransactionDepth--;

      if( _undoTransactionDepth > 0 )
        return;

      if( !_undoTransactionHasChanges )
      {
        return;
      }

      var finalState = new TextState( this.fsTextBox1.Text, this.fsTextBox1.SelectionStart, this.fsTextBox1.SelectionLength );

      // Recording a new state drops the redo branch, just as in CaptureHistoryState.
      if( this._historyIndex < this._history.Count - 1 )
        this._history.RemoveRange( this._historyIndex + 1, this._history.Count - (this._historyIndex + 1) );

      if( this._history.Count == 0 )
      {
        this._history.Add( _undoTransactionStartState );
        _historyIndex = 0;
      }
      else if( !StatesEqual( this._history[this._historyIndex], in _undoTransactionStartState ) )
      {
        this._history.Add( _undoTransactionStartState );
        // Dropping the oldest entry shifts everything down by one, so leaving the index unchanged
        // makes it point at the entry just added.
        if( this._history.Count > MaxUndoRedoStates )
          this._history.RemoveAt( 0 );
        else
          this._historyIndex++;
      }

      // If the transaction ended back where it started, no final entry is added.
      if( this._historyIndex >= 0 && StatesEqual( this._history[this._historyIndex], in finalState ) )
        return;

      this._history.Add( finalState );
      if( this._history.Count > MaxUndoRedoStates )
        this._history.RemoveAt( 0 );

      this._historyIndex = this._history.Count - 1;
    }

    public bool Undo()
    {
      if( !this.CanUndo )
        return false;

      // The bounds checks in CanUndo and CanRedo keep the index inside the list.
      _historyIndex--;
      ApplyHistoryState( _history[_historyIndex] );
      return true;
    }

    public bool Redo()
    {
      if( !this.CanRedo )
        return false;

      _historyIndex++;
      ApplyHistoryState( _history[_historyIndex] );
      return true;
    }

    /// <summary>
    /// Selection values are clamped to the restored text. Example: start 10 and length 5 on a
    /// 12-character text give start 10 and length 2.
    /// </summary>
    private void ApplyHistoryState( TextState state )
    {
      _isApplyingHistoryState = true;
      try
      {
        // Raises TextChanged; CaptureHistoryState sees the flag and does not record this write,
        // but subscribers are still notified.
        this.fsTextBox1.Text = state.Text;

        int selectionStart = Math.Min( Math.Max( 0, state.SelectionStart ), this.fsTextBox1.TextLength );
        int selectionLength = Math.Min( Math.Max( 0, state.SelectionLength ), this.fsTextBox1.TextLength - selectionStart );

        this.fsTextBox1.SelectionStart = selectionStart;
        this.fsTextBox1.SelectionLength = selectionLength;
        this.fsTextBox1.Focus();
      }
      finally
      {
        // Cleared in finally, so an exception cannot leave history capture switched off.
        _isApplyingHistoryState = false;
      }
    }

    private void CaptureHistoryState()
    {
      if( _isApplyingHistoryState )
        return;

      var current = new TextState( this.fsTextBox1.Text, this.fsTextBox1.SelectionStart, this.fsTextBox1.SelectionLength );

      // Inside a transaction the history is left untouched; it only notes whether the state has
      // moved away from the transaction's start.
      if( _undoTransactionDepth > 0 )
      {
        _undoTransactionHasChanges |= !StatesEqual( in _undoTransactionStartState, in current );
        return;
      }

      // At this point Count > 0 implies _historyIndex is valid; a state equal to the current entry
      // is not recorded again.
      if( this._history.Count > 0 && StatesEqual( this._history[this._historyIndex], in current ) )
        return;

      if( this._historyIndex < this._history.Count - 1 )
        this._history.RemoveRange( this._historyIndex + 1, this._history.Count - (this._historyIndex + 1) );

      this._history.Add( current );
      if( this._history.Count > MaxUndoRedoStates )
        this._history.RemoveAt( 0 );

      this._historyIndex = this._history.Count - 1;
    }

    /// <summary>
    /// Compares the text as a value and both selection fields; in passes the structs by reference.
    /// </summary>
    private static bool StatesEqual( in TextState left, in TextState right )
    {
      return left.Text == right.Text
        && left.SelectionStart == right.SelectionStart
        && left.SelectionLength == right.SelectionLength;
    }

    /// <summary>
    /// An immutable snapshot; null text is stored as empty, so a null Text and an empty one compare
    /// equal.
    /// </summary>
    private readonly struct TextState
    {
      public TextState( string text, int selectionStart, int selectionLength )
      {
        this.Text = text ?? string.Empty;
        this.SelectionStart = selectionStart;
        this.SelectionLength = selectionLength;
      }

      public string Text { get; }
      public int SelectionStart { get; }
      public int SelectionLength { get; }
    }
  }
}
