namespace MIVAVEL.View
{
    public partial class frmMain : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        private void InitializeComponentPart6 ()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.barButtonItem66.Name = "barButtonItem66";
            // 
            // barLinkContainerItem4
            // 
            resources.ApplyResources(this.barLinkContainerItem4, "barLinkContainerItem4");
            this.barLinkContainerItem4.Id = 438;
            this.barLinkContainerItem4.LargeImageIndex = 17;
            this.barLinkContainerItem4.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                    new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem78),
                    new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem79),
                    new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem80),
                    new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem81, true),
                    new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem82, true),
                    new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem83)});
            this.barLinkContainerItem4.Name = "barLinkContainerItem4";
            // 
            // barButtonItem78
            // 
            resources.ApplyResources(this.barButtonItem78, "barButtonItem78");
            this.barButtonItem78.Id = 337;
            this.barButtonItem78.LargeImageIndex = 16;
            this.barButtonItem78.Name = "barButtonItem78";
            // 
            // barButtonItem79
            // 
            resources.ApplyResources(this.barButtonItem79, "barButtonItem79");
            this.barButtonItem79.Id = 342;
            this.barButtonItem79.LargeImageIndex = 16;
            this.barButtonItem79.Name = "barButtonItem79";
            // 
            // barButtonItem80
            // 
            resources.ApplyResources(this.barButtonItem80, "barButtonItem80");
            this.barButtonItem80.Id = 560;
            this.barButtonItem80.Name = "barButtonItem80";
            // 
            // barButtonItem81
            // 
            resources.ApplyResources(this.barButtonItem81, "barButtonItem81");
            this.barButtonItem81.Id = 435;
            this.barButtonItem81.LargeImageIndex = 9;
            this.barButtonItem81.Name = "barButtonItem81";
            // 
            // barButtonItem82
            // 
            resources.ApplyResources(this.barButtonItem82, "barButtonItem82");
            this.barButtonItem82.Id = 338;
            this.barButtonItem82.LargeImageIndex = 17;
            this.barButtonItem82.Name = "barButtonItem82";
            // 
            // barButtonItem83
            // 
            resources.ApplyResources(this.barButtonItem83, "barButtonItem83");
            this.barButtonItem83.Id = 531;
            this.barButtonItem83.Name = "barButtonItem83";
            // 
            // rgHDKT
            // 
            this.rgHDKT.ItemLinks.Add(this.mnuDulieu_HDBan);
            this.rgHDKT.ItemLinks.Add(this.mnuDulieu_HDMua);
            this.rgHDKT.KeyTip = "HD";
            this.rgHDKT.Name = "rgHDKT";
            resources.ApplyResources(this.rgHDKT, "rgHDKT");
            // 
            // mnuDulieu_HDBan
            // 
            resources.ApplyResources(this.mnuDulieu_HDBan, "mnuDulieu_HDBan");
            this.mnuDulieu_HDBan.Id = 433;
            this.mnuDulieu_HDBan.LargeImageIndex = 43;
            this.mnuDulieu_HDBan.Name = "mnuDulieu_HDBan";
            // 
            // mnuDulieu_HDMua
            // 
            resources.ApplyResources(this.mnuDulieu_HDMua, "mnuDulieu_HDMua");
            this.mnuDulieu_HDMua.Id = 434;
            this.mnuDulieu_HDMua.LargeImageIndex = 60;
            this.mnuDulieu_HDMua.Name = "mnuDulieu_HDMua";
            // 
            // ribbonPageGroup4
            // 
            this.ribbonPageGroup4.ItemLinks.Add(this.barLinkContainerItem6);
            this.ribbonPageGroup4.ItemLinks.Add(this.barLinkContainerItem7);
            this.ribbonPageGroup4.ItemLinks.Add(this.mnu_QLGT, "GT");
            this.ribbonPageGroup4.ItemLinks.Add(this.barSubItem2);
            this.ribbonPageGroup4.KeyTip = "QA";
            this.ribbonPageGroup4.Name = "ribbonPageGroup4";
            resources.ApplyResources(this.ribbonPageGroup4, "ribbonPageGroup4");
            // 
            // barLinkContainerItem6
            // 
            resources.ApplyResources(this.barLinkContainerItem6, "barLinkContainerItem6");
            this.barLinkContainerItem6.Id = 106;
            this.barLinkContainerItem6.LargeImageIndex = 11;
            this.barLinkContainerItem6.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                    new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem88),
                    new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem92),
                    new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem93),
                    new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem94, true),
                    new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem95),
                    new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem96, true),
                    new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem97),
                    new DevExpress.XtraBars.LinkPersistInfo(this.mnuDL_KTNH, true),
                    new DevExpress.XtraBars.LinkPersistInfo(this.mnuFile_Duan_BH, true),
                    new DevExpress.XtraBars.LinkPersistInfo(this.mnuDulieu_KHO_CKHAU, true),
                    new DevExpress.XtraBars.LinkPersistInfo(this.mnuDulieu_KHO_BBBG),
                    new DevExpress.XtraBars.LinkPersistInfo(this.mnuDulieu_KHO_PBH)});
            this.barLinkContainerItem6.Name = "barLinkContainerItem6";
            // 
            // barButtonItem88
            // 
            resources.ApplyResources(this.barButtonItem88, "barButtonItem88");
            this.barButtonItem88.Id = 107;
            this.barButtonItem88.Name = "barButtonItem88";
            // 
            // barButtonItem92
            // 
            resources.ApplyResources(this.barButtonItem92, "barButtonItem92");
            this.barButtonItem92.Id = 108;
            this.barButtonItem92.Name = "barButtonItem92";
            // 
            // barButtonItem93
            // 
            resources.ApplyResources(this.barButtonItem93, "barButtonItem93");
            this.barButtonItem93.Id = 113;
            this.barButtonItem93.Name = "barButtonItem93";
            // 
            // barButtonItem94
            // 
            resources.ApplyResources(this.barButtonItem94, "barButtonItem94");
            this.barButtonItem94.Id = 110;
            this.barButtonItem94.Name = "barButtonItem94";
            // 
            // barButtonItem95
            // 
            resources.ApplyResources(this.barButtonItem95, "barButtonItem95");
            this.barButtonItem95.Id = 111;
            this.barButtonItem95.Name = "barButtonItem95";
            // 
            // barButtonItem96
            // 
            resources.ApplyResources(this.barButtonItem96, "barButtonItem96");
            this.barButtonItem96.Id = 439;
            this.barButtonItem96.Name = "barButtonItem96";
            // 
            // barButtonItem97
            // 
            resources.ApplyResources(this.barButtonItem97, "barButtonItem97");
            this.barButtonItem97.Id = 492;
            this.barButtonItem97.Name = "barButtonItem97";
            // 
            // mnuDL_KTNH
            // 
            resources.ApplyResources(this.mnuDL_KTNH, "mnuDL_KTNH");
            this.mnuDL_KTNH.Id = 486;
            this.mnuDL_KTNH.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuDL_TLDMNH),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuDL_BTNH),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuDL_doBTNH),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuDL_doSSBTNH)});
            this.mnuDL_KTNH.Name = "mnuDL_KTNH";
            this.mnuDL_KTNH.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // mnuDL_TLDMNH
            // 
            resources.ApplyResources(this.mnuDL_TLDMNH, "mnuDL_TLDMNH");
            this.mnuDL_TLDMNH.Id = 480;
            this.mnuDL_TLDMNH.Name = "mnuDL_TLDMNH";
            // 
            // mnuDL_BTNH
            // 
            resources.ApplyResources(this.mnuDL_BTNH, "mnuDL_BTNH");
            this.mnuDL_BTNH.Id = 481;
            this.mnuDL_BTNH.Name = "mnuDL_BTNH";
            // 
            // mnuDL_doBTNH
            // 
            resources.ApplyResources(this.mnuDL_doBTNH, "mnuDL_doBTNH");
            this.mnuDL_doBTNH.Id = 484;
            this.mnuDL_doBTNH.Name = "mnuDL_doBTNH";
            // 
            // mnuDL_doSSBTNH
            // 
            resources.ApplyResources(this.mnuDL_doSSBTNH, "mnuDL_doSSBTNH");
            this.mnuDL_doSSBTNH.Id = 498;
            this.mnuDL_doSSBTNH.Name = "mnuDL_doSSBTNH";
            this.mnuDL_doSSBTNH.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // mnuFile_Duan_BH
            // 
            resources.ApplyResources(this.mnuFile_Duan_BH, "mnuFile_Duan_BH");
            this.mnuFile_Duan_BH.Id = 543;
            this.mnuFile_Duan_BH.LargeImageIndex = 101;
            this.mnuFile_Duan_BH.Name = "mnuFile_Duan_BH";
            this.mnuFile_Duan_BH.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // mnuDulieu_KHO_CKHAU
            // 
            resources.ApplyResources(this.mnuDulieu_KHO_CKHAU, "mnuDulieu_KHO_CKHAU");
            this.mnuDulieu_KHO_CKHAU.Id = 544;
            this.mnuDulieu_KHO_CKHAU.Name = "mnuDulieu_KHO_CKHAU";
            // 
            // mnuDulieu_KHO_BBBG
            // 
            resources.ApplyResources(this.mnuDulieu_KHO_BBBG, "mnuDulieu_KHO_BBBG");
            this.mnuDulieu_KHO_BBBG.Id = 576;
            this.mnuDulieu_KHO_BBBG.Name = "mnuDulieu_KHO_BBBG";
            // 
            // mnuDulieu_KHO_PBH
            // 
            resources.ApplyResources(this.mnuDulieu_KHO_PBH, "mnuDulieu_KHO_PBH");
            this.mnuDulieu_KHO_PBH.Id = 577;
            this.mnuDulieu_KHO_PBH.Name = "mnuDulieu_KHO_PBH";
            // 
            // barLinkContainerItem7
            // 
            resources.ApplyResources(this.barLinkContainerItem7, "barLinkContainerItem7");
            this.barLinkContainerItem7.Id = 126;
            this.barLinkContainerItem7.LargeImageIndex = 16;
            this.barLinkContainerItem7.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                    new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem98),
                    new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem100),
                    new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem101),
                    new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem102, true),
                    new DevExpress.XtraBars.LinkPersistInfo(this.mnuDulieu_NSU_CCONG_NG),
                    new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem103),
                    new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem104, true)});
            this.barLinkContainerItem7.Name = "barLinkContainerItem7";
            // 
            // barButtonItem98
            // 
            resources.ApplyResources(this.barButtonItem98, "barButtonItem98");
            this.barButtonItem98.Id = 127;
            this.barButtonItem98.Name = "barButtonItem98";
            // 
            // barButtonItem100
            // 
            resources.ApplyResources(this.barButtonItem100, "barButtonItem100");
            this.barButtonItem100.Id = 128;
            this.barButtonItem100.Name = "barButtonItem100";
            // 
            // barButtonItem101
            // 
            resources.ApplyResources(this.barButtonItem101, "barButtonItem101");
            this.barButtonItem101.Id = 461;
            this.barButtonItem101.Name = "barButtonItem101";
            this.barButtonItem101.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barButtonItem102
            // 
            resources.ApplyResources(this.barButtonItem102, "barButtonItem102");
            this.barButtonItem102.Id = 391;
            this.barButtonItem102.Name = "barButtonItem102";
            this.barButtonItem102.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // mnuDulieu_NSU_CCONG_NG
            // 
            resources.ApplyResources(this.mnuDulieu_NSU_CCONG_NG, "mnuDulieu_NSU_CCONG_NG");
            this.mnuDulieu_NSU_CCONG_NG.Id = 552;
            this.mnuDulieu_NSU_CCONG_NG.Name = "mnuDulieu_NSU_CCONG_NG";
            // 
            // barButtonItem103
            // 
            resources.ApplyResources(this.barButtonItem103, "barButtonItem103");
            this.barButtonItem103.Id = 496;
            this.barButtonItem103.Name = "barButtonItem103";
            this.barButtonItem103.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barButtonItem104
            // 
            resources.ApplyResources(this.barButtonItem104, "barButtonItem104");
            this.barButtonItem104.Id = 369;
            this.barButtonItem104.Name = "barButtonItem104";
            this.barButtonItem104.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // mnu_QLGT
            // 
            resources.ApplyResources(this.mnu_QLGT, "mnu_QLGT");
            this.mnu_QLGT.Id = 396;
            this.mnu_QLGT.LargeImageIndex = 14;
            this.mnu_QLGT.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.mnu_QLGT_CD),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnu_QLGT_DK, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnu_QLGT_TL, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnu_QLGT_DoGT),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnu_QLGT_PBCP, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnu_QLGT_DoPBCP),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnu_QLGT_PBCPT_TL, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnu_QLGT_PBCPTDoi),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnu_QLGT_TKChung, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnu_QLGT_DSDonhang),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnu_QLGT_doPBCPGT)});
            this.mnu_QLGT.Name = "mnu_QLGT";
            this.mnu_QLGT.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // mnu_QLGT_CD
            // 
            resources.ApplyResources(this.mnu_QLGT_CD, "mnu_QLGT_CD");
            this.mnu_QLGT_CD.Id = 494;
            this.mnu_QLGT_CD.Name = "mnu_QLGT_CD";
            // 
            // mnu_QLGT_DK
            // 
            resources.ApplyResources(this.mnu_QLGT_DK, "mnu_QLGT_DK");
            this.mnu_QLGT_DK.Id = 497;
            this.mnu_QLGT_DK.Name = "mnu_QLGT_DK";
            // 
            // mnu_QLGT_TL
            // 
            resources.ApplyResources(this.mnu_QLGT_TL, "mnu_QLGT_TL");
            this.mnu_QLGT_TL.Id = 402;
            this.mnu_QLGT_TL.Name = "mnu_QLGT_TL";
            // 
            // mnu_QLGT_DoGT
            // 
            resources.ApplyResources(this.mnu_QLGT_DoGT, "mnu_QLGT_DoGT");
            this.mnu_QLGT_DoGT.Id = 470;
            this.mnu_QLGT_DoGT.Name = "mnu_QLGT_DoGT";
            // 
            // mnu_QLGT_PBCP
            // 
            resources.ApplyResources(this.mnu_QLGT_PBCP, "mnu_QLGT_PBCP");
            this.mnu_QLGT_PBCP.Id = 405;
            this.mnu_QLGT_PBCP.Name = "mnu_QLGT_PBCP";
            // 
            // mnu_QLGT_DoPBCP
            // 
            resources.ApplyResources(this.mnu_QLGT_DoPBCP, "mnu_QLGT_DoPBCP");
            this.mnu_QLGT_DoPBCP.Id = 406;
            this.mnu_QLGT_DoPBCP.Name = "mnu_QLGT_DoPBCP";
            // 
            // mnu_QLGT_PBCPT_TL
            // 
            resources.ApplyResources(this.mnu_QLGT_PBCPT_TL, "mnu_QLGT_PBCPT_TL");
            this.mnu_QLGT_PBCPT_TL.Id = 511;
            this.mnu_QLGT_PBCPT_TL.Name = "mnu_QLGT_PBCPT_TL";
            this.mnu_QLGT_PBCPT_TL.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // mnu_QLGT_PBCPTDoi
            // 
            resources.ApplyResources(this.mnu_QLGT_PBCPTDoi, "mnu_QLGT_PBCPTDoi");
            this.mnu_QLGT_PBCPTDoi.Id = 506;
            this.mnu_QLGT_PBCPTDoi.Name = "mnu_QLGT_PBCPTDoi";
            this.mnu_QLGT_PBCPTDoi.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // mnu_QLGT_TKChung
            // 
            resources.ApplyResources(this.mnu_QLGT_TKChung, "mnu_QLGT_TKChung");
            this.mnu_QLGT_TKChung.Id = 532;
            this.mnu_QLGT_TKChung.Name = "mnu_QLGT_TKChung";
            // 
            // mnu_QLGT_DSDonhang
            // 
            resources.ApplyResources(this.mnu_QLGT_DSDonhang, "mnu_QLGT_DSDonhang");
            this.mnu_QLGT_DSDonhang.Id = 546;
            this.mnu_QLGT_DSDonhang.Name = "mnu_QLGT_DSDonhang";
            // 
            // mnu_QLGT_doPBCPGT
            // 
            resources.ApplyResources(this.mnu_QLGT_doPBCPGT, "mnu_QLGT_doPBCPGT");
            this.mnu_QLGT_doPBCPGT.Id = 533;
            this.mnu_QLGT_doPBCPGT.Name = "mnu_QLGT_doPBCPGT";
            // 
            // barSubItem2
            // 
            resources.ApplyResources(this.barSubItem2, "barSubItem2");
            this.barSubItem2.Id = 407;
            this.barSubItem2.LargeImageIndex = 13;
            this.barSubItem2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.mnu_QLGT_TKChungDA, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuFile_Duan_Nhom, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuFile_Duan_TK, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuFile_Duan_DT, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnu_QLGT_TKVC, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnu_QLGT_DSXE),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnu_QLGT_DSPhieuVC),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnFileDM_CongtrinhXD),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnFileDM_HoadonBH)});
            this.barSubItem2.Name = "barSubItem2";
            // 
            // mnu_QLGT_TKChungDA
            // 
            resources.ApplyResources(this.mnu_QLGT_TKChungDA, "mnu_QLGT_TKChungDA");
            this.mnu_QLGT_TKChungDA.Id = 549;
            this.mnu_QLGT_TKChungDA.Name = "mnu_QLGT_TKChungDA";

            // 
            // mnuFile_Duan_Nhom
            // 
            resources.ApplyResources(this.mnuFile_Duan_Nhom, "mnuFile_Duan_Nhom");
            this.mnuFile_Duan_Nhom.Id = 422;
            this.mnuFile_Duan_Nhom.Name = "mnuFile_Duan_Nhom";
            // 
            // mnuFile_Duan_TK
            // 
            resources.ApplyResources(this.mnuFile_Duan_TK, "mnuFile_Duan_TK");
            this.mnuFile_Duan_TK.Id = 432;
            this.mnuFile_Duan_TK.Name = "mnuFile_Duan_TK";
            // 
            // mnuFile_Duan_DT
            // 
            resources.ApplyResources(this.mnuFile_Duan_DT, "mnuFile_Duan_DT");
            this.mnuFile_Duan_DT.Id = 423;
            this.mnuFile_Duan_DT.Name = "mnuFile_Duan_DT";
            this.mnuFile_Duan_DT.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // mnu_QLGT_TKVC
            // 
            resources.ApplyResources(this.mnu_QLGT_TKVC, "mnu_QLGT_TKVC");
            this.mnu_QLGT_TKVC.Id = 568;
            this.mnu_QLGT_TKVC.Name = "mnu_QLGT_TKVC";
            // 
            // mnu_QLGT_DSXE
            // 
            resources.ApplyResources(this.mnu_QLGT_DSXE, "mnu_QLGT_DSXE");
            this.mnu_QLGT_DSXE.Id = 572;
            this.mnu_QLGT_DSXE.Name = "mnu_QLGT_DSXE";
            // 
            // mnu_QLGT_DSPhieuVC
            // 
            resources.ApplyResources(this.mnu_QLGT_DSPhieuVC, "mnu_QLGT_DSPhieuVC");
            this.mnu_QLGT_DSPhieuVC.Id = 567;
            this.mnu_QLGT_DSPhieuVC.Name = "mnu_QLGT_DSPhieuVC";

            // 
            // mnFileDM_CongtrinhXD
            // 
            resources.ApplyResources(this.mnFileDM_CongtrinhXD, "mnFileDM_CongtrinhXD");
            this.mnFileDM_CongtrinhXD.Id = 569;
            this.mnFileDM_CongtrinhXD.Name = "mnFileDM_CongtrinhXD";
            // 
            // mnFileDM_HoadonBH
            // 
            resources.ApplyResources(this.mnFileDM_HoadonBH, "mnFileDM_HoadonBH");
            this.mnFileDM_HoadonBH.Id = 607;
            this.mnFileDM_HoadonBH.Name = "mnFileDM_HoadonBH";
            this.mnFileDM_HoadonBH.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;

            // 
            // ribbonPage2
            // 
            this.ribbonPage2.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
                this.ribbonPageGroup5,
                this.ribbonPageGroup6,
                this.ribbonPageGroup7});
            this.ribbonPage2.KeyTip = "S";
            this.ribbonPage2.Name = "ribbonPage2";
            resources.ApplyResources(this.ribbonPage2, "ribbonPage2");
            this.ribbonPage2.Visible = false;
            // 
            // ribbonPageGroup5
            // 
            this.ribbonPageGroup5.ItemLinks.Add(this.barButtonItem109, "F5");
            this.ribbonPageGroup5.ItemLinks.Add(this.barButtonItem110, "I");
            this.ribbonPageGroup5.ItemLinks.Add(this.barButtonItem112, "T");
            this.ribbonPageGroup5.Name = "ribbonPageGroup5";
            resources.ApplyResources(this.ribbonPageGroup5, "ribbonPageGroup5");
            // 
            // barButtonItem109
            // 
            resources.ApplyResources(this.barButtonItem109, "barButtonItem109");
            this.barButtonItem109.Id = 286;
            this.barButtonItem109.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F5);
            this.barButtonItem109.LargeImageIndex = 68;
            this.barButtonItem109.Name = "barButtonItem109";
            this.barButtonItem109.ShortcutKeyDisplayString = "F5";
            // 
            // barButtonItem110
            // 
            resources.ApplyResources(this.barButtonItem110, "barButtonItem110");
            this.barButtonItem110.Enabled = false;
            this.barButtonItem110.Id = 294;
            this.barButtonItem110.LargeImageIndex = 71;
            this.barButtonItem110.Name = "barButtonItem110";
            // 
            // barButtonItem112
            // 
            resources.ApplyResources(this.barButtonItem112, "barButtonItem112");
            this.barButtonItem112.Enabled = false;
            this.barButtonItem112.Id = 295;
            this.barButtonItem112.LargeImageIndex = 71;
            this.barButtonItem112.Name = "barButtonItem112";
            this.barButtonItem112.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // ribbonPageGroup6
            // 
            this.ribbonPageGroup6.ItemLinks.Add(this.barButtonItem113, "F2");
            this.ribbonPageGroup6.ItemLinks.Add(this.barButtonItem114);
            this.ribbonPageGroup6.ItemLinks.Add(this.barButtonItem115, "CE");
            this.ribbonPageGroup6.ItemLinks.Add(this.barButtonItem116, "CC");
            this.ribbonPageGroup6.ItemLinks.Add(this.barButtonItem117);
            this.ribbonPageGroup6.KeyTip = "DU";
            this.ribbonPageGroup6.Name = "ribbonPageGroup6";
            resources.ApplyResources(this.ribbonPageGroup6, "ribbonPageGroup6");
            // 
            // barButtonItem113
            // 
            resources.ApplyResources(this.barButtonItem113, "barButtonItem113");
            this.barButtonItem113.Enabled = false;
            this.barButtonItem113.Id = 287;
            this.barButtonItem113.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys)(System.Windows.Forms.Keys.M | System.Windows.Forms.Keys.Control));
            this.barButtonItem113.LargeImageIndex = 74;
            this.barButtonItem113.Name = "barButtonItem113";
            this.barButtonItem113.ShortcutKeyDisplayString = "Ctrl +M";
            // 
            // barButtonItem114
            // 
            resources.ApplyResources(this.barButtonItem114, "barButtonItem114");
            this.barButtonItem114.Enabled = false;
            this.barButtonItem114.Id = 293;
            this.barButtonItem114.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys)(System.Windows.Forms.Keys.X | System.Windows.Forms.Keys.Control));
            this.barButtonItem114.LargeImageIndex = 70;
            this.barButtonItem114.Name = "barButtonItem114";
            this.barButtonItem114.ShortcutKeyDisplayString = "Ctrl + X";
            // 
            // barButtonItem115
            // 
            resources.ApplyResources(this.barButtonItem115, "barButtonItem115");
            this.barButtonItem115.Enabled = false;
            this.barButtonItem115.Id = 291;
            this.barButtonItem115.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys)(System.Windows.Forms.Keys.K | System.Windows.Forms.Keys.Control));
            this.barButtonItem115.LargeImageIndex = 75;
            this.barButtonItem115.Name = "barButtonItem115";
            this.barButtonItem115.ShortcutKeyDisplayString = "Ctrl + K";
            // 
            // barButtonItem116
            // 
            resources.ApplyResources(this.barButtonItem116, "barButtonItem116");
            this.barButtonItem116.Enabled = false;
            this.barButtonItem116.Id = 292;
            this.barButtonItem116.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys)(System.Windows.Forms.Keys.D | System.Windows.Forms.Keys.Control));
            this.barButtonItem116.LargeImageIndex = 77;
            this.barButtonItem116.Name = "barButtonItem116";
            this.barButtonItem116.ShortcutKeyDisplayString = "Ctrl + D";
            // 
            // barButtonItem117
            // 
            resources.ApplyResources(this.barButtonItem117, "barButtonItem117");
            this.barButtonItem117.Id = 441;
            this.barButtonItem117.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F3);
            this.barButtonItem117.LargeImageIndex = 56;
            this.barButtonItem117.Name = "barButtonItem117";
            this.barButtonItem117.Tag = "LOCK";
            // 
            // ribbonPageGroup7
            // 
            this.ribbonPageGroup7.ItemLinks.Add(this.barButtonItem118, "BB");
            this.ribbonPageGroup7.ItemLinks.Add(this.barButtonItem120, "DB");
            this.ribbonPageGroup7.ItemLinks.Add(this.barButtonItem121, "BO");
            this.ribbonPageGroup7.ItemLinks.Add(this.barButtonItem122);
            this.ribbonPageGroup7.KeyTip = "F6";
            this.ribbonPageGroup7.Name = "ribbonPageGroup7";
            resources.ApplyResources(this.ribbonPageGroup7, "ribbonPageGroup7");
            // 
            // barButtonItem118
            // 
            resources.ApplyResources(this.barButtonItem118, "barButtonItem118");
            this.barButtonItem118.Enabled = false;
            this.barButtonItem118.Id = 288;
            this.barButtonItem118.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F6);
            this.barButtonItem118.LargeImageIndex = 69;
            this.barButtonItem118.Name = "barButtonItem118";
            // 
            // barButtonItem120
            // 
            resources.ApplyResources(this.barButtonItem120, "barButtonItem120");
            this.barButtonItem120.Enabled = false;
            this.barButtonItem120.Id = 289;
            this.barButtonItem120.ImageIndex = 19;
            this.barButtonItem120.Name = "barButtonItem120";
            this.barButtonItem120.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barButtonItem121
            // 
            resources.ApplyResources(this.barButtonItem121, "barButtonItem121");
            this.barButtonItem121.Enabled = false;
            this.barButtonItem121.Id = 290;
            this.barButtonItem121.ImageIndex = 20;
            this.barButtonItem121.Name = "barButtonItem121";
            this.barButtonItem121.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barButtonItem122
            // 
            resources.ApplyResources(this.barButtonItem122, "barButtonItem122");
            this.barButtonItem122.Id = 304;
            this.barButtonItem122.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys)(System.Windows.Forms.Keys.F3 | System.Windows.Forms.Keys.Control));
            this.barButtonItem122.LargeImageIndex = 66;
            this.barButtonItem122.Name = "barButtonItem122";
            this.barButtonItem122.ShortcutKeyDisplayString = "Ctrl+F3";
            this.barButtonItem122.Tag = "DL_KHOA";
            // 
            // ribbonPage3
            // 
            this.ribbonPage3.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
                this.ribbonPageGroup8,
                this.ribbonPageGroup9,
                this.rGHOPNHAT,
                this.ribbonPageGroup10});
            this.ribbonPage3.KeyTip = "B";
            this.ribbonPage3.Name = "ribbonPage3";
            resources.ApplyResources(this.ribbonPage3, "ribbonPage3");
            // 
            // ribbonPageGroup8
            // 
            this.ribbonPageGroup8.ItemLinks.Add(this.barButtonItem123);
            this.ribbonPageGroup8.ItemLinks.Add(this.barButtonItem124);
            this.ribbonPageGroup8.ItemLinks.Add(this.barButtonItem127);
            this.ribbonPageGroup8.ItemLinks.Add(this.mnFRept_SONTE);
            this.ribbonPageGroup8.ItemLinks.Add(this.mnFRept_NKC_Khac);
            this.ribbonPageGroup8.ItemLinks.Add(this.mnFRept_SOTHCTCL);
            this.ribbonPageGroup8.Name = "ribbonPageGroup8";
            resources.ApplyResources(this.ribbonPageGroup8, "ribbonPageGroup8");
            // 
            // barButtonItem123
            // 
            resources.ApplyResources(this.barButtonItem123, "barButtonItem123");
            this.barButtonItem123.Id = 188;
            this.barButtonItem123.LargeImageIndex = 95;
            this.barButtonItem123.Name = "barButtonItem123";
            // 
            // barButtonItem124
            // 
            resources.ApplyResources(this.barButtonItem124, "barButtonItem124");
            this.barButtonItem124.Id = 189;
            this.barButtonItem124.LargeImageIndex = 82;
            this.barButtonItem124.Name = "barButtonItem124";
            // 
            // barButtonItem127
            // 
            resources.ApplyResources(this.barButtonItem127, "barButtonItem127");
            this.barButtonItem127.Id = 190;
            this.barButtonItem127.LargeImageIndex = 96;
            this.barButtonItem127.Name = "barButtonItem127";
            // 
            // mnFRept_SONTE
            // 
            resources.ApplyResources(this.mnFRept_SONTE, "mnFRept_SONTE");
            this.mnFRept_SONTE.Id = 191;
            this.mnFRept_SONTE.LargeImageIndex = 46;
            this.mnFRept_SONTE.Name = "mnFRept_SONTE";
            // 
            // mnFRept_NKC_Khac
            // 
            resources.ApplyResources(this.mnFRept_NKC_Khac, "mnFRept_NKC_Khac");
            this.mnFRept_NKC_Khac.Id = 538;
            this.mnFRept_NKC_Khac.LargeImageIndex = 5;
            this.mnFRept_NKC_Khac.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.mnFRept_NKThu),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnFRept_NKChi),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnFRept_NKMua, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnFRept_NKBan)});
            this.mnFRept_NKC_Khac.Name = "mnFRept_NKC_Khac";
            // 
            // mnFRept_NKThu
            // 
            resources.ApplyResources(this.mnFRept_NKThu, "mnFRept_NKThu");
            this.mnFRept_NKThu.Id = 539;
            this.mnFRept_NKThu.Name = "mnFRept_NKThu";
            // 
            // mnFRept_NKChi
            // 
            resources.ApplyResources(this.mnFRept_NKChi, "mnFRept_NKChi");
            this.mnFRept_NKChi.Id = 540;
            this.mnFRept_NKChi.Name = "mnFRept_NKChi";
            // 
            // mnFRept_NKMua
            // 
            resources.ApplyResources(this.mnFRept_NKMua, "mnFRept_NKMua");
            this.mnFRept_NKMua.Id = 541;
            this.mnFRept_NKMua.Name = "mnFRept_NKMua";
            // 
            // mnFRept_NKBan
            // 
            resources.ApplyResources(this.mnFRept_NKBan, "mnFRept_NKBan");
            this.mnFRept_NKBan.Id = 542;
            this.mnFRept_NKBan.Name = "mnFRept_NKBan";
            // 
            // mnFRept_SOTHCTCL
            // 
            resources.ApplyResources(this.mnFRept_SOTHCTCL, "mnFRept_SOTHCTCL");
            this.mnFRept_SOTHCTCL.Id = 578;
            this.mnFRept_SOTHCTCL.LargeImageIndex = 60;
            this.mnFRept_SOTHCTCL.Name = "mnFRept_SOTHCTCL";
            // 
            // ribbonPageGroup9
            // 
            this.ribbonPageGroup9.ItemLinks.Add(this.mnFRept_BKeMuavao);
            this.ribbonPageGroup9.ItemLinks.Add(this.mnFRept_BKEBra);
            this.ribbonPageGroup9.ItemLinks.Add(this.barButtonItem128);
            this.ribbonPageGroup9.ItemLinks.Add(this.mnFRept_Phuluc);
            this.ribbonPageGroup9.ItemLinks.Add(this.barButtonItem129);
            this.ribbonPageGroup9.ItemLinks.Add(this.mnFRept_TNDN_Tamtinh);
            this.ribbonPageGroup9.ItemLinks.Add(this.mnFRept_TNDN_QToan);
            this.ribbonPageGroup9.ItemLinks.Add(this.barButtonItem130);
            this.ribbonPageGroup9.Name = "ribbonPageGroup9";
            resources.ApplyResources(this.ribbonPageGroup9, "ribbonPageGroup9");
            // 
            // mnFRept_BKeMuavao
            // 
            resources.ApplyResources(this.mnFRept_BKeMuavao , "mnFRept_BKeMuavao");
            this.mnFRept_BKeMuavao.Id = 192;
            this.mnFRept_BKeMuavao.ImageIndex = 18;
            this.mnFRept_BKeMuavao.LargeImageIndex = 23;
            this.mnFRept_BKeMuavao.Name = "mnFRept_BKeMuavao";
            // 
            // mnFRept_BKEBra
            // 
            resources.ApplyResources(this.mnFRept_BKEBra, "mnFRept_BKEBra");
            this.mnFRept_BKEBra.Id = 193;
            this.mnFRept_BKEBra.ImageIndex = 18;
            this.mnFRept_BKEBra.LargeImageIndex = 23;
            this.mnFRept_BKEBra.Name = "mnFRept_BKEBra";
            // 
            // barButtonItem128
            // 
            resources.ApplyResources(this.barButtonItem128, "barButtonItem128");
            this.barButtonItem128.Id = 195;
            this.barButtonItem128.LargeImageIndex = 43;
            this.barButtonItem128.Name = "barButtonItem128";
            // 
            // mnFRept_Phuluc
            // 
            resources.ApplyResources(this.mnFRept_Phuluc, "mnFRept_Phuluc");
            this.mnFRept_Phuluc.Id = 609;
            this.mnFRept_Phuluc.LargeImageIndex = 44;
            this.mnFRept_Phuluc.Name = "mnFRept_Phuluc";
            // 
            // barButtonItem129
            // 
            resources.ApplyResources(this.barButtonItem129, "barButtonItem129");
            this.barButtonItem129.Id = 513;
            this.barButtonItem129.LargeImageIndex = 56;
            this.barButtonItem129.Name = "barButtonItem129";
            // 
            // mnFRept_TNDN_Tamtinh
            // 
            resources.ApplyResources(this.mnFRept_TNDN_Tamtinh, "mnFRept_TNDN_Tamtinh");
            this.mnFRept_TNDN_Tamtinh.Id = 201;
            this.mnFRept_TNDN_Tamtinh.LargeImageIndex = 44;
            this.mnFRept_TNDN_Tamtinh.Name = "mnFRept_TNDN_Tamtinh";
            // 
            // mnFRept_TNDN_QToan
            // 
            resources.ApplyResources(this.mnFRept_TNDN_QToan, "mnFRept_TNDN_QToan");
            this.mnFRept_TNDN_QToan.Id = 202;
            this.mnFRept_TNDN_QToan.LargeImageIndex = 44;
            this.mnFRept_TNDN_QToan.Name = "mnFRept_TNDN_QToan";
            // 
            // barButtonItem130
            // 
            resources.ApplyResources(this.barButtonItem130, "barButtonItem130");
            this.barButtonItem130.Id = 194;
            this.barButtonItem130.LargeImageIndex = 84;
            this.barButtonItem130.LargeImageIndexDisabled = 84;
            this.barButtonItem130.Name = "barButtonItem130";
            // 
            // rGHOPNHAT
            // 
            this.rGHOPNHAT.ItemLinks.Add(this.barButtonItem131);
            this.rGHOPNHAT.ItemLinks.Add(this.barButtonItem132);
            this.rGHOPNHAT.ItemLinks.Add(this.mnu_BCTC_BCLailo);
            this.rGHOPNHAT.Name = "rGHOPNHAT";
            resources.ApplyResources(this.rGHOPNHAT, "rGHOPNHAT");
            // 
            // barButtonItem131
            // 
            resources.ApplyResources(this.barButtonItem131, "barButtonItem131");
            this.barButtonItem131.Id = 203;
            this.barButtonItem131.LargeImageIndex = 84;
            this.barButtonItem131.Name = "barButtonItem131";
            this.barButtonItem131.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barButtonItem132
            // 
            resources.ApplyResources(this.barButtonItem132, "barButtonItem132");
            this.barButtonItem132.Id = 475;
            this.barButtonItem132.LargeImageIndex = 47;
            this.barButtonItem132.Name = "barButtonItem132";
            this.barButtonItem132.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // mnu_BCTC_BCLailo
            // 
            resources.ApplyResources(this.mnu_BCTC_BCLailo, "mnu_BCTC_BCLailo");
            this.mnu_BCTC_BCLailo.Id = 604;
            this.mnu_BCTC_BCLailo.ImageIndex = 7;
            this.mnu_BCTC_BCLailo.LargeImageIndex = 5;
            this.mnu_BCTC_BCLailo.Name = "mnu_BCTC_BCLailo";
            // 
            // ribbonPageGroup10
            // 
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem133);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem134);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem135);
            this.ribbonPageGroup10.ItemLinks.Add(this.mnFRept_LCTT);
            this.ribbonPageGroup10.ItemLinks.Add(this.mnFRept_TMBCTC);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem136);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem138);
            this.ribbonPageGroup10.Name = "ribbonPageGroup10";
            resources.ApplyResources(this.ribbonPageGroup10, "ribbonPageGroup10");
            // 
            // barButtonItem133
            // 
            resources.ApplyResources(this.barButtonItem133, "barButtonItem133");
            this.barButtonItem133.Id = 196;
            this.barButtonItem133.LargeImageIndex = 15;
            this.barButtonItem133.Name = "barButtonItem133";
            // 
            // barButtonItem134
            // 
            resources.ApplyResources(this.barButtonItem134, "barButtonItem134");
            this.barButtonItem134.Id = 197;
            this.barButtonItem134.LargeImageIndex = 15;
            this.barButtonItem134.Name = "barButtonItem134";
            // 
            // barButtonItem135
            // 
            resources.ApplyResources(this.barButtonItem135, "barButtonItem135");
            this.barButtonItem135.Id = 198;
            this.barButtonItem135.LargeImageIndex = 86;
            this.barButtonItem135.Name = "barButtonItem135";
            // 
            // mnFRept_LCTT
            // 
            resources.ApplyResources(this.mnFRept_LCTT, "mnFRept_LCTT");
            this.mnFRept_LCTT.Id = 199;
            this.mnFRept_LCTT.LargeImageIndex = 15;
            this.mnFRept_LCTT.Name = "mnFRept_LCTT";
            // 
            // mnFRept_TMBCTC
            // 
            resources.ApplyResources(this.mnFRept_TMBCTC, "mnFRept_TMBCTC");
            this.mnFRept_TMBCTC.Id = 200;
            this.mnFRept_TMBCTC.LargeImageIndex = 85;
            this.mnFRept_TMBCTC.Name = "mnFRept_TMBCTC";
            // 
            // barButtonItem136
            // 
            resources.ApplyResources(this.barButtonItem136, "barButtonItem136");
            this.barButtonItem136.Id = 522;
            this.barButtonItem136.LargeImageIndex = 60;
            this.barButtonItem136.Name = "barButtonItem136";
            // 
            // barButtonItem138
            // 
            resources.ApplyResources(this.barButtonItem138, "barButtonItem138");
            this.barButtonItem138.Id = 523;
            this.barButtonItem138.LargeImageIndex = 75;
            this.barButtonItem138.Name = "barButtonItem138";
            // 
            // ribbonPage4
            // 
            this.ribbonPage4.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
                this.ribbonPageGroup11,
                this.ribbonPageGroup12,
                this.ribbonPageGroup13,
                this.ribbonPageGroup14,
                this.ribbonPageGroup15,
                this.rGTLAP});
            this.ribbonPage4.KeyTip = "Q";
            this.ribbonPage4.Name = "ribbonPage4";
            resources.ApplyResources(this.ribbonPage4, "ribbonPage4");
            // 
            // ribbonPageGroup11
            // 
            this.ribbonPageGroup11.AllowMinimize = false;
            this.ribbonPageGroup11.ItemLinks.Add(this.barButtonItem139);
            this.ribbonPageGroup11.ItemLinks.Add(this.barButtonItem140);
            this.ribbonPageGroup11.ItemLinks.Add(this.barLinkContainerItem9);
            this.ribbonPageGroup11.Name = "ribbonPageGroup11";
            resources.ApplyResources(this.ribbonPageGroup11, "ribbonPageGroup11");
            // 
            // barButtonItem139
            // 
            resources.ApplyResources(this.barButtonItem139, "barButtonItem139");
            this.barButtonItem139.Id = 311;
            this.barButtonItem139.LargeImageIndex = 101;
            this.barButtonItem139.Name = "barButtonItem139";
            // 
            // barButtonItem140
            // 
            resources.ApplyResources(this.barButtonItem140, "barButtonItem140");
            this.barButtonItem140.Id = 313;
            this.barButtonItem140.LargeImageIndex = 87;
            this.barButtonItem140.Name = "barButtonItem140";
            // 
            // barLinkContainerItem9
            // 
            resources.ApplyResources(this.barLinkContainerItem9, "barLinkContainerItem9");
            this.barLinkContainerItem9.Id = 550;
            this.barLinkContainerItem9.LargeImageIndex = 9;
            this.barLinkContainerItem9.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem141),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem142),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem143),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem144, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnARept_THCNO_CTr),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnARept_CTCNO_CTr)});
            this.barLinkContainerItem9.Name = "barLinkContainerItem9";
            // 
            // barButtonItem141
            // 
            resources.ApplyResources(this.barButtonItem141, "barButtonItem141");
            this.barButtonItem141.Id = 454;
            this.barButtonItem141.LargeImageIndex = 23;
            this.barButtonItem141.Name = "barButtonItem141";
            // 
            // barButtonItem142
            // 
            resources.ApplyResources(this.barButtonItem142, "barButtonItem142");
            this.barButtonItem142.Id = 528;
            this.barButtonItem142.LargeImageIndex = 43;
            this.barButtonItem142.Name = "barButtonItem142";
            // 
            // barButtonItem143
            // 
            resources.ApplyResources(this.barButtonItem143, "barButtonItem143");
            this.barButtonItem143.Id = 527;
            this.barButtonItem143.LargeImageIndex = 57;
            this.barButtonItem143.Name = "barButtonItem143";
            // 
            // barButtonItem144
            // 
            resources.ApplyResources(this.barButtonItem144, "barButtonItem144");
            this.barButtonItem144.Id = 534;
            this.barButtonItem144.LargeImageIndex = 9;
            this.barButtonItem144.Name = "barButtonItem144";
            // 
            // mnARept_THCNO_CTr
            // 
            resources.ApplyResources(this.mnARept_THCNO_CTr, "mnARept_THCNO_CTr");
            this.mnARept_THCNO_CTr.Id = 588;
            this.mnARept_THCNO_CTr.Name = "mnARept_THCNO_CTr";
            this.mnARept_THCNO_CTr.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // mnARept_CTCNO_CTr
            // 
            resources.ApplyResources(this.mnARept_CTCNO_CTr, "mnARept_CTCNO_CTr");
            this.mnARept_CTCNO_CTr.Id = 587;
            this.mnARept_CTCNO_CTr.Name = "mnARept_CTCNO_CTr";
            this.mnARept_CTCNO_CTr.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // ribbonPageGroup12
            // 
            this.ribbonPageGroup12.ItemLinks.Add(this.barButtonItem145);
            this.ribbonPageGroup12.ItemLinks.Add(this.barButtonItem146);
            this.ribbonPageGroup12.Name = "ribbonPageGroup12";
            resources.ApplyResources(this.ribbonPageGroup12, "ribbonPageGroup12");
            // 
            // barButtonItem145
            // 
            resources.ApplyResources(this.barButtonItem145, "barButtonItem145");
            this.barButtonItem145.Id = 316;
            this.barButtonItem145.LargeImageIndex = 85;
            this.barButtonItem145.Name = "barButtonItem145";
            // 
            // barButtonItem146
            // 
            resources.ApplyResources(this.barButtonItem146, "barButtonItem146");
            this.barButtonItem146.Id = 312;
            this.barButtonItem146.LargeImageIndex = 87;
            this.barButtonItem146.Name = "barButtonItem146";
            // 
            // ribbonPageGroup13
            // 
            this.ribbonPageGroup13.ItemLinks.Add(this.barButtonItem147);
            this.ribbonPageGroup13.ItemLinks.Add(this.barButtonItem148);
            this.ribbonPageGroup13.ItemLinks.Add(this.mnARept_THX_Vattu);
            this.ribbonPageGroup13.ItemLinks.Add(this.mnARept_CTNVL);
            this.ribbonPageGroup13.ItemLinks.Add(this.mnARept_CPSX);
            this.ribbonPageGroup13.ItemLinks.Add(this.mnARept_TonKHO);
            this.ribbonPageGroup13.ItemLinks.Add(this.mnARept_TonKHOCT);
            this.ribbonPageGroup13.Name = "ribbonPageGroup13";
            resources.ApplyResources(this.ribbonPageGroup13, "ribbonPageGroup13");
            // 
            // barButtonItem147
            // 
            resources.ApplyResources(this.barButtonItem147, "barButtonItem147");
            this.barButtonItem147.Id = 317;
            this.barButtonItem147.LargeImageIndex = 92;
            this.barButtonItem147.Name = "barButtonItem147";
            // 
            // barButtonItem148
            // 
            resources.ApplyResources(this.barButtonItem148, "barButtonItem148");
            this.barButtonItem148.Id = 328;
            this.barButtonItem148.LargeImageIndex = 94;
            this.barButtonItem148.Name = "barButtonItem148";
            // 
            // mnARept_THX_Vattu
            // 
            resources.ApplyResources(this.mnARept_THX_Vattu, "mnARept_THX_Vattu");
            this.mnARept_THX_Vattu.Id = 329;
            this.mnARept_THX_Vattu.LargeImageIndex = 90;
            this.mnARept_THX_Vattu.Name = "mnARept_THX_Vattu";
            // 
            // mnARept_CTNVL
            // 
            resources.ApplyResources(this.mnARept_CTNVL, "mnARept_CTNVL");
            this.mnARept_CTNVL.Id = 327;
            this.mnARept_CTNVL.LargeImageIndex = 87;
            this.mnARept_CTNVL.Name = "mnARept_CTNVL";
            // 
            // mnARept_CPSX
            // 
            resources.ApplyResources(this.mnARept_CPSX, "mnARept_CPSX");
            this.mnARept_CPSX.Id = 324;
            this.mnARept_CPSX.LargeImageIndex = 100;
        }
    }
}
