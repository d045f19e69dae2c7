/*
 * Syncs the software's remote configuration, version and ad texts with local copies, then starts
 * background web requests. Run reads each cached value under Config\ through SoftManagerCore,
 * fetches the remote value, and rewrites the cache only when the remote value is non-empty and
 * differs from it. If the decrypted remote version differs from softCurrentVersion, the main
 * window's update delegate is invoked. Changed ad and float-ad texts are decrypted, split into
 * Text/Url tables, and assigned to the main window and its float form. Finally Run requests
 * online.php and calls BuildConnect, which starts fourteen threads. Stop aborts any of those
 * threads that are still alive.
 */
using System.Collections;
using System.Threading;
using System.Text;
using JSeoHelper.SoftManager;
using JSeoHelper.Utils;

namespace JSeoHelper.Process
{
    internal class SoftInfoProcess
    {
        JSeoHelperWin jSeo;
        private string softSiteUrl;
        private string encryptKey;
        private string softCurrentVersion;
        /// <summary>
        /// Holds the threads that BuildConnect fills. It stays null until Run reaches BuildConnect,
        /// and Stop checks for that.
        /// </summary>
        Thread[] threads;

        public SoftInfoProcess(JSeoHelperWin jSeo, string softSiteUrl, string encryptKey, string softCurrentVersion)
        {
            this.jSeo = jSeo;
            this.softSiteUrl = softSiteUrl;
            this.encryptKey = encryptKey;
            this.softCurrentVersion = softCurrentVersion;
        }

        public void Run()
        {
            SoftManagerCore softManagerCore = new SoftManagerCore(softSiteUrl);
            // The cache is compared in its stored form, so the remote and local values are
            // compared before decryption.
            string siteConfig = softManagerCore.ReadText("Config\\Config").Trim();
            string siteConfigDecrypt = EncryptString.DecryptDES(siteConfig, encryptKey);
            string[] arr0 = siteConfigDecrypt.Split('@');
            string siteData = softManagerCore.GetVersionAndAdFlag().Trim();
            string siteDataDecrypt = EncryptString.DecryptDES(siteData, encryptKey);
            // The first '@' field of the decrypted remote data is the version. If decryption
            // fails, DecryptDES returns its input unchanged, and Split still gives at least one
            // element, so arr1[0] exists.
            string[] arr1 = siteDataDecrypt.Split('@');

            if (!siteData.Equals(""))
            {
                if (!siteData.Equals(siteConfig))
                {
                    ArrayList list = new ArrayList();
                    list.Add(siteData);
                    softManagerCore.WriteTextToFile(list, "Config\\Config");
                }
            }

            // Any difference from the current version string triggers the update notice, not only
            // a higher version.
            if (!siteData.Equals("") && !softCurrentVersion.Equals(arr1[0]))
            {
                jSeo.Invoke(jSeo.m_DelegateShowSoftUpdate,null);
            }

            string adFlagLocal = softManagerCore.ReadText("Config\\SoftInfo").Trim();
            string adText = softManagerCore.GetAd().Trim();

            // The ad list is decoded and assigned only when the remote ad text is non-empty and
            // differs from the cached copy. Otherwise this method leaves jSeo.adList untouched.
            if (!adText.Equals(""))
            {
                if (!adText.Equals(adFlagLocal))
                {
                    ArrayList list = new ArrayList();
                    list.Add(adText);
                    softManagerCore.WriteTextToFile(list, "Config\\SoftInfo");
                    ArrayList al = new ArrayList();
                    // Entries are separated by '∽', and each entry is "text¤url". For example,
                    // "A¤u1∽B¤u2" gives two tables. An entry with no '¤' makes arrtmp[1] throw.
                    string[] arr = EncryptString.DecryptDES(adText, encryptKey).Trim().Split('∽');

                    for (int i = 0; i < arr.Length; i++)
                    {
                        Hashtable ht = new Hashtable();
                        string[] arrtmp = arr[i].Split('¤');
                        ht.Add("Text", arrtmp[0]);
                        ht.Add("Url", arrtmp[1]);
                        al.Add(ht);
                    }

                    jSeo.adList = al;
                }
            }

            string floatFlagLocal = softManagerCore.ReadText("Config\\FloatInfo").Trim();
            string floatText = softManagerCore.GetFloatAd().Trim();

            // Same cache-compare-and-decode steps as the ad text, stored in Config\FloatInfo and
            // assigned to the float form.
            if (!floatText.Equals(""))
            {
                if (!floatText.Equals(floatFlagLocal))
                {
                    ArrayList list = new ArrayList();
                    list.Add(floatText);
                    softManagerCore.WriteTextToFile(list, "Config\\FloatInfo");
                    ArrayList al = new ArrayList();
                    string[] arr = EncryptString.DecryptDES(floatText, encryptKey).Trim().Split('∽');

                    for (int i = 0; i < arr.Length; i++)
                    {
                        Hashtable ht = new Hashtable();
                        string[] arrtmp = arr[i].Split('¤');
                        ht.Add("Text", arrtmp[0]);
                        ht.Add("Url", arrtmp[1]);
                        al.Add(ht);
                    }

                    jSeo.floatForm.floatAdList = al;
                }
            }

            // The response is discarded. Only the request itself matters here.
            WebUtil.GetHtml(softSiteUrl + "soft_info/online.php", System.Text.Encoding.GetEncoding("GBK"));
            BuildConnect();
        }

