/*
 * Builds the figures of a VAT declaration for the period TuNgay to DenNgay and returns them as one
 * row of the rptTOKHAI table in a new dsReport. Account-code prefixes for input and output VAT
 * come from report configuration, with built-in defaults when a setting is empty. Many SQL sums
 * over VAT133, VAT331 and CTGHISO are taken, usually as a debit-side total minus a credit-side
 * total, and stored by indicator number in a decimal array. Later indicators are derived from
 * earlier ones, so the order of the steps matters. Every query runs on the caller's connection.
 */
using System;
using System.Linq;
using System.Data.SqlClient;
using System.Data;
using System.Windows.Forms;
using MIVAVEL.utilities;
using MIVAVEL.Reports;
using DevExpress.XtraReports.UI;
using MIVAVEL.Bean;
      
   

namespace MIVAVEL.Dal
{
    partial class Report_DAL
    {




        /// <summary>
        /// Returns a dsReport whose rptTOKHAI table holds one new row. Thue_Vanglai becomes
        /// indicator 39 and Denghi_Hoan becomes indicator 42, both unchanged. Only the month of
        /// TuNgay is used for the opening balance in indicator 22; its year comes from
        /// BienTc.namLamViec. Any SQL or parse error goes to the caller.
        /// </summary>
        public dsReport lamToKhai(DateTime TuNgay, DateTime DenNgay, decimal Thue_Vanglai, decimal Denghi_Hoan, SqlConnection conn)
        {
            // Repcfg rows are looked up by report name; Start_Cell and End_Cell carry the account
            // prefixes read below.
            Bean.Repcfg_BLL replogin_BLL = new Bean.Repcfg_BLL();
            ElrorexExcel _exApp = new ElrorexExcel();
            string tencongty = string.Empty;
            try
            {//Lay chi tieu thue gta kch ngoai tru hang tra lại

                CommonFunctions.openConn(conn);
                Bean.Repcfg rlg = new Bean.Repcfg();
 
                rlg = replogin_BLL.LoadRepcfgByRp_name_chung("HTDTVIN", conn);
                    string sc = "";
                    string ec = "";
                    if (rlg.Start_Cell != "")
                        sc = rlg.Start_Cell;
                    if (rlg.End_Cell != "")
                        ec = rlg.End_Cell;
             //lay danh sach tk di 
                //lay bien chung
                    rlg = replogin_BLL.LoadRepcfgByRp_name_chung("HTDTVIN", conn);
                    if (rlg.Start_Cell != "")
                        sc = rlg.Start_Cell;
                    if (rlg.End_Cell != "")
                        ec = rlg.End_Cell;
               


                string vatin_tk = "";
                string vatout_tk = "";
                rlg = replogin_BLL.LoadRepcfgByRp_name_chung("HTKKVIN", conn);
                // A non-empty Start_Cell of the HTKKVIN setting replaces the default input-VAT
                // prefix "1331". End_Cell gives the second prefix, default "1338", which the input
                // queries exclude.
                vatin_tk = rlg.Start_Cell != "" ? rlg.Start_Cell : "1331";//thue tam thu di
                vatout_tk = rlg.End_Cell != "" ? rlg.End_Cell : "1338";
                string vatoutin_tk = "";
                string vatoutout_tk = "";
                rlg = replogin_BLL.LoadRepcfgByRp_name_chung("HTKKVOUT", conn);
                // Same pattern for output VAT: HTKKVOUT gives the matched prefix (default "33311")
                // and the excluded prefix (default "33318").
                vatoutin_tk = rlg.Start_Cell != "" ? rlg.Start_Cell : "33311";//THUE GTGT PHAI NOP
                vatoutout_tk = rlg.End_Cell != "" ? rlg.End_Cell : "33318";
               
                int tu_thang,den_thang = 0;
                // tu_thang is used below to build the first day of the opening month for indicator
                // 22.
                tu_thang = TuNgay.Month;
                den_thang = DenNgay.Month;



               
                CommonFunctions.openConn(conn);
                // Sums input VAT on VAT133 rows of form Mau '1', each rounded to whole units
                // before summing. The date and account filters sit in the subquery and select Loai
                // values. Because of IN, a VAT row counts at most once, however many matching
                // ctghiso entries share its Loai. The account test is a prefix match: Left(Tk_NO,
                // LEN(@VATin)) = @VATin. With the defaults, "13311" passes and "1338" fails.
                SqlCommand lenhdem = new SqlCommand(
              "Select  Sum(Round(Thue_vat,0)) as [Thue] "
                    +@" From VAT133 Where ispublic= 1 AND Mau ='1' AND Loai in (Select Loai FROM ctghiso where ctghiso.ispublic= 1 "
                    + "AND convert(datetime,ngaygs,103) >= convert(datetime,@TuNgay,103) and  convert(datetime,ngaygs,103) < convert(datetime,@DenNgay,103) "
                    +@" AND Left(Tk_NO,LEN(@VATin))=@VATin AND Left(Tk_NO,LEN(@VATinTG)) <> @VATinTG)",
              conn);
                lenhdem.Parameters.AddWithValue("@VATin", vatin_tk);
                lenhdem.Parameters.AddWithValue("@VATinTG", vatout_tk);
                
                lenhdem.Parameters.AddWithValue("@TuNgay", TuNgay);
                // The upper bound is DenNgay plus one day and the SQL compares with "<", so every
                // entry dated on DenNgay itself is included. Style 103 in CONVERT is the
                // dd/mm/yyyy format.
                lenhdem.Parameters.AddWithValue("@DenNgay", DenNgay.AddDays(1));
                // SUM over no matching rows yields NULL, which comes back as DBNull. Its string
                // form is what CommonFunctions.Parse receives.
                string strc = lenhdem.ExecuteScalar().ToString();
                decimal thue_mua_lth = (decimal)CommonFunctions.Parse(strc, DataType.decimalType);
              
              
                // The same sum on the credit side (Tk_CO) is subtracted, so thue_mua_lth is net
                // debit movement. For example, 1,000 debited and 200 credited give 800.
                lenhdem = new SqlCommand(
              "Select  Sum(Round(Thue_vat,0)) as [Thue] "
                    + @" From VAT133 Where ispublic= 1 AND Mau ='1' AND Loai in (Select Loai FROM ctghiso where ctghiso.ispublic= 1 "
                    + "AND convert(datetime,ngaygs,103) >= convert(datetime,@TuNgay,103) and  convert(datetime,ngaygs,103) < convert(datetime,@DenNgay,103) "
                    + @" AND Left(Tk_CO,LEN(@VATin))=@VATin AND Left(Tk_CO,LEN(@VATinTG)) <> @VATinTG)",
              conn);
                lenhdem.Parameters.AddWithValue("@VATin", vatin_tk);
                lenhdem.Parameters.AddWithValue("@VATinTG", vatout_tk);
                
                lenhdem.Parameters.AddWithValue("@TuNgay", TuNgay);
                lenhdem.Parameters.AddWithValue("@DenNgay", DenNgay.AddDays(1));
                strc = lenhdem.ExecuteScalar().ToString();
                thue_mua_lth = thue_mua_lth - (decimal)CommonFunctions.Parse(strc, DataType.decimalType);
               
                // Form Mau '2' is netted the same way into thue_mua_hh. That value is not used in
                // any indicator below.
                lenhdem = new SqlCommand(
      "Select Sum(Round(Thue_vat,0)) as [Thue] "
            + @"From VAT133 Where ispublic= 1 AND Mau ='2' AND Loai in (Select Loai FROM ctghiso where ctghiso.ispublic= 1 "
            + "AND convert(datetime,ngaygs,103) >= convert(datetime,@TuNgay,103) and  convert(datetime,ngaygs,103) < convert(datetime,@DenNgay,103) "
            + @" AND Left(Tk_NO,LEN(@VATin))=@VATin AND Left(Tk_NO,LEN(@VATinTG)) <> @VATinTG)",
      conn);
                lenhdem.Parameters.AddWithValue("@VATin", vatin_tk);
                lenhdem.Parameters.AddWithValue("@VATinTG", vatout_tk);
               
                lenhdem.Parameters.AddWithValue("@TuNgay", TuNgay);
                lenhdem.Parameters.AddWithValue("@DenNgay", DenNgay.AddDays(1));
                strc = lenhdem.ExecuteScalar().ToString();

                decimal thue_mua_hh = (decimal)CommonFunctions.Parse(strc, DataType.decimalType);
             
                lenhdem = new SqlCommand(
              "Select Sum(Round(Thue_vat,0)) as [Thue] "
                    + @"From VAT133 Where ispublic= 1 AND Mau ='2' AND Loai in (Select Loai FROM ctghiso where ctghiso.ispublic= 1 "
                    + "AND convert(datetime,ngaygs,103) >= convert(datetime,@TuNgay,103) and  convert(datetime,ngaygs,103) < convert(datetime,@DenNgay,103) "
                    + @" AND Left(Tk_CO,LEN(@VATin))=@VATin AND Left(Tk_CO,LEN(@VATinTG)) <> @VATinTG)",
              conn);
                lenhdem.Parameters.AddWithValue("@VATin", vatin_tk);
                lenhdem.Parameters.AddWithValue("@VATinTG", vatout_tk);
              
                lenhdem.Parameters.AddWithValue("@TuNgay", TuNgay);
                lenhdem.Parameters.AddWithValue("@DenNgay", DenNgay.AddDays(1));
                strc = lenhdem.ExecuteScalar().ToString();
                thue_mua_hh = thue_mua_hh - (decimal)CommonFunctions.Parse(strc, DataType.decimalType);
               
                CommonFunctions.openConn(conn);
                // Form Mau '3' gives thue_mua_nq, also debit minus credit. It is later weighted by
                // the sales ratio.
                lenhdem = new SqlCommand(
              "Select  Sum(Round(Thue_vat,0)) as [Thue] "
                    + @" From VAT133 Where ispublic= 1 AND Mau ='3' AND Loai in (Select Loai FROM ctghiso where ctghiso.ispublic= 1 "
                    + "AND convert(datetime,ngaygs,103) >= convert(datetime,@TuNgay,103) and  convert(datetime,ngaygs,103) < convert(datetime,@DenNgay,103) "
                    + @" AND Left(Tk_NO,LEN(@VATin))=@VATin AND Left(Tk_NO,LEN(@VATinTG)) <> @VATinTG)",
              conn);
                lenhdem.Parameters.AddWithValue("@VATin", vatin_tk);
                lenhdem.Parameters.AddWithValue("@VATinTG", vatout_tk);
               
                lenhdem.Parameters.AddWithValue("@TuNgay", TuNgay);
                lenhdem.Parameters.AddWithValue("@DenNgay", DenNgay.AddDays(1));
                strc = lenhdem.ExecuteScalar().ToString();
                decimal thue_mua_nq = (decimal)CommonFunctions.Parse(strc, DataType.decimalType);
            

                lenhdem = new SqlCommand(
              "Select  Sum(Round(Thue_vat,0)) as [Thue] "
                    + @" From VAT133 Where ispublic= 1 AND Mau ='3' AND Loai in (Select Loai FROM ctghiso where ctghiso.ispublic= 1 "
                    + "AND convert(datetime,ngaygs,103) >= convert(datetime,@TuNgay,103) and  convert(datetime,ngaygs,103) < convert(datetime,@DenNgay,103) "
                    + @" AND Left(Tk_CO,LEN(@VATin))=@VATin AND Left(Tk_CO,LEN(@VATinTG)) <> @VATinTG)",
              conn);
                lenhdem.Parameters.AddWithValue("@VATin", vatin_tk);
                lenhdem.Parameters.AddWithValue("@VATinTG", vatout_tk);
               
                lenhdem.Parameters.AddWithValue("@TuNgay", TuNgay);
                lenhdem.Parameters.AddWithValue("@DenNgay", DenNgay.AddDays(1));
                strc = lenhdem.ExecuteScalar().ToString();


                thue_mua_nq = thue_mua_nq - (decimal)CommonFunctions.Parse(strc, DataType.decimalType);
            
                decimal tong_thue_mua_vao = decimal.Round(thue_mua_lth + thue_mua_nq,0);
             
                //Lay chi tieu thue gta khthue di
                CommonFunctions.openConn(conn);
                // Output side: VAT331 GiaMua for Mau '1' on accounts with the output prefix. Here
                // it is credit minus debit, the reverse of the input queries.
                lenhdem = new SqlCommand(
              "Select  Sum(Round(GiaMua,0)) as [Thue] "
                    + @" From VAT331 Where ispublic= 1 AND Mau  = '1' AND Loai in (Select Loai FROM ctghiso where ctghiso.ispublic= 1 "
                    + "AND convert(datetime,ngaygs,103) >= convert(datetime,@TuNgay,103) and  convert(datetime,ngaygs,103) < convert(datetime,@DenNgay,103) "
                    + @" AND Left(Tk_CO,LEN(@VATout))=@VATout AND Left(Tk_CO,LEN(@VAToutTG)) <> @VAToutTG)",
              conn);
                lenhdem.Parameters.AddWithValue("@VATout", vatoutin_tk);
                lenhdem.Parameters.AddWithValue("@VAToutTG", vatoutout_tk);
               
                lenhdem.Parameters.AddWithValue("@TuNgay", TuNgay);
                lenhdem.Parameters.AddWithValue("@DenNgay", DenNgay.AddDays(1));
                strc = lenhdem.ExecuteScalar().ToString();
                decimal thue_ban_lth = (decimal)CommonFunctions.Parse(strc, DataType.decimalType);
               
                lenhdem = new SqlCommand(
              "Select  Sum(Round(GiaMua,0)) as [Thue] "
                    + @" From VAT331 Where ispublic= 1 AND Mau  = '1' AND Loai in (Select Loai FROM ctghiso where ctghiso.ispublic= 1 "
                    + "AND convert(datetime,ngaygs,103) >= convert(datetime,@TuNgay,103) and  convert(datetime,ngaygs,103) < convert(datetime,@DenNgay,103) "
                    + @" AND Left(Tk_NO,LEN(@VATout))=@VATout AND Left(Tk_NO,LEN(@VAToutTG)) <> @VAToutTG)",
              conn);
                lenhdem.Parameters.AddWithValue("@VATout", vatoutin_tk);
                lenhdem.Parameters.AddWithValue("@VAToutTG", vatoutout_tk);
               
                lenhdem.Parameters.AddWithValue("@TuNgay", TuNgay);
                lenhdem.Parameters.AddWithValue("@DenNgay", DenNgay.AddDays(1));
                strc = lenhdem.ExecuteScalar().ToString();
                thue_ban_lth = thue_ban_lth - (decimal)CommonFunctions.Parse(strc, DataType.decimalType);

                CommonFunctions.openConn(conn);
                // Mau is compared as text, so every value sorting between '1' and '5' is included,
                // such as '2', '3' and '4'. A two-character value like '20' also falls in the
                // range.
                lenhdem = new SqlCommand(
              "Select  Sum(Round(GiaMua,0)) as [Thue] "
                    + @" From VAT331 Where  Mau >'1' AND  Mau  < '5'   AND  ispublic= 1 AND Loai in (Select Loai FROM ctghiso where ctghiso.ispublic= 1 "
                    + "AND convert(datetime,ngaygs,103) >= convert(datetime,@TuNgay,103) and  convert(datetime,ngaygs,103) < convert(datetime,@DenNgay,103)  "
                    + @" AND Left(Tk_CO,LEN(@VATout))=@VATout AND Left(Tk_CO,LEN(@VAToutTG)) <> @VAToutTG)",
              conn);
                lenhdem.Parameters.AddWithValue("@VATout", vatoutin_tk);
                lenhdem.Parameters.AddWithValue("@VAToutTG", vatoutout_tk);
               
                lenhdem.Parameters.AddWithValue("@TuNgay", TuNgay);
                lenhdem.Parameters.AddWithValue("@DenNgay", DenNgay.AddDays(1));
                strc = lenhdem.ExecuteScalar().ToString();
                decimal thue_ban_hh = (decimal)CommonFunctions.Parse(strc, DataType.decimalType);
             
                lenhdem = new SqlCommand(
              "Select  Sum(Round(GiaMua,0)) as [Thue] "
                    + @" From VAT331 Where  Mau >'1' AND  Mau  < '5'   AND  ispublic= 1 AND Loai in (Select Loai FROM ctghiso where ctghiso.ispublic= 1 "
                    + "AND convert(datetime,ngaygs,103) >= convert(datetime,@TuNgay,103) and  convert(datetime,ngaygs,103) < convert(datetime,@DenNgay,103)  "
                    + @" AND Left(Tk_NO,LEN(@VATout))=@VATout AND Left(Tk_NO,LEN(@VAToutTG)) <> @VAToutTG)",
              conn);
                lenhdem.Parameters.AddWithValue("@VATout", vatoutin_tk);
                lenhdem.Parameters.AddWithValue("@VAToutTG", vatoutout_tk);
              
                lenhdem.Parameters.AddWithValue("@TuNgay", TuNgay);
                lenhdem.Parameters.AddWithValue("@DenNgay", DenNgay.AddDays(1));
                strc = lenhdem.ExecuteScalar().ToString();
                thue_ban_hh = thue_ban_hh - (decimal)CommonFunctions.Parse(strc, DataType.decimalType);
                decimal ty_le_hh_ban_ra = 0;
                decimal tong_tien = thue_ban_lth+thue_ban_hh;
                decimal thue_ban_hh_ra = 0;
                // The share of Mau 2–4 in total net output is rounded to four places. For example,
                // lth 600 and hh 400 give 400 / 1000 = 0.4000. A zero total leaves the ratio at 0
                // and avoids the division.
                if (tong_tien != 0)
                {
                    ty_le_hh_ban_ra = decimal.Round(thue_ban_hh / tong_tien, 4);
                }
                else
                {
                    ty_le_hh_ban_ra = 0;
                }
                decimal thue_vang_lai_ta = thue_mua_nq;
              
                // Indicator 25 is Mau '1' input VAT plus Mau '3' input VAT scaled by the ratio.
                // With lth 100, nq 50 and ratio 0.4, the result is 100 + 20 = 120. When the ratio
                // is 0, the whole 50 is added instead, giving 150.
                if (ty_le_hh_ban_ra != 0)
                {
                    thue_ban_hh_ra = thue_mua_lth + thue_vang_lai_ta * ty_le_hh_ban_ra;
                      
                }
                else
                {
                    thue_ban_hh_ra = thue_mua_lth + thue_vang_lai_ta;
                }




                //<<-KHAI TIEPTUC



                decimal[] mang_chi_tieu = new decimal[50];



                //CHI TIEU SO 22
                MIMETO_FNC.DUDK(vatoutin_tk, new DateTime(BienTc.namLamViec, tu_thang, 1), conn);
                // The value for the input prefix is taken at the first day of tu_thang in the
                // working year BienTc.namLamViec.
                decimal x22 = MIMETO_FNC.DUDK(vatin_tk, new DateTime(BienTc.namLamViec, tu_thang, 1), conn);
                // A negative result is clamped to zero. Otherwise indicator 22 takes the value
                // from a fresh call with the same arguments.
                if (x22 < 0)
                    mang_chi_tieu[22] = 0;
                else
                    mang_chi_tieu[22] = MIMETO_FNC.DUDK(vatin_tk, new DateTime(BienTc.namLamViec, tu_thang, 1), conn);
                //THEM CT23,24
                #region <-Them chi tieu 23,24->
                CommonFunctions.openConn(conn);
                // Indicators 23 (GiaMua) and 24 (Thue_vat) sum input rows of forms '1' and '3' on
                // the debit side. The credit-side sums are subtracted just below. Values are not
                // rounded per row, unlike the earlier tax sums.
                lenhdem = new SqlCommand("Select Sum(GiaMua) as [Tien], Sum(Thue_vat) as [Thue] "
                    + @" From VAT133 Where  (Mau ='1' OR  Mau  = '3') AND  ispublic= 1 AND Loai in (Select Loai FROM ctghiso where ctghiso.ispublic= 1 "
                    + "AND convert(datetime,ngaygs,103) >= convert(datetime,@TuNgay,103) and  convert(datetime,ngaygs,103) < convert(datetime,@DenNgay,103)  "
                    + @" AND Left(Tk_NO,LEN(@VATin))=@VATin AND Left(Tk_NO,LEN(@VATinTG)) <> @VATinTG)", conn);
                lenhdem.Parameters.AddWithValue("@VATin", vatin_tk);
                lenhdem.Parameters.AddWithValue("@VATinTG", vatout_tk);
               
                lenhdem.Parameters.AddWithValue("@TuNgay", TuNgay);
                lenhdem.Parameters.AddWithValue("@DenNgay", DenNgay.AddDays(1));
                DataTable tb = new DataTable();
                SqlDataAdapter da = new SqlDataAdapter(lenhdem);
                da.Fill(tb);
                // An aggregate with no GROUP BY returns exactly one row, so this loop assigns
                // once. NULL sums pass through Parse like the scalar results.
                foreach (DataRow r in tb.Rows)
                {
                    mang_chi_tieu[23] = (decimal)CommonFunctions.Parse(r[0].ToString(), DataType.decimalType); //Ban ra ngoai tru hang tra lai
                    mang_chi_tieu[24] = (decimal)CommonFunctions.Parse(r[1].ToString(), DataType.decimalType); //Thue Ban ra ngoai tru hang tra lai
                }
                lenhdem = new SqlCommand("Select Sum(GiaMua) as [Tien], Sum(Thue_vat) as [Thue] "
                    + @" From VAT133 Where  (Mau ='1' OR  Mau  = '3') AND  ispublic= 1 AND Loai in (Select Loai FROM ctghiso where ctghiso.ispublic= 1 "
                    + "AND convert(datetime,ngaygs,103) >= convert(datetime,@TuNgay,103) and  convert(datetime,ngaygs,103) < convert(datetime,@DenNgay,103)  "
                    + @" AND Left(Tk_CO,LEN(@VATin))=@VATin AND Left(Tk_CO,LEN(@VATinTG)) <> @VATinTG)", conn);
                lenhdem.Parameters.AddWithValue("@VATin", vatin_tk);
                lenhdem.Parameters.AddWithValue("@VATinTG", vatout_tk);
                
                lenhdem.Parameters.AddWithValue("@TuNgay", TuNgay);
                lenhdem.Parameters.AddWithValue("@DenNgay", DenNgay.AddDays(1));
                tb = new DataTable();
                da = new SqlDataAdapter(lenhdem);
                da.Fill(tb);
                foreach (DataRow r in tb.Rows)
                {
                    // Subtracting the credit-side totals leaves indicators 23 and 24 as net debit
                    // amounts.
                    mang_chi_tieu[23] = mang_chi_tieu[23] - (decimal)CommonFunctions.Parse(r[0].ToString(), DataType.decimalType); //Ban ra ngoai tru hang tra lai
                    mang_chi_tieu[24] = mang_chi_tieu[24] - (decimal)CommonFunctions.Parse(r[1].ToString(), DataType.decimalType); //Thue Ban ra ngoai tru hang tra lai
                }
                var CT23 = mang_chi_tieu[23];
                var CT24 = mang_chi_tieu[24];
                #endregion
                // Indicator 25 takes the weighted input VAT computed above. Indicator 36 depends
                // on it, so it has to be set first.
                mang_chi_tieu[25] = thue_ban_hh_ra;
                CommonFunctions.openConn(conn);
                // Indicator 26 is net GiaMua of output form Mau '1', credit minus debit. The array
                // starts at zero, so the first "+" acts as an assignment.
                lenhdem = new SqlCommand(
              "Select Sum(GiaMua) as [Tg] "
                    + @"From VAT331 Where Mau ='1' AND  ispublic= 1 AND Loai in (Select Loai FROM ctghiso where ctghiso.ispublic= 1 "
                    + "AND convert(datetime,ngaygs,103) >= convert(datetime,@TuNgay,103) and  convert(datetime,ngaygs,103) < convert(datetime,@DenNgay,103)  "
                    + @" AND Left(Tk_CO,LEN(@VATout))=@VATout AND Left(Tk_CO,LEN(@VAToutTG)) <> @VAToutTG)",
              conn);
                lenhdem.Parameters.AddWithValue("@VATout", vatoutin_tk);
                lenhdem.Parameters.AddWithValue("@VAToutTG", vatoutout_tk);
                
                lenhdem.Parameters.AddWithValue("@TuNgay", TuNgay);
                lenhdem.Parameters.AddWithValue("@DenNgay", DenNgay.AddDays(1));
                strc = lenhdem.ExecuteScalar().ToString();
                mang_chi_tieu[26] = mang_chi_tieu[26] + (decimal)CommonFunctions.Parse(strc, DataType.decimalType);
                CommonFunctions.openConn(conn);
                lenhdem = new SqlCommand(
              "Select Sum(GiaMua) as [Tg] "
                    + @"From VAT331 Where Mau ='1' AND  ispublic= 1 AND Loai in (Select Loai FROM ctghiso where ctghiso.ispublic= 1 "
                    + "AND convert(datetime,ngaygs,103) >= convert(datetime,@TuNgay,103) and  convert(datetime,ngaygs,103) < convert(datetime,@DenNgay,103)  "
                    + @" AND Left(Tk_NO,LEN(@VATout))=@VATout AND Left(Tk_NO,LEN(@VAToutTG)) <> @VAToutTG)",
              conn);
                lenhdem.Parameters.AddWithValue("@VATout", vatoutin_tk);
                lenhdem.Parameters.AddWithValue("@VAToutTG", vatoutout_tk);
               
                lenhdem.Parameters.AddWithValue("@TuNgay", TuNgay);
                lenhdem.Parameters.AddWithValue("@DenNgay", DenNgay.AddDays(1));
                strc = lenhdem.ExecuteScalar().ToString();
                mang_chi_tieu[26] = mang_chi_tieu[26] - (decimal)CommonFunctions.Parse(strc, DataType.decimalType);
                //Bủ trừ thu
                CommonFunctions.openConn(conn);
                CommonFunctions.openConn(conn);
                // Indicators 28 to 30 sum CTGHISO.TIEN credited to accounts listed in BANGTK whose
                // number starts with 5111, 5112 and 5113 respectively. These queries use no VAT
                // prefix; only the date parameters take part.
                lenhdem = new SqlCommand(
    "select SUM(TIEN) from CTGHISO where TK_CO in (select SO_TK from BANGTK "
    + @"where LEFT( SO_TK,4)='5111') and CTGHISO.isPublic = 1  "
	+ "AND convert(datetime,ngaygs,103) >= convert(datetime,@TuNgay,103) "
	+ "and  convert(datetime,ngaygs,103) < convert(datetime,@DenNgay,103)",
    conn);
                lenhdem.Parameters.AddWithValue("@VATout", vatoutin_tk);
                lenhdem.Parameters.AddWithValue("@VAToutTG", vatoutout_tk);
               
                lenhdem.Parameters.AddWithValue("@TuNgay", TuNgay);
                lenhdem.Parameters.AddWithValue("@DenNgay", DenNgay.AddDays(1));

                strc = lenhdem.ExecuteScalar().ToString();
                mang_chi_tieu[28] = mang_chi_tieu[28] + (decimal)CommonFunctions.Parse(strc, DataType.decimalType);

                lenhdem = new SqlCommand(
    "select SUM(TIEN) from CTGHISO where TK_CO in (select SO_TK from BANGTK "
    + @"where LEFT( SO_TK,4)='5112') and CTGHISO.isPublic = 1  "
	+ "AND convert(datetime,ngaygs,103) >= convert(datetime,@TuNgay,103) "
	+ "and  convert(datetime,ngaygs,103) < convert(datetime,@DenNgay,103)",
    conn);
                lenhdem.Parameters.AddWithValue("@VATout", vatoutin_tk);
                lenhdem.Parameters.AddWithValue("@VAToutTG", vatoutout_tk);
               
                lenhdem.Parameters.AddWithValue("@TuNgay", TuNgay);
                lenhdem.Parameters.AddWithValue("@DenNgay", DenNgay.AddDays(1));

                strc = lenhdem.ExecuteScalar().ToString();
                mang_chi_tieu[29] = mang_chi_tieu[29] + (decimal)CommonFunctions.Parse(strc, DataType.decimalType);
                CommonFunctions.openConn(conn);
                lenhdem = new SqlCommand(
    "select SUM(TIEN) from CTGHISO where TK_CO in (select SO_TK from BANGTK "
    + @"where LEFT( SO_TK,4)='5113') and CTGHISO.isPublic = 1  "
	+ "AND convert(datetime,ngaygs,103) >= convert(datetime,@TuNgay,103) "
	+ "and  convert(datetime,ngaygs,103) < convert(datetime,@DenNgay,103)",
    conn);
                lenhdem.Parameters.AddWithValue("@VATout", vatoutin_tk);
                lenhdem.Parameters.AddWithValue("@VAToutTG", vatoutout_tk);
               
                lenhdem.Parameters.AddWithValue("@TuNgay", TuNgay);
                lenhdem.Parameters.AddWithValue("@DenNgay", DenNgay.AddDays(1));

                // The same kind of sum, read through a DataTable instead of ExecuteScalar. It also
                // yields a single row.
                da = new SqlDataAdapter(lenhdem);
                tb = new DataTable();
                da.Fill(tb);
                foreach (DataRow r in tb.Rows)
                {
                    mang_chi_tieu[30] = mang_chi_tieu[30] + (decimal)CommonFunctions.Parse(r[0].ToString(), DataType.decimalType);
                }
                CommonFunctions.openConn(conn);
                // Indicator 31 takes the remaining 511 accounts: numbers whose first three
                // characters are 511 but whose first four are not 5111, 5112 or 5113.
                lenhdem = new SqlCommand(
    "select SUM(TIEN) from CTGHISO where TK_CO in (select SO_TK from BANGTK "
    + @"where LEFT( SO_TK,4)!='5111' and LEFT( SO_TK,4)!='5112' "
    + "and LEFT( SO_TK,4)!='5113' and LEFT (SO_TK,3)= 511)  and CTGHISO.isPublic = 1  "
	+ "AND convert(datetime,ngaygs,103) >= convert(datetime,@TuNgay,103) "
	+ "and  convert(datetime,ngaygs,103) < convert(datetime,@DenNgay,103)",
    conn);
                lenhdem.Parameters.AddWithValue("@VATout", vatoutin_tk);
                lenhdem.Parameters.AddWithValue("@VAToutTG", vatoutout_tk);
               
                lenhdem.Parameters.AddWithValue("@TuNgay", TuNgay);
                lenhdem.Parameters.AddWithValue("@DenNgay", DenNgay.AddDays(1));

                da = new SqlDataAdapter(lenhdem);
                tb = new DataTable();
                da.Fill(tb);
                foreach (DataRow r in tb.Rows)
                {
                    mang_chi_tieu[31] = mang_chi_tieu[31] + (decimal)CommonFunctions.Parse(r[0].ToString(), DataType.decimalType);
                }
                CommonFunctions.openConn(conn);

                // Indicator 32 is the total of 28 to 31. For example, 100 + 200 + 0 + 50 = 350.
                mang_chi_tieu[32] = mang_chi_tieu[28] + mang_chi_tieu[29] + mang_chi_tieu[30] + mang_chi_tieu[31];
                decimal CT32 = (int)CommonFunctions.Parse(mang_chi_tieu[32].ToString(), DataType.intType);









                //Chi tieu tu so 33 den so 40a
                CommonFunctions.openConn(conn);
                // Indicator 33 is set from output form Mau '4', debit side only.
                lenhdem = new SqlCommand(
              "Select Sum(GiaMua) as [Tg] ,Sum(Thue_vat) as [Thue] "
                    + @"From VAT331 Where Mau ='4' AND  ispublic= 1 AND Loai in (Select Loai FROM ctghiso where ctghiso.ispublic= 1 "
                    + "AND convert(datetime,ngaygs,103) >= convert(datetime,@TuNgay,103) and  convert(datetime,ngaygs,103) < convert(datetime,@DenNgay,103)  "
                    + @" AND Left(Tk_NO,LEN(@VATout))=@VATout AND Left(Tk_NO,LEN(@VAToutTG)) <> @VAToutTG)",
              conn);
                lenhdem.Parameters.AddWithValue("@VATout", vatoutin_tk);
                lenhdem.Parameters.AddWithValue("@VAToutTG", vatoutout_tk);
               
                lenhdem.Parameters.AddWithValue("@TuNgay", TuNgay);
                lenhdem.Parameters.AddWithValue("@DenNgay", DenNgay.AddDays(1));

                da = new SqlDataAdapter(lenhdem);
                tb = new DataTable();
                da.Fill(tb);
                foreach (DataRow r in tb.Rows)
                {
                    // The tax sum is subtracted from zero, so indicator 33 holds the debit-side
                    // Thue_vat with its sign reversed.
                    mang_chi_tieu[33] = mang_chi_tieu[33] - (decimal)CommonFunctions.Parse(r[1].ToString(), DataType.decimalType);
                }
                // Slot 46 (printed as 32a) is GiaMua of output form Mau '5', credit side. The
                // debit-side sum is subtracted below.
                lenhdem = new SqlCommand(
              "Select Sum(GiaMua) as [Tg] ,Sum(Thue_vat) as [Thue] "
                    + @"From VAT331 Where Mau ='5' AND  ispublic= 1 AND Loai in (Select Loai FROM ctghiso where ctghiso.ispublic= 1 "
                    + "AND convert(datetime,ngaygs,103) >= convert(datetime,@TuNgay,103) and  convert(datetime,ngaygs,103) < convert(datetime,@DenNgay,103)  "
                    + @" AND Left(Tk_CO,LEN(@VATout))=@VATout AND Left(Tk_CO,LEN(@VAToutTG)) <> @VAToutTG)",
              conn);
                lenhdem.Parameters.AddWithValue("@VATout", vatoutin_tk);
                lenhdem.Parameters.AddWithValue("@VAToutTG", vatoutout_tk);
               
                lenhdem.Parameters.AddWithValue("@TuNgay", TuNgay);
                lenhdem.Parameters.AddWithValue("@DenNgay", DenNgay.AddDays(1));

                da = new SqlDataAdapter(lenhdem);
                tb = new DataTable();
                da.Fill(tb);
                foreach (DataRow r in tb.Rows)
                {
                    mang_chi_tieu[46] = (decimal)CommonFunctions.Parse(r[0].ToString(), DataType.decimalType);
                }
                lenhdem = new SqlCommand(
              "Select Sum(GiaMua) as [Tg] ,Sum(Thue_vat) as [Thue] "
                    + @"From VAT331 Where Mau ='5' AND  ispublic= 1 AND Loai in (Select Loai FROM ctghiso where ctghiso.ispublic= 1 "
                    + "AND convert(datetime,ngaygs,103) >= convert(datetime,@TuNgay,103) and  convert(datetime,ngaygs,103) < convert(datetime,@DenNgay,103)  "
                    + @" AND Left(Tk_NO,LEN(@VATout))=@VATout AND Left(Tk_NO,LEN(@VAToutTG)) <> @VAToutTG)",
              conn);
                lenhdem.Parameters.AddWithValue("@VATout", vatoutin_tk);
                lenhdem.Parameters.AddWithValue("@VAToutTG", vatoutout_tk);
               
                lenhdem.Parameters.AddWithValue("@TuNgay", TuNgay);
                lenhdem.Parameters.AddWithValue("@DenNgay", DenNgay.AddDays(1));

                da = new SqlDataAdapter(lenhdem);
                tb = new DataTable();
                da.Fill(tb);
                foreach (DataRow r in tb.Rows)
                {
                    mang_chi_tieu[46] = mang_chi_tieu[46] - (decimal)CommonFunctions.Parse(r[0].ToString(), DataType.decimalType);
                }
                // Indicator 34 adds 26 and 27. Slot 27 is never assigned, so it stays zero and 34
                // equals 26. Indicator 35 copies 28, and indicator 36 is 35 minus the weighted
                // input VAT in 25.
                mang_chi_tieu[34] = mang_chi_tieu[26] + mang_chi_tieu[27];
                mang_chi_tieu[35] = mang_chi_tieu[28];
                mang_chi_tieu[36] = mang_chi_tieu[35] - mang_chi_tieu[25];
                CommonFunctions.openConn(conn);
                // Sums Thue_vat on VAT133 rows, excluding Mau '4', for entries debited to the
                // second input prefix (default "1338"). Here that prefix is required, not
                // excluded.
                lenhdem = new SqlCommand(
              "Select Sum(GiaMua) as [Tg] , Sum(Thue_vat) as [Thue] "
                    + @"From VAT133 Where Mau <> '4' AND  ispublic= 1 AND Loai in (Select Loai FROM ctghiso where ctghiso.ispublic= 1 "
                    + "AND convert(datetime,ngaygs,103) >= convert(datetime,@TuNgay,103) and  convert(datetime,ngaygs,103) < convert(datetime,@DenNgay,103) "
                    + @" AND Left(Tk_NO,LEN(@VATinTG)) = @VATinTG)",
              conn);
                lenhdem.Parameters.AddWithValue("@VATinTG", vatout_tk);
               
                lenhdem.Parameters.AddWithValue("@TuNgay", TuNgay);
                lenhdem.Parameters.AddWithValue("@DenNgay", DenNgay.AddDays(1));
                da = new SqlDataAdapter(lenhdem);
                tb = new DataTable();
                da.Fill(tb);
                decimal thue_gtgt_khth_di = 0;
                foreach (DataRow r in tb.Rows)
                {
                    thue_gtgt_khth_di = (decimal)CommonFunctions.Parse(r[1].ToString(), DataType.decimalType);
                }
                CommonFunctions.openConn(conn);
                // The same selection on the credit side gives thue_gtgt_khth_ra.
                lenhdem = new SqlCommand(
              "Select Sum(GiaMua) as [Tg] , Sum(Thue_vat) as [Thue] "
                    + @"From VAT133 Where Mau <> '4' AND  ispublic= 1 AND Loai in (Select Loai FROM ctghiso where ctghiso.ispublic= 1 "
                    + "AND convert(datetime,ngaygs,103) >= convert(datetime,@TuNgay,103) and  convert(datetime,ngaygs,103) < convert(datetime,@DenNgay,103) "
                    + @" AND Left(Tk_CO,LEN(@VATinTG)) = @VATinTG)",
              conn);
                lenhdem.Parameters.AddWithValue("@VATinTG", vatout_tk);
                
                lenhdem.Parameters.AddWithValue("@TuNgay", TuNgay);
                lenhdem.Parameters.AddWithValue("@DenNgay", DenNgay.AddDays(1));
                da = new SqlDataAdapter(lenhdem);
                tb = new DataTable();
                da.Fill(tb);
                decimal thue_gtgt_khth_ra = 0;
                foreach (DataRow r in tb.Rows)
                {
                    thue_gtgt_khth_ra = (decimal)CommonFunctions.Parse(r[1].ToString(), DataType.decimalType);
                }
                CommonFunctions.openConn(conn);
                decimal thue_gtgt_tcsdhh_ra = 0;
                // Output rows of any form whose credit account starts with the second output
                // prefix (default "33318").
                lenhdem = new SqlCommand(
              "Select Sum(GiaMua) as [Tg] , Sum(Thue_vat) as [Thue] "
                    + @"From VAT331 Where ispublic= 1 AND Loai in (Select Loai FROM ctghiso where ctghiso.ispublic= 1 "
                    + "AND convert(datetime,ngaygs,103) >= convert(datetime,@TuNgay,103) and  convert(datetime,ngaygs,103) < convert(datetime,@DenNgay,103) "
                    + @" AND Left(Tk_CO,LEN(@VAToutTG)) = @VAToutTG)",
              conn);
                lenhdem.Parameters.AddWithValue("@VAToutTG", vatoutout_tk);
                
                lenhdem.Parameters.AddWithValue("@TuNgay", TuNgay);
                lenhdem.Parameters.AddWithValue("@DenNgay", DenNgay.AddDays(1));
                da = new SqlDataAdapter(lenhdem);
                tb = new DataTable();
                da.Fill(tb);
                foreach (DataRow r in tb.Rows)
                {
                    thue_gtgt_tcsdhh_ra = (decimal)CommonFunctions.Parse(r[1].ToString(), DataType.decimalType);
                }
                CommonFunctions.openConn(conn);
                decimal thue_gtgt_tcsdhh_vo = 0;
                // The debit-side counterpart, used for indicator 38.
                lenhdem = new SqlCommand(
              "Select Sum(GiaMua) as [Tg] , Sum(Thue_vat) as [Thue] "
                    + @"From VAT331 Where ispublic= 1 AND Loai in (Select Loai FROM ctghiso where ctghiso.ispublic= 1 "
                    + "AND convert(datetime,ngaygs,103) >= convert(datetime,@TuNgay,103) and  convert(datetime,ngaygs,103) < convert(datetime,@DenNgay,103) "
                    + @" AND Left(Tk_NO,LEN(@VAToutTG)) = @VAToutTG)",
              conn);
                lenhdem.Parameters.AddWithValue("@VAToutTG", vatoutout_tk);
               
                lenhdem.Parameters.AddWithValue("@TuNgay", TuNgay);
                lenhdem.Parameters.AddWithValue("@DenNgay", DenNgay.AddDays(1));
                da = new SqlDataAdapter(lenhdem);
                tb = new DataTable();
                da.Fill(tb);
                foreach (DataRow r in tb.Rows)
                {
                    thue_gtgt_tcsdhh_vo = (decimal)CommonFunctions.Parse(r[1].ToString(), DataType.decimalType);
                }
                CommonFunctions.openConn(conn);
                // Indicator 37 adds the credit-side sums of the two second prefixes. Indicator 38
                // adds their debit-side sums.
                mang_chi_tieu[37] = thue_gtgt_khth_ra + thue_gtgt_tcsdhh_ra;
                mang_chi_tieu[38] = thue_gtgt_khth_di + thue_gtgt_tcsdhh_vo;

                // Indicator 39 and indicator 42 are taken directly from the caller's arguments.
                mang_chi_tieu[39] = Thue_Vanglai;
                
                //<<--- KHAI CHI TIEU 42
                mang_chi_tieu[42] = Denghi_Hoan;

                decimal ct40a;
                // With s = 36 − 22 + 37 − 38 − 39, a positive s becomes 40a. For example, 500 −
                // 100 + 20 − 10 − 30 = 380 gives 40a = 380.
                if (mang_chi_tieu[36] - mang_chi_tieu[22] + mang_chi_tieu[37] - mang_chi_tieu[38] - mang_chi_tieu[39] > 0)
                    ct40a = mang_chi_tieu[36] - mang_chi_tieu[22] + mang_chi_tieu[37] - mang_chi_tieu[38] - mang_chi_tieu[39];
                else
                    ct40a = 0;
               
                // 40b is fixed at zero, so indicator 40 (48 − 49) always equals 40a.
                decimal ct40b = 0;
                mang_chi_tieu[48] = ct40a;
                mang_chi_tieu[49] = ct40b;
               
                mang_chi_tieu[40] = mang_chi_tieu[48] - mang_chi_tieu[49];

                decimal ct41;
                // A negative s becomes indicator 41 with its sign flipped; s = −200 gives 41 =
                // 200. Exactly one of 40a and 41 is nonzero, unless s is 0, when both are zero.
                if (mang_chi_tieu[36] - mang_chi_tieu[22] + mang_chi_tieu[37] - mang_chi_tieu[38] - mang_chi_tieu[39] < 0)
                    ct41 = (mang_chi_tieu[36] - mang_chi_tieu[22] + mang_chi_tieu[37] - mang_chi_tieu[38] - mang_chi_tieu[39]) * (-1);
                else
                    ct41 = 0;
                mang_chi_tieu[41] = ct41;
               
                // Indicator 43 is 41 minus the requested amount in 42. For example, 200 − 50 =
                // 150. When s is positive, 41 is 0, so 43 becomes −42.
                mang_chi_tieu[43] = mang_chi_tieu[41] - mang_chi_tieu[42];
                
               
               

                // The dsReport table rptTOKHAI supplies the column layout for the new row.
                dsReport ds = new dsReport();
                DataRow row = ds.Tables["rptTOKHAI"].NewRow();



                // Header fields are left as empty strings. Only numeric indicators are filled in
                // here.
                row["LoaiKK"] = "";
                row["tuThang"] = "";
                row["denThang"] = "";
                row["LoaiToKhai"] = "";
                row["isKoHoatdong"] = "";
                // Slots 21, 27, 44 and 45 are never assigned above, so their columns receive zero.
                // Chitieu21 is the only value written without rounding.
                row["Chitieu21"] = mang_chi_tieu[21];
                // decimal.Round with no digit count rounds to a whole number, with a midpoint
                // going to the even neighbour. For example, 2.5 becomes 2 and 3.5 becomes 4.
                row["Chitieu22"] = decimal.Round(mang_chi_tieu[22]);
                row["Chitieu23"] = decimal.Round(mang_chi_tieu[23]);
                row["Chitieu24"] = decimal.Round(mang_chi_tieu[24]);
              {
                    row["Chitieu25"] = decimal.Round(mang_chi_tieu[25]);
              }
                
                row["Chitieu26"] = decimal.Round(mang_chi_tieu[26]);
                row["Chitieu27"] = decimal.Round(mang_chi_tieu[27]);
                row["Chitieu28"] = decimal.Round(mang_chi_tieu[28]);
                row["Chitieu29"] = decimal.Round(mang_chi_tieu[29]);
                row["Chitieu30"] = decimal.Round(mang_chi_tieu[30]);
                row["Chitieu31"] = decimal.Round(mang_chi_tieu[31]);
                row["Chitieu32"] = decimal.Round(mang_chi_tieu[32]);
                row["Chitieu33"] = decimal.Round(mang_chi_tieu[33]);
                row["Chitieu34"] = decimal.Round(mang_chi_tieu[34]);
                row["Chitieu35"] = decimal.Round(mang_chi_tieu[35]);
                row["Chitieu36"] = decimal.Round(mang_chi_tieu[36]);
                row["Chitieu37"] = decimal.Round(mang_chi_tieu[37]);
                row["Chitieu38"] = decimal.Round(mang_chi_tieu[38]);
                row["Chitieu39"] = decimal.Round(mang_chi_tieu[39]);
                row["Chitieu40"] = decimal.Round(mang_chi_tieu[40]);
                row["Chitieu41"] = decimal.Round(mang_chi_tieu[41]);
                row["Chitieu42"] = decimal.Round(mang_chi_tieu[42]);
                row["Chitieu43"] = decimal.Round(mang_chi_tieu[43]);
                row["Chitieu44"] = decimal.Round(mang_chi_tieu[44]);
                row["Chitieu45"] = decimal.Round(mang_chi_tieu[45]);
                // Extra slots map to lettered columns: 46 to Chitieu32a, 48 to Chitieu40a and 49
                // to Chitieu40b. Slot 47 is never used.
                row["Chitieu32a"] = decimal.Round(mang_chi_tieu[46]);
                row["Chitieu40a"] = decimal.Round(mang_chi_tieu[48]);
                row["Chitieu40b"] = decimal.Round(mang_chi_tieu[49]);
                ds.Tables["rptTOKHAI"].Rows.Add(row);
                return ds;
            }
            catch
            {
                // The bare throw rethrows the original exception with its stack trace kept.
                // Nothing is undone, and the dataset built so far is dropped.
                throw;
            }
        }
 

    }

   
}
