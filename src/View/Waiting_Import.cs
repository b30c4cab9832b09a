using System;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MIVAVEL.Dal;
using MIVAVEL.Reports;
using MIVAVEL.Bean;
using Excel = Microsoft.Office.Interop.Excel;

namespace MIVAVEL.View
{
    /// <summary>
    /// Runs one import step off the window's thread behind a moving bar, then closes itself; a
    /// failure is shown when it closes and leaves isOK false. Kieu picks the step:
    /// 0 and 1 read invoice lines from rows tuHang..denHang of a sheet into ds.Import (columns in
    /// the order of the invoice grid of frmImportHoadonXLS, STT .. GHI_CHU; 0 is the short table,
    /// where an invoice's header cells STT..HTTT are filled on its first line only and the lines
    /// below with no invoice number belong to it, 1 the detailed table, one full line per row);
    /// 2 reads vouchers into dsKT.rptCTGHISO (columns in the order of the voucher grid, STT ..
    /// Ten_NV); 3 posts sales invoices (eHoadon_DAL.importHDoutfromExcel), 4 vouchers
    /// (importChungtufromExcel), 5 purchase invoices (importHDinfromExcel) and 9 e-invoices read
    /// from XML (importXML_TT78) from the table given.
    /// </summary>
    public partial class Waiting_Import : XtraForm
    {
        public bool isOK = false;
        private int Kieu;
        private SqlConnection conn;
        private dsHDCfg ds;
        private dsReport dsKT;
        private Excel.Worksheet xlSheet;
        private int tuHang, denHang;
        private DataTable dtImport;
        private Exception loi;
        private CultureInfo vanHoa;

        private static readonly string[] cotHoadon = { "STT", "MAU_SO", "KY_HIEU", "SO_HD", "NGAY_HD", "HO_TEN", "TEN_DT", "MST", "DIA_CHI", "HTTT",
            "MA_VT", "TEN_VT", "DV_TINH", "DON_GIA", "SO_LUONG", "THANH_TIEN", "THUE_SUAT", "THUE_VAT", "TIEN_CK", "NGOAI_TE", "TY_GIA", "TIEN_NTE", "GHI_CHU" };
        private static readonly string[] cotChungtu = { "STT", "NGAYGS", "NGAYCT", "NOI_DUNG", "TIEN", "THUE_VAT", "TIEN_THUE",
            "SOCT", "TK_NO", "MA_CTNO", "TEN_CTNO", "DOITUONG", "DIACHI", "VEVIEC", "TK", "NHang",
            "SOCT2", "TK_CO", "MA_CTCO", "TEN_CTCO", "DOITUONG2", "DIACHI2", "VEVIEC2", "TK2", "NHang2",
            "SoUNC", "Ngayunc", "Ma_NV", "Ten_NV" };

        public Waiting_Import(string tieude, dsHDCfg ds, Excel.Worksheet xlSheet, int Kieu, int tuHang, int denHang, SqlConnection conn)
        {
            InitializeComponent();
            this.lbltieude.Text = tieude;
            this.ds = ds;
            this.xlSheet = xlSheet;
            this.Kieu = Kieu;
            this.tuHang = tuHang;
            this.denHang = denHang;
            this.conn = conn;
        }

        public Waiting_Import(string tieude, dsReport dsKT, Excel.Worksheet xlSheet, int Kieu, int tuHang, int denHang, SqlConnection conn)
        {
            InitializeComponent();
            this.lbltieude.Text = tieude;
            this.dsKT = dsKT;
            this.xlSheet = xlSheet;
            this.Kieu = Kieu;
            this.tuHang = tuHang;
            this.denHang = denHang;
            this.conn = conn;
        }

        public Waiting_Import(string tieude, DataTable dtImport, int Kieu, SqlConnection conn)
        {
            InitializeComponent();
            this.lbltieude.Text = tieude;
            this.dtImport = dtImport;
            this.Kieu = Kieu;
            this.conn = conn;
        }

        private void Waiting_Import_Load(object sender, EventArgs e)
        {
            vanHoa = Thread.CurrentThread.CurrentCulture;
            Thread backgroundThread = new Thread(new ThreadStart(doCmd));
            backgroundThread.Start();
        }

        private void doCmd()
        {
            // The worker reads and parses numbers and dates as the window's thread would.
            Thread.CurrentThread.CurrentCulture = vanHoa;
            Thread.CurrentThread.CurrentUICulture = BienTc.ci;
            try
            {
                CommonFunctions.openConn(conn);
                switch (Kieu)
                {
                    case 0:
                    case 1:
                        napHoadon();
                        break;
                    case 2:
                        napChungtu();
                        break;
                    case 3:
                        new eHoadon_DAL().importHDoutfromExcel(dtImport, conn);
                        break;
                    case 4:
                        new eHoadon_DAL().importChungtufromExcel(dtImport, conn);
                        break;
                    case 5:
                        new eHoadon_DAL().importHDinfromExcel(dtImport, conn);
                        break;
                    case 9:
                        new eHoadon_DAL().importXML_TT78(dtImport, conn);
                        break;
                }
                isOK = true;
            }
            catch (Exception ex)
            {
                loi = ex;
            }
            this.BeginInvoke((MethodInvoker)ketThuc);
        }

