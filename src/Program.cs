/*
 * Launches an external program from a fixed install path when the -panc switch is given, and
 * otherwise exits at once.
 */
using System;
using System.Diagnostics;
using System.Linq;

namespace launcher
{
    class Program
    {
        static void Main(string[] args)
        {
            if (args.Contains("-panc"))
            {
                try
                {
                    Process anc = new Process();
                    anc.StartInfo.WorkingDirectory = @"C:\Program Files (x86)\AtlasIED\Aimline\";
                    anc.StartInfo.FileName = @"C:\Program Files (x86)\AtlasIED\Aimline\Aimline.exe";
                    anc.StartInfo.UseShellExecute = true;
                    anc.Start();
                }
                catch (Exception)
                {
                    // Any exception from the start, such as a missing executable, ends up here.
                    Console.WriteLine("Please make sure the Aimline Config Tool is installed in C:\\Program Files (x86)\\AtlasIED\\Aimline\\Aimline.exe");
                    // Waiting for a key keeps the message on screen before the console window
                    // closes.
                    Console.ReadKey();
                }

            }
        }
    }
}
