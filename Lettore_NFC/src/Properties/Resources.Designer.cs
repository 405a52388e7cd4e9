namespace Lettore_NFC.Properties
{
    /// <summary>
    /// Strongly typed access to Properties/Resources.resx (blank placeholder images).
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new global::System.Resources.ResourceManager("Lettore_NFC.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static global::System.Globalization.CultureInfo Culture
        {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        internal static global::System.Drawing.Bitmap sign_check_icon
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("sign_check_icon", resourceCulture); }
        }

        internal static global::System.Drawing.Bitmap GaldaTors_4c
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("GaldaTors_4c", resourceCulture); }
        }
    }
}
