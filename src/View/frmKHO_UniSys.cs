/*
 * Shows unit conversion rows (source unit DV_Goc, target unit DV_Dich, factor HeSo) in a grid,
 * loaded by AniSys_BLL over the connection handed to the constructor and opened in Load. The
 * restore check box changes which rows ani.loadData returns and turns the Add button into a
 * Restore button. The Edit button toggles editing on every column and enables Delete, and each
 * committed cell edit is written straight to table DMDVConv by row ID. The unit cells' buttons
 * open a picker, then reload. F2, F3, F4 and F6 call the matching button handlers, and F12 exports
 * the grid.
 */
using System;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MIVAVEL.utilities;
using System.Data;
using System.Data.SqlClient;
using MIVAVEL.Bean;
using MIVAVEL.Dal;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Base;
 
namespace MIVAVEL.View
{
    public partial class frmKHO_UniSys : XtraForm
    {
        private AniSys_BLL ani = new AniSys_BLL();                
       
        /// <summary>
        /// Text of the focused cell, captured when its editor opens; it is the old value in the
        /// change log, and it is empty when reading the cell fails.
        /// </summary>
        string gtcu = "";
                
        /// <summary>
        /// Stores the connection in the designer's conn field before the controls are built; Load
        /// opens it.
        /// </summary>
        public frmKHO_UniSys(SqlConnection conn)
        {
            this.conn = conn;
            InitializeComponent();
        }

        /// <summary>
        /// Disposing closes the dialog; nothing is handed back to the caller here.
        /// </summary>
        private void sbtnChon_Click(object sender, EventArgs e)
        {
            this.Dispose();
        }

        /// <summary>
        /// Each shortcut calls a button handler with null arguments, and the key still reaches the
        /// base class afterwards, so it is not consumed.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.F2)
            {
                sbtnThem_Click(null, null);
            }
            else if (keyData == Keys.F3)
            {
                sbtnSua1_Click(null, null);
            }
            else if (keyData == Keys.F4)
            {
                sbtnXoa_Click(null, null);
            }
            else if (keyData == Keys.F6)
            {
                sbtnChon_Click(null, null);
            }
            else if (keyData == Keys.F12)
            {

                ElrorexExcel ae = new ElrorexExcel();
                ae.To_excell(gvwUnit,
                "Danh sach thiet lap DV quy doi.xls");
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Replaces every caption with text from the resource manager BienTc.rm; the title gets the
        /// FHelp suffix.
        /// </summary>
        private void RefreshNgonNgu()
        {
            this.Text = BienTc.rm.GetString("frmKHO_UniSys") + " " + BienTc.rm.GetString("FHelp");
            gridDonViGoc.Caption = BienTc.rm.GetString("frmKHO_UniSys_gridDonViGoc");
            gridDonViQuyDoi.Caption = BienTc.rm.GetString("frmKHO_UniSys_gridDonViQuyDoi");
            gridHeSoQuyDoi.Caption = BienTc.rm.GetString("frmKHO_UniSys_gridHeSoQuyDoi");

            this.sbtnChon.Text = BienTc.rm.GetString("sbtnChon");
            this.chkKhoiphuc.Text = BienTc.rm.GetString("chkKhoiphuc");
            this.sbtnThem.Text = BienTc.rm.GetString("sbtnThem");
            this.sbtnXoa.Text = BienTc.rm.GetString("sbtnXoa");
            this.sbtnSua1.Text = BienTc.rm.GetString("sbtnSua");           
        }

        /// <summary>
        /// The connection must be open before loadData queries through it. Whether the restore box
        /// is offered comes from BienTc.chkKPhuc.
        /// </summary>
        private void frmKHO_UniSys_Load(object sender, EventArgs e)
        {
            CommonFunctions.openConn(conn);
            loadData();
            chkKhoiphuc.Visible = BienTc.chkKPhuc;
            this.Text = BienTc.rm.GetString("frmKHO_UniSys") + " " + BienTc.rm.GetString("sys_Keys_F2346");
            RefreshNgonNgu();   
        }

        /// <summary>
        /// The check box is negated, so an unchecked box passes true and a checked box passes
        /// false.
        /// </summary>
        public void loadData()
        {
            gcUnit.DataSource = ani.loadData(!chkKhoiphuc.Checked,conn);
        }

        /// <summary>
        /// The picker gets the table name, the focused row's ID and the column "dv_goc"; the grid
        /// is rebound afterwards so the choice appears. A non-numeric ID makes int.Parse throw, and
        /// this handler does not catch it.
        /// </summary>
        private void rpbtDVGoc_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            DataRow dr = gvwUnit.GetFocusedDataRow();

            int MyId = int.Parse(dr["ID"].ToString());
            string FCheck = "dv_goc";
            frmChung2 fv = new frmChung2("DMDVTinh",MyId,FCheck, conn);
            fv.ShowDialog();
            loadData();
        }

        private void rpbtDVQDoi_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            DataRow dr = gvwUnit.GetFocusedDataRow();

            int MyId = int.Parse(dr["ID"].ToString());
            string FCheck = "dv_dich";
            frmChung2 fv = new frmChung2("DMDVTinh", MyId, FCheck, conn);
            fv.ShowDialog();
            loadData();
        }
         
