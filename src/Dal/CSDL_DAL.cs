using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;

namespace MIVAVEL.Dal
{
    /// <summary>
    /// Company databases on the server: list, backup to a file, restore from a file. The caller's
    /// connection is a server-level one (no database of its own), as frmDB_Restore opens it.
    /// </summary>
    public class CSDL_DAL
    {
        private static string tenDB(string databaseName)
        {
            return "[" + databaseName.Replace("]", "]]") + "]";
        }

        /// <summary>
        /// Writes a full backup of the database to destinationPath\fileName, replacing the file.
        /// </summary>
        public void BackUp(string databaseName, string destinationPath, string fileName, SqlConnection conn)
        {
            try
            {
                CommonFunctions.openConn(conn);
                SqlCommand comm = new SqlCommand("BACKUP DATABASE " + tenDB(databaseName) + " TO DISK = @file WITH INIT", conn);
                comm.Parameters.AddWithValue("@file", Path.Combine(destinationPath, fileName));
                comm.CommandTimeout = 0;
                comm.ExecuteNonQuery();
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Restores the database in place from a backup file.
        /// </summary>
        public void Restore(string databaseName, string destinationPath, SqlConnection conn)
        {
            try
            {
                CommonFunctions.openConn(conn);
                SqlCommand comm = new SqlCommand("RESTORE DATABASE " + tenDB(databaseName) + " FROM DISK = @file WITH REPLACE", conn);
                comm.Parameters.AddWithValue("@file", destinationPath);
                comm.CommandTimeout = 0;
                comm.ExecuteNonQuery();
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Restores the database from backup file destinationPath, putting its data and log files
        /// in folder path (name.mdf, name_log.ldf); the logical file names come from the backup.
        /// </summary>
        public void Restore(string databaseName, string destinationPath, string path, SqlConnection conn)
        {
            try
            {
                CommonFunctions.openConn(conn);
                SqlCommand comm = new SqlCommand("RESTORE FILELISTONLY FROM DISK = @file", conn);
                comm.Parameters.AddWithValue("@file", destinationPath);
                SqlDataAdapter adapter = new SqlDataAdapter(comm);
                DataTable files = new DataTable();
                adapter.Fill(files);
                string data = "", log = "";
                foreach (DataRow r in files.Rows)
                {
                    if (r["Type"].ToString() == "L") log = r["LogicalName"].ToString();
                    else if (data == "") data = r["LogicalName"].ToString();
                }
                comm = new SqlCommand("RESTORE DATABASE " + tenDB(databaseName) + " FROM DISK = @file WITH FILE = 1, MOVE @data TO @mdf, MOVE @log TO @ldf, NOUNLOAD, REPLACE", conn);
                comm.Parameters.AddWithValue("@file", destinationPath);
                comm.Parameters.AddWithValue("@data", data);
                comm.Parameters.AddWithValue("@mdf", Path.Combine(path, databaseName + ".mdf"));
                comm.Parameters.AddWithValue("@log", log);
                comm.Parameters.AddWithValue("@ldf", Path.Combine(path, databaseName + "_log.ldf"));
                comm.CommandTimeout = 0;
                comm.ExecuteNonQuery();
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Attaches data file fileMDF (its log file beside it) as database databaseName.
        /// </summary>
        public void Attach(string databaseName, string fileMDF, SqlConnection conn)
        {
            try
            {
                CommonFunctions.openConn(conn);
                SqlCommand comm = new SqlCommand("CREATE DATABASE " + tenDB(databaseName) + " ON (FILENAME = N'" + fileMDF.Replace("'", "''") + "') FOR ATTACH", conn);
                comm.CommandTimeout = 0;
                comm.ExecuteNonQuery();
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// The user databases on the server (column name), in name order.
        /// </summary>
        public DataTable loadAllDB(SqlConnection conn)
        {
            try
            {
                CommonFunctions.openConn(conn);
                SqlDataAdapter adapter = new SqlDataAdapter("SELECT name FROM sys.databases WHERE name NOT IN ('master', 'tempdb', 'model', 'msdb') ORDER BY name", conn);
                DataTable dt = new DataTable();
                adapter.Fill(dt);
                return dt;
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
