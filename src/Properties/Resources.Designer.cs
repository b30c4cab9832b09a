namespace MIVAVEL.Properties
{
    /// <summary>
    /// Typed access to the program's resources (Properties\Resources.resx): the pictures that the
    /// form Designers read. The pictures are not in the resources, so each reads as null and the
    /// control shows none.
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;

        internal Resources()
        {
        }

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new global::System.Resources.ResourceManager("MIVAVEL.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static global::System.Globalization.CultureInfo Culture
        {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        internal static System.Drawing.Bitmap a1307326071_Next
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("a1307326071_Next", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap hddt2
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("hddt2", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap info
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("info", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap LlOGOSP
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("LlOGOSP", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap Mute1
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Mute1", resourceCulture))); }
        }
    }
}
