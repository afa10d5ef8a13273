using System;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Animation;
using Microsoft.Phone.Controls;
using System.IO.IsolatedStorage;
using System.Windows.Controls.Primitives;
using Microsoft.Phone.Shell;
using System.Windows.Resources;

namespace Little_World
{
    public partial class LittleWorld : PhoneApplicationPage
    {
        #region variables
        ImageSourceConverter imgs = new ImageSourceConverter();
        string source;
        string square42;
        private bool unlimitedMoney;
        private static bool hasSeenIntro;
        bool newworld;
        #endregion
        #region NewUser methods

        /// <summary>
        /// The flag file only marks a first run. Its one byte is never read back, only its
        /// existence.
        /// </summary>
        public static bool HasUserSeenIntro()
        {
            if (hasSeenIntro)
            {
                return true;
            }
            using (var rootDir = IsolatedStorageFile.GetUserStoreForApplication())
            {
                if (!rootDir.FileExists("LandingBitFileName"))
                {

                    using (var stream = rootDir.OpenFile("LandingBitFileName", System.IO.FileMode.Create))
                    {
                        stream.Write(new byte[] { 1 }, 0, 1);
                    }
                    // The first call creates the file and returns false, so every later call, even
                    // in the same session, returns true.
                    return false;
                }
                else
                {
                    hasSeenIntro = true;
                    return true;
                }
            }
        }

        void StopTheCrashesAlreadyExclamationPoint()
        {
            HasUserSeenIntro();
            // hasSeenIntro stays false after the first call in a first run, because that branch
            // never sets it.
            if (!hasSeenIntro) // Don't crash!
            {
                // Setting the height to 800 and then to 0 leaves the loader collapsed.
                loader1.Height = 800;
                loader1.Height = 0;
            }
        }
        #endregion
        #region I/O Management
        void ReadFile(string number)
        {
               IsolatedStorageSettings AS = IsolatedStorageSettings.ApplicationSettings;
                // Settings keys are "square" plus the number, for example "square42". If the key
                // is missing, source is set to null.
                AS.TryGetValue<string>("square" + number, out source);    
        }
        #endregion

        //how to save money
        //create a double called "ThisIsTheFederalReserveBankOfPlayMoneyForTheFatAndStupidUser"

        //how to subtract money
        //call the give money but with a -X for x being the amount to be subtracted
        private void giveOutThisMuchCash(double amountOfCashToBeGivenToTheFatAndStupidUser)
        {
            // With unlimited money the label is pinned to 100000 and nothing is saved, so the
            // stored balance is left as it was.
            if (unlimitedMoney)
            {
                textBlock3.Text = "Money: $100000";
            }
            else
            {
                double moneyAmount = 0;
                string b = "Money: $";//temp variable
                // The balance is parsed back out of the label text, so the label must keep the
                // "Money: $" prefix. If parsing fails the balance becomes 0 before the amount is
                // added.
                double.TryParse(textBlock3.Text.Replace("Money: $", ""), out moneyAmount);
                // A negative amount subtracts, so 150000 plus -20000 shows "Money: $130000".
                // Nothing stops the result going below zero.
                moneyAmount = moneyAmount + amountOfCashToBeGivenToTheFatAndStupidUser;
                b = b + moneyAmount;
                textBlock3.Text = b;
                IsolatedStorageSettings AS1 = IsolatedStorageSettings.ApplicationSettings;
                AS1["ThisIsTheFederalReserveBankOfPlayMoneyForTheFatAndStupidUser"] = moneyAmount;
                AS1.Save();
            }
        }

        private void restoreUserMoney()
        {

            if (unlimitedMoney)
            {
                textBlock3.Text = "Money: $100000";
            }
            else
            {
                if (newworld)
                {
                    textBlock3.Text = "Money: $200000";
                    var moneyAmount = (double)200000;
                    IsolatedStorageSettings AS1 = IsolatedStorageSettings.ApplicationSettings;
                    AS1["ThisIsTheFederalReserveBankOfPlayMoneyForTheFatAndStupidUser"] = moneyAmount;
                    AS1.Save();
                }
                else
                {
                    double moneyAmount = 0;
                    IsolatedStorageSettings AS = IsolatedStorageSettings.ApplicationSettings;
                    // If no balance was ever saved, TryGetValue leaves 0 and the label reads
                    // "Money: $0".
                    AS.TryGetValue<double>(key: "ThisIsTheFederalReserveBankOfPlayMoneyForTheFatAndStupidUser", value: out moneyAmount);
                    string tempString = "Money: $";
                    tempString = tempString + moneyAmount;
                    textBlock3.Text = tempString;
                }

            }
        }

