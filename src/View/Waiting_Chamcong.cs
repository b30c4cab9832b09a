/*
 * Shows a borderless wait dialog with a marquee bar while a BackgroundWorker fills the ChamCong
 * grid for the month and year in thang and nam. When type is 0, the worker does the following in
 * order. It creates the ChamCong table if it is missing. If the user agrees, it calls ketNoiMCC
 * for each MayChamCong row with status and isPublic set to 1. It then matches each employee's
 * LichSuMayCC records against their registered shifts, writes a code into that day's column, and
 * writes DMNghiPhep leave codes over the result. Every query uses the one SqlConnection given to
 * the constructor, and the outcome is reported through isOK before the form closes itself.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MIVAVEL.Dal;
using System.Data.SqlClient;
using MIVAVEL.Bean;
using MIVAVEL.utilities;

namespace MIVAVEL.View
{
    /// <summary>
    /// Load starts the worker and RunWorkerCompleted closes the form, so a caller that shows this
    /// form modally stays blocked until the whole pass has run.
    /// </summary>
    public class Waiting_Chamcong : DevExpress.XtraEditors.XtraForm
    {
        private System.ComponentModel.IContainer components = null;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private DevExpress.XtraEditors.MarqueeProgressBarControl marqueeProgressBarControl1;
        private DevExpress.XtraEditors.LabelControl lblText;
        private DevExpress.XtraEditors.LabelControl lblText2;

        String finishAlert = "";
        String connectionStr = "";
        String tenF = "";
        String desc = "";
        string db_name = "";
        /// <summary>
        /// Read only inside DoWork, which starts from Load, so the caller must set thang and nam
        /// before the form is first shown; otherwise the defaults of 1 and 2013 are used.
        /// </summary>
        public int thang = 1;
        public int nam = 2013;
        public string _ddan = "";
        /// <summary>
        /// Selects the work done in DoWork; only 0 does anything, and any other value leaves isOK
        /// at its prior value.
        /// </summary>
        int type;
        /// <summary>
        /// When false, a day cell is written only if it is DBNull or an empty string; when true,
        /// the computed code always replaces it.
        /// </summary>
        public bool isGhiDe;
        string cap_tren = "";
        string ma_captren = "";
        /// <summary>
        /// Set to true only when the type 0 pass finishes without an exception, and set to false
        /// when any exception is thrown.
        /// </summary>
        public bool isOK;
        int nam_tc = DateTime.Now.Year;
        /// <summary>
        /// Shared by the download loop and the final disconnectMachine call, so the same instance
        /// must be used for both.
        /// </summary>
        MayCC_DAL maycc_dal = new MayCC_DAL();

        SqlConnection conn;

        /// <summary>
        /// labelText is shown at once in lblText, while conn becomes the connection for every query
        /// run by the worker.
        /// </summary>
        public Waiting_Chamcong(String labelText, String finishAlert, int type, SqlConnection conn)
        {
            InitializeComponent();
            lblText.Text = labelText;
            this.finishAlert = finishAlert;
            this.conn = conn;
            this.type = type;

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Doubles single quotes so a value can sit inside an N'...' literal, for example O'Neil
        /// becomes O''Neil; null becomes an empty string.
        /// </summary>
        private static string escapeSql(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        private void Waiting3_Load(object sender, EventArgs e)
        {
            // Disables the cross-thread check so DoWork can set lblText.Text directly from the
            // worker thread.
            CheckForIllegalCrossThreadCalls = false;
            backgroundWorker1.RunWorkerAsync();
        }

        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            // ResourceManager.GetString uses the thread's CurrentUICulture, so the worker thread
            // is given BienTc.ci before any BienTc.rm lookups.
            System.Threading.Thread.CurrentThread.CurrentUICulture = BienTc.ci;
            try
            {
                if (type == 0)
                {
                    bool kn = false;
                    ChamCong_DAL ccdal = new ChamCong_DAL();
                    String tableName = "ChamCong";
                   
                    // The table must exist before the prompt and the queries below;
                    // createTableChamCong receives the current thang and nam.
                    if (!CommonFunctions.TableExisted(tableName, conn))
                    {
                        ccdal.createTableChamCong(thang, nam,conn);
                    }

                    // The prompt is raised from the worker thread, and a Yes answer sets kn so
                    // that disconnectMachine is called once processing ends.
                    if (CommonFunctions.thongBao(BienTc.rm.GetString("Waiting3_chamcong_get"), (int)MessageQuestion.YesNo) == DialogResult.Yes)
                    {
                        kn = true;
                        CommonFunctions.openConn(conn);
                        DataTable pc = CommonFunctions.loadDataTable("select * from MayChamCong where status = 1 and isPublic = 1", conn);

                        foreach (DataRow item in pc.Rows)
                        {
                            // A Port value that int.Parse rejects throws here, which lands in the
                            // catch below and aborts the whole pass.
                            maycc_dal.ketNoiMCC(item["IP"].ToString(), int.Parse(item["Port"].ToString()), thang, nam, conn);
                        }
                    }

                    lblText.Text = BienTc.rm.GetString("Waiting3_chamcong_xl") + thang.ToString() + "/" + nam.ToString();
                    // Yields one row per ChamCong row with its Buoi, paired with the employee's
                    // MaNVCC. That code is the key used to find the employee's LichSuMayCC
                    // records, while Ma_dt is the key for ChamCong.
                    SqlDataAdapter adapter = new SqlDataAdapter("select ChamCong.Ma_dt, Buoi, DMNhanvien.MaNVCC from ChamCong \r\n                                                                left join DMNhanvien on DMNhanvien.Ma_dt = ChamCong.Ma_dt\r\n                                                                Where ChamCong.Nam =@nam AND ChamCong.Thang =@thang AND DMNhanvien.isCC =1 Order By ChamCong.Ma_dt, ChamCong.Buoi", conn);
                    adapter.SelectCommand.Parameters.AddWithValue("@thang", thang);
                    adapter.SelectCommand.Parameters.AddWithValue("@nam", nam);
                    DataTable dt = new DataTable();
                    adapter.Fill(dt);
                    foreach (DataRow row in dt.Rows)
                    {
                        // The datepart columns split NgayGio into parts so the punch time can be
                        // rebuilt below; the filter keeps only records in the selected month and
                        // year with the same Buoi.
                        SqlDataAdapter adapter1 = new SqlDataAdapter("select *,datepart(day,NgayGio) as Ngay,datepart(month,NgayGio) as Thang,datepart(year,NgayGio) as Nam,datepart(hour,NgayGio) as Gio,datepart(minute,NgayGio) as Phut,datepart(second,NgayGio) as Giay from LichSuMayCC where datepart(month,NgayGio) = @thang and datepart(year,NgayGio) = @nam and MaNV = @MaNV and Buoi = @Buoi Order By MaNV,NgayGio", conn);
                        adapter1.SelectCommand.Parameters.AddWithValue("@thang", thang);
                        adapter1.SelectCommand.Parameters.AddWithValue("@nam", nam);
                        adapter1.SelectCommand.Parameters.AddWithValue("@MaNV", row["MaNVCC"].ToString());
                        adapter1.SelectCommand.Parameters.AddWithValue("@Buoi", row["Buoi"]);
                        DataTable dt1 = new DataTable();
                        adapter1.Fill(dt1);
                        foreach (DataRow r in dt1.Rows)
                        {
                            CommonFunctions.openConn(conn);

                            string Ma_DT = row["Ma_dt"].ToString();

                            // Loads every shift registered for the employee, joined with the
                            // shift's check window and hours; it is queried again for each punch
                            // record.
                            DataTable tbThamChieu = CommonFunctions.loadDataTable("Select DMDangKyCaLamViec.Ma_Ca,DMDangKyCaLamViec.TG_Cham as Gio_CC,DMCaLamViec.Bat_Dau_Cham,DMCaLamViec.Gio_Het_Ca , DMCaLamViec.Tu_Gio,DMCaLamViec.Den_Gio\r\n                                                        from DMDangKyCaLamViec INNER JOIN DMCaLamViec ON (DMDangKyCaLamViec.Ma_Ca=DMCaLamViec.Ma_Ca)\r\n                                                        LEFT JOIN DMNhanvien ON (DMDangKyCaLamViec.Ma_NV=DMNhanvien.Ma_DT) WHERE DMDangKyCaLamViec.Ma_NV =N'" + escapeSql(Ma_DT) + "'", conn);

                            // Rebuilds the punch time to the second from the datepart columns.
                            DateTime giochamcong = new DateTime(int.Parse(r["Nam"].ToString()), int.Parse(r["Thang"].ToString()), int.Parse(r["Ngay"].ToString()), int.Parse(r["Gio"].ToString()), int.Parse(r["Phut"].ToString()), int.Parse(r["Giay"].ToString()));
                            
                            for (int i = 0; i < tbThamChieu.Rows.Count; i++)
                            {
                                string kq = "";
                                string gioText = "";
                                // A DBNull Gio_CC gives an empty gioText, because DBNull's
                                // ToString returns an empty string; only a non-null but empty
                                // Gio_CC falls back to Tu_Gio.
                                DateTime colGioCham = new DateTime(); 
                                //if chi gio cham cong moi thi tinh, neu tren do ko co thi lay tu gio
                                if (tbThamChieu.Rows[i]["Gio_CC"] != DBNull.Value)
                                {
                                    gioText = tbThamChieu.Rows[i]["Gio_CC"].ToString();
                                    if (gioText == "")
                                    {
                                        gioText = tbThamChieu.Rows[i]["Tu_Gio"].ToString();
                                    }
                                   
                                }
                                else
                                    gioText = tbThamChieu.Rows[i]["Gio_CC"].ToString();

                                string gio_batdau_ca_chamcong = tbThamChieu.Rows[i]["Bat_Dau_Cham"].ToString();
                                // Bat_Dau_Cham is read as H:m on the punch's own date, for example
                                // "07:30" gives 07:30:00; a value without a colon throws and ends
                                // the pass through the catch.
                                colGioCham = new DateTime(giochamcong.Year, giochamcong.Month, giochamcong.Day, int.Parse(gio_batdau_ca_chamcong.Split(':')[0]), int.Parse(gio_batdau_ca_chamcong.Split(':')[1]), 0);

                                DateTime gioketthucchamcong = new DateTime(giochamcong.Year, giochamcong.Month, giochamcong.Day, int.Parse(tbThamChieu.Rows[i]["Gio_Het_Ca"].ToString().Split(':')[0]), int.Parse(tbThamChieu.Rows[i]["Gio_Het_Ca"].ToString().Split(':')[1]), 0);

                                // Both bounds are strict, so with a window of 07:00 to 17:00 a
                                // punch at exactly 07:00:00 or 17:00:00 is not scored for this
                                // shift.
                                if (giochamcong.CompareTo(colGioCham) > 0 && giochamcong.CompareTo(gioketthucchamcong) < 0)
                                {
                                    double soPhut = 0;
                                    decimal tienPhat = 0;

                                    soPhut = ccdal.MCCSoSanhGio(giochamcong,
                                                                tbThamChieu.Rows[i]["Tu_Gio"].ToString(),
                                                                tbThamChieu.Rows[i]["Den_Gio"].ToString(),
                                                                gioText);
                                    // When soPhut exceeds the value from LayTienPhatMax, the cell
                                    // gets "L" and no fine lookup or checkNgayThangCC call
                                    // happens.
                                    if (soPhut > (ccdal.LayTienPhatMax(conn)))
                                    {
                                        kq = "L";
                                    }
                                    else
                                    {
                                        // A soPhut of zero or less gives "X", and a positive one
                                        // is written as its number; for example, 12 gives "12".
                                        kq = soPhut <= 0 ? "X" : soPhut.ToString();

                                        adapter = new SqlDataAdapter("SELECT * FROM SCfg_Phat WHERE isPublic=1", conn);
                                        DataTable cfg_phatdt = new DataTable();
                                        adapter.Fill(cfg_phatdt);
                                        // The first SCfg_Phat row whose TuPhut and DenPhut
                                        // strictly enclose soPhut supplies the fine. With TuPhut 5
                                        // and DenPhut 15, a soPhut of 10 matches but 5 does not.
                                        // If no row matches, tienPhat stays 0 and is still passed
                                        // on.
                                        foreach (DataRow cfg_phatrow in cfg_phatdt.Rows)
                                        {
                                            int pmax, pmin;
                                            pmax = (int)CommonFunctions.Parse(cfg_phatrow["TuPhut"].ToString(), DataType.intType);
                                            pmin = (int)CommonFunctions.Parse(cfg_phatrow["DenPhut"].ToString(), DataType.intType);
                                            if (soPhut > pmax && soPhut < pmin)
                                            {
                                                tienPhat = (decimal)CommonFunctions.Parse(cfg_phatrow["TienPhat"].ToString(), DataType.decimalType);
                                                break;
                                            }
                                        }
                                        ccdal.checkNgayThangCC(giochamcong, Ma_DT, tienPhat, (int)(CommonFunctions.Parse(tbThamChieu.Rows[i]["Ma_Ca"].ToString(),DataType.intType)), conn);

                                    }

                                    String tableName2 = "ChamCong";
                                    // The column name comes from the punch's day, so day 7 reads
                                    // Ngay7 of the row matched by shift code, employee, month and
                                    // year.
                                    object value = CommonFunctions.getCellValue("select Ngay" + giochamcong.Day + " from [" + tableName2 + "] Where Buoi = N'" + escapeSql(tbThamChieu.Rows[i]["Ma_Ca"].ToString()) + "' and Ma_dt = N'" + escapeSql(Ma_DT) + "' and Thang = " + thang + " and Nam = " + nam, conn);

                                    // Only this branch respects existing data; the leave loop
                                    // further down overwrites cells without checking isGhiDe.
                                    if (!(isGhiDe))
                                    {
                                        string val = "";
                                        if (value != DBNull.Value)
                                        {
                                            val = value.ToString();
                                        }

                                        if (val == "")
                                        {
                                            CommonFunctions.updateRowValue(tableName, "Ngay" + giochamcong.Day, " Where Buoi = N'" + escapeSql(tbThamChieu.Rows[i]["Ma_Ca"].ToString()) + "' and Ma_dt = N'" + escapeSql(Ma_DT) + "' and Thang = " + thang + " and Nam = " + nam, kq, conn);
                                        }
                                    }
                                    else
                                    {
                                        CommonFunctions.updateRowValue(tableName, "Ngay" + giochamcong.Day, " Where Buoi = N'" + escapeSql(tbThamChieu.Rows[i]["Ma_Ca"].ToString()) + "' and Ma_dt = N'" + escapeSql(Ma_DT) + "' and Thang = " + thang + " and Nam = " + nam, kq, conn);
                                    }

                                }
                                // The leave step runs for every registered shift of every punch
                                // record, whether or not the punch fell inside that shift's
                                // window.
                                CommonFunctions.openConn(conn);

                                SqlDataAdapter nghiphepad = new SqlDataAdapter("SELECT * FROM DMNghiPhep WHERE Thang=@thang AND Nam=@nam", conn);
                                nghiphepad.SelectCommand.Parameters.AddWithValue("@thang", thang);
                                nghiphepad.SelectCommand.Parameters.AddWithValue("@nam", nam);
                                
                                DataTable nghiphepdt = new DataTable();
                                nghiphepad.Fill(nghiphepdt);
                                if (nghiphepdt.Rows.Count > 0)
                                {
                                    for (int j = 0; j < nghiphepdt.Rows.Count; j++)
                                    {
                                        DateTime tungay = (DateTime)CommonFunctions.Parse(nghiphepdt.Rows[j]["Tu_Ngay"].ToString(), CommonFunctions.IS_DATE);
                                        DateTime denngay = (DateTime)CommonFunctions.Parse(nghiphepdt.Rows[j]["Den_Ngay"].ToString(), CommonFunctions.IS_DATE);
                                        // Days run from the Tu_Ngay day to the Den_Ngay day
                                        // inclusive, so the 3rd to the 5th writes Ngay3, Ngay4 and
                                        // Ngay5. A range from the 28th to the 2nd writes nothing,
                                        // because 28 is greater than 2.
                                        for (int k = tungay.Day; k <= denngay.Day; k++)
                                        {
                                            // Writes Loai_Nghi for the leave row's Ma_NV under the
                                            // current shift code, replacing any code written above
                                            // for those days.
                                            CommonFunctions.updateRowValue(tableName, "Ngay" + k, " Where Buoi = N'" + escapeSql(tbThamChieu.Rows[i]["Ma_Ca"].ToString()) + "' and Ma_dt = N'" + escapeSql(nghiphepdt.Rows[j]["Ma_NV"].ToString()) + "' and Thang = " + thang + " and Nam = " + nam, nghiphepdt.Rows[j]["Loai_Nghi"].ToString(), conn);
                                        }
                                    }
                                }
                            }
                        }
                    }
                    
                    // The completion notice is shown before the download step's disconnect, and it
                    // is skipped entirely if an exception occurred.
                    CommonFunctions.thongBao(BienTc.rm.GetString("Waiting3_chamcong"), NOTIFY.MACDINH);

                    if (kn)
                    {
                        maycc_dal.disconnectMachine();
                    }
                    isOK = true;
                }
            }
            catch
            {
                // Any exception is swallowed here, so the notice and disconnectMachine are both
                // skipped and the caller only sees isOK as false.
                isOK = false;
            }
        }

        /// <summary>
        /// Wires DoWork, RunWorkerCompleted and Load to the handlers above and loads the form icon
        /// from the resources of type Waiting3.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Waiting3));
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.marqueeProgressBarControl1 = new DevExpress.XtraEditors.MarqueeProgressBarControl();
            this.lblText = new DevExpress.XtraEditors.LabelControl();
            this.lblText2 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.marqueeProgressBarControl1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::MIVAVEL.Properties.Resources.info;
            this.pictureBox1.Location = new System.Drawing.Point(12, 12);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(65, 67);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 5;
            this.pictureBox1.TabStop = false;
            // 
            // marqueeProgressBarControl1
            // 
            this.marqueeProgressBarControl1.EditValue = 0;
            this.marqueeProgressBarControl1.Location = new System.Drawing.Point(12, 101);
            this.marqueeProgressBarControl1.Name = "marqueeProgressBarControl1";
            this.marqueeProgressBarControl1.Size = new System.Drawing.Size(477, 18);
            this.marqueeProgressBarControl1.TabIndex = 4;
            // 
            // lblText
            // 
            this.lblText.Appearance.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.lblText.Location = new System.Drawing.Point(87, 12);
            this.lblText.Name = "lblText";
            this.lblText.Size = new System.Drawing.Size(89, 14);
            this.lblText.TabIndex = 3;
            this.lblText.Text = "labelControl1";
            // 
            // lblText2
            // 
            this.lblText2.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblText2.Location = new System.Drawing.Point(83, 49);
            this.lblText2.Name = "lblText2";
            this.lblText2.Size = new System.Drawing.Size(0, 13);
            this.lblText2.TabIndex = 6;
            // 
            // Waiting_Chamcong
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(501, 133);
            this.Controls.Add(this.lblText2);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.marqueeProgressBarControl1);
            this.Controls.Add(this.lblText);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Waiting3";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.Waiting3_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.marqueeProgressBarControl1.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }


        /// <summary>
        /// Closes the dialog whether DoWork succeeded or failed; the result is available only
        /// through isOK.
        /// </summary>
        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            this.Close();
        }
    }
}
