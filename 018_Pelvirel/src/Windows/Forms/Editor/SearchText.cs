/*
 * Small tool window with a search box and Next/Prev buttons; it only raises Next and Previous and
 * exposes the box's text through Search, leaving the search itself to the subscriber.
 */
using System;
using System.Windows.Forms;

namespace Pelvirel.Windows.Forms.Editor;

public class SearchText : Form
{
    private System.ComponentModel.IContainer components;
    private TextBox search;
    private Button next;
    private Button prev;

    public SearchText()
    {
        InitializeComponent();
    }

    public string Search
    {
        get
        {
            return search.Text;
        }
    }

    public event EventHandler Next;
    public event EventHandler Previous;

    /// <summary>
    /// KeyPreview lets these keys reach the form while the text box has focus: F3 or Enter raise
    /// Next, Previous when Shift is held, and Escape closes the window.
    /// </summary>
    private void SearchText_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.F3 || e.KeyCode == Keys.Return)
        {
            if (e.Shift)
            {
                Previous?.Invoke(this, EventArgs.Empty);
            }
            else
            {
                Next?.Invoke(this, EventArgs.Empty);
            }
        }
        else if (e.KeyCode == Keys.Escape)
        {
            Close();
        }
    }

    private void next_Click(object sender, EventArgs e)
    {
        Next?.Invoke(this, EventArgs.Empty);
    }

    private void prev_Click(object sender, EventArgs e)
    {
        Previous?.Invoke(this, EventArgs.Empty);
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        search = new TextBox();
        next = new Button();
        prev = new Button();
        SuspendLayout();
        // 
        // search
        // 
        search.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        search.Location = new System.Drawing.Point(12, 12);
        search.Name = "search";
        search.Size = new System.Drawing.Size(267, 20);
        search.TabIndex = 0;
        // 
        // next
        // 
        next.Location = new System.Drawing.Point(285, 12);
        next.Name = "next";
        next.Size = new System.Drawing.Size(58, 22);
        next.TabIndex = 1;
        next.Text = "Next";
        next.UseVisualStyleBackColor = true;
        next.Click += next_Click;
        // 
        // prev
        // 
        prev.Location = new System.Drawing.Point(349, 12);
        prev.Name = "prev";
        prev.Size = new System.Drawing.Size(54, 22);
        prev.TabIndex = 2;
        prev.Text = "Prev";
        prev.UseVisualStyleBackColor = true;
        prev.Click += prev_Click;
        // 
        // SearchText
        // 
        Font = new System.Drawing.Font(new System.Drawing.FontFamily("Microsoft Sans Serif"), 8F);
        AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        AutoScaleMode = AutoScaleMode.Font;
        ClientSize = new System.Drawing.Size(409, 44);
        Controls.Add(prev);
        Controls.Add(next);
        Controls.Add(search);
        FormBorderStyle = FormBorderStyle.FixedToolWindow;
        KeyPreview = true;
        Name = "SearchText";
        ShowIcon = false;
        ShowInTaskbar = false;
        Text = "Search text";
        KeyDown += SearchText_KeyDown;
        ResumeLayout(false);
        PerformLayout();
    }
}
