/*
 * Keeps the currency list and its exchange rates: one method adds or rewrites a currency row by
 * its ID, and the other reads the public currencies ordered by code.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using MIVAVEL.Bean;

namespace MIVAVEL.Dal
{
    /// <summary>
    /// Currencies and their exchange rates, table DMNgoaite_Tygia.
    /// </summary>
    public class DMNgoaite_Tygia_DAL
    {
        /// <summary>
        /// ID 0 adds the currency; any other ID rewrites that row, isPublic included (false hides
        /// it). Returns the rows written.
        /// </summary>
        public int DMNgoaite_Tygia_Xuly(DMNgoaite_Tygia dmngoaite_tygia, SqlConnection conn)
        {
            try
            {
                CommonFunctions.openConn(conn);
                // An ID of 0 chooses the INSERT and any other value the UPDATE. An UPDATE naming
                // an ID that no row has writes nothing and returns 0.
                SqlCommand comm = new SqlCommand(dmngoaite_tygia.ID == 0
                    ? "INSERT INTO DMNgoaite_Tygia(Ngoai_te,Ten_NT,Ty_gia,Ngay,isPublic) VALUES(@Ngoai_te,@Ten_NT,@Ty_gia,@Ngay,@isPublic)"
                    : "UPDATE DMNgoaite_Tygia SET Ngoai_te =@Ngoai_te,Ten_NT =@Ten_NT,Ty_gia =@Ty_gia,Ngay =@Ngay,isPublic =@isPublic WHERE ID =@ID", conn);
                // @ID is added in both cases, though only the UPDATE text refers to it.
                comm.Parameters.AddWithValue("@ID", dmngoaite_tygia.ID);
                // A null code or name is sent as an empty string rather than as a null parameter.
                comm.Parameters.AddWithValue("@Ngoai_te", dmngoaite_tygia.Ngoai_te ?? "");
                comm.Parameters.AddWithValue("@Ten_NT", dmngoaite_tygia.Ten_NT ?? "");
                comm.Parameters.AddWithValue("@Ty_gia", dmngoaite_tygia.Ty_gia);
                comm.Parameters.AddWithValue("@Ngay", dmngoaite_tygia.Ngay);
                // Sending false on an UPDATE hides the currency, so LoadDMNgoaite_Tygia no longer
                // returns it.
                comm.Parameters.AddWithValue("@isPublic", dmngoaite_tygia.isPublic);
                return comm.ExecuteNonQuery();
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// The public currencies with their rates, by code.
        /// </summary>
        public DataTable LoadDMNgoaite_Tygia(SqlConnection conn)
        {
            try
            {
                CommonFunctions.openConn(conn);
                SqlDataAdapter adapter = new SqlDataAdapter("SELECT * FROM DMNgoaite_Tygia WHERE isPublic =1 ORDER BY Ngoai_te", conn);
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
