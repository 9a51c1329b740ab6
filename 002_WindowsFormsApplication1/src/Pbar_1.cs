/*
 * A user control that fills a rectangle from the left edge in proportion to Value and keeps a
 * child label showing the percentage. Setting Value or changing ForeColor invalidates the control
 * so OnPaint redraws it, and double buffering keeps these repaints from flickering.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace WindowsFormsApplication1
{
    /// <summary>
    /// Progress bar: Value (0 to 100) is drawn as a bar in ForeColor over BackColor, with the
    /// percentage in a label at label_location.
    /// </summary>
    public class Pbar_1 : UserControl
    {
        private Label label_percent = new Label();
        /// <summary>
        /// Value is not clamped here; anything above 100 fills the whole width.
        /// </summary>
        private float bar_value = 0;

        public Pbar_1()
        {
            DoubleBuffered = true;
            label_percent.AutoSize = true;
            label_percent.BackColor = Color.Transparent;
            label_percent.ForeColor = SystemColors.ControlText;
            label_percent.Text = "0%";
            Controls.Add(label_percent);
        }

        public Point label_location
        {
            get { return label_percent.Location; }
            set { label_percent.Location = value; }
        }

        public float Value
        {
            get { return bar_value; }
            set
            {
                bar_value = value;
                // "0.#" keeps at most one decimal, so 42.34 shows as "42.3%" and 50 as "50%".
                label_percent.Text = bar_value.ToString("0.#", Globals.g_culture) + "%";
                Invalidate();
            }
        }

        protected override void OnForeColorChanged(EventArgs e)
        {
            base.OnForeColorChanged(e);
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (SolidBrush bar = new SolidBrush(ForeColor))
                e.Graphics.FillRectangle(bar, 0, 0, ClientSize.Width * bar_value / 100f, ClientSize.Height);
        }
    }
}
