using System;
using System.Threading;
using com.humid;
using Xamarin.Forms;
using Xunit;

namespace Humid.Tests
{
    [Collection("in-process")]
    public class GridPageTests
    {
        [Fact]
        public void ConnectPageInGridModeOpensTheGridPage()
        {
            // The context is saved here and put back in the finally block, so one set while the
            // host runs does not outlive this test.
            var context = SynchronizationContext.Current;
            try
            {
                var ui = AndroidHost.Program.Start();
                // Each Pump gives the UI a fixed time to settle before the next step; the longer
                // wait after the push lets the page finish appearing before its button is found.
                ui.Pump(TimeSpan.FromSeconds(0.5));
                App.CurrentMode = 1;
                var connect = new ConnectPage();
                AndroidHost.Program.Current.Navigation.PushAsync(connect);
                ui.Pump(TimeSpan.FromSeconds(3));

                connect.FindByName<Button>("ScanBeginBtn").SendClicked();
                ui.Pump(TimeSpan.FromSeconds(0.5));

                Assert.IsType<GridPage>(AndroidHost.Program.Current);
            }
            finally
            {
                SynchronizationContext.SetSynchronizationContext(context);
            }
        }
    }
}
