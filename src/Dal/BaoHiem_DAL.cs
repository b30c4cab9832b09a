/*
 * Checks whether the BaoHiem table exists and loads BaoHiem rows joined with NhanSu, PhongBan and
 * Chucvu. The command, adapter and table are held in instance fields that each call overwrites.
 */
using System;
using System.Linq;
using System.Data.SqlClient;
using System.Data;
using System.Windows.Forms;

namespace MIVAVEL.Dal
{
    public class BaoHiem_DAL
    {

        private SqlCommand comm;
        private SqlDataAdapter adapter;
        private DataTable dt;

        public bool TableExisted(int thang, int nam,SqlConnection conn)
        {
            try
            {
                CommonFunctions.openConn(conn);
                // OBJECT_ID with type 'U' is non-null only when a user table named BaoHiem exists.
                // The query returns the text 'true' or 'false', which Convert.ToBoolean parses.
                comm = new SqlCommand(" IF OBJECT_ID ('BaoHiem','U') IS NOT NULL select 'true' ELSE select 'false' ", conn);
                return Convert.ToBoolean(comm.ExecuteScalar());
            }
            catch (Exception f)
            {
                throw;
            }

        }

        public DataTable loadAllBH(int thang, int nam,SqlConnection conn)
        {
            try
            {
                CommonFunctions.openConn(conn);
                // The comma joins act as inner joins, so a BaoHiem row whose Ma_NhanSu, Ma_PB or
                // Ma_Chucvu has no match is dropped. Only NhanSu rows with isPublic = 1 remain,
                // ordered by Ten_NhanSu.
                comm = new SqlCommand("select * from [BaoHiem] bh,NhanSu ns,PhongBan pb,Chucvu cv where ns.isPublic =1 and ns.Ma_NhanSu=bh.Ma_NhanSu and pb.Ma_PB=ns.Ma_PB and ns.Ma_Chucvu=cv.Ma_Chucvu order by Ten_NhanSu", conn);
                adapter = new SqlDataAdapter(comm);
                // A new DataTable is created on each call, so a table returned earlier is not
                // refilled by the next call.
                dt = new DataTable();
                adapter.Fill(dt);
                return dt;
            }
            catch (Exception f)
            {
                throw;
            }

        }
    }
}
