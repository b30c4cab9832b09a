/*
 * Reads a chosen row range from one sheet of an Excel workbook into a dataset, shows it in a grid,
 * then passes that table on for import. Picking a file fills the sheet list. The load button
 * reopens the file, reads the named sheet through Waiting_Import into ds or dsKT and binds the
 * grid. The import button hands the loaded table and the connection to Waiting_Import with another
 * mode number. loaiDM, set by the constructor, decides which tab, default rows, option labels,
 * tables and mode numbers apply. The Excel COM objects are kept in fields across these steps and
 * cleared after each use.
 */
using System;
using System.Windows.Forms;
using System.Data;

using Excel = Microsoft.Office.Interop.Excel;
using MIVAVEL.Reports;
using MIVAVEL.utilities;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using MIVAVEL.Dal;
using DevExpress.XtraEditors.Controls;


namespace MIVAVEL.View
{
    public partial class frmImportHoadonXLS :DevExpress.XtraEditors.XtraForm
    {
        #region Khai bao bien
        /// <summary>
        /// Path last picked in the browse handler; the load handler reads txtBrow.Text instead.
        /// </summary>
        private string fileBC = "";
        /// <summary>
        /// Passed for every optional argument of the Excel interop calls, so Excel applies its own
        /// defaults.
        /// </summary>
        object misValue = System.Reflection.Missing.Value;
        /// <summary>
        /// Holds the Import table behind gcImport. Waiting_Import fills it in load modes 0 and 1
        /// and reads it in import modes 3 and 5.
        /// </summary>
        private dsHDCfg ds = new dsHDCfg();
        /// <summary>
        /// Holds rptCTGHISO behind the banded voucher grid, filled in load mode 2 and imported in
        /// mode 4.
        /// </summary>
        private dsReport dsKT = new dsReport();
        #endregion
        private System.Data.SqlClient.SqlConnection conn;
        private int loaiDM;
        private string app_name = "";
        private string table_name;
        private string sotk;
        private int bgaction;
        /// <summary>
        /// Excel handles shared by browse, load, cancel and closing. They are null between
        /// operations, so the cleanup in cancel and closing relies on its try blocks.
        /// </summary>
        private Excel.Application xlApp;
        private Excel.Workbook xlWorkBook;
        private Excel.Worksheet xlWorkSheet;
        private bool flagError;
        /// <summary>
        /// loaiDM 0 runs the invoice layout; the handlers send any other value down the voucher
        /// branch.
        /// </summary>
        public frmImportHoadonXLS(int Loaidm, System.Data.SqlClient.SqlConnection conn)
        {
            InitializeComponent();
            this.loaiDM = Loaidm;
            this.conn = conn;
        }
        /// <summary>
        /// Same as the first constructor, but also stores a table name and account number.
        /// </summary>
        public frmImportHoadonXLS(int Loaidm, string table_Name, string so_tk, System.Data.SqlClient.SqlConnection conn)
        {
            InitializeComponent();
            this.loaiDM = Loaidm;
            this.table_name = table_Name;
            this.sotk = so_tk;
            this.conn = conn;
        }
        /// <summary>
        /// F12 exports by loaiDM alone, not by the visible tab: gvwImport when it is 0, otherwise
        /// the banded gvCTGHISO. The key still reaches the base handler afterwards.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == (Keys.F12))
            {
                ElrorexExcel Excelhp = new ElrorexExcel();
                if (loaiDM == 0)
                {
                    Excelhp.To_excell(gvwImport, "Danh sach hoa don.xls");
                }
                else
                {
                    Excelhp.To_excell(this.gvCTGHISO, "Danh sach chung tu.xls");
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
        /// <summary>
        /// Does nothing when the relevant grid is empty. The success message appears only when the
        /// dialog sets isOK.
        /// </summary>
        private void sbtnChon_Click(object sender, EventArgs e)
        {
            // With loaiDM 0 the radio choice is ignored, and ds.Import is always sent in mode 3.
            if (loaiDM == 0)
            {
                if (gvwImport.RowCount > 0)
                {
                    Waiting_Import fm = new Waiting_Import("Đang import dữ liệu, vui lòng chờ...", ds.Tables["Import"], 3, conn);
                    fm.ShowDialog();
                    if (fm.isOK)
                        CommonFunctions.thongBao("Đã import danh sách hoá đơn điện tử từ file excel vào thành công", NOTIFY.MACDINH);
                }
            }
            else
            {
                // Mode mapping for the other layout: option 0 sends rptCTGHISO in mode 4, option 1
                // sends Import in mode 5, and option 2 sends Import in mode 3.
                if (rgLuachon.SelectedIndex == 0)
                {
                    if (gvCTGHISO.RowCount > 0)
                    {
                        Waiting_Import gr = new Waiting_Import("Đang import dữ liệu, vui lòng chờ...", dsKT.Tables["rptCTGHISO"], 4, conn);
                        gr.ShowDialog();
                        if (gr.isOK)
                            CommonFunctions.thongBao("Đã import danh sách chứng từ từ file excel vào thành công", NOTIFY.MACDINH);
                    }
                }
                else if (rgLuachon.SelectedIndex == 1)
                {
                    if (gvwImport.RowCount > 0)
                    {
                        Waiting_Import wf = new Waiting_Import("Đang import dữ liệu, vui lòng chờ...", ds.Tables["Import"], 5, conn);
                        wf.ShowDialog();
                        if (wf.isOK)
                            CommonFunctions.thongBao("Đã import danh sách hoá đơn mua hàng từ file excel vào thành công", NOTIFY.MACDINH);
                    }
                }
                else if (rgLuachon.SelectedIndex == 2)
                {
                    if (gvwImport.RowCount > 0)
                    {
                        Waiting_Import fm = new Waiting_Import("Đang import dữ liệu, vui lòng chờ...", ds.Tables["Import"], 3, conn);
                        fm.ShowDialog();
                        if (fm.isOK)
                            CommonFunctions.thongBao("Đã import danh sách hoá đơn bán hàng từ file excel vào thành công", NOTIFY.MACDINH);
                    }
                }

            }
        }
        /// <summary>
        /// Lists the workbook's sheets for lueSW and closes Excel again. The load button reopens
        /// the file. Any exception in the try block is swallowed without a message.
        /// </summary>
        private void txtBrow_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    txtBrow.Text = openFileDialog1.FileName;
                    fileBC = txtBrow.Text;
                    DataTable itemTable = new DataTable();
                    itemTable.Columns.Add("Name");
                    itemTable.Columns.Add("ITEM");
                    try
                    {
                        // A path that does not exist does nothing, with no message.
                        if (System.IO.File.Exists(fileBC))
                        {
                            if (!fileBC.Trim().Equals(""))
                            {
                                Waiting2 fm = new Waiting2(BienTc.rm.GetString("Dlg_ImportXLS_nap"), BienTc.rm.GetString("title_acmantb"), BienTc.rm.GetString("Dlg_ImportXLS_nap_ok"));
                                fm.Show();
                                xlApp = new Excel.Application();
                                xlWorkBook = xlApp.Workbooks.Open(fileBC, misValue, misValue, misValue, misValue, misValue, misValue, misValue, misValue, misValue, misValue, misValue, misValue, misValue, misValue);
                                foreach (Excel.Worksheet wsItem in xlWorkBook.Sheets)
                                {
                                    DataRow rowItem = itemTable.NewRow();
                                    rowItem["Name"] = wsItem.Name;
                                    // Index is Excel's 1-based sheet position. It becomes the
                                    // lookup's ValueMember, while the load step reads the Name
                                    // column.
                                    rowItem["ITEM"] = wsItem.Index;
                                    // Inserting at 0 reverses the order: sheets A, B, C are listed
                                    // as C, B, A.
                                    itemTable.Rows.InsertAt(rowItem, 0);
                                }
                                lueSW.Properties.DataSource = itemTable;
                                // Because of the reversed order, index 0 selects the workbook's
                                // last sheet by default.
                                lueSW.ItemIndex = 0;
                                fm.Close();
                                App_LogDAO.InsertApp_Log("Import dữ liệu vào từ file Exell", "Import dữ liệu vào bảng từ file " + txtBrow.Text, "", "", "", "HỆ THỐNG", "THEM", conn);
                                // The workbook is closed before Quit and both references are
                                // released, so Excel can exit; the fields are then nulled.
                                xlWorkBook.Close(misValue, misValue, misValue);
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(xlWorkBook);
                                xlApp.Quit();

                                System.Runtime.InteropServices.Marshal.ReleaseComObject(xlApp);
                                xlWorkSheet = null;
                                xlWorkBook = null;
                                xlApp = null;
                            }
                            else
                            {
                                CommonFunctions.thongBao((string)BienTc.rm.GetString("sys_filebc"), NOTIFY.LOI);
                            }
                        }
                    }
                    catch { }
                }
          }
            
