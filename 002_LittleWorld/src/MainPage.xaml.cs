/*
 * Runs the start menu. Four image buttons swap between "-dep" and "-und" pictures as the pointer
 * enters and leaves, and each tap navigates to another page. Load Game opens LittleWorld.xaml only
 * when the "SavedGame" setting, which the square handlers set, is true, and it stores "loadWorld"
 * = "Yes" first. New Game asks for confirmation only when "IsUserNotANewbie?" is true, and on OK
 * it resets "RedirectToMainPage" and "CrashApp" before opening Ask.xaml.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Animation;
using Microsoft.Phone.Controls;
using System.IO.IsolatedStorage;
using Microsoft.Phone.Tasks;
using Phone.Controls;
using System.Windows.Resources;

namespace Little_World
{
    public partial class MainPage : PhoneApplicationPage
    {
        public MainPage()
        {
            InitializeComponent();
        }

        private void image1_MouseEnter(object sender, System.Windows.Input.MouseEventArgs e)
        {
            // Shows the "-dep" picture while the pointer is over the button, and the leave handler
            // restores "-und". The pack path names the assembly with its space escaped as "%20".
            image1.Source = new ImageSourceConverter().ConvertFromString("/Little%20World;component/Images/loadgame-dep.png") as ImageSource;
        }

        private void image1_MouseLeave(object sender, System.Windows.Input.MouseEventArgs e)
        {
            image1.Source = new ImageSourceConverter().ConvertFromString("/Little%20World;component/Images/loadgame-und.png") as ImageSource;
        }

        private void image1_MouseLeftButtonUp(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            IsolatedStorageSettings settings = IsolatedStorageSettings.ApplicationSettings;
            bool loadSavedGame = false;
            // TryGetValue sets loadSavedGame to false when the key is missing, so a run with no
            // square ever placed reaches the message instead of navigating.
            settings.TryGetValue<bool>("SavedGame", out loadSavedGame);
            if (loadSavedGame == true)
            {
                IsolatedStorageSettings settings4 = IsolatedStorageSettings.ApplicationSettings;
                // The flag is written and saved before Navigate is called, so it is already in
                // storage when the navigation starts.
                settings4["loadWorld"] = "Yes";
                settings4.Save();
                NavigationService.Navigate(new Uri("/LittleWorld.xaml", UriKind.Relative));
            }
            else
            {
                MessageBox.Show("You have not saved a game yet. To save a game, tap 'New Game', and add items to your world. Once you are done, tap the back button. The next time you launch the app, tap 'Load Game' to see your saved world. Games are saved automatically, so there is no Save button.", "No game saved", MessageBoxButton.OK);
            }
        }

        private void image2_MouseEnter(object sender, System.Windows.Input.MouseEventArgs e)
        {
            image2.Source = new ImageSourceConverter().ConvertFromString("/Little%20World;component/Images/newgame-dep.png") as ImageSource;
        }

        private void image2_MouseLeave(object sender, System.Windows.Input.MouseEventArgs e)
        {
            image2.Source = new ImageSourceConverter().ConvertFromString("/Little%20World;component/Images/newgame-und.png") as ImageSource;
        }

        private void image2_MouseLeftButtonUp(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            IsolatedStorageSettings settingsNotANewbie = IsolatedStorageSettings.ApplicationSettings;
            bool notANewbie = false;
            // A missing key yields false, so such a user goes straight to Ask.xaml with no prompt.
            // Only a stored true triggers the confirmation.
            settingsNotANewbie.TryGetValue<bool>("IsUserNotANewbie?", out notANewbie);
            if(notANewbie == true)
            {
                MessageBoxResult result = MessageBox.Show("Are you sure you want to start a new game?" + Environment.NewLine
                    + "If you start a new game, your previous game will be lost.", "Start new game?", MessageBoxButton.OKCancel);
                // Cancel changes nothing and stays on this page. On OK, both flags are set to
                // false and saved before navigating.
                if (result == MessageBoxResult.OK)
                {
                    IsolatedStorageSettings settingsRedirect = IsolatedStorageSettings.ApplicationSettings;
                    settingsRedirect["RedirectToMainPage"] = false;
                    settingsRedirect.Save();

                    IsolatedStorageSettings settingsCrashApp = IsolatedStorageSettings.ApplicationSettings;
                    settingsCrashApp["CrashApp"] = false;
                    settingsCrashApp.Save();

                    NavigationService.Navigate(new Uri("/Ask.xaml", UriKind.Relative));
                }
            }
            else
            {
                NavigationService.Navigate(new Uri("/Ask.xaml", UriKind.Relative));
            }
        }

        private void image3_MouseEnter(object sender, System.Windows.Input.MouseEventArgs e)
        {
            image3.Source = new ImageSourceConverter().ConvertFromString("/Little%20World;component/Images/instructions-dep.png") as ImageSource;
        }

        private void image3_MouseLeave(object sender, System.Windows.Input.MouseEventArgs e)
        {
            image3.Source = new ImageSourceConverter().ConvertFromString("/Little%20World;component/Images/instructions-und.png") as ImageSource;
        }

        private void image3_MouseLeftButtonUp(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            NavigationService.Navigate(new Uri("/Other.xaml", UriKind.Relative));
        }

        private void ContentPanel_Loaded(object sender, RoutedEventArgs e)
        {
            IsolatedStorageSettings settingsRedirect = IsolatedStorageSettings.ApplicationSettings;
            bool redirect = true;
            // TryGetValue replaces redirect with false when the key is absent, so the initial true
            // has no effect and only a stored true reaches the branch. After New Game's OK, the
            // stored value is false and this method does nothing.
            settingsRedirect.TryGetValue<bool>("RedirectToMainPage", out redirect);
            if (redirect == true)
            {
                IsolatedStorageSettings settingsCrashApp = IsolatedStorageSettings.ApplicationSettings;
                // The value is placed in the settings dictionary only. Unlike the New Game
                // handler, this method does not call Save() itself.
                settingsCrashApp["CrashApp"] = true;
            }
        }

        private void image4_MouseLeftButtonUp(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            NavigationService.Navigate(new Uri("/More.xaml", UriKind.Relative));
        }

        private void image4_MouseEnter(object sender, System.Windows.Input.MouseEventArgs e)
        {
            image4.Source = new ImageSourceConverter().ConvertFromString("/Little%20World;component/Images/about-dep.png") as ImageSource;
        }

        private void image4_MouseLeave(object sender, System.Windows.Input.MouseEventArgs e)
        {
            image4.Source = new ImageSourceConverter().ConvertFromString("/Little%20World;component/Images/about-und.png") as ImageSource;
        }

    }
}
