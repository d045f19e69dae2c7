namespace JSeoHelper.SiteConfig
{
    /// <summary>
    /// The add dialog filled with the selected site; it hands the changes to SiteConfigForm.EditSite.
    /// </summary>
    public class EditSiteForm : AddSiteForm
    {
        private string id;

        public EditSiteForm(SiteConfigForm siteConfigForm, string id, string siteName, string siteUrl)
            : base(siteConfigForm)
        {
            this.id = id;
            this.txtSiteName.Text = siteName;
            this.txtSiteUrl.Text = siteUrl;
            this.Text = "修改监控网站";
        }


        protected override void SaveSite()
        {
            this.siteConfigForm.EditSite(this.id, this.txtSiteName.Text.Trim(), this.txtSiteUrl.Text.Trim());
        }
    }
}
