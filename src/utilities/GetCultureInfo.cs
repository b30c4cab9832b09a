using System.Globalization;
using System.Resources;
using System.Threading;

namespace MIVAVEL.utilities
{
    /// <summary>
    /// The program's strings (Properties\Resources.resx in Vietnamese, Resources.en-US.resx in
    /// English). Callers set Thread.CurrentUICulture to BienTc.ci and then fetch the manager
    /// into BienTc.rm; the manager keeps that culture, so GetString(key) answers in the chosen
    /// language on every thread until the next switch.
    /// </summary>
    public class GetCultureInfo
    {
        public static ResourceManager getCurrentCulture()
        {
            return new NgonNgu_RM(Thread.CurrentThread.CurrentUICulture);
        }

        private class NgonNgu_RM : ResourceManager
        {
            private readonly CultureInfo ci;

            public NgonNgu_RM(CultureInfo ci)
                : base("MIVAVEL.Properties.Resources", typeof(GetCultureInfo).Assembly)
            {
                this.ci = ci;
            }

            public override string GetString(string name)
            {
                return base.GetString(name, ci);
            }
        }
    }
}
