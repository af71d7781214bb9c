// 替身 (stand-in) for NAudio's Windows playback: StreamMediaFoundationReader needs Media Foundation
// (mfplat.dll) and WaveOut needs winmm.dll and a sound device, which these machines lack.
// The MP3 is decoded for real by the managed decoder NLayer. WaveOut is a plain stand-in for the sound
// device: Play() returns at once, and a background thread reads the decoded samples at the pace of their
// sample rate and channels and drops them. No sound is heard here.
using System.IO;
using System.Threading;
using NLayer;

namespace NAudio.Wave
{
    public class StreamMediaFoundationReader
    {
        private readonly MpegFile mpegFile;

        /// <summary>读入 MP3 流 (不是 MP3 时出错)</summary>
        public StreamMediaFoundationReader(Stream stream)
        {
            mpegFile = new MpegFile(stream);
        }

        public int SampleRate => mpegFile.SampleRate;

        public int Channels => mpegFile.Channels;

        /// <summary>读出解码后的样本, 读完时返回 0</summary>
        public int Read(float[] buffer, int offset, int count) => mpegFile.ReadSamples(buffer, offset, count);
    }

    public class WaveOut
    {
        private StreamMediaFoundationReader source;

        public void Init(StreamMediaFoundationReader waveProvider)
        {
            source = waveProvider;
        }

        /// <summary>立即返回; 后台线程按采样率每次读 0.1 秒的样本, 读完为止</summary>
        public void Play()
        {
            StreamMediaFoundationReader playing = source;
            float[] buffer = new float[playing.SampleRate * playing.Channels / 10];
            new Thread(() =>
            {
                while (playing.Read(buffer, 0, buffer.Length) > 0)
                {
                    Thread.Sleep(100);
                }
            }) { IsBackground = true }.Start();
        }
    }
}
