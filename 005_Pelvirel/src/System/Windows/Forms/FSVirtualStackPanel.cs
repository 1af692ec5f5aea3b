/*
 * Virtualised vertical list that keeps the full list of controls but places only one page of them
 * in the inner content panel at a time, each wrapped in a private ctrlw host. SetControls and
 * resizing recompute the step size and scrollbar range from the shortest control's height, then
 * force a redraw. Scrollbar and mouse-wheel moves redraw from the new scroll value. Unforced
 * redraws are skipped when the start index is unchanged and throttled to one per 50 ms, with a
 * one-shot timer catching the latest position. The scroll value counts steps of the smallest
 * height, not controls.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Pelvirel;

namespace System.Windows.Forms
{
    public class FSVirtualStackPanel : UserControl
    {

        #region Properties

        private List<Control> Collection; //Collection met controls
        private int Stapgroote; //1 stap om te schuiven
        private int aantalcontrolsPerPage; //aantal per 'pagina'
        /// <summary>
        /// Time of the last completed redraw, used for the 50 ms throttle.
        /// </summary>
        private DateTime? lastrun;
        /// <summary>
        /// Hosts currently shown; they are released before each redraw so their wrapped controls
        /// can be placed again.
        /// </summary>
        private ctrlw[] ActiveControls;
        /// <summary>
        /// Start index of the last redraw; an equal index makes an unforced redraw return early.
        /// </summary>
        private int? LastIndex;
        private System.Windows.Forms.Timer redrawTimer;

        #endregion





        public FSVirtualStackPanel()
        {
            InitializeComponent();

            this.content.MouseWheel += Content_MouseWheel;
            redrawTimer = new System.Windows.Forms.Timer { Interval = 50 };
            // Stops itself and redraws from the scrollbar's value at that moment. If that redraw
            // is throttled again, the timer is simply restarted.
            redrawTimer.Tick += (s, e) => { redrawTimer.Stop(); DrawControls(Vbar.Value, aantalcontrolsPerPage); };
            DoubleBuffered = true;
        }

        public List<Control> GetControls()
        {
            // Returns an empty list, not null, before SetControls has been called.
            return Collection ?? new List<Control>();
        }

        public void SetControls(IEnumerable<Control> controls)
        {
            // The sequence is copied, so later changes to the caller's collection are ignored
            // until SetControls runs again.
            Collection = controls.ToList();
            CalculateStappenEnScrollbar();
            // Forced, so neither the unchanged-index check nor the throttle can skip the first
            // layout.
            DrawControls(Vbar.Value, aantalcontrolsPerPage, true);
        }

        private void CalculateStappenEnScrollbar() //na resize
        {
            // The scrollbar is hidden and the content cleared before the empty check, so a null or
            // empty collection leaves an empty panel.
            Vbar.Visible = false;

            content.Controls.Clear();
            if (Collection == null || Collection.Count == 0) return;

            foreach (var c in Collection)
            {
                c.Dock = DockStyle.Top;
            }

            var content_h = content.ClientRectangle.Height;

            //bepaal hoogte laagste control
            Stapgroote = Collection.Min(i => i.Height);

            //bepaal aantal controls per 'pagina'
            aantalcontrolsPerPage = content_h / Stapgroote;


            //bepaal stappen
            Vbar.Visible = aantalcontrolsPerPage < Collection.Count;
            // A page-size click moves a whole page of steps, and the wheel handler also uses this
            // value to cap the position.
            Vbar.LargeChange = aantalcontrolsPerPage;
            // Example: content 300 px high and controls of 40, 60 and 100 px give a step of 40,
            // 300 / 40 = 7 steps per page, and Maximum = ceil(200 / 40) = 5. A zero-height control
            // makes the page division above throw DivideByZeroException.
            Vbar.Maximum = (int)Math.Ceiling((double)(Collection.Sum(i => i.Height)) / Stapgroote);
            Vbar.Value = 0;
        }

        private void DrawControls(int startindex, int aantalcontrolsPerPage, bool force = false) //na scroll
        {
            if (!force)
            {
                // Skipping only applies to unforced calls.
                if (LastIndex.HasValue && LastIndex == startindex) return;
                // A redraw within 50 ms of the last one is handed to redrawTimer instead of being
                // done now.
                if (lastrun.HasValue && ((DateTime.Now - lastrun) <= TimeSpan.FromMilliseconds(50))) { redrawTimer.Start(); return; }
            }


            if (Collection == null || Collection.Count == 0) return;

            // Each previous host's handle is destroyed and its control gets back its original Dock
            // before the content panel is cleared.
            if (ActiveControls != null)
                foreach (var c in ActiveControls)
                {
                    c.DeleteHandle();
                    c.ReleaseControl();
                }

            // Layout and drawing are suspended on both the panel and its content while hosts are
            // swapped; the matching resume calls below run in reverse order.
            this.SuspendLayout();
            this.content.SuspendLayout();
            FForms.SuspendDrawing(this);
            FForms.SuspendDrawing(this.content);
            //verwijder huidige controls
            this.content.Controls.Clear();

            //haal controls op
            var t = GetControls(startindex, aantalcontrolsPerPage).Select(i => new ctrlw().Add(i));

            // Reversed because WinForms docks controls from the end of the Controls collection
            // first, so the last host added ends up on top; reversing keeps the page in list
            // order.
            ActiveControls = t.Reverse().ToArray();

            //toevoegen
            this.content.Controls.AddRange(ActiveControls);

            FForms.ResumeDrawing(this.content);
            FForms.ResumeDrawing(this);
            this.content.ResumeLayout(true);
            this.ResumeLayout(true);

            // Recorded only after a completed redraw, so skipped or deferred calls do not reset
            // the throttle or the index check.
            lastrun = DateTime.Now;
            LastIndex = startindex;
        }

        private IEnumerable<Control> GetControls(int startindex, int aantalcontrolsPerPage) //haal benodigde controls op
        {
            List<Control> ctrls = new List<Control>(); //controls om te tonen

            //bepaal totale hoogte
            var totalheight = startindex * Stapgroote;

            // Running top offset of each control. Controls starting at or past startindex *
            // Stapgroote are taken. Example: heights 40, 60 and 100 with step 40 and startindex 1
            // give a cut-off of 40, so the first control (offset 0) is skipped and the ones at 40
            // and 100 are taken.
            var somhoogte = 0;

            foreach (var ctrl in Collection)
            {
                if (somhoogte >= totalheight) //voeg toe
                {
                    ctrls.Add(ctrl);
                }

                somhoogte += ctrl.Height;

                // The count is checked after adding, so up to aantalcontrolsPerPage + 1 controls
                // are returned.
                if (ctrls.Count > aantalcontrolsPerPage) break;
            }

            return ctrls;
        }


        private void Vbar_Scroll(object sender, ScrollEventArgs e)
        {
            DrawControls(e.NewValue, aantalcontrolsPerPage);
        }

        private  void Content_MouseWheel(object sender, MouseEventArgs e)
        {
            // Each 120 units of wheel delta moves SmallChange steps, and a positive delta lowers
            // the value. Example: a delta of -240 with SmallChange 1 from value 3 gives 5.
            int v = Math.Max(Vbar.Value - e.Delta / 120 * Vbar.SmallChange, Vbar.Minimum);
            // Maximum + 1 - LargeChange is the highest value a user can reach by dragging a
            // scrollbar, so the wheel cannot scroll past the last page.
            v = Math.Max(Math.Min(v, Vbar.Maximum + 1 - Vbar.LargeChange), Vbar.Minimum);
            Vbar.Value = v;
            DrawControls(Vbar.Value, aantalcontrolsPerPage);
        }

        private void FSVirtualStackPanel_Resize(object sender, EventArgs e)
        {
            // The position is carried across the recalculation as a percentage. Example: value 5
            // of Maximum 10 gives 50, and if Maximum becomes 20 the new value is 10.
            var p = Vbar.Value / (Vbar.Maximum / 100.0); //huidige stand in percentage
            CalculateStappenEnScrollbar();
            Vbar.Value = (int)((Vbar.Maximum / 100.0) * p); //nieuwe stand
            DrawControls(Vbar.Value, aantalcontrolsPerPage, true);
        }

        /// <summary>
        /// Host that takes over a wrapped control's Dock and Size and docks the control Fill inside
        /// itself, so the host lays out as the control would. ReleaseControl gives the control its
        /// original Dock back.
        /// </summary>
        private class ctrlw : Control
        {
            private Control control = null;

            public ctrlw Add(Control control)
            {
                this.control = control;
                this.Dock = control.Dock;
                this.Size = control.Size;
                control.Dock = DockStyle.Fill;
                this.Controls.Add(control);
                return this;
            }

            public ctrlw ReleaseControl()
            {
                // The control is not removed from this host here; adding it to a new host on the
                // next redraw takes it out of this one.
                this.control.Dock = Dock;
                return this;
            }

            /// <summary>
            /// Public access to the protected DestroyHandle, called on each old host before a
            /// redraw.
            /// </summary>
            public void DeleteHandle()
            {
                this.DestroyHandle();
            }

            protected override void DestroyHandle()
            {
                base.DestroyHandle();
            }
        }


        #region "Form invulling"

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The redraw timer is created in code rather than added to components, so it is
            // disposed separately here.
            if (disposing && redrawTimer != null)
            {
                redrawTimer.Dispose();
            }
            base.Dispose(disposing);
        }

        private VScrollBar Vbar;
        private Panel content;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Vbar = new VScrollBar();
            this.content = new Panel();
            this.SuspendLayout();
            this.Vbar.Dock = DockStyle.Right;
            this.Vbar.Location = new System.Drawing.Point(133, 0);
            this.Vbar.Name = "Vbar";
            this.Vbar.Size = new System.Drawing.Size(17, 150);
            this.Vbar.TabIndex = 0;
            this.Vbar.Visible = false;
            this.Vbar.Scroll += this.Vbar_Scroll;
            this.content.Dock = DockStyle.Fill;
            this.content.Location = new System.Drawing.Point(0, 0);
            this.content.Name = "content";
            this.content.Size = new System.Drawing.Size(133, 150);
            this.content.TabIndex = 1;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.content);
            this.Controls.Add(this.Vbar);
            this.Name = "FSVirtualStackPanel";
            this.Resize += this.FSVirtualStackPanel_Resize;
            this.ResumeLayout(false);
        }

        #endregion


    }
}
