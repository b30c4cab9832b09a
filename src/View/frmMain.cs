/*
 * Declares the member fields of the application's main window, a DevExpress ribbon form. It holds
 * a ribbon control with its pages, page groups, button, check, sub-menu, link-container, gallery
 * and static items, along with a status bar, an application menu, backstage items, image
 * collections and repository editors. It also holds a tabbed MDI manager, alert controls, two
 * Windows Forms timers, a background worker, a dedicated thread, a sound player and a process
 * array. Only the sound player and the flag after it have initializers, so every other reference
 * is null until something assigns it. Bar items appear on screen only when linked into a page
 * group, sub-menu, link container, status bar or menu, and one item can be linked in several
 * places while staying one object with one state.
 */
using System.Windows.Forms;
using System.Diagnostics;
using System.Data.SqlClient;
using System.Threading;
using System.Xml.Serialization;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraNavBar;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using DevExpress.LookAndFeel;
using System.ComponentModel;

namespace MIVAVEL.View
{
    public partial class frmMain : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        int t;
        /// <summary>
        /// This field has no access modifier, so, like the fields beside it, it is private. Each
        /// Process element wraps an operating-system handle that stays open until that element is
        /// disposed. The array is a snapshot, so a process listed in it may have exited by the time
        /// it is used, and calls such as Kill or reading exit details can then throw.
        /// </summary>
        Process[] processes;
        /// <summary>
        /// Code running on this thread must not read or set control properties directly, because
        /// WinForms controls belong to the thread that created them; updates have to go through
        /// Invoke or BeginInvoke. A Thread is a foreground thread unless IsBackground is set to
        /// true before it starts, and a foreground thread that is still running keeps the process
        /// alive after this form closes.
        /// </summary>
        System.Threading.Thread _ThreadchkCNO;
        /// <summary>
        /// Starts as null, so every Play, Stop or Dispose call needs a null check until a player is
        /// created. SoundPlayer.Play returns at once and plays on another thread, PlayLooping
        /// repeats until Stop is called, and the player is IDisposable.
        /// </summary>
        System.Media.SoundPlayer sound = null;
        /// <summary>
        /// Set explicitly to false, which is also the default for a bool field, so the initializer
        /// states the starting value rather than changing it.
        /// </summary>
        bool sound_exited = false;
        /// <summary>
        /// An IContainer disposes every component added to it when it is itself disposed.
        /// Components built with this container as their constructor argument are released along
        /// with it, while ones built without it need their own Dispose call.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// An ApplicationMenu appears only when a ribbon's ApplicationButtonDropDownControl refers
        /// to it; until then its items cannot be reached from the ribbon, however many links it
        /// holds.
        /// </summary>
        private DevExpress.XtraBars.Ribbon.ApplicationMenu appMenu;
        /// <summary>
        /// Small images for ribbon items. Items refer to images by index, not by name, so inserting
        /// or removing an image shifts the picture of every item whose ImageIndex points past that
        /// position.
        /// </summary>
        private DevExpress.Utils.ImageCollection ribbonImageCollection;
        /// <summary>
        /// Holds the images used for items drawn in large style. It is indexed separately from the
        /// small collection, so an item's LargeImageIndex and ImageIndex can differ, and each must
        /// be kept in step with its own collection.
        /// </summary>
        private DevExpress.Utils.ImageCollection ribbonImageCollectionLarge;
        /// <summary>
        /// A Windows Forms ImageList stores all its images at one ImageSize and scales any image of
        /// another size when it is added. That is why small and large sets need separate lists, as
        /// here and in the next field.
        /// </summary>
        private System.Windows.Forms.ImageList navbarImageList;
        private System.Windows.Forms.ImageList navbarImageListLarge;
        /// <summary>
        /// A page group shows on screen only after it is placed in a ribbon page's Groups
        /// collection, and its items show only after they are linked into it.
        /// </summary>
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup22;
        /// <summary>
        /// Clicking a button item raises its own ItemClick event and also the ribbon's ItemClick
        /// event. A single handler on the ribbon can therefore serve many buttons by checking
        /// e.Item.
        /// </summary>
        private BarButtonItem mnHelp_Calc;
        /// <summary>
        /// A Windows Forms timer raises Tick on the UI thread, so its handler can update controls
        /// directly, but any long work in that handler freezes the window until it returns. Tick
        /// does not fire until Enabled is true or Start is called.
        /// </summary>
        private System.Windows.Forms.Timer timerChu;
        /// <summary>
        /// Each backstage tab item is tied to a content container that is displayed while the tab
        /// is selected; the container, not the tab item, holds the controls.
        /// </summary>
        private DevExpress.XtraBars.Ribbon.BackstageViewTabItem backstageViewTabItem2;
        private DevExpress.XtraBars.Ribbon.BackstageViewTabItem backstageViewTabItem3;
        /// <summary>
        /// A separator only draws a dividing line between backstage items and has no click
        /// behaviour.
        /// </summary>
        private DevExpress.XtraBars.Ribbon.BackstageViewItemSeparator backstageViewItemSeparator1;
        private DevExpress.XtraBars.Ribbon.BackstageViewTabItem backstageViewTabItem4;
        private DevExpress.XtraBars.Ribbon.BackstageViewTabItem backstageViewTabItem5;
        /// <summary>
        /// Unlike the tab items around it, a backstage button item has no content page and acts
        /// only through its ItemClick event.
        /// </summary>
        private DevExpress.XtraBars.Ribbon.BackstageViewButtonItem backstageViewButtonItem1;
        /// <summary>
        /// Shows MDI child forms as tabs. It works only when its MdiParent is this form and this
        /// form is an MDI container, and a child form becomes a tab only if its MdiParent is set to
        /// this form before it is shown.
        /// </summary>
        private DevExpress.XtraTabbedMdi.XtraTabbedMdiManager xtraTabbedMdiManager1;
        /// <summary>
        /// Public, so any code holding a frmMain reference can change the skin through it. A
        /// DefaultLookAndFeel applies its settings to every DevExpress control that does not set
        /// its own look-and-feel.
        /// </summary>
        public DevExpress.LookAndFeel.DefaultLookAndFeel defaultLookAndFeel1;
        /// <summary>
        /// DoWork runs on a thread-pool thread and must not touch controls. ProgressChanged and
        /// RunWorkerCompleted are raised on the thread that created the worker, which is the UI
        /// thread when it is built with the form. Calling RunWorkerAsync while the worker is still
        /// busy throws InvalidOperationException, so IsBusy has to be false first.
        /// </summary>
        private BackgroundWorker backgroundWorker1;
        /// <summary>
        /// Interval is an int in milliseconds, so the longest single wait is int.MaxValue,
        /// 2,147,483,647 ms, about 24.8 days. If a Tick handler runs longer than the interval,
        /// missed ticks are not queued and the next one simply follows once the handler returns.
        /// Stopping and restarting the timer starts the countdown again from zero.
        /// </summary>
        private System.Windows.Forms.Timer timerBackupDB;
        /// <summary>
        /// Two separate alert controls let each keep its own settings, such as where the popup
        /// appears, how long it stays and which buttons it shows. AlertControl.Show takes the owner
        /// form, a caption and a text, and opens a small popup window near a screen corner.
        /// </summary>
        private DevExpress.XtraBars.Alerter.AlertControl alertControl1;
        private DevExpress.XtraBars.Alerter.AlertControl alertControl2;
        /// <summary>
        /// Public, unlike most ribbon fields, so code outside this form can reach the ribbon and,
        /// through its Pages and Items collections, any page, group or item. Renaming it or making
        /// it private breaks any such code.
        /// </summary>
        public DevExpress.XtraBars.Ribbon.RibbonControl rbcMenu;
        /// <summary>
        /// Button items keep no state between clicks, unlike check items. Setting Enabled or
        /// Visibility on the item object affects every place it is linked, not just one menu.
        /// </summary>
        private BarButtonItem iOpen;
        private BarButtonItem iClose;
        private BarButtonItem iFind;
        private BarButtonItem iSaveAs;
        private BarButtonItem mnHelp_Exit;
        private BarButtonItem mnHelp_Help;
        private BarButtonItem mnHelp_About;
        /// <summary>
        /// A static item only displays its Caption and runs no command when clicked. Changing that
        /// Caption from the dedicated thread or from DoWork has to be marshalled to the UI thread
        /// like any other control update.
        /// </summary>
        private BarStaticItem siStatus2;
        private BarStaticItem siInfo2;
        /// <summary>
        /// A button group places its items side by side in one row of a page group. The grouping is
        /// only visual and makes the buttons neither exclusive nor linked in state.
        /// </summary>
        private BarButtonGroup alignButtonGroup;
        private BarButtonItem iBoldFontStyle;
        private BarButtonItem iItalicFontStyle;
        private BarButtonItem iUnderlinedFontStyle;
        private BarButtonGroup fontStyleButtonGroup;
        private BarButtonItem iLeftTextAlign;
        private BarButtonItem iCenterTextAlign;
        private BarButtonItem iRightTextAlign;
        /// <summary>
        /// A gallery bar item shows a scrollable set of image entries inside the ribbon. Its
        /// entries come from its Gallery.Groups, so it stays empty until groups and items are added
        /// there.
        /// </summary>
        private RibbonGalleryBarItem rgbiSkins;
        private BarButtonItem barButtonItem1;
        private BarButtonItem barButtonItem2;
        private BarButtonItem barButtonItem3;
        private BarButtonItem barButtonItem4;
        private BarButtonItem mnInv_PH;
        private BarButtonItem mnInv_TL;
        private BarButtonItem mnInv_HELP;
        private BarButtonItem mnInv_VBPL;
        private BarButtonItem mnInv_DSSD;
        private BarButtonItem mnInv_DSHUY;
        private BarButtonItem mnInv_DSHONG;
        private BarButtonItem mnInv_DSMAT;
        private RibbonGalleryBarItem ribbonGalleryBarItem1;
        private BarButtonGroup barButtonGroup1;
        private BarButtonItem barButtonItem5;
        private BarButtonItem barButtonItem8;
        private BarButtonItem barButtonItem9;
        private BarButtonItem barButtonItem6;
        private BarButtonItem barButtonItem7;
        private BarButtonItem barButtonItem10;
        private BarButtonItem barButtonItem11;
        private BarButtonItem barButtonItem12;
        private BarButtonItem barButtonItem13;
        /// <summary>
        /// A link container shows the items linked into it as a drop-down. Each link points back to
        /// one item object, so an item linked here and elsewhere still fires the same ItemClick
        /// handler.
        /// </summary>
        private BarLinkContainerItem mnuDulieu_KHO;
        private BarButtonItem mnuDulieu_KHO_DM;
        private BarButtonItem mnuDulieu_KHO_Quydoi;
        private BarButtonItem mnuDulieu_KHO_Dongbo;
        private BarButtonItem mnuDulieu_KHO_TLXKHO;
        private BarButtonItem mnuDulieu_KHO_doXK;
        private BarButtonItem mnuDulieu_KHO_GVon;
        private BarButtonItem mnuDulieu_KHO_GNhap;
        private BarButtonItem mnuDulieu_KHO_Dchieu;
        private BarButtonItem mnuDulieu_KHO_NKhau;
        private BarLinkContainerItem barLinkContainerItem5;
        private BarButtonItem barButtonItem23;
        private BarButtonItem barButtonItem24;
        private BarLinkContainerItem mnuDL_Giathanh;
        private BarButtonItem barButtonItem25;
        private BarButtonItem barButtonItem26;
        private BarButtonItem barButtonItem27;
        private BarButtonItem barButtonItem28;
        private BarButtonItem barButtonItem29;
        private BarLinkContainerItem mnuDulieu_NSU;
        private BarButtonItem mnuDulieu_NS_PBAN;
        private BarButtonItem mnuDulieu_NS_NVIEN;
        private BarLinkContainerItem barLinkContainerItem8;
        private BarButtonItem barButtonItem158;
        private BarButtonItem barButtonItem159;
        private BarButtonItem barButtonItem160;
        private BarButtonItem barButtonItem161;
        private BarButtonItem barButtonItem162;
        private BarButtonItem barButtonItem163;
        private BarButtonItem barButtonItem164;
        private BarButtonItem barButtonItem165;
        private BarButtonItem barButtonItem166;
        private BarButtonItem barButtonItem167;
        private BarButtonItem barButtonItem32;
        /// <summary>
        /// A check item keeps a Checked state that flips on each click and raises CheckedChanged.
        /// Check items sharing a nonzero GroupIndex act like radio buttons, where checking one
        /// clears the rest; with GroupIndex 0 each one toggles on its own.
        /// </summary>
        private BarCheckItem barCheckItem1;
        private BarCheckItem barCheckItem2;
        private BarButtonItem barButtonItem33;
        private BarButtonItem barButtonItem34;
        private BarButtonItem barButtonItem35;
        private BarButtonItem barButtonItem36;
        /// <summary>
        /// Each of these six check items holds its own Checked state. Only a shared nonzero
        /// GroupIndex, or handler code, would tie the Left, Center and Right items so that checking
        /// one clears the other two.
        /// </summary>
        private BarCheckItem mnuST_bold;
        private BarCheckItem mnuST_Italic;
        private BarCheckItem mnuST_Under;
        private BarCheckItem mnuST_Left;
        private BarCheckItem mnuST_Center;
        private BarCheckItem mnuST_Right;
        private BarButtonItem mnuST_New;
        private BarButtonItem barButtonItem37;
        private BarButtonItem mnuST_Save;
        private BarButtonItem barButtonItem38;
        private BarButtonItem barButtonItem39;
        private BarButtonItem barButtonItem41;
        private BarButtonItem mnSoanthao_Paste;
        private BarButtonItem mnSoanthao_Cut;
        private BarButtonItem barButtonItem44;
        private BarButtonItem barButtonItem46;
        private BarButtonItem barButtonItem47;
        private BarButtonItem barButtonItem48;
        private BarButtonItem barButtonItem49;
        private BarButtonItem barButtonItem50;
        private BarButtonItem mnFRept_NKC;
        private BarButtonItem mnFRept_SOCAI;
        private BarButtonItem mnFRept_SOQUY;
        private BarButtonItem mnFRept_HTKK;
        private BarButtonItem mnFRept_CandoiTK;
        private BarButtonItem mnFRept_CandoiKT;
        private BarButtonItem mnFRept_KQSXKD;
        private BarButtonItem barButtonItem67;
        private BarButtonItem barButtonItem68;
        private BarButtonItem barButtonItem69;
        private BarButtonItem barButtonItem70;
        private BarButtonItem barButtonItem45;
        private BarButtonItem barButtonItem71;
        private BarButtonItem barButtonItem72;
        private BarButtonItem barButtonItem73;
        private BarButtonItem barButtonItem74;
        private BarButtonItem barButtonItem75;
        private BarButtonItem barButtonItem76;
        private BarButtonItem barButtonItem77;
        private BarButtonItem mnARept_CCDC;
        private BarButtonItem mnARept_TUTL;
        private BarButtonItem barButtonItem84;
        private BarButtonItem barButtonItem89;
        private BarButtonItem barButtonItem90;
        private BarButtonItem barButtonItem91;
        private BarButtonItem barButtonItem85;
        private BarButtonItem barButtonItem86;
        private BarButtonItem barButtonItem87;
        private BarButtonItem mnInv_QD;
        private BarButtonItem mnSys_Lviec;
        private BarButtonItem mnSys_Backup;
        private BarButtonItem barButtonItem99;
        private BarButtonItem mnSys_Donvi;
        private BarButtonItem mnSys_NSD;
        private BarButtonItem mnSys_TDMK;
        private BarButtonItem mnSys_ThayDL;
        private BarButtonItem mnSys_DLMoi;
        private BarButtonItem barButtonItem105;
        private BarButtonItem barButtonItem106;
        private BarButtonItem barButtonItem107;
        private BarButtonItem barButtonItem108;
        private BarButtonItem btnMenutrai;
        private BarButtonItem mnHelp_TVan;
        private BarButtonItem mnHelp_Cgiao;
        private BarButtonItem mnHelp_Bhanh;
        private BarButtonItem mnSoanthao_Copy;
        private BarButtonItem mnuDulieu_New;
        private BarButtonItem mnuDulieu_Open;
        private BarButtonItem mnuDulieu_Save;
        private BarButtonItem mnSys_CHDL;
        private BarButtonItem mnSys_KtraDL;
        private BarButtonItem mnuHD_Check;
        private BarButtonItem barButtonItem119;
        private BarButtonItem mnHelp_Reg;
        private BarButtonItem mnHelp_Update;
        private BarButtonItem mnHelp_ELROREX;
        private BarButtonItem mnHelp_Email;
        private BarButtonItem barButtonItem125;
        private BarButtonItem barButtonItem126;
        private BarButtonItem mnSoanthao_inCTU;
        private BarButtonItem mnSoanthao_Them;
        private BarButtonItem mnSoanthao_Mark;
        private BarButtonItem mnSoanthao_MarkAll;
        private BarButtonItem mnSoanthao_UnMarkAll;
        private BarButtonItem mnSoanthao_Kep;
        private BarButtonItem mnSoanthao_KepCT;
        private BarButtonItem mnSoanthao_Xoa;
        /// <summary>
        /// Public, so code outside the form can set this item's Enabled, Visibility or Caption
        /// directly. Most editing items around it are private and cannot be reached that way.
        /// </summary>
        public BarButtonItem mnSoanthao_do_SOCTU;
        public BarButtonItem mnSoanthao_doSTT;
        private BarButtonItem barButtonItem137;
        /// <summary>
        /// Only the lock item is public; the item declared right after it is private. Outside code
        /// can therefore change this item's state but not its counterpart's.
        /// </summary>
        public BarButtonItem mnSoanthao_Lock;
        private BarButtonItem mnSoanthao_UnLock;
        private BarButtonItem mnSoanthao_Close;
        private BarButtonItem mnARept_2TH;
        private BarButtonItem mnARept_HDKT_CT;
        private BarButtonItem mnARept_2CT;
        private BarButtonItem mnARept_HDKT_TH;
        private BarButtonItem mnARept_NXT_TH;
        private BarButtonItem mnARept_CTX_Vattu;
        private BarButtonItem mnARept_CTDTHU;
        private BarButtonItem mnARept_THDTHU_HH;
        private BarButtonItem mnARept_THDTHU_BH;
        private BarButtonItem mnHelp_License;
        private BarButtonItem mnuDulieu_TKKH;
        private BarButtonItem mnuDulieu_TLCNO;
        private BarButtonItem mnuDulieu_doCNO;
        private BarButtonItem mnuDulieu_DSKH;
        private BarButtonItem mnuDulieu_NCC;
        private BarButtonItem mnuDulieu_TKNCC;
        private BarButtonItem mnuDulieu_Sodu;
        private BarButtonItem mnuDulieu_TLBTKC;
        private BarButtonItem mnuDulieu_doBTKC;
        private BarButtonItem mnuDulieu_chuyenSODU;
        private BarButtonItem mnuDulieu_Tach;
        private BarButtonItem mnuHT_toolbar;
        /// <summary>
        /// A sub item opens a drop-down of the items linked into it and has no command of its own.
        /// Its Popup event fires just before the menu opens, which is the point where linked items
        /// can be checked or enabled to match current state.
        /// </summary>
        private BarSubItem mnSys_NNgu;
        /// <summary>
        /// Check items inside a menu keep their Checked state between openings. For this pair to
        /// show a single choice, both must share a nonzero GroupIndex, or the click handler must
        /// clear the other item.
        /// </summary>
        private BarCheckItem bciTiengViet;
        private BarCheckItem bciTiengAnh;
        private BarButtonItem mnSys_Res;
        private BarStaticItem barStcUN2;
        private BarStaticItem barStcNam2;
        private BarButtonItem barButtonItem111;
        private BarButtonItem btnLogoff;
        private BarStaticItem siCSDL7;
        private BarStaticItem siCSDL28;
        private BarLinkContainerItem mnuFile_TLDM;
        private BarButtonItem mnFileDM_DSO;
        private BarButtonItem mnFileDM_DP;
        private BarButtonItem mnFileDM_DVT;
        private BarButtonItem mnFileDM_TKNH;
        private BarButtonItem mnFileDM_AUTO_VAT;
        private BarButtonItem mnFileDM_CAPNHOM;
        private BarButtonItem mnFileDM_LYDOTC;
        private BarButtonItem mnFileDM_LTIEN;
        private BarButtonItem mnFileDM_PVU;
        private BarButtonItem mnFileDM_CKHAU;
        private BarButtonItem mnFileDM_VAT;
        private BarButtonItem barButtonItem30;
        private BarButtonItem mnuDulieu_NSU_LUONG;
        private BarButtonItem barButtonItem54;
        private BarButtonItem barButtonItem55;
        private BarButtonItem barButtonItem56;
        private BarButtonItem mnFRept_BCSDHD;
        /// <summary>
        /// Builds its entries automatically from this form's open MDI children and activates the
        /// chosen form when clicked. It is empty unless child forms have their MdiParent set to
        /// this form.
        /// </summary>
        private BarMdiChildrenListItem barMdiChildrenListItem1;
        private BarButtonItem barButtonItem57;
        /// <summary>
        /// A list item shows the strings of its Strings collection as menu entries and reports the
        /// clicked entry's index through ListItemClick. An empty Strings collection shows nothing.
        /// </summary>
        private BarListItem barListItem1;
        /// <summary>
        /// Every MDI children list item reads the same set of open child forms, so this one and the
        /// others show identical entries wherever they are linked.
        /// </summary>
        private BarMdiChildrenListItem barMdiChildrenListItem2;
        private BarLinkContainerItem barLinkContainerItem2;
        private BarButtonItem mnFile_QLNhom;
        private BarMdiChildrenListItem barMdiChildrenListItem3;
        private BarSubItem barSubItem1;
        private BarLinkContainerItem mnuDulieu_KHTL;
        private BarButtonItem mnuDulieu_TKNV;
        private BarButtonItem mnuDulieu_TLCNO_DK;
        /// <summary>
        /// Public like the numbering and lock items of the same page, so outside code can enable,
        /// disable or hide it without going through the ribbon's Items collection.
        /// </summary>
        public BarButtonItem mnSoanthao_Edit;
        private BarLinkContainerItem barLinkContainerItem1;
        private BarStaticItem txt_ELROREX;
        private RibbonGalleryBarItem ribbonGalleryBarItem2;
        private BarSubItem mnuRoot_CSDL;
        private BarButtonItem mnuRoot_CSDL_TaoDL;
        private BarButtonItem mnuRoot_CSDL_Chuanhoa;
        private BarButtonItem mnuRoot_CSDL_Kiemtra;
        private BarButtonItem mnuRoot_CSDL_Backup;
        private BarButtonItem mnuRoot_TaoDL;
        private BarButtonItem mnuRoot_toolbar;
        private BarButtonItem mnuHelp_toolbar;
        private BarButtonItem mnSys_Conv;
        private BarButtonItem mnARept_CTCNO;
        private BarButtonItem barButtonItem15;
        private BarButtonItem mnSys_cfg;
        private BarButtonItem bcqt_THCK_HH;
        private BarButtonItem mnu_QLGT_DoCP;
        private BarButtonItem barButtonItem14;
        private BarButtonItem barButtonItem17;
        private BarButtonItem barButtonItem18;
        private BarButtonItem barButtonItem16;
        private BarButtonItem barButtonItem20;
        private BarLinkContainerItem mnuDL_KTNH2;
        private BarButtonItem mnTax24;
        private BarButtonItem barButtonItem21;
        private BarButtonItem mnuHT_SQL;
        private BarButtonItem mnuDulieu_NSU_NP;
        private BarButtonItem mnARept_THBKDV;
        private BarButtonItem mnARept_THKVDT;
        private BarButtonItem mnARept_THV_BKV;
        private BarButtonItem mnARept_THV_BKVDT;
        private BarButtonItem mnARept_THV_NCC;
        private BarButtonItem barButtonItem19;
        private BarButtonItem barButtonItem22;
        private BarButtonItem barButtonItem31;
        private BarButtonItem mnInv_HH;
        private BarButtonItem mnARept_THCNO_HD;
        private BarButtonItem mnARept_CTCNO_HD;
        private BarButtonItem mnARept_TKCNO_HD;
        private BarButtonItem mnARept_TKCNO_LT;
        private BarLinkContainerItem mnARept_TDCNO;
        private BarButtonItem mnHelp_Ebook;
        private BarButtonItem mnuQlHDDT;
        private BarButtonItem mnARept_THCNO_CT;
        private BarButtonItem mnARept_CTCNO_CT;
        /// <summary>
        /// A ribbon page shows as a tab only while it is in the ribbon's Pages collection and its
        /// Visible property is true. Hiding a page hides its groups with it, but an item linked in
        /// another place stays reachable there.
        /// </summary>
        private DevExpress.XtraBars.Ribbon.RibbonPage mnFile;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rGFile;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rGTKSODU;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rGKHACH;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rGQLY;
        /// <summary>
        /// Public, so code outside the form can show, hide or select this page, for example by
        /// assigning it to the ribbon's SelectedPage.
        /// </summary>
        public DevExpress.XtraBars.Ribbon.RibbonPage mnSoanthao;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rGCTU;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rGDULIEU;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rGDDAU;
        private DevExpress.XtraBars.Ribbon.RibbonPage mnFRept;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rGNHATKY;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rGBANGKE;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rGBCTC;
        private DevExpress.XtraBars.Ribbon.RibbonPage mnARept;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rGDCNO;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rGHDONG;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rGTDVATTU;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rGTDHHOA;
        private DevExpress.XtraBars.Ribbon.RibbonPage mnInv;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rGHDON_TLAP;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rGQLYHOADON;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rGHELP;
        private DevExpress.XtraBars.Ribbon.RibbonPage mnSys;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rGNSD;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rGCSDL;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpHT_Congcu;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup mnHelp_Skin;
        private DevExpress.XtraBars.Ribbon.RibbonPage mnHelp;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rGBANQUYEN;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rGHTTT;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rG_Help;
        /// <summary>
        /// Repository items hold editor settings, not values. A bar edit item points to one through
        /// its Edit property and keeps its own EditValue, so several items can share one repository
        /// item without sharing data.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit repositoryItemTimeEdit1;
        /// <summary>
        /// A date editor's EditValue is typed as object and can be null when the user clears it, so
        /// it must be checked before conversion to DateTime. Keeping three date repositories lets
        /// each have its own MinValue, MaxValue or mask without affecting the others.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit1;
        /// <summary>
        /// This type comes from the DevExpress XtraScheduler UI namespace, so the project must
        /// reference the scheduler assembly to build this form.
        /// </summary>
        private DevExpress.XtraScheduler.UI.RepositoryItemMonth repositoryItemMonth1;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit3;
        /// <summary>
        /// A radio-group repository shows its Items collection as options, and the editor's
        /// EditValue is the Value of the selected option.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup repositoryItemRadioGroup1;
        private BarButtonItem mnFRept_PL;
        private BarButtonItem mnFRept_BC;
        private BarButtonItem mnFRept_Hopnhat;
        private BarButtonItem mnFRept_KQKD_Nam;
        private BarSubItem mnuFile_Duan;
        private BarButtonItem mnARept_TKCNO_LT1;
        private BarButtonItem mnARept_CPSX_CSP;
        private BarButtonItem mnARept_CPSX_1SP;
        private BarButtonItem mnFileDM_CPI;
        private BarButtonItem mnFRept_TD_Vat;
        private BarButtonItem mnARept_CTDTHUHHHKD;
        private BarButtonItem mnARept_CTSXKD;
        private BarButtonItem mnARept_SotheodoiNVThue;
        private BarButtonItem mnARept_SotheodoiTTLuong;
        private BarButtonItem mnARept_BangLuong;
        private BarButtonItem mnFRept_ToKhai;
        private BarButtonItem mnuDulieu_NSU_doLUONG;
        private BarButtonItem mnuDulieu_NSU_CCONG;
        private BarButtonItem mnuDulieu_NSU_THIETLAP;
        private BarLinkContainerItem mnARept_NX_TH;
        private BarButtonItem mnARept_NXTH_Khach;
        private BarButtonItem mnARept_NXTH_NCC;
        private BarButtonItem mnARept_NXCT_Khach;
        private BarButtonItem mnARept_NXCT_NCC;
        /// <summary>
        /// A RibbonStatusBar shares the ribbon's item collection only when its Ribbon property
        /// points to the ribbon. Static items appear at the bottom of the form only after being
        /// linked into it.
        /// </summary>
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar1;
        private BarStaticItem siStatus;
        private BarStaticItem barStcUN;
        private BarStaticItem barStcNam;
        private BarStaticItem siInfo;
        private BarStaticItem siCSDL;
        private BarStaticItem siCSDL2;
        private BarStaticItem stic_thoigian;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private BarButtonItem barButtonItem40;
        private BarButtonItem barButtonItem42;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private BarButtonItem barButtonItem43;
        private BarLinkContainerItem barLinkContainerItem3;
        private BarButtonItem barButtonItem51;
        private BarButtonItem barButtonItem52;
        private BarButtonItem barButtonItem53;
        private BarButtonItem mnFileDM_CTY;
        private BarButtonItem mnFileDM_NTE;
        private BarButtonItem barButtonItem58;
        private BarButtonItem barButtonItem59;
        private BarButtonItem barButtonItem60;
        private BarButtonItem mnFileDM_CHINHANH;
        private BarButtonItem barButtonItem61;
        private BarButtonItem barButtonItem62;
        private BarButtonItem mnFileDM_LaixeXe;
        private BarButtonItem mnFileDM_Congtrinh;
        private BarButtonItem mnFileDM_NoiBo;
        private BarButtonItem barButtonItem63;
        private BarButtonItem barButtonItem64;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup3;
        private BarButtonItem barButtonItem65;
        private BarButtonItem barButtonItem66;
        private BarLinkContainerItem barLinkContainerItem4;
        private BarButtonItem barButtonItem78;
        private BarButtonItem barButtonItem79;
        private BarButtonItem barButtonItem80;
        private BarButtonItem barButtonItem81;
        private BarButtonItem barButtonItem82;
        private BarButtonItem barButtonItem83;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rgHDKT;
        private BarButtonItem mnuDulieu_HDBan;
        private BarButtonItem mnuDulieu_HDMua;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup4;
        private BarLinkContainerItem barLinkContainerItem6;
        private BarButtonItem barButtonItem88;
        private BarButtonItem barButtonItem92;
        private BarButtonItem barButtonItem93;
        private BarButtonItem barButtonItem94;
        private BarButtonItem barButtonItem95;
        private BarButtonItem barButtonItem96;
        private BarButtonItem barButtonItem97;
        private BarSubItem mnuDL_KTNH;
        private BarButtonItem mnuDL_TLDMNH;
        private BarButtonItem mnuDL_BTNH;
        private BarButtonItem mnuDL_doBTNH;
        private BarButtonItem mnuDL_doSSBTNH;
        private BarButtonItem mnuFile_Duan_BH;
        private BarButtonItem mnuDulieu_KHO_CKHAU;
        private BarButtonItem mnuDulieu_KHO_BBBG;
        private BarButtonItem mnuDulieu_KHO_PBH;
        private BarLinkContainerItem barLinkContainerItem7;
        private BarButtonItem barButtonItem98;
        private BarButtonItem barButtonItem100;
        private BarButtonItem barButtonItem101;
        private BarButtonItem barButtonItem102;
        private BarButtonItem mnuDulieu_NSU_CCONG_NG;
        private BarButtonItem barButtonItem103;
        private BarButtonItem barButtonItem104;
        private BarLinkContainerItem mnu_QLGT;
        private BarButtonItem mnu_QLGT_CD;
        private BarButtonItem mnu_QLGT_DK;
        private BarButtonItem mnu_QLGT_TL;
        private BarButtonItem mnu_QLGT_DoGT;
        private BarButtonItem mnu_QLGT_PBCP;
        private BarButtonItem mnu_QLGT_DoPBCP;
        private BarButtonItem mnu_QLGT_PBCPT_TL;
        private BarButtonItem mnu_QLGT_PBCPTDoi;
        private BarButtonItem mnu_QLGT_TKChung;
        private BarButtonItem mnu_QLGT_DSDonhang;
        private BarButtonItem mnu_QLGT_doPBCPGT;
        private BarSubItem barSubItem2;
        private BarButtonItem mnu_QLGT_TKChungDA;
        private BarButtonItem mnuFile_Duan_Nhom;
        private BarButtonItem mnuFile_Duan_TK;
        private BarButtonItem mnuFile_Duan_DT;
        private BarButtonItem mnu_QLGT_TKVC;
        private BarButtonItem mnu_QLGT_DSXE;
        private BarButtonItem mnu_QLGT_DSPhieuVC;
        private BarButtonItem mnFileDM_CongtrinhXD;
        private BarButtonItem mnFileDM_HoadonBH;
        /// <summary>
        /// Public like the editing page above it, so outside code can select or hide this page by
        /// reference.
        /// </summary>
        public DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage2;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup5;
        private BarButtonItem barButtonItem109;
        /// <summary>
        /// Public, so any code holding a frmMain reference can reach it. Because the name carries
        /// only a number, such code depends on that exact field name staying the same.
        /// </summary>
        public BarButtonItem barButtonItem110;
        public BarButtonItem barButtonItem112;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup6;
        private BarButtonItem barButtonItem113;
        private BarButtonItem barButtonItem114;
        private BarButtonItem barButtonItem115;
        private BarButtonItem barButtonItem116;
        public BarButtonItem barButtonItem117;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup7;
        private BarButtonItem barButtonItem118;
        private BarButtonItem barButtonItem120;
        private BarButtonItem barButtonItem121;
        public BarButtonItem barButtonItem122;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage3;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup8;
        private BarButtonItem barButtonItem123;
        private BarButtonItem barButtonItem124;
        private BarButtonItem barButtonItem127;
        private BarButtonItem mnFRept_SONTE;
        private BarLinkContainerItem mnFRept_NKC_Khac;
        private BarButtonItem mnFRept_NKThu;
        private BarButtonItem mnFRept_NKChi;
        private BarButtonItem mnFRept_NKMua;
        private BarButtonItem mnFRept_NKBan;
        private BarButtonItem mnFRept_SOTHCTCL;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup9;
        private BarButtonItem mnFRept_BKeMuavao;
        private BarButtonItem mnFRept_BKEBra;
        private BarButtonItem barButtonItem128;
        private BarButtonItem mnFRept_Phuluc;
        private BarButtonItem barButtonItem129;
        private BarButtonItem mnFRept_TNDN_Tamtinh;
        private BarButtonItem mnFRept_TNDN_QToan;
        private BarButtonItem barButtonItem130;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rGHOPNHAT;
        private BarButtonItem barButtonItem131;
        private BarButtonItem barButtonItem132;
        private BarButtonItem mnu_BCTC_BCLailo;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup10;
        private BarButtonItem barButtonItem133;
        private BarButtonItem barButtonItem134;
        private BarButtonItem barButtonItem135;
        private BarButtonItem mnFRept_LCTT;
        private BarButtonItem mnFRept_TMBCTC;
        private BarButtonItem barButtonItem136;
        private BarButtonItem barButtonItem138;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage4;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup11;
        private BarButtonItem barButtonItem139;
        private BarButtonItem barButtonItem140;
        private BarLinkContainerItem barLinkContainerItem9;
        private BarButtonItem barButtonItem141;
        private BarButtonItem barButtonItem142;
        private BarButtonItem barButtonItem143;
        private BarButtonItem barButtonItem144;
        private BarButtonItem mnARept_THCNO_CTr;
        private BarButtonItem mnARept_CTCNO_CTr;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup12;
        private BarButtonItem barButtonItem145;
        private BarButtonItem barButtonItem146;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup13;
        private BarButtonItem barButtonItem147;
        private BarButtonItem barButtonItem148;
        private BarButtonItem mnARept_THX_Vattu;
        private BarButtonItem mnARept_CTNVL;
        private BarLinkContainerItem mnARept_CPSX;
        private BarButtonItem barButtonItem149;
        private BarButtonItem barButtonItem150;
        private BarButtonItem mnARept_SOCPI;
        private BarButtonItem mnARept_SOCPI_TSCD;
        private BarButtonItem mnARept_Lailo_DH;
        private BarButtonItem mnARept_TH_KMCP;
        private BarButtonItem mnARept_CT_KMCP;
        private BarButtonItem mnARept_THXNVL_Ctr;
        private BarButtonItem mnARept_XNVL_Ctr;
        private BarButtonItem mnARept_TH_XuatVTCTr;
        private BarButtonItem mnARept_TH_XeVC;
        private BarButtonItem mnARept_TH_Ctrinh;
        private BarButtonItem mnARept_HH_XeVC;
        private BarButtonItem mnARept_HH_Ctr;
        private BarButtonItem mnARept_CP_XeVC;
        private BarButtonItem mnARept_THCNO_CTrinh;
        private BarButtonItem mnARept_CNO_CTrinh;
        private BarButtonItem mnARept_XNKL_XeVC;
        private BarButtonItem mnARept_TonKHO;
        private BarButtonItem mnARept_TonKHOCT;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup14;
        private BarLinkContainerItem barLinkContainerItem10;
        private BarButtonItem barButtonItem151;
        private BarButtonItem barButtonItem152;
        private BarButtonItem mnARept_BKENX;
        private BarButtonItem mnARept_BKENX_DM;
        private BarButtonItem mnARept_BKENX_DMGT;
        private BarLinkContainerItem mnARept_NX_CT;
        private BarButtonItem barButtonItem153;
        private BarButtonItem barButtonItem154;
        private BarButtonItem mnARept_CT_Thekho;
        private BarButtonItem mnARept_CT_BBKK;
        private BarLinkContainerItem mnARept_THDTHU;
        private BarButtonItem barButtonItem155;
        private BarButtonItem barButtonItem156;
        private BarButtonItem mnARept_THDTHU_3;
        private BarButtonItem mnARept_THGTSP;
        private BarButtonItem mnARept_BCNganh;
        private BarButtonItem mnARept_CKvaHH;
        private BarButtonItem mnARept_THDonhang;
        private BarButtonItem mnARept_CTDonhang;
        private BarButtonItem mnARept_THDTHU_NVIEN;
        private BarButtonItem mnARept_THDTHU_XE;
        private BarButtonItem mnARept_DM;
        private BarButtonItem mnARept_CTDTDonhang;
        private BarButtonItem mnARept_THDoanhthuXE;
        private BarButtonItem barButtonItem157;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup15;
        private BarButtonItem mnARept_DUAN;
        private BarButtonItem mnARept_DUAN_CT;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rGTLAP;
        private BarButtonItem barButtonItem168;
        private DevExpress.XtraBars.Ribbon.RibbonPage mnuEdu;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup mnStudents;
        /// <summary>
        /// Another link container. Its drop-down lists only the items linked into it, so adding a
        /// new command here means creating the item and also adding a link to this container.
        /// </summary>
        private BarLinkContainerItem mnStudents_Setup;
        private BarButtonItem mnStudents_DMKhoa;
        private BarButtonItem mnStudents_DMKhoi;
        private BarButtonItem mnStudents_DMLop;
        private BarButtonItem mnStudents_DMPhi;
        private BarButtonItem mnStudents_SetupTK;
        private BarButtonItem mnStudents_List;
        private BarButtonItem mnStudents_Vourche;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup mnu_Edu_Rep;
        private BarButtonItem mnStudents_THphi;
        private BarButtonItem mnStudents_CTphi;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage5;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup16;
        private BarButtonItem barButtonItem169;
        private BarButtonItem barButtonItem170;
        private BarButtonItem barButtonItem171;
        private BarButtonItem barButtonItem172;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup17;
        private BarButtonItem mnuQlHDDTIn;
        private BarButtonItem barButtonItem173;
        private BarButtonItem barButtonItem174;
        private BarButtonItem barButtonItem175;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup18;
        private BarButtonItem barButtonItem176;
        private BarButtonItem barButtonItem177;
        private BarButtonItem barButtonItem178;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage6;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup19;
        private BarButtonItem barButtonItem179;
        private BarButtonItem barButtonItem180;
        private BarButtonItem barButtonItem181;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup20;
        private BarButtonItem barButtonItem182;
        private BarButtonItem barButtonItem183;
        private BarButtonItem barButtonItem184;
        private BarButtonItem mnSys_ChuyenSDCT;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup21;
        private BarButtonItem barButtonItem185;
        private BarButtonItem barButtonItem186;
        private BarButtonItem barButtonItem187;
        private BarButtonItem barButtonItem188;
        private BarButtonItem barButtonItem189;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup23;
        private BarButtonItem barButtonItem190;
        private BarSubItem barSubItem3;
        private BarCheckItem barCheckItem3;
        private BarCheckItem barCheckItem4;
        private RibbonGalleryBarItem ribbonGalleryBarItem3;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage7;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup24;
        private BarButtonItem barButtonItem191;
        private BarButtonItem barButtonItem192;
        private BarButtonItem barButtonItem193;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup25;
        private BarButtonItem barButtonItem194;
        private BarButtonItem barButtonItem195;
        private BarButtonItem barButtonItem196;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup26;
        private BarButtonItem barButtonItem197;
        private BarButtonItem barButtonItem198;
        private BarButtonItem barButtonItem199;
        private BarButtonItem barButtonItem200;
        private BarButtonItem barButtonItem201;
        private BarButtonItem barButtonItem202;
        private BarButtonItem barButtonItem203;
        private BarButtonItem barButtonItem204;
        private BarButtonItem barButtonItem205;
        private BarButtonItem barButtonItem206;
        /// <summary>
        /// A button group is laid out as one row. Items placed in it are drawn small and side by
        /// side, whatever their own style settings for a page group.
        /// </summary>
        private BarButtonGroup barButtonGroup2;
        private BarButtonItem barButtonItem207;
        private BarButtonItem barButtonItem208;
        private BarButtonItem barButtonItem209;
        private BarButtonGroup barButtonGroup3;
        private BarButtonItem barButtonItem210;
        private BarButtonItem barButtonItem211;
        private BarButtonItem barButtonItem212;
        private BarButtonItem barButtonItem213;
        private BarButtonItem barButtonItem214;
        private BarButtonItem barButtonItem215;
        private BarButtonItem barButtonItem216;
        private BarButtonItem barButtonItem217;
        private BarButtonItem barButtonItem218;
        private BarButtonItem barButtonItem219;
        /// <summary>
        /// Each gallery bar item owns its own gallery, so entries or selection in this one are
        /// independent of the other gallery items declared in this form.
        /// </summary>
        private RibbonGalleryBarItem ribbonGalleryBarItem4;
        private BarButtonGroup barButtonGroup4;
        private BarButtonItem barButtonItem220;
        private BarButtonItem barButtonItem221;
        private BarButtonItem barButtonItem222;
        private BarButtonItem barButtonItem223;
        private BarButtonItem barButtonItem224;
        private BarButtonItem barButtonItem225;
        private BarButtonItem barButtonItem226;
        private BarButtonItem barButtonItem227;
        private BarButtonItem barButtonItem228;
        private BarButtonItem barButtonItem229;
        private BarButtonItem barButtonItem230;
        private BarLinkContainerItem barLinkContainerItem11;
        private BarButtonItem barButtonItem231;
        private BarButtonItem barButtonItem232;
        private BarLinkContainerItem barLinkContainerItem12;
        private BarButtonItem barButtonItem233;
        private BarButtonItem barButtonItem234;
        private BarButtonItem barButtonItem235;
        private BarButtonItem barButtonItem236;
        private BarButtonItem barButtonItem237;
        private BarLinkContainerItem barLinkContainerItem13;
        private BarButtonItem barButtonItem238;
        private BarButtonItem barButtonItem239;
        private BarButtonItem barButtonItem240;
        private BarButtonItem barButtonItem241;
        private BarButtonItem barButtonItem242;
        private BarButtonItem barButtonItem243;
        private BarButtonItem barButtonItem244;
        private BarButtonItem barButtonItem245;
        private BarButtonItem barButtonItem246;
        private BarButtonItem barButtonItem247;
        private BarButtonItem barButtonItem248;
        /// <summary>
        /// Independent of the earlier check items unless it is given the same nonzero GroupIndex,
        /// in which case checking one of them unchecks the other.
        /// </summary>
        private BarCheckItem barCheckItem5;
        private BarCheckItem barCheckItem6;
        private BarButtonItem barButtonItem249;
        private BarButtonItem barButtonItem250;
        private BarButtonItem barButtonItem251;
        private BarButtonItem barButtonItem252;
        private BarCheckItem barCheckItem7;
        private BarCheckItem barCheckItem8;
        private BarCheckItem barCheckItem9;
        private BarCheckItem barCheckItem10;
        private BarCheckItem barCheckItem11;
        private BarCheckItem barCheckItem12;
        private BarButtonItem barButtonItem253;
        private BarButtonItem barButtonItem254;
        private BarButtonItem barButtonItem255;
        private BarButtonItem barButtonItem256;
        private BarButtonItem barButtonItem257;
        private BarButtonItem barButtonItem258;
        private BarButtonItem barButtonItem259;
        private BarButtonItem barButtonItem260;
        private BarButtonItem barButtonItem261;
        private BarButtonItem barButtonItem262;
        private BarButtonItem barButtonItem263;
        private BarButtonItem barButtonItem264;
        private BarButtonItem barButtonItem265;
        private BarButtonItem barButtonItem266;
        private BarButtonItem barButtonItem267;
        private BarButtonItem barButtonItem268;
        private BarButtonItem barButtonItem269;
        private BarButtonItem barButtonItem270;
        private BarButtonItem barButtonItem271;
        private BarButtonItem barButtonItem272;
        private BarButtonItem barButtonItem273;
        private BarButtonItem barButtonItem274;
        private BarButtonItem barButtonItem275;
        private BarButtonItem barButtonItem276;
        private BarButtonItem barButtonItem277;
        private BarButtonItem barButtonItem278;
        private BarButtonItem barButtonItem279;
        private BarButtonItem barButtonItem280;
        private BarButtonItem barButtonItem281;
        private BarButtonItem barButtonItem282;
        private BarButtonItem barButtonItem283;
        private BarButtonItem barButtonItem284;
        private BarButtonItem barButtonItem285;
        private BarButtonItem barButtonItem286;
        private BarButtonItem barButtonItem287;
        private BarButtonItem barButtonItem288;
        private BarButtonItem barButtonItem289;
        private BarButtonItem barButtonItem290;
        private BarButtonItem barButtonItem291;
        private BarButtonItem barButtonItem292;
        private BarButtonItem barButtonItem293;
        private BarButtonItem barButtonItem294;
        private BarButtonItem barButtonItem295;
        private BarButtonItem barButtonItem296;
        private BarButtonItem barButtonItem297;
        private BarButtonItem barButtonItem298;
        private BarButtonItem barButtonItem299;
        private BarButtonItem barButtonItem300;
        private BarButtonItem barButtonItem301;
        private BarButtonItem barButtonItem302;
        private BarButtonItem barButtonItem303;
        private BarButtonItem barButtonItem304;
        private BarButtonItem barButtonItem305;
        private BarButtonItem barButtonItem306;
        private BarButtonItem barButtonItem307;
        private BarButtonItem barButtonItem308;
        private BarButtonItem barButtonItem309;
        private BarButtonItem barButtonItem310;
        private BarButtonItem barButtonItem311;
        private BarButtonItem mnFileDM_LYDO;
        private BarButtonItem barButtonItem312;
        private BarButtonItem barButtonItem313;
        private BarButtonItem barButtonItem314;
        private BarButtonItem barButtonItem315;
        private BarButtonItem barButtonItem316;
        /// <summary>
        /// Shows the same open child forms as the other MDI list items; closing a child form
        /// removes it from every such list at once.
        /// </summary>
        private BarMdiChildrenListItem barMdiChildrenListItem4;
        private BarButtonItem barButtonItem317;
        private BarListItem barListItem2;
        private BarMdiChildrenListItem barMdiChildrenListItem5;
        private BarLinkContainerItem barLinkContainerItem14;
        private BarMdiChildrenListItem barMdiChildrenListItem6;
        private BarSubItem barSubItem4;
        private BarLinkContainerItem barLinkContainerItem15;
        /// <summary>
        /// A static item's AutoSize setting decides its width in a status bar. With Spring it takes
        /// all the space left over by the other items, so only one spring item per bar gives a
        /// predictable layout.
        /// </summary>
        private BarStaticItem barStaticItem7;
        private RibbonGalleryBarItem ribbonGalleryBarItem5;
        private BarSubItem barSubItem5;
        private BarButtonItem barButtonItem318;
        private BarButtonItem barButtonItem319;
        private BarButtonItem barButtonItem320;
        private BarButtonItem barButtonItem321;
        private BarButtonItem barButtonItem322;
        private BarButtonItem barButtonItem323;
        private BarButtonItem barButtonItem324;
        private BarButtonItem barButtonItem325;
        private BarButtonItem barButtonItem326;
        private BarButtonItem barButtonItem327;
        private BarButtonItem barButtonItem328;
        private BarButtonItem barButtonItem329;
        private BarButtonItem barButtonItem330;
        private BarButtonItem barButtonItem331;
        private BarButtonItem barButtonItem332;
        private BarLinkContainerItem barLinkContainerItem16;
        private BarButtonItem barButtonItem333;
        private BarButtonItem barButtonItem334;
        private BarButtonItem mnARept_DTBH;
        private BarButtonItem barButtonItem335;
        private BarButtonItem barButtonItem336;
        private BarButtonItem barButtonItem337;
        private BarButtonItem barButtonItem338;
        private BarButtonItem barButtonItem339;
        private BarButtonItem barButtonItem340;
        private BarButtonItem barButtonItem341;
        private BarButtonItem barButtonItem342;
        private BarButtonItem barButtonItem343;
        private BarButtonItem barButtonItem344;
        private BarButtonItem barButtonItem345;
        /// <summary>
        /// An ImageCollection can be assigned to the image properties of several controls at once.
        /// Those controls then share the same images and indexes, so editing the collection changes
        /// every control that uses it.
        /// </summary>
        private DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.Utils.ImageCollection imageCollection2;
        private BarButtonItem mnSys_ChuyenSDCTT;
        /// <summary>
        /// Items linked into this container are the same objects that may be linked elsewhere, so
        /// disabling one here disables it in every other place it appears.
        /// </summary>
        private BarLinkContainerItem mnuDulieu_TS_CC;
        private BarButtonItem mnuDulieu_TS_TL;
        private BarButtonItem mnuDulieu_TS_doKH;
        private BarButtonItem mnuDulieu_TS_Theodoi;
        private BarButtonItem mnuDulieu_CCDC_TL;
        private BarButtonItem mnuDulieu_CC_doPB;
        private BarButtonItem mnuDulieu_CC_Theodoi;
        /// <summary>
        /// A page group collapses into a single drop-down button when the ribbon is too narrow to
        /// show all its items, and its items stay reachable through that button.
        /// </summary>
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rGTSCD;
        private BarLinkContainerItem mnARept_TSCD;
        private BarButtonItem mnARept_TSCD_TH;
        private BarButtonItem mnARept_TSCD_CT;
        private BarButtonItem mnARept_TSCD_TANG;
        private BarButtonItem mnARept_TSCD_GIAM;
        private BarButtonItem mnARept_TSCD_TD;
        private BarButtonItem mnARept_TSCD_TH_BP;
        private BarButtonItem mnARept_CCDC_TH;
        private BarButtonItem mnARept_CCDC_CT;
        private BarButtonItem mnARept_CCDC_TD;
        /// <summary>
        /// Field order has no effect on where items appear; the ribbon shows items in the order of
        /// the links in each page group, container or sub-menu.
        /// </summary>
        private BarButtonItem mnFRept_BKTien;

    }
}
