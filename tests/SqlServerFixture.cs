using System;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using Xunit;

namespace MIVAVEL.Tests
{
    /// <summary>
    /// Starts the SQL Server stand-in (stubs/SqlServer, built by ./run.sh) on a free loopback port
    /// with an empty temporary data folder, and gives the tests connection strings in the form the
    /// program builds them. The stand-in ends with the test process.
    /// </summary>
    public sealed class SqlServerFixture : IDisposable
    {
        private readonly Process server;
        private readonly string dataDir;
        public string Server { get; private set; }

        public SqlServerFixture()
        {
            string root = AppDomain.CurrentDomain.BaseDirectory;
            while (root != null && !Directory.Exists(Path.Combine(root, "stubs", "SqlServer"))) root = Path.GetDirectoryName(root.TrimEnd('/', '\\'));
            if (root == null) throw new DirectoryNotFoundException("stubs/SqlServer not found above " + AppDomain.CurrentDomain.BaseDirectory);
            string dll = Path.Combine(root, "stubs", "SqlServer", "bin", "Debug", "net10.0", "SqlServer.dll");
            dataDir = Path.Combine(Path.GetTempPath(), "mivavel-sql-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dataDir);
            server = Process.Start(new ProcessStartInfo("dotnet", "\"" + dll + "\" 0 \"" + dataDir + "\" " + Process.GetCurrentProcess().Id)
            {
                UseShellExecute = false, RedirectStandardOutput = true
            });
            string line;
            while ((line = server.StandardOutput.ReadLine()) != null && !line.StartsWith("listening on ")) { }
            if (line == null) throw new InvalidOperationException("SQL Server stand-in did not start (" + dll + ")");
            Server = line.Substring("listening on ".Length);
        }

        /// <summary>The connection string of frmSYS_Next (no Initial Catalog when db is null).</summary>
        public string ConnectionString(string db)
        {
            return "Data Source=" + Server + ";MultipleActiveResultSets=True;" + (db == null ? "" : "Initial Catalog=" + db + ";") + "User Id=sa;Password=sa;";
        }

        /// <summary>Creates an empty database and returns a connection string to it.</summary>
        public string NewDatabase(string name)
        {
            using (var conn = new SqlConnection(ConnectionString(null)))
            {
                conn.Open();
                new SqlCommand("CREATE DATABASE [" + name + "]", conn).ExecuteNonQuery();
            }
            return ConnectionString(name);
        }

        public void Dispose()
        {
            try { if (!server.HasExited) server.Kill(); server.WaitForExit(5000); } catch (InvalidOperationException) { }
            try { Directory.Delete(dataDir, true); } catch (IOException) { }
        }
    }

    [CollectionDefinition("SqlServer")]
    public class SqlServerCollection : ICollectionFixture<SqlServerFixture> { }
}
