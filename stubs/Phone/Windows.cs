// Stand-in for the Windows Phone 7 runtime (Silverlight's System.Windows): only what the apps call. It draws nothing.
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Windows.Input;
using System.Windows.Interop;
using System.Windows.Resources;
using StandIn;

namespace System.Windows
{
    public class Application
    {
        public static Application Current { get; private set; }

        public Application()
        {
            Current = this;
        }

        public event EventHandler<ApplicationUnhandledExceptionEventArgs> UnhandledException;

        public UIElement RootVisual { get; set; }

        public SilverlightHost Host { get; } = new SilverlightHost();

        public IList ApplicationLifetimeObjects { get; } = new List<object>();

        public static void LoadComponent(object component, Uri resourceLocator)
        {
            Xaml.Load(component, resourceLocator);
        }

        public static StreamResourceInfo GetResourceStream(Uri uriResource)
        {
            Stream stream = Xaml.Open(uriResource);
            return stream == null ? null : new StreamResourceInfo(stream);
        }

        internal bool RaiseUnhandledException()
        {
            var args = new ApplicationUnhandledExceptionEventArgs();
            UnhandledException?.Invoke(this, args);
            return args.Handled;
        }
    }

    /// <summary>
    /// These arguments carry no ExceptionObject, unlike Silverlight's, so an UnhandledException
    /// handler cannot see which exception occurred.
    /// </summary>
    public class ApplicationUnhandledExceptionEventArgs : EventArgs
    {
        public bool Handled { get; set; }
    }

    public sealed class DependencyProperty
    {
        internal readonly string Name;

        internal DependencyProperty(string name)
        {
            Name = name;
        }
    }

    public abstract class DependencyObject
    {
        public void SetValue(DependencyProperty dp, object value)
        {
            GetType().GetProperty(dp.Name).SetValue(this, value);
        }
    }

    public class UIElement : DependencyObject
    {
        public event MouseEventHandler MouseEnter;
        public event MouseEventHandler MouseLeave;
        public event MouseButtonEventHandler MouseLeftButtonDown;
        public event MouseButtonEventHandler MouseLeftButtonUp;

        // A finger touches and lifts: each event runs as its own handler call on the phone.
        internal virtual void Touch(Action<Action> run)
        {
            run(() => MouseEnter?.Invoke(this, new MouseEventArgs()));
            run(() => MouseLeftButtonDown?.Invoke(this, new MouseButtonEventArgs()));
            run(() => MouseLeftButtonUp?.Invoke(this, new MouseButtonEventArgs()));
            run(() => MouseLeave?.Invoke(this, new MouseEventArgs()));
        }
    }

    public class FrameworkElement : UIElement
    {
        // Filled by the XAML loader on the element whose XAML it loads: x:Name registrations and
        // every element in document order (this one first).
        internal readonly Dictionary<string, object> Names = new Dictionary<string, object>();
        internal readonly List<FrameworkElement> Tree = new List<FrameworkElement>();

        public string Name { get; set; }

        public double Width { get; set; } = double.NaN;

        public double Height { get; set; } = double.NaN;

        public Thickness Margin { get; set; }

        public event RoutedEventHandler Loaded;

        /// <summary>
        /// In Silverlight, FindName on any element searches its whole name scope. Here it finds
        /// only names registered on the element whose XAML was loaded, so calling it on a nested
        /// element gives null.
        /// </summary>
        public object FindName(string name)
        {
            return Names.TryGetValue(name, out object found) ? found : null;
        }

        internal void RaiseLoaded()
        {
            Loaded?.Invoke(this, new RoutedEventArgs());
        }
    }

    public struct Thickness
    {
        public Thickness(double left, double top, double right, double bottom)
        {
            Left = left;
            Top = top;
            Right = right;
            Bottom = bottom;
        }

        public double Left { get; set; }

        public double Top { get; set; }

        public double Right { get; set; }

        public double Bottom { get; set; }

        public override string ToString()
        {
            return string.Format(CultureInfo.InvariantCulture, "{0},{1},{2},{3}", Left, Top, Right, Bottom);
        }
    }

    public class RoutedEventArgs : EventArgs
    {
    }

    public delegate void RoutedEventHandler(object sender, RoutedEventArgs e);

    public class RoutedPropertyChangedEventArgs<T> : RoutedEventArgs
    {
    }

    public enum MessageBoxButton
    {
        OK,
        OKCancel
    }

    public enum MessageBoxResult
    {
        None = 0,
        OK = 1,
        Cancel = 2
    }

    public static class MessageBox
    {
        public static MessageBoxResult Show(string messageBoxText, string caption, MessageBoxButton button)
        {
            return Handset.Current.Ask(messageBoxText, caption, button);
        }
    }
}

namespace System.Windows.Interop
{
    public class SilverlightHost
    {
        public Settings Settings { get; } = new Settings();
    }

    public class Settings
    {
        public bool EnableFrameRateCounter { get; set; }
    }
}

namespace System.Windows.Resources
{
    public class StreamResourceInfo
    {
        internal StreamResourceInfo(IO.Stream stream)
        {
            Stream = stream;
        }

        public IO.Stream Stream { get; }
    }
}
