// Stand-in for the licence service of the Lic_Kty library (the maker's licence check and
// registration). There is no licence service here: it grants nothing, so every check and every
// registration is refused and the program runs as the unlicensed demo.
using System;

namespace Lic_Kty
{
    public static class LicService
    {
        /// <summary>Asks for the licence registered to a tax code. Always refused: no licence kind.</summary>
        public static bool KiemTra(string mst, out string loaiLic)
        {
            loaiLic = "";
            return false;
        }

        /// <summary>Registers a company and its licence terms. Always refused.</summary>
        public static bool DangKy(string mst, string tenDV, bool licbyMST, bool oneyear, int oyear, bool dk6m, DateTime ngayDK)
        {
            return false;
        }
    }
}