        private void ketThuc()
        {
            if (loi != null)
            {
                CommonFunctions.thongBao(loi.Message, NOTIFY.LOI);
            }
            this.Close();
        }

        /// <summary>
        /// Invoice lines into ds.Import, then each line takes its invoice's totals: TIEN the goods
        /// amount, VAT the tax and CK the discount of all the invoice's lines.
        /// </summary>
        private void napHoadon()
        {
            ds.Import.Clear();
            DataRow truoc = null;
            for (int hang = tuHang; hang <= denHang; hang++)
            {
                DataRow dr = ds.Import.NewRow();
                for (int i = 0; i < cotHoadon.Length; i++)
                {
                    ganGiatri(dr, cotHoadon[i], CommonFunctions.getCell(xlSheet, i + 1, hang));
                }
                if (dr["SO_HD"].ToString() == "" && dr["TEN_VT"].ToString() == "")
                    continue;
                if (Kieu == 0 && dr["SO_HD"].ToString() == "" && truoc != null)
                {
                    for (int i = 1; i <= 9; i++)
                    {
                        dr[cotHoadon[i]] = truoc[cotHoadon[i]];
                    }
                }
                if (dr["SO_HD"].ToString() == "")
                    continue;
                ds.Import.Rows.Add(dr);
                truoc = dr;
            }
            foreach (DataRow dr in ds.Import.Rows)
            {
                string loc = "MAU_SO = '" + dr["MAU_SO"].ToString().Replace("'", "''") + "' AND KY_HIEU = '" + dr["KY_HIEU"].ToString().Replace("'", "''")
                    + "' AND SO_HD = '" + dr["SO_HD"].ToString().Replace("'", "''") + "'";
                dr["TIEN"] = tong("THANH_TIEN", loc);
                dr["VAT"] = tong("THUE_VAT", loc);
                dr["CK"] = tong("TIEN_CK", loc);
            }
        }

        private decimal tong(string cot, string loc)
        {
            object o = ds.Import.Compute("SUM(" + cot + ")", loc);
            return o == null || o == DBNull.Value ? 0 : (decimal)o;
        }

        /// <summary>
        /// Vouchers into dsKT.rptCTGHISO; a row without a posting date is skipped. The document
        /// date defaults to the posting date and the payment order date to the document date.
        /// </summary>
        private void napChungtu()
        {
            DataTable bang = dsKT.rptCTGHISO;
            bang.Clear();
            for (int hang = tuHang; hang <= denHang; hang++)
            {
                DataRow dr = bang.NewRow();
                for (int i = 0; i < cotChungtu.Length; i++)
                {
                    ganGiatri(dr, cotChungtu[i], CommonFunctions.getCell(xlSheet, i + 1, hang));
                }
                if (dr["NGAYGS"] == DBNull.Value)
                    continue;
                if (dr["NGAYCT"] == DBNull.Value) dr["NGAYCT"] = dr["NGAYGS"];
                if (dr["Ngayunc"] == DBNull.Value) dr["Ngayunc"] = dr["NGAYCT"];
                bang.Rows.Add(dr);
            }
        }

        // Gan chuoi cua o vao cot theo kieu du lieu cua cot; o trong giu DBNull o cot so va ngay
        internal static void ganGiatri(DataRow dr, string cot, string giatri)
        {
            Type kieu = dr.Table.Columns[cot].DataType;
            if (kieu == typeof(string))
                dr[cot] = giatri;
            else if (giatri == "")
                dr[cot] = DBNull.Value;
            else if (kieu == typeof(decimal))
                dr[cot] = (decimal)CommonFunctions.Parse(giatri, DataType.decimalType);
            else if (kieu == typeof(int))
                dr[cot] = (int)CommonFunctions.Parse(giatri, DataType.intType);
            else if (kieu == typeof(DateTime))
            {
                // A date cell comes as its serial number, as Excel keeps it; text is read as a date.
                double so;
                DateTime ngay;
                if (double.TryParse(giatri, NumberStyles.Float, CultureInfo.CurrentCulture, out so))
                    dr[cot] = DateTime.FromOADate(so);
                else if (DateTime.TryParse(giatri, CultureInfo.CurrentCulture, DateTimeStyles.None, out ngay))
                    dr[cot] = ngay;
            }
        }
    }
}
