// Stand-in for the phone itself and its shell: starts an app as the phone does, carries out its navigations, touches, timers,
// message boxes and launchers, and reads the shell's commands. It draws nothing; it prints what the phone would show.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.IsolatedStorage;
using System.Linq;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Navigation;
using System.Windows.Threading;
using Microsoft.Phone.Controls;
using Microsoft.Phone.Shell;

namespace StandIn
{
    public sealed class Handset
    {
        internal static Handset Current;
        private static readonly string[] Shown = { "Text", "Source", "IsChecked", "Value", "Width", "Height", "Margin", "IconUri" };
        private readonly TextWriter output;
        private readonly TextReader input;
        private readonly List<DispatcherTimer> timers = new List<DispatcherTimer>();
        private TimeSpan clock;
        private bool navigating;

        public Handset(TextWriter output, TextReader input)
        {
            this.output = output;
            this.input = input;
        }

        public Application App { get; private set; }

        public PhoneApplicationFrame Frame { get; internal set; }

        public PhoneApplicationPage Page => Frame?.Pages.LastOrDefault();

        public bool Ended { get; private set; }

        // The shell: `dotnet run` of an app starts it and reads one command a line.
        public static int Run(Assembly app)
        {
            var phone = new Handset(Console.Out, Console.In);
            phone.Start(app.GetTypes().Single(type => type.IsSubclassOf(typeof(Application))));
            string line;
            while (!phone.Ended && (line = Console.ReadLine()) != null)
                phone.Command(line.Trim());
            return 0;
        }

        // What the phone does when the user deletes the app's data.
        public static void ClearStorage()
        {
            using (IsolatedStorageFile store = IsolatedStorageFile.GetUserStoreForApplication())
            {
                foreach (string file in store.GetFileNames())
                    store.DeleteFile(file);
            }
            IsolatedStorageSettings.Forget();
        }

        public void Start(Type appType)
        {
            Current = this;
            IsolatedStorageSettings.Forget();
            Guard(() => App = (Application)Activator.CreateInstance(appType));
            if (Ended)
                return;
            foreach (PhoneApplicationService service in App.ApplicationLifetimeObjects.OfType<PhoneApplicationService>())
                Guard(service.RaiseLaunching);
            // The stub always opens /MainPage.xaml first, whereas the phone opens the start page
            // named in the app's manifest.
            Frame.Navigate(new Uri("/MainPage.xaml", UriKind.Relative));
            Navigate();
        }

        public void Command(string line)
        {
            string[] words = line.Split(' ', 3, StringSplitOptions.RemoveEmptyEntries);
            switch (words.FirstOrDefault())
            {
                case "tap" when words.Length == 2: Tap(words[1]); break;
                case "appbar" when words.Length == 2 && int.TryParse(words[1], out int button): AppBar(button); break;
                case "type" when words.Length >= 2: Type(words[1], words.Length == 3 ? words[2] : ""); break;
                case "wait" when words.Length == 2 && double.TryParse(words[1], out double seconds): Wait(seconds); break;
                case "back": Back(); break;
                case "show": output.Write(Show()); break;
                case null: break;
                default: output.WriteLine("commands: tap NAME | appbar N | type NAME TEXT | wait SECONDS | back | show"); break;
            }
        }

        // A finger touches and lifts on the named element.
        public void Tap(string name)
        {
            if (!(Page.FindName(name) is UIElement element))
                output.WriteLine("no element " + name + " on this page");
            else if (element is FrameworkElement sized && (sized.Width == 0 || sized.Height == 0))
                output.WriteLine(name + " has no size and cannot be touched");
            else
                element.Touch(Run);
        }

        public void AppBar(int number)
        {
            if (Page.ApplicationBar?.Buttons.Count >= number && number > 0)
                Run(((ApplicationBarIconButton)Page.ApplicationBar.Buttons[number - 1]).RaiseClick);
            else
                output.WriteLine("no application bar button " + number);
        }

        public void Type(string name, string text)
        {
            if (Page.FindName(name) is TextBox box)
                Run(() => box.Text = text);
            else
                output.WriteLine("no text box " + name + " on this page");
        }

        // Lets time pass for the running timers, ticking each when it falls due.
        public void Wait(double seconds)
        {
            TimeSpan end = clock + TimeSpan.FromSeconds(seconds);
            DispatcherTimer next;
            while (!Ended && (next = timers.Where(timer => timer.Due <= end).OrderBy(timer => timer.Due).FirstOrDefault()) != null)
            {
                clock = next.Due;
                next.Due += next.Interval > TimeSpan.Zero ? next.Interval : TimeSpan.FromMilliseconds(1);
                Run(next.RaiseTick);
            }
            clock = end;
        }

