namespace MIVAVEL.View
{
    partial class frmDB_Import
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lblNguon = new DevExpress.XtraEditors.LabelControl();
            this.lueNguon = new DevExpress.XtraEditors.LookUpEdit();
            this.lblLoai = new DevExpress.XtraEditors.LabelControl();
            this.lueLoai = new DevExpress.XtraEditors.LookUpEdit();
            this.lblBang = new DevExpress.XtraEditors.LabelControl();
            this.lueBang = new DevExpress.XtraEditors.LookUpEdit();
            this.lblTK = new DevExpress.XtraEditors.LabelControl();
            this.txtTK = new DevExpress.XtraEditors.TextEdit();
            this.sbtnChuyen = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnThoat = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.lueNguon.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueLoai.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueBang.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTK.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblNguon
            // 
            this.lblNguon.Location = new System.Drawing.Point(16, 18);
            this.lblNguon.Name = "lblNguon";
            this.lblNguon.Size = new System.Drawing.Size(140, 20);
            this.lblNguon.TabIndex = 0;
            this.lblNguon.Text = "Dữ liệu cũ:";
            // 
            // lueNguon
            // 
            this.lueNguon.Location = new System.Drawing.Point(160, 16);
            this.lueNguon.Name = "lueNguon";
            this.lueNguon.Size = new System.Drawing.Size(340, 20);
            this.lueNguon.TabIndex = 1;
            this.lueNguon.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("name", "Tên CSDL", 100)});
            this.lueNguon.Properties.DisplayMember = "name";
            this.lueNguon.Properties.ValueMember = "name";
            this.lueNguon.Properties.NullText = "";
            this.lueNguon.EditValueChanged += new System.EventHandler(this.lueNguon_EditValueChanged);
            // 
            // lblLoai
            // 
            this.lblLoai.Location = new System.Drawing.Point(16, 46);
            this.lblLoai.Name = "lblLoai";
            this.lblLoai.Size = new System.Drawing.Size(140, 20);
            this.lblLoai.TabIndex = 2;
            this.lblLoai.Text = "Chuyển đổi:";
            // 
            // lueLoai
            // 
            this.lueLoai.Location = new System.Drawing.Point(160, 44);
            this.lueLoai.Name = "lueLoai";
            this.lueLoai.Size = new System.Drawing.Size(340, 20);
            this.lueLoai.TabIndex = 3;
            this.lueLoai.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Ten", "Chuyển đổi", 100)});
            this.lueLoai.Properties.DisplayMember = "Ten";
            this.lueLoai.Properties.ValueMember = "ID";
            this.lueLoai.Properties.NullText = "";
            // 
            // lblBang
            // 
            this.lblBang.Location = new System.Drawing.Point(16, 74);
            this.lblBang.Name = "lblBang";
            this.lblBang.Size = new System.Drawing.Size(140, 20);
            this.lblBang.TabIndex = 4;
            this.lblBang.Text = "Bảng nguồn:";
            // 
            // lueBang
            // 
            this.lueBang.Location = new System.Drawing.Point(160, 72);
            this.lueBang.Name = "lueBang";
            this.lueBang.Size = new System.Drawing.Size(340, 20);
            this.lueBang.TabIndex = 5;
            this.lueBang.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("name", "Bảng", 100)});
            this.lueBang.Properties.DisplayMember = "name";
            this.lueBang.Properties.ValueMember = "name";
            this.lueBang.Properties.NullText = "";
            // 
            // lblTK
            // 
            this.lblTK.Location = new System.Drawing.Point(16, 102);
            this.lblTK.Name = "lblTK";
            this.lblTK.Size = new System.Drawing.Size(140, 20);
            this.lblTK.TabIndex = 6;
            this.lblTK.Text = "Tài khoản:";
            // 
            // txtTK
            // 
            this.txtTK.Location = new System.Drawing.Point(160, 100);
            this.txtTK.Name = "txtTK";
            this.txtTK.Size = new System.Drawing.Size(120, 20);
            this.txtTK.TabIndex = 7;
            // 
            // sbtnChuyen
            // 
            this.sbtnChuyen.Location = new System.Drawing.Point(270, 156);
            this.sbtnChuyen.Name = "sbtnChuyen";
            this.sbtnChuyen.Size = new System.Drawing.Size(110, 30);
            this.sbtnChuyen.TabIndex = 8;
            this.sbtnChuyen.Text = "&Chấp nhận";
            this.sbtnChuyen.Click += new System.EventHandler(this.sbtnChuyen_Click);
            // 
            // sbtnThoat
            // 
            this.sbtnThoat.Location = new System.Drawing.Point(390, 156);
            this.sbtnThoat.Name = "sbtnThoat";
            this.sbtnThoat.Size = new System.Drawing.Size(110, 30);
            this.sbtnThoat.TabIndex = 9;
            this.sbtnThoat.Text = "&Thoát";
            this.sbtnThoat.Click += new System.EventHandler(this.sbtnThoat_Click);
            // 
            // frmDB_Import
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(520, 210);
            this.Controls.Add(this.sbtnThoat);
            this.Controls.Add(this.sbtnChuyen);
            this.Controls.Add(this.txtTK);
            this.Controls.Add(this.lblTK);
            this.Controls.Add(this.lueBang);
            this.Controls.Add(this.lblBang);
            this.Controls.Add(this.lueLoai);
            this.Controls.Add(this.lblLoai);
            this.Controls.Add(this.lueNguon);
            this.Controls.Add(this.lblNguon);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmDB_Import";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Chuyển đổi dữ liệu";
            this.Load += new System.EventHandler(this.frmDB_Import_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txtTK.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueBang.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueLoai.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueNguon.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.LabelControl lblNguon;
        private DevExpress.XtraEditors.LookUpEdit lueNguon;
        private DevExpress.XtraEditors.LabelControl lblLoai;
        private DevExpress.XtraEditors.LookUpEdit lueLoai;
        private DevExpress.XtraEditors.LabelControl lblBang;
        private DevExpress.XtraEditors.LookUpEdit lueBang;
        private DevExpress.XtraEditors.LabelControl lblTK;
        private DevExpress.XtraEditors.TextEdit txtTK;
        private DevExpress.XtraEditors.SimpleButton sbtnChuyen;
        private DevExpress.XtraEditors.SimpleButton sbtnThoat;
    }
}
