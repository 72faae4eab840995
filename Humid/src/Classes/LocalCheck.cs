/*
 * Holds a text, a detail string and an integer id as plain settable properties, with no logic.
 */
using SQLite;
using Xamarin.Forms.Xaml;

namespace com.humid
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public class LocalCheck
    {
        public string Text { get; set; }

        public string Detail { get; set; }

        public int Id { get; set; }
    }
}
