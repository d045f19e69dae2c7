using System;
using System.Collections;
using System.IO;
using JSeoHelper.Process;
using JSeoHelper.Utils;
using Xunit;

namespace JSeoHelper.Tests
{
    /// <summary>
    /// Runs in a fresh folder holding a copy of Config/, since SoftInfoProcess rewrites the config files.
    /// </summary>
    public class SoftInfoTests : ConfigCopy
    {
        private const string Site = "http://www.seo-tool.example/";
        private const string Key = "PLACEHOLDER_KEY";

        /// <summary>Runs the check as the main window does; returns whether it asked to update.</summary>
        private static bool Run(string site, string version)
        {
            JSeoHelperWin jSeo = FormDriver.MainWindow;
            if (jSeo.floatForm == null)
            {
                jSeo.floatForm = new FloatForm(jSeo, jSeo.floatAdList);
            }
            // Invoke needs the window's handle.
            Assert.NotEqual(IntPtr.Zero, jSeo.Handle);
            // The modal question is swapped for a flag, so a wrong prompt fails the test instead of hanging it.
            DelegateShowSoftUpdate show = jSeo.m_DelegateShowSoftUpdate;
            bool asked = false;
            jSeo.m_DelegateShowSoftUpdate = () => asked = true;
            SoftInfoProcess sip = new SoftInfoProcess(jSeo, site, Key, version);
            try
            {
                sip.Run();
            }
            finally
            {
                sip.Stop();
                jSeo.m_DelegateShowSoftUpdate = show;
            }
            return asked;
        }

        [Fact]
        public void RewritesTheAdFilesAndListsFromTheSiteWithoutAskingWhenTheVersionMatches()
        {
            Assert.False(Run(Site, "1.1.0.4022"));
            Assert.Equal("茶园网新茶上市¤http://www.chayuan.example/shop/index.html∽杭州西湖三日游¤http://www.lvyou.example/∽交换友情链接¤http://www.youlian.example/",
                EncryptString.DecryptDES(File.ReadAllText(Path.Combine("Config", "SoftInfo")).Trim(), Key));
            Assert.Equal("数码之家手机评测¤http://www.shuma.example/phone.html∽美食天下每日菜谱¤http://www.meishi.example/",
                EncryptString.DecryptDES(File.ReadAllText(Path.Combine("Config", "FloatInfo")).Trim(), Key));
            Assert.Equal(3, FormDriver.MainWindow.adList.Count);
            Hashtable first = (Hashtable)FormDriver.MainWindow.adList[0];
            Assert.Equal(new object[] { "茶园网新茶上市", "http://www.chayuan.example/shop/index.html" }, new[] { first["Text"], first["Url"] });
            Assert.Equal(2, FormDriver.MainWindow.floatForm.floatAdList.Count);
        }

        [Theory]
        [InlineData(Site, true)]
        [InlineData("http://127.0.0.1:1/", false)]
        public void AsksToUpdateOnlyWhenTheReachableSiteHasAnotherVersion(string site, bool asked)
        {
            Assert.Equal(asked, Run(site, "1.0.0.1000"));
        }
    }
}
