/*
 * Borderless, topmost splash window that shows one image filling its 229 by 64 client area,
 * centred on screen and kept out of the taskbar.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using JSeoHelper.Properties;

namespace JSeoHelper.WinForm
{
    public class SplashForm : Form
    {
        private PictureBox pictureBox1;
        private IContainer components = null;

        public SplashForm()
        {
            InitializeComponent();
            // Pixels in the form's back colour become see-through, so only the image is visible.
            TransparencyKey = BackColor;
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
            this.pictureBox1 = new PictureBox();
            ((ISupportInitialize)this.pictureBox1).BeginInit();
            base.SuspendLayout();
            this.pictureBox1.Dock = DockStyle.Fill;
            this.pictureBox1.Image = Resources.start_window;
            this.pictureBox1.Location = new Point(0, 0);
            this.pictureBox1.Margin = new Padding(0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(229, 64);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(229, 64);
            base.Controls.Add(this.pictureBox1);
            base.FormBorderStyle = FormBorderStyle.None;
            base.Name = "SplashForm";
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "SplashForm";
            base.TopMost = true;
            ((ISupportInitialize)this.pictureBox1).EndInit();
            base.ResumeLayout(false);
        }
    }
}
