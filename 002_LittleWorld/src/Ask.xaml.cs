/*
 * Saves the user's two setup choices into the app's isolated-storage settings, then moves on to
 * the ClearData page.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using Microsoft.Phone.Controls;
using System.IO.IsolatedStorage;

namespace Little_World
{
    public partial class Ask : PhoneApplicationPage
    {
        public Ask()
        {
            InitializeComponent();
        }

        private void button1_Click(object sender, RoutedEventArgs e)
        {
            IsolatedStorageSettings set1 = IsolatedStorageSettings.ApplicationSettings;
            // IsChecked is a nullable bool, so the stored value can be null as well as true or
            // false.
            set1["UserHasUnlimitedMoney"] = checkBox1.IsChecked;
            set1.Save();

            IsolatedStorageSettings set2 = IsolatedStorageSettings.ApplicationSettings;
            set2["GiveUserEmptyWorld"] = radioButton2.IsChecked;
            set2.Save();

            NavigationService.Navigate(new Uri("/ClearData.xaml", UriKind.Relative));
        }
    }
}
