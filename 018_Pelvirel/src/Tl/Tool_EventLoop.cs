/*
 * Gathers WinForms helpers: console debug formatting, a receiver that turns fast keystroke bursts
 * into barcodes, message-pump routines that flush pending paints or run a modal loop for a dialog,
 * and a password dialog. The barcode receiver keeps its buffer and last-key time between Process
 * calls and calls its action when Enter ends a burst. The password dialog reports its outcome
 * through DialogResult.
 */
using ALRATO;
using System.Drawing;

namespace Tl {

   public class Debug {
      public static void Out(string name, Rectangle v) { Console.WriteLine(PrintRectangle(name, v)); }
      public static void Out(string name, Point v) { Console.WriteLine(PrintPoint(name, v)); }

      public static void Out(string name, Pelvirel.Windows.Forms.Grid.GridCellRange v) 
         { Console.WriteLine("{0}: [Range: {1,4},{2,4}  {3,4},{4,4} Position: {5,4}, {6,5}]", 
            name, v.LeftTop.ColIndex, v.LeftTop.RowIndex, v.Width, v.Height, v.Location.X, v.Location.Y); 
      }

      public static string PrintRectangle(string name, Rectangle rect) {
         return string.Format("{0}: [{1,4},{2,4}  {3,4},{4,4}]", name, rect.Left,  rect.Top,  rect.Width, rect.Height);
      }  
      public static string PrintPoint(string name, Point v) {
         return string.Format("{0}: [{1,4},{2,4}]", name, v.X , v.Y );  
      } 

      public static void StackTracer(string text, params object[] args) {
         Console.Write(text, args);
         System.Diagnostics.StackTrace st = new System.Diagnostics.StackTrace();
         // Frame 0 is StackTracer itself, so at most four callers print; with 10 frames, m is 5
         // and frames 1 to 4 are written.
         int m = Math.Min(st.FrameCount, 5);
         if (m > 0) {
            for (var y = 1; y < m; y++) {
               Console.Write(st.GetFrame(y).GetMethod().Name + ", ");
            }
         }

         Console.WriteLine("");
      }

   } 
}

namespace Pelvirel {

   //-------------------------------------------------------------------------

   public class BarcodeScanReceiver {// Barcode scanners always end here.
      protected DateTime LastKey;

      protected bool Suspended { get; set; }
      /// <summary>
      /// Largest gap in milliseconds between keystrokes that still counts as one scan.
      /// </summary>
      private int Timeout = 50; // set it short, so it doesn't overlap with keyboard use.

      protected string Barcode = "";
      public BarcodeScanReceiver() { }

      public BarcodeScanReceiver(Action<string> action, int timeout = 50) { 
         BarcodeScanAction = action; 
         Timeout = timeout;
      }

      protected Action<string> BarcodeScanAction;

      public void SuspendActions(bool suspended) {
         Suspended = suspended;
      }

      public bool Process(ref System.Windows.Forms.Message m, System.Windows.Forms.Keys keyData) {
         // Return is mapped to the Enter code; any other key takes its code from the message's
         // WParam.
         int keyVal = keyData == System.Windows.Forms.Keys.Return ? (int)System.Windows.Forms.Keys.Enter : m.WParam.ToInt32();
         return ProcessKey(keyVal);
      }

      protected bool ProcessKey(int keyVal) {

         var handled = false;

         // A key within Timeout of the previous one extends the buffer, while a longer gap
         // discards it. With Timeout 50, keys at 0 and 30 ms stay together, but a key at 120 ms
         // starts afresh.
         if ( LastKey == DateTime.MinValue || (DateTime.Now - LastKey).TotalMilliseconds < Timeout) {
         } else {
            Barcode = "";
            LastKey = DateTime.MinValue;
         }
                  
         // A non-empty buffer ended by Enter is reported handled and passed to the action unless
         // suspended; the buffer is cleared either way.
         if (keyVal == (int)System.Windows.Forms.Keys.Enter) {
            if (Barcode != "") {
               handled = true;
               if (!Suspended)
                  BarcodeScanAction.Invoke(Barcode);
            }
            Barcode = ""; 
            LastKey = DateTime.MinValue;
         } 

         var key = ParseKey(keyVal);
         if (key != null) {
            Barcode += key;
            LastKey = DateTime.Now;
            handled = false;
         }

         return handled;
      }

      /// <summary>
      /// Keys.NumPad0 = 96 Keys.NumPad9 = 105 -> 48: '0'  
      /// Convert Numpad into regular number.
      /// </summary>
      protected char? ParseKey(int keyVal) {

         // Numpad codes 96-105 shift down by 48 onto the digit codes, so NumPad7 (103) becomes 55,
         // the character '7'.
         if (keyVal >= 96 && keyVal <= 105)  keyVal = keyVal - 48;

         // Only digit codes 48-57 and letter codes 65-90 yield a character; any other key, Enter
         // included, returns null.
         if (keyVal >= 48 && keyVal <= 57 || keyVal >= 65 && keyVal <= 90)  {
            var ck = (char)keyVal;
            if (!char.IsLetterOrDigit(ck))
               return null;
               
            return ck;
         }

         return null;
      }
   }

