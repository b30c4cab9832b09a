namespace MIVAVEL.View {
    partial class frmMain
    {
        #region Windows Form Designer generated code
 
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart5()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            DevExpress.Utils.SuperToolTip superToolTip37 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem11 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem6 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem18 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem12 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip38 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem13 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem7 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem19 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem14 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.XtraBars.Alerter.AlertButton alertButton1 = new DevExpress.XtraBars.Alerter.AlertButton();
            DevExpress.XtraBars.Alerter.AlertButton alertButton2 = new DevExpress.XtraBars.Alerter.AlertButton();
            DevExpress.XtraBars.Alerter.AlertButton alertButton3 = new DevExpress.XtraBars.Alerter.AlertButton();
            this.ribbonImageCollectionLarge.Images.SetKeyName(39, "Actions-tab-duplicate-icon.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(40, "Actions-view-split-left-right-icon.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(41, "Actions-view-split-top-bottom-icon.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(42, "application-tile-vertical-icon.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(43, "order-history-icon.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(44, "Clipboard-icon.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(45, "File-Delete-icon.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(46, "folder-public-icon.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(47, "Folder-Public-Folder-icon.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(48, "Web-Database-icon.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(49, "Upload-Database-icon.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(50, "Misc-Web-Database-icon.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(51, "Misc-New-Database-icon.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(52, "Misc-Upload-Database-icon.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(53, "connect_to_database.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(54, "database_refresh.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(55, "kivio.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(56, "spellcheck.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(57, "Money_Pig.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(58, "emblem_money.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(59, "calculator.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(60, "register-icon.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(61, "update.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(62, "Firefox-icon.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(63, "E-mail-icon.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(64, "mail-red-icon.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(65, "Text-Edit-icon.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(66, "Lock-icon.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(67, "Unlock-icon.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(68, "printer-icon.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(69, "Check-icon.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(70, "deletered.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(71, "format_number.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(72, "date.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(73, "mac_trashcan_full_new.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(74, "page_table_add.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(75, "copy_document.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(76, "copy_file.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(77, "Copy v2.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(78, "fileclose.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(79, "kjots.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(80, "lyx.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(81, "notebook_boy.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(82, "notebook-girl-icon.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(83, "notepad.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(84, "refresh.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(85, "document.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(86, "sales-report.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(87, "report.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(88, "firefox.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(89, "go-last-page.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(90, "1415351112474759854.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(91, "database-application-icons.jpg");
            this.ribbonImageCollectionLarge.Images.SetKeyName(92, "exakom-icon-dream-report.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(93, "Free_Task_Icons_Reports.jpg");
            this.ribbonImageCollectionLarge.Images.SetKeyName(94, "icon_graph.gif");
            this.ribbonImageCollectionLarge.Images.SetKeyName(95, "icons-report-lrg.gif");
            this.ribbonImageCollectionLarge.Images.SetKeyName(96, "market_report-icon.gif");
            this.ribbonImageCollectionLarge.Images.SetKeyName(97, "report (1).png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(98, "report.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(99, "report-icon.gif");
            this.ribbonImageCollectionLarge.Images.SetKeyName(100, "Reports Line Chart.jpg");
            this.ribbonImageCollectionLarge.Images.SetKeyName(101, "reports-icon 2.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(102, "reports-icon.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(103, "sales-report-icon.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(104, "TC-17371-MainIcon.png");
            this.mnFile.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.rGFile,
            this.rGTKSODU,
            this.rGKHACH,
            this.rGQLY});
            this.mnFile.KeyTip = "D";
            this.mnFile.Name = "mnFile";
            resources.ApplyResources(this.mnFile, "mnFile");
            this.rGFile.ItemLinks.Add(this.mnuDulieu_Open);
            this.rGFile.ItemLinks.Add(this.mnuDulieu_Save, "O");
            this.rGFile.Name = "rGFile";
            resources.ApplyResources(this.rGFile, "rGFile");
            // 
            // rGTKSODU
            // 
            this.rGTKSODU.ItemLinks.Add(this.mnuDulieu_Sodu, "HE");
            this.rGTKSODU.ItemLinks.Add(this.mnuFile_TLDM);
            this.rGTKSODU.ItemLinks.Add(this.mnuDulieu_TLBTKC);
            this.rGTKSODU.ItemLinks.Add(this.mnuDulieu_doBTKC);
            this.rGTKSODU.KeyTip = "TD";
            this.rGTKSODU.Name = "rGTKSODU";
            resources.ApplyResources(this.rGTKSODU, "rGTKSODU");
            // 
            // rGKHACH
            // 
            this.rGKHACH.ItemLinks.Add(this.mnuDulieu_DSKH);
            this.rGKHACH.ItemLinks.Add(this.mnuDulieu_NCC);
            this.rGKHACH.ItemLinks.Add(this.mnuDulieu_KHTL);
            this.rGKHACH.Name = "rGKHACH";
            resources.ApplyResources(this.rGKHACH, "rGKHACH");
            // 
            // rGQLY
            // 
            this.rGQLY.ItemLinks.Add(this.mnuDulieu_KHO);
            this.rGQLY.ItemLinks.Add(this.mnuDulieu_NSU);
            this.rGQLY.ItemLinks.Add(this.mnuDulieu_TS_CC);
            this.rGQLY.KeyTip = "QA";
            this.rGQLY.Name = "rGQLY";
            resources.ApplyResources(this.rGQLY, "rGQLY");
            this.mnSoanthao.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.rGCTU,
            this.rGDULIEU,
            this.rGDDAU});
            this.mnSoanthao.KeyTip = "S";
            this.mnSoanthao.Name = "mnSoanthao";
            resources.ApplyResources(this.mnSoanthao, "mnSoanthao");
            this.mnSoanthao.Visible = false;
            // 
            // rGCTU
            // 
            this.rGCTU.ItemLinks.Add(this.mnSoanthao_inCTU, "F5");
            this.rGCTU.ItemLinks.Add(this.mnSoanthao_do_SOCTU, "I");
            this.rGCTU.ItemLinks.Add(this.mnSoanthao_doSTT, "T");
            this.rGCTU.Name = "rGCTU";
            resources.ApplyResources(this.rGCTU, "rGCTU");
            // 
            // rGDULIEU
            // 
            this.rGDULIEU.ItemLinks.Add(this.mnSoanthao_Them, "F2");
            this.rGDULIEU.ItemLinks.Add(this.mnSoanthao_Xoa);
            this.rGDULIEU.ItemLinks.Add(this.mnSoanthao_Kep, "CE");
            this.rGDULIEU.ItemLinks.Add(this.mnSoanthao_KepCT, "CC");
            this.rGDULIEU.ItemLinks.Add(this.mnSoanthao_Edit);
            this.rGDULIEU.KeyTip = "DU";
            this.rGDULIEU.Name = "rGDULIEU";
            resources.ApplyResources(this.rGDULIEU, "rGDULIEU");
            // 
            // rGDDAU
            // 
            this.rGDDAU.ItemLinks.Add(this.mnSoanthao_Mark, "BB");
            this.rGDDAU.ItemLinks.Add(this.mnSoanthao_MarkAll, "DB");
            this.rGDDAU.ItemLinks.Add(this.mnSoanthao_UnMarkAll, "BO");
            this.rGDDAU.ItemLinks.Add(this.mnSoanthao_Lock);
            this.rGDDAU.KeyTip = "F6";
            this.rGDDAU.Name = "rGDDAU";
            resources.ApplyResources(this.rGDDAU, "rGDDAU");
            this.mnFRept.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.rGNHATKY,
            this.rGBANGKE,
            this.rGBCTC});
            this.mnFRept.KeyTip = "B";
            this.mnFRept.Name = "mnFRept";
            resources.ApplyResources(this.mnFRept, "mnFRept");
            this.rGNHATKY.ItemLinks.Add(this.mnFRept_NKC);
            this.rGNHATKY.ItemLinks.Add(this.mnFRept_SOCAI);
            this.rGNHATKY.ItemLinks.Add(this.mnFRept_SOQUY);
            this.rGNHATKY.ItemLinks.Add(this.mnFRept_BKTien);
            this.rGNHATKY.Name = "rGNHATKY";
            resources.ApplyResources(this.rGNHATKY, "rGNHATKY");
            this.rGBANGKE.ItemLinks.Add(this.mnFRept_HTKK);
            this.rGBANGKE.ItemLinks.Add(this.mnFRept_TD_Vat);
            this.rGBANGKE.ItemLinks.Add(this.mnFRept_ToKhai);
            this.rGBANGKE.ItemLinks.Add(this.mnARept_SotheodoiNVThue);
            this.rGBANGKE.Name = "rGBANGKE";
            resources.ApplyResources(this.rGBANGKE, "rGBANGKE");
            this.rGBCTC.ItemLinks.Add(this.mnFRept_CandoiTK);
            this.rGBCTC.ItemLinks.Add(this.mnFRept_CandoiKT);
            this.rGBCTC.ItemLinks.Add(this.mnFRept_KQSXKD);
            this.rGBCTC.Name = "rGBCTC";
            resources.ApplyResources(this.rGBCTC, "rGBCTC");
            this.mnARept.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.rGDCNO,
            this.rGHDONG,
            this.rGTDVATTU,
            this.rGTDHHOA,
            this.rGTSCD});
            this.mnARept.KeyTip = "Q";
            this.mnARept.Name = "mnARept";
            resources.ApplyResources(this.mnARept, "mnARept");
            this.rGDCNO.AllowMinimize = false;
            this.rGDCNO.ItemLinks.Add(this.mnARept_2TH);
            this.rGDCNO.ItemLinks.Add(this.mnARept_2CT);
            this.rGDCNO.ItemLinks.Add(this.mnARept_TDCNO);
            this.rGDCNO.ItemLinks.Add(this.mnARept_TKCNO_LT1);
            this.rGDCNO.Name = "rGDCNO";
            resources.ApplyResources(this.rGDCNO, "rGDCNO");
            this.rGHDONG.ItemLinks.Add(this.mnARept_HDKT_TH);
            this.rGHDONG.ItemLinks.Add(this.mnARept_HDKT_CT);
            this.rGHDONG.Name = "rGHDONG";
            resources.ApplyResources(this.rGHDONG, "rGHDONG");
            this.rGHDONG.Visible = false;
            this.rGTDVATTU.ItemLinks.Add(this.mnARept_NXT_TH);
            this.rGTDVATTU.ItemLinks.Add(this.mnARept_CTX_Vattu);
            this.rGTDVATTU.ItemLinks.Add(this.mnARept_NX_TH);
            this.rGTDVATTU.Name = "rGTDVATTU";
            resources.ApplyResources(this.rGTDVATTU, "rGTDVATTU");
            this.rGTDHHOA.ItemLinks.Add(this.mnARept_THDTHU_HH);
            this.rGTDHHOA.ItemLinks.Add(this.mnARept_CTDTHU);
            this.rGTDHHOA.ItemLinks.Add(this.mnARept_CTDTHUHHHKD);
            this.rGTDHHOA.ItemLinks.Add(this.mnARept_CTSXKD);
            this.rGTDHHOA.ItemLinks.Add(this.mnARept_SotheodoiTTLuong);
            this.rGTDHHOA.ItemLinks.Add(this.mnARept_BangLuong);
            this.rGTDHHOA.Name = "rGTDHHOA";
            resources.ApplyResources(this.rGTDHHOA, "rGTDHHOA");
            this.rGTSCD.ItemLinks.Add(this.mnARept_TSCD);
            this.rGTSCD.Name = "rGTSCD";
            resources.ApplyResources(this.rGTSCD, "rGTSCD");
            this.mnInv.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.rGHDON_TLAP,
            this.rGQLYHOADON,
            this.rGHELP});
            this.mnInv.KeyTip = "I";
            this.mnInv.Name = "mnInv";
            resources.ApplyResources(this.mnInv, "mnInv");
            this.rGHDON_TLAP.ItemLinks.Add(this.mnInv_TL);
            this.rGHDON_TLAP.ItemLinks.Add(this.mnInv_QD);
            this.rGHDON_TLAP.ItemLinks.Add(this.mnInv_PH);
            this.rGHDON_TLAP.ItemLinks.Add(this.mnInv_HH);
            this.rGHDON_TLAP.Name = "rGHDON_TLAP";
            resources.ApplyResources(this.rGHDON_TLAP, "rGHDON_TLAP");
            this.rGQLYHOADON.ItemLinks.Add(this.mnuQlHDDT);
            this.rGQLYHOADON.ItemLinks.Add(this.mnInv_DSSD);
            this.rGQLYHOADON.ItemLinks.Add(this.mnFRept_BCSDHD);
            this.rGQLYHOADON.Name = "rGQLYHOADON";
            resources.ApplyResources(this.rGQLYHOADON, "rGQLYHOADON");
            this.rGHELP.ItemLinks.Add(this.mnuHD_Check);
            this.rGHELP.ItemLinks.Add(this.mnInv_HELP);
            this.rGHELP.ItemLinks.Add(this.mnInv_VBPL);
            this.rGHELP.Name = "rGHELP";
            resources.ApplyResources(this.rGHELP, "rGHELP");
            this.mnSys.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.rGNSD,
            this.rGCSDL,
            this.rpHT_Congcu,
            this.mnHelp_Skin});
            this.mnSys.KeyTip = "H";
            this.mnSys.Name = "mnSys";
            resources.ApplyResources(this.mnSys, "mnSys");
            this.rGNSD.ItemLinks.Add(this.mnSys_Donvi);
            this.rGNSD.ItemLinks.Add(this.mnSys_NSD);
            this.rGNSD.ItemLinks.Add(this.mnSys_TDMK);
            this.rGNSD.Name = "rGNSD";
            resources.ApplyResources(this.rGNSD, "rGNSD");
            this.rGCSDL.ItemLinks.Add(this.mnuDulieu_chuyenSODU);
            this.rGCSDL.ItemLinks.Add(this.mnSys_CHDL);
            this.rGCSDL.ItemLinks.Add(this.mnSys_DLMoi);
            this.rGCSDL.ItemLinks.Add(this.mnSys_ChuyenSDCTT);
            this.rGCSDL.ItemLinks.Add(this.mnSys_Backup);
            this.rGCSDL.Name = "rGCSDL";
            resources.ApplyResources(this.rGCSDL, "rGCSDL");
            this.rpHT_Congcu.ItemLinks.Add(this.mnSys_cfg);
            this.rpHT_Congcu.ItemLinks.Add(this.mnuDulieu_Tach);
            this.rpHT_Congcu.ItemLinks.Add(this.mnSys_KtraDL);
            this.rpHT_Congcu.ItemLinks.Add(this.mnSys_Conv);
            this.rpHT_Congcu.ItemLinks.Add(this.mnuHT_SQL);
            this.rpHT_Congcu.Name = "rpHT_Congcu";
            resources.ApplyResources(this.rpHT_Congcu, "rpHT_Congcu");
            this.mnHelp_Skin.ItemLinks.Add(this.mnSys_Lviec);
            this.mnHelp_Skin.ItemLinks.Add(this.mnSys_NNgu);
            this.mnHelp_Skin.ItemLinks.Add(this.rgbiSkins);
            this.mnHelp_Skin.Name = "mnHelp_Skin";
            this.mnHelp_Skin.ShowCaptionButton = false;
            // 
            // toolTipTitleItem11
            // 
            resources.ApplyResources(toolTipTitleItem11, "toolTipTitleItem11");
            // 
            // toolTipItem6
            // 
            toolTipItem6.LeftIndent = 6;
            resources.ApplyResources(toolTipItem6, "toolTipItem6");
            // 
            // toolTipTitleItem12
            // 
            toolTipTitleItem12.LeftIndent = 6;
            resources.ApplyResources(toolTipTitleItem12, "toolTipTitleItem12");
            // 
            // superToolTip37
            // 
            superToolTip37.Items.Add(toolTipTitleItem11);
            superToolTip37.Items.Add(toolTipItem6);
            superToolTip37.Items.Add(toolTipSeparatorItem18);
            superToolTip37.Items.Add(toolTipTitleItem12);
            this.mnHelp_Skin.SuperTip = superToolTip37;
            resources.ApplyResources(this.mnHelp_Skin, "mnHelp_Skin");
            this.mnHelp.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.rGBANQUYEN,
            this.rGHTTT,
            this.rG_Help});
            this.mnHelp.KeyTip = "T";
            this.mnHelp.Name = "mnHelp";
            resources.ApplyResources(this.mnHelp, "mnHelp");
            this.rGBANQUYEN.ItemLinks.Add(this.mnHelp_License);
            this.rGBANQUYEN.ItemLinks.Add(this.mnHelp_Update);
            this.rGBANQUYEN.ItemLinks.Add(this.mnHelp_Reg);
            this.rGBANQUYEN.Name = "rGBANQUYEN";
            resources.ApplyResources(this.rGBANQUYEN, "rGBANQUYEN");
            this.rGHTTT.ItemLinks.Add(this.mnHelp_TVan);
            this.rGHTTT.ItemLinks.Add(this.mnHelp_Cgiao);
            this.rGHTTT.ItemLinks.Add(this.mnHelp_Bhanh);
            this.rGHTTT.Name = "rGHTTT";
            resources.ApplyResources(this.rGHTTT, "rGHTTT");
            this.rG_Help.ItemLinks.Add(this.mnHelp_ELROREX);
            this.rG_Help.ItemLinks.Add(this.mnHelp_Email);
            this.rG_Help.ItemLinks.Add(this.mnHelp_Ebook);
            this.rG_Help.Name = "rG_Help";
            resources.ApplyResources(this.rG_Help, "rG_Help");
            resources.ApplyResources(this.repositoryItemButtonEdit1, "repositoryItemButtonEdit1");
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            resources.ApplyResources(this.repositoryItemTimeEdit1, "repositoryItemTimeEdit1");
            this.repositoryItemTimeEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemTimeEdit1.Name = "repositoryItemTimeEdit1";
            resources.ApplyResources(this.repositoryItemDateEdit1, "repositoryItemDateEdit1");
            this.repositoryItemDateEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemDateEdit1.Buttons"))))});
            this.repositoryItemDateEdit1.Name = "repositoryItemDateEdit1";
            this.repositoryItemDateEdit1.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            resources.ApplyResources(this.repositoryItemCalcEdit1, "repositoryItemCalcEdit1");
            this.repositoryItemCalcEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemCalcEdit1.Buttons"))))});
            this.repositoryItemCalcEdit1.Name = "repositoryItemCalcEdit1";
            resources.ApplyResources(this.repositoryItemMonth1, "repositoryItemMonth1");
            this.repositoryItemMonth1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemMonth1.Buttons"))))});
            this.repositoryItemMonth1.Name = "repositoryItemMonth1";
            resources.ApplyResources(this.repositoryItemDateEdit2, "repositoryItemDateEdit2");
            this.repositoryItemDateEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemDateEdit2.Buttons"))))});
            this.repositoryItemDateEdit2.Name = "repositoryItemDateEdit2";
            this.repositoryItemDateEdit2.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            resources.ApplyResources(this.repositoryItemDateEdit3, "repositoryItemDateEdit3");
            this.repositoryItemDateEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemDateEdit3.Buttons"))))});
            this.repositoryItemDateEdit3.Name = "repositoryItemDateEdit3";
            this.repositoryItemDateEdit3.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemRadioGroup1.Name = "repositoryItemRadioGroup1";
            // 
            // ribbonStatusBar1
            // 
            this.ribbonStatusBar1.ItemLinks.Add(this.siStatus);
            this.ribbonStatusBar1.ItemLinks.Add(this.barStcUN);
            this.ribbonStatusBar1.ItemLinks.Add(this.barStcNam);
            this.ribbonStatusBar1.ItemLinks.Add(this.siInfo);
            this.ribbonStatusBar1.ItemLinks.Add(this.siCSDL);
            this.ribbonStatusBar1.ItemLinks.Add(this.siCSDL2);
            this.ribbonStatusBar1.ItemLinks.Add(this.stic_thoigian);
            resources.ApplyResources(this.ribbonStatusBar1, "ribbonStatusBar1");
            this.ribbonStatusBar1.Name = "ribbonStatusBar1";
            this.ribbonStatusBar1.Ribbon = this.rbcMenu;
            // 
            // siStatus
            // 
            resources.ApplyResources(this.siStatus, "siStatus");
            this.siStatus.Id = 31;
            this.siStatus.ImageIndex = 27;
            this.siStatus.Name = "siStatus";
            this.siStatus.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barStcUN
            // 
            resources.ApplyResources(this.barStcUN, "barStcUN");
            this.barStcUN.Id = 363;
            this.barStcUN.ItemAppearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("barStcUN.ItemAppearance.Normal.Font")));
            this.barStcUN.ItemAppearance.Normal.ForeColor = ((System.Drawing.Color)(resources.GetObject("barStcUN.ItemAppearance.Normal.ForeColor")));
            this.barStcUN.ItemAppearance.Normal.Options.UseFont = true;
            this.barStcUN.ItemAppearance.Normal.Options.UseForeColor = true;
            this.barStcUN.Name = "barStcUN";
            this.barStcUN.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barStcNam
            // 
            resources.ApplyResources(this.barStcNam, "barStcNam");
            this.barStcNam.Id = 364;
            this.barStcNam.ImageIndex = 28;
            this.barStcNam.Name = "barStcNam";
            this.barStcNam.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // siInfo
            // 
            resources.ApplyResources(this.siInfo, "siInfo");
            this.siInfo.Id = 32;
            this.siInfo.ItemAppearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("siInfo.ItemAppearance.Normal.Font")));
            this.siInfo.ItemAppearance.Normal.ForeColor = ((System.Drawing.Color)(resources.GetObject("siInfo.ItemAppearance.Normal.ForeColor")));
            this.siInfo.ItemAppearance.Normal.Options.UseFont = true;
            this.siInfo.ItemAppearance.Normal.Options.UseForeColor = true;
            this.siInfo.Name = "siInfo";
            this.siInfo.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // siCSDL
            // 
            resources.ApplyResources(this.siCSDL, "siCSDL");
            this.siCSDL.Id = 376;
            this.siCSDL.ImageIndex = 24;
            this.siCSDL.Name = "siCSDL";
            this.siCSDL.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // siCSDL2
            // 
            resources.ApplyResources(this.siCSDL2, "siCSDL2");
            this.siCSDL2.Id = 377;
            this.siCSDL2.ItemAppearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("siCSDL2.ItemAppearance.Normal.Font")));
            this.siCSDL2.ItemAppearance.Normal.ForeColor = ((System.Drawing.Color)(resources.GetObject("siCSDL2.ItemAppearance.Normal.ForeColor")));
            this.siCSDL2.ItemAppearance.Normal.Options.UseFont = true;
            this.siCSDL2.ItemAppearance.Normal.Options.UseForeColor = true;
            this.siCSDL2.Name = "siCSDL2";
            this.siCSDL2.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // stic_thoigian
            // 
            this.stic_thoigian.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            resources.ApplyResources(this.stic_thoigian, "stic_thoigian");
            this.stic_thoigian.Id = 460;
            this.stic_thoigian.ItemAppearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("stic_thoigian.ItemAppearance.Normal.Font")));
            this.stic_thoigian.ItemAppearance.Normal.ForeColor = ((System.Drawing.Color)(resources.GetObject("stic_thoigian.ItemAppearance.Normal.ForeColor")));
            this.stic_thoigian.ItemAppearance.Normal.Options.UseFont = true;
            this.stic_thoigian.ItemAppearance.Normal.Options.UseForeColor = true;
            this.stic_thoigian.Name = "stic_thoigian";
            this.stic_thoigian.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // navbarImageListLarge
            // 
            this.navbarImageListLarge.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("navbarImageListLarge.ImageStream")));
            this.navbarImageListLarge.TransparentColor = System.Drawing.Color.Transparent;
            this.navbarImageListLarge.Images.SetKeyName(0, "Mail_16x16.png");
            this.navbarImageListLarge.Images.SetKeyName(1, "Organizer_16x16.png");
            // 
            // navbarImageList
            // 
            this.navbarImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("navbarImageList.ImageStream")));
            this.navbarImageList.TransparentColor = System.Drawing.Color.Transparent;
            this.navbarImageList.Images.SetKeyName(0, "Inbox_16x16.png");
            this.navbarImageList.Images.SetKeyName(1, "Outbox_16x16.png");
            this.navbarImageList.Images.SetKeyName(2, "Drafts_16x16.png");
            this.navbarImageList.Images.SetKeyName(3, "Trash_16x16.png");
            this.navbarImageList.Images.SetKeyName(4, "Calendar_16x16.png");
            this.navbarImageList.Images.SetKeyName(5, "Tasks_16x16.png");
            this.navbarImageList.Images.SetKeyName(6, "vista_icons_09.png");
            this.navbarImageList.Images.SetKeyName(7, "1307326071_Next.png");
            this.navbarImageList.Images.SetKeyName(8, "clipboard_cut.png");
            this.navbarImageList.Images.SetKeyName(9, "Config-Tools.png");
            this.navbarImageList.Images.SetKeyName(10, "menu_editor.png");
            this.navbarImageList.Images.SetKeyName(11, "Settings-icon.png");
            this.navbarImageList.Images.SetKeyName(12, "contract1.png");
            this.navbarImageList.Images.SetKeyName(13, "Login Manager.png");
            this.navbarImageList.Images.SetKeyName(14, "folder_users.png");
            this.navbarImageList.Images.SetKeyName(15, "Organizer_16x16.png");
            this.navbarImageList.Images.SetKeyName(16, "vista_icons_07.png");
            this.navbarImageList.Images.SetKeyName(17, "users_search.png");
            this.navbarImageList.Images.SetKeyName(18, "search_user.png");
            this.navbarImageList.Images.SetKeyName(19, "Organizer_16x16.png");
            this.navbarImageList.Images.SetKeyName(20, "provider.png");
            this.navbarImageList.Images.SetKeyName(21, "goods.png");
            this.navbarImageList.Images.SetKeyName(22, "TSCD.png");
            this.navbarImageList.Images.SetKeyName(23, "box-2-icon2.png");
            this.navbarImageList.Images.SetKeyName(24, "folder-customer-icon2.png");
            this.navbarImageList.Images.SetKeyName(25, "Danh muc_small.png");
            this.navbarImageList.Images.SetKeyName(26, "cut-icon.png");
            this.navbarImageList.Images.SetKeyName(27, "paste.png");
            this.navbarImageList.Images.SetKeyName(28, "tax-icon.gif");
            //
            // ribbonPageGroup22
            //
            this.ribbonPageGroup22.Name = "ribbonPageGroup22";
            this.ribbonPageGroup22.ShowCaptionButton = false;
            // 
            // toolTipTitleItem13
            // 
            resources.ApplyResources(toolTipTitleItem13, "toolTipTitleItem13");
            // 
            // toolTipItem7
            // 
            toolTipItem7.LeftIndent = 6;
            resources.ApplyResources(toolTipItem7, "toolTipItem7");
            // 
            // toolTipTitleItem14
            // 
            toolTipTitleItem14.LeftIndent = 6;
            resources.ApplyResources(toolTipTitleItem14, "toolTipTitleItem14");
            // 
            // superToolTip38
            // 
            superToolTip38.Items.Add(toolTipTitleItem13);
            superToolTip38.Items.Add(toolTipItem7);
            superToolTip38.Items.Add(toolTipSeparatorItem19);
            superToolTip38.Items.Add(toolTipTitleItem14);
            this.ribbonPageGroup22.SuperTip = superToolTip38;
            resources.ApplyResources(this.ribbonPageGroup22, "ribbonPageGroup22");

            //
            // mnHelp_Calc
            //
            resources.ApplyResources(this.mnHelp_Calc, "mnHelp_Calc");
            this.mnHelp_Calc.Id = 279;
            this.mnHelp_Calc.LargeImageIndex = 59;
            this.mnHelp_Calc.Name = "mnHelp_Calc";
            this.mnHelp_Calc.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnHelp_Calc_ItemClick);
            // 
            // timerChu
            // 
            this.timerChu.Enabled = true;
            this.timerChu.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // backstageViewTabItem2
            // 
            resources.ApplyResources(this.backstageViewTabItem2, "backstageViewTabItem2");
            this.backstageViewTabItem2.Name = "backstageViewTabItem2";
            this.backstageViewTabItem2.Selected = false;
            // 
            // backstageViewTabItem3
            // 
            resources.ApplyResources(this.backstageViewTabItem3, "backstageViewTabItem3");
            this.backstageViewTabItem3.Name = "backstageViewTabItem3";
            this.backstageViewTabItem3.Selected = false;
            // 
            // backstageViewItemSeparator1
            // 
            this.backstageViewItemSeparator1.Name = "backstageViewItemSeparator1";
            // 
            // backstageViewTabItem4
            // 
            resources.ApplyResources(this.backstageViewTabItem4, "backstageViewTabItem4");
            this.backstageViewTabItem4.Name = "backstageViewTabItem4";
            this.backstageViewTabItem4.Selected = false;
            // 
            // backstageViewTabItem5
            // 
            resources.ApplyResources(this.backstageViewTabItem5, "backstageViewTabItem5");
            this.backstageViewTabItem5.Name = "backstageViewTabItem5";
            this.backstageViewTabItem5.Selected = false;
            // 
            // backstageViewButtonItem1
            // 
            resources.ApplyResources(this.backstageViewButtonItem1, "backstageViewButtonItem1");
            this.backstageViewButtonItem1.Name = "backstageViewButtonItem1";
            // 
            // xtraTabbedMdiManager1
            // 
            this.xtraTabbedMdiManager1.CloseTabOnMiddleClick = DevExpress.XtraTabbedMdi.CloseTabOnMiddleClick.OnMouseDown;
            this.xtraTabbedMdiManager1.MdiParent = this;
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.timerBackupDB.Tick += new System.EventHandler(this.timerThread_Tick);
            // 
            // alertControl1
            // 
            this.alertControl1.AppearanceText.Options.UseTextOptions = true;
            this.alertControl1.AppearanceText.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.alertControl1.AppearanceText.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.alertControl1.AutoHeight = true;
            alertButton1.Hint = "Danh sách nợ đến hạn thanh toán";
            alertButton1.Image = global::MIVAVEL.Properties.Resources.a1307326071_Next;
            alertButton1.Name = "sbtnCNO";
            alertButton1.Visible = false;
            alertButton2.Hint = "Tắt âm cảnh báo (Mute)";
            alertButton2.Image = global::MIVAVEL.Properties.Resources.Mute1;
            alertButton2.Name = "sbtnStop";
            alertButton2.Visible = false;
            this.alertControl1.Buttons.Add(alertButton1);
            this.alertControl1.Buttons.Add(alertButton2);
            this.alertControl1.AlertClick += new DevExpress.XtraBars.Alerter.AlertClickEventHandler(this.alertControl1_AlertClick);
            this.alertControl1.ButtonClick += new DevExpress.XtraBars.Alerter.AlertButtonClickEventHandler(this.alertControl1_ButtonClick);
            this.alertControl1.FormClosing += new DevExpress.XtraBars.Alerter.AlertFormClosingEventHandler(this.alertControl1_FormClosing);
            // 
            // alertControl2
            // 
            this.alertControl2.AppearanceText.Options.UseTextOptions = true;
            this.alertControl2.AppearanceText.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.alertControl2.AppearanceText.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.alertControl2.AutoHeight = true;
            alertButton3.Hint = "ELROREX cung cấp hóa đơn điện tử";
            alertButton3.Image = global::MIVAVEL.Properties.Resources.hddt2;
            alertButton3.Name = "sbtnTbao";
            this.alertControl2.Buttons.Add(alertButton3);
            this.alertControl2.AlertClick += new DevExpress.XtraBars.Alerter.AlertClickEventHandler(this.alertControl2_AlertClick);
            this.alertControl2.ButtonClick += new DevExpress.XtraBars.Alerter.AlertButtonClickEventHandler(this.alertControl2_ButtonClick);
            this.alertControl2.FormClosing += new DevExpress.XtraBars.Alerter.AlertFormClosingEventHandler(this.alertControl2_FormClosing);
            // 
            // mnFRept_PL
            // 
            resources.ApplyResources(this.mnFRept_PL, "mnFRept_PL");
            this.mnFRept_PL.Id = 523;
            this.mnFRept_PL.LargeImageIndex = 75;
            this.mnFRept_PL.Name = "mnFRept_PL";
            // 
            // mnFRept_BC
            // 
            resources.ApplyResources(this.mnFRept_BC, "mnFRept_BC");
            this.mnFRept_BC.Id = 522;
            this.mnFRept_BC.LargeImageIndex = 60;
            this.mnFRept_BC.Name = "mnFRept_BC";
            // 
            // mnFRept_Hopnhat
            // 
            resources.ApplyResources(this.mnFRept_Hopnhat, "mnFRept_Hopnhat");
            this.mnFRept_Hopnhat.Id = 203;
            this.mnFRept_Hopnhat.LargeImageIndex = 84;
            this.mnFRept_Hopnhat.Name = "mnFRept_Hopnhat";
            this.mnFRept_Hopnhat.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // mnFRept_KQKD_Nam
            // 
            resources.ApplyResources(this.mnFRept_KQKD_Nam, "mnFRept_KQKD_Nam");
            this.mnFRept_KQKD_Nam.Id = 475;
            this.mnFRept_KQKD_Nam.LargeImageIndex = 47;
            this.mnFRept_KQKD_Nam.Name = "mnFRept_KQKD_Nam";
            this.mnFRept_KQKD_Nam.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // mnuFile_Duan
            // 
            this.mnuFile_Duan.Id = 407;
            this.mnuFile_Duan.LargeImageIndex = 13;
            this.mnuFile_Duan.Name = "mnuFile_Duan";
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1,
            this.ribbonPageGroup2,
            this.ribbonPageGroup3,
            this.rgHDKT,
            this.ribbonPageGroup4});
            this.ribbonPage1.KeyTip = "D";
            this.ribbonPage1.Name = "ribbonPage1";
            resources.ApplyResources(this.ribbonPage1, "ribbonPage1");
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.barButtonItem40);
            this.ribbonPageGroup1.ItemLinks.Add(this.barButtonItem42, "O");
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            resources.ApplyResources(this.ribbonPageGroup1, "ribbonPageGroup1");
            // 
            // barButtonItem40
            // 
            resources.ApplyResources(this.barButtonItem40, "barButtonItem40");
            this.barButtonItem40.Id = 273;
            this.barButtonItem40.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O))));
            this.barButtonItem40.LargeImageIndex = 2;
            this.barButtonItem40.Name = "barButtonItem40";
            this.barButtonItem40.ShortcutKeyDisplayString = "Ctrl + O";
            // 
            // barButtonItem42
            // 
            resources.ApplyResources(this.barButtonItem42, "barButtonItem42");
            this.barButtonItem42.Enabled = false;
            this.barButtonItem42.Id = 274;
            this.barButtonItem42.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S))));
            this.barButtonItem42.LargeImageIndex = 4;
            this.barButtonItem42.Name = "barButtonItem42";
            this.barButtonItem42.ShortcutKeyDisplayString = "Ctrl + Q";
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.ItemLinks.Add(this.barButtonItem43, "HE");
            this.ribbonPageGroup2.ItemLinks.Add(this.barLinkContainerItem3);
            this.ribbonPageGroup2.ItemLinks.Add(this.barButtonItem63);
            this.ribbonPageGroup2.ItemLinks.Add(this.barButtonItem64);
            this.ribbonPageGroup2.KeyTip = "TD";
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            resources.ApplyResources(this.ribbonPageGroup2, "ribbonPageGroup2");
            // 
            // barButtonItem43
            // 
            resources.ApplyResources(this.barButtonItem43, "barButtonItem43");
            this.barButtonItem43.Id = 353;
            this.barButtonItem43.LargeImageIndex = 22;
            this.barButtonItem43.Name = "barButtonItem43";
            // 
            // barLinkContainerItem3
            // 
            resources.ApplyResources(this.barLinkContainerItem3, "barLinkContainerItem3");
            this.barLinkContainerItem3.Id = 379;
            this.barLinkContainerItem3.LargeImageIndex = 1;
            this.barLinkContainerItem3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem51),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem52),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem53),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnFileDM_CTY, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnFileDM_NTE),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem58),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem59),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem60, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnFileDM_CHINHANH),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem61),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem62, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnFileDM_LaixeXe),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnFileDM_Congtrinh),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnFileDM_NoiBo)});
            this.barLinkContainerItem3.Name = "barLinkContainerItem3";
            // 
            // barButtonItem51
            // 
            resources.ApplyResources(this.barButtonItem51, "barButtonItem51");
            this.barButtonItem51.Id = 381;
            this.barButtonItem51.Name = "barButtonItem51";
            // 
            // barButtonItem52
            // 
            resources.ApplyResources(this.barButtonItem52, "barButtonItem52");
            this.barButtonItem52.Id = 382;
            this.barButtonItem52.Name = "barButtonItem52";
            // 
            // barButtonItem53
            // 
            resources.ApplyResources(this.barButtonItem53, "barButtonItem53");
            this.barButtonItem53.Id = 383;
            this.barButtonItem53.Name = "barButtonItem53";
            // 
            // mnFileDM_CTY
            // 
            resources.ApplyResources(this.mnFileDM_CTY, "mnFileDM_CTY");
            this.mnFileDM_CTY.Id = 389;
            this.mnFileDM_CTY.Name = "mnFileDM_CTY";
            // 
            // mnFileDM_NTE
            // 
            resources.ApplyResources(this.mnFileDM_NTE, "mnFileDM_NTE");
            this.mnFileDM_NTE.Id = 458;
            this.mnFileDM_NTE.Name = "mnFileDM_NTE";
            // 
            // barButtonItem58
            // 
            resources.ApplyResources(this.barButtonItem58, "barButtonItem58");
            this.barButtonItem58.Id = 459;
            this.barButtonItem58.Name = "barButtonItem58";
            // 
            // barButtonItem59
            // 
            resources.ApplyResources(this.barButtonItem59, "barButtonItem59");
            this.barButtonItem59.Id = 489;
            this.barButtonItem59.Name = "barButtonItem59";
            // 
            // barButtonItem60
            // 
            resources.ApplyResources(this.barButtonItem60, "barButtonItem60");
            this.barButtonItem60.Id = 504;
            this.barButtonItem60.Name = "barButtonItem60";
            // 
            // mnFileDM_CHINHANH
            // 
            resources.ApplyResources(this.mnFileDM_CHINHANH, "mnFileDM_CHINHANH");
            this.mnFileDM_CHINHANH.Id = 505;
            this.mnFileDM_CHINHANH.Name = "mnFileDM_CHINHANH";
            // 
            // barButtonItem61
            // 
            resources.ApplyResources(this.barButtonItem61, "barButtonItem61");
            this.barButtonItem61.Id = 521;
            this.barButtonItem61.Name = "barButtonItem61";
            // 
            // barButtonItem62
            // 
            resources.ApplyResources(this.barButtonItem62, "barButtonItem62");
            this.barButtonItem62.Id = 548;
            this.barButtonItem62.Name = "barButtonItem62";
            // 
            // mnFileDM_LaixeXe
            // 
            resources.ApplyResources(this.mnFileDM_LaixeXe, "mnFileDM_LaixeXe");
            this.mnFileDM_LaixeXe.Id = 556;
            this.mnFileDM_LaixeXe.Name = "mnFileDM_LaixeXe";
            // 
            // mnFileDM_Congtrinh
            // 
            resources.ApplyResources(this.mnFileDM_Congtrinh, "mnFileDM_Congtrinh");
            this.mnFileDM_Congtrinh.Id = 570;
            this.mnFileDM_Congtrinh.Name = "mnFileDM_Congtrinh";
            // 
            // mnFileDM_NoiBo
            // 
            resources.ApplyResources(this.mnFileDM_NoiBo, "mnFileDM_NoiBo");
            this.mnFileDM_NoiBo.Id = 602;
            this.mnFileDM_NoiBo.Name = "mnFileDM_NoiBo";
            // 
            // barButtonItem63
            // 
            resources.ApplyResources(this.barButtonItem63, "barButtonItem63");
            this.barButtonItem63.Id = 354;
            this.barButtonItem63.ImageIndex = 22;
            this.barButtonItem63.LargeImageIndex = 61;
            this.barButtonItem63.Name = "barButtonItem63";
            // 
            // barButtonItem64
            // 
            resources.ApplyResources(this.barButtonItem64, "barButtonItem64");
            this.barButtonItem64.Id = 355;
            this.barButtonItem64.ImageIndex = 23;
            this.barButtonItem64.LargeImageIndex = 89;
            this.barButtonItem64.Name = "barButtonItem64";
            // 
            // ribbonPageGroup3
            // 
            this.ribbonPageGroup3.ItemLinks.Add(this.barButtonItem65);
            this.ribbonPageGroup3.ItemLinks.Add(this.barButtonItem66);
            this.ribbonPageGroup3.ItemLinks.Add(this.barLinkContainerItem4);
            this.ribbonPageGroup3.Name = "ribbonPageGroup3";
            resources.ApplyResources(this.ribbonPageGroup3, "ribbonPageGroup3");
            // 
            // barButtonItem65
            // 
            resources.ApplyResources(this.barButtonItem65, "barButtonItem65");
            this.barButtonItem65.Id = 340;
            this.barButtonItem65.LargeImageIndex = 9;
            this.barButtonItem65.Name = "barButtonItem65";
            // 
            // barButtonItem66
            // 
            resources.ApplyResources(this.barButtonItem66, "barButtonItem66");
            this.barButtonItem66.Id = 341;
            this.barButtonItem66.LargeImageIndex = 10;
        }
        #endregion
    }
}
