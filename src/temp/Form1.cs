/*
 * A form whose constructor builds a single styled panel through InitializeComponent; its click
 * handler does nothing.
 */
using System;
using System.Windows.Forms;

namespace JSeoHelper.temp
{
    public partial class Form1 : Form
    {
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel12;
        public Form1()
        {
            InitializeComponent();
        }

        private void button1_Click(object sender, EventArgs e)
        {

        }
    }
}
