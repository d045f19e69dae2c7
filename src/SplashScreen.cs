using System.Windows.Forms;
using JSeoHelper.WinForm;

namespace JSeoHelper
{
    /// <summary>
    /// 启动画面: shows SplashForm while the main window is built (its constructor reads the config
    /// files), then closes the splash and hands over to the main window. Closing the main window
    /// ends the program.
    /// </summary>
    public class SplashScreen : ApplicationContext
    {
        public SplashScreen()
        {
            SplashForm splashForm = new SplashForm();
            splashForm.Show();
            Application.DoEvents();

            JSeoHelperWin jSeo = new JSeoHelperWin();

            splashForm.Close();
            this.MainForm = jSeo;
        }
    }
}
