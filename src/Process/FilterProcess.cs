/*
 * Waits one second, then through Invoke runs the form's m_DelegateExecuteFakeOriginalThread and
 * then m_DelegateStopFakeOriginalThread, each on its UI thread and in that order.
 */
using System.Threading;
using JSeoHelper.Utils;
using JSeoHelper.WinForm;
using JSeoHelper.DB;
using System.Windows.Forms;

namespace JSeoHelper.Process
{
    class FilterProcess
    {
        private FakeOriginalForm fakeOriginalForm = null;

        public FilterProcess(FakeOriginalForm fakeOriginalForm)
        {
            this.fakeOriginalForm = fakeOriginalForm;
        }

        public void Run()
        {
            Thread.Sleep(1000);
            this.fakeOriginalForm.Invoke(this.fakeOriginalForm.m_DelegateExecuteFakeOriginalThread);
            this.fakeOriginalForm.Invoke(this.fakeOriginalForm.m_DelegateStopFakeOriginalThread);
        }
    }
}