        #region Navigation
        private void person1_MouseEnter(object sender, MouseButtonEventArgs e)
        {
            var settings = IsolatedStorageSettings.ApplicationSettings;
            // The editor page reads which character to edit from this key. Save runs before
            // Navigate so the value is already stored when that page loads.
            settings["PersonEditor.PersonToUse"] = 1;
            settings.Save();
            base.NavigationService.Navigate(new Uri("/PersonEditor.xaml", UriKind.Relative));
        }

        private void person5_MouseEnter(object sender, MouseButtonEventArgs e)
        {
            var settings = IsolatedStorageSettings.ApplicationSettings;
            settings["PersonEditor.PersonToUse"] = 5;
            settings.Save();
            base.NavigationService.Navigate(new Uri("/PersonEditor.xaml", UriKind.Relative));
        }

        private void person4_MouseEnter(object sender, MouseButtonEventArgs e)
        {
            var settings = IsolatedStorageSettings.ApplicationSettings;
            settings["PersonEditor.PersonToUse"] = 4;
            settings.Save();
            base.NavigationService.Navigate(new Uri("/PersonEditor.xaml", UriKind.Relative));
        }

        private void person2_MouseEnter(object sender, MouseButtonEventArgs e)
        {
            var settings = IsolatedStorageSettings.ApplicationSettings;
            settings["PersonEditor.PersonToUse"] = 2;
            settings.Save();
            base.NavigationService.Navigate(new Uri("/PersonEditor.xaml", UriKind.Relative));
        }

        private void person3_MouseEnter(object sender, MouseButtonEventArgs e)
        {
            var settings = IsolatedStorageSettings.ApplicationSettings;
            settings["PersonEditor.PersonToUse"] = 3;
            settings.Save();
            base.NavigationService.Navigate(new Uri("/PersonEditor.xaml", UriKind.Relative));
        }
        #endregion

        private void image42_Loaded(object sender, RoutedEventArgs e)
        {
            restoreUserMoney();
        }

        /// <summary>
        /// Every character's current square is looked up once the money label has loaded.
        /// </summary>
        private void textBlock3_Loaded(object sender, RoutedEventArgs e)
        {
            person1_GetCurrentSquare();
            person2_GetCurrentSquare();
            person3_GetCurrentSquare();
            person4_GetCurrentSquare();
            person5_GetCurrentSquare();
        }

        private void image120_Loaded(object sender, RoutedEventArgs e)
        {
            IsolatedStorageSettings AS = IsolatedStorageSettings.ApplicationSettings;
            AS.TryGetValue<bool>("NewWorld", out newworld);
            // A new world gets a balance of 200000, written to settings before restoreUserMoney
            // reads it back.
            if (newworld)
            {
                textBlock3.Text = "Money: $200000";
                var moneyAmount = (double)200000;
                IsolatedStorageSettings AS1 = IsolatedStorageSettings.ApplicationSettings;
                AS1["ThisIsTheFederalReserveBankOfPlayMoneyForTheFatAndStupidUser"] = moneyAmount;
                AS1.Save();
            }
            // newworld is still set at this point, so restoreUserMoney writes the same 200000 a
            // second time instead of reading the stored balance.
            restoreUserMoney();
        }

        private void textBlock4_Loaded_1(object sender, RoutedEventArgs e)
        {
            // Storing NewWorld as false means the next visit restores the saved balance instead of
            // resetting it to 200000.
            newworld = false;
            var settings = IsolatedStorageSettings.ApplicationSettings;
            settings["NewWorld"] = newworld;
            settings.Save();
        }

        private void image126_Loaded(object sender, RoutedEventArgs e)
        {
            // Tile 42 becomes a house, and square42 holds its kind.
            image42.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/House.png"));
            square42 = "House"; 
        }
    }
}