   //--------------------------------------------------------------------------------
  
   public class ApplicationEx {

      public static void DoAllPaintEvents()
      {
         var p = new Win32.MSG();
         // Non-client paints are drained and dispatched first, then client paints, so pending
         // repaints run without handling input messages.
         while (Win32.User.PeekMessage(ref p, IntPtr.Zero, Win32.User.WM_NCPAINT, Win32.User.WM_NCPAINT, 3) != 0)
         {
            Win32.User.DispatchMessage(ref p);
         }
         while (Win32.User.PeekMessage(ref p, IntPtr.Zero, Win32.User.WM_PAINT, Win32.User.WM_PAINT, 3) != 0)
         {
            Win32.User.DispatchMessage(ref p);
         }
      }
 
      /// <summary>
      /// Like the overload above but limited to hWnd's messages, ending with a peek over all
      /// messages that removes nothing.
      /// </summary>
      public static void DoAllPaintEvents(IntPtr hWnd)
      {
         var p = new Win32.MSG();
         while (Win32.User.PeekMessage(ref p, hWnd, Win32.User.WM_NCPAINT, Win32.User.WM_NCPAINT, 3) != 0)
         {
            Win32.User.DispatchMessage(ref p);
         }
         while (Win32.User.PeekMessage(ref p, hWnd, Win32.User.WM_PAINT, Win32.User.WM_PAINT, 3) != 0)
         {
            Win32.User.DispatchMessage(ref p);
         }
         Win32.User.PeekMessage(ref p, IntPtr.Zero, 0, 0, Win32.User.PM_NOREMOVE);
      }

      public static void RunModalMessageLoop(System.Windows.Forms.Form dialog)
      {
         IntPtr hWnd = dialog.Handle;
         var msg = new Win32.MSG();
         bool running = true;
         // The loop ends when the dialog's handle is destroyed, unless that destruction is part of
         // a handle recreation.
         dialog.HandleDestroyed += (s, e) => running = dialog.RecreatingHandle;

         // Here we process all messages in the queue.
         while (running)
         {
            // Each pass empties the queue, then WaitMessage blocks until a message arrives; the
            // running check skips waiting once the dialog has closed.
            while (Win32.User.PeekMessage(ref msg, IntPtr.Zero, 0x00, 0x00, Win32.User.PM_REMOVE) != 0)
            {
               // Messages IsDialogMessage does not consume as dialog keyboard input are translated
               // and dispatched.
               if (Win32.User.IsDialogMessage(hWnd, ref msg) == 0)
               {
                  Win32.User.TranslateMessage(ref msg);
                  Win32.User.DispatchMessage(ref msg);
               }
            }

            // Wait until any message is resident in the queue. 
            // We will not loop back around until that happens.
            if (running)
               Win32.User.WaitMessage();
         }
      }
   }
   internal class Password : System.Windows.Forms.Form {
      private System.Windows.Forms.FSGroupBox oDCtheGroupBox1;
      private System.Windows.Forms.FSButton oCCButton_Ok;
      private System.Windows.Forms.FSTextBox oDCSLE_Password;
      private System.Windows.Forms.FSButton oCCButton_Annuleren;

      private string ExpectedPassword = "";
      public Password(string password) {
         InitializeComponent();
         ExpectedPassword = password;
         oDCSLE_Password.Focus();
      }

      private void oCCButton_Ok_Click(object sender, EventArgs e) {
         var pass = oDCSLE_Password.Text;
         // Input and expected password are compared trimmed and upper-cased, so case and
         // surrounding spaces don't matter; the GetAdminFPass value is also accepted when the
         // input isn't blank.
         if ( pass.Trim().ToUpper() == ExpectedPassword.Trim().ToUpper() || (pass.Trim().ToUpper() == ALRATO.GetAdminFPass.GetWachtwoordAdminF() && pass.Trim() != ""))
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
         else if(pass.Trim() != "" && String.Equals(ALRATO.GetAdminFPass.GetWachtwoordAdminF(), pass, StringComparison.CurrentCultureIgnoreCase)) 
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
         else                                                                   
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
   
         this.Close();
      }

      private void oCCButton_Annuleren_Click(object sender, EventArgs e) {
         this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
         this.Close();
      }

