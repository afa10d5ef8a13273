// Stand-in for the Windows Phone 7 runtime (Microsoft.Phone: pages, frame, application service, launchers): only what the apps call. It draws nothing.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Controls;
using System.Windows.Navigation;
using Microsoft.Phone.Shell;
using StandIn;

namespace Microsoft.Phone.Controls
{
    public class PhoneApplicationPage : UserControl
    {
        public NavigationService NavigationService { get; internal set; }

        public IApplicationBar ApplicationBar { get; set; }
    }

    public class PhoneApplicationFrame : ContentControl
    {
        // Navigations asked for inside a handler, carried out when it returns.
        internal readonly Queue<Uri> Pending = new Queue<Uri>();

        // The back stack, the page on show last.
        internal readonly List<PhoneApplicationPage> Pages = new List<PhoneApplicationPage>();

        public PhoneApplicationFrame()
        {
            Handset.Current.Frame = this;
        }

        public event NavigatedEventHandler Navigated;

        public event NavigationFailedEventHandler NavigationFailed;

        public bool Navigate(Uri source)
        {
            Pending.Enqueue(source);
            return true;
        }

        internal void RaiseNavigated(NavigationEventArgs e) => Navigated?.Invoke(this, e);

        internal void RaiseNavigationFailed(NavigationFailedEventArgs e) => NavigationFailed?.Invoke(this, e);
    }

    // The Windows Phone toolkit's controls.
    public class WrapPanel : Panel
    {
    }

    public class PerformanceProgressBar : Control
    {
    }
}

namespace Microsoft.Phone.Shell
{
    public class PhoneApplicationService
    {
        public event EventHandler<LaunchingEventArgs> Launching;
        public event EventHandler<ClosingEventArgs> Closing;
        public event EventHandler<ActivatedEventArgs> Activated;
        public event EventHandler<DeactivatedEventArgs> Deactivated;

        internal void RaiseLaunching() => Launching?.Invoke(this, new LaunchingEventArgs());

        internal void RaiseClosing() => Closing?.Invoke(this, new ClosingEventArgs());
    }

    public interface IApplicationBar
    {
        IList Buttons { get; }
    }

    public class ApplicationBar : IApplicationBar, IAddChild
    {
        public IList Buttons { get; } = new List<object>();

        void IAddChild.AddChild(object child) => Buttons.Add(child);
    }

    public class ApplicationBarIconButton
    {
        public string Text { get; set; }

        public Uri IconUri { get; set; }

        public event EventHandler Click;

        internal void RaiseClick() => Click?.Invoke(this, EventArgs.Empty);
    }

    public class LaunchingEventArgs : EventArgs
    {
    }

    public class ClosingEventArgs : EventArgs
    {
    }

    public class ActivatedEventArgs : EventArgs
    {
    }

    public class DeactivatedEventArgs : EventArgs
    {
    }
}

namespace Microsoft.Phone.Tasks
{
    public class EmailComposeTask
    {
        public string To { get; set; }

        public string Subject { get; set; }

        public string Body { get; set; }

        public void Show() => Handset.Current.Launch("email", "To", To, "Subject", Subject, "Body", Body);
    }

    public class WebBrowserTask
    {
        public string URL { get; set; }

        public void Show() => Handset.Current.Launch("browser", "URL", URL);
    }
}

// A namespace the apps only name in a using line; it holds one of its real types so that the line compiles.
namespace Microsoft.Phone.Notification
{
    public class HttpNotificationChannel
    {
    }
}