        /// <summary>
        /// All cleanup calls share one try, so the first failure, such as a null workbook field,
        /// skips the rest. The form closes either way.
        /// </summary>
        private void sbtnThoat_Click(object sender, EventArgs e)
        {
            try
            {
                xlWorkBook.Close(misValue, misValue, misValue);
                xlApp.Quit();
                CommonFunctions.cls_excell("EXCEL.EXE");
            }
            catch { }
            this.Close();
        }
        /// <summary>
        /// Opens the shared connection, then sets up by loaiDM. With 1 the voucher tab shows, rows
        /// default to 3–4 and the three options are relabelled. Otherwise the invoice tab shows,
        /// rows default to 2–3 and the third option is disabled and blanked.
        /// </summary>
        private void DlgImport_Load(object sender, EventArgs e)
        {
            CommonFunctions.openConn(conn);
            if (loaiDM == 1)
            {
                this.tabNote.PageVisible = true;
                this.tabeBill.PageVisible = false;
                txtTu.Text = "3";
                txtDen.Text = "4";
                rgLuachon.Properties.Items[0].Description = "Chứng từ thu, chi";
                rgLuachon.Properties.Items[1].Description = "Hoá đơn mua hàng";
                rgLuachon.Properties.Items[2].Description = "Hoá đơn bán hàng";
            }
            else
            {
                txtTu.Text ="2";
                txtDen.Text="3";
                this.tabNote.PageVisible = false;
                this.tabeBill.PageVisible = true;
                this.rgLuachon.Properties.Items[2].Enabled = false;
                this.rgLuachon.Properties.Items[2].Description = "";
            }
        }
        /// <summary>
        /// Replaces captions with strings from BienTc.rm. Columns 0 and 1 of lueSW are the Name and
        /// ITEM lookup columns built in the designer.
        /// </summary>
        private void RefreshNgonNgu()
        {
            this.Text = BienTc.rm.GetString("Dlg_ImportXLS");
            this.grdFile.Text = BienTc.rm.GetString("Dlg_ImportXLS_grdFile");
            this.labelChonSheets.Text = BienTc.rm.GetString("Dlg_ImportXLS_labelChonSheets");
            this.gcKyhieu.Caption = BienTc.rm.GetString("gcMaDT");
            this.gcMauSo.Caption = BienTc.rm.GetString("gcTenDT");
            this.gcSoHDon.Caption = BienTc.rm.GetString("Dlg_ImportXLS_gcCot_xls");
            this.gcSTT.Caption = BienTc.rm.GetString("Dlg_ImportXLS_gcACT");
            this.gcNgayky.Caption = BienTc.rm.GetString("gcGhichu");
            this.sbtnChon.Text = BienTc.rm.GetString("sbtnChon");
            this.sbtnThoat.Text = BienTc.rm.GetString("sbtnThoat");
            this.lueSW.Properties.Columns[0].Caption=BienTc.rm.GetString("gcSTT");
            this.lueSW.Properties.Columns[1].Caption=BienTc.rm.GetString("gcTenBang");
        }
        /// <summary>
        /// Loads rows row_from..row_to of the selected sheet. Waiting_Import reads the worksheet in
        /// a numbered mode, then the matching grid is bound. Mode 0 is used by loaiDM 0 with option
        /// 0 and by the other layout with options 1–2, all into ds. Mode 1 is loaiDM 0 with any
        /// other option, into ds. Mode 2 is the other layout with option 0, into dsKT.
        /// </summary>
        private void sbtnNapDL_Click(object sender, EventArgs e)
        {

                // An empty path falls straight through to the field reset at the end, without a
                // message.
                if (txtBrow.Text != "")
                {
                    // Empty or non-numeric row text stops the load with a message. This happens
                    // before Excel is started, so no cleanup is needed for it.
                    int row_from, row_to;
                    if (!int.TryParse(txtTu.Text, out row_from) || !int.TryParse(txtDen.Text, out row_to))
                    {
                        CommonFunctions.thongBao("Dòng bắt đầu hoặc dòng kết thúc không hợp lệ", NOTIFY.LOI);
                        return;
                    }
                    string f = txtBrow.Text.Trim();
                    if (System.IO.File.Exists(f))
                    {
                        if (!f.Trim().Equals(""))
                        {
                            String selectedSheet = "";

                            // Reads the Name column of the selected lookup row. When nothing is
                            // selected it is null, and the method returns before Excel is started.
                            object sheetName = lueSW.GetColumnValue("Name");
                            if (sheetName == null)
                            {
                                CommonFunctions.thongBao("Chưa chọn sheet dữ liệu", NOTIFY.LOI);
                                return;
                            }
                            selectedSheet = sheetName.ToString();
                            xlApp = new Excel.Application();
                            xlWorkBook = xlApp.Workbooks.Open(f, misValue, misValue, misValue, misValue, misValue, misValue, misValue, misValue, misValue, misValue, misValue, misValue, misValue, misValue);
                            app_name = xlApp.Name;
                            // Declares a local that hides the xlWorkSheet field. The null
                            // assignments inside the branches reach this local; the field is
                            // cleared only at the end of the method.
                            Microsoft.Office.Interop.Excel.Worksheet xlWorkSheet = xlWorkBook.Worksheets[selectedSheet];
                            try
                            {
                                if (loaiDM == 0)
                                {
                                    if (rgLuachon.SelectedIndex == 0)
                                    {
                                        // The dialog fills ds from the worksheet; gcImport is
                                        // bound only after ShowDialog returns.
                                        Waiting_Import fm = new Waiting_Import("Đang nạp dữ liệu, vui lòng chờ...", ds, xlWorkSheet, 0, row_from, row_to, conn);
                                        fm.ShowDialog();
                                        gcImport.DataSource = ds.Import;
                                        //Release the excel objects
                                        if (System.Runtime.InteropServices.Marshal.IsComObject(xlWorkSheet)) System.Runtime.InteropServices.Marshal.ReleaseComObject(xlWorkSheet);
                                        // The order of steps is: release the sheet, close and
                                        // release the workbook, then quit and release Excel.
                                        xlWorkBook.Close(misValue, misValue, misValue);
                                        if (System.Runtime.InteropServices.Marshal.IsComObject(xlWorkBook)) System.Runtime.InteropServices.Marshal.ReleaseComObject(xlWorkBook);
                                        xlApp.Quit();

                                        if (System.Runtime.InteropServices.Marshal.IsComObject(xlApp)) System.Runtime.InteropServices.Marshal.ReleaseComObject(xlApp);
                                    }
                                    else
                                    {
                                        Waiting_Import fm = new Waiting_Import("Đang nạp dữ liệu, vui lòng chờ...", ds, xlWorkSheet, 1, row_from, row_to, conn);
                                        fm.ShowDialog();
                                        gcImport.DataSource = ds.Import;
                                        //Release the excel objects
                                        if (System.Runtime.InteropServices.Marshal.IsComObject(xlWorkSheet)) System.Runtime.InteropServices.Marshal.ReleaseComObject(xlWorkSheet);
                                        xlWorkBook.Close(misValue, misValue, misValue);
                                        if (System.Runtime.InteropServices.Marshal.IsComObject(xlWorkBook)) System.Runtime.InteropServices.Marshal.ReleaseComObject(xlWorkBook);
                                        xlApp.Quit();

                                        if (System.Runtime.InteropServices.Marshal.IsComObject(xlApp)) System.Runtime.InteropServices.Marshal.ReleaseComObject(xlApp);
                                        xlWorkSheet = null;
                                        xlWorkBook = null;
                                        xlApp = null;
                                    }
                                }
                                else
                                {
                                    if (rgLuachon.SelectedIndex == 0)
                                    {
                                        // Only this path fills dsKT and binds the banded voucher
                                        // grid.
                                        Waiting_Import fm = new Waiting_Import("Đang nạp dữ liệu, vui lòng chờ...", dsKT, xlWorkSheet, 2, row_from, row_to, conn);
                                        fm.ShowDialog();
                                        gcCTGHISO.DataSource = dsKT.rptCTGHISO;
                                        //Release the excel objects
                                        if (System.Runtime.InteropServices.Marshal.IsComObject(xlWorkSheet)) System.Runtime.InteropServices.Marshal.ReleaseComObject(xlWorkSheet);
                                        xlWorkBook.Close(misValue, misValue, misValue);
                                        if (System.Runtime.InteropServices.Marshal.IsComObject(xlWorkBook)) System.Runtime.InteropServices.Marshal.ReleaseComObject(xlWorkBook);
                                        xlApp.Quit();

                                        if (System.Runtime.InteropServices.Marshal.IsComObject(xlApp)) System.Runtime.InteropServices.Marshal.ReleaseComObject(xlApp);
                                        xlWorkSheet = null;
                                        xlWorkBook = null;
                                        xlApp = null;
                                    }
                                    else
                                    {
                                        // In the voucher layout, both invoice options load with
                                        // mode 0 into ds. Options 1 and 2 differ only when
                                        // importing.
                                        Waiting_Import fm = new Waiting_Import("Đang nạp dữ liệu, vui lòng chờ...", ds, xlWorkSheet, 0, row_from, row_to, conn);
                                        fm.ShowDialog();
                                        gcImport.DataSource = ds.Import;
                                        //Release the excel objects
                                        if (System.Runtime.InteropServices.Marshal.IsComObject(xlWorkSheet)) System.Runtime.InteropServices.Marshal.ReleaseComObject(xlWorkSheet);
                                        xlWorkBook.Close(misValue, misValue, misValue);
                                        if (System.Runtime.InteropServices.Marshal.IsComObject(xlWorkBook)) System.Runtime.InteropServices.Marshal.ReleaseComObject(xlWorkBook);
                                        xlApp.Quit();

                                        if (System.Runtime.InteropServices.Marshal.IsComObject(xlApp)) System.Runtime.InteropServices.Marshal.ReleaseComObject(xlApp);
                                        xlWorkSheet = null;
                                        xlWorkBook = null;
                                        xlApp = null;
                                    }

                                }
                            }
                            catch (Exception ex)
                            {
                                // On any failure while reading or binding, the workbook is closed
                                // and Excel quit and released. The exception text is then shown as
                                // an error.
                                xlWorkBook.Close(misValue, misValue, misValue);
                                xlApp.Quit();
                                if (System.Runtime.InteropServices.Marshal.IsComObject(xlApp)) System.Runtime.InteropServices.Marshal.ReleaseComObject(xlApp);
                                xlWorkSheet = null;
                                xlWorkBook = null;
                                xlApp = null;
                                CommonFunctions.thongBao(ex.Message, NOTIFY.LOI);

                            }
                        }
                        else
                        {
                            // Shown only when the trimmed path is empty after File.Exists has
                            // succeeded.
                            CommonFunctions.thongBao("File mẫu báo cáo không tồn tại", NOTIFY.LOI);
                        }
                    }
                }
                // Reached on every path except the two early returns, which exit before Excel is
                // created.
                xlWorkSheet = null;
                xlWorkBook = null;
                xlApp = null;
  
        }
        private void lueSW_EditValueChanged(object sender, EventArgs e)
        {

        }
        private void gcImport_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Same close-and-release sequence as cancel, followed by cls_excell. A failure, such as
        /// null fields after a completed load, is swallowed, and closing is never cancelled.
        /// </summary>
        private void frmImportHoadonXLS_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                xlWorkBook.Close(misValue, misValue, misValue);
                System.Runtime.InteropServices.Marshal.ReleaseComObject(xlWorkBook);
                xlApp.Quit();
                System.Runtime.InteropServices.Marshal.ReleaseComObject(xlApp);
                CommonFunctions.cls_excell("EXCEL.EXE");
            }
            catch { }
        }

        /// <summary>
        /// Only applies when loaiDM is 1. Option 0 shows the voucher tab with rows 3–4; options 1
        /// and 2 show the invoice tab with rows 2–3. Each change overwrites row numbers the user
        /// typed.
        /// </summary>
        private void rgLuachon_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (loaiDM == 1)
            {
                if (rgLuachon.SelectedIndex == 0)
                {
                    this.tabNote.PageVisible = true;
                    this.tabeBill.PageVisible = false;
                    txtTu.Text = "3";
                    txtDen.Text = "4";
                }
                else
                {
                    txtTu.Text = "2";
                    txtDen.Text = "3";
                    this.tabNote.PageVisible = false;
                    this.tabeBill.PageVisible = true;
                }
            }
        }
    }
}
