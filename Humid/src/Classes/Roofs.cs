/*
 * Plain data holder with settable name, address and integer identifier properties.
 */
using Xamarin.Forms.Xaml;

namespace com.humid
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public class Roofs
    {
        public string Name { get; set; }
        public string Address { get; set; }

        public int Id { get; set; }

    }
}
