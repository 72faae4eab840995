// Stands in for Xamarin.Forms' controls (Xamarin.Forms.Core): Label, Button, Image, Entry, Switch, WebView,
// with their events. Button.SendClicked() is what a tap on the screen does.
using System;

namespace Xamarin.Forms
{
    public class Label : View
    {
        public static readonly BindableProperty TextProperty = BindableProperty.Create(nameof(Text), typeof(string));

        public string Text { get => (string)GetValue(TextProperty); set => SetValue(TextProperty, value); }
        public Color TextColor { get; set; } = Color.Default;
        public double FontSize { get; set; } = -1;
        public FontAttributes FontAttributes { get; set; }
        public TextAlignment HorizontalTextAlignment { get; set; }
        public TextAlignment VerticalTextAlignment { get; set; }
    }

    public class Button : View
    {
        /// <summary>
        /// Text is a plain property here, as are Switch.IsToggled and the colours and fonts, so
        /// SetBinding cannot reach them and setting them raises no PropertyChanged, unlike
        /// Xamarin.Forms, where they are bindable.
        /// </summary>
        public string Text { get; set; }
        public Color TextColor { get; set; } = Color.Default;
        public FontAttributes FontAttributes { get; set; }
        public Color BorderColor { get; set; } = Color.Default;
        public double BorderWidth { get; set; } = -1;
        [Obsolete("BorderRadius is obsolete; use CornerRadius")]
        public int BorderRadius { get; set; } = -1;

        public event EventHandler Clicked;

        // A tap: as the platform's button does, nothing happens while the button is disabled.
        public void SendClicked()
        {
            if (!IsEnabled) return;
            Clicked?.Invoke(this, EventArgs.Empty);
        }
    }

    public class Image : View
    {
        public static readonly BindableProperty SourceProperty = BindableProperty.Create(nameof(Source), typeof(ImageSource));

        public ImageSource Source { get => (ImageSource)GetValue(SourceProperty); set => SetValue(SourceProperty, value); }
        public Aspect Aspect { get; set; }
    }

    public class Entry : View
    {
        public static readonly BindableProperty TextProperty = BindableProperty.Create(nameof(Text), typeof(string), null, BindingMode.TwoWay);

        public string Text { get => (string)GetValue(TextProperty); set => SetValue(TextProperty, value); }
        public Color TextColor { get; set; } = Color.Default;
        public TextAlignment HorizontalTextAlignment { get; set; }
    }

    public class Switch : View
    {
        public bool IsToggled { get; set; }
    }

    public class WebView : View
    {
        public WebViewSource Source { get; set; }
    }
}
