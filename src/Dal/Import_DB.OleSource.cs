using System;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using MIVAVEL.Bean;

namespace MIVAVEL.Dal
{
    /// <summary>
    /// The members both parts of Import_DB share: the command they build each insert in, the
    /// table creator, and the readers of the legacy OLE DB source (the old version's database,
    /// opened by the caller as an OleDbConnection; the _SQL methods read an old SQL Server
    /// database through SqlClient instead).
    /// </summary>
    partial class Import_DB
    {
        private SqlCommand comm;
        private CreateTable_BLL createtable_bll = new CreateTable_BLL();

        /// <summary>
        /// Every row of the legacy table.
        /// </summary>
        public DataTable open_oleTable(string table, OleDbConnection objConnect)
        {
            return open_oleTable_DK("SELECT * FROM [" + table.Replace("]", "]]") + "]", table, objConnect);
        }

        /// <summary>
        /// The rows the query sql (its condition written by the caller) returns from the legacy
        /// source, in a table named table.
        /// </summary>
        public DataTable open_oleTable_DK(string sql, string table, OleDbConnection objConnect)
        {
            try
            {
                if (objConnect.State != ConnectionState.Open)
                    objConnect.Open();
                OleDbDataAdapter adapter = new OleDbDataAdapter(sql, objConnect);
                DataTable dt = new DataTable(table);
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
