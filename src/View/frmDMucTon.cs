/*
 * Lets the user set per-item stock minimum and maximum limits for one account, filtered by
 * material group. Load opens the connection and fills the account lookup, and selecting its first
 * row drives the rest through lueTK_EditValueChanged. That handler reloads number formats and the
 * group list, and can sync limit rows with the account's items. It then loads the grid and the
 * min/max value totals kept in a Repcfg row named "Giatri_MM" plus the account. Cell edits are
 * written to DMTON and copied to VATTU for the account and its linked accounts, and ShownEditor
 * keeps the old value for the change log. Handlers share so_tk, FF and gtricu, which the account
 * handler and ShownEditor must set first.
 */
using DevExpress.XtraEditors;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Windows.Forms;
using MIVAVEL.Bean;
using MIVAVEL.utilities;
namespace MIVAVEL.View
{
    public partial class frmDMucTon : DevExpress.XtraEditors.XtraForm
    {
        
        /// <summary>
        /// The connection is only stored here; it is opened in Load and again in Update_vattu_heso
        /// before commands run on it.
        /// </summary>
        public frmDMucTon(SqlConnection conn)
        {
            InitializeComponent();
            this.conn = conn;
        }
        /// <summary>
        /// Business-layer helpers; every call below passes the form's connection explicitly.
        /// </summary>
        BangTK_BLL bangtk_bll = new BangTK_BLL();
        NhomVT_BLL nhomvt_bll = new NhomVT_BLL();
        Bang5CT_BLL bang5ct_bll = new Bang5CT_BLL();
        DMTon_BLL dmton_bll = new DMTon_BLL();
        Repcfg_BLL repcfg_bll = new Repcfg_BLL();

