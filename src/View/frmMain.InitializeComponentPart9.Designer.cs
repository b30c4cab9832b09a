using DevExpress.XtraBars;
namespace MIVAVEL.View
{
    partial class frmMain
    {
        private void InitializeComponentPart9()
       {
           System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
           // 
           // barButtonItem323
           // 
           this.barButtonItem323.LargeImageIndex = 42;
           this.barButtonItem323.LargeImageIndexDisabled = 41;
           this.barButtonItem323.Name = "barButtonItem323";
           // 
           // barButtonItem324
           // 
           resources.ApplyResources(this.barButtonItem324, "barButtonItem324");
           this.barButtonItem324.Id = 452;
           this.barButtonItem324.Name = "barButtonItem324";
           DevExpress.Utils.SuperToolTip superToolTip66 = new DevExpress.Utils.SuperToolTip();
           DevExpress.Utils.ToolTipTitleItem toolTipTitleItem103 = new DevExpress.Utils.ToolTipTitleItem();
           DevExpress.Utils.ToolTipItem toolTipItem52 = new DevExpress.Utils.ToolTipItem();
           DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem66 = new DevExpress.Utils.ToolTipSeparatorItem();
           DevExpress.Utils.ToolTipTitleItem toolTipTitleItem104 = new DevExpress.Utils.ToolTipTitleItem();
           toolTipTitleItem103.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image18")));
           toolTipTitleItem103.Appearance.Options.UseImage = true;
           resources.ApplyResources(toolTipTitleItem103, "toolTipTitleItem25");
           toolTipItem52.LeftIndent = 6;
           resources.ApplyResources(toolTipItem52, "toolTipItem13");
           toolTipTitleItem104.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image19")));
           toolTipTitleItem104.Appearance.Options.UseImage = true;
           resources.ApplyResources(toolTipTitleItem104, "toolTipTitleItem26");
           toolTipTitleItem104.LeftIndent = 6;
           superToolTip66.Items.Add(toolTipTitleItem103);
           superToolTip66.Items.Add(toolTipItem52);
           superToolTip66.Items.Add(toolTipSeparatorItem66);
           superToolTip66.Items.Add(toolTipTitleItem104);
           this.barButtonItem324.SuperTip = superToolTip66;
           // 
           // barButtonItem325
           // 
           resources.ApplyResources(this.barButtonItem325, "barButtonItem325");
           this.barButtonItem325.Id = 455;
           this.barButtonItem325.Name = "barButtonItem325";
           // 
           // barButtonItem326
           // 
           resources.ApplyResources(this.barButtonItem326, "barButtonItem326");
           this.barButtonItem326.Id = 457;
           this.barButtonItem326.LargeImageIndex = 43;
           this.barButtonItem326.Name = "barButtonItem326";
           // 
           // barButtonItem327
           // 
           resources.ApplyResources(this.barButtonItem327, "barButtonItem327");
           this.barButtonItem327.Id = 471;
           this.barButtonItem327.Name = "barButtonItem327";
           // 
           // barButtonItem328
           // 
           resources.ApplyResources(this.barButtonItem328, "barButtonItem328");
           this.barButtonItem328.Id = 473;
           this.barButtonItem328.Name = "barButtonItem328";
           this.barButtonItem328.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
           // 
           // barButtonItem329
           // 
           resources.ApplyResources(this.barButtonItem329, "barButtonItem329");
           this.barButtonItem329.Id = 476;
           this.barButtonItem329.Name = "barButtonItem329";
           // 
           // barButtonItem330
           // 
           resources.ApplyResources(this.barButtonItem330, "barButtonItem330");
           this.barButtonItem330.Id = 477;
           this.barButtonItem330.Name = "barButtonItem330";
           // 
           // barButtonItem331
           // 
           resources.ApplyResources(this.barButtonItem331, "barButtonItem331");
           this.barButtonItem331.Id = 482;
           this.barButtonItem331.Name = "barButtonItem331";
           // 
           // barButtonItem332
           // 
           resources.ApplyResources(this.barButtonItem332, "barButtonItem332");
           this.barButtonItem332.Id = 483;
           this.barButtonItem332.Name = "barButtonItem332";
           // 
           // barLinkContainerItem16
           // 
           resources.ApplyResources(this.barLinkContainerItem16, "barLinkContainerItem16");
           this.barLinkContainerItem16.Id = 485;
           this.barLinkContainerItem16.LargeImageIndex = 13;
           this.barLinkContainerItem16.LargeImageIndexDisabled = 13;
           this.barLinkContainerItem16.Name = "barLinkContainerItem16";
           this.barLinkContainerItem16.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
           // 
           // barButtonItem333
           // 
           resources.ApplyResources(this.barButtonItem333, "barButtonItem333");
           this.barButtonItem333.Id = 487;
           this.barButtonItem333.Name = "barButtonItem333";
           this.barButtonItem333.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
           // 
           // barButtonItem334
           // 
           resources.ApplyResources(this.barButtonItem334, "barButtonItem334");
           this.barButtonItem334.Id = 490;
           this.barButtonItem334.Name = "barButtonItem334";
           // 
           // mnARept_DTBH
           // 
           resources.ApplyResources(this.mnARept_DTBH, "mnARept_DTBH");
           this.mnARept_DTBH.Id = 495;
           this.mnARept_DTBH.Name = "mnARept_DTBH";
           // 
           // barButtonItem335
           // 
           this.barButtonItem335.Id = 499;
           this.barButtonItem335.LargeImageIndex = 23;
           this.barButtonItem335.Name = "barButtonItem335";
           this.barButtonItem335.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
           // 
           // barButtonItem336
           // 
           this.barButtonItem336.Id = 500;
           this.barButtonItem336.LargeImageIndex = 77;
           this.barButtonItem336.Name = "barButtonItem336";
           this.barButtonItem336.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
           // 
           // barButtonItem337
           // 
           resources.ApplyResources(this.barButtonItem337, "barButtonItem337");
           this.barButtonItem337.Id = 508;
           this.barButtonItem337.Name = "barButtonItem337";
           // 
           // barButtonItem338
           // 
           resources.ApplyResources(this.barButtonItem338, "barButtonItem338");
           this.barButtonItem338.Id = 509;
           this.barButtonItem338.Name = "barButtonItem338";
           // 
           // barButtonItem339
           // 
           resources.ApplyResources(this.barButtonItem339, "barButtonItem339");
           this.barButtonItem339.Id = 510;
           this.barButtonItem339.Name = "barButtonItem339";
           // 
           // barButtonItem340
           // 
           resources.ApplyResources(this.barButtonItem340, "barButtonItem340");
           this.barButtonItem340.Id = 514;
           this.barButtonItem340.Name = "barButtonItem340";
           // 
           // barButtonItem341
           // 
           resources.ApplyResources(this.barButtonItem341, "barButtonItem341");
           this.barButtonItem341.Id = 515;
           this.barButtonItem341.Name = "barButtonItem341";
           // 
           // barButtonItem342
           // 
           resources.ApplyResources(this.barButtonItem342, "barButtonItem342");
           this.barButtonItem342.Id = 516;
           this.barButtonItem342.Name = "barButtonItem342";
           // 
           // barButtonItem343
           // 
           resources.ApplyResources(this.barButtonItem343, "barButtonItem343");
           this.barButtonItem343.Id = 529;
           this.barButtonItem343.LargeImageIndex = 72;
           this.barButtonItem343.Name = "barButtonItem343";
           // 
           // barButtonItem344
           // 
           resources.ApplyResources(this.barButtonItem344, "barButtonItem344");
           this.barButtonItem344.Id = 581;
           this.barButtonItem344.Name = "barButtonItem344";
           // 
           // barButtonItem345
           // 
           resources.ApplyResources(this.barButtonItem345, "barButtonItem345");
           this.barButtonItem345.Id = 582;
           this.barButtonItem345.Name = "barButtonItem345";
           // 
           // imageCollection1
           // 
           resources.ApplyResources(this.imageCollection1, "imageCollection1");
           this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
           // 
           // imageCollection2
           // 
           this.imageCollection2.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection2.ImageStream")));
           this.imageCollection2.Images.SetKeyName(0, "Ribbon_New_16x16.png");
           this.imageCollection2.Images.SetKeyName(1, "Ribbon_Open_16x16.png");
           this.imageCollection2.Images.SetKeyName(2, "Ribbon_Close_16x16.png");
           this.imageCollection2.Images.SetKeyName(3, "Ribbon_Find_16x16.png");
           this.imageCollection2.Images.SetKeyName(4, "Ribbon_Save_16x16.png");
           this.imageCollection2.Images.SetKeyName(5, "Ribbon_SaveAs_16x16.png");
           this.imageCollection2.Images.SetKeyName(6, "Ribbon_Exit_16x16.png");
           this.imageCollection2.Images.SetKeyName(7, "Ribbon_Content_16x16.png");
           this.imageCollection2.Images.SetKeyName(8, "Ribbon_Info_16x16.png");
           this.imageCollection2.Images.SetKeyName(9, "Ribbon_Bold_16x16.png");
           this.imageCollection2.Images.SetKeyName(10, "Ribbon_Italic_16x16.png");
           this.imageCollection2.Images.SetKeyName(11, "Ribbon_Underline_16x16.png");
           this.imageCollection2.Images.SetKeyName(12, "Ribbon_AlignLeft_16x16.png");
           this.imageCollection2.Images.SetKeyName(13, "Ribbon_AlignCenter_16x16.png");
           this.imageCollection2.Images.SetKeyName(14, "Ribbon_AlignRight_16x16.png");
           this.imageCollection2.Images.SetKeyName(15, "Actions-edit-cut-icon.png");
           this.imageCollection2.Images.SetKeyName(16, "Actions-edit-paste-icon.png");
           this.imageCollection2.Images.SetKeyName(17, "copy-icon.png");
           this.imageCollection2.Images.SetKeyName(18, "tax-icon.gif");
           this.imageCollection2.Images.SetKeyName(19, "task_report_hot.png");
           this.imageCollection2.Images.SetKeyName(20, "task_report_disabled.png");
           this.imageCollection2.Images.SetKeyName(21, "Logout.png");
           this.imageCollection2.Images.SetKeyName(22, "icon-address.png");
           this.imageCollection2.Images.SetKeyName(23, "Database-Upload-icon.png");
           this.imageCollection2.Images.SetKeyName(24, "database_refresh.png");
           this.imageCollection2.Images.SetKeyName(25, "auction_hammer.png");
           this.imageCollection2.Images.SetKeyName(26, "column_add_before.png");
           this.imageCollection2.Images.SetKeyName(27, "administrator.png");
           this.imageCollection2.Images.SetKeyName(28, "Calendar-Red-icon.png");
           // 
           // frmMain
           // 
           this.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("frmMain.Appearance.Font")));
           this.Appearance.Options.UseFont = true;
           this.Appearance.Options.UseTextOptions = true;
           this.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
           this.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
           this.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
           resources.ApplyResources(this, "$this");
           this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
           this.Controls.Add(this.ribbonStatusBar1);
           this.Controls.Add(this.rbcMenu);
           this.IsMdiContainer = true;
           this.Name = "frmMain";
           this.Ribbon = this.rbcMenu;
           this.StatusBar = this.ribbonStatusBar1;
           this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
           this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMain_FormClosing);
           this.Load += new System.EventHandler(this.frm_Main_Load);
           ((System.ComponentModel.ISupportInitialize)(this.appMenu)).EndInit();
           ((System.ComponentModel.ISupportInitialize)(this.rbcMenu)).EndInit();
           ((System.ComponentModel.ISupportInitialize)(this.ribbonImageCollection)).EndInit();
           ((System.ComponentModel.ISupportInitialize)(this.ribbonImageCollectionLarge)).EndInit();
           ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
           ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTimeEdit1)).EndInit();
           ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.VistaTimeProperties)).EndInit();
           ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).EndInit();
           ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit1)).EndInit();
           ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMonth1)).EndInit();
           ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2.VistaTimeProperties)).EndInit();
           ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2)).EndInit();
           ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit3.VistaTimeProperties)).EndInit();
           ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit3)).EndInit();
           ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRadioGroup1)).EndInit();
           ((System.ComponentModel.ISupportInitialize)(this.xtraTabbedMdiManager1)).EndInit();
           ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
           ((System.ComponentModel.ISupportInitialize)(this.imageCollection2)).EndInit();
           this.ResumeLayout(false);
       }
    }
}