        // The hardware Back key: the earlier page, or, on the first page, the app closes.
        public void Back()
        {
            if (Frame.Pages.Count > 1)
            {
                Frame.Pages.RemoveAt(Frame.Pages.Count - 1);
                Arrive(Page);
                Navigate();
                return;
            }
            foreach (PhoneApplicationService service in App.ApplicationLifetimeObjects.OfType<PhoneApplicationService>())
                Guard(service.RaiseClosing);
            IsolatedStorageSettings.ApplicationSettings.Save();
            End("the app closed");
        }

        // Each named element on the page with what it shows.
        public string Show()
        {
            var text = new StringWriter();
            foreach (KeyValuePair<string, object> named in Page.Names)
            {
                text.Write("  " + named.Key);
                foreach (string shown in Shown)
                {
                    object value = named.Value.GetType().GetProperty(shown)?.GetValue(named.Value);
                    if (value is System.Windows.Media.Imaging.BitmapImage image)
                        value = image.UriSource ?? (object)("(picture of " + image.Stream?.Length + " bytes)");
                    if (value != null && !(value is double size && double.IsNaN(size)) && !(value is Thickness margin && margin.Equals(default(Thickness))))
                        text.Write(" " + shown + "=" + value);
                }
                text.WriteLine();
            }
            return text.ToString();
        }

        internal void StartTimer(DispatcherTimer timer)
        {
            timer.Due = clock + timer.Interval;
            if (!timers.Contains(timer))
                timers.Add(timer);
        }

        /// <summary>
        /// Unlike the phone's message box, which waits for a button, this reads one input line:
        /// only ok gives OK, and any other line, or the end of input, gives Cancel.
        /// </summary>
        internal MessageBoxResult Ask(string text, string caption, MessageBoxButton button)
        {
            output.WriteLine("message box: " + caption);
            output.WriteLine("  " + text.Replace(Environment.NewLine, Environment.NewLine + "  "));
            if (button == MessageBoxButton.OK)
                return MessageBoxResult.OK;
            output.WriteLine("  ok or cancel?");
            return input.ReadLine()?.Trim() == "ok" ? MessageBoxResult.OK : MessageBoxResult.Cancel;
        }

        /// <summary>
        /// Unlike the phone, which deactivates the app when a launcher opens, this only prints the
        /// task and its field pairs; the app keeps running, and Deactivated or Activated is never
        /// raised.
        /// </summary>
        internal void Launch(string task, params string[] fields)
        {
            output.WriteLine("launcher: " + task);
            for (int i = 0; i < fields.Length; i += 2)
                output.WriteLine("  " + fields[i] + ": " + fields[i + 1]);
        }

        // One handler call on the phone: an exception it leaves goes to Application.UnhandledException.
        private void Guard(Action handler)
        {
            if (Ended)
                return;
            try
            {
                handler();
            }
            catch (Exception exception)
            {
                Crash(exception is TargetInvocationException invocation ? invocation.InnerException : exception);
            }
        }

        // A handler call, after which the navigations it asked for are carried out.
        private void Run(Action handler)
        {
            Guard(handler);
            Navigate();
        }

        private void Crash(Exception exception)
        {
            if (App == null || !App.RaiseUnhandledException())
                End("the app ended on an unhandled " + exception.GetType().Name + ": " + exception.Message);
        }

        private void End(string why)
        {
            Ended = true;
            output.WriteLine(why);
        }

        private void Navigate()
        {
            if (navigating)
                return;
            navigating = true;
            while (!Ended && Frame.Pending.Count > 0)
            {
                Uri target = Frame.Pending.Dequeue();
                string xaml = target.OriginalString.Split('?')[0];
                PhoneApplicationPage page = null;
                try
                {
                    Type type = Xaml.ClassOf(Xaml.Read(new Uri(xaml, UriKind.Relative)), App.GetType().Assembly);
                    Guard(() => page = (PhoneApplicationPage)Activator.CreateInstance(type));
                }
                catch (InvalidOperationException missing)
                {
                    var failed = new NavigationFailedEventArgs();
                    Guard(() => Frame.RaiseNavigationFailed(failed));
                    if (!failed.Handled)
                        Guard(() => throw missing);
                }
                if (page == null)
                    continue;
                page.NavigationService = new NavigationService(Frame);
                Frame.Pages.Add(page);
                Arrive(page);
            }
            navigating = false;
        }

        // The page comes on show: Navigated, then Loaded on its elements, parent before children.
        private void Arrive(PhoneApplicationPage page)
        {
            Frame.Content = page;
            Guard(() => Frame.RaiseNavigated(new NavigationEventArgs()));
            output.WriteLine("page " + page.GetType().Name);
            foreach (FrameworkElement element in page.Tree)
                Guard(element.RaiseLoaded);
            if (!Ended)
                output.Write(Show());
        }
    }
}