        /// <summary>
        /// Writes the raw e.Value into the edited column of the DMDVConv row with the focused ID,
        /// then logs only if the text differs. Example: factor 12 changed to 24 gives gtcu "12" and
        /// value "24", so a log entry is written; retyping 12 still updates the row but logs
        /// nothing.
        /// </summary>
        private void gvwUnit_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            try
            {
                string value = e.Value == null ? string.Empty : e.Value.ToString();
                CommonFunctions.updateRowValue("DMDVConv", e.Column.FieldName, "Where ID =" +
                              gvwUnit.GetFocusedDataRow()["ID"].ToString(), e.Value,conn);
                if (!value.Equals(gtcu))
                {

                    App_LogDAO.InsertApp_Log("Thiết lập đơn vị quy đổi ",
                                            "Thay đổi giá trị " + e.Column.Caption + " của đối tượng: " +
                                            gvwUnit.GetFocusedDataRow()["DV_Goc"].ToString(), gtcu, value, "",
                                            "KHO HÀNG", "SUA",conn);
                }
            }
            catch (Exception ex)
            {
                CommonFunctions.thongBao(ex.Message, NOTIFY.LOI);
            }
        }

        /// <summary>
        /// Checked box means restore: the focused row's data-source index is read before loadData
        /// rebinds, so Layindexhang can move focus back near that spot. Otherwise a new row is
        /// inserted, first switching the Edit button on when its Tag is still "SUA" so the new row
        /// can be typed into.
        /// </summary>
        private void sbtnThem_Click(object sender, EventArgs e)
        {
            try
            {
                if (chkKhoiphuc.Checked)
                {
                    DataRow curRow = gvwUnit.GetDataRow(gvwUnit.FocusedRowHandle);
                    string MaSpham = curRow["ID"].ToString();
                    int rowindex = gvwUnit.GetDataSourceRowIndex(gvwUnit.FocusedRowHandle);

                    if (CommonFunctions.deleteRestoreRow("DMDVConv", "ID",
                        MaSpham, true, false,conn) > 0)
                    {
                        App_LogDAO.InsertApp_Log("Bản quy đổi đơn vị tính", "Khôi phục đối tượng: " +
                            curRow["DV_Goc"].ToString(),
                            "", "", "", "KHO HÀNG", "KP",conn);
                        loadData();
                        gvwUnit.MoveBy(CommonFunctions.Layindexhang(rowindex, gvwUnit.RowCount));
                    }
                    else
                    {
                        CommonFunctions.thongBao(BienTc.rm.GetString("sys_not_exist"), NOTIFY.LOI);
                    }
                }
                else
                {
                    if (sbtnSua1.Tag.ToString() == "SUA")
                    {
                        sbtnSua1_Click(null, null);
                    }
                    if (ani.insertDV(conn) > 0)
                    {
                        this.loadData();
                    }
                }
            }
            catch (Exception ex)
            {
                CommonFunctions.thongBao(ex.Message, NOTIFY.LOI);
            }
        }

        /// <summary>
        /// The RowCount check avoids reading a focused row on an empty grid. The log reads DV_Goc
        /// before loadData refreshes the rows. The restore state is passed as the last flag.
        /// </summary>
        private void sbtnXoa_Click(object sender, EventArgs e)
        {  
            try
            {
                if (gvwUnit.RowCount > 0)
                {
                    CommonFunctions.deleteRestoreRow("DMDVConv", "ID",
                        gvwUnit.GetFocusedDataRow()["Id"].ToString(), false, chkKhoiphuc.Checked,conn);
                    App_LogDAO.InsertApp_Log("Thiết lập đơn vị quy đổi ", "Xóa đối tượng: " +
                        gvwUnit.GetFocusedDataRow()["DV_Goc"].ToString(),"","","",
                        "KHO HÀNG", "XOA",conn);
                    loadData();
                }
            }
            catch (Exception ex)
            {
                CommonFunctions.thongBao(ex.Message, NOTIFY.LOI);
            }
        }

        /// <summary>
        /// Image 4 marks Restore and image 0 marks Add; reloading shows the row set for the new
        /// state.
        /// </summary>
        private void chkKhoiphuc_CheckedChanged(object sender, EventArgs e)
        {
            if (chkKhoiphuc.Checked)
            {
                sbtnThem.Text = BienTc.rm.GetString("sbtnKhoiphuc");
                sbtnThem.ImageIndex = 4;
            }
            else
            {
                sbtnThem.Text = BienTc.rm.GetString("sbtnThem");
                sbtnThem.ImageIndex = 0;
            }
            loadData();
        }

        /// <summary>
        /// The focused column's handle is used as the DataRow column index; any exception, such as
        /// no focused row, leaves gtcu empty.
        /// </summary>
        private void gvwUnit_ShownEditor(object sender, EventArgs e)
        {
            try
            {
                gtcu = gvwUnit.GetFocusedDataRow()[gvwUnit.FocusedColumn.ColumnHandle].ToString();
            }
            catch
            {
                gtcu = "";
            }
        }

        /// <summary>
        /// Tag "SUA" means editing is off. The first click sets "SAV", enables Delete and makes
        /// every column editable, and the next click reverses both. Nothing is saved here, because
        /// CellValueChanged writes each edit as it happens.
        /// </summary>
        private void sbtnSua1_Click(object sender, EventArgs e)
        {
            bool kt = false;
            if (sbtnSua1.Tag.ToString() == "SUA")
            {
                sbtnSua1.Tag = "SAV";
                sbtnSua1.Text = BienTc.rm.GetString("sbtnSua1");
                sbtnSua1.ImageIndex = 6;
                kt = true;
            }
            else
            {
                sbtnSua1.ImageIndex = 5;
                sbtnSua1.Tag = "SUA";
                sbtnSua1.Text = BienTc.rm.GetString("sbtnSua");
                kt = false;
            }
            sbtnXoa.Enabled = kt;
            for (int i = 0; i < gvwUnit.Columns.Count; i++)
                gvwUnit.Columns[i].OptionsColumn.AllowEdit = kt;
        }
    }
}
