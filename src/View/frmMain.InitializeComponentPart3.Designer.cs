namespace MIVAVEL.View
{
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using DevExpress.Utils;
    using DevExpress.XtraBars;
    using DevExpress.XtraBars.Docking;
    using DevExpress.XtraBars.Ribbon;
    using DevExpress.XtraGrid;
    using DevExpress.XtraNavBar;
    using DevExpress.XtraTreeList;

    public partial class frmMain : RibbonForm
    {
        private void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(global::MIVAVEL.View.frmMain));
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem2 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem4 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem5 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem3 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem6 = new DevExpress.Utils.ToolTipTitleItem();
            this.barLinkContainerItem8.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem158),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem159),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem160),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem161),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem162),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem163),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem164),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem165),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem166),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem167)});
            this.barLinkContainerItem8.Name = "barLinkContainerItem8";
            resources.ApplyResources(this.barButtonItem158, "barButtonItem158");
            this.barButtonItem158.Id = 343;
            this.barButtonItem158.Name = "barButtonItem158";
            // 
            // barButtonItem159
            // 
            resources.ApplyResources(this.barButtonItem159, "barButtonItem159");
            this.barButtonItem159.Id = 344;
            this.barButtonItem159.Name = "barButtonItem159";
            // 
            // barButtonItem160
            // 
            resources.ApplyResources(this.barButtonItem160, "barButtonItem160");
            this.barButtonItem160.Id = 345;
            this.barButtonItem160.Name = "barButtonItem160";
            // 
            // barButtonItem161
            // 
            resources.ApplyResources(this.barButtonItem161, "barButtonItem161");
            this.barButtonItem161.Id = 346;
            this.barButtonItem161.Name = "barButtonItem161";
            // 
            // barButtonItem162
            // 
            resources.ApplyResources(this.barButtonItem162, "barButtonItem162");
            this.barButtonItem162.Id = 347;
            this.barButtonItem162.Name = "barButtonItem162";
            // 
            // barButtonItem163
            // 
            resources.ApplyResources(this.barButtonItem163, "barButtonItem163");
            this.barButtonItem163.Id = 348;
            this.barButtonItem163.Name = "barButtonItem163";
            // 
            // barButtonItem164
            // 
            resources.ApplyResources(this.barButtonItem164, "barButtonItem164");
            this.barButtonItem164.Id = 349;
            this.barButtonItem164.Name = "barButtonItem164";
            // 
            // barButtonItem165
            // 
            resources.ApplyResources(this.barButtonItem165, "barButtonItem165");
            this.barButtonItem165.Id = 350;
            this.barButtonItem165.Name = "barButtonItem165";
            // 
            // barButtonItem166
            // 
            resources.ApplyResources(this.barButtonItem166, "barButtonItem166");
            this.barButtonItem166.Id = 351;
            this.barButtonItem166.Name = "barButtonItem166";
            // 
            // barButtonItem167
            // 
            resources.ApplyResources(this.barButtonItem167, "barButtonItem167");
            this.barButtonItem167.Id = 352;
            this.barButtonItem167.Name = "barButtonItem167";
            // 
            // barButtonItem32
            // 
            resources.ApplyResources(this.barButtonItem32, "barButtonItem32");
            this.barButtonItem32.Id = 138;
            this.barButtonItem32.Name = "barButtonItem32";
            // 
            // barCheckItem1
            // 
            resources.ApplyResources(this.barCheckItem1, "barCheckItem1");
            this.barCheckItem1.Id = 142;
            this.barCheckItem1.ImageIndex = 1;
            this.barCheckItem1.Name = "barCheckItem1";
            // 
            // barCheckItem2
            // 
            resources.ApplyResources(this.barCheckItem2, "barCheckItem2");
            this.barCheckItem2.Id = 143;
            this.barCheckItem2.ImageIndex = 10;
            this.barCheckItem2.Name = "barCheckItem2";
            // 
            // barButtonItem33
            // 
            resources.ApplyResources(this.barButtonItem33, "barButtonItem33");
            this.barButtonItem33.Id = 144;
            this.barButtonItem33.ImageIndex = 11;
            this.barButtonItem33.Name = "barButtonItem33";
            // 
            // barButtonItem34
            // 
            resources.ApplyResources(this.barButtonItem34, "barButtonItem34");
            this.barButtonItem34.Id = 146;
            this.barButtonItem34.ImageIndex = 12;
            this.barButtonItem34.Name = "barButtonItem34";
            // 
            // barButtonItem35
            // 
            resources.ApplyResources(this.barButtonItem35, "barButtonItem35");
            this.barButtonItem35.Id = 147;
            this.barButtonItem35.ImageIndex = 13;
            this.barButtonItem35.Name = "barButtonItem35";
            // 
            // barButtonItem36
            // 
            resources.ApplyResources(this.barButtonItem36, "barButtonItem36");
            this.barButtonItem36.Id = 148;
            this.barButtonItem36.ImageIndex = 14;
            this.barButtonItem36.Name = "barButtonItem36";
            // 
            // mnuST_bold
            // 
            resources.ApplyResources(this.mnuST_bold, "mnuST_bold");
            this.mnuST_bold.Id = 151;
            this.mnuST_bold.ImageIndex = 9;
            this.mnuST_bold.Name = "mnuST_bold";
            // 
            // mnuST_Italic
            // 
            resources.ApplyResources(this.mnuST_Italic, "mnuST_Italic");
            this.mnuST_Italic.Id = 152;
            this.mnuST_Italic.ImageIndex = 10;
            this.mnuST_Italic.Name = "mnuST_Italic";
            // 
            // mnuST_Under
            // 
            resources.ApplyResources(this.mnuST_Under, "mnuST_Under");
            this.mnuST_Under.Id = 153;
            this.mnuST_Under.ImageIndex = 11;
            this.mnuST_Under.Name = "mnuST_Under";
            // 
            // mnuST_Left
            // 
            resources.ApplyResources(this.mnuST_Left, "mnuST_Left");
            this.mnuST_Left.Id = 155;
            this.mnuST_Left.ImageIndex = 12;
            this.mnuST_Left.Name = "mnuST_Left";
            // 
            // mnuST_Center
            // 
            resources.ApplyResources(this.mnuST_Center, "mnuST_Center");
            this.mnuST_Center.Id = 156;
            this.mnuST_Center.ImageIndex = 13;
            this.mnuST_Center.Name = "mnuST_Center";
            // 
            // mnuST_Right
            // 
            resources.ApplyResources(this.mnuST_Right, "mnuST_Right");
            this.mnuST_Right.Id = 157;
            this.mnuST_Right.ImageIndex = 14;
            this.mnuST_Right.Name = "mnuST_Right";
            // 
            // mnuST_New
            // 
            resources.ApplyResources(this.mnuST_New, "mnuST_New");
            this.mnuST_New.Id = 164;
            this.mnuST_New.ImageIndex = 0;
            this.mnuST_New.Name = "mnuST_New";
            // 
            // barButtonItem37
            // 
            resources.ApplyResources(this.barButtonItem37, "barButtonItem37");
            this.barButtonItem37.Id = 165;
            this.barButtonItem37.ImageIndex = 2;
            this.barButtonItem37.Name = "barButtonItem37";
            // 
            // mnuST_Save
            // 
            resources.ApplyResources(this.mnuST_Save, "mnuST_Save");
            this.mnuST_Save.Id = 166;
            this.mnuST_Save.ImageIndex = 5;
            this.mnuST_Save.Name = "mnuST_Save";
            // 
            // barButtonItem38
            // 
            resources.ApplyResources(this.barButtonItem38, "barButtonItem38");
            this.barButtonItem38.Id = 168;
            this.barButtonItem38.ImageIndex = 15;
            this.barButtonItem38.Name = "barButtonItem38";
            // 
            // barButtonItem39
            // 
            resources.ApplyResources(this.barButtonItem39, "barButtonItem39");
            this.barButtonItem39.Id = 170;
            this.barButtonItem39.LargeImageIndex = 6;
            this.barButtonItem39.Name = "barButtonItem39";
            // 
            // barButtonItem41
            // 
            resources.ApplyResources(this.barButtonItem41, "barButtonItem41");
            this.barButtonItem41.Id = 175;
            this.barButtonItem41.ImageIndex = 17;
            this.barButtonItem41.Name = "barButtonItem41";
            // 
            // mnSoanthao_Paste
            // 
            resources.ApplyResources(this.mnSoanthao_Paste, "mnSoanthao_Paste");
            this.mnSoanthao_Paste.Id = 176;
            this.mnSoanthao_Paste.ImageIndex = 16;
            this.mnSoanthao_Paste.Name = "mnSoanthao_Paste";
            // 
            // mnSoanthao_Cut
            // 
            resources.ApplyResources(this.mnSoanthao_Cut, "mnSoanthao_Cut");
            this.mnSoanthao_Cut.Id = 177;
            this.mnSoanthao_Cut.ImageIndex = 15;
            this.mnSoanthao_Cut.Name = "mnSoanthao_Cut";
            // 
            // barButtonItem44
            // 
            resources.ApplyResources(this.barButtonItem44, "barButtonItem44");
            this.barButtonItem44.Id = 178;
            this.barButtonItem44.LargeImageIndex = 25;
            this.barButtonItem44.Name = "barButtonItem44";
            // 
            // barButtonItem46
            // 
            resources.ApplyResources(this.barButtonItem46, "barButtonItem46");
            this.barButtonItem46.Id = 183;
            this.barButtonItem46.Name = "barButtonItem46";
            // 
            // barButtonItem47
            // 
            resources.ApplyResources(this.barButtonItem47, "barButtonItem47");
            this.barButtonItem47.Id = 184;
            this.barButtonItem47.Name = "barButtonItem47";
            // 
            // barButtonItem48
            // 
            resources.ApplyResources(this.barButtonItem48, "barButtonItem48");
            this.barButtonItem48.Id = 185;
            this.barButtonItem48.Name = "barButtonItem48";
            // 
            // barButtonItem49
            // 
            resources.ApplyResources(this.barButtonItem49, "barButtonItem49");
            this.barButtonItem49.Id = 186;
            this.barButtonItem49.Name = "barButtonItem49";
            // 
            // barButtonItem50
            // 
            resources.ApplyResources(this.barButtonItem50, "barButtonItem50");
            this.barButtonItem50.Id = 187;
            this.barButtonItem50.Name = "barButtonItem50";
            // 
            // mnFRept_NKC
            // 
            resources.ApplyResources(this.mnFRept_NKC, "mnFRept_NKC");
            this.mnFRept_NKC.Id = 188;
            this.mnFRept_NKC.LargeImageIndex = 95;
            this.mnFRept_NKC.Name = "mnFRept_NKC";
            this.mnFRept_NKC.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnFRept_NKC_ItemClick);
            // 
            // mnFRept_SOCAI
            // 
            resources.ApplyResources(this.mnFRept_SOCAI, "mnFRept_SOCAI");
            this.mnFRept_SOCAI.Id = 189;
            this.mnFRept_SOCAI.LargeImageIndex = 82;
            this.mnFRept_SOCAI.Name = "mnFRept_SOCAI";
            this.mnFRept_SOCAI.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnFRept_SOCAI_ItemClick);
            // 
            // mnFRept_SOQUY
            // 
            resources.ApplyResources(this.mnFRept_SOQUY, "mnFRept_SOQUY");
            this.mnFRept_SOQUY.Id = 190;
            this.mnFRept_SOQUY.LargeImageIndex = 96;
            this.mnFRept_SOQUY.Name = "mnFRept_SOQUY";
            this.mnFRept_SOQUY.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnFRept_SOQUY_ItemClick);
            // 
            // mnFRept_HTKK
            // 
            resources.ApplyResources(this.mnFRept_HTKK, "mnFRept_HTKK");
            this.mnFRept_HTKK.Id = 194;
            this.mnFRept_HTKK.LargeImageIndex = 84;
            this.mnFRept_HTKK.LargeImageIndexDisabled = 84;
            this.mnFRept_HTKK.Name = "mnFRept_HTKK";
            this.mnFRept_HTKK.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnFRept_HTKK_ItemClick);
            // 
            // mnFRept_CandoiTK
            // 
            resources.ApplyResources(this.mnFRept_CandoiTK, "mnFRept_CandoiTK");
            this.mnFRept_CandoiTK.Id = 196;
            this.mnFRept_CandoiTK.LargeImageIndex = 15;
            this.mnFRept_CandoiTK.Name = "mnFRept_CandoiTK";
            this.mnFRept_CandoiTK.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnFRept_CandoiTK_ItemClick);
            // 
            // mnFRept_CandoiKT
            // 
            resources.ApplyResources(this.mnFRept_CandoiKT, "mnFRept_CandoiKT");
            this.mnFRept_CandoiKT.Id = 197;
            this.mnFRept_CandoiKT.LargeImageIndex = 15;
            this.mnFRept_CandoiKT.Name = "mnFRept_CandoiKT";
            this.mnFRept_CandoiKT.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnFRept_CandoiKT_ItemClick);
            // 
            // mnFRept_KQSXKD
            // 
            resources.ApplyResources(this.mnFRept_KQSXKD, "mnFRept_KQSXKD");
            this.mnFRept_KQSXKD.Id = 198;
            this.mnFRept_KQSXKD.LargeImageIndex = 86;
            this.mnFRept_KQSXKD.Name = "mnFRept_KQSXKD";
            this.mnFRept_KQSXKD.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnFRept_KQSXKD_ItemClick);
            // 
            // barButtonItem67
            // 
            resources.ApplyResources(this.barButtonItem67, "barButtonItem67");
            this.barButtonItem67.Id = 205;
            this.barButtonItem67.Name = "barButtonItem67";
            // 
            // barButtonItem68
            // 
            resources.ApplyResources(this.barButtonItem68, "barButtonItem68");
            this.barButtonItem68.Id = 206;
            this.barButtonItem68.Name = "barButtonItem68";
            // 
            // barButtonItem69
            // 
            resources.ApplyResources(this.barButtonItem69, "barButtonItem69");
            this.barButtonItem69.Id = 209;
            this.barButtonItem69.Name = "barButtonItem69";
            // 
            // barButtonItem70
            // 
            resources.ApplyResources(this.barButtonItem70, "barButtonItem70");
            this.barButtonItem70.Id = 210;
            this.barButtonItem70.Name = "barButtonItem70";
            // 
            // barButtonItem45
            // 
            resources.ApplyResources(this.barButtonItem45, "barButtonItem45");
            this.barButtonItem45.Id = 213;
            this.barButtonItem45.Name = "barButtonItem45";
            // 
            // barButtonItem71
            // 
            resources.ApplyResources(this.barButtonItem71, "barButtonItem71");
            this.barButtonItem71.Id = 214;
            this.barButtonItem71.Name = "barButtonItem71";
            // 
            // barButtonItem72
            // 
            resources.ApplyResources(this.barButtonItem72, "barButtonItem72");
            this.barButtonItem72.Id = 215;
            this.barButtonItem72.Name = "barButtonItem72";
            // 
            // barButtonItem73
            // 
            resources.ApplyResources(this.barButtonItem73, "barButtonItem73");
            this.barButtonItem73.Id = 216;
            this.barButtonItem73.Name = "barButtonItem73";
            // 
            // barButtonItem74
            // 
            resources.ApplyResources(this.barButtonItem74, "barButtonItem74");
            this.barButtonItem74.Id = 217;
            this.barButtonItem74.Name = "barButtonItem74";
            // 
            // barButtonItem75
            // 
            resources.ApplyResources(this.barButtonItem75, "barButtonItem75");
            this.barButtonItem75.Id = 219;
            this.barButtonItem75.Name = "barButtonItem75";
            // 
            // barButtonItem76
            // 
            resources.ApplyResources(this.barButtonItem76, "barButtonItem76");
            this.barButtonItem76.Id = 220;
            this.barButtonItem76.Name = "barButtonItem76";
            // 
            // barButtonItem77
            // 
            resources.ApplyResources(this.barButtonItem77, "barButtonItem77");
            this.barButtonItem77.Id = 221;
            this.barButtonItem77.Name = "barButtonItem77";
            // 
            // mnARept_CCDC
            // 
            resources.ApplyResources(this.mnARept_CCDC, "mnARept_CCDC");
            this.mnARept_CCDC.Id = 225;
            this.mnARept_CCDC.LargeImageIndex = 87;
            this.mnARept_CCDC.Name = "mnARept_CCDC";
            // 
            // mnARept_TUTL
            // 
            resources.ApplyResources(this.mnARept_TUTL, "mnARept_TUTL");
            this.mnARept_TUTL.Id = 227;
            this.mnARept_TUTL.LargeImageIndex = 20;
            this.mnARept_TUTL.Name = "mnARept_TUTL";
            this.mnARept_TUTL.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnARept_TUTL_ItemClick);
            // 
            // barButtonItem84
            // 
            resources.ApplyResources(this.barButtonItem84, "barButtonItem84");
            this.barButtonItem84.Id = 236;
            this.barButtonItem84.Name = "barButtonItem84";
            // 
            // barButtonItem89
            // 
            resources.ApplyResources(this.barButtonItem89, "barButtonItem89");
            this.barButtonItem89.Id = 237;
            this.barButtonItem89.Name = "barButtonItem89";
            // 
            // barButtonItem90
            // 
            resources.ApplyResources(this.barButtonItem90, "barButtonItem90");
            this.barButtonItem90.Id = 239;
            this.barButtonItem90.Name = "barButtonItem90";
            // 
            // barButtonItem91
            // 
            resources.ApplyResources(this.barButtonItem91, "barButtonItem91");
            this.barButtonItem91.Id = 240;
            this.barButtonItem91.Name = "barButtonItem91";
            // 
            // barButtonItem85
            // 
            resources.ApplyResources(this.barButtonItem85, "barButtonItem85");
            this.barButtonItem85.Id = 248;
            this.barButtonItem85.Name = "barButtonItem85";
            // 
            // barButtonItem86
            // 
            resources.ApplyResources(this.barButtonItem86, "barButtonItem86");
            this.barButtonItem86.Id = 249;
            this.barButtonItem86.Name = "barButtonItem86";
            // 
            // barButtonItem87
            // 
            resources.ApplyResources(this.barButtonItem87, "barButtonItem87");
            this.barButtonItem87.Id = 250;
            this.barButtonItem87.Name = "barButtonItem87";
            // 
            // mnInv_QD
            // 
            resources.ApplyResources(this.mnInv_QD, "mnInv_QD");
            this.mnInv_QD.Id = 251;
            this.mnInv_QD.LargeImageIndex = 19;
            this.mnInv_QD.Name = "mnInv_QD";
            this.mnInv_QD.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnInv_QD_ItemClick);
            // 
            // mnSys_Lviec
            // 
            resources.ApplyResources(this.mnSys_Lviec, "mnSys_Lviec");
            this.mnSys_Lviec.Id = 252;
            this.mnSys_Lviec.LargeImageIndex = 24;
            this.mnSys_Lviec.Name = "mnSys_Lviec";
            this.mnSys_Lviec.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnSys_Lviec_ItemClick);
            // 
            // mnSys_Backup
            // 
            resources.ApplyResources(this.mnSys_Backup, "mnSys_Backup");
            this.mnSys_Backup.Id = 253;
            this.mnSys_Backup.LargeImageIndex = 25;
            this.mnSys_Backup.Name = "mnSys_Backup";
            this.mnSys_Backup.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnSys_Backup_ItemClick);
            // 
            // barButtonItem99
            // 
            resources.ApplyResources(this.barButtonItem99, "barButtonItem99");
            this.barButtonItem99.Id = 254;
            this.barButtonItem99.LargeImageIndex = 28;
            this.barButtonItem99.Name = "barButtonItem99";
            // 
            // mnSys_Donvi
            // 
            resources.ApplyResources(this.mnSys_Donvi, "mnSys_Donvi");
            this.mnSys_Donvi.Id = 255;
            this.mnSys_Donvi.LargeImageIndex = 29;
            this.mnSys_Donvi.Name = "mnSys_Donvi";
            this.mnSys_Donvi.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnSys_Donvi_ItemClick);
            // 
            // mnSys_NSD
            // 
            resources.ApplyResources(this.mnSys_NSD, "mnSys_NSD");
            this.mnSys_NSD.Id = 256;
            this.mnSys_NSD.LargeImageIndex = 30;
            this.mnSys_NSD.Name = "mnSys_NSD";
            this.mnSys_NSD.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnSys_NSD_ItemClick);
            // 
            // mnSys_TDMK
            // 
            resources.ApplyResources(this.mnSys_TDMK, "mnSys_TDMK");
            this.mnSys_TDMK.Id = 257;
            this.mnSys_TDMK.LargeImageIndex = 31;
            this.mnSys_TDMK.Name = "mnSys_TDMK";
            this.mnSys_TDMK.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnSys_TDMK_ItemClick);
            // 
            // mnSys_ThayDL
            // 
            resources.ApplyResources(this.mnSys_ThayDL, "mnSys_ThayDL");
            this.mnSys_ThayDL.Id = 258;
            this.mnSys_ThayDL.LargeImageIndex = 55;
            this.mnSys_ThayDL.Name = "mnSys_ThayDL";
            // 
            // mnSys_DLMoi
            // 
            resources.ApplyResources(this.mnSys_DLMoi, "mnSys_DLMoi");
            this.mnSys_DLMoi.Id = 259;
            this.mnSys_DLMoi.LargeImageIndex = 51;
            this.mnSys_DLMoi.Name = "mnSys_DLMoi";
            this.mnSys_DLMoi.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnSys_DLMoi_ItemClick);
            // 
            // barButtonItem105
            // 
            resources.ApplyResources(this.barButtonItem105, "barButtonItem105");
            this.barButtonItem105.Id = 260;
            this.barButtonItem105.LargeImageIndex = 34;
            this.barButtonItem105.Name = "barButtonItem105";
            // 
            // barButtonItem106
            // 
            resources.ApplyResources(this.barButtonItem106, "barButtonItem106");
            this.barButtonItem106.Id = 261;
            this.barButtonItem106.LargeImageIndex = 42;
            this.barButtonItem106.Name = "barButtonItem106";
            // 
            // barButtonItem107
            // 
            resources.ApplyResources(this.barButtonItem107, "barButtonItem107");
            this.barButtonItem107.Id = 262;
            this.barButtonItem107.LargeImageIndex = 36;
            this.barButtonItem107.Name = "barButtonItem107";
            // 
            // barButtonItem108
            // 
            resources.ApplyResources(this.barButtonItem108, "barButtonItem108");
            this.barButtonItem108.Id = 263;
            this.barButtonItem108.LargeImageIndex = 37;
            this.barButtonItem108.Name = "barButtonItem108";
            // 
            // btnMenutrai
            // 
            resources.ApplyResources(this.btnMenutrai, "btnMenutrai");
            this.btnMenutrai.Id = 264;
            this.btnMenutrai.ImageIndex = 26;
            this.btnMenutrai.LargeImageIndex = 36;
            this.btnMenutrai.Name = "btnMenutrai";
            toolTipTitleItem3.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image2")));
            toolTipTitleItem3.Appearance.Options.UseImage = true;
            resources.ApplyResources(toolTipTitleItem3, "toolTipTitleItem3");
            toolTipItem2.LeftIndent = 6;
            resources.ApplyResources(toolTipItem2, "toolTipItem2");
            toolTipTitleItem4.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image3")));
            toolTipTitleItem4.Appearance.Options.UseImage = true;
            resources.ApplyResources(toolTipTitleItem4, "toolTipTitleItem4");
            toolTipTitleItem4.LeftIndent = 6;
            superToolTip1.Items.Add(toolTipTitleItem3);
            superToolTip1.Items.Add(toolTipItem2);
            superToolTip1.Items.Add(toolTipSeparatorItem2);
            superToolTip1.Items.Add(toolTipTitleItem4);
            this.btnMenutrai.SuperTip = superToolTip1;
            this.btnMenutrai.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnMenutrai.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnMenutrai_ItemClick);
            // 
            // mnHelp_TVan
            // 
            resources.ApplyResources(this.mnHelp_TVan, "mnHelp_TVan");
            this.mnHelp_TVan.Id = 267;
            this.mnHelp_TVan.LargeImageIndex = 9;
            this.mnHelp_TVan.Name = "mnHelp_TVan";
            this.mnHelp_TVan.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnHelp_TVan_ItemClick);
            // 
            // mnHelp_Cgiao
            // 
            resources.ApplyResources(this.mnHelp_Cgiao, "mnHelp_Cgiao");
            this.mnHelp_Cgiao.Id = 268;
            this.mnHelp_Cgiao.LargeImageIndex = 27;
            this.mnHelp_Cgiao.Name = "mnHelp_Cgiao";
            this.mnHelp_Cgiao.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnHelp_Cgiao_ItemClick);
            // 
            // mnHelp_Bhanh
            // 
            resources.ApplyResources(this.mnHelp_Bhanh, "mnHelp_Bhanh");
            this.mnHelp_Bhanh.Id = 269;
            this.mnHelp_Bhanh.LargeImageIndex = 10;
            this.mnHelp_Bhanh.Name = "mnHelp_Bhanh";
            this.mnHelp_Bhanh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnHelp_Bhanh_ItemClick);
            // 
            // mnSoanthao_Copy
            // 
            resources.ApplyResources(this.mnSoanthao_Copy, "mnSoanthao_Copy");
            this.mnSoanthao_Copy.Id = 271;
            this.mnSoanthao_Copy.ImageIndex = 17;
            this.mnSoanthao_Copy.Name = "mnSoanthao_Copy";
            // 
            // mnuDulieu_New
            // 
            resources.ApplyResources(this.mnuDulieu_New, "mnuDulieu_New");
            this.mnuDulieu_New.Id = 272;
            this.mnuDulieu_New.LargeImageIndex = 74;
            this.mnuDulieu_New.Name = "mnuDulieu_New";
            // 
            // mnuDulieu_Open
            // 
            resources.ApplyResources(this.mnuDulieu_Open, "mnuDulieu_Open");
            this.mnuDulieu_Open.Id = 273;
            this.mnuDulieu_Open.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
            this.mnuDulieu_Open.LargeImageIndex = 2;
            this.mnuDulieu_Open.Name = "mnuDulieu_Open";
            this.mnuDulieu_Open.ShortcutKeyDisplayString = "Ctrl + O";
            this.mnuDulieu_Open.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuDulieu_Open_ItemClick);
            // 
            // mnuDulieu_Save
            // 
            resources.ApplyResources(this.mnuDulieu_Save, "mnuDulieu_Save");
            this.mnuDulieu_Save.Enabled = false;
            this.mnuDulieu_Save.Id = 274;
            this.mnuDulieu_Save.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            this.mnuDulieu_Save.LargeImageIndex = 4;
            this.mnuDulieu_Save.Name = "mnuDulieu_Save";
            this.mnuDulieu_Save.ShortcutKeyDisplayString = "Ctrl + S";
            this.mnuDulieu_Save.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuDulieu_Save_ItemClick);
            // 
            // mnSys_CHDL
            // 
            resources.ApplyResources(this.mnSys_CHDL, "mnSys_CHDL");
            this.mnSys_CHDL.Id = 275;
            this.mnSys_CHDL.LargeImageIndex = 53;
            this.mnSys_CHDL.Name = "mnSys_CHDL";
            this.mnSys_CHDL.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnSys_CHDL_ItemClick);
            // 
            // mnSys_KtraDL
            // 
            resources.ApplyResources(this.mnSys_KtraDL, "mnSys_KtraDL");
            this.mnSys_KtraDL.Id = 276;
            this.mnSys_KtraDL.LargeImageIndex = 55;
            this.mnSys_KtraDL.Name = "mnSys_KtraDL";
            this.mnSys_KtraDL.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnSys_KtraDL_ItemClick);
            // 
            // mnuHD_Check
            // 
            resources.ApplyResources(this.mnuHD_Check, "mnuHD_Check");
            this.mnuHD_Check.Id = 277;
            this.mnuHD_Check.LargeImageIndex = 56;
            this.mnuHD_Check.Name = "mnuHD_Check";
            this.mnuHD_Check.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuHD_Check_ItemClick);
            // 
            // barButtonItem119
            // 
            resources.ApplyResources(this.barButtonItem119, "barButtonItem119");
            this.barButtonItem119.Id = 278;
            this.barButtonItem119.LargeImageIndex = 58;
            this.barButtonItem119.Name = "barButtonItem119";
            // 
            // mnHelp_Reg
            // 
            resources.ApplyResources(this.mnHelp_Reg, "mnHelp_Reg");
            this.mnHelp_Reg.Id = 280;
            this.mnHelp_Reg.LargeImageIndex = 60;
            this.mnHelp_Reg.Name = "mnHelp_Reg";
            this.mnHelp_Reg.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnHelp_Reg_ItemClick);
            // 
            // mnHelp_Update
            // 
            resources.ApplyResources(this.mnHelp_Update, "mnHelp_Update");
            this.mnHelp_Update.Id = 281;
            this.mnHelp_Update.LargeImageIndex = 61;
            this.mnHelp_Update.Name = "mnHelp_Update";
            this.mnHelp_Update.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnHelp_Update_ItemClick);
            // 
            // mnHelp_ELROREX
            // 
            resources.ApplyResources(this.mnHelp_ELROREX, "mnHelp_ELROREX");
            this.mnHelp_ELROREX.Id = 282;
            this.mnHelp_ELROREX.LargeImageIndex = 88;
            this.mnHelp_ELROREX.Name = "mnHelp_ELROREX";
            this.mnHelp_ELROREX.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnHelp_ELROREX_ItemClick);
            // 
            // mnHelp_Email
            // 
            resources.ApplyResources(this.mnHelp_Email, "mnHelp_Email");
            this.mnHelp_Email.Id = 283;
            this.mnHelp_Email.LargeImageIndex = 63;
            this.mnHelp_Email.Name = "mnHelp_Email";
            this.mnHelp_Email.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnHelp_Email_ItemClick);
            // 
            // barButtonItem125
            // 
            resources.ApplyResources(this.barButtonItem125, "barButtonItem125");
            this.barButtonItem125.Id = 284;
            this.barButtonItem125.LargeImageIndex = 67;
            this.barButtonItem125.Name = "barButtonItem125";
            // 
            // barButtonItem126
            // 
            resources.ApplyResources(this.barButtonItem126, "barButtonItem126");
            this.barButtonItem126.Id = 285;
            this.barButtonItem126.LargeImageIndex = 66;
            this.barButtonItem126.Name = "barButtonItem126";
            // 
            // mnSoanthao_inCTU
            // 
            resources.ApplyResources(this.mnSoanthao_inCTU, "mnSoanthao_inCTU");
            this.mnSoanthao_inCTU.Id = 286;
            this.mnSoanthao_inCTU.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F5);
            this.mnSoanthao_inCTU.LargeImageIndex = 68;
            this.mnSoanthao_inCTU.Name = "mnSoanthao_inCTU";
            this.mnSoanthao_inCTU.ShortcutKeyDisplayString = "F5";
            this.mnSoanthao_inCTU.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnSoanthao_inCTU_ItemClick);
            // 
            // mnSoanthao_Them
            // 
            resources.ApplyResources(this.mnSoanthao_Them, "mnSoanthao_Them");
            this.mnSoanthao_Them.Enabled = false;
            this.mnSoanthao_Them.Id = 287;
            this.mnSoanthao_Them.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.M)));
            this.mnSoanthao_Them.LargeImageIndex = 74;
            this.mnSoanthao_Them.Name = "mnSoanthao_Them";
            this.mnSoanthao_Them.ShortcutKeyDisplayString = "Ctrl +M";
            this.mnSoanthao_Them.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnSoanthao_Them_ItemClick);
            // 
            // mnSoanthao_Mark
            // 
            resources.ApplyResources(this.mnSoanthao_Mark, "mnSoanthao_Mark");
            this.mnSoanthao_Mark.Enabled = false;
            this.mnSoanthao_Mark.Id = 288;
            this.mnSoanthao_Mark.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F6);
            this.mnSoanthao_Mark.LargeImageIndex = 69;
            this.mnSoanthao_Mark.Name = "mnSoanthao_Mark";
            this.mnSoanthao_Mark.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnSoanthao_Mark_ItemClick);
            // 
            // mnSoanthao_MarkAll
            // 
            resources.ApplyResources(this.mnSoanthao_MarkAll, "mnSoanthao_MarkAll");
            this.mnSoanthao_MarkAll.Enabled = false;
            this.mnSoanthao_MarkAll.Id = 289;
            this.mnSoanthao_MarkAll.ImageIndex = 19;
            this.mnSoanthao_MarkAll.Name = "mnSoanthao_MarkAll";
            this.mnSoanthao_MarkAll.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // mnSoanthao_UnMarkAll
            // 
            resources.ApplyResources(this.mnSoanthao_UnMarkAll, "mnSoanthao_UnMarkAll");
            this.mnSoanthao_UnMarkAll.Enabled = false;
            this.mnSoanthao_UnMarkAll.Id = 290;
            this.mnSoanthao_UnMarkAll.ImageIndex = 20;
            this.mnSoanthao_UnMarkAll.Name = "mnSoanthao_UnMarkAll";
            this.mnSoanthao_UnMarkAll.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // mnSoanthao_Kep
            // 
            resources.ApplyResources(this.mnSoanthao_Kep, "mnSoanthao_Kep");
            this.mnSoanthao_Kep.Enabled = false;
            this.mnSoanthao_Kep.Id = 291;
            this.mnSoanthao_Kep.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.K)));
            this.mnSoanthao_Kep.LargeImageIndex = 75;
            this.mnSoanthao_Kep.Name = "mnSoanthao_Kep";
            this.mnSoanthao_Kep.ShortcutKeyDisplayString = "Ctrl + K";
            this.mnSoanthao_Kep.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnSoanthao_Kep_ItemClick);
            // 
            // mnSoanthao_KepCT
            // 
            resources.ApplyResources(this.mnSoanthao_KepCT, "mnSoanthao_KepCT");
            this.mnSoanthao_KepCT.Enabled = false;
            this.mnSoanthao_KepCT.Id = 292;
            this.mnSoanthao_KepCT.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.D)));
            this.mnSoanthao_KepCT.LargeImageIndex = 77;
            this.mnSoanthao_KepCT.Name = "mnSoanthao_KepCT";
            this.mnSoanthao_KepCT.ShortcutKeyDisplayString = "Ctrl + D";
            this.mnSoanthao_KepCT.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnSoanthao_KepCT_ItemClick);
            // 
            // mnSoanthao_Xoa
            // 
            resources.ApplyResources(this.mnSoanthao_Xoa, "mnSoanthao_Xoa");
            this.mnSoanthao_Xoa.Enabled = false;
            this.mnSoanthao_Xoa.Id = 293;
            this.mnSoanthao_Xoa.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.X)));
            this.mnSoanthao_Xoa.LargeImageIndex = 70;
            this.mnSoanthao_Xoa.Name = "mnSoanthao_Xoa";
            this.mnSoanthao_Xoa.ShortcutKeyDisplayString = "Ctrl + X";
            this.mnSoanthao_Xoa.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnSoanthao_Xoa_ItemClick);
            // 
            // mnSoanthao_do_SOCTU
            // 
            resources.ApplyResources(this.mnSoanthao_do_SOCTU, "mnSoanthao_do_SOCTU");
            this.mnSoanthao_do_SOCTU.Enabled = false;
            this.mnSoanthao_do_SOCTU.Id = 294;
            this.mnSoanthao_do_SOCTU.LargeImageIndex = 71;
            this.mnSoanthao_do_SOCTU.Name = "mnSoanthao_do_SOCTU";
            this.mnSoanthao_do_SOCTU.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnSoanthao_do_SOCTU_ItemClick);
            // 
            // mnSoanthao_doSTT
            // 
            resources.ApplyResources(this.mnSoanthao_doSTT, "mnSoanthao_doSTT");
            this.mnSoanthao_doSTT.Enabled = false;
            this.mnSoanthao_doSTT.Id = 295;
            this.mnSoanthao_doSTT.LargeImageIndex = 71;
            this.mnSoanthao_doSTT.Name = "mnSoanthao_doSTT";
            this.mnSoanthao_doSTT.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.mnSoanthao_doSTT.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnSoanthao_doSTT_ItemClick);
            // 
            // barButtonItem137
            // 
            resources.ApplyResources(this.barButtonItem137, "barButtonItem137");
            this.barButtonItem137.Id = 296;
            this.barButtonItem137.LargeImageIndex = 72;
            this.barButtonItem137.Name = "barButtonItem137";
            // 
            // mnSoanthao_Lock
            // 
            resources.ApplyResources(this.mnSoanthao_Lock, "mnSoanthao_Lock");
            this.mnSoanthao_Lock.Id = 304;
            this.mnSoanthao_Lock.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F3 | System.Windows.Forms.Keys.Control)));
            this.mnSoanthao_Lock.LargeImageIndex = 66;
            this.mnSoanthao_Lock.Name = "mnSoanthao_Lock";
            this.mnSoanthao_Lock.ShortcutKeyDisplayString = "Ctrl+F3";
            this.mnSoanthao_Lock.Tag = "DL_KHOA";
            this.mnSoanthao_Lock.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnSoanthao_Lock_ItemClick);
            // 
            // mnSoanthao_UnLock
            // 
            resources.ApplyResources(this.mnSoanthao_UnLock, "mnSoanthao_UnLock");
            this.mnSoanthao_UnLock.Id = 305;
            this.mnSoanthao_UnLock.LargeImageIndex = 67;
            this.mnSoanthao_UnLock.Name = "mnSoanthao_UnLock";
            this.mnSoanthao_UnLock.ShortcutKeyDisplayString = "F3";
            this.mnSoanthao_UnLock.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnSoanthao_UnLock_ItemClick);
            // 
            // mnSoanthao_Close
            // 
            resources.ApplyResources(this.mnSoanthao_Close, "mnSoanthao_Close");
            this.mnSoanthao_Close.Id = 440;
            this.mnSoanthao_Close.Name = "mnSoanthao_Close";
            // 
            // mnARept_2TH
            // 
            resources.ApplyResources(this.mnARept_2TH, "mnARept_2TH");
            this.mnARept_2TH.Id = 311;
            this.mnARept_2TH.LargeImageIndex = 101;
            this.mnARept_2TH.Name = "mnARept_2TH";
            this.mnARept_2TH.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnARept_2TH_ItemClick);
            // 
            // mnARept_HDKT_CT
            // 
            resources.ApplyResources(this.mnARept_HDKT_CT, "mnARept_HDKT_CT");
            this.mnARept_HDKT_CT.Id = 312;
            this.mnARept_HDKT_CT.LargeImageIndex = 87;
            this.mnARept_HDKT_CT.Name = "mnARept_HDKT_CT";
            // 
            // mnARept_2CT
            // 
            resources.ApplyResources(this.mnARept_2CT, "mnARept_2CT");
            this.mnARept_2CT.Id = 313;
            this.mnARept_2CT.LargeImageIndex = 87;
            this.mnARept_2CT.Name = "mnARept_2CT";
            this.mnARept_2CT.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnARept_2CT_ItemClick);
            // 
            // mnARept_HDKT_TH
            // 
            resources.ApplyResources(this.mnARept_HDKT_TH, "mnARept_HDKT_TH");
            this.mnARept_HDKT_TH.Id = 316;
            this.mnARept_HDKT_TH.LargeImageIndex = 85;
            this.mnARept_HDKT_TH.Name = "mnARept_HDKT_TH";
            // 
            // mnARept_NXT_TH
            // 
            resources.ApplyResources(this.mnARept_NXT_TH, "mnARept_NXT_TH");
            this.mnARept_NXT_TH.Id = 317;
            this.mnARept_NXT_TH.LargeImageIndex = 92;
            this.mnARept_NXT_TH.Name = "mnARept_NXT_TH";
            this.mnARept_NXT_TH.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnARept_NXT_TH_ItemClick);
            // 
            // mnARept_CTX_Vattu
            // 
            resources.ApplyResources(this.mnARept_CTX_Vattu, "mnARept_CTX_Vattu");
            this.mnARept_CTX_Vattu.Id = 328;
            this.mnARept_CTX_Vattu.LargeImageIndex = 94;
            this.mnARept_CTX_Vattu.Name = "mnARept_CTX_Vattu";
            this.mnARept_CTX_Vattu.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnARept_CTX_Vattu_ItemClick);
            // 
            // mnARept_CTDTHU
            // 
            resources.ApplyResources(this.mnARept_CTDTHU, "mnARept_CTDTHU");
            this.mnARept_CTDTHU.Enabled = false;
            this.mnARept_CTDTHU.Id = 331;
            this.mnARept_CTDTHU.LargeImageIndex = 99;
            this.mnARept_CTDTHU.Name = "mnARept_CTDTHU";
            this.mnARept_CTDTHU.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.mnARept_CTDTHU.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnARept_CTDTHU_ItemClick);
            // 
            // mnARept_THDTHU_HH
            // 
            resources.ApplyResources(this.mnARept_THDTHU_HH, "mnARept_THDTHU_HH");
            this.mnARept_THDTHU_HH.Id = 334;
            this.mnARept_THDTHU_HH.LargeImageIndex = 5;
            this.mnARept_THDTHU_HH.Name = "mnARept_THDTHU_HH";
            this.mnARept_THDTHU_HH.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnARept_THDTHU_HH_ItemClick);
            // 
            // mnARept_THDTHU_BH
            // 
            resources.ApplyResources(this.mnARept_THDTHU_BH, "mnARept_THDTHU_BH");
            this.mnARept_THDTHU_BH.Enabled = false;
            this.mnARept_THDTHU_BH.Id = 335;
            this.mnARept_THDTHU_BH.LargeImageIndex = 23;
            this.mnARept_THDTHU_BH.Name = "mnARept_THDTHU_BH";
            this.mnARept_THDTHU_BH.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // mnHelp_License
            // 
            resources.ApplyResources(this.mnHelp_License, "mnHelp_License");
            this.mnHelp_License.Id = 336;
            this.mnHelp_License.LargeImageIndex = 6;
            this.mnHelp_License.Name = "mnHelp_License";
            this.mnHelp_License.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnHelp_License_ItemClick);
            // 
            // mnuDulieu_TKKH
            // 
            resources.ApplyResources(this.mnuDulieu_TKKH, "mnuDulieu_TKKH");
            this.mnuDulieu_TKKH.Id = 337;
            this.mnuDulieu_TKKH.LargeImageIndex = 16;
            this.mnuDulieu_TKKH.Name = "mnuDulieu_TKKH";
            this.mnuDulieu_TKKH.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuDulieu_TKKH_ItemClick);
            // 
            // mnuDulieu_TLCNO
            // 
            resources.ApplyResources(this.mnuDulieu_TLCNO, "mnuDulieu_TLCNO");
            this.mnuDulieu_TLCNO.Id = 338;
            this.mnuDulieu_TLCNO.LargeImageIndex = 17;
            this.mnuDulieu_TLCNO.Name = "mnuDulieu_TLCNO";
            this.mnuDulieu_TLCNO.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuDulieu_TLCNO_ItemClick);
            // 
            // mnuDulieu_doCNO
            // 
            resources.ApplyResources(this.mnuDulieu_doCNO, "mnuDulieu_doCNO");
            this.mnuDulieu_doCNO.Id = 339;
            this.mnuDulieu_doCNO.LargeImageIndex = 38;
            this.mnuDulieu_doCNO.Name = "mnuDulieu_doCNO";
            this.mnuDulieu_doCNO.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuDulieu_doCNO_ItemClick);
            // 
            // mnuDulieu_DSKH
            // 
            resources.ApplyResources(this.mnuDulieu_DSKH, "mnuDulieu_DSKH");
            this.mnuDulieu_DSKH.Id = 340;
            this.mnuDulieu_DSKH.LargeImageIndex = 9;
            this.mnuDulieu_DSKH.Name = "mnuDulieu_DSKH";
            this.mnuDulieu_DSKH.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuDulieu_DSKH_ItemClick);
            // 
            // mnuDulieu_NCC
            // 
            resources.ApplyResources(this.mnuDulieu_NCC, "mnuDulieu_NCC");
            this.mnuDulieu_NCC.Id = 341;
            this.mnuDulieu_NCC.LargeImageIndex = 10;
            this.mnuDulieu_NCC.Name = "mnuDulieu_NCC";
            this.mnuDulieu_NCC.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuDulieu_NCC_ItemClick);
            // 
            // mnuDulieu_TKNCC
            // 
            resources.ApplyResources(this.mnuDulieu_TKNCC, "mnuDulieu_TKNCC");
            this.mnuDulieu_TKNCC.Id = 342;
            this.mnuDulieu_TKNCC.LargeImageIndex = 16;
            this.mnuDulieu_TKNCC.Name = "mnuDulieu_TKNCC";
            this.mnuDulieu_TKNCC.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuDulieu_TKNCC_ItemClick);
            // 
            // mnuDulieu_Sodu
            // 
            resources.ApplyResources(this.mnuDulieu_Sodu, "mnuDulieu_Sodu");
            this.mnuDulieu_Sodu.Id = 353;
            this.mnuDulieu_Sodu.LargeImageIndex = 22;
            this.mnuDulieu_Sodu.Name = "mnuDulieu_Sodu";
            this.mnuDulieu_Sodu.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuDulieu_Sodu_ItemClick);
            // 
            // mnuDulieu_TLBTKC
            // 
            resources.ApplyResources(this.mnuDulieu_TLBTKC, "mnuDulieu_TLBTKC");
            this.mnuDulieu_TLBTKC.Id = 354;
            this.mnuDulieu_TLBTKC.ImageIndex = 22;
            this.mnuDulieu_TLBTKC.LargeImageIndex = 61;
            this.mnuDulieu_TLBTKC.Name = "mnuDulieu_TLBTKC";
            this.mnuDulieu_TLBTKC.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuDulieu_TLBTKC_ItemClick);
            // 
            // mnuDulieu_doBTKC
            // 
            resources.ApplyResources(this.mnuDulieu_doBTKC, "mnuDulieu_doBTKC");
            this.mnuDulieu_doBTKC.Id = 355;
            this.mnuDulieu_doBTKC.ImageIndex = 23;
            this.mnuDulieu_doBTKC.LargeImageIndex = 89;
            this.mnuDulieu_doBTKC.Name = "mnuDulieu_doBTKC";
            this.mnuDulieu_doBTKC.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuDulieu_doBTKC_ItemClick);
            // 
            // mnuDulieu_chuyenSODU
            // 
            resources.ApplyResources(this.mnuDulieu_chuyenSODU, "mnuDulieu_chuyenSODU");
            this.mnuDulieu_chuyenSODU.Id = 356;
            this.mnuDulieu_chuyenSODU.ImageIndex = 24;
            this.mnuDulieu_chuyenSODU.LargeImageIndex = 51;
            this.mnuDulieu_chuyenSODU.Name = "mnuDulieu_chuyenSODU";
            this.mnuDulieu_chuyenSODU.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuDulieu_chuyenSODU_ItemClick);
            // 
            // mnuDulieu_Tach
            // 
            resources.ApplyResources(this.mnuDulieu_Tach, "mnuDulieu_Tach");
            this.mnuDulieu_Tach.Id = 357;
            this.mnuDulieu_Tach.LargeImageIndex = 89;
            this.mnuDulieu_Tach.Name = "mnuDulieu_Tach";
            this.mnuDulieu_Tach.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuDulieu_Tach_ItemClick);
            // 
            // mnuHT_toolbar
            // 
            resources.ApplyResources(this.mnuHT_toolbar, "mnuHT_toolbar");
            this.mnuHT_toolbar.Id = 358;
            this.mnuHT_toolbar.ImageIndex = 25;
            this.mnuHT_toolbar.LargeImageIndex = 42;
            this.mnuHT_toolbar.Name = "mnuHT_toolbar";
            toolTipTitleItem5.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image4")));
            toolTipTitleItem5.Appearance.Options.UseImage = true;
            resources.ApplyResources(toolTipTitleItem5, "toolTipTitleItem5");
            toolTipItem3.LeftIndent = 6;
            resources.ApplyResources(toolTipItem3, "toolTipItem3");
            toolTipTitleItem6.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image5")));
            toolTipTitleItem6.Appearance.Options.UseImage = true;
            resources.ApplyResources(toolTipTitleItem6, "toolTipTitleItem6");
            toolTipTitleItem6.LeftIndent = 6;
            superToolTip2.Items.Add(toolTipTitleItem5);
            superToolTip2.Items.Add(toolTipItem3);
            superToolTip2.Items.Add(toolTipSeparatorItem3);
            superToolTip2.Items.Add(toolTipTitleItem6);
            this.mnuHT_toolbar.SuperTip = superToolTip2;
            this.mnuHT_toolbar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuHT_toolbar_ItemClick);
            // 
            // mnSys_NNgu
            // 
            resources.ApplyResources(this.mnSys_NNgu, "mnSys_NNgu");
            this.mnSys_NNgu.Enabled = false;
            this.mnSys_NNgu.Id = 359;
            this.mnSys_NNgu.LargeImageIndex = 23;
            this.mnSys_NNgu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bciTiengViet),
            new DevExpress.XtraBars.LinkPersistInfo(this.bciTiengAnh)});
            this.mnSys_NNgu.Name = "mnSys_NNgu";
        }
    }
}
