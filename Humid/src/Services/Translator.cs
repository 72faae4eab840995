using System;
using System.Globalization;
using System.Linq;
using System.Resources;
using System.Text;

using LanguageResources;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace UsingResxLocalization
{
    [ContentProperty("Text")]
    public class TranslateExtension : IMarkupExtension
    {
        private readonly CultureInfo ci;
        private const string ResourceId = "LanguageResources.AppResources";
        public TranslateExtension()
        {

            // On other platforms ci stays null, and ResourceManager then resolves against the
            // current UI culture.
            if (Device.RuntimePlatform == Device.iOS || Device.RuntimePlatform == Device.Android)
            {
                // There is a possibility that the locale is not in the format 'en-US', 'es-ES', etc.
                // and we need to transform it to one expected by the RessourceFiles (Resx)

                // Get the locale in the "ISO 639 1 TWO CHARACTER LANGUAGE NAME" 
                string lang = CultureInfo.CurrentUICulture.TwoLetterISOLanguageName;

                // Map the specific locale to a general locale.
                // German is used for any German locale, English for everything else
                if (lang.Contains("de") || lang.Contains("DE"))
                {
                    // Missing de-DE entries fall back to the neutral resources.
                    ci = new CultureInfo("de-DE");
                }
                else
                {
                    // Default culture
                    ci = new CultureInfo("en-US");


                }

            }

        }

        public string Text { get; set; }

        /// <summary>
        /// The cast holds because every path of TranslateValue returns a string.
        /// </summary>
        public string GetText(string resourceId)
        {
            return (string)TranslateValue(resourceId);
        }

        private object TranslateValue(string resourceId)
        {
         
          

            // A markup use with no Text yields an empty string rather than a lookup.
            if (resourceId == null)
            {
                return "";
            }

            // GetString returns null when no resource matches, which is handled next.
            var value = ResMgr.GetString(resourceId, ci);

            if (value == null)
            {
                // return the keyword if no translation was found
                return resourceId;
            }
            else
            {
                return value;
            }

            
            
        }

        public object ProvideValue(IServiceProvider serviceProvider)
        {
            // Text is taken as the resource key, and an unknown key is shown as the key itself.
            return TranslateValue(Text);
        }

        /// <summary>
        /// Static, so all extension instances share one resource manager.
        /// </summary>
        private static readonly System.Resources.ResourceManager ResMgr = LanguageResources.AppResources.ResourceManager;
    }
}