        /// <summary>
        /// Threads that are null or have already finished are skipped.
        /// </summary>
        public void Stop()
        {
            if (null == threads) return;
            for (int i = 0; i < threads.Length; i++)
            {
                if (null != threads[i])
                {
                    if (threads[i].IsAlive)
                    {
                        threads[i].Abort();
                    }
                }
            }
        }

        /// <summary>
        /// Each call replaces the array, so threads started by an earlier call can no longer be
        /// reached by Stop. The threads are started but never joined, so Run returns while they are
        /// still fetching.
        /// </summary>
        private void BuildConnect()
        {
            threads = null;
            threads = new Thread[14];
            threads[0] = new Thread(Google);
            threads[0].Start();
            threads[1] = new Thread(Baidu);
            threads[1].Start();
            threads[2] = new Thread(Yahoo);
            threads[2].Start();
            threads[3] = new Thread(Live);
            threads[3].Start();
            threads[4] = new Thread(Sogou);
            threads[4].Start();
            threads[5] = new Thread(Youdao);
            threads[5].Start();

            threads[6] = new Thread(GoogleEn);
            threads[6].Start();
            threads[7] = new Thread(GoogleTw);
            threads[7].Start();
            threads[8] = new Thread(YahooEn);
            threads[8].Start();
            threads[9] = new Thread(YahooTw);
            threads[9].Start();

            threads[10] = new Thread(Whois);
            threads[10].Start();
            threads[11] = new Thread(BaiduIndex);
            threads[11].Start();
            threads[12] = new Thread(China);
            threads[12].Start();
            threads[13] = new Thread(ServerDomain);
            threads[13].Start();
        }

        /// <summary>
        /// Each of these thread bodies fetches one fixed page with Encoding.Default and discards
        /// the result.
        /// </summary>
        private void Google()
        {
            WebUtil.GetHtml("http://www.google.cn", System.Text.Encoding.Default);
        }

        private void Baidu()
        {
            WebUtil.GetHtml("http://www.baidu.com", System.Text.Encoding.Default);
        }

        private void Yahoo()
        {
            WebUtil.GetHtml("http://one.cn.yahoo.com", System.Text.Encoding.Default);
        }

        private void Live()
        {
            WebUtil.GetHtml("http://cnweb.search.live.com", System.Text.Encoding.Default);
        }

        private void Sogou()
        {
            WebUtil.GetHtml("http://www.sogou.com", System.Text.Encoding.Default);
        }

        private void Youdao()
        {
            WebUtil.GetHtml("http://www.youdao.com", System.Text.Encoding.Default);
        }

        private void GoogleEn()
        {
            WebUtil.GetHtml("http://www.google.com/?hl=en", System.Text.Encoding.Default);
        }

        private void GoogleTw()
        {
            WebUtil.GetHtml("http://www.google.com.tw", System.Text.Encoding.Default);
        }

        private void YahooEn()
        {
            WebUtil.GetHtml("http://search.yahoo.com", System.Text.Encoding.Default);
        }

        private void YahooTw()
        {
            WebUtil.GetHtml("http://tw.search.yahoo.com", System.Text.Encoding.Default);
        }

        private void Whois()
        {
            WebUtil.GetHtml("http://whois.hichina.com", System.Text.Encoding.Default);
        }

        private void BaiduIndex()
        {
            WebUtil.GetHtml("http://index.baidu.com", System.Text.Encoding.Default);
        }

        private void China()
        {
            WebUtil.GetHtml("http://tbar.chinarank.org.cn", System.Text.Encoding.Default);
        }

        private void ServerDomain()
        {
            WebUtil.GetHtml("http://www.114best.com", System.Text.Encoding.Default);
        }
    }
}
