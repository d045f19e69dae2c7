// Stand-in for the DevComponents DotNetBar library: IntegerInput, a text box for a whole number
// kept within MinValue..MaxValue, with up/down arrows.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace DevComponents.Editors
{
    public class IntegerInput : Control, ISupportInitialize
    {
        private TextBox box = new TextBox();
        private UpDownArrows arrows = new UpDownArrows();
        private ElementStyle backgroundStyle = new ElementStyle();
        private int value;
        private int minValue = int.MinValue;
        private int maxValue = int.MaxValue;

        public IntegerInput()
        {
            box.Dock = DockStyle.Fill;
            box.Text = "0";
            box.TextChanged += new EventHandler(BoxTextChanged);
            box.Leave += delegate { box.Text = this.value.ToString(); };
            arrows.Dock = DockStyle.Right;
            arrows.Width = 16;
            arrows.Visible = false;
            arrows.MouseDown += delegate(object sender, MouseEventArgs e) { Value += e.Y < arrows.Height / 2 ? 1 : -1; };
            Controls.Add(box);
            Controls.Add(arrows);
        }

        public event EventHandler ValueChanged;

        /// <summary>
        /// This style is stored only and its colours and borders are never painted, whereas the
        /// library's IntegerInput draws its background from it.
        /// </summary>
        public ElementStyle BackgroundStyle { get { return backgroundStyle; } }

        public bool ShowUpDown
        {
            get { return arrows.Visible; }
            set { arrows.Visible = value; }
        }

        public int MinValue
        {
            get { return minValue; }
            set { minValue = value; Value = this.value; }
        }

        public int MaxValue
        {
            get { return maxValue; }
            set { maxValue = value; Value = this.value; }
        }

        /// <summary>
        /// 设置时限制在 MinValue..MaxValue 内；文本先更新，再触发 ValueChanged
        /// </summary>
        public int Value
        {
            get { return value; }
            set
            {
                int v = Math.Max(minValue, Math.Min(maxValue, value));
                bool changed = v != this.value;
                this.value = v;
                box.Text = v.ToString();
                if (changed && ValueChanged != null)
                {
                    ValueChanged(this, EventArgs.Empty);
                }
            }
        }

        public override string Text
        {
            get { return box.Text; }
            set { box.Text = value; }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        // 输入的数字在范围内时成为新值
        private void BoxTextChanged(object sender, EventArgs e)
        {
            int v;
            if (int.TryParse(box.Text, out v) && v >= minValue && v <= maxValue && v != value)
            {
                Value = v;
            }
        }

        private class UpDownArrows : Control
        {
            protected override void OnPaint(PaintEventArgs e)
            {
                int half = Height / 2;
                ControlPaint.DrawScrollButton(e.Graphics, 0, 0, Width, half, ScrollButton.Up, ButtonState.Normal);
                ControlPaint.DrawScrollButton(e.Graphics, 0, half, Width, Height - half, ScrollButton.Down, ButtonState.Normal);
            }
        }
    }
}
