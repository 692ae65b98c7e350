/*
 * A WinForms user control that paints a caption centred in the control, drawn with ButtonFont in
 * ButtonLineColor, inside a one-pixel outline of the same colour. The constructor attaches the
 * Paint and Load handlers, registers the instance in a shared static list of weak references, and
 * then runs InitializeComponent. Setting ButtonFont or ButtonLineColor calls Refresh so the
 * control repaints with the new value, while ButtonBackColor passes straight through to BackColor.
 * Painting is skipped entirely whenever the gate check at its start returns true.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace LORDALIA
{
    [DesignerGenerated]
    public class ctlButtons : UserControl
    {
        /// <summary>
        /// Shared by every instance and holding weak references, so registered controls can still
        /// be collected; it is read and written only while the list itself is locked.
        /// </summary>
        private static List<WeakReference> _encList;
        private IContainer components;
        private Font _buttonFont;
        private Color _buttonLineColor;

        [DebuggerNonUserCode]
        static ctlButtons()
        {
            _encList = new List<WeakReference>();
        }

        [DebuggerNonUserCode]
        public ctlButtons()
        {
            Paint += this.ctlButtons_Paint;
            Load += this.ctlButtons_Load;
            AddToEncList(this);
            InitializeComponent();
        }

        [DebuggerNonUserCode]
        private static void AddToEncList(object instance)
        {
            // Registration happens only when IsEnabled(88) returns true; otherwise the instance is
            // not tracked at all.
            if (ResourceLookup.FeatureGate.IsEnabled(88))
            {
                int writeIndex, readIndex;
                WeakReference reference;
                var listLock = _encList;
                var lockTaken = false;

                try
                {
                    Monitor.Enter(listLock, ref lockTaken);
                    // Dead entries are compacted only when the list is full, so the cost is paid
                    // just before the list would otherwise grow. For example, with capacity 4
                    // holding [dead, live, dead, live], the live entries move to slots 0 and 1,
                    // writeIndex ends at 2, the tail is removed and capacity drops to 2.
                    if (_encList.Count == _encList.Capacity)
                    {
                        writeIndex = 0;

                        var loopTo = checked(_encList.Count - 1);

                        // The live references slide down to writeIndex in their original order,
                        // overwriting the dead ones.
                        for (readIndex = 0; readIndex <= loopTo; readIndex++)
                        {
                            reference = _encList[readIndex];

                            if (reference.IsAlive)
                            {
                                if (readIndex != writeIndex)
                                {
                                    _encList[writeIndex] = _encList[readIndex];
                                }

                                writeIndex = checked(writeIndex + 1);
                            }
                        }

                        _encList.RemoveRange(writeIndex, checked(_encList.Count - writeIndex));
                        _encList.Capacity = _encList.Count;
                    }

                    _encList.Add(new WeakReference(RuntimeHelpers.GetObjectValue(instance)));
                }
                finally
                {
                    // Monitor.Exit is called only if Monitor.Enter actually acquired the lock.
                    if (lockTaken)
                    {
                        Monitor.Exit(listLock);
                    }
                }
            }
        }

        [DebuggerNonUserCode]
        protected override void Dispose(bool disposing)
        {
            try
            {
                // Owned components are released only on an explicit Dispose; base.Dispose still
                // runs from the finally block if that throws.
                if (disposing && this.components is object)
                {
                    this.components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        [DebuggerStepThrough]
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Cursor = Cursors.Hand;
            this.Name = ResourceLookup.FeatureGate.GetString(3824);
            this.Size = new Size(150, 71);
            this.ResumeLayout(false);
        }

        public Font ButtonFont
        {
            get
            {
                return this._buttonFont;
            }

            set
            {
                this._buttonFont = value;
                // Refresh repaints at once, so the caption and outline show the new value.
                this.Refresh();
            }
        }

        public Color ButtonLineColor
        {
            get
            {
                return this._buttonLineColor;
            }

            set
            {
                this._buttonLineColor = value;
                this.Refresh();
            }
        }

        public Color ButtonBackColor
        {
            get
            {
                return this.BackColor;
            }

            set
            {
                BackColor = value;
            }
        }

        /// <summary>
        /// Draws a 20-pixel red cross centred on (x, y) with the text centred on the same point,
        /// using the control's Font rather than ButtonFont.
        /// </summary>
        private void DrawMarker(Graphics graphics, string text, float x, float y)
        {
            graphics.DrawLine(Pens.Red, x - 10f, y, x + 10f, y);
            graphics.DrawLine(Pens.Red, x, y - 10f, x, y + 10f);
            var _with4 = new StringFormat();
            _with4.LineAlignment = StringAlignment.Center;
            _with4.Alignment = StringAlignment.Center;
            graphics.DrawString(text, Font, Brushes.Black, x, y, _with4);
            _with4.Dispose();
        }

        private void ctlButtons_Paint(object sender, PaintEventArgs e)
        {
            if (ResourceLookup.FeatureGate.IsEnabled(92))
            {
                return;
            }

            var caption = ResourceLookup.FeatureGate.GetString(3848);

            var _with5 = new SolidBrush(ButtonLineColor);
            var _with6 = new Pen(ButtonLineColor, 1f);
            // Width and Height are reduced by one because DrawRectangle with a one-pixel pen puts
            // the right and bottom edges at x+width and y+height; a 150×71 control gets edges on
            // column 149 and row 70.
            var bounds = checked(new Rectangle(0, 0, Width - 1, Height - 1));

            var _with7 = new StringFormat();
            _with7.Alignment = StringAlignment.Center;
            _with7.LineAlignment = StringAlignment.Center;
            // The caption is centred both ways within the same bounds that the outline uses.
            e.Graphics.DrawString(caption, ButtonFont, _with5, bounds, _with7);
            e.Graphics.DrawRectangle(_with6, bounds);

            // The brush, pen and format are created anew on each paint and disposed here, after
            // drawing.
            _with5.Dispose();
            _with6.Dispose();
            _with7.Dispose();
        }

        private void ctlButtons_Load(object sender, EventArgs e)
        {
        }
    }
}
