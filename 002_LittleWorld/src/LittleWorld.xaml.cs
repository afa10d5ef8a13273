/*
 * Sets up the page, reads the unlimited-money flag from isolated storage settings, and starts a
 * one-second timer.
 */
using System.IO.IsolatedStorage;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using Microsoft.Phone.Controls;
using Microsoft.Phone.Shell;
using System;
using System.Windows.Threading;

namespace Little_World
{
    public partial class LittleWorld : PhoneApplicationPage
    {
        private static bool hasSeenIntro = false;

        public LittleWorld()
        {
            InitializeComponent();
            // If the key was never saved, unlimitedMoney is set to false.
            IsolatedStorageSettings.ApplicationSettings.TryGetValue<bool>("UserHasUnlimitedMoney", out unlimitedMoney);
            // DispatcherTimer ticks on the UI thread, so brainTimer_Tick can update controls
            // directly.
            brainTimer = new DispatcherTimer();
            brainTimer.Interval = TimeSpan.FromSeconds(1);
            brainTimer.Tick += brainTimer_Tick;
            brainTimer.Start();
            textBlock4.Loaded += textBlock4_Loaded_1;
            StopTheCrashesAlreadyExclamationPoint();
        }
    }
}
