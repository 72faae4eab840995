// Stands in for Xamarin.Forms' value types and enums (Xamarin.Forms.Core): Color, Point, Thickness,
// GridLength, LayoutOptions, NamedSize, FontAttributes, TextAlignment, ..., and the image/web sources.
using System;

namespace Xamarin.Forms
{
    /// <summary>
    /// NamedSize has only Medium and Large here; Forms' enum also has Default, Micro and Small, so
    /// those names fail to parse in this stub.
    /// </summary>
    public enum NamedSize { Medium, Large }
    [Flags] public enum FontAttributes { Bold = 1 }
    public enum TextAlignment { Start, Center, End }
    public enum StackOrientation { Vertical, Horizontal }
    /// <summary>
    /// With only AspectFill, default(Aspect) is AspectFill here, while in Forms it is AspectFit.
    /// </summary>
    public enum Aspect { AspectFill }
    public enum LayoutAlignment { Start, Center, End, Fill }
    /// <summary>
    /// Without Absolute, default(GridUnitType) is Star here, not Absolute as in Forms.
    /// </summary>
    public enum GridUnitType { Star, Auto }
    public enum ToolbarItemOrder { Primary }

    public struct Color
    {
        readonly bool isDefault;

        public Color(double r, double g, double b, double a)
        {
            R = Clamp(r); G = Clamp(g); B = Clamp(b); A = Clamp(a);
            isDefault = false;
        }

        public Color(double r, double g, double b) : this(r, g, b, 1) { }

        Color(bool isDefault)
        {
            R = G = B = A = -1;
            this.isDefault = isDefault;
        }

        static double Clamp(double v) => v < 0 ? 0 : v > 1 ? 1 : v;

        public double R { get; }
        public double G { get; }
        public double B { get; }
        public double A { get; }

        public static Color Default => new Color(true);

        public static Color FromRgb(int r, int g, int b) => new Color(r / 255.0, g / 255.0, b / 255.0);
        public static Color FromRgba(int r, int g, int b, int a) => new Color(r / 255.0, g / 255.0, b / 255.0, a / 255.0);

        // "#RRGGBB", with or without '#'; anything else is Color.Default, as in Forms.
        public static Color FromHex(string hex)
        {
            if (hex == null) return Default;
            hex = hex.Trim().TrimStart('#');
            int Pair(int i) => Convert.ToInt32(hex.Substring(i, 2), 16);
            try
            {
                // Only six hex digits are read; Forms also accepts #RGB, #ARGB and #AARRGGBB.
                return hex.Length == 6 ? FromRgb(Pair(0), Pair(2), Pair(4)) : Default;
            }
            catch (FormatException)
            {
                return Default;
            }
        }

        public static readonly Color Transparent = FromRgba(255, 255, 255, 0);
        public static readonly Color Black = FromRgb(0, 0, 0);
        public static readonly Color White = FromRgb(255, 255, 255);
        public static readonly Color LightGray = FromRgb(211, 211, 211);
    }

    public struct Point
    {
        public Point(double x, double y) { X = x; Y = y; }
        public double X { get; }
        public double Y { get; }
    }

    public struct Thickness
    {
        public Thickness(double uniformSize) : this(uniformSize, uniformSize, uniformSize, uniformSize) { }
        public Thickness(double left, double top, double right, double bottom) { Left = left; Top = top; Right = right; Bottom = bottom; }

        public double Left { get; }
        public double Top { get; }
        public double Right { get; }
        public double Bottom { get; }
    }

    public struct GridLength
    {
        public GridLength(double value, GridUnitType type) { Value = value; GridUnitType = type; }

        public double Value { get; }
        public GridUnitType GridUnitType { get; }

        public static GridLength Auto => new GridLength(1, GridUnitType.Auto);
        public static GridLength Star => new GridLength(1, GridUnitType.Star);
    }

    public struct LayoutOptions
    {
        public LayoutOptions(LayoutAlignment alignment, bool expands) { Alignment = alignment; Expands = expands; }

        public LayoutAlignment Alignment { get; }
        public bool Expands { get; }

        public static readonly LayoutOptions Start = new LayoutOptions(LayoutAlignment.Start, false);
        public static readonly LayoutOptions Center = new LayoutOptions(LayoutAlignment.Center, false);
        public static readonly LayoutOptions End = new LayoutOptions(LayoutAlignment.End, false);
        public static readonly LayoutOptions Fill = new LayoutOptions(LayoutAlignment.Fill, false);
        public static readonly LayoutOptions StartAndExpand = new LayoutOptions(LayoutAlignment.Start, true);
        public static readonly LayoutOptions CenterAndExpand = new LayoutOptions(LayoutAlignment.Center, true);
        public static readonly LayoutOptions EndAndExpand = new LayoutOptions(LayoutAlignment.End, true);
        public static readonly LayoutOptions FillAndExpand = new LayoutOptions(LayoutAlignment.Fill, true);
    }

    public abstract class ImageSource
    {
        public static ImageSource FromFile(string file) => new FileImageSource { File = file };

        /// <summary>
        /// Every non-null string becomes a file source, even an absolute http URL, which Forms
        /// turns into a UriImageSource.
        /// </summary>
        public static implicit operator ImageSource(string source) => source == null ? null : FromFile(source);
    }

    public sealed class FileImageSource : ImageSource
    {
        public string File { get; set; }
    }

    public abstract class WebViewSource
    {
        public static implicit operator WebViewSource(string url) => url == null ? null : new UrlWebViewSource { Url = url };
    }

    public class UrlWebViewSource : WebViewSource
    {
        public string Url { get; set; }
    }
}
