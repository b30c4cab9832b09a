/*
 * Maps sheet columns to journal fields and reads a range of Excel rows into a rptCTGHISO table for
 * posting. On load it creates Import_cfg if needed and loads the map of this loaiDM. For list 10
 * with no map yet, it first writes one row for each cotChungtu entry on consecutive column
 * letters, then loads again. Edits in the map grid go straight to Import_cfg. Choosing a file
 * lists its sheets; sbtnChon_Click reads the rows, turning each stored column into a number with
 * soCot, and passes the table to Waiting_Import. Excel is opened through Interop for each read and
 * closed before posting.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using MIVAVEL.Bean;
using MIVAVEL.Dal;
using MIVAVEL.Reports;
using Excel = Microsoft.Office.Interop.Excel;

namespace MIVAVEL.View
{
    /// <summary>
    /// Imports the rows of an Excel sheet into table_name through a column map kept in table
    /// Import_cfg (one row per field: Ma_DT the field, Ten_DT its meaning, Cot_xls the sheet
    /// column as a letter or a number, ACT whether it is read), one map per list LoaiDM. List 10
    /// is the journal (CTGHISO): its map starts with the columns of the voucher sheet of
    /// frmImportHoadonXLS (A = STT .. AC = Ten_NV), and the rows read are posted as vouchers by
    /// Waiting_Import (step 4, eHoadon_DAL.importChungtufromExcel).
    /// </summary>
    public partial class frmImportXLS : DevExpress.XtraEditors.XtraForm
    {
        private int loaiDM;
        private string table_name;
        private SqlConnection conn;
        /// <summary>
        /// Map rows of the current list; loadCfg replaces this table and binds it to the grid, so
        /// grid edits reach the same rows that sbtnChon_Click reads.
        /// </summary>
        private DataTable dtCfg = new DataTable();
        /// <summary>
        /// Missing.Value stands for each optional Interop argument that is left at its default.
        /// </summary>
        private object misValue = System.Reflection.Missing.Value;

        /// <summary>
        /// Field code and meaning of each voucher column; the order matters, because entry i is
        /// mapped to column tenCot(i + 1) when the default map is written.
        /// </summary>
        private static readonly string[,] cotChungtu = {
            { "STT", "Số thứ tự" }, { "NGAYGS", "Ngày ghi sổ" }, { "NGAYCT", "Ngày chứng từ" }, { "NOI_DUNG", "Nội dung diễn giải" },
            { "TIEN", "Số tiền" }, { "THUE_VAT", "Thuế suất VAT" }, { "TIEN_THUE", "Tiền thuế" },
            { "SOCT", "Số CT ghi Nợ" }, { "TK_NO", "TK ghi Nợ" }, { "MA_CTNO", "Mã đối tượng ghi Nợ" }, { "TEN_CTNO", "Tên đối tượng ghi Nợ" },
            { "DOITUONG", "Họ tên người giao dịch (Nợ)" }, { "DIACHI", "Địa chỉ (Nợ)" }, { "VEVIEC", "Về việc (Nợ)" }, { "TK", "TK ngân hàng (Nợ)" }, { "NHang", "Tên ngân hàng (Nợ)" },
            { "SOCT2", "Số CT ghi Có" }, { "TK_CO", "TK ghi Có" }, { "MA_CTCO", "Mã đối tượng ghi Có" }, { "TEN_CTCO", "Tên đối tượng ghi Có" },
            { "DOITUONG2", "Họ tên người giao dịch (Có)" }, { "DIACHI2", "Địa chỉ (Có)" }, { "VEVIEC2", "Về việc (Có)" }, { "TK2", "TK ngân hàng (Có)" }, { "NHang2", "Tên ngân hàng (Có)" },
            { "SoUNC", "Số UNC" }, { "Ngayunc", "Ngày UNC" }, { "Ma_NV", "Mã nhân viên" }, { "Ten_NV", "Tên nhân viên" } };

        public frmImportXLS(int Loaidm, string table_Name, string so_tk, SqlConnection conn)
        {
            InitializeComponent();
            this.loaiDM = Loaidm;
            this.table_name = table_Name;
            this.conn = conn;
        }

        private void frmImportXLS_Load(object sender, EventArgs e)
        {
            try
            {
                CommonFunctions.openConn(conn);
                RefreshNgonNgu();
                if (!CommonFunctions.TableExisted("Import_cfg", conn))
                {
                    new CreateTable_BLL().createtbl_Import_cfg("Import_cfg", conn);
                }
                loadCfg();
                // The default map is written only for list 10 and only when that list has no
                // public map rows, so once written it is edited and never rewritten.
                if (dtCfg.Rows.Count == 0 && loaiDM == 10)
                {
                    for (int i = 0; i < cotChungtu.GetLength(0); i++)
                    {
                        SqlCommand comm = new SqlCommand("INSERT INTO Import_cfg(Ma_DT, Ten_DT, Cot_xls, ACT, Ghi_chu, LoaiDM, isPublic) VALUES(@Ma_DT, @Ten_DT, @Cot_xls, 1, '', @LoaiDM, 1)", conn);
                        comm.Parameters.AddWithValue("@Ma_DT", cotChungtu[i, 0]);
                        comm.Parameters.AddWithValue("@Ten_DT", cotChungtu[i, 1]);
                        // i counts from 0, so i + 1 is the column number; for example, the 29th
                        // entry gets AC.
                        comm.Parameters.AddWithValue("@Cot_xls", tenCot(i + 1));
                        comm.Parameters.AddWithValue("@LoaiDM", loaiDM);
                        comm.ExecuteNonQuery();
                    }
                    loadCfg();
                }
            }
            catch (Exception ex)
            {
                CommonFunctions.thongBao(ex.Message, NOTIFY.LOI);
            }
        }

        private void RefreshNgonNgu()
        {
            this.Text = BienTc.rm.GetString("Dlg_ImportXLS");
            this.grdFile.Text = BienTc.rm.GetString("Dlg_ImportXLS_grdFile");
            this.labelChonSheets.Text = BienTc.rm.GetString("Dlg_ImportXLS_labelChonSheets");
            this.gcMaDT.Caption = BienTc.rm.GetString("gcMaDT");
            this.gcTenDT.Caption = BienTc.rm.GetString("gcTenDT");
            this.gcCot_xls.Caption = BienTc.rm.GetString("Dlg_ImportXLS_gcCot_xls");
            this.gcACT.Caption = BienTc.rm.GetString("Dlg_ImportXLS_gcACT");
            this.gcGhichu.Caption = BienTc.rm.GetString("gcGhichu");
            this.sbtnChon.Text = BienTc.rm.GetString("sbtnChon");
            this.sbtnThoat.Text = BienTc.rm.GetString("sbtnThoat");
        }

        private void loadCfg()
        {
            SqlCommand comm = new SqlCommand("SELECT * FROM Import_cfg WHERE isPublic = 1 AND LoaiDM = @LoaiDM ORDER BY ID", conn);
            // Only the map rows of this form's list are loaded.
            comm.Parameters.AddWithValue("@LoaiDM", loaiDM);
            dtCfg = new DataTable();
            new SqlDataAdapter(comm).Fill(dtCfg);
            gcCfg.DataSource = dtCfg;
        }

        // Ten cot Excel cua so thu tu cot (1 -> A, 27 -> AA)
        private static string tenCot(int cot)
        {
            // Works in base 26 with no zero digit: subtracting 1 before each step lets 26 stay the
            // single letter Z. For example, 28 gives (28 - 1) % 26 = 1, so B, then (28 - 1) / 26 =
            // 1, so A in front, making AB; a value of 0 or less returns empty.
            string ten = "";
            for (; cot > 0; cot = (cot - 1) / 26)
            {
                ten = (char)('A' + (cot - 1) % 26) + ten;
            }
            return ten;
        }

        // So thu tu cua cot Excel viet bang chu (A, AB) hoac bang so; 0 khi khong doc duoc
        private static int soCot(string cot)
        {
            cot = (cot ?? "").Trim().ToUpper();
            int so;
            // A plain number is taken as the column number itself, so "3" and "C" both give 3.
            if (int.TryParse(cot, out so)) return so;
            so = 0;
            foreach (char c in cot)
            {
                // Any character outside A–Z, such as a space inside the value, makes the result 0;
                // otherwise the letters build the number, for example AB = 1 × 26 + 2 = 28.
                if (c < 'A' || c > 'Z') return 0;
                so = so * 26 + (c - 'A' + 1);
            }
            return so;
        }

        private void gvwCfg_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            try
            {
                DataRow r = gvwCfg.GetDataRow(e.RowHandle);
                // Each map edit is written at once to the matching Import_cfg row.
                CommonFunctions.updateRowValue("Import_cfg", e.Column.FieldName, "WHERE ID = " + (int)CommonFunctions.Parse(r["ID"].ToString(), DataType.intType), e.Value, conn);
            }
            catch (Exception ex)
            {
                CommonFunctions.thongBao(ex.Message, NOTIFY.LOI);
            }
        }

        /// <summary>
        /// Lists the sheets of the chosen workbook in lueSW, the first one chosen.
        /// </summary>
        private void txtBrow_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (openFileDialog1.ShowDialog() != DialogResult.OK) return;
            txtBrow.Text = openFileDialog1.FileName;
            try
            {
                DataTable itemTable = new DataTable();
                itemTable.Columns.Add("Name");
                itemTable.Columns.Add("ITEM");
                // A separate Excel instance opens the workbook only to read each sheet's name and
                // index, then closes it and quits.
                Excel.Application xlApp = new Excel.Application();
                Excel.Workbook xlWorkBook = xlApp.Workbooks.Open(txtBrow.Text, misValue, misValue, misValue, misValue, misValue, misValue, misValue, misValue, misValue, misValue, misValue, misValue, misValue, misValue);
                foreach (Excel.Worksheet wsItem in xlWorkBook.Sheets)
                {
                    itemTable.Rows.Add(wsItem.Name, wsItem.Index);
                }
                xlWorkBook.Close(misValue, misValue, misValue);
                xlApp.Quit();
                lueSW.Properties.DataSource = itemTable;
                // ItemIndex 0 selects the first sheet listed.
                lueSW.ItemIndex = 0;
            }
            catch (Exception ex)
            {
                CommonFunctions.thongBao(ex.Message, NOTIFY.LOI);
            }
        }

        /// <summary>
        /// Reads rows txtTu..txtDen of the chosen sheet through the map, the fields marked ACT
        /// from their columns; a row without a posting date is skipped, the document date defaults
        /// to the posting date and the payment order date to the document date. The rows are then
        /// posted, and the dialog closes when that succeeds.
        /// </summary>
        private void sbtnChon_Click(object sender, EventArgs e)
        {
            if (!System.IO.File.Exists(txtBrow.Text.Trim()))
            {
                CommonFunctions.thongBao(BienTc.rm.GetString("sys_filebc"), NOTIFY.LOI);
                return;
            }
            // Both bounds are sheet row numbers and inclusive; when Den is below Tu, no row is
            // read.
            int tu = (int)CommonFunctions.Parse(txtTu.Text, DataType.intType), den = (int)CommonFunctions.Parse(txtDen.Text, DataType.intType);
            // A new instance of the typed rptCTGHISO table supplies the columns; map fields with
            // no column of that name are skipped.
            DataTable dt = new dsReport().rptCTGHISO;
            // The workbook is opened before the try, so the finally block always has a workbook to
            // close.
            Excel.Application xlApp = new Excel.Application();
            Excel.Workbook xlWorkBook = xlApp.Workbooks.Open(txtBrow.Text.Trim(), misValue, misValue, misValue, misValue, misValue, misValue, misValue, misValue, misValue, misValue, misValue, misValue, misValue, misValue);
            try
            {
                object sheet = lueSW.GetColumnValue("Name");
                // The sheet is found by the name chosen in lueSW, or the first sheet is used when
                // nothing is chosen.
                Excel.Worksheet xlSheet = sheet == null ? xlWorkBook.Worksheets[1] : xlWorkBook.Worksheets[sheet.ToString()];
                for (int hang = tu; hang <= den; hang++)
                {
                    DataRow dr = dt.NewRow();
                    foreach (DataRow cfg in dtCfg.Rows)
                    {
                        int cot = soCot(cfg["Cot_xls"].ToString());
                        string ten = cfg["Ma_DT"].ToString();
                        // A field is read only when ACT is true, its column gives a number above 0
                        // and the table has a column named by its Ma_DT; the cell at that column
                        // and row is stored through Waiting_Import.ganGiatri.
                        if (cfg["ACT"].Equals(true) && cot > 0 && dt.Columns.Contains(ten))
                            Waiting_Import.ganGiatri(dr, ten, CommonFunctions.getCell(xlSheet, cot, hang));
                    }
                    // A row whose posting date stays empty is dropped, so blank rows inside the
                    // range are skipped.
                    if (dr["NGAYGS"] == DBNull.Value)
                        continue;
                    // The defaults chain: NGAYCT falls back to NGAYGS, and Ngayunc then falls back
                    // to the filled NGAYCT, so a row with only NGAYGS gets that date in all three
                    // fields.
                    if (dr["NGAYCT"] == DBNull.Value) dr["NGAYCT"] = dr["NGAYGS"];
                    if (dr["Ngayunc"] == DBNull.Value) dr["Ngayunc"] = dr["NGAYCT"];
                    dt.Rows.Add(dr);
                }
            }
            finally
            {
                // Excel is closed and quit whether or not the reading succeeds.
                xlWorkBook.Close(misValue, misValue, misValue);
                xlApp.Quit();
            }
            // When no row had a posting date, nothing is posted and the form stays open.
            if (dt.Rows.Count == 0) return;
            // Step 4 of Waiting_Import posts the rows, and the modal dialog reports the result
            // through isOK.
            Waiting_Import wait = new Waiting_Import("Đang import dữ liệu, vui lòng chờ...", dt, 4, conn);
            wait.ShowDialog();
            // The import is logged with its row count and the form closes only on success;
            // otherwise the form stays open for another try.
            if (wait.isOK)
            {
                App_LogDAO.InsertApp_Log("Import dữ liệu vào từ file Exell", "Import " + dt.Rows.Count + " dòng vào bảng " + table_name + " từ file " + txtBrow.Text, "", "", "", "HỆ THỐNG", "THEM", conn);
                CommonFunctions.thongBao("Đã import danh sách chứng từ từ file excel vào thành công", NOTIFY.MACDINH);
                this.Close();
            }
        }

        private void sbtnThoat_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
