/*
 * Passes unit-conversion calls straight to one AniSys_DAL instance and returns its results. The
 * caller owns and supplies the SqlConnection for every call.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using MIVAVEL.Dal;

namespace MIVAVEL.Bean
{
    /// <summary>
    /// Unit conversions (table DMDVConv); wraps AniSys_DAL.
    /// </summary>
    public class AniSys_BLL
    {
        AniSys_DAL anisys_dal = new AniSys_DAL();
        public DataTable loadData(bool isPublic, SqlConnection conn)
        {
            try
            {
                return anisys_dal.loadData(isPublic, conn);
            }
            catch (Exception)
            {
                // The bare throw rethrows with the original stack trace, so callers see the DAL's
                // exception unchanged. The try/catch adds no handling of its own.
                throw;
            }
        }
        public int updateDvGoc_DvDich(int type, string donvi, int ID, SqlConnection conn)
        {
            try
            {
                return anisys_dal.updateDvGoc_DvDich(type, donvi, ID, conn);
            }
            catch (Exception)
            {
                throw;
            }
        }
        public int insertDV(SqlConnection conn)
        {
            try
            {
                return anisys_dal.insertDV(conn);
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
