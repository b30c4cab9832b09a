/*
 * Builds a four-row chart of accounts, a parent '154' and three children that point to it through
 * idCha. It then runs the roll-up for child 1541 and checks the parent's debit and credit totals.
 * The test collection shares one SQL Server process with the other database tests.
 */
using System.Data;
using System.Data.SqlClient;
using MIVAVEL.Bean;
using MIVAVEL.utilities;
using Xunit;

namespace MIVAVEL.Tests
{
    /// <summary>Chart of accounts against the SQL Server stand-in.</summary>
    [Collection("SqlServer")]
    public class LedgerTests
    {
        private readonly SqlServerFixture sql;
        public LedgerTests(SqlServerFixture sql) { this.sql = sql; }

        [Fact]
        public void BalancesRollUpToTheParentAccountLeaving1540OutWithoutItsTemplate()
        {
            using (var conn = new SqlConnection(sql.NewDatabase("SODU2024")))
            {
                CommonFunctions.ExecuteQuery("CREATE TABLE BangTK(ID INT PRIMARY KEY NOT NULL IDENTITY(1,1), SO_TK nvarchar(50), TenTK_TV nvarchar(500)," +
                    " Du_no decimal(28,8), Du_co decimal(28,8), CT nvarchar(50), Mau nvarchar(50), idCha int, isLuongtinh bit, isPublic bit)", conn);
                // The parent gets identity ID 1, which every child row names in idCha; its own
                // idCha is 0.
                CommonFunctions.ExecuteQuery("INSERT INTO BangTK(SO_TK,Du_no,Du_co,Mau,idCha,isPublic) VALUES('154',0,0,'1',0,1)", conn);
                CommonFunctions.ExecuteQuery("INSERT INTO BangTK(SO_TK,Du_no,Du_co,Mau,idCha,isPublic) VALUES('1540',999,0,'1',1,1)", conn);
                CommonFunctions.ExecuteQuery("INSERT INTO BangTK(SO_TK,Du_no,Du_co,Mau,idCha,isPublic) VALUES('1541',100,0,'1',1,1)", conn);
                CommonFunctions.ExecuteQuery("INSERT INTO BangTK(SO_TK,Du_no,Du_co,Mau,idCha,isPublic) VALUES('1542',50,20,'1',1,1)", conn);

                var bll = new BangTK_BLL();
                int idCha = bll.GetidCha("1541", conn);
                Assert.Equal(1, bll.tinhtong("1541", idCha, conn));

                // The parent totals come from 1541 and 1542 only: debit 100 + 50 = 150 and credit
                // 0 + 20 = 20, with the 999 of 1540 not added.
                DataTable cha = CommonFunctions.loadDataTable("SELECT Du_no, Du_co FROM BangTK WHERE SO_TK = '154'", conn);
                Assert.Equal(150m, (decimal)cha.Rows[0]["Du_no"]);
                Assert.Equal(20m, (decimal)cha.Rows[0]["Du_co"]);
            }
        }
    }
}
