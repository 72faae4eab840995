using System;
using System.Reflection;
using System.Threading;
using Plugin.SimpleAudioPlayer;
using Plugin.SimpleAudioPlayer.Abstractions;

using System.IO;
using Xamarin.Forms;
using Foundation;

namespace com.humid
{
    /// <summary>
    /// Owns three preloaded players. The locate sound is driven by a 100 ms timer, the other two
    /// are played on demand.
    /// </summary>
    public class AudioManager
    {
        public ISimpleAudioPlayer drySound,
            wetSound,
            locateSound;

        private AudioTimerState timerState = null;

        public AudioManager()
        {
            // Each player loads its clip once here, so each beep only replays a clip already
            // loaded.
            locateSound = CrossSimpleAudioPlayer.CreateSimpleAudioPlayer();
            Stream audioStream2 = GetStreamFromFile("locatebeep.mp3");
            locateSound.Load(audioStream2);

            drySound = CrossSimpleAudioPlayer.CreateSimpleAudioPlayer();
            drySound.Load(GetStreamFromFile("highbeep.wav"));

            wetSound = CrossSimpleAudioPlayer.CreateSimpleAudioPlayer();
            wetSound.Load(GetStreamFromFile("lowbeep.wav"));

        }

        /// <summary>
        /// IsActive is cleared before Dispose, so a callback already queued on the thread pool does
        /// nothing. The next BeepLocate call starts a fresh timer with its counters reset.
        /// </summary>
        public void StopTimer()
        {
            if (timerState != null)
            {
                timerState.IsActive = false;
                timerState.Timer.Dispose();
                timerState = null;
            }
        }

        /// <summary>
        /// Callback from the timer, to update the audio-plugin
        /// </summary>
        /// <param name="state"></param>
        private static void SoundCallback(object state)
        {
            AudioTimerState at = (AudioTimerState)state;
            if (at.IsActive)
            {
                at.Update();
            }
        }

        Stream GetStreamFromFile(string filename)
        {
            var assembly = typeof(App).GetTypeInfo().Assembly;

            // The name must match the embedded resource path exactly. If it does not, the stream
            // is null.
            var stream = assembly.GetManifestResourceStream("com.humid.Scanner.Droid.Audio." + filename);
            return stream;
        }

        public void BeepDry()
        {
            // play only once at the time
            if (locateSound.IsPlaying == true)
            {
                return;
            }

            drySound.Play();
        }

        public bool IsBeepDryPlaying()
        {
            return drySound.IsPlaying;
        }

        public void BeepWet()
        {

            // play only once at the time
            if (locateSound.IsPlaying == true)
            {
                return;
            }
            // Play is marshalled to the UI thread. BeepDry calls Play on the caller's thread.
            Device.BeginInvokeOnMainThread(() =>
            {
                wetSound.Play();
            });
        }

        public bool IsBeepWetPlaying()
        {
            return wetSound.IsPlaying;
        }

        /// <summary>
        /// This basically initializes a timer that calls the callback periodically,
        /// and the callback will update the audio plugin
        /// </summary>
        /// <param name="percentage"></param>
        public void BeepLocate(double percentage)
        {
            // Only the first call creates the timer. Later calls just change Percentage, which the
            // timer thread reads on its next tick.
            if (timerState == null)
            {
                timerState = new AudioTimerState(locateSound);
                // Fires every 100 ms after a 100 ms delay, so one tick is 0.1 s.
                var timer = new System.Threading.Timer(SoundCallback, timerState, 100, 100);
                timerState.Timer = timer;
                timerState.IsActive = true;
            }
            timerState.Percentage = percentage;
        }

        /// <summary>
        /// Class that contains the timer and the external data
        /// that is required to play the sounds correctly
        /// </summary>
        class AudioTimerState
        {
            public AudioTimerState(ISimpleAudioPlayer locateSound)
            {
                this.locateSound = locateSound;
            }

            /// <summary>
            /// Used to mark the last time a beep was played
            /// </summary>
            private int counter = 0,
                lastBeep = 0;

            private ISimpleAudioPlayer locateSound;

            /// <summary>
            /// Between 0 and 1
            /// </summary>
            public double Percentage { get; set; }
            public Timer Timer { get; set; }
            public bool IsActive { get; set; }

            /// <summary>
            /// This method is called periodically, and is used to adaptively
            /// play sounds with intervals that are related to the approximation percentage
            /// </summary>
            public void Update()
            {
                // increment the counter
                counter++;

                // Only play the sound when we are not inside the deadzone
                if (Percentage > 0.1)
                {
                    // Calculate the distance between this counter and the last play
                    var ticksPassedSinceLastBeep = counter - lastBeep;

                    // First condition is always true at 100%
                    if ((ticksPassedSinceLastBeep - Math.Pow((1 - Percentage) * 10, 2) / 4 >= 0))
                    {
                        // play only once at the time
                        if (!locateSound.IsPlaying)
                        {

                            // The timer callback runs on a pool thread, so Play is posted to the
                            // UI thread.
                            Device.BeginInvokeOnMainThread(() =>
                            {
                                locateSound.Play();
                            });

                        }

                        // remember last play
                        lastBeep = counter;
                    }
                }
            }
        }
    }
}
