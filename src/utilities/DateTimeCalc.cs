/*
 * Counts calendar months between two dates, counting both end months, by asking SQL Server for
 * DATEDIFF(month) plus one over the given connection.
 */
using System;
using System.Data.SqlClient;
using MIVAVEL.Bean;

namespace MIVAVEL.utilities
{
    class DateTimeCalc
    {
        public static int GetMonthsBetween(DateTime from, DateTime to, SqlConnection conn)
        {
            
            // Returned unchanged when the query yields no value.
            int result = 1;
            
            // open connection
            CommonFunctions.openConn(conn);
            CommonFunctions.openConn(conn);

            // get records
            SqlCommand cmd = new SqlCommand("select datediff(month,@TuNgay,@DenNgay) + 1", conn);

            // set params
            cmd.Parameters.AddWithValue("@TuNgay", from);
            cmd.Parameters.AddWithValue("@DenNgay", to);
           

            // DATEDIFF counts month boundaries crossed, so 15 Jan to 2 Mar gives 2, and the query
            // returns 3.
            object val = cmd.ExecuteScalar();
            if (val != null)
            {
                result =  Convert.ToInt32(CommonFunctions.Parse(val.ToString(), DataType.intType));
            }

            return result;
        }
    }
}
