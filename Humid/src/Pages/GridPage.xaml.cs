/*
 * Code-behind for a page that only loads its XAML layout.
 */
using Xamarin.Forms;

namespace com.humid
{
    public partial class GridPage : ContentPage
    {
        public GridPage()
        {
            InitializeComponent();
        }
    }
}
