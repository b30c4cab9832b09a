/*
 * A dialog that collects a date range, a report type and a tax rate, then builds and shows the
 * chosen report. Load opens the caller's connection and seeds the dates from the working year and
 * month. Accept starts the marquee bar and runs in_baocao on a separate STA thread. That thread
 * reads and validates the editors through Invoke, builds one of five report classes with the
 * dates, and shows it modally in frmBAOCAO. It then stops the marquee through BeginInvoke if the
 * form still exists.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using DevExpress.XtraEditors;
using MIVAVEL.Bean;

namespace MIVAVEL.View
{
    public class frmSOCTDTHH_PRIRITIX : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Supplied by the caller, opened in Load and handed to every report; nothing here closes
        /// it.
        /// </summary>
        SqlConnection conn = null;
        public string chuoiloc = "";
        private DevExpress.XtraEditors.GroupControl gcKyLietKe;
        private DevExpress.XtraEditors.DateEdit deDenngay;
        private DevExpress.XtraEditors.DateEdit deTungay;
        private DevExpress.XtraEditors.LabelControl lblDenNgay;
        private DevExpress.XtraEditors.LabelControl lblTuNgay;
        private DevExpress.XtraEditors.SimpleButton sbtnBoqua;
        private DevExpress.XtraEditors.SimpleButton sbtnChapnhan;
        private Container components = null;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.XtraEditors.ListBoxControl lstHanghoa;
        private GroupControl gcTientrinh;
        private DevExpress.XtraEditors.MarqueeProgressBarControl marqueeProgressBarControl1;
        private int dem = 1;
        private string sotk = "";
        private string tableName = "";
        private MIVAVEL.Bean.BangTK_BLL bangtk_bll = new MIVAVEL.Bean.BangTK_BLL();
        MIVAVEL.Bean.BangTK_BLL bangtk = new MIVAVEL.Bean.BangTK_BLL();
        private DevExpress.XtraEditors.GroupControl gcChonThueSuat;
        private System.Windows.Forms.ComboBox cboThueSuat;
        private DevExpress.XtraEditors.GroupControl grLoaiso;
        private DevExpress.XtraEditors.RadioGroup rdLoaiso;

        public frmSOCTDTHH_PRIRITIX(SqlConnection conn)
        {
            InitializeComponent();
            this.conn = conn;
        }

        #region ham thuc thi xu ly
        private void in_baocao()
        {
            // These locals are captured by the Invoke delegate, so values read on the UI thread
            // reach this worker thread; kt stays false when validation fails, and then no report
            // runs.
            bool kt = false;
            decimal c = 0;
            DateTime tungay = DateTime.MinValue, denngay = DateTime.MinValue;
            int loaiso = -1;
            // The editors are read on the UI thread that owns them.
            this.Invoke((MethodInvoker)delegate
            {
                kt = validate();
                if (kt == true)
                {
                    // The rate is read whatever report is picked, but only the index 3 report
                    // receives it.
                    c = (decimal)CommonFunctions.Parse(cboThueSuat.Text, DataType.decimalType);
                    tungay = this.deTungay.DateTime;
                    denngay = this.deDenngay.DateTime;
                    loaiso = this.rdLoaiso.SelectedIndex;
                }
            });
            if (kt == true)
            {
                // Indexes follow the radio items: 0 S1a, 1 S2a, 2 S2b, 3 S2c; any other value,
                // including 4 "Chi tiết" or -1 with nothing selected, falls to the detail report.
                if (loaiso == 0)
                {
                    MIVAVEL.Reports.rptSoS1a_PRIRITIX rpt = new MIVAVEL.Reports.rptSoS1a_PRIRITIX(tungay, denngay, conn);

                    frmBAOCAO view1 = new frmBAOCAO(rpt);
                    // ShowDialog blocks this worker thread until the viewer closes, so the marquee
                    // keeps running until then.
                    view1.ShowDialog();
                }
                else if (loaiso == 1)
                {
                    MIVAVEL.Reports.rptSoS2a_PRIRITIX rpt = new MIVAVEL.Reports.rptSoS2a_PRIRITIX(tungay, denngay, conn);

                    frmBAOCAO view1 = new frmBAOCAO(rpt);
                    view1.ShowDialog();
                }
                else if (loaiso == 2)
                {
                    MIVAVEL.Reports.rptSoS2b_PRIRITIX rpt = new MIVAVEL.Reports.rptSoS2b_PRIRITIX(tungay, denngay, conn);

                    frmBAOCAO view1 = new frmBAOCAO(rpt);
                    view1.ShowDialog();

                }
                else if (loaiso == 3)
                {
                    MIVAVEL.Reports.rptSoS2c_PRIRITIX rpt = new MIVAVEL.Reports.rptSoS2c_PRIRITIX(tungay, denngay, c, conn);

                    frmBAOCAO view1 = new frmBAOCAO(rpt);
                    view1.ShowDialog();

                }
                else
                {
                    MIVAVEL.Reports.rptMauCTBHang_PRIRITIX rpt = new MIVAVEL.Reports.rptMauCTBHang_PRIRITIX(tungay, denngay, conn);

                    frmBAOCAO view1 = new frmBAOCAO(rpt);
                    view1.ShowDialog();
                }

            }
            // The user can close this form while a viewer is open; the check keeps BeginInvoke
            // from being called on a form without a live handle.
            if (this.IsHandleCreated && !this.IsDisposed)
                this.BeginInvoke((MethodInvoker)delegate { marqueeProgressBarControl1.Properties.Stopped = true; });
        }

        /// <summary>
        /// A month of 0 stands for the whole year. Example: mThang 0 gives 1 January to
        /// maxNgay(year, 12); mThang 3 gives 1 March to maxNgay(year, 3).
        /// </summary>
        private void frmSOCTBH_Load(object sender, EventArgs e)
        {
            CommonFunctions.openConn(conn);
            marqueeProgressBarControl1.Properties.Stopped = true;
            deDenngay.DateTime = CommonFunctions.maxNgay(BienTc.namLamViec, (BienTc.mThang == 0) ? 12 : BienTc.mThang);
            deTungay.DateTime = new DateTime(BienTc.namLamViec, (BienTc.mThang == 0) ? 1 : BienTc.mThang, 1);
        }

        /// <summary>
        /// Returns false only when the start date is later than the end date, so equal dates pass.
        /// If an exception is caught, its message is shown but kt stays true, and the report still
        /// runs.
        /// </summary>
        private bool validate()
        {
            bool kt = true;
            try
            {
                DateTime dauky, cuoiky = DateTime.Now;
                dauky = this.deTungay.DateTime;
                cuoiky = this.deDenngay.DateTime;

                if (dauky.CompareTo(cuoiky) > 0)
                {
                    CommonFunctions.thongBao(BienTc.rm.GetString("sys_month_invalid"), NOTIFY.LOI);
                    kt = false;
                }

            }
            catch (Exception ex)
            {
                CommonFunctions.thongBao(ex.Message, NOTIFY.LOI);
            }

            return kt;
        }
        #endregion

        #region nhom xu ly su kien
        void backgroundWorker1_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            marqueeProgressBarControl1.Properties.Stopped = true;
        }

        private void sbtnChapnhan_Click(object sender, EventArgs e)
        {
            // Started here and stopped at the end of in_baocao, once the report viewer has closed.
            marqueeProgressBarControl1.Properties.Stopped = false;
            // Builds the report on a separate thread so the marquee bar keeps animating while the
            // UI thread stays free. Control access from that thread is marshalled back to the UI
            // thread.
            System.Threading.Thread thread2 = new System.Threading.Thread(new System.Threading.ThreadStart(in_baocao));
            // The worker shows forms, so it needs a single-threaded apartment like the UI thread.
            thread2.SetApartmentState(System.Threading.ApartmentState.STA);
            thread2.Start();
        }

        private void sbtnBoqua_Click(object sender, EventArgs e)
        {
            // Closing does not wait for a report thread that is still running; in_baocao's handle
            // check covers that case.
            this.Close();
        }
        #endregion

        #region Windows Form Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }


        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSOCTDTHH_PRIRITIX));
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
            this.gcChonThueSuat = new DevExpress.XtraEditors.GroupControl();
            this.cboThueSuat = new System.Windows.Forms.ComboBox();
            this.grLoaiso = new DevExpress.XtraEditors.GroupControl();
            this.rdLoaiso = new DevExpress.XtraEditors.RadioGroup();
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
            ((System.ComponentModel.ISupportInitialize)(this.gcChonThueSuat)).BeginInit();
            this.gcChonThueSuat.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grLoaiso)).BeginInit();
            this.grLoaiso.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rdLoaiso.Properties)).BeginInit();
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
            this.sbtnBoqua.Location = new System.Drawing.Point(459, 55);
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
            this.sbtnChapnhan.Location = new System.Drawing.Point(459, 9);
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
            this.gcTientrinh.Location = new System.Drawing.Point(3, 193);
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
            // gcChonThueSuat
            // 
            this.gcChonThueSuat.AppearanceCaption.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.gcChonThueSuat.AppearanceCaption.Options.UseFont = true;
            this.gcChonThueSuat.Controls.Add(this.cboThueSuat);
            this.gcChonThueSuat.Location = new System.Drawing.Point(3, 124);
            this.gcChonThueSuat.Name = "gcChonThueSuat";
            this.gcChonThueSuat.Size = new System.Drawing.Size(418, 63);
            this.gcChonThueSuat.TabIndex = 64;
            this.gcChonThueSuat.Text = "Chọn thuế suất:";
            // 
            // cboThueSuat
            // 
            this.cboThueSuat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboThueSuat.FormattingEnabled = true;
            this.cboThueSuat.Items.AddRange(new object[] {
            "0,5",
            "1",
            "1,5",
            "2",
            "5",
            "7",
            "10",
            "12",
            "15",
            "20"});
            this.cboThueSuat.Location = new System.Drawing.Point(16, 31);
            this.cboThueSuat.Name = "cboThueSuat";
            this.cboThueSuat.Size = new System.Drawing.Size(70, 21);
            this.cboThueSuat.TabIndex = 2;
            // 
            // grLoaiso
            // 
            this.grLoaiso.Appearance.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.grLoaiso.Appearance.Options.UseFont = true;
            this.grLoaiso.AppearanceCaption.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.grLoaiso.AppearanceCaption.Options.UseFont = true;
            this.grLoaiso.Controls.Add(this.rdLoaiso);
            this.grLoaiso.Location = new System.Drawing.Point(1, 59);
            this.grLoaiso.Name = "grLoaiso";
            this.grLoaiso.Size = new System.Drawing.Size(422, 58);
            this.grLoaiso.TabIndex = 63;
            this.grLoaiso.Text = "Loại sổ:";
            // 
            // rdLoaiso
            // 
            this.rdLoaiso.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rdLoaiso.Location = new System.Drawing.Point(2, 22);
            this.rdLoaiso.Name = "rdLoaiso";
            this.rdLoaiso.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "S1a-PRIRITIX"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "S2a-PRIRITIX"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "S2b-PRIRITIX"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "S2c-PRIRITIX"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Chi tiết")});
            this.rdLoaiso.Size = new System.Drawing.Size(418, 34);
            this.rdLoaiso.TabIndex = 0;
            // 
            // frmSOCTDTHH_PRIRITIX
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(595, 254);
            this.Controls.Add(this.gcChonThueSuat);
            this.Controls.Add(this.grLoaiso);
            this.Controls.Add(this.sbtnBoqua);
            this.Controls.Add(this.sbtnChapnhan);
            this.Controls.Add(this.gcTientrinh);
            this.Controls.Add(this.gcKyLietKe);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSOCTDTHH_PRIRITIX_Goc";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Sổ chi tiết doanh thu hàng hóa , dịch vụ";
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
            ((System.ComponentModel.ISupportInitialize)(this.gcChonThueSuat)).EndInit();
            this.gcChonThueSuat.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grLoaiso)).EndInit();
            this.grLoaiso.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rdLoaiso.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
