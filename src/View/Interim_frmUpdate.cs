// Interim, until issue 8 (journal entry) brings the first commit's frmUpdate (View/frmUpdate*.cs,
// View/Form.UPDATE.Designer.cs) into the build. frmMain names frmUpdate and cannot compile without
// it; this declaration gives it exactly the members frmMain calls, so that the main window builds
// and starts. It does none of the work: "Open data" shows an empty window titled as the journal
// window. Delete this file (and its csproj line) when frmUpdate's files join the build.
using System;
using System.Data.SqlClient;
using DevExpress.XtraEditors;

namespace MIVAVEL.View
{
    public class frmUpdate : XtraForm
    {
        private SqlConnection conn;

        public frmUpdate(SqlConnection conn)
        {
            this.conn = conn;
            Name = "frmUpdate";
            Text = "Cập nhật các chứng từ phát sinh";
        }

        public void send_key(string Key_Type)
        {
        }

        public void lockMonthlyData(string TT, bool isLoad)
        {
        }
    }
}
