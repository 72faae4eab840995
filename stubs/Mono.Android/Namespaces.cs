// Stand-in for Xamarin.Android's Mono.Android.dll: namespaces that the app and binding files open
// with `using` but take nothing from. Each needs one type to exist; these are empty.
namespace Android.Content.Res
{
	public sealed class Resources : Java.Lang.Object
	{
		Resources ()
		{
		}
	}
}

namespace Android.Graphics
{
	public sealed class Bitmap : Java.Lang.Object
	{
		Bitmap ()
		{
		}
	}
}

namespace Android.Icu.Util
{
	public sealed class ULocale : Java.Lang.Object
	{
		ULocale ()
		{
		}
	}
}

namespace Android.Net
{
	public sealed class ConnectivityManager : Java.Lang.Object
	{
		ConnectivityManager ()
		{
		}
	}
}

namespace Android.Util
{
	public sealed class Log : Java.Lang.Object
	{
		Log ()
		{
		}
	}
}

namespace Android.Views
{
	public sealed class Window : Java.Lang.Object
	{
		Window ()
		{
		}
	}
}

namespace Android.Widget
{
	public sealed class Toast : Java.Lang.Object
	{
		Toast ()
		{
		}
	}
}

namespace Java.Nio
{
	public sealed class ByteBuffer : Java.Lang.Object
	{
		ByteBuffer ()
		{
		}
	}
}

namespace Java.Util
{
	public sealed class ArrayList : Java.Lang.Object
	{
		ArrayList ()
		{
		}
	}
}