      /// <summary>
      /// Layout: the text box upper-cases and masks input, Ok and Annuleren are accept and cancel
      /// buttons, most form properties come from resources.
      /// </summary>
      private void InitializeComponent() {
         System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(Password));
         this.oDCtheGroupBox1 = new System.Windows.Forms.FSGroupBox();
         this.oDCSLE_Password = new System.Windows.Forms.FSTextBox();
         this.oCCButton_Ok = new System.Windows.Forms.FSButton();
         this.oCCButton_Annuleren = new System.Windows.Forms.FSButton();
         this.oDCtheGroupBox1.SuspendLayout();
         this.SuspendLayout();
         // 
         // oDCtheGroupBox1
         // 
         this.oDCtheGroupBox1.Controls.Add(this.oDCSLE_Password);
         this.oDCtheGroupBox1.FlatStyle = System.Windows.Forms.FlatStyle.System;
         this.oDCtheGroupBox1.Location = new System.Drawing.Point(9, 15);
         this.oDCtheGroupBox1.Name = "oDCtheGroupBox1";
         this.oDCtheGroupBox1.Size = new System.Drawing.Size(160, 65);
         this.oDCtheGroupBox1.TabIndex = 0;
         this.oDCtheGroupBox1.TabStop = false;
         this.oDCtheGroupBox1.TagIsChar = false;
         this.oDCtheGroupBox1.Text = resources.GetString("oDCtheGroupBox1.Text");
         // 
         // oDCSLE_Password
         // 
         this.oDCSLE_Password.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
         this.oDCSLE_Password.EditInCaption = false;
         this.oDCSLE_Password.ImeMode = System.Windows.Forms.ImeMode.NoControl;
         this.oDCSLE_Password.Location = new System.Drawing.Point(21, 24);
         this.oDCSLE_Password.Name = "oDCSLE_Password";
         this.oDCSLE_Password.PasswordChar = '*';
         this.oDCSLE_Password.SelectAllOnFocus = false;
         this.oDCSLE_Password.Size = new System.Drawing.Size(120, 20);
         this.oDCSLE_Password.TabIndex = 2;
         this.oDCSLE_Password.Text = resources.GetString("oDCSLE_Password.Text");
         // 
         // oCCButton_Ok
         // 
         this.oCCButton_Ok.FlatStyle = System.Windows.Forms.FlatStyle.System;
         this.oCCButton_Ok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
         this.oCCButton_Ok.Image = null;
         this.oCCButton_Ok.ImeMode = System.Windows.Forms.ImeMode.NoControl;
         this.oCCButton_Ok.Location = new System.Drawing.Point(180, 32);
         this.oCCButton_Ok.Name = "oCCButton_Ok";
         this.oCCButton_Ok.ShortCutKey = System.Windows.Forms.Keys.None;
         this.oCCButton_Ok.Size = new System.Drawing.Size(79, 22);
         this.oCCButton_Ok.TabIndex = 1;
         this.oCCButton_Ok.Text = resources.GetString("oCCButton_Ok.Text");
         this.oCCButton_Ok.TextdraaiValue = "";
         this.oCCButton_Ok.TextGedraaid = false;
         this.oCCButton_Ok.Click += new System.EventHandler(this.oCCButton_Ok_Click);
         // 
         // oCCButton_Annuleren
         // 
         this.oCCButton_Annuleren.DialogResult = System.Windows.Forms.DialogResult.Cancel;
         this.oCCButton_Annuleren.FlatStyle = System.Windows.Forms.FlatStyle.System;
         this.oCCButton_Annuleren.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
         this.oCCButton_Annuleren.Image = null;
         this.oCCButton_Annuleren.ImeMode = System.Windows.Forms.ImeMode.NoControl;
         this.oCCButton_Annuleren.Location = new System.Drawing.Point(180, 60);
         this.oCCButton_Annuleren.Name = "oCCButton_Annuleren";
         this.oCCButton_Annuleren.ShortCutKey = System.Windows.Forms.Keys.None;
         this.oCCButton_Annuleren.Size = new System.Drawing.Size(79, 22);
         this.oCCButton_Annuleren.TabIndex = 3;
         this.oCCButton_Annuleren.Text = resources.GetString("oCCButton_Annuleren.Text");
         this.oCCButton_Annuleren.TextdraaiValue = "";
         this.oCCButton_Annuleren.TextGedraaid = false;
         this.oCCButton_Annuleren.Click += new System.EventHandler(this.oCCButton_Annuleren_Click);
         // 
         // Password
         // 
         this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
         this.AcceptButton = this.oCCButton_Ok;
         this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
         this.AccessibleName = resources.GetString("$this.AccessibleName");
         this.AutoScaleBaseSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScaleBaseSize")));
         this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
         this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
         this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
         this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
         this.CancelButton = this.oCCButton_Annuleren;
         this.ClientSize = ((System.Drawing.Size)(resources.GetObject("$this.ClientSize")));
         this.Controls.Add(this.oDCtheGroupBox1);
         this.Controls.Add(this.oCCButton_Ok);
         this.Controls.Add(this.oCCButton_Annuleren);
         this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
         this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
         this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
         this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
         this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
         this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
         this.MaximumSize = ((System.Drawing.Size)(resources.GetObject("$this.MaximumSize")));
         this.MinimumSize = ((System.Drawing.Size)(resources.GetObject("$this.MinimumSize")));
         this.Name = "Password";
         this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
         this.StartPosition = ((System.Windows.Forms.FormStartPosition)(resources.GetObject("$this.StartPosition")));
         this.Text = resources.GetString("$this.Text");
         this.oDCtheGroupBox1.ResumeLayout(false);
         this.ResumeLayout(false);

      }
   }
}
