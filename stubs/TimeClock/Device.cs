// Stand-in for a network time clock (the attendance device the program reads punches from at the
// IP and port of a MayChamCong row). No device is reachable here: a device "answers" when its
// attendance log file exists in the folder the settings name, <folder>/<IP>_<Port>.dat, one punch
// a line: the employee's time-clock code, a tab, the time "yyyy-MM-dd HH:mm:ss" (further tab
// separated fields are ignored). Without the file the connection fails, as with a device that is
// switched off. Compiled into the program.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace TimeClock
{
    public class Punch
    {
        public string UserCode { get; set; }
        public DateTime Time { get; set; }
    }

    public class Device
    {
        private readonly string folder;
        private string logFile;

        /// <param name="folder">where the devices' attendance logs are kept</param>
        public Device(string folder)
        {
            this.folder = folder ?? "";
        }

        public bool IsConnected { get { return logFile != null; } }

        /// <summary>True when the device at ip:port answers (its log file exists).</summary>
        public bool Connect(string ip, int port)
        {
            string f = Path.Combine(folder, (ip ?? "").Trim() + "_" + port + ".dat");
            logFile = folder != "" && File.Exists(f) ? f : null;
            return logFile != null;
        }

        /// <summary>Every punch the device holds; lines that do not read as a punch are skipped.</summary>
        public List<Punch> ReadPunches()
        {
            if (logFile == null) throw new InvalidOperationException("The time clock is not connected.");
            var punches = new List<Punch>();
            foreach (string line in File.ReadAllLines(logFile))
            {
                string[] f = line.Split('\t');
                DateTime t;
                if (f.Length < 2 || f[0].Trim() == "") continue;
                if (!DateTime.TryParseExact(f[1].Trim(), "yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture, DateTimeStyles.None, out t)) continue;
                punches.Add(new Punch { UserCode = f[0].Trim(), Time = t });
            }
            return punches;
        }

        public void Disconnect()
        {
            logFile = null;
        }
    }
}
