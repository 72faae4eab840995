/*
 * Code-behind for a XAML content page; its constructor only loads the markup.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace com.humid
{
	public partial class WebPage : ContentPage
	{
		public WebPage()
		{
			InitializeComponent();
		}
	}
}
