// Stand-in for the helpers of the handheld runtime library that the generated class b4p was made
// against (namespace Dbasic): Other, DDouble, the file streams and CCompareNumbers.
using System;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Media;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;

namespace Dbasic
{
    public class Other
    {
        public Other(b4p b4p)
        {
        }

        /// <summary>"true" when double.Parse with b4p.cul reads the text, else "false".</summary>
        public string IsNumber(string text)
        {
            double value;
            return double.TryParse(text, NumberStyles.Float | NumberStyles.AllowThousands, b4p.cul, out value) ? "true" : "false";
        }

        public string SubString(string text, int start, int count)
        {
            return text.Substring(start, count);
        }

        /// <summary>
        /// Plays a wav file. The file is read here, so a missing or unreadable file is an error
        /// of the calling sub.
        /// </summary>
        public void Sound(string path)
        {
            SoundPlayer player = new SoundPlayer(path);
            player.Load();
            if (soundDevice)
            {
                player.Play();
            }
        }

        // Mono's player loops without end where no sound device opens, so on Unix it plays only
        // where ALSA opens one.
        private static readonly bool soundDevice = OpenSoundDevice();

        private static bool OpenSoundDevice()
        {
            if (Environment.OSVersion.Platform != PlatformID.Unix) return true;
            try
            {
                IntPtr pcm;
                if (snd_pcm_open(out pcm, "default", 0, 0) < 0) return false;
                snd_pcm_close(pcm);
                return true;
            }
            catch (DllNotFoundException)
            {
                return false;
            }
        }

        [DllImport("libasound.so.2")]
        private static extern int snd_pcm_open(out IntPtr pcm, string name, int stream, int mode);

        [DllImport("libasound.so.2")]
        private static extern int snd_pcm_close(IntPtr pcm);

        public Bitmap GetBitmapFromResource(string name)
        {
            return new Bitmap(Assembly.GetExecutingAssembly().GetManifestResourceStream(name));
        }
    }

    /// <summary>The power in x * new DDouble(n), which is x to the power n.</summary>
    public class DDouble
    {
        private double power;

        public DDouble(double power)
        {
            this.power = power;
        }

        public static double operator *(double x, DDouble n)
        {
            return Math.Pow(x, n.power);
        }
    }

    public interface IStream
    {
        void Close();
    }

    public class CStreamReader : StreamReader, IStream
    {
        public CStreamReader(string path, Encoding encoding) : base(path, encoding)
        {
        }
    }

    public class CStreamWriter : StreamWriter, IStream
    {
        public CStreamWriter(string path, bool append, Encoding encoding) : base(path, append, encoding)
        {
        }
    }

    public class CCompareNumbers
    {
    }
}
