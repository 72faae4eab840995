namespace LanguageResources
{
    using System.Globalization;
    using System.Resources;

    /// <summary>
    /// Strongly typed access to AppResources.resx (as the resx code generator writes it).
    /// </summary>
    public class AppResources
    {
        private static ResourceManager resourceMan;

        public static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new ResourceManager("LanguageResources.AppResources", typeof(AppResources).Assembly);
                }
                return resourceMan;
            }
        }

        public static CultureInfo Culture { get; set; }

        public static string LocationPageHeader => ResourceManager.GetString("LocationPageHeader", Culture);

        public static string ScannerPageConnecting => ResourceManager.GetString("ScannerPageConnecting", Culture);
    }
}
