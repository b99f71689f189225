/*
 * Runs youtube-dl.exe as a hidden child process with the caller's arguments. It reads standard
 * output line by line until the stream ends, then waits for the process to exit. GetOutput returns
 * every collected line, while DownYoutube writes each line to the console and returns a fixed
 * string.
 */
using System;
using System.Diagnostics;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace YoutubeEngine
{
    public class YoutubeDL
    {
        public static string GetOutput(string arguments)
        {

            StringBuilder sb = new StringBuilder();
            ProcessStartInfo youtubeDLInfo = new ProcessStartInfo();

            // No directory is given, so the usual Windows executable search finds the file,
            // including the PATH.
            youtubeDLInfo.FileName = "youtube-dl.exe";
            youtubeDLInfo.Arguments = arguments;
            youtubeDLInfo.RedirectStandardOutput = true;
            // Redirecting standard output only works with UseShellExecute false; otherwise
            // Process.Start throws.
            youtubeDLInfo.UseShellExecute = false;
            youtubeDLInfo.WindowStyle = ProcessWindowStyle.Hidden;
            youtubeDLInfo.CreateNoWindow = true;

            Process youtubeDL = Process.Start(youtubeDLInfo);

            for (; ; )
            {
                string output = youtubeDL.StandardOutput.ReadLine();
                // ReadLine returns null once the child closes its output, normally as it exits,
                // which ends the loop.
                if (output == null)
                    break;
                sb.AppendLine(output);
            }
            // Output is drained before waiting, so the child cannot block on a full pipe buffer
            // while this thread waits for it.
            youtubeDL.WaitForExit();
            youtubeDL.Dispose();
            return sb.ToString();
        }

        public static string DownYoutube(string arguments , Label lblInfo01, Label lblInfo02)
        {
            ProcessStartInfo youtubeDLInfo = new ProcessStartInfo();

            youtubeDLInfo.FileName = "youtube-dl.exe";
            youtubeDLInfo.Arguments = arguments;
            youtubeDLInfo.RedirectStandardOutput = true;
            youtubeDLInfo.UseShellExecute = false;
            youtubeDLInfo.WindowStyle = ProcessWindowStyle.Hidden;
            youtubeDLInfo.CreateNoWindow = true;

            Process youtubeDL = Process.Start(youtubeDLInfo);

            string output = "";
            
            for (; ; )
            {
                output = youtubeDL.StandardOutput.ReadLine();
                if (output == null)
                    break;
                // Each line adds a 50 ms pause, so a run that prints 200 lines spends at least 10
                // seconds sleeping.
                Thread.Sleep(50);
                Console.WriteLine(output);
            }
            youtubeDL.WaitForExit();
            youtubeDL.Dispose();

            // The same string comes back whatever the exit code.
            return "Done";
        }
    }
}
