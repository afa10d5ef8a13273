// Stand-in for the Windows Phone 7 runtime (Silverlight's controls, input, media, navigation and timers): only what the apps call. It draws nothing.
using System.Collections.Generic;
using System.IO;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using StandIn;

namespace System.Windows.Controls
{
    // Elements that take the child elements written inside them in XAML.
    internal interface IAddChild
    {
        void AddChild(object child);
    }

    public class Control : FrameworkElement
    {
    }

    public class ContentControl : Control, IAddChild
    {
        public object Content { get; set; }

        void IAddChild.AddChild(object child) => Content = child;
    }

    public class UserControl : Control, IAddChild
    {
        public UIElement Content { get; set; }

        void IAddChild.AddChild(object child) => Content = (UIElement)child;
    }

    public class Panel : FrameworkElement, IAddChild
    {
        public List<UIElement> Children { get; } = new List<UIElement>();

        void IAddChild.AddChild(object child)
        {
            Children.Add((UIElement)child);
            if (child is RadioButton radio)
                radio.Group = this;
        }
    }

    public class Grid : Panel
    {
    }

    public class StackPanel : Panel
    {
    }

    public class TextBlock : FrameworkElement
    {
        public string Text { get; set; } = "";
    }

    public class Image : FrameworkElement
    {
        public static readonly DependencyProperty SourceProperty = new DependencyProperty(nameof(Source));

        public ImageSource Source { get; set; }
    }

    public class Button : ButtonBase
    {
    }

    public class HyperlinkButton : ButtonBase
    {
    }

    public class CheckBox : ToggleButton
    {
        /// <summary>
        /// A check box tap here only flips IsChecked and raises no Click, whereas on the phone a
        /// check box also raises Click.
        /// </summary>
        internal override void Tapped() => IsChecked = IsChecked != true;
    }

    public class RadioButton : ToggleButton
    {
        // A radio button unchecks the others in its panel.
        internal Panel Group;

        /// <summary>
        /// As with the check box, no Click is raised here, while the phone's RadioButton raises
        /// Click when tapped.
        /// </summary>
        internal override void Tapped()
        {
            foreach (UIElement other in Group.Children)
            {
                if (other is RadioButton radio)
                    radio.IsChecked = false;
            }
            IsChecked = true;
        }
    }

    public class TextBox : Control
    {
        private string text = "";

        public event TextChangedEventHandler TextChanged;

        public string Text
        {
            get => text;
            set
            {
                if (text == value)
                    return;
                text = value;
                TextChanged?.Invoke(this, new TextChangedEventArgs());
            }
        }
    }

    public class TextChangedEventArgs : RoutedEventArgs
    {
    }

    public delegate void TextChangedEventHandler(object sender, TextChangedEventArgs e);

    public class Slider : RangeBase
    {
    }
}

namespace System.Windows.Controls.Primitives
{
    public abstract class ButtonBase : ContentControl
    {
        public event RoutedEventHandler Click;

        /// <summary>
        /// Silverlight's button marks its mouse button events handled, so MouseLeftButtonDown and
        /// MouseLeftButtonUp handlers added to it do not run. This stub raises all four mouse
        /// events on buttons, and raises Click only after MouseLeave rather than when the finger
        /// lifts.
        /// </summary>
        internal override void Touch(Action<Action> run)
        {
            base.Touch(run);
            run(() => Tapped());
        }

        internal virtual void Tapped() => Click?.Invoke(this, new RoutedEventArgs());
    }

    public class ToggleButton : ButtonBase
    {
        public bool? IsChecked { get; set; } = false;
    }

    public abstract class RangeBase : Control
    {
        private double value;

        public double Maximum { get; set; } = 10;

        // As on the phone, the value is kept inside 0..Maximum.
        public double Value
        {
            get => value;
            set => this.value = Math.Max(0, Math.Min(value, Maximum));
        }
    }
}

namespace System.Windows.Shapes
{
    public class Ellipse : FrameworkElement
    {
    }

    public class Rectangle : FrameworkElement
    {
    }
}

namespace System.Windows.Input
{
    public class MouseEventArgs : RoutedEventArgs
    {
    }

    public class MouseButtonEventArgs : MouseEventArgs
    {
    }

    public delegate void MouseEventHandler(object sender, MouseEventArgs e);

    public delegate void MouseButtonEventHandler(object sender, MouseButtonEventArgs e);
}

namespace System.Windows.Media
{
    public abstract class ImageSource : DependencyObject
    {
    }

    public class ImageSourceConverter
    {
        public object ConvertFromString(string text)
        {
            return new BitmapImage(new Uri(text, UriKind.RelativeOrAbsolute));
        }
    }
}

namespace System.Windows.Media.Imaging
{
    public abstract class BitmapSource : ImageSource
    {
        // The picture's bytes are kept, never decoded.
        internal Stream Stream;

        public void SetSource(Stream streamSource)
        {
            Stream = streamSource;
        }
    }

    public sealed class BitmapImage : BitmapSource
    {
        public BitmapImage()
        {
        }

        public BitmapImage(Uri uriSource)
        {
            UriSource = uriSource;
        }

        public Uri UriSource { get; set; }
    }
}

namespace System.Windows.Navigation
{
    public sealed class NavigationService
    {
        private readonly Microsoft.Phone.Controls.PhoneApplicationFrame frame;

        internal NavigationService(Microsoft.Phone.Controls.PhoneApplicationFrame frame)
        {
            this.frame = frame;
        }

        public bool Navigate(Uri source) => frame.Navigate(source);
    }

    public class NavigationEventArgs : EventArgs
    {
    }

    public class NavigationFailedEventArgs : EventArgs
    {
        public bool Handled { get; set; }
    }

    public delegate void NavigatedEventHandler(object sender, NavigationEventArgs e);

    public delegate void NavigationFailedEventHandler(object sender, NavigationFailedEventArgs e);
}

namespace System.Windows.Threading
{
    // Ticks only when the phone shell (or a test) lets time pass.
    public class DispatcherTimer
    {
        internal TimeSpan Due;

        public TimeSpan Interval { get; set; }

        public event EventHandler Tick;

        public void Start()
        {
            Handset.Current.StartTimer(this);
        }

        internal void RaiseTick() => Tick?.Invoke(this, EventArgs.Empty);
    }
}

// Namespaces the apps only name in using lines; each holds one of its real types so that the line compiles.
namespace System.Windows.Ink
{
    public class Stroke
    {
    }
}

namespace System.Windows.Media.Animation
{
    public class Storyboard
    {
    }
}
