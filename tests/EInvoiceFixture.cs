using System;
using System.Diagnostics;
using System.IO;

namespace MIVAVEL.Tests
{
    /// <summary>
    /// Starts the e-invoice service stand-in (stubs/EInvoice, built by ./run.sh) on a free loopback
    /// port with an empty temporary folder and a partner account of its own (one per test, so each
    /// test's company has its own invoices); Url, PartnerGUID and PartnerToken are what the invoice
    /// settings (tblHoaDonDT) must hold.
    /// </summary>
    public sealed class EInvoiceFixture : IDisposable
    {
        private readonly Process server;
        private readonly string dataDir = Path.Combine(Path.GetTempPath(), "mivavel-einv-" + Guid.NewGuid().ToString("N"));
        public string Url { get; private set; }
        public readonly string PartnerGUID = Guid.NewGuid().ToString();
        public readonly string PartnerToken = Guid.NewGuid().ToString("N");

        public EInvoiceFixture()
        {
            string root = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(root, "stubs", "EInvoice"))) root = Path.GetDirectoryName(root.TrimEnd('/', '\\'));
            string dll = Path.Combine(root, "stubs", "EInvoice", "bin", "Debug", "net10.0", "EInvoice.dll");
            server = Process.Start(new ProcessStartInfo("dotnet", "\"" + dll + "\" 0 \"" + dataDir + "\" " + PartnerGUID + " " + PartnerToken + " " + Process.GetCurrentProcess().Id)
            {
                UseShellExecute = false, RedirectStandardOutput = true
            });
            string line;
            while ((line = server.StandardOutput.ReadLine()) != null && !line.StartsWith("listening on ")) { }
            if (line == null) throw new InvalidOperationException("e-invoice stand-in did not start (" + dll + ")");
            Url = line.Substring("listening on ".Length);
        }

        public void Dispose()
        {
            try { if (!server.HasExited) server.Kill(); server.WaitForExit(5000); } catch (InvalidOperationException) { }
            try { Directory.Delete(dataDir, true); } catch (IOException) { }
        }
    }
}
