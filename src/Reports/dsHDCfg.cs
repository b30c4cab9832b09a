using System.Data;

namespace MIVAVEL.Reports
{
    /// <summary>
    /// Du lieu cua cac man hinh hoa don (thiet lap, nhap hoa don). frmINV_HoadonCfg_list chi tao
    /// no; cac bang cua phan nhap hoa don (Import, rptXML) di cung cac man hinh do.
    /// </summary>
    public partial class dsHDCfg : DataSet
    {
        public dsHDCfg()
        {
            DataSetName = "dsHDCfg";
        }
    }
}