        /// <summary>
        /// Account number of the current lueTK selection, empty until the first selection;
        /// Update_vattu_heso does nothing while it is empty.
        /// </summary>
        string so_tk = "";
        private SqlConnection conn;
        /// <summary>
        /// Number formats for the current account; replaced on each account change before
        /// loadConfigMA applies them.
        /// </summary>
        ConfigMa FF = new ConfigMa();
        /// <summary>
        /// Loads accounts with loadTK2cbb(5, "", conn) and selects the first row, which changes
        /// EditValue and so raises lueTK_EditValueChanged to load everything else; with no rows
        /// nothing is selected and the grid stays empty.
        /// </summary>
        private void loadlueTK()
        {
            try
            {
                lueTK.Properties.DataSource = bangtk_bll.loadTK2cbb(5,"",conn);
                if (((DataTable)lueTK.Properties.DataSource).Rows.Count > 0)
                {
                    lueTK.ItemIndex = 0;
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// The connection must be open before loadlueTK, because selecting the first account
        /// immediately runs queries on it.
        /// </summary>
        private void frmDMucTon_Load(object sender, EventArgs e)
        {
            CommonFunctions.openConn(conn);
            loadlueTK();
            RefreshNgonNgu();
        }
        /// <summary>
        /// Replaces the designer's fixed captions with strings from the BienTc.rm resources; lookup
        /// column indexes 0 and 1 follow the designer's column order (code, then name).
        /// </summary>
        private void RefreshNgonNgu()
        {
            // Load ngôn ngữ mặc định
            this.Text = BienTc.rm.GetString("frmDMucTon");

            this.gcChonTK.Text = BienTc.rm.GetString("lblChonTK");
            this.gcChonNhomVT.Text = BienTc.rm.GetString("lblChonnhom");

            this.gcDsHangHoa.Text = BienTc.rm.GetString("gcDSVatTu");

            this.gcMavt.Caption = BienTc.rm.GetString("gcMaVT");
            this.gcTenVt.Caption = BienTc.rm.GetString("gcTenVT");
            this.gcDonVi.Caption = BienTc.rm.GetString("gcDVT");
            this.gcSoToiThieu.Caption = BienTc.rm.GetString("frmDMucTongcSoToiThieu");

            this.gcSoToiDa.Caption = BienTc.rm.GetString("frmDMucTongcSoToiDa");
            this.gcHSThanh.Caption = BienTc.rm.GetString("gcHSThanh");
            this.gcHSHop.Caption = BienTc.rm.GetString("gcHSHop");

            this.gcDinhMucTongTien.Text = BienTc.rm.GetString("frmDMucTongcDinhMucTongTien");

            this.lblGiaTriToiDa.Text = BienTc.rm.GetString("frmDMucTonlblGiaTriToiDa");
            this.chkGiaTriToiThieu.Text = BienTc.rm.GetString("frmDMucTonlblGiaTriToiThieu");

            this.sbtnChon.Text = BienTc.rm.GetString("sbtnChon");
            this.sbtnSua.Text = BienTc.rm.GetString("sbtnSua");
            this.sbtnXoa.Text = BienTc.rm.GetString("sbtnXoa");

             this.lueTK.Properties.Columns[0].Caption = BienTc.rm.GetString("lueTK_SOTK");
            this.lueTK.Properties.Columns[1].Caption = BienTc.rm.GetString("lueTK_TENTK");

            this.lueNVT.Properties.Columns[0].Caption = BienTc.rm.GetString("lueNhom_Ma");
            this.lueNVT.Properties.Columns[1].Caption = BienTc.rm.GetString("lueNhom_Ten");
            
        }
        /// <summary>
        /// Rebuilds the whole form for the chosen account; any exception is shown as an error
        /// message instead of propagating.
        /// </summary>
        private void lueTK_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                so_tk = lueTK.GetColumnValue("SO_TK").ToString();
                FF = CommonFunctions.GetDinhdang(so_tk,conn);
                loadConfigMA();
                // Each account has its own group table, named "NhomVT" followed by the account
                // number.
                DataTable dt_nhom = nhomvt_bll.loadDataListOnlyChild("NhomVT" + lueTK.GetColumnValue("SO_TK").ToString(),conn);
                // Prepends an all-groups entry with ID "0" and an empty group code, the same empty
                // code passed below when counting limit rows for the whole account.
                DataRow _newrow = dt_nhom.NewRow();
                _newrow["ID"] = "0";
                _newrow["Ma_Nhom"] = "";
                _newrow["Ten_Nhom"] = BienTc.rm.GetString("TC");
                dt_nhom.Rows.InsertAt(_newrow, 0);
                
                lueNVT.Properties.DataSource = dt_nhom;
                // Always true, since a row was just inserted, so the grid and totals load even for
                // an account with no groups.
                if (((DataTable)lueNVT.Properties.DataSource).Rows.Count > 0)
                {
                    // Selecting index 0 can raise lueNVT_EditValueChanged, which loads the grid
                    // once; it is loaded again below after any sync.
                    lueNVT.ItemIndex = 0;


                    DataTable dt_hangTK = bang5ct_bll.loadAllData(lueTK.GetColumnValue("MAU").ToString(), "",true,conn);
                    DataTable dt_hangDM = dmton_bll.loadDMTon("", lueTK.GetColumnValue("SO_TK").ToString(),conn);
                    // The sync prompt appears only when the counts differ, e.g. 120 items against
                    // 118 limit rows; equal counts skip it even if the item codes differ.
                    int sotruong = dt_hangDM.Rows.Count;
                    bool dongbo = false;
                    if (dt_hangTK.Rows.Count != sotruong)
                    {
                        if (CommonFunctions.thongBao(BienTc.rm.GetString("frmDMTon_sync"), (int)MessageQuestion.YesNo) == DialogResult.Yes)
                        {
                            dongbo = true;
                        }
                    }

                    if (dongbo == true)
                    {
                        // Sync pass: for items that already have a limit row, name and unit are
                        // refreshed; other items get a new row in their group.
                        DataTable dt_TK = bang5ct_bll.loadAllNhom(lueTK.GetColumnValue("MAU").ToString(), conn);
                        foreach (DataRow dr_TK in dt_TK.Rows)
                        {
                            if(dmton_bll.checkIfExistMa_VT(dr_TK["Ma_VT"].ToString(), lueTK.GetColumnValue("SO_TK").ToString(),conn))
                            {
                                // The WHERE text is built by concatenation, so single quotes in
                                // the item code are doubled.
                                CommonFunctions.updateRowValue("DMTon", "Ten_VT", "WHERE Ma_VT = N'" + dr_TK["Ma_VT"].ToString().Replace("'", "''") + "'", dr_TK["Ten_VT"].ToString(), conn);
                                CommonFunctions.updateRowValue("DMTon", "DV_Tinh", "WHERE Ma_VT = N'" + dr_TK["Ma_VT"].ToString().Replace("'", "''") + "'", dr_TK["DV_Tinh"].ToString(), conn);
                            }
                            else if (dongbo == true)
                            {
                                dmton_bll.insertDMTon(dr_TK["Ma_nhom"].ToString(), dr_TK["Ma_VT"].ToString(), dr_TK["Ten_VT"].ToString(), dr_TK["DV_Tinh"].ToString(), lueTK.GetColumnValue("SO_TK").ToString(),conn);
                            }
                        }

                    }


                    // Loaded after the sync so newly inserted rows appear.
                    gcHH.DataSource = dmton_bll.loadDMTon(lueNVT.GetColumnValue("Ma_Nhom").ToString(), lueTK.GetColumnValue("SO_TK").ToString(),conn);
                    // Start_Cell holds the minimum total, End_Cell the maximum total and
                    // Title_Cell "1" or "0" for the checkbox; if several rows match, the last one
                    // read wins.
                    DataTable dt = repcfg_bll.LoadRepcfgByRp_name("Giatri_MM" + lueTK.GetColumnValue("SO_TK").ToString(), conn);
                    if (dt.Rows.Count > 0)
                    {
                        foreach (DataRow dr in dt.Rows)
                        {
                            txtGTTT.Text = dr["Start_Cell"].ToString();
                            txtGTTD.Text = dr["End_Cell"].ToString();
                            string temp= dr["Title_Cell"].ToString();
                            if (temp == "1")
                            {
                                chkGiaTriToiThieu.Checked = true;
                            }
                            else
                            {
                                chkGiaTriToiThieu.Checked = false;

                            }

                        }
                    }
                    else
                    {
                        // No saved totals for this account: show zeros and clear the checkbox.
                        txtGTTT.Text = "0";
                        txtGTTD.Text = "0";
                        chkGiaTriToiThieu.Checked = false;
                    }
                }
            }
            catch (Exception ex)
            {
                CommonFunctions.thongBao(ex.Message, NOTIFY.LOI);
            }
        }
        /// <summary>
        /// Applies FF to the grid; FF must already hold the current account's formats. The shared
        /// editor edits with Soluong_dd and displays with Tyle_dd, and each limit column's own
        /// display format uses Soluong_dd. Columns are found by field name, so a renamed field
        /// throws and is reported as an error.
        /// </summary>
        public void loadConfigMA()
        {
            try
            {
                this.txtLg.EditFormat.FormatString = FF.Soluong_dd;
                this.txtLg.DisplayFormat.FormatString = FF.Tyle_dd;


                this.gvwHH.Columns["DM_Ton"].DisplayFormat.FormatString = FF.Soluong_dd;
                this.gvwHH.Columns["DM_Max"].DisplayFormat.FormatString = FF.Soluong_dd;

                this.gvwHH.Columns["Heso_thanh"].DisplayFormat.FormatString = FF.Soluong_dd;
                this.gvwHH.Columns["Heso_hop"].DisplayFormat.FormatString = FF.Soluong_dd;
            }
            catch (Exception ex)
            {
                CommonFunctions.thongBao(ex.Message, NOTIFY.LOI);
            }
        }
        /// <summary>
        /// Reloads the grid for the chosen group within the current account.
        /// </summary>
        private void lueNVT_EditValueChanged(object sender, EventArgs e)
        {
            gcHH.DataSource = dmton_bll.loadDMTon(lueNVT.GetColumnValue("Ma_Nhom").ToString(), lueTK.GetColumnValue("SO_TK").ToString(),conn);
        }
        /// <summary>
        /// Totals as they were when edit mode was entered; on save they decide whether a change is
        /// logged.
        /// </summary>
        string m_MAX = "";
        string m_MIN = "";
        /// <summary>
        /// The button toggles through its Tag: "SUA" enters edit mode and "SAV" saves and leaves
        /// it. Entering edit mode enables the total boxes and the limit columns and snapshots the
        /// old totals. Saving disables them, upserts the Repcfg row and logs each total that
        /// changed.
        /// </summary>
        private void sbtnSua_Click(object sender, EventArgs e)
        {
            bool dongbo = false;
            if (sbtnSua.Tag.ToString() == "SUA")
            {
                txtGTTD.Enabled = true;
                txtGTTT.Enabled = true;

                dongbo = true;
                sbtnSua.Tag = "SAV";
                sbtnSua.Text = BienTc.rm.GetString("sbtnSave");

                m_MAX=txtGTTD.Text.Trim();
                m_MIN=txtGTTT.Text.Trim();
            }
            else
            {
                dongbo = false;
                txtGTTD.Enabled = false;
                txtGTTT.Enabled = false;

                sbtnSua.Tag = "SUA";
                sbtnSua.Text = BienTc.rm.GetString("sbtnSua");
                //lưu lại giá trị vào DB
                Repcfg rc = new Repcfg();
                rc.isPublic = true;

                rc.Path = "0";
                rc.Start_Cell = txtGTTT.Text;
                rc.End_Cell = txtGTTD.Text;
                rc.Rp_name = "Giatri_MM" + lueTK.GetColumnValue("SO_TK").ToString();
                if (chkGiaTriToiThieu.Checked)
                    rc.Title_Cell = "1";
                else
                    rc.Title_Cell = "0";
                // Update if the account already has a totals row, otherwise insert one.
                if (repcfg_bll.LoadRepcfgByRp_name("Giatri_MM" + lueTK.GetColumnValue("SO_TK").ToString(), conn).Rows.Count > 0)
                    repcfg_bll.UpdateRepcfg(rc, conn);
                else
                    repcfg_bll.InsertRepcfg(rc, conn);
                // Compared trimmed, the same way the snapshot was taken, so only a real change
                // writes a log entry.
                if (m_MAX != txtGTTD.Text.Trim())
                {
                    Dal.App_LogDAO.InsertApp_Log("Thiết lập định mức tồn kho " + so_tk + ": ", "Thay đổi định mức Giá trị tối đa của " + so_tk, m_MAX, txtGTTD.Text, "", "THIẾT LẬP", "SUA",conn);
                }
                if (m_MIN != txtGTTT.Text.Trim())
                {
                    Dal.App_LogDAO.InsertApp_Log("Thiết lập định mức tồn kho " + so_tk + ": ", "Thay đổi định mức Giá trị tối thiểu của " + so_tk, m_MIN, txtGTTT.Text, "", "THIẾT LẬP", "SUA",conn);
                }

                
            }

            // Columns 3 to 6 (DM_Ton, DM_Max, Heso_thanh, Heso_hop, by the designer's order) are
            // editable only in edit mode; code, name and unit stay read-only.
            for (int i = 3; i < gvwHH.Columns.Count; i++)
            {
                gvwHH.Columns[i].OptionsColumn.AllowEdit = dongbo;
            }

        }

        /// <summary>
        /// Deletes the focused limit row after a Yes answer; &amp;&amp; makes the delete run only
        /// after confirmation, and the log and reload only when it removed at least one row.
        /// </summary>
        private void sbtnXoa_Click(object sender, EventArgs e)
        {
            if (gvwHH.RowCount > 0)
            {
                // Position and name are captured first because reloading the grid resets focus and
                // the row is gone afterwards; Layindexhang turns the old position into a move for
                // the shorter list.
                int vitricucu = gvwHH.FocusedRowHandle;
                string tenvt = gvwHH.GetFocusedDataRow()["Ten_VT"].ToString();
                
                if (CommonFunctions.thongBao(BienTc.rm.GetString("sys_delete"), (int)MessageQuestion.YesNo) == DialogResult.Yes
                    && dmton_bll.DeleteDMTon((int)CommonFunctions.Parse(gvwHH.GetFocusedDataRow()["ID"].ToString(), DataType.intType), conn) > 0)
                {
                    Dal.App_LogDAO.InsertApp_Log("Thiết lập định mức tồn kho " + so_tk + ": ", "Xóa bỏ định mức  " + tenvt, "", "", "", "THIẾT LẬP", "XOA",conn);
                    gcHH.DataSource = dmton_bll.loadDMTon(lueNVT.GetColumnValue("Ma_Nhom").ToString(), lueTK.GetColumnValue("SO_TK").ToString(),conn);
                    gvwHH.MoveBy(CommonFunctions.Layindexhang(vitricucu, gvwHH.RowCount));
                }
            }
        }

        /// <summary>
        /// Copies an edited value into VATTU for the item under the current account and each linked
        /// account listed in DBKhoCfg. DM_Ton maps to Ton_MIN, DM_Max to Ton_MAX, and any other
        /// field to a VATTU column of the same name. Updates are limited to item types (LOAI)
        /// posted in CTGHISO with that account as debit or credit. One linked account means two
        /// update passes.
        /// </summary>
        private void Update_vattu_heso(string Ma_vt, string Cot, object Giatri)
        {
            try
            {
                // ExecuteNonQuery needs an open connection, so it is opened here rather than
                // assumed.
                CommonFunctions.openConn(conn);
                if (so_tk != "")
                {
                    SqlDataAdapter sda = new SqlDataAdapter("Select TK_Dich as TK From DBKhoCfg Where isPublic =1 AND TK_GOC =@TK", conn);
                    sda.SelectCommand.Parameters.AddWithValue("@TK", so_tk);
                    DataTable dt = new DataTable();
                    sda.Fill(dt);
                    DataRow _newrow = dt.NewRow();
                    _newrow["TK"] = so_tk;
                    // The source account is put first, so the table always has at least one row
                    // and the count check below always passes.
                    dt.Rows.InsertAt(_newrow, 0);
                    if (dt.Rows.Count > 0)
                    {

                        foreach (DataRow dr in dt.Rows)
                        {
                            String _TK = dr["TK"].ToString();
                            // Blank account numbers in the table are skipped.
                            if (_TK != "")
                            {
                                if (Cot == "DM_Ton")
                                {
                                    SqlCommand cmd = new SqlCommand("Update VATTU SET [Ton_MIN] =@Giatri Where Ma_vt=@Ma_vt AND LOAI in (SELECT LOAI FROM CTGHISO WHERE TK_NO =@SO_TK OR TK_CO =@SO_TK)", conn);
                                    cmd.Parameters.AddWithValue("@Ma_vt", Ma_vt);
                                    cmd.Parameters.AddWithValue("@Giatri", Giatri);
                                    cmd.Parameters.AddWithValue("@SO_TK", _TK);
                                    cmd.ExecuteNonQuery();
                                }
                                else if (Cot == "DM_Max")
                                {
                                    SqlCommand cmd = new SqlCommand("Update VATTU SET [Ton_MAX] =@Giatri Where Ma_vt=@Ma_vt AND LOAI in (SELECT LOAI FROM CTGHISO WHERE TK_NO =@SO_TK OR TK_CO =@SO_TK)", conn);
                                    cmd.Parameters.AddWithValue("@Ma_vt", Ma_vt);
                                    cmd.Parameters.AddWithValue("@Giatri", Giatri);
                                    cmd.Parameters.AddWithValue("@SO_TK", _TK);
                                    cmd.ExecuteNonQuery();
                                }
                                else
                                {
                                    // Any other field name becomes a bracketed column name, with
                                    // "]" doubled so it stays one identifier.
                                    SqlCommand cmd = new SqlCommand("Update VATTU SET [" + Cot.Replace("]", "]]") + "] =@Giatri Where Ma_vt=@Ma_vt AND LOAI in (SELECT LOAI FROM CTGHISO WHERE TK_NO =@SO_TK OR TK_CO =@SO_TK)", conn);
                                    cmd.Parameters.AddWithValue("@Ma_vt", Ma_vt);
                                    cmd.Parameters.AddWithValue("@Giatri", Giatri);
                                    cmd.Parameters.AddWithValue("@SO_TK", _TK);
                                    cmd.ExecuteNonQuery();
                                }
                            }
                        }


                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Saves an edited cell to DMTON by row ID, then to VATTU through Update_vattu_heso. A new
        /// maximum below the row's minimum is not saved: with DM_Ton 50 and 30 entered, the cell is
        /// reset to 50. The reset raises this handler again, and 50 passes the check and is saved.
        /// DM_Ton edits are not checked against DM_Max.
        /// </summary>
        private void gvwHH_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            string Giatrimoi=e.Value.ToString();
            string ten_VT = gvwHH.GetFocusedDataRow()["Ten_VT"].ToString();

            string Ma_vt = gvwHH.GetFocusedDataRow()["Ma_VT"].ToString();

            if (e.Column.FieldName == "DM_Max")
            {
                decimal pin = (decimal)CommonFunctions.Parse(gvwHH.GetFocusedDataRow()["Dm_ton"].ToString(),DataType.decimalType);
                if ((decimal)CommonFunctions.Parse(e.Value.ToString(),DataType.decimalType) >= pin)
                { 
                    CommonFunctions.updateRowValue("DMTON", e.Column.FieldName, "Where ID = " + gvwHH.GetFocusedDataRow()["ID"].ToString(), e.Value, conn);
                    Update_vattu_heso(Ma_vt, e.Column.FieldName, e.Value);
                }
                else
                    gvwHH.SetRowCellValue(gvwHH.FocusedRowHandle, "DM_Max", pin);
            }
            else
            {
                CommonFunctions.updateRowValue("DMTON", e.Column.FieldName, "Where ID = " + gvwHH.GetFocusedDataRow()["ID"].ToString(), e.Value, conn);
                Update_vattu_heso(Ma_vt, e.Column.FieldName, e.Value);
            }
            // Logs only when the new text differs from the value captured in gvwHH_ShownEditor.
            if (gtricu != Giatrimoi)
            {
                Dal.App_LogDAO.InsertApp_Log("Thiết lập định mức tồn kho " + so_tk + ": ", "Thay đổi định mức  " + e.Column.ToString() + " của " + ten_VT, gtricu, Giatrimoi, "", "THIẾT LẬP", "SUA",conn);

            }
            
        }

        /// <summary>
        /// Closes the form by disposing it.
        /// </summary>
        private void sbtnChon_Click(object sender, EventArgs e)
        {
            Dispose();
        }
        /// <summary>
        /// Cell text captured when an editor opens, used as the old value in the change log.
        /// </summary>
        string gtricu = "";
        private void gvwHH_ShownEditor(object sender, EventArgs e)
        {
            try
            {
                // Any failure while reading the cell leaves the old value empty, so the edit is
                // still logged with a blank old value.
                gtricu = gvwHH.GetFocusedDataRow()[gvwHH.FocusedColumn.ColumnHandle].ToString();
            }
            catch
            {
                gtricu = "";
            }
        }

        /// <summary>
        /// Shortcuts: F4 deletes the focused row, F6 closes the form, F12 exports the grid to an
        /// .xls file. The base call still runs, so these keys also get normal handling.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.F4)
            {
                sbtnXoa_Click(null, null);
            }
            else if (keyData == Keys.F6)
            {
                sbtnChon_Click(null, null);
            }
            else if (keyData == Keys.F12)
            {
                MIVAVEL.utilities.ElrorexExcel excel = new MIVAVEL.utilities.ElrorexExcel();
                excel.To_excell(gvwHH, "Danh muc thiet lap dinh muc ton kho.xls" );
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
