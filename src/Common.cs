/*
 * Static helpers for the WPF app: look up a string resource by key, format a byte count with a
 * 1024-based unit suffix, and pause without freezing the UI by pumping a nested dispatcher frame
 * until a background thread ends it.
 */
using System.Windows;
using System.Threading;
using System;
using System.Windows.Threading;

namespace BrinoNix
{
    public class Common
    {
        /*
        获取翻译值
         */
        public static string GetTranslate(string name)
        {
            try
            {
                return Application.Current.FindResource(name) as string;
            }
            catch
            {
                // Any lookup failure, such as a missing key, yields an empty string, while a found
                // resource that isn't a string gives null through the as cast.
                return string.Empty;
            }
        }

        /*
         Format byte storage unit
         */
        public static string FormatBytes(long bytes)
        {
            string[] Suffix = { "B", "KB", "MB", "GB", "TB" };
            int i;
            double dblSByte = bytes;
            // Divides by 1024 until below 1024 or the last suffix is reached, e.g. 1536 gives "1.5
            // KB" and 1024 TB or more stays in TB.
            for (i = 0; i < Suffix.Length - 1 && bytes >= 1024; i++, bytes /= 1024)
            {
                dblSByte = bytes / 1024.0;
            }

            return String.Format("{0:0.##} {1}", dblSByte, Suffix[i]);
        }
        /*
          wait millisecond
         */
        public static void Wait(double milSeconds)
        {
            var frame = new DispatcherFrame();
            var thread = new Thread(delegate ()
            {
                Thread.Sleep(TimeSpan.FromMilliseconds(milSeconds));
                frame.Continue = false;
            });
            thread.Start();
            // Runs a nested message loop, so input and rendering continue until the sleeping
            // thread sets Continue to false, and only then does this method return.
            Dispatcher.PushFrame(frame);
        }
    }
}
