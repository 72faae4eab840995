/*
 * Button renderer that adds nothing to the Android ButtonRenderer it extends.
 */
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Android.Graphics;


namespace com.humid.Droid
{
    class CustomButtonRenderer : ButtonRenderer
    {
    }
}
