/*
 * Page that shows one tag's EPC and its nearness while the page is visible. Appearing switches
 * locating on for the tag, and disappearing switches it off and stops the beep timer.
 */
using Xamarin.Forms;

namespace com.humid
{
    public partial class LocatePage : ContentPage
    {
        private SensorTag tag;
        private AudioManager audioManager;

        public LocatePage(SensorTag tag, AudioManager audioManager)
        {
            this.tag = tag;
            this.audioManager = audioManager;
            InitializeComponent();
            EpcLabel.Text = tag.EpcString;
        }

        protected override void OnAppearing()
        {
            DependencyService.Get<IConnection>().Locate(tag, true);
        }

        protected override void OnDisappearing()
        {
            DependencyService.Get<IConnection>().Locate(tag, false);
            audioManager.StopTimer();
        }

        public void OnLocated(int scaledRssi)
        {
            NearnessLabel.Text = scaledRssi + " %";
            // A scaledRssi of 75 shows "75 %" and passes 0.75 to the beeper.
            audioManager.BeepLocate(scaledRssi / 100.0);
        }
    }
}
