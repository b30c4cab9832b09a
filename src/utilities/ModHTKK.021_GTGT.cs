/*
 * Writes an XML file of VAT purchase entries for one period. The entries are VAT133 rows joined to
 * CTGHISO by LOAI, filtered by the working year, the period and a debit-account prefix. The method
 * first sums purchase amounts and VAT over that filter. It then writes either one blank row, when
 * the amount sum is zero, or one Cells block per matching entry, and ends with a section holding
 * the two sums. Cell ids come from two running row counters, so each block and the totals depend
 * on how many rows came before them.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.IO;
using System.Management;
using System.Security.Cryptography.X509Certificates;
using MIVAVEL.Bean;
using MIVAVEL.Dal;

namespace MIVAVEL.utilities
{
  partial class ModHTKK
  {
    
    /// <summary>
    /// TKhoan is the debit-account prefix to include, and TGiam, when not blank, is a prefix to
    /// exclude; Ky is the period number and FD the base folder. Hang and Hang2 are value parameters
    /// that are overwritten with 8 and 18 before use, so the values passed in are not used and the
    /// caller never sees the changes.
    /// </summary>
    public void Ghi_021_GTGT_xml(string TKhoan, string TGiam, string FD, string TenFile, int Ky, int Hang, int Hang2, SqlConnection conn)
    {
      try
      {
        // Both stay 0 if the summary query returns no row or the loop over its rows never runs.
        decimal Thue = 0;
        decimal TienThue = 0;
        SqlDataAdapter da = null;
        DataTable dt = null;
        string cSearch = "";
        MIVAVEL.Bean.DonVi_BLL DonVi_BLL = new DonVi_BLL();
        MIVAVEL.Bean.DONVI Master;
        // Master is read for the working year BienTc.namLamViec, and its MST becomes a folder name
        // below, so the code relies on loadAll2 returning a record.
        Master = DonVi_BLL.loadAll2(BienTc.namLamViec, conn);
        MIVAVEL.Dal.DLY_ThueDAL DLY_ThueDAL = new DLY_ThueDAL();
        DLY_ThueDAL.layTTDly(conn);
        string GiamDoc;
        GiamDoc = Master.GiamDoc;
        string ThucmucXML = "";
        // A separator is added only when FD lacks a trailing backslash, so "Out" and "Out\" both
        // give "Out\DataFiles\<MST>\".
        if (CommonFunctions.Right(FD, 1) == "\\")
        {
          ThucmucXML = FD.Trim() + "DataFiles" + "\\" + Master.MST + "\\"; 
        }
        else
        {
          ThucmucXML = FD.Trim() + "\\" + "DataFiles" + "\\" + Master.MST + "\\"; 
        }
        if (!Directory.Exists(ThucmucXML))
        {
          Directory.CreateDirectory(ThucmucXML);
        }
        string file = "";
        // A blank TenFile falls back to the default prefix; a non-blank one is appended to the
        // folder as given, untrimmed.
        string Ten = (TenFile.Trim().Equals("")) ? "\\" + "02_1_GTGT_" : TenFile;
        string Th;
        // One-digit periods are zero-padded: Ky 3 gives "03" and Ky 12 stays "12", and the year
        // follows before ".xml".
        Th = (Ky.ToString().Length == 1) ? "0" + Ky.ToString() : Ky.ToString();
        file = ThucmucXML + Ten + Th + BienTc.namLamViec + ".xml";
        // Any earlier export with the same name is removed before the queries run, so if a later
        // step throws, no file for this period is left on disk.
        if (File.Exists(file))
        {
          File.Delete(file);
        }
        CommonFunctions.openConn(conn);
        // Both branches sum the same join. Left(Tk_no, n), with n taken from the prefix length,
        // makes a prefix match: TKhoan "133" keeps accounts starting with 133, and TGiam "1332"
        // then drops those starting with 1332. The lengths go into the SQL text, while the
        // prefixes go in as parameters.
        if (TGiam.Trim().Length > 0)
        {
          da = new SqlDataAdapter("Select sum(VAT133.GiaMua) as Tien, sum(VAT133.Thue_vat) as Thue "
                                + "From VAT133 INNER JOIN CTGHISO ON CTGHISO.LOAI = VAT133.LOAI " +
                                  "Where CTGHISO.NamTC =@namtc  AND CTGHISO.isPublic =1 AND VAT133.isPublic =1 AND CTGHISO.isPublic =1 AND VAT133.isPublic =1" +
                                  "AND CTGHISO.Thang_ht =@ky " + "And Left(CTGHISO.Tk_no," + TKhoan.Trim().Length + ") = @TKhoan " +
                                  "And Left(CTGHISO.Tk_no," + TGiam.Trim().Length + ") <> @TGiam", conn);
          da.SelectCommand.Parameters.AddWithValue("@namtc", BienTc.namLamViec);
          da.SelectCommand.Parameters.AddWithValue("@ky", Ky);
          da.SelectCommand.Parameters.AddWithValue("@TKhoan", TKhoan);
          da.SelectCommand.Parameters.AddWithValue("@TGiam", TGiam);
        }
        else
        {
          da = new SqlDataAdapter("Select sum(VAT133.GiaMua) as Tien, sum(VAT133.Thue_vat) as Thue "
                                  + "From VAT133 INNER JOIN CTGHISO ON CTGHISO.LOAI = VAT133.LOAI "
                    + "Where CTGHISO.NamTC =@namtc  AND CTGHISO.isPublic =1 AND VAT133.isPublic =1 AND CTGHISO.Thang_ht =@ky "
                    + "And Left(CTGHISO.Tk_no," + TKhoan.Trim().Length + ") = @TKhoan", conn);
          da.SelectCommand.Parameters.AddWithValue("@namtc", BienTc.namLamViec);
          da.SelectCommand.Parameters.AddWithValue("@ky", Ky);
          da.SelectCommand.Parameters.AddWithValue("@TKhoan", TKhoan);
        }
        dt = new DataTable();
        da.Fill(dt);
        // SUM over no matching rows comes back as DBNull, whose text is empty, so each total falls
        // back to 0. Column 1, the summed Thue_vat, goes to Thue, and column 0, the summed GiaMua,
        // goes to TienThue.
        foreach (DataRow r in dt.Rows)
        {
          Thue = (r[1].ToString().Equals("")) ? 0 : (decimal)CommonFunctions.Parse(r[1].ToString(), DataType.decimalType);
          TienThue = (r[0].ToString().Equals("")) ? 0 : (decimal)CommonFunctions.Parse(r[0].ToString(), DataType.decimalType);
        }
        
        // These are the starting grid rows: first ids use row 8 and second ids row 18, and both
        // advance together, so they stay 10 apart.
        Hang = 8;
        Hang2 = 18;
        int dem;
        string field = "";
        field = @"";
        field += @"<!-- edited with XML Spy v4.1 U (http://www.xmlspy.com) by ELROREX -->" + "\n";
        // Nhaykep wraps every attribute value, and HTKKVer fills the Version attribute of the root
        // element.
        field += @"<!DOCTYPE Sections SYSTEM " + Nhaykep + @"..\..\InterfaceTemplates\Schema.dtd" + Nhaykep + @" >" + "\n";
        field += @"<Sections Version=" + Nhaykep + HTKKVer + Nhaykep + ">" + "\n";
        dem = 0;
        // The first, dynamic section holds the entry rows and is closed inside whichever branch
        // below fills it.
        field += @"<Section Dynamic=" + Nhaykep + "1" + Nhaykep
                 + @" MaxRows=" + Nhaykep + "0" + Nhaykep + ">" + "\n";
        // When the summed GiaMua is zero or missing, a single placeholder row with empty values is
        // written and the detail query is not run.
        if (TienThue == 0)
        {
          dem = 0;
          {
            field += @"<Cells>" + "\n";
            // dem is 0 at this point, so FirstCell is "0" in this branch.
            string firstCell = dem == 0 ? "0" : "1";
            field += @"<Cell CellID=" + Nhaykep + "C_" + Hang + Nhaykep
                     + @" CellID2=" + Nhaykep + "C_" + Hang2 + Nhaykep
                     + @" FirstCell=" + Nhaykep + firstCell + Nhaykep + @" Encode=" + Nhaykep + "1" + Nhaykep
                     + @" Receive=" + Nhaykep + "1" + Nhaykep + @" Value=" + Nhaykep + "" + Nhaykep
                     + @" StatusID=" + Nhaykep + "0001" + Nhaykep + @" />" + "\n";
            field += @"<Cell CellID=" + Nhaykep + "D_" + Hang + Nhaykep
                     + @" CellID2=" + Nhaykep + "G_" + Hang2 + Nhaykep + @" Encode=" + Nhaykep + "1" + Nhaykep
                     + @" Receive=" + Nhaykep + "1" + Nhaykep + @" Value=" + Nhaykep + Nhaykep
                     + @" StatusID=" + Nhaykep + "0001" + Nhaykep + @" />" + "\n";
            field += @"<Cell CellID=" + Nhaykep + "E_" + Hang + Nhaykep
                     + @" CellID2=" + Nhaykep + "M_" + Hang2 + Nhaykep + @" Encode=" + Nhaykep + "1" + Nhaykep
                     + @" Receive=" + Nhaykep + "1" + Nhaykep + @" Value=" + Nhaykep + Nhaykep
                     + @" StatusID=" + Nhaykep + "0001" + Nhaykep + @" />" + "\n";
            field += @"<Cell CellID=" + Nhaykep + "F_" + Hang + Nhaykep
                     +
                     @" CellID2=" + Nhaykep + "R_" + Hang2 + Nhaykep + @" Encode=" + Nhaykep + "1" + Nhaykep
                     + @" Receive=" + Nhaykep + "1" + Nhaykep + @" Value=" + Nhaykep + Nhaykep
                     + @" StatusID=" + Nhaykep + "0001" + Nhaykep
                     + @" />" + "\n";
            field += @"<Cell CellID=" + Nhaykep + "G_" + Hang + Nhaykep + @" CellID2=" + Nhaykep +
                     "X_" + Hang2 + Nhaykep + @" Encode=" + Nhaykep + "1" + Nhaykep + @" Receive=" +
                     Nhaykep + "1" + Nhaykep + @" Value=" + Nhaykep + Nhaykep + @" StatusID=" + Nhaykep +
                     "0001" + Nhaykep + @" />" + "\n";
            field += @"<Cell CellID=" + Nhaykep + "H_" + Hang + Nhaykep + @" CellID2=" + Nhaykep + "AB_" + Hang2 + Nhaykep
                     + @" Encode=" + Nhaykep + "1" + Nhaykep + @" Receive=" + Nhaykep + "1" + Nhaykep + @" Value=" + Nhaykep +
                     Nhaykep + @" StatusID=" + Nhaykep + "0001" + Nhaykep + @" />" + "\n";
            field += @"<Cell CellID=" + Nhaykep + "I_" + Hang + Nhaykep + @" CellID2=" + Nhaykep + "AF_" + Hang2 + Nhaykep
                     + @" Encode=" + Nhaykep + "1" + Nhaykep + @" Receive=" + Nhaykep + "1" + Nhaykep + @" Value=" + Nhaykep +
                     "0" + Nhaykep + @" StatusID=" + Nhaykep + "0001" + Nhaykep + @" />" + "\n";
            field += @"<Cell CellID=" + Nhaykep + "J_" + Hang + Nhaykep + @" CellID2=" + Nhaykep + "AJ_" + Hang2 + Nhaykep
                     + @" Encode=" + Nhaykep + "1" + Nhaykep + @" Receive=" + Nhaykep + "1" + Nhaykep + @" Value=" + Nhaykep +
                     Nhaykep + @" StatusID=" + Nhaykep + "0001" + Nhaykep + @" />" + "\n";
            field += @"<Cell CellID=" + Nhaykep + "K_" + Hang + Nhaykep + @" CellID2=" + Nhaykep + "AN_" + Hang2 + Nhaykep
                     + @" Encode=" + Nhaykep + "1" + Nhaykep + @" Receive=" + Nhaykep + "1" + Nhaykep + @" Value=" + Nhaykep +
                     "0" + Nhaykep + @" StatusID=" + Nhaykep + "0001" + Nhaykep + @" />" + "\n";
            field += @"<Cell CellID=" + Nhaykep + "L_" + Hang + Nhaykep + @" CellID2=" + Nhaykep + "AR_" + Hang2 + Nhaykep
                     + @" Encode=" + Nhaykep + "1" + Nhaykep + @" Receive=" + Nhaykep + "1" + Nhaykep + @" Value=" + Nhaykep +
                     Nhaykep + @" StatusID=" + Nhaykep + "0001" + Nhaykep + @" />" + "\n";
            field += @"</Cells>" + "\n";
            field += @"</Section>" + "\n";
            // After the placeholder row both counters move by 5: Hang goes from 8 to 13 and Hang2
            // from 18 to 23.
            Hang = Hang + 5;
            Hang2 = Hang2 + 5;
          }
        }

        else
        {
          cSearch = "";
          // The detail query repeats the summary filter, adds the exclusion only when TGiam is
          // set, and orders by Ngayct. It measures TKhoan.Length without trimming, unlike the
          // summary queries.
          cSearch =
            @"Select * From VAT133 INNER JOIN CTGHISO ON CTGHISO.LOAI = VAT133.LOAI Where CTGHISO.NamTC =@namtc" +
            @" AND CTGHISO.Thang_ht =@ky" + " AND " +
            "CTGHISO.isPublic =1 AND VAT133.isPublic =1 And Left(CTGHISO.TK_NO," + TKhoan.Length + @") = @TKhoan ";
          if (TGiam.Trim().Length > 0)
          {
            cSearch = cSearch + @" AND    Left(CTGHISO.TK_NO," + TGiam.Trim().Length + @") <> @TGiam ";
          }
          cSearch = cSearch + @" Order by CTGHISO.Ngayct";
          da = new SqlDataAdapter(cSearch, conn);
          da.SelectCommand.Parameters.AddWithValue("@namtc", BienTc.namLamViec);
          da.SelectCommand.Parameters.AddWithValue("@ky", Ky);
          da.SelectCommand.Parameters.AddWithValue("@TKhoan", TKhoan);
          // @TGiam is added only together with its clause, so the parameter list matches the SQL
          // text in both cases.
          if (TGiam.Trim().Length > 0)
          {
            da.SelectCommand.Parameters.AddWithValue("@TGiam", TGiam);
          }
          dt = new DataTable();
          da.Fill(dt);
          dem = 0;

          // Each entry becomes one Cells block of ten cells: C through L on the first row number,
          // and C, G, M, R, X, AB, AF, AJ, AN and AR on the second.
          foreach (DataRow rw in dt.Rows)
          {
            field += @"<Cells>" + "\n";
            // dem is never changed inside the loop, so every block writes FirstCell "0".
            field +=
              @"<Cell CellID=" + Nhaykep + "C_" + Hang + Nhaykep + @" CellID2=" + Nhaykep + "C_" + Hang2
              + Nhaykep + @" FirstCell=" + Nhaykep + dem + Nhaykep + @" Encode=" + Nhaykep + "1" + Nhaykep
              + @" Receive=" + Nhaykep + "1" + Nhaykep + @" Value=" + Nhaykep +
              khukytu_dacbiet(rw["KY_HIEU"].ToString()) + Nhaykep + @" StatusID=" + Nhaykep + "0001" + Nhaykep
              + @" />" + "\n";
            // KY_HIEU, Ten_DT, MAT_HANG and GHICHU pass through khukytu_dacbiet before being
            // written. SO_HD, NGAY, MST and the numeric columns are inserted as whatever ToString
            // gives for the column value.
            field +=
              @"<Cell CellID=" + Nhaykep + "D_" + Hang + Nhaykep + @" CellID2=" + Nhaykep + "G_" + Hang2 + Nhaykep
              + @" Encode=" + Nhaykep + "1" + Nhaykep + @" Receive=" + Nhaykep + "1" + Nhaykep + @" Value=" + Nhaykep +
              rw["SO_HD"] + Nhaykep + @" StatusID=" + Nhaykep + "0001" + Nhaykep + @" />" + "\n";
            field +=
              @"<Cell CellID=" + Nhaykep + "E_" + Hang + Nhaykep + @" CellID2=" + Nhaykep + "M_" + Hang2 + Nhaykep
              + @" Encode=" + Nhaykep + "1" + Nhaykep + @" Receive=" + Nhaykep + "1" + Nhaykep + @" Value=" + Nhaykep +
              rw["NGAY"]
              + Nhaykep + @" StatusID=" + Nhaykep + "0001" + Nhaykep + @" />" + "\n";
            field +=
              @"<Cell CellID=" + Nhaykep + "F_" + Hang + Nhaykep + @" CellID2=" + Nhaykep + "R_" + Hang2 + Nhaykep
              + @" Encode=" + Nhaykep + "1" + Nhaykep + @" Receive=" + Nhaykep + "1" + Nhaykep + @" Value=" + Nhaykep +
              khukytu_dacbiet(rw["Ten_DT"].ToString()) + Nhaykep + @" StatusID=" + Nhaykep + "0001" + Nhaykep
              +
              @" />" + "\n";
            field +=
              @"<Cell CellID=" + Nhaykep + "G_" + Hang + Nhaykep + @" CellID2=" + Nhaykep + "X_" + Hang2 +
              Nhaykep + @" Encode=" + Nhaykep + "1" + Nhaykep + @" Receive=" + Nhaykep + "1" + Nhaykep + @" Value=" + Nhaykep +
              rw["MST"] + Nhaykep + @" StatusID=" + Nhaykep + "0001" + Nhaykep + @" />" + "\n";
            field +=
              @"<Cell CellID=" + Nhaykep + "H_" + Hang + Nhaykep + @" CellID2=" + Nhaykep + "AB_" + Hang2 +
              Nhaykep + @" Encode=" + Nhaykep + "1" + Nhaykep + @" Receive=" + Nhaykep + "1" + Nhaykep + @" Value=" + Nhaykep +
              khukytu_dacbiet(rw["MAT_HANG"].ToString()) + Nhaykep + @" StatusID=" + Nhaykep + "0001" + Nhaykep + @" />" + "\n";
            field +=
              @"<Cell CellID=" + Nhaykep + "I_" + Hang + Nhaykep + @" CellID2=" + Nhaykep + "AF_" + Hang2 + Nhaykep
              + @" Encode=" + Nhaykep + "1" + Nhaykep + @" Receive=" + Nhaykep + "1" + Nhaykep + @" Value=" + Nhaykep +
              rw["DOANH_SO"] + "0" + Nhaykep + @" StatusID=" + Nhaykep + "0001" + Nhaykep + @" />" + "\n";
            field +=
              @"<Cell CellID=" + Nhaykep + "J_" + Hang + Nhaykep + @" CellID2=" + Nhaykep + "AJ_" + Hang2 +
              Nhaykep + @" Encode=" + Nhaykep + "1" + Nhaykep + @" Receive=" + Nhaykep + "1" + Nhaykep + @" Value=" + Nhaykep +
              rw["THUE_SUAT"] + Nhaykep + @" StatusID=" + Nhaykep + "0001"
              + Nhaykep + @" />" + "\n";
            field +=
              @"<Cell CellID=" + Nhaykep + "K_" + Hang + Nhaykep + @" CellID2=" + Nhaykep + "AN_" + Hang2 +
              Nhaykep + @" Encode=" + Nhaykep + "1" + Nhaykep + @" Receive=" + Nhaykep + "1" + Nhaykep + @" Value=" + Nhaykep +
              rw["THUE_VAT"] + "0" + Nhaykep + @" StatusID=" + Nhaykep + "0001" + Nhaykep
              + @" />" + "\n";
            field +=
              @"<Cell CellID=" + Nhaykep + "L_" + Hang + Nhaykep + @" CellID2=" + Nhaykep + "AR_" + Hang2 +
              Nhaykep + @" Encode=" + Nhaykep + "1" + Nhaykep + @" Receive=" + Nhaykep + "1" + Nhaykep + @" Value=" + Nhaykep +
              khukytu_dacbiet(rw["GHICHU"].ToString()) + Nhaykep + @" StatusID=" + Nhaykep + "0001" + Nhaykep
              + @" />" + "\n";

            field += @"</Cells>" + "\n";
            // Each entry advances both counters by one, so three entries take Hang from 8 to 11
            // and Hang2 from 18 to 21.
            Hang = Hang + 1;
            Hang2 = Hang2 + 1;
          }
          // The dynamic section is closed even when the detail query returns no rows, which leaves
          // it with no Cells.
          field += @"</Section>" + "\n";
        }

        // This leaves a three-row gap before the totals. With three entries the counters reach 14
        // and 24, the case traced at the first totals cell. In the placeholder path they reach 16
        // and 26, so the totals land in F_18/V_28 and F_17/V_30.
        Hang = Hang + 3;
        Hang2 = Hang2 + 3;
        decimal TCongThue = 0;
        decimal TCongTien = 0;
        // TCongThue takes the summed GiaMua and TCongTien the summed Thue_vat. They are written
        // with the default decimal formatting.
        TCongThue = TienThue;
        TCongTien = Thue;
        // The totals go in a non-dynamic section, and its two cells carry no Receive or StatusID
        // attributes, unlike the row cells.
        field += @"<Section Dynamic=" + Nhaykep + "0" + Nhaykep
                 + @" MaxRows=" + Nhaykep + "0" + Nhaykep + ">" + "\n";
        field += @"<Cells>" + "\n";
        // Offsets are added to the row numbers. With Hang = 14 the id is "F_16", and with Hang2
        // = 24 the second id is "V_26". The next cell then gets "F_15" and "V_28".
        field += @"<Cell CellID=" + Nhaykep + "F_" + (Hang + 2) + Nhaykep +
                 @" CellID2=" + Nhaykep + "V_" + (Hang2 + 2) + Nhaykep + @" Encode=" + Nhaykep +
                 "1" + Nhaykep + @" Value=" + Nhaykep + TCongThue + Nhaykep + @" />" + "\n";
        field += @"<Cell CellID=" + Nhaykep + "F_" + (Hang + 1) + Nhaykep +
                 @" CellID2=" + Nhaykep + "V_" + (Hang2 + 4) + Nhaykep + @" Encode=" + Nhaykep +
                 "1" + Nhaykep + @" Value=" + Nhaykep + TCongTien + Nhaykep + @" />" + "\n";
        field += @"</Cells>" + "\n";
        field += @"</Section> " + "\n";
        field += @"</Sections>";
        // The whole document is built in one string and written in a single call, only after every
        // section is closed.
        CommonFunctions.ghiFile(field, file);
      }
      catch (Exception exx)
      {
        // Any exception, such as a failed query, directory creation or file write, is logged with
        // its message and not rethrown. The caller gets no error, and the file is not written
        // unless the failure happened in ghiFile itself.
        MIVAVEL.utilities.Config.Errlog("Ket xuat HTKK - GHI_021_GTGT: ", exx.Message);
      }
    }
  }
}
