/*
 * Modal dialog that collects a site name and URL and, on OK, passes both trimmed to the owning
 * SiteConfigForm. EditSiteForm reuses it by overriding SaveSite.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace JSeoHelper.SiteConfig
{
    /// <summary>
    /// Dialog that asks for a watched site's name and URL and hands them to SiteConfigForm.AddSite.
    /// </summary>
    public class AddSiteForm : Form
    {
        /// <summary>
        /// These are protected so EditSiteForm can prefill the text boxes and reroute the save. The
        /// base constructor has already built the boxes by the time the subclass sets them.
        /// </summary>
        protected SiteConfigForm siteConfigForm;
        protected TextBox txtSiteName;
        protected TextBox txtSiteUrl;
        private Label label1;
        private Label label2;
        private Button btnOk;
        private Button btnCancel;
        private IContainer components = null;

        public AddSiteForm(SiteConfigForm siteConfigForm)
        {
            this.siteConfigForm = siteConfigForm;
            InitializeComponent();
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
            this.label1 = new Label();
            this.label2 = new Label();
            this.txtSiteName = new TextBox();
            this.txtSiteUrl = new TextBox();
            this.btnOk = new Button();
            this.btnCancel = new Button();
            base.SuspendLayout();
            // label1
            this.label1.AutoSize = true;
            this.label1.Location = new Point(12, 18);
            this.label1.Name = "label1";
            this.label1.Text = "网站名称";
            // txtSiteName
            this.txtSiteName.Location = new Point(75, 15);
            this.txtSiteName.Name = "txtSiteName";
            this.txtSiteName.Size = new Size(230, 21);
            this.txtSiteName.TabIndex = 0;
            // label2
            this.label2.AutoSize = true;
            this.label2.Location = new Point(12, 48);
            this.label2.Name = "label2";
            this.label2.Text = "网站地址";
            // txtSiteUrl
            this.txtSiteUrl.Location = new Point(75, 45);
            this.txtSiteUrl.Name = "txtSiteUrl";
            this.txtSiteUrl.Size = new Size(230, 21);
            this.txtSiteUrl.TabIndex = 1;
            this.txtSiteUrl.Text = "http://";
            // btnOk
            this.btnOk.Location = new Point(149, 78);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new Size(75, 23);
            this.btnOk.TabIndex = 2;
            this.btnOk.Text = "确定";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            // btnCancel
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(230, 78);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            // AddSiteForm
            base.AcceptButton = this.btnOk;
            base.CancelButton = this.btnCancel;
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(320, 112);
            base.Controls.Add(this.label1);
            base.Controls.Add(this.txtSiteName);
            base.Controls.Add(this.label2);
            base.Controls.Add(this.txtSiteUrl);
            base.Controls.Add(this.btnOk);
            base.Controls.Add(this.btnCancel);
            base.FormBorderStyle = FormBorderStyle.FixedDialog;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "AddSiteForm";
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "添加监控网站";
            base.ResumeLayout(false);
            base.PerformLayout();
        }


        /// <summary>
        /// Hands the input to the config dialog, which ignores blank input and duplicates.
        /// </summary>
        protected virtual void SaveSite()
        {
            this.siteConfigForm.AddSite(this.txtSiteName.Text.Trim(), this.txtSiteUrl.Text.Trim());
        }


        private void btnOk_Click(object sender, EventArgs e)
        {
            SaveSite();
            // The dialog closes after OK whether or not the config form accepted the input. Cancel
            // closes through its DialogResult without saving.
            this.Close();
        }
    }
}
