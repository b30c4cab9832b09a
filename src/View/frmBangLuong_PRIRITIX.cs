/*
 * Builds a payroll report for a chosen date range and employee. On load the form opens the shared
 * connection, fills both dates from the working year and month, and fills the employee lookup with
 * an "all" row on top. The accept button claims the dangIn flag, starts the marquee and runs
 * in_baocao on a new STA thread, which reads the editors through Invoke, builds the report over
 * the connection and shows it modally. The flag is released once the report is built or validation
 * fails, so one build runs at a time.
 */
using MIVAVEL.Bean;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace MIVAVEL.View {
    public class frmBangLuong_PRIRITIX : DevExpress.XtraEditors.XtraForm {
        /// <summary>
        /// Set in in_baocao from the selected row's ID column, or 0 when the inserted "all" row is
        /// chosen.
        /// </summary>
        private int idNV;
        private SqlConnection conn;
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.GroupControl gcKyLietKe;
        private DevExpress.XtraEditors.LabelControl lblDenNgay;
        private DevExpress.XtraEditors.LabelControl lblTuNgay;
        private DevExpress.XtraEditors.SimpleButton sbtnBoqua;
        private DevExpress.XtraEditors.SimpleButton sbtnChapnhan;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.XtraEditors.ListBoxControl lstHanghoa;
        private DevExpress.XtraEditors.GroupControl gcTientrinh;
        private DevExpress.XtraEditors.MarqueeProgressBarControl marqueeProgressBarControl1;
        private DevExpress.XtraEditors.DateEdit deDenngay;
        private DevExpress.XtraEditors.DateEdit deTungay;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private DevExpress.XtraEditors.LookUpEdit lueNV;
        MIVAVEL.Bean.NhanVien_BLL dmNV = new NhanVien_BLL();
        private MIVAVEL.Bean.BangTK_BLL bangtk = new MIVAVEL.Bean.BangTK_BLL();
        private MIVAVEL.Bean.BangTK_BLL bangtk_bll = new MIVAVEL.Bean.BangTK_BLL();
        public string chuoiloc = "";
        private int dem = 1;
        /// <summary>
        /// 0 when idle, 1 while a report is being built; changed only through Interlocked so two
        /// quick clicks cannot both start a thread.
        /// </summary>
        private int dangIn = 0;
        string tableName = "";
        /// <summary>
        /// Employee code and name passed to the report; set when the lookup changes, and the code
        /// is set again in in_baocao.
        /// </summary>
        private string ma_nv = "";
        private string Ten_nv = "";

        public frmBangLuong_PRIRITIX(SqlConnection conn) {
            InitializeComponent();
            this.conn = conn;

        }

        private void in_baocao() {
            bool kt = false;
            DateTime tuNgay = DateTime.MinValue, denngay = DateTime.MinValue;
            // The editors are read on the UI thread that owns them.
            this.Invoke((MethodInvoker)delegate {
                kt = validate();
                if (kt) {
                    tuNgay = deTungay.DateTime;
                    denngay = deDenngay.DateTime;
                    // Index 0 is the "all" row inserted by loadNV, so it is passed on as id 0 and
                    // an empty code.
                    if (lueNV.ItemIndex == 0) {
                        idNV = 0;
                        ma_nv = "";
                    }
                    else {
                        idNV = (int)CommonFunctions.Parse((lueNV.GetColumnValue("ID").ToString()), DataType.intType);
                        ma_nv = lueNV.GetColumnValue("Ma_dt").ToString();
                    }
                }
            });
            if (kt) {
                // The report is built on this worker thread from the dates, code and name captured
                // above.
                frmBAOCAO f = new frmBAOCAO(new MIVAVEL.Reports.rptBangLuongPRIRITIX(tuNgay,denngay,ma_nv,Ten_nv,conn));
                // The report has read its data, so another one may be built while this one shows.
                Interlocked.Exchange(ref dangIn, 0);
                f.ShowDialog();
            }
            // The form may have been closed while the dialog was open; BeginInvoke needs a live
            // handle, so the marquee is stopped only if one exists.
            if (this.IsHandleCreated && !this.IsDisposed)
                this.BeginInvoke((MethodInvoker)delegate { marqueeProgressBarControl1.Properties.Stopped = true; });
            if (!kt)
                Interlocked.Exchange(ref dangIn, 0);
        }

        private void frmSOCTBH_Load(object sender, EventArgs e) {
            CommonFunctions.openConn(conn);
            marqueeProgressBarControl1.Properties.Stopped = true;
            // Month 0 stands for the whole year: with mThang 0 the range is 1 January to
            // maxNgay(year, 12); with mThang 3 it is 1 March to maxNgay(year, 3).
            deDenngay.DateTime = CommonFunctions.maxNgay(BienTc.namLamViec, BienTc.mThang==0?12:BienTc.mThang);
            deTungay.DateTime = new DateTime(BienTc.namLamViec, BienTc.mThang == 0 ? 1:BienTc.mThang, 1);
            loadNV();
        }
        public void loadNV() {
            DataTable dtNV = CommonFunctions.load_DataTable("select * from DMNhanvien where isPublic =1 Order by Ma_dt", conn);
            DataRow newRowCatalog = dtNV.NewRow();
            // The "all" row gets ID 0 and no Ma_dt, so reading its code with ToString yields an
            // empty string.
            newRowCatalog["ID"] = "0";
            newRowCatalog["Ten_dt"] = "Tất cả";
            dtNV.Rows.InsertAt(newRowCatalog, 0);
            lueNV.Properties.DataSource = dtNV;
            if ((lueNV.Properties.DataSource as DataTable).Rows.Count > 0)
            {
                lueNV.ItemIndex = 0;
            }
        }
        private bool validate() {
            Boolean isValid = true;
            try {
                DateTime tuNgay = deTungay.DateTime;
                DateTime denngay = deDenngay.DateTime;

                // Only a start date after the end date is rejected; equal dates pass.
                if (tuNgay.CompareTo(denngay) > 0) {
                    CommonFunctions.thongBao(BienTc.rm.GetString("sys_month_invalid"), NOTIFY.LOI);
                    isValid = false;
                }

            }
            catch (Exception ex) {
                CommonFunctions.thongBao(ex.Message, NOTIFY.LOI);
            }
            return isValid;
        }


        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e) {
            marqueeProgressBarControl1.Properties.Stopped = true;



        }
        private void sbtnChapnhan_Click(object sender, EventArgs e) {
            // CompareExchange returns the previous value, so a non-zero result means a build is
            // already running and the click is ignored.
            if (Interlocked.CompareExchange(ref dangIn, 1, 0) != 0) {
                return;
            }

            marqueeProgressBarControl1.Properties.Stopped = false;

            Thread thread = new Thread(in_baocao);

            // The report dialog is shown from this thread, and Windows Forms needs an STA thread
            // to show forms.
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
        }
        private void sbtnBoqua_Click(object sender, EventArgs e) {
            this.Close();
        }


        private void lueTK_EditValueChanged(object sender, EventArgs e)
        {
            // Runs for every selection, including the "all" row, whose code becomes empty and
            // whose name is the "all" caption.
            if ((lueNV.Properties.DataSource as DataTable).Rows.Count > 0)
            {
                ma_nv = lueNV.GetColumnValue("Ma_dt").ToString();
                Ten_nv=lueNV.GetColumnValue("Ten_dt").ToString();
            }
            else
            {
                ma_nv = "";
                Ten_nv ="";
            }
           
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBangLuong_PRIRITIX));
            this.gcKyLietKe = new DevExpress.XtraEditors.GroupControl();
            this.deDenngay = new DevExpress.XtraEditors.DateEdit();
            this.deTungay = new DevExpress.XtraEditors.DateEdit();
            this.lblDenNgay = new DevExpress.XtraEditors.LabelControl();
            this.lblTuNgay = new DevExpress.XtraEditors.LabelControl();
            this.sbtnBoqua = new DevExpress.XtraEditors.SimpleButton();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.sbtnChapnhan = new DevExpress.XtraEditors.SimpleButton();
            this.gcTientrinh = new DevExpress.XtraEditors.GroupControl();
            this.marqueeProgressBarControl1 = new DevExpress.XtraEditors.MarqueeProgressBarControl();
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.lueNV = new DevExpress.XtraEditors.LookUpEdit();
            ((System.ComponentModel.ISupportInitialize)(this.gcKyLietKe)).BeginInit();
            this.gcKyLietKe.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.deDenngay.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDenngay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deTungay.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deTungay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcTientrinh)).BeginInit();
            this.gcTientrinh.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.marqueeProgressBarControl1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
            this.groupControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lueNV.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gcKyLietKe
            // 
            this.gcKyLietKe.AppearanceCaption.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.gcKyLietKe.AppearanceCaption.Options.UseFont = true;
            this.gcKyLietKe.Controls.Add(this.deDenngay);
            this.gcKyLietKe.Controls.Add(this.deTungay);
            this.gcKyLietKe.Controls.Add(this.lblDenNgay);
            this.gcKyLietKe.Controls.Add(this.lblTuNgay);
            this.gcKyLietKe.Location = new System.Drawing.Point(1, 0);
            this.gcKyLietKe.Name = "gcKyLietKe";
            this.gcKyLietKe.Size = new System.Drawing.Size(422, 53);
            this.gcKyLietKe.TabIndex = 32;
            this.gcKyLietKe.Text = "Kỳ báo cáo";
            // 
            // deDenngay
            // 
            this.deDenngay.EditValue = null;
            this.deDenngay.Location = new System.Drawing.Point(285, 28);
            this.deDenngay.Name = "deDenngay";
            this.deDenngay.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deDenngay.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.deDenngay.Size = new System.Drawing.Size(110, 20);
            this.deDenngay.TabIndex = 31;
            // 
            // deTungay
            // 
            this.deTungay.EditValue = null;
            this.deTungay.Location = new System.Drawing.Point(94, 28);
            this.deTungay.Name = "deTungay";
            this.deTungay.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deTungay.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.deTungay.Size = new System.Drawing.Size(110, 20);
            this.deTungay.TabIndex = 31;
            // 
            // lblDenNgay
            // 
            this.lblDenNgay.Location = new System.Drawing.Point(225, 31);
            this.lblDenNgay.Name = "lblDenNgay";
            this.lblDenNgay.Size = new System.Drawing.Size(51, 13);
            this.lblDenNgay.TabIndex = 30;
            this.lblDenNgay.Text = "Đến ngày:";
            // 
            // lblTuNgay
            // 
            this.lblTuNgay.Location = new System.Drawing.Point(28, 31);
            this.lblTuNgay.Name = "lblTuNgay";
            this.lblTuNgay.Size = new System.Drawing.Size(44, 13);
            this.lblTuNgay.TabIndex = 28;
            this.lblTuNgay.Text = "Từ ngày:";
            // 
            // sbtnBoqua
            // 
            this.sbtnBoqua.ImageIndex = 1;
            this.sbtnBoqua.ImageList = this.imageCollection1;
            this.sbtnBoqua.Location = new System.Drawing.Point(441, 54);
            this.sbtnBoqua.Name = "sbtnBoqua";
            this.sbtnBoqua.Size = new System.Drawing.Size(100, 40);
            this.sbtnBoqua.TabIndex = 42;
            this.sbtnBoqua.Text = "&Bỏ qua";
            this.sbtnBoqua.Click += new System.EventHandler(this.sbtnBoqua_Click);
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.Images.SetKeyName(0, "1322272723_Check.ico");
            this.imageCollection1.Images.SetKeyName(1, "exit.png");
            this.imageCollection1.Images.SetKeyName(2, "searchgreen32.png");
            this.imageCollection1.Images.SetKeyName(3, "ma_sp.png");
            this.imageCollection1.Images.SetKeyName(4, "check.png");
            this.imageCollection1.Images.SetKeyName(5, "Uncheck_Green.png");
            // 
            // sbtnChapnhan
            // 
            this.sbtnChapnhan.ImageIndex = 0;
            this.sbtnChapnhan.ImageList = this.imageCollection1;
            this.sbtnChapnhan.Location = new System.Drawing.Point(441, 8);
            this.sbtnChapnhan.Name = "sbtnChapnhan";
            this.sbtnChapnhan.Size = new System.Drawing.Size(100, 40);
            this.sbtnChapnhan.TabIndex = 41;
            this.sbtnChapnhan.Text = "&Chấp nhận";
            this.sbtnChapnhan.Click += new System.EventHandler(this.sbtnChapnhan_Click);
            // 
            // gcTientrinh
            // 
            this.gcTientrinh.AppearanceCaption.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.gcTientrinh.AppearanceCaption.Options.UseFont = true;
            this.gcTientrinh.Controls.Add(this.marqueeProgressBarControl1);
            this.gcTientrinh.Location = new System.Drawing.Point(1, 121);
            this.gcTientrinh.Name = "gcTientrinh";
            this.gcTientrinh.Size = new System.Drawing.Size(422, 48);
            this.gcTientrinh.TabIndex = 39;
            this.gcTientrinh.Text = "Tiến trình xử lý";
            // 
            // marqueeProgressBarControl1
            // 
            this.marqueeProgressBarControl1.EditValue = 0;
            this.marqueeProgressBarControl1.Location = new System.Drawing.Point(5, 25);
            this.marqueeProgressBarControl1.Name = "marqueeProgressBarControl1";
            this.marqueeProgressBarControl1.Size = new System.Drawing.Size(412, 18);
            this.marqueeProgressBarControl1.TabIndex = 0;
            // 
            // groupControl3
            // 
            this.groupControl3.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.groupControl3.AppearanceCaption.Options.UseFont = true;
            this.groupControl3.Controls.Add(this.lueNV);
            this.groupControl3.Location = new System.Drawing.Point(1, 59);
            this.groupControl3.Name = "groupControl3";
            this.groupControl3.Size = new System.Drawing.Size(422, 53);
            this.groupControl3.TabIndex = 57;
            this.groupControl3.Text = "Chọn nhân viên :";
            // 
            // lueNV
            // 
            this.lueNV.Location = new System.Drawing.Point(5, 25);
            this.lueNV.Name = "lueNV";
            this.lueNV.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueNV.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Ten_dt", "Tên đối tượng")});
            this.lueNV.Properties.DisplayMember = "Ten_dt";
            this.lueNV.Properties.NullText = "Chọn nhân viên";
            this.lueNV.Properties.ValueMember = "ID";
            this.lueNV.Size = new System.Drawing.Size(390, 20);
            this.lueNV.TabIndex = 0;
            this.lueNV.EditValueChanged += new System.EventHandler(this.lueTK_EditValueChanged);
            // 
            // frmBangLuong_PRIRITIX
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(558, 178);
            this.Controls.Add(this.groupControl3);
            this.Controls.Add(this.sbtnBoqua);
            this.Controls.Add(this.sbtnChapnhan);
            this.Controls.Add(this.gcTientrinh);
            this.Controls.Add(this.gcKyLietKe);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmBangLuong_PRIRITIX";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Bảng lương";
            this.Load += new System.EventHandler(this.frmSOCTBH_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gcKyLietKe)).EndInit();
            this.gcKyLietKe.ResumeLayout(false);
            this.gcKyLietKe.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.deDenngay.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDenngay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deTungay.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deTungay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcTientrinh)).EndInit();
            this.gcTientrinh.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.marqueeProgressBarControl1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).EndInit();
            this.groupControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lueNV.Properties)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
