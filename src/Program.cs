/*
 * Every ten seconds, starts the scraper executable under the Desktop folder if the watched process
 * is running and no scraper process is; the loop never exits.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;

namespace UDPRaceResultScraper
{
    class Program
    {
        static void Main(string[] args)
        {
            while (true)
            {

                var processName = "F1_24";
                var udpProcessName = "UDPRaceResultScraper";

                // Sleeping before each check delays even the first launch by ten seconds.
                Thread.Sleep(10000);

                var f1Processes = Process.GetProcessesByName(processName);

                if(f1Processes.Count() > 0)
                {
                    var udpProcesses = Process.GetProcessesByName(udpProcessName);

                    if (udpProcesses.Count() == 0)
                    {
                        // Disposing releases only the handle, and ?. covers Start returning null.
                        Process.Start(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory), "UDPResultScraper\\UDPRaceResultScraper.exe"))?.Dispose();
                    }
                }
            }
        }
    }
}
