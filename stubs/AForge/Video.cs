// Stand-in for AForge.NET's AForge.Video and AForge.Video.DirectShow (no package registry serves
// them), with only the members that frmWebcam calls. A camera is a device and can't be had here:
// the one video input device is a plain camera that draws a moving picture in code and hands each
// frame to NewFrame on a thread of its own, as a capture driver does.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading;

namespace AForge.Video
{
    public delegate void NewFrameEventHandler(object sender, NewFrameEventArgs eventArgs);

    public class NewFrameEventArgs : EventArgs
    {
        public NewFrameEventArgs(Bitmap frame)
        {
            Frame = frame;
        }

        public Bitmap Frame { get; }
    }
}

namespace AForge.Video.DirectShow
{
    public static class FilterCategory
    {
        public static readonly Guid VideoInputDevice = new Guid("860BB310-5D01-11D0-BD3B-00A0C911CE86");
    }

    public class FilterInfo
    {
        public FilterInfo(string monikerString)
        {
            MonikerString = monikerString;
        }

        public string MonikerString { get; }
    }

    public class FilterInfoCollection : List<FilterInfo>
    {
        public FilterInfoCollection(Guid category)
        {
            if (category == FilterCategory.VideoInputDevice)
                Add(new FilterInfo("stand-in:camera:0"));
        }
    }

    public class VideoCaptureDevice
    {
        public const int FrameWidth = 320;
        public const int FrameHeight = 240;
        private readonly ManualResetEvent stopEvent = new ManualResetEvent(false);
        private Thread thread;

        private readonly string source;

        public VideoCaptureDevice(string deviceMoniker)
        {
            source = deviceMoniker;
        }

        public event AForge.Video.NewFrameEventHandler NewFrame;

        public void Start()
        {
            stopEvent.Reset();
            thread = new Thread(WorkerThread) { IsBackground = true, Name = source };
            thread.Start();
        }

        public void SignalToStop()
        {
            stopEvent.Set();
        }

        public void WaitForStop()
        {
            thread?.Join();
        }

        private void WorkerThread()
        {
            DateTime start = DateTime.Now;
            do
            {
                double seconds = (DateTime.Now - start).TotalSeconds;
                using (Bitmap frame = DrawFrame(seconds))
                    NewFrame?.Invoke(this, new AForge.Video.NewFrameEventArgs(frame));
            }
            while (!stopEvent.WaitOne(66));
        }

        private static Bitmap DrawFrame(double seconds)
        {
            Bitmap frame = new Bitmap(FrameWidth, FrameHeight);
            using (Graphics g = Graphics.FromImage(frame))
            {
                int shade = (int)(seconds * 40) % 256;
                g.Clear(Color.FromArgb(40, shade, 255 - shade));
                int x = (int)((Math.Sin(seconds) + 1) / 2 * (FrameWidth - 60));
                int y = (int)((Math.Cos(seconds * 1.3) + 1) / 2 * (FrameHeight - 60));
                g.FillEllipse(Brushes.Orange, x, y, 60, 60);
                g.DrawString(DateTime.Now.ToString("HH:mm:ss.f"), SystemFonts.DefaultFont, Brushes.White, 8, 8);
            }
            return frame;
        }
    }
}
