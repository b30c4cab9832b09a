/*
 * Loads e-invoice XML files picked by the user, checks each one against the unit's tax code
 * (BienTc.MST_DV) and against earlier imports, and flattens every goods line into the "Import"
 * table of the dsHDCfg dataset shown in gcImport. A second table, DTfileXml, holds one row per
 * accepted file with its debit and credit accounts, and edits to those accounts are copied onto
 * that file's import rows through UpdateSO_TK, matched by full path. DlgImport_Load must run
 * first: it builds DTfileXml, reads the default accounts and restores the last folder. After that,
 * loadXMLFilelist calls checkExistMaCQT and then ReadXML_TT78 for each file. The import button
 * hands the same Import table to Waiting_Import, so what the grid shows is exactly what gets
 * imported.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using DevExpress.XtraEditors;
using MIVAVEL.utilities;
using System.Data.SqlClient;
using DevExpress.XtraGrid.Views.Grid;
using System.Xml;
using System.Security.Cryptography;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraBars;
using LordaBex;
using MIVAVEL.Bean;
using System.Xml.Serialization;
using MIVAVEL.Reports;
using MIVAVEL.View;
using DevExpress.XtraEditors.Repository;

namespace MIVAVEL
{
    public partial class frmImportBathXML : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Passed unchanged as the third argument to Waiting_Import when the import runs.
        /// </summary>
        int loaiDM = 9;
        string fileBC = "";
        /// <summary>
        /// Set to true only after Waiting_Import reports success, so a caller can read it once the
        /// form has closed.
        /// </summary>
        public bool isOK;
        string table_name;
        string sotk;
        /// <summary>
        /// Start folder for the file dialog. Load replaces it with the folder saved in the ini
        /// file, each selected file moves it to that file's folder, and the import button writes it
        /// back to the ini file.
        /// </summary>
        string local_path = @"C:\";
        Inf hh = new Inf();
        /// <summary>
        /// One row per accepted XML file, bound to gcFileHoadon. DlgImport_Load recreates it with
        /// its columns, so rows can only be added after Load has run.
        /// </summary>
        DataTable DTfileXml = new DataTable();
        /// <summary>
        /// Default revenue account, used as the credit side of sales rows. loadtk overwrites it
        /// when Vconfig returns rows.
        /// </summary>
        string TK_DT = "5111";
        string TK_TM = "1111";
        string TK_NH = "1121";
        /// <summary>
        /// Supplier, customer and inventory accounts filled by loadtk. Each stays empty when its
        /// query returns nothing, and rows built from the XML then carry an empty account.
        /// </summary>
        private string TK_NCC = "";
        private string TK_KH = "";
        private string TK_KHO = "";

        VAT_BLL vat_bll = new VAT_BLL();
        SqlConnection conn;
        String connstring = "";
        int j;
        string lstMaTP_Loi = "";

        /// <summary>
        /// Holds the "Import" table, which is both the grid source and the import payload, and the
        /// "rptXML" table that Read_addDataDS appends to.
        /// </summary>
        dsHDCfg ds = new dsHDCfg();
        bool flagError = false;

        BangTK_BLL bangtk = new BangTK_BLL();

        /// <summary>
        /// File name of the saved gvwImport layout inside BienTc.layout_dir. It is shared by the
        /// load, save and reset-layout code.
        /// </summary>
        string Ten_BC = "frmImportBathXML.xml";

        /// <summary>
        /// Only stores the connection. Every query in the form runs on it, and the form neither
        /// opens nor closes it.
        /// </summary>
        public frmImportBathXML( SqlConnection conn)
        {
            InitializeComponent();
            this.conn = conn;
        }

        /// <summary>
        /// Scratch field that the account-update menu handlers overwrite with each file name while
        /// they loop.
        /// </summary>
        string ten = "";
        /// <summary>
        /// Runs the import only when gvwImport shows at least one row. The folder is written to the
        /// ini file on every click, even when nothing was imported or the import failed.
        /// </summary>
        private void sbtnChon_Click(object sender, EventArgs e)
        {
            if (gvwImport.RowCount > 0)
            {
                // The dataset table itself is passed, not a copy, so unticked or edited rows go in
                // exactly as they appear in the grid.
                Waiting_Import wait = new Waiting_Import("Đang import dữ liệu, vui lòng chờ...", this.ds.Tables["Import"], loaiDM, conn);
                wait.ShowDialog();
                if (wait.isOK) { CommonFunctions.thongBao("Đã import danh sách hoá đơn điện tử từ file xml vào thành công", NOTIFY.MACDINH); isOK = true; }
            }
            hh.write_str("Hoadon_XML", "XML_PATH", local_path, BienTc.fileIni);
        }

        private void sbtnThoat_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// load tài khoản macdinh
        /// </summary>
        /// <param name="conn"></param>
        private void loadtk(SqlConnection conn)
        {
            // Reads the default accounts from configuration. If several Vconfig rows match, the
            // loop leaves TK_DT holding the value from the last row. If the query returns null or
            // no rows, TK_DT keeps "5111".
            DataTable dt_mac_dinh = new DataTable();
            dt_mac_dinh = CommonFunctions.load_DataTable("Select TK,TK_DT from Vconfig Where DK=1 and DE = 1 and isPublic = 1", conn);
            if (dt_mac_dinh != null)
            {
                foreach (DataRow dr in dt_mac_dinh.Rows)
                {
                    TK_DT = dr["TK_DT"].ToString();
                }
            }

            // Top 1 gives at most one value. When getCellValue returns null the account keeps its
            // previous value, which is empty for TK_NCC and TK_KH.
            object vl = CommonFunctions.getCellValue("Select Top 1 SO_TK from AutoTK where Ctiet ='NCC' AND isPublic =1 AND Left(Mau,1) ='2'", conn);
            if (vl != null)
            {
                TK_NCC = vl.ToString();
            }
            vl = CommonFunctions.getCellValue("Select Top 1 SO_TK from AutoTK where Ctiet ='KH' AND isPublic =1 AND Left(Mau,1) ='2'", conn);
            if (vl != null)
            {
                TK_KH = vl.ToString();
            }
            // KCCO from BTXK becomes TK_KHO, the debit account of purchase rows and the account
            // that ReadXML_TT78 uses to find the goods table for them.
            vl = CommonFunctions.getCellValue("Select Top 1 KCCO from BTXK Where isPublic =1", conn);
            if (vl != null)
            {
                TK_KHO = vl.ToString();
            }
        }

        private void DlgImport_Load(object sender, EventArgs e)
        {
            // The same flag becomes the default for "use the item code from the invoice" at the
            // end of Load.
            BienTc.isAutoDBHT = utilities.Config.isAutoDBeHoadon(conn);

            // An empty ini value falls back to a fixed folder so that the dialog always has a
            // start directory.
            local_path = hh.Getini_Str("Hoadon_XML", "XML_PATH", BienTc.fileIni);
            if (local_path == "")
            {
                local_path = @"D:\LorreTo\Hoadon_XML\TT78";
            }

            // Must run before any file is added, because ReadXML_TT78 and loadXMLFilelist copy
            // TK_KH, TK_DT, TK_KHO and TK_NCC into new rows.
            loadtk(conn);

            this.DTfileXml = new DataTable();
            DTfileXml.Columns.Add("File_XML");
            DTfileXml.Columns.Add("TK_NO");
            DTfileXml.Columns.Add("TK_CO");
            // IsSelect is typed bool so that the Equals(true) tests in the account-update handlers
            // match ticked rows.
            DTfileXml.Columns.Add("IsSelect", typeof(bool));

            chkMa_VT.Checked = BienTc.isAutoDBHT;

            // The saved layout is applied only when the layout file exists. Otherwise gvwImport
            // keeps the designer layout.
            if (utilities.Config.rep_exits(Ten_BC))
            {
                this.gvwImport.RestoreLayoutFromXml(BienTc.layout_dir + @"\" + Ten_BC);
            }
        }
        /// <summary>
        /// Encrypts with a fresh RSACryptoServiceProvider loaded from RSAKeyInfo, for which public
        /// key parameters are enough. A CryptographicException is written to the console and turned
        /// into a null return, so a caller must check for null instead of catching.
        /// </summary>
        public static byte[] RSAEncrypt(byte[] DataToEncrypt, RSAParameters
    RSAKeyInfo, bool DoOAEPPadding)
        {
            try
            {
                byte[] encryptedData;
                //Create a new instance of RSACryptoServiceProvider.
                using (RSACryptoServiceProvider RSA = new RSACryptoServiceProvider())
                {


                    //Import the RSA Key information. This only needs
                    //toinclude the public key information.
                    RSA.ImportParameters(RSAKeyInfo);

                    //Encrypt the passed byte array and specify OAEP padding. 
                    //OAEP padding is only available on Microsoft Windows XP or
                    //later.  
                    encryptedData = RSA.Encrypt(DataToEncrypt, DoOAEPPadding);
                }
                return encryptedData;
            }
            //Catch and display a CryptographicException  
            //to the console.
            catch (CryptographicException e)
            {
                Console.WriteLine(e.Message);

                return null;
            }
        }
        /// <summary>
        /// Counterpart of RSAEncrypt. RSAKeyInfo must contain the private key, and on a
        /// CryptographicException the method logs the full exception and returns null.
        /// </summary>
        public static byte[] RSADecrypt(byte[] DataToDecrypt, RSAParameters
            RSAKeyInfo, bool DoOAEPPadding)
        {
            try
            {
                byte[] decryptedData;
                //Create a new instance of RSACryptoServiceProvider.
                using (RSACryptoServiceProvider RSA = new RSACryptoServiceProvider())
                {
                    //Import the RSA Key information. This needs
                    //to include the private key information.
                    RSA.ImportParameters(RSAKeyInfo);

                    //Decrypt the passed byte array and specify OAEP padding.  
                    //OAEP padding is only available on Microsoft Windows XP or
                    //later.  
                    decryptedData = RSA.Decrypt(DataToDecrypt, DoOAEPPadding);
                }
                return decryptedData;
            }
            //Catch and display a CryptographicException  
            //to the console.
            catch (CryptographicException e)
            {
                Console.WriteLine(e.ToString());

                return null;
            }
        }

        /// <summary>
        /// Strips CDATA markers: when the opening marker is present, it and every "]]&gt;" are
        /// removed, so "&lt;![CDATA[abc]]&gt;" becomes "abc". A null input makes Contains throw,
        /// the empty catch absorbs it, and null is returned.
        /// </summary>
        private string check_StringVAl(string _inVAL)
        {
            string value = _inVAL;
            try
            {
                if (value.Contains("<![CDATA["))
                {
                    value = value.Replace("<![CDATA[", "");
                    value = value.Replace("]]>", "");
                }
            }
            catch
            {
            }
            return value;
        }

        /// <summary>
        /// add cac gia tri cua cac phan tu trong file Xml vao dataTable dsHD
        /// </summary>
        /// <param name="ele_name"></param>
        /// <param name="elemList"></param>
        private void Read_addDataDS(string ele_name, XmlNodeList elemList)
        {
            // Appends one rptXML row per node, storing InnerXml, so any child markup is kept as
            // text rather than flattened.
            for (int i = 0; i < elemList.Count; i++)
            {
                DataRow dr = ds.Tables["rptXML"].NewRow();
                dr["EleName"] = ele_name;
                dr["EleValue"] = elemList[i].InnerXml;
                ds.Tables["rptXML"].Rows.Add(dr);
            }
        }

        /// <summary>
        /// Kiem tra su ton tai cua phan tu
        /// </summary>
        /// <param name="chNode"></param>
        /// <param name="elementName"></param>
        /// <returns></returns>
        private bool check_eleExit(XmlNode chNode, string elementName)
        {
            // The XmlNode string indexer returns the first child element with that name, or null.
            // The result is therefore true only for a direct child, and false for any exception.
            try
            {
                if (chNode[elementName] != null)
                {
                    return true;
                }
                return false;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Looks only at direct children and returns the InnerText of the first one whose name
        /// matches exactly. For an NBan node containing &lt;MST&gt;0101&lt;/MST&gt;, asking for
        /// "MST" gives "0101"; a missing child gives "".
        /// </summary>
        private string getNodeInnerText(string node_name, XmlNode xnode)
        {
            string v_value = "";
            foreach (XmlNode xn in xnode.ChildNodes)
            {
                if (xn.Name == node_name)
                {
                    v_value = xn.InnerText;
                    break;
                }
            }
            return v_value;
        }
        /// <summary>
        /// Returns the InnerXml of the first node in the list, or "" for an empty list. The
        /// ele_name argument does not affect the result.
        /// </summary>
        private string getEle_Val(string ele_name, XmlNodeList elemList)
        {
            string gt_value = "";
            for (int i = 0; i < elemList.Count; i++)
            {
                gt_value = elemList[i].InnerXml;
                break;
            }
            return gt_value;
        }
        /// <summary>
        /// Searches the whole document and takes the first element with that tag in document order.
        /// It returns "" when the tag is absent, so a repeated tag such as MST only ever yields its
        /// first occurrence.
        /// </summary>
        private string getEleInnerText(string ele_name, XmlDocument doc)
        {
            string gt_val = "";
            XmlNodeList elemList = doc.GetElementsByTagName(ele_name);
            if (elemList != null)
            {
                foreach (XmlNode xn in elemList)
                {
                    gt_val = xn.InnerText;
                    break;
                }
            }
            return gt_val;
        }

        /// <summary>
        /// Returns true when the file must be skipped, and shows a message for each reason it
        /// finds. The reasons are: the unit's tax code is neither buyer nor seller, the invoice is
        /// already in the grid, its key is already in CTGHISO, or vat_bll.Check_SOHD finds the
        /// invoice already posted. The database checks run even when an earlier check has already
        /// set the result, so one file can produce more than one message.
        /// </summary>
        private bool checkExistMaCQT(string file, XmlDocument doc, string MST)
        {
            bool isExist = false;

            string ma_cqt = getEleInnerText("MCCQT", doc);
            string MST_Ban = "";
            string MST_Mua = "";
            DateTime ngay_ky = new DateTime();
            string KHMSHDon = getEleInnerText("KHMSHDon", doc);
            string KHHDon = getEleInnerText("KHHDon", doc);
            string SHDon = getEleInnerText("SHDon", doc);
            // Dashes are turned into slashes before Convert.ToDateTime. A value that still cannot
            // be parsed throws out of this method and out of loadXMLFilelist.
            string ngaylap = getEleInnerText("NLap", doc).Replace("-", "/");
            if (ngaylap != "")
            {
                ngay_ky = Convert.ToDateTime(ngaylap);
            }
            // When there are several seller or buyer nodes, the loops leave the tax code of the
            // last one.
            XmlNodeList elemList = doc.SelectNodes("//HDon/DLHDon/NDHDon/NBan");
            foreach (XmlNode xnode in elemList)
            {
                MST_Ban = getNodeInnerText("MST", xnode);

            }
            elemList = doc.SelectNodes("//HDon/DLHDon/NDHDon/NMua");
            foreach (XmlNode xnode in elemList)
            {
                MST_Mua = getNodeInnerText("MST", xnode);

            }
            string vPTVat = "";
            // The last LTSuat node decides the rate. "10%" becomes "10", which parses to 10 before
            // being passed to Check_SOHD.
            elemList = doc.SelectNodes("//HDon/DLHDon/NDHDon/TToan/THTTLTSuat/LTSuat");
            foreach (XmlNode xnode in elemList)
            {
                vPTVat = "";
                vPTVat = getNodeInnerText("TSuat", xnode);
            }
            decimal vPTvathhdv = (decimal)CommonFunctions.Parse(vPTVat.Replace("%", "").ToString(), DataType.decimalType);
            // The grid comparison runs only for invoices in which the unit is buyer or seller. Any
            // other invoice is marked as existing so that it is never loaded.
            if (MST_Mua == MST || MST_Ban == MST)
            {
                foreach (DataRow dr in ds.Tables["Import"].Rows)
                {
                    string ma_cqt_import = dr["MA_CQT"].ToString();
                    string ky_hd = dr["KY_HIEU"].ToString();
                    string so_hd = dr["SO_HD"].ToString();

                    // A grid duplicate needs the authority code (or, without one, the key built
                    // from symbol, number and seller), the invoice symbol and the number all to
                    // match.
                    if ((ma_cqt_import == ma_cqt || (ma_cqt == "" && ma_cqt_import == "_" + KHHDon + "_" + SHDon + "_" + MST_Ban)) && ky_hd == KHHDon && so_hd == SHDon)
                    {
                        isExist = true;
                        CommonFunctions.thongBao("File xml hóa đơn " + file + " đã được chọn nạp vào danh sách.", NOTIFY.MACDINH);
                        break;
                    }
                }

            }
            else
            {
                isExist = true;
                CommonFunctions.thongBao("File xml hóa đơn " + file + " không phải của đơn vị hạch toán MST: " + MST, NOTIFY.MACDINH);
            }
            DataTable dt = new DataTable();
            // Invoices without an authority code use the same synthetic key that ReadXML_TT78
            // stores in MA_CQT. Symbol C23TAA, number 12 and seller 0101 give "_C23TAA_12_0101",
            // which is looked up as ID_AUTO "XML__C23TAA_12_0101" with any quotes doubled.
            if (string.IsNullOrEmpty(ma_cqt))
            {
                ma_cqt = "_" + KHHDon + "_" + SHDon + "_" + MST_Ban;
            }
            dt = CommonFunctions.load_DataTable("select LOAI from [CTGHISO] where ID_AUTO = N'XML_" + ma_cqt.Replace("'", "''") + "' and isPublic = 1", conn);
            if (dt != null)
            {
                if (dt.Rows.Count > 0)
                {
                    isExist = true;
                    CommonFunctions.thongBao("File xml hóa đơn " + file + " đã được chọn import vào chứng từ phát sinh", NOTIFY.MACDINH);
                }

                else
                {
                    Boolean check;
                    // When the unit is the buyer, the check passes true with the seller's tax
                    // code. When it is the seller, the check passes false with the buyer's tax
                    // code. The buyer test comes first, so an invoice where the unit is both buyer
                    // and seller takes the buyer path.
                    if (MST_Mua == MST)
                    {
                        check = vat_bll.Check_SOHD(true, ngay_ky, 0, KHHDon, SHDon, MST_Ban, vPTvathhdv, conn); ;
                        if (check)
                        {
                            isExist = true;
                            string strCheck = "";
                            strCheck = "Hóa đơn số " + SHDon + " ngày " + ngay_ky.ToString("dd/MM/yyyy") + " đã được chọn hạch toán vào chứng từ phát sinh";
                            CommonFunctions.thongBao(strCheck, NOTIFY.MACDINH);
                        }

                    }
                    else if (MST_Ban == MST)
                    {
                        check = vat_bll.Check_SOHD(false, ngay_ky, 0, KHHDon, SHDon, MST_Mua, vPTvathhdv, conn);
                        if (check)
                        {
                            isExist = true;
                            string strCheck = "Hóa đơn số " + SHDon + " ngày " + ngay_ky.ToString("dd/MM/yyyy") + " đã được chọn hạch toán vào chứng từ phát sinh";
                            CommonFunctions.thongBao(strCheck, NOTIFY.MACDINH);
                        }
                    }
                }

            }
            return isExist;

        }
        /// <summary>
        /// Parses one invoice into an eHoadonTT78_Bean, builds a table of its goods lines, appends
        /// one Import row per line and rebinds gcImport. It returns "NO" when the unit is the
        /// buyer, "CO" when it is the seller, and "" otherwise. Any exception is rethrown, and rows
        /// already added for this file stay in the table.
        /// </summary>
        private string ReadXML_TT78(XmlDocument doc, string MST, string file)
        {
            string ThuChi = "";
            try
            {
                eHoadonTT78_Bean eHDDT = new eHoadonTT78_Bean();
                // Signature timestamps are assigned by position: the first SignatureProperties
                // text becomes the signing date, and any later one overwrites the issue date. An
                // empty text is skipped but still moves the position forward.
                XmlNodeList xnList = doc.GetElementsByTagName("SignatureProperties");
                int vi = 0;
                string ngaylapHD_XML;
                foreach (XmlElement xn in xnList)
                {
                    ngaylapHD_XML = xn.InnerText.Replace("-", "/");
                    if (ngaylapHD_XML != "")
                    {
                        if (vi == 0)
                        {
                            eHDDT.Ngay_Ky = Convert.ToDateTime(ngaylapHD_XML);
                        }
                        else
                        {
                            eHDDT.Ngay_Cap = Convert.ToDateTime(ngaylapHD_XML);
                        }
                    }
                    vi++;
                }
                eHDDT.PBan = getEleInnerText("PBan", doc);
                eHDDT.THDon = getEleInnerText("THDon", doc);
                eHDDT.KHMSHDon = getEleInnerText("KHMSHDon", doc);
                eHDDT.KHHDon = getEleInnerText("KHHDon", doc);
                eHDDT.SHDon = getEleInnerText("SHDon", doc);
                string ngaylap = getEleInnerText("NLap", doc).Replace("-", "/");
                if (ngaylap != "")
                {
                    eHDDT.NLap = Convert.ToDateTime(ngaylap);
                }
                eHDDT.DVTTe = getEleInnerText("DVTTe", doc);
                // An invoice without TGia gets an exchange rate of 1.
                string tgia = getEleInnerText("TGia", doc);
                if (tgia != "")
                {
                    eHDDT.TGia = (decimal)CommonFunctions.Parse(tgia, DataType.decimalType);
                }
                else { eHDDT.TGia = 1; }

                eHDDT.MCCQT = getEleInnerText("MCCQT", doc);
                eHDDT.DLQRCode = getEleInnerText("DLQRCode", doc);
                eHDDT.HDDCKPTQuan = getEleInnerText("HDDCKPTQuan", doc);
                eHDDT.HTTToan = getEleInnerText("HTTToan", doc);
                eHDDT.MSTTCGP = getEleInnerText("MSTTCGP", doc);

                // Each TTKhac child must contain TTruong, KDLieu and DLieu. A missing one throws a
                // NullReferenceException, which goes to the outer catch and fails the whole file.
                XmlNodeList elemList = doc.SelectNodes("//HDon/DLHDon/TTChung/TTKhac");
                DataTable dttemp = new DataTable();
                dttemp.Columns.Add("TTruong");
                dttemp.Columns.Add("KDLieu");
                dttemp.Columns.Add("DLieu");
                foreach (XmlNode xnode in elemList)
                {
                    if (xnode.Name == "TTKhac")
                    {

                        foreach (XmlNode child in xnode)
                        {
                            dttemp.Rows.Add(child["TTruong"].InnerText.ToString(), child["KDLieu"].InnerText.ToString(), child["DLieu"].InnerText.ToString());
                        }
                    }
                }
                // Only two or more extra fields are used, and they are taken by position: the
                // first three DLieu values fill sdtnmua, sbmat and sdhang. Each read has its own
                // try, so with exactly two rows the third read fails quietly.
                if (dttemp.Rows.Count > 1)
                {
                    try { eHDDT.sdtnmua = dttemp.Rows[0]["DLieu"].ToString(); } catch { }
                    try { eHDDT.sbmat = dttemp.Rows[1]["DLieu"].ToString(); } catch { }
                    try { eHDDT.sdhang = dttemp.Rows[2]["DLieu"].ToString(); } catch { }
                   
                }
                // The values of the last NBan node win. DCTDTu is read twice, filling both
                // NBanEmail and NBanDCTDTu with the same value.
                elemList = doc.SelectNodes("//HDon/DLHDon/NDHDon/NBan");
                foreach (XmlNode xnode in elemList)
                {
                    string val = "";
                    val = getNodeInnerText("Ten", xnode);
                    eHDDT.NBanTen = val != "" ? val : "";
                    val = getNodeInnerText("MST", xnode);
                    eHDDT.NBanMST = val != "" ? val : "";
                    val = getNodeInnerText("DCTDTu", xnode);
                    eHDDT.NBanEmail = val != "" ? val : "";
                    val = getNodeInnerText("DChi", xnode);
                    eHDDT.NBanDChi = val != "" ? val : "";
                    val = getNodeInnerText("SDThoai", xnode);
                    eHDDT.NBanSDThoai = val != "" ? val : "";
                    val = getNodeInnerText("DCTDTu", xnode);
                    eHDDT.NBanDCTDTu = val != "" ? val : "";
                    val = getNodeInnerText("STKNHang", xnode);
                    eHDDT.NBanSTKNHang = val != "" ? val : "";
                    val = getNodeInnerText("TNHang", xnode);
                    eHDDT.NBanTNHang = val != "" ? val : "";
                    val = getNodeInnerText("Fax", xnode);
                    eHDDT.NBanFax = val != "" ? val : "";
                }
                elemList = doc.SelectNodes("//HDon/DLHDon/NDHDon/NMua");
                foreach (XmlNode xnode in elemList)
                {
                    string val = "";
                    val = getNodeInnerText("Ten", xnode);
                    eHDDT.NMuaTen = val != "" ? val : "";
                    val = getNodeInnerText("MST", xnode);
                    eHDDT.NMuaMST = val != "" ? val : "";
                    val = getNodeInnerText("DCTDTu", xnode);
                    eHDDT.NMuaEmail = val != "" ? val : "";
                    val = getNodeInnerText("DChi", xnode);
                    eHDDT.NMuaDChi = val != "" ? val : "";
                    val = getNodeInnerText("SDThoai", xnode);
                    eHDDT.NMuaSDThoai = val != "" ? val : "";
                    val = getNodeInnerText("DCTDTu", xnode);
                    eHDDT.NMuaDCTDTu = val != "" ? val : "";
                    val = getNodeInnerText("STKNHang", xnode);
                    eHDDT.NMuaSTKNHang = val != "" ? val : "";
                    val = getNodeInnerText("TNHang", xnode);
                    eHDDT.NMuaTNHang = val != "" ? val : "";
                    val = getNodeInnerText("Fax", xnode);
                    eHDDT.NMuaFax = val != "" ? val : "";
                }
                // The tax summary is read with dots turned into commas before
                // CommonFunctions.Parse, as for every amount in this method. Only the last LTSuat
                // node's rate and totals are kept.
                elemList = doc.SelectNodes("//HDon/DLHDon/NDHDon/TToan/THTTLTSuat/LTSuat");
                foreach (XmlNode xnode in elemList)
                {
                    string vTravel = "";
                    vTravel = getNodeInnerText("TSuat", xnode);
                    eHDDT.PTVat = vTravel != "" ? vTravel : "";
                    vTravel = getNodeInnerText("ThTien", xnode);
                    eHDDT.Tien_Hang = vTravel != "" ? (decimal)CommonFunctions.Parse(vTravel.ToString().Replace(".", ","), DataType.decimalType) : 0;
                    vTravel = getNodeInnerText("TThue", xnode);
                    eHDDT.Tien_VAT = vTravel != "" ? (decimal)CommonFunctions.Parse(vTravel.Replace(".", ","), DataType.decimalType) : 0;
                   
                }
                // Invoice totals are read here. TgTCThue and TgTTTBSo feed the TIEN column further
                // down, and TgTThue feeds VAT.
                elemList = doc.SelectNodes("//HDon/DLHDon/NDHDon/TToan");
                foreach (XmlNode xnode in elemList)
                {
                    string vTravel = "";
                   
                    vTravel = getNodeInnerText("TgTCThue", xnode);
                    eHDDT.TgTCThue = vTravel != "" ? (decimal)CommonFunctions.Parse(vTravel.ToString().Replace(".", ","), DataType.decimalType) : 0;
                    vTravel = getNodeInnerText("TgTThue", xnode);
                    eHDDT.TgTThue = vTravel != "" ? (decimal)CommonFunctions.Parse(vTravel.ToString().Replace(".", ","), DataType.decimalType) : 0;
                    vTravel = getNodeInnerText("DSLPhi", xnode);
                    eHDDT.DSLPhi = vTravel != "" ? (decimal)CommonFunctions.Parse(vTravel.ToString().Replace(".", ","), DataType.decimalType) : 0;
                    vTravel = getNodeInnerText("TTCKTMai", xnode);
                    eHDDT.TTCKTMai = vTravel != "" ? (decimal)CommonFunctions.Parse(vTravel.ToString().Replace(".", ","), DataType.decimalType) : 0;
                    vTravel = getNodeInnerText("TgTTTBSo", xnode);
                    eHDDT.TgTTTBSo = vTravel != "" ? (decimal)CommonFunctions.Parse(vTravel.ToString().Replace(".", ","), DataType.decimalType) : 0;
                    vTravel = getNodeInnerText("TgTTTBChu", xnode);
                    eHDDT.TgTTTBChu = vTravel != "" ? vTravel : "";
                }

                // The buyer test runs before the seller test, so an invoice where the unit is both
                // buyer and seller is treated as a purchase.
                if (eHDDT.NMuaMST == MST)
                {
                    ThuChi = "NO";

                }
                else if (eHDDT.NBanMST == MST)
                {
                    ThuChi = "CO";
                }
                // Staging table of raw line values, all stored as strings except TCHAT and STT.
                // The "0" values for X, THUE_VAT and THANHTIEN_VAT are placeholders that the loop
                // below recomputes.
                elemList = doc.SelectNodes("//HDon/DLHDon/NDHDon/DSHHDVu");
                DataTable dtDSHHDV = new DataTable();
                dtDSHHDV.Columns.Add("X");
                dtDSHHDV.Columns.Add("TCHAT", typeof(int));
                dtDSHHDV.Columns.Add("STT", typeof(int));
                dtDSHHDV.Columns.Add("MA_VT");
                dtDSHHDV.Columns.Add("TEN_VT");
                dtDSHHDV.Columns.Add("DV_TINH");
                dtDSHHDV.Columns.Add("SO_LUONG");
                dtDSHHDV.Columns.Add("DON_GIA");
                dtDSHHDV.Columns.Add("CKHAU");
                dtDSHHDV.Columns.Add("TIEN_CK");
                dtDSHHDV.Columns.Add("THANH_TIEN");
                dtDSHHDV.Columns.Add("THUE_SUAT");
                dtDSHHDV.Columns.Add("THUE_VAT");
                dtDSHHDV.Columns.Add("THANHTIEN_VAT");
               
                foreach (XmlNode xnode in elemList)
                {
                    if (xnode.Name == "DSHHDVu")
                    {
                        foreach (XmlNode child in xnode)
                        {
                            int vTChat = (int)CommonFunctions.Parse(getNodeInnerText("TChat", child), DataType.intType);
                            int vSTT = (int)CommonFunctions.Parse(getNodeInnerText("STT", child), DataType.intType);
                            string vMaVT = getNodeInnerText("MHHDVu", child);
                            string vTenVT = getNodeInnerText("THHDVu", child);
                            string vDVTinh = getNodeInnerText("DVTinh", child);
                            string vSLuong = getNodeInnerText("SLuong", child);
                            string vDGia = getNodeInnerText("DGia", child);
                            string vTLCKhau = getNodeInnerText("TLCKhau", child);
                            string vSTCKhau = getNodeInnerText("STCKhau", child);
                            string vThTien = getNodeInnerText("ThTien", child);
                            string vTSuat = getNodeInnerText("TSuat", child);
                            dtDSHHDV.Rows.Add("0", vTChat, vSTT, vMaVT, vTenVT, vDVTinh, vSLuong, vDGia, vTLCKhau, vSTCKhau, vThTien, vTSuat, "0", "0");

                        }
                    }
                }
                // The loop runs once per line, so inside it iRows is always at least 1.
                int iRows = dtDSHHDV.Rows.Count; ;
                foreach (DataRow drow in dtDSHHDV.Rows)
                {
                    DataRow dr = ds.Tables["Import"].NewRow();
                    // NOCO records the side the unit is on. sbtnMaVT_Click later reads it to
                    // choose the account whose goods table is opened.
                    if (eHDDT.NMuaMST == MST)
                    {
                        dr["NOCO"] = "NO";
                    }
                    else if (eHDDT.NBanMST == MST)
                    {
                        dr["NOCO"] = "CO";
                    }
                    dr["KY_HIEU"] = eHDDT.KHHDon;
                    dr["MAU_SO"] = eHDDT.KHMSHDon;
                    dr["SO_HD"] = eHDDT.SHDon;
                    dr["NGAY_HD"] = eHDDT.NLap;
                    dr["HO_TEN"] = "";
                    dr["TEN_DT"] = eHDDT.NMuaTen;
                    dr["MST"] = eHDDT.NMuaMST;
                    // This local variable hides the field of the same name and holds the goods
                    // table used for the catalog lookup below.
                    string table_name = "";
                    // For a sale, the buyer's contact details are stored, the row debits TK_KH and
                    // credits TK_DT, and items are looked up in the table of TK_DT. Every other
                    // case stores the seller's details, debits TK_KHO, credits TK_NCC and looks
                    // items up in the table of TK_KHO.
                    if (ThuChi == "CO")
                    {
                        dr["DIA_CHI"] = eHDDT.NMuaDChi;
                        dr["SDT"] = eHDDT.NMuaSDThoai;
                        dr["STK"] = eHDDT.NMuaSTKNHang;
                        dr["NHANG"] = eHDDT.NMuaTNHang;
                        dr["TK_NO"] = TK_KH;
                        dr["TK_CO"] = TK_DT;
                        table_name = CommonFunctions.getTableName(TK_DT, conn);
                    }
                    else
                    {
                        dr["DIA_CHI"] = eHDDT.NBanDChi;
                        dr["SDT"] = eHDDT.NBanSDThoai;
                        dr["STK"] = eHDDT.NBanSTKNHang;
                        dr["NHANG"] = eHDDT.NBanTNHang;
                        dr["TK_NO"] = TK_KHO;
                        dr["TK_CO"] = TK_NCC;
                        table_name = CommonFunctions.getTableName(TK_KHO, conn);
                    }
                    dr["TEN_NCC"] = eHDDT.NBanTen;
                    dr["MST_BAN"] = eHDDT.NBanMST;
                    dr["HTTT"] = eHDDT.HTTToan;
                    dr["NGOAI_TE"] = eHDDT.DVTTe;
                    dr["TY_GIA"] = eHDDT.TGia;
                    dr["TIEN_NTE"] = 0;
                    dr["GHI_CHU"] = "";
                    // X is ticked only when the invoice has a real authority code. This test runs
                    // before the synthetic key replaces an empty MCCQT further down.
                    if (eHDDT.MCCQT != "")
                    {
                        dr["X"] = true;
                    }
                    else
                    {
                        dr["X"] = false;
                    }

                    dr["TCHAT"] = drow["TCHAT"];
                    dr["STT"] = drow["STT"];
                    // With the box unticked the code is left empty, so a catalog match or a manual
                    // pick has to supply it.
                    if (chkMa_VT.Checked)
                    {
                        dr["MA_VT"] = drow["MA_VT"].ToString().Trim();
                    }
                    else
                    {
                        dr["MA_VT"] = "";
                    }
                    dr["TEN_VT"] = drow["TEN_VT"].ToString().Trim();
                    dr["DV_TINH"] = drow["DV_TINH"].ToString().Trim();
                    // With sync on, a catalog row matching the code and name replaces code, name
                    // and unit with the catalog values and sets IsVattu to true. No match sets
                    // IsVattu to false. With sync off, IsVattu stays unset, and
                    // gvwImport_ShowingEditor then leaves the code editable.
                    if (chkSyncHH.Checked)
                    {
                        DataRow existd = CommonFunctions.GetExistRow(table_name, "Ma_VT", dr["MA_VT"], "Ten_VT", dr["TEN_VT"], conn);
                        if (existd == null)
                        {
                            dr["IsVattu"] = false;
                        }
                        else
                        {
                            dr["IsVattu"] = true;
                            dr["MA_VT"] = existd["Ma_vt"];
                            dr["TEN_VT"] = existd["Ten_vt"];
                            dr["DV_TINH"] = existd["DV_Tinh"];
                        }
                    }
                    // The DBNull tests guard reading the staging columns. Those columns hold
                    // strings from getNodeInnerText, which returns "" rather than null for a
                    // missing tag.
                    decimal vSLuong = 0;
                    if (drow["SO_LUONG"] != DBNull.Value)
                    {
                        vSLuong = (decimal)CommonFunctions.Parse(drow["SO_LUONG"].ToString().Replace(".", ","), DataType.decimalType);
                        dr["SO_LUONG"] = vSLuong;
                    }
                    decimal vDonGia = 0;
                    if (drow["DON_GIA"] != DBNull.Value)
                    {
                        vDonGia = (decimal)CommonFunctions.Parse(drow["DON_GIA"].ToString().Replace(".", ","), DataType.decimalType);
                        dr["DON_GIA"] = vDonGia;
                    }
                    decimal vCkhau = 0;
                    if (drow["CKHAU"] != DBNull.Value)
                    {
                        vCkhau = (decimal)CommonFunctions.Parse(drow["CKHAU"].ToString().Replace(".", ","), DataType.decimalType);
                        dr["CKHAU"] = vCkhau;
                    }
                    decimal vTienCK = 0;
                    if (drow["TIEN_CK"] != DBNull.Value)
                    {
                        vTienCK = (decimal)CommonFunctions.Parse(drow["TIEN_CK"].ToString().Replace(".", ","), DataType.decimalType);
                        dr["TIEN_CK"] = vTienCK;
                    }
                    int vTCHAT = 0;
                    vTCHAT = (int)CommonFunctions.Parse(drow["TCHAT"].ToString(), DataType.intType);

                    decimal vTHANH_TIEN = 0;
                    // The raw line amount is parsed with the same dot-to-comma swap used for the
                    // other amounts.
                    decimal vTHANH_TIEN1 = (decimal)CommonFunctions.Parse(drow["THANH_TIEN"].ToString().Replace(".", ","), DataType.decimalType);
                    // Quantity 2, price 150 and discount 20 give 2*150-20 = 280. When price or
                    // quantity is zero, iRows is at least 1, so the parsed ThTien of the line is
                    // used.
                    if (drow["THANH_TIEN"] != DBNull.Value)
                    {
                        //nếu đợn giá và số lượng khác 0 thì thành tiền= SLuong*DonGia-tienCK
                        if (vDonGia != 0 && vSLuong != 0)
                        {
                            vTHANH_TIEN = vSLuong * vDonGia - vTienCK;
                        }
                        else if (iRows > 0)
                        {
                            vTHANH_TIEN = vTHANH_TIEN1;
                        }
                        else if (vTCHAT == 1)
                        {
                            vTHANH_TIEN = eHDDT.Tien_Hang;
                        }
                        else
                        {
                            vTHANH_TIEN = 0;
                        }

                        dr["THANH_TIEN"] = vTHANH_TIEN;
                    }
                    decimal vTHUE_SUAT = 0;
                    if (drow["THUE_SUAT"] != DBNull.Value)
                    {
                        // Both the decimal dot and the percent sign are handled before parsing, so
                        // "10%" becomes 10.
                        vTHUE_SUAT = (decimal)CommonFunctions.Parse(drow["THUE_SUAT"].ToString().Replace(".", ",").Replace("%", "").ToString(), DataType.decimalType);
                        dr["THUE_SUAT"] = vTHUE_SUAT;
                    }
                    // Every row starts as accounting type 1. The Loại column lets the user pick 1
                    // to 5.
                    dr["MAU"] = 1;
                    decimal vTHUE_VAT = 0;
                    if (drow["THUE_VAT"] != DBNull.Value)
                    {
                        // Quantity 2, price 150 and rate 10 give 2*150*10/100 = 30, computed on
                        // the amount before the discount is taken off. When price or quantity is
                        // zero, the tax comes from the parsed line amount times the rate.
                        if (vDonGia != 0 && vSLuong != 0)
                        {
                            vTHUE_VAT = vSLuong * vDonGia * vTHUE_SUAT / 100;
                        }
                        else if (iRows > 0)
                        {
                            vTHUE_VAT = vTHANH_TIEN1 * vTHUE_SUAT / 100;
                        }
                        else if (vTCHAT == 1)
                        {
                            vTHUE_VAT = eHDDT.Tien_VAT;
                        }
                        else
                        {
                            vTHUE_VAT = 0;
                        }
                        dr["THUE_VAT"] = vTHUE_VAT;
                    }
                    // Continuing the example: 280 + 30 = 310.
                    dr["THANHTIEN_VAT"] = vTHANH_TIEN + vTHUE_VAT;
                    dr["FILE"] = file;
                    dr["PTVAT"] = eHDDT.PTVat;
                    decimal vTIEN = 0;
                    // TIEN is an invoice-level total repeated on every line. It is TgTCThue, or
                    // TgTTTBSo when TgTCThue is zero.
                    vTIEN = (decimal)CommonFunctions.Parse(eHDDT.TgTCThue.ToString().Replace(".", ","), DataType.decimalType);
                    if (vTIEN == 0)
                    {
                        vTIEN = eHDDT.TgTTTBSo;
                    }
                    if (eHDDT.TgTCThue != 0)
                    {
                        dr["TIEN"] = eHDDT.TgTCThue;
                    }
                    else
                    {
                        dr["TIEN"] = vTIEN;
                    }

                    dr["VAT"] = eHDDT.TgTThue;
                    dr["CK"] = 0;
                    dr["NGAY_KY"] = eHDDT.Ngay_Ky;
                    // An invoice without an authority code gets the key
                    // "_symbol_number_sellerMST", the same format checkExistMaCQT builds, so the
                    // grid and CTGHISO duplicate checks match on a later load. VCODE carries the
                    // same key.
                    if (eHDDT.MCCQT.ToString() == "")
                    {
                        eHDDT.MCCQT = "_" + eHDDT.KHHDon + "_" + eHDDT.SHDon + "_" + eHDDT.NBanMST;
                    }
                    dr["MA_CQT"] = eHDDT.MCCQT;

                    dr["VCODE"] = eHDDT.MCCQT;
                    dr["NGAY_CAP"] = eHDDT.Ngay_Cap;
                    ds.Tables["Import"].Rows.Add(dr);

                }
                // Rebinding after each file makes the grid show the rows added so far.
                gcImport.DataSource = ds.Tables["Import"];

            }
            catch (Exception ex)
            {
                throw ex;
            }
            return ThuChi;
        }
        /// <summary>
        /// Returns true when either lookup returns a non-empty value. An empty code or an empty
        /// name skips its query, and both empty gives false.
        /// </summary>
        private bool checkisVattu(string tablename, string ma_vt, string ten_vt, SqlConnection conn)

        {
            bool existed = false;
            if (!string.IsNullOrEmpty(ma_vt))
            {
                object vl = CommonFunctions.getCellValue(tablename, "Ma_VT", " Where isPublic =1 AND  Ma_VT= @Value", ma_vt, conn);
                if (vl != null)
                {
                    string xvr = vl.ToString();
                    if (!string.IsNullOrEmpty(xvr))
                    {
                        existed = true;
                    }
                }

            }
            if (!string.IsNullOrEmpty(ten_vt))
            {
                object vl = CommonFunctions.getCellValue(tablename, "Ten_VT", " Where isPublic =1 AND  Ma_VT= @Value", ten_vt, conn);
                if (vl != null)
                {
                    string xvr = vl.ToString();
                    if (!string.IsNullOrEmpty(xvr))
                    {
                        existed = true;
                    }
                }
            }
            return existed;
        }

        /// <summary>
        /// Loads the file with external resolution turned off and searches for xmldsig Signature
        /// elements. It returns the first one whose ID attribute, in any of four spellings, equals
        /// signatureID ignoring case, or null when there is none.
        /// </summary>
        private XmlElement GetSignatureElement(string xmlFile, string signatureID, bool preserveWhitespace)
        {
            signatureID = signatureID.ToUpper();
            XmlDocument XmlDoc = new XmlDocument();
            XmlDoc.XmlResolver = null;
            XmlDoc.PreserveWhitespace = preserveWhitespace;
            XmlDoc.Load(xmlFile);
            XmlNodeList nodeList = XmlDoc.GetElementsByTagName("Signature", "http://www.w3.org/2000/09/xmldsig#");
            if ((nodeList == null) || (nodeList.Count == 0))
            {
                return null;
            }
            else
            {
                int index = -1;
                for (int i = 0; i < nodeList.Count; i++)
                {
                    XmlElement tmpElement = (XmlElement)nodeList[i];
                    if ((tmpElement.Attributes["ID"] != null && tmpElement.Attributes["ID"].Value.ToUpper() == signatureID) ||
                        (tmpElement.Attributes["Id"] != null && tmpElement.Attributes["Id"].Value.ToUpper() == signatureID) ||
                        (tmpElement.Attributes["id"] != null && tmpElement.Attributes["id"].Value.ToUpper() == signatureID) ||
                        (tmpElement.Attributes["iD"] != null && tmpElement.Attributes["iD"].Value.ToUpper() == signatureID))
                    {
                        index = i;
                        break;
                    }
                }

                if (index == -1)
                {
                    return null;
                }
                else
                {
                    return (XmlElement)nodeList[index];
                }
            }
        }


        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {

        }

        private void grdFile_Paint(object sender, PaintEventArgs e)
        {

        }

        private void txtDaydata_Click(object sender, EventArgs e)
        {

        }

        private void sbtnChonfile_Click(object sender, EventArgs e)
        {


        }
        private void txtDir_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {

        }
        /// <summary>
        /// For each selected file it moves local_path to that file's folder, parses the XML and
        /// adds the file only when both checks pass. A malformed file throws out of the loop,
        /// leaving the files before it in the lists.
        /// </summary>
        private void loadXMLFilelist()
        {
            this.openFileDialog1.DefaultExt = "*.xml";
            this.openFileDialog1.Multiselect = true;
            this.openFileDialog1.InitialDirectory = local_path;

            if (this.openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                if (this.openFileDialog1.FileName != null)
                {
                    foreach (string file in this.openFileDialog1.FileNames)
                    {
                        local_path = System.IO.Directory.GetParent(System.IO.Path.GetFullPath(file)).FullName;
                        XmlDocument doc = new XmlDocument();
                        doc.XmlResolver = null;
                        doc.Load(file);

                        // && stops early, so isAddedFileXML runs only after checkExistMaCQT has
                        // returned false, and that method's messages appear even for a path
                        // already in the list.
                        if (!checkExistMaCQT(file, doc, BienTc.MST_DV) && !isAddedFileXML(file))
                        {
                            string thuchi = "";
                            Nap_File(file);
                            thuchi = ReadXML_TT78(doc, BienTc.MST_DV, file);
                            DataRow dr = DTfileXml.NewRow();
                            dr["File_XML"] = file;


                            // Only a sale takes customer/revenue accounts. Both "NO" and "" fall
                            // to inventory/supplier, the same defaults ReadXML_TT78 gave the rows.
                            if (thuchi == "CO")
                            {
                                dr["TK_NO"] = TK_KH;
                                dr["TK_CO"] = TK_DT;
                            }
                            else
                            {
                                dr["TK_NO"] = TK_KHO;
                                dr["TK_CO"] = TK_NCC;
                            }
                            dr["IsSelect"] = false;
                            DTfileXml.Rows.Add(dr);
                        }
                    }
                   
                    // Rebinding shows the newly added file rows in the file grid.
                    gcFileHoadon.DataSource = DTfileXml;
                }
            }
        }

        /// <summary>
        /// Compares the full path exactly and is case-sensitive, so the same file reached under a
        /// different spelling counts as new.
        /// </summary>
        private bool isAddedFileXML(string _filename)
        {
            bool yes = false;
            foreach (DataRow dr in DTfileXml.Rows)
            {
                if (dr["File_XML"].ToString() == _filename)
                {
                    yes = true;
                    break;
                }
            }
            return yes;
        }
        /// <summary>
        /// Replaces each newline followed by a space with a single space. Null gives "".
        /// </summary>
        private string xulyKytu(string txt)
        {
            string strop = "";
            try
            {
                if (txt != null)
                {
                    strop = txt.Replace("\n ", " ");
                }
            }
            catch
            {
            }

            return strop;
        }
        /// <summary>
        /// Sends an existing file to ProcessFile and an existing folder to ProcessDirectory.
        /// Anything else is only reported on the console.
        /// </summary>
        private void Nap_File(string path)
        {
            // Figure out if the path is a file or a directory.
            if (System.IO.File.Exists(path))
            {
                ProcessFile(path);
            }
            else if (System.IO.Directory.Exists(path))
            {
                ProcessDirectory(path);
            }
            else
            {
                Console.WriteLine(
                    "{0} is not a valid file or directory.", 
                    path);
            }
        }
        /// <summary>
        /// Walks depth-first: the files in a folder are handled before its subfolders.
        /// </summary>
        public void ProcessDirectory(string targetDirectory)
        {
            // Process the list of files found in the directory.
            string[] fileEntries = Directory.GetFiles(targetDirectory);
            foreach (string fileName in fileEntries)
                ProcessFile(fileName);

            // Recurse into subdirectories of this directory.
            string[] subdirectoryEntries = Directory.GetDirectories(targetDirectory);
            foreach (string subdirectory in subdirectoryEntries)
                ProcessDirectory(subdirectory);
        }

        /// <summary>
        /// Tests the extension, which is case-sensitive, and keeps the result only in a local
        /// variable.
        /// </summary>
        public void ProcessFile(string path)
        {
            var kq = path.EndsWith(".xml");
        }

        private void filelst_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Paints rows whose authority code shows as empty in red, and rows whose IsVattu shows as
        /// "Unchecked" in yellow. AllowEdit on gcMaVT is a column-wide option, so each call sets it
        /// for all rows.
        /// </summary>
        private void gvwImport_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            GridView view = sender as GridView;
            if (e.RowHandle >= 0)
            {
                string ma_cqt = view.GetRowCellDisplayText(e.RowHandle, view.Columns["MA_CQT"]);
                if (string.IsNullOrEmpty(ma_cqt))
                {
                    e.Appearance.BackColor = Color.Red;
                }
                string issynch= view.GetRowCellDisplayText(e.RowHandle, view.Columns["IsVattu"]);
                bool vissynch = (bool)CommonFunctions.Parse(issynch, DataType.BoolType);
                if (issynch.Equals("Unchecked"))
                {
                    e.Appearance.BackColor = Color.Yellow;
                    this.gcMaVT.OptionsColumn.AllowEdit = true;
                }
                else
                {
                    this.gcMaVT.OptionsColumn.AllowEdit = false;
                }
            }
        }

        private void sbtnThoat_Click_1(object sender, EventArgs e)
        {
            this.Close();
        }

        private void sbtnAdd_Click(object sender, EventArgs e)
        {
            loadXMLFilelist();
        }

        /// <summary>
        /// Clears both the file list and the Import rows, keeping their columns, so the next batch
        /// starts empty.
        /// </summary>
        private void sbtnReset_Click(object sender, EventArgs e)
        {
            DTfileXml.Rows.Clear();
            gcFileHoadon.DataSource = DTfileXml;

            this.ds.Tables["Import"].Clear();
            gcImport.DataSource = ds.Tables["Import"];
        }

        /// <summary>
        /// A typed account is checked with existedSOTK. If it is unknown, the user is told and the
        /// cell is emptied. If it is valid, it is copied to every Import row from the same file.
        /// </summary>
        private void gvwFileHoadon_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            DataRow dr = gvwFileHoadon.GetFocusedDataRow();

            string Filename = dr["File_XML"].ToString();
            if (e.Column.FieldName == "TK_NO")
            {
                string so_tk = dr["TK_NO"].ToString();

                if (!bangtk.existedSOTK(so_tk, conn))
                {
                    CommonFunctions.thongBao(BienTc.rm.GetString("sys_ac_nofound"), NOTIFY.LOI);
                    dr["TK_NO"] = "";
                }
                else
                {
                    UpdateSO_TK(Filename, "TK_NO", so_tk);
                }
            }
            else if (e.Column.FieldName == "TK_CO")
            {
                string so_tk = dr["TK_CO"].ToString();

                if (!bangtk.existedSOTK(so_tk, conn))
                {
                    CommonFunctions.thongBao(BienTc.rm.GetString("sys_ac_nofound"), NOTIFY.LOI);
                    dr["TK_CO"] = "";

                }
                else
                {
                    UpdateSO_TK(Filename, "TK_CO", so_tk);

                }
            }
        }

        /// <summary>
        /// Matches Import rows by exact FILE path. "TK_CO" sets the credit account, and any other
        /// value sets the debit account.
        /// </summary>
        private void UpdateSO_TK(string Filename, string NOCO,string SO_TK)
        {
            foreach (DataRow drData in ds.Tables["Import"].Rows)
            {
                if (drData["FILE"].ToString() == Filename)
                {
                    if (NOCO == "TK_CO")
                    {
                        drData["TK_CO"] = SO_TK;
                    }
                    else
                    {
                        drData["TK_NO"] = SO_TK;
                    }
                }
            }
        }

        /// <summary>
        /// Popup để Chọn loại hạch toán
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gvwFileHoadon_MouseDown(object sender, MouseEventArgs e)
        {
            // A right click opens the account and marking menu at the cursor. Any exception here
            // is swallowed.
            try
            {
                base.OnClick(e);
                if (e.Button == MouseButtons.Right)
                {
                    popupMenu1.ShowPopup(Control.MousePosition);
                }
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Cập nhật Số TK nợ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnUpdate_TKNO_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Asks for an account and rejects it when checkSoTk fails or when kiemtraTKcon returns
            // true. It then applies the account to every file row with IsSelect ticked, not to the
            // focused row, and to each such file's Import rows.
            DataRow dr = gvwFileHoadon.GetFocusedDataRow();

            string Filename = dr["File_XML"].ToString();

            string sotk = "";
            sotk = CommonFunctions.NhapSL("Thay đối tài khoản hạch toán", "Nhập vào số TK Nợ", "&Chọn", "", false, conn);
            if (!bangtk.checkSoTk(sotk, conn))
            {
                sotk = "";
                CommonFunctions.thongBao("Số tài khoản không hợp lệ.", NOTIFY.LOI);

                return;
            }
            if (bangtk.kiemtraTKcon(sotk, conn))
            {
                sotk = "";
                CommonFunctions.thongBao("Số tài khoản không phải là tài khoản con, vui lòng chọn lại.", NOTIFY.LOI);

                return;
            }
            if (sotk != "")
            {
                
                DataTable dt = (DataTable)gcFileHoadon.DataSource;
                DataTable dt2 = new DataTable();
                dt2.Columns.Add("File_XML");
                dt2.Columns.Add("TK_NO");
                dt2.Columns.Add("TK_CO");
                foreach (DataRow dr2 in dt.Rows)
                {
                    ten = dr2["File_XML"].ToString();
                    if (dr2["IsSelect"].Equals(true))
                    {
                        dr2["TK_NO"] = sotk;

                        UpdateSO_TK(ten, "TK_NO", sotk);
                    }
                }
                
            }
        }

        /// <summary>
        /// Cập nhật Số TK có
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnUpdate_TKCO_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Same flow as the debit update, writing TK_CO on ticked file rows and their Import
            // rows.
            DataRow dr = gvwFileHoadon.GetFocusedDataRow();

            string Filename = dr["File_XML"].ToString();

            string sotk = "";
            sotk = CommonFunctions.NhapSL("Thay đối tài khoản hạch toán", "Nhập vào số TK Có", "&Chọn", "", false, conn);
            if (!bangtk.checkSoTk(sotk, conn))
            {
                sotk = "";
                CommonFunctions.thongBao("Số tài khoản không hợp lệ.", NOTIFY.LOI);

                return;
            }
            if (bangtk.kiemtraTKcon(sotk, conn))
            {
                sotk = "";
                CommonFunctions.thongBao("Số tài khoản không phải là tài khoản con, vui lòng chọn lại.", NOTIFY.LOI);

                return;
            }
            if (sotk != "")
            {
                
                DataTable dt = (DataTable)gcFileHoadon.DataSource;
                DataTable dt2 = new DataTable();
                dt2.Columns.Add("File_XML");
                dt2.Columns.Add("TK_NO");
                dt2.Columns.Add("TK_CO");
                foreach (DataRow dr2 in dt.Rows)
                {
                    ten = dr2["File_XML"].ToString();
                    if (dr2["IsSelect"].Equals(true))
                    {
                        dr2["TK_CO"] = sotk;

                        UpdateSO_TK(ten, "TK_CO", sotk);
                    }
                }
            }
        }

        /// <summary>
        /// Đánh dấu Chọn cho tất cả
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void barBtn_Mark_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Sets IsSelect through the view by row handle, so it covers only the rows the view
            // currently holds. The value goes to DTfileXml, which the account updates read.
            try
            {
                for (int i = 0; i < gvwFileHoadon.RowCount; i++)
                {
                    gvwFileHoadon.SetRowCellValue(i, "IsSelect", true);
                }
            }
            catch (Exception ex)
            {
                CommonFunctions.thongBao(ex.Message, NOTIFY.LOI);
            }
        }

        /// <summary>
        /// Đánh dấu Bỏ Chọn cho tất cả
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void barBtn_UnMark_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Clears IsSelect on every row the view holds, so a later account update skips
                // them all.
                for (int i = 0; i < gvwFileHoadon.RowCount; i++)
                {
                    gvwFileHoadon.SetRowCellValue(i, "IsSelect", false);
                }
            }
            catch (Exception ex)
            {
                CommonFunctions.thongBao(ex.Message, NOTIFY.LOI);
            }
        }

        /// <summary>
        /// Offers a catalog pick only when the row has no item code. The table comes from TK_CO for
        /// sales rows and from TK_NO otherwise. After a pick and a Yes answer, code, name and unit
        /// are copied, and the editor opens on TEN_VT.
        /// </summary>
        private void sbtnMaVT_Click(object sender, EventArgs e)
        {
            DataRow dr = gvwImport.GetFocusedDataRow();
            string ma_vt = dr["MA_VT"].ToString();
            if (string.IsNullOrEmpty(ma_vt))
            {
                string lsttk = dr["NOCO"].ToString();
                string v_sotk = dr["TK_NO"].ToString();
                if (lsttk == "CO")
                {
                    v_sotk = dr["TK_CO"].ToString();
                }
                string ten_bang = CommonFunctions.getTableName(v_sotk, conn);
                frmMenu f = new frmMenu(11, ten_bang, v_sotk, conn);
                f.ShowDialog();
                if (f.dr != null)
                {
                    if (CommonFunctions.thongBao("Bạn có muốn chọn lại tên hàng hoá cho dòng này không?", (int)MessageQuestion.YesNo) == DialogResult.Yes)
                    {
                        dr["MA_VT"] = f.dr["Ma_VT"];
                        dr["TEN_VT"] = f.dr["Ten_VT"];
                        dr["DV_TINH"] = f.dr["Dv_Tinh"];
                        gvwImport.FocusedColumn = gvwImport.Columns["TEN_VT"];
                        gvwImport.ShowEditor();

                    }
                }

            }
        }

        /// <summary>
        /// The item code may be edited only on unmatched rows. An unset IsVattu leaves the code
        /// editable.
        /// </summary>
        private void gvwImport_ShowingEditor(object sender, CancelEventArgs e)
        {
            // Only the MA_VT column is gated here. Every other column keeps its own AllowEdit
            // setting.
            GridView view = (GridView)sender;
            if (view.FocusedColumn.FieldName == "MA_VT")
            {
                e.Cancel = view.GetFocusedRowCellValue("IsVattu") is bool && (Boolean)view.GetFocusedRowCellValue("IsVattu");
            }
        }

        /// <summary>
        /// After confirmation, saves the current gvwImport layout to the file that DlgImport_Load
        /// restores from.
        /// </summary>
        private void sbtnSaveLayout_Click(object sender, EventArgs e)
        {
            if (CommonFunctions.thongBao(BienTc.rm.GetString("lblLayout_Save"), (int)MessageQuestion.YesNo) == DialogResult.Yes)
            { this.gvwImport.SaveLayoutToXml(BienTc.layout_dir + @"\" + Ten_BC); }
        }

        /// <summary>
        /// Deletes the saved layout file after confirmation. The open grid is not changed, and the
        /// designer layout comes back on the next load because the file no longer exists.
        /// </summary>
        private void sbtnResetLayout_Click(object sender, EventArgs e)
        {
            if (CommonFunctions.thongBao(BienTc.rm.GetString("lblLayout_Reset"), (int)MessageQuestion.YesNo) == DialogResult.Yes)
            { utilities.Config.rep_delete(Ten_BC); CommonFunctions.thongBao(BienTc.rm.GetString("lblLayout_Load"), NOTIFY.MACDINH); }
        }
    }
}
