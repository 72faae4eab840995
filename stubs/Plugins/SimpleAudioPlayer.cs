// Stands in for Plugin.SimpleAudioPlayer (Xam.Plugin.SimpleAudioPlayer): CrossSimpleAudioPlayer.CreateSimpleAudioPlayer
// and ISimpleAudioPlayer (Load a stream, Play, IsPlaying). Play() writes `sound: <file name, or 'played' for a stream>`
// to standard output; the sound counts as playing for the length its WAV or MP3 header gives (0 when the header tells none).
using System;
using System.IO;
using Plugin.SimpleAudioPlayer.Abstractions;

namespace Plugin.SimpleAudioPlayer.Abstractions
{
    public interface ISimpleAudioPlayer
    {
        bool IsPlaying { get; }
        bool Load(Stream audioStream);
        void Play();
    }
}

namespace Plugin.SimpleAudioPlayer
{
    public static class CrossSimpleAudioPlayer
    {
        public static ISimpleAudioPlayer CreateSimpleAudioPlayer() => new SimpleAudioPlayerImplementation();
    }

    sealed class SimpleAudioPlayerImplementation : ISimpleAudioPlayer
    {
        readonly object gate = new object();
        string name;
        bool loaded, playing;
        double duration;
        DateTime startedAt;

        /// <summary>
        /// Playing here is only a clock: it stays true for the length read from the header after
        /// Play, so a sound whose length reads as 0 never counts as playing, while
        /// Plugin.SimpleAudioPlayer asks the platform's player.
        /// </summary>
        public bool IsPlaying
        {
            get
            {
                lock (gate)
                    return playing && (DateTime.UtcNow - startedAt).TotalSeconds < duration;
            }
        }

        public bool Load(Stream audioStream)
        {
            if (audioStream == null) throw new ArgumentNullException(nameof(audioStream));
            var memory = new MemoryStream();
            audioStream.CopyTo(memory);
            lock (gate)
            {
                name = audioStream is FileStream file ? Path.GetFileName(file.Name) : "played";
                loaded = true;
                playing = false;
                duration = AudioLength.Seconds(memory.ToArray());
            }
            return true;
        }

        public void Play()
        {
            string label;
            lock (gate)
            {
                if (!loaded) return;
                playing = true;
                startedAt = DateTime.UtcNow;
                label = name;
            }
            Console.WriteLine("sound: " + label);
        }
    }

    // The play time a WAV (RIFF fmt/data) or MP3 (first frame's bitrate) file's header gives; 0 for anything else.
    static class AudioLength
    {
        static readonly int[] Mpeg1Layer3 = { 0, 32, 40, 48, 56, 64, 80, 96, 112, 128, 160, 192, 224, 256, 320 };
        static readonly int[] Mpeg2Layer3 = { 0, 8, 16, 24, 32, 40, 48, 56, 64, 80, 96, 112, 128, 144, 160 };

        public static double Seconds(byte[] b)
        {
            if (b.Length >= 12 && Ascii(b, 0) == "RIFF" && Ascii(b, 8) == "WAVE") return Wav(b);
            return Mp3(b);
        }

        static string Ascii(byte[] b, int at) => System.Text.Encoding.ASCII.GetString(b, at, 4);

        static double Wav(byte[] b)
        {
            int byteRate = 0;
            for (int at = 12; at + 8 <= b.Length;)
            {
                var id = Ascii(b, at);
                int size = BitConverter.ToInt32(b, at + 4);
                if (id == "fmt " && at + 16 <= b.Length) byteRate = BitConverter.ToInt32(b, at + 16);
                if (id == "data") return byteRate > 0 ? Math.Min(size, b.Length - at - 8) / (double)byteRate : 0;
                if (size < 0) break;
                at += 8 + size + (size & 1);
            }
            return 0;
        }

        static double Mp3(byte[] b)
        {
            int at = 0;
            if (b.Length >= 10 && b[0] == 'I' && b[1] == 'D' && b[2] == '3')
                at = 10 + ((b[6] & 0x7f) << 21 | (b[7] & 0x7f) << 14 | (b[8] & 0x7f) << 7 | (b[9] & 0x7f));
            for (; at + 4 <= b.Length; at++)
            {
                if (b[at] != 0xff || (b[at + 1] & 0xe0) != 0xe0) continue;
                int version = (b[at + 1] >> 3) & 3, layer = (b[at + 1] >> 1) & 3, index = b[at + 2] >> 4;
                if (version == 1 || layer != 1 || index == 0 || index == 15) continue;
                int kbps = (version == 3 ? Mpeg1Layer3 : Mpeg2Layer3)[index];
                // The length assumes every frame keeps the first frame's bitrate: 160000 bytes
                // from the frame on at 128 kbps give 160000 * 8 / 128000 = 10 s, so a
                // variable-bitrate file can be timed long or short.
                return (b.Length - at) * 8.0 / (kbps * 1000);
            }
            return 0;
        }
    }
}
