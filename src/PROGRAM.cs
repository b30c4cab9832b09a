/*
 * Prepares process-wide settings and then shows frmWaiting. An optional first argument picks
 * per-instance file paths, and the main thread gets fixed date and number formats with a vi-VN UI
 * culture. Resources and the DevExpress skin are then loaded, and the startup folder is stored in
 * BienTc.
 */
using System;
using System.Windows.Forms;
using System.Globalization;
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using MIVAVEL.View;
using System.Resources;
using System.Threading;
using System.Data.SqlClient;
using MIVAVEL.Bean;
using MIVAVEL.utilities;

namespace MIVAVEL
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
       
        [STAThread]
        static void Main(String[] args)
        {
            
            // Without an argument the BienTc paths keep their defaults; with one, it goes into
            // both file names, e.g. argument X gives System.UmlX.dll and configX.dll in the
            // startup folder.
            if (args.Length > 0)
            {
                BienTc.input_MST = args[0].ToString();
                BienTc.Fini = System.Windows.Forms.Application.StartupPath +
                    "\\" + "System.Uml" + BienTc.input_MST + ".dll";
                BienTc.fileInicfg = System.Windows.Forms.Application.StartupPath +
                    "\\" + "config" + BienTc.input_MST + ".dll";            
            }
            // The current culture may be read-only, so a clone is edited; with it 1234.5 prints as
            // 1.234,5 and dates as dd/MM/yyyy.
            CultureInfo customCulture = (CultureInfo)System.Globalization.CultureInfo.CurrentCulture.Clone();
            customCulture.DateTimeFormat.ShortDatePattern = "dd/MM/yyyy";
            customCulture.DateTimeFormat.LongTimePattern = "HH:mm:ss";
            customCulture.NumberFormat.NumberDecimalSeparator = ",";
            customCulture.NumberFormat.NumberGroupSeparator = ".";
            Thread.CurrentThread.CurrentCulture = customCulture;
            // BienTc.ci is kept so worker threads can reapply the same UI culture.
            BienTc.ci = new System.Globalization.CultureInfo("vi-VN");
            Thread.CurrentThread.CurrentUICulture = BienTc.ci;
            BienTc.rm = MIVAVEL.utilities.GetCultureInfo.getCurrentCulture();
            Application.EnableVisualStyles();
            UserLookAndFeel.Default.SetSkinStyle(MIVAVEL.utilities.CommonFunctions.getTheme());
            Application.SetCompatibleTextRenderingDefault(false);
            SkinManager.EnableFormSkins();
            BienTc.LorreTo_dir = Application.StartupPath;
            Application.Run(new frmWaiting());            
        }
    }
}
