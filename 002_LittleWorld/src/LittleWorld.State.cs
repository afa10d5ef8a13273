/*
 * Holds the state of the LittleWorld page: a tile name for each grid square, the player's money
 * and the first-run flag, with the lasting values kept in isolated storage. Money lives both in
 * textBlock3's text, as "Money: $" followed by a number, and under a money key in the application
 * settings. giveOutThisMuchCash reads the shown text, adds to it and saves it. restoreUserMoney
 * rebuilds the text from the setting or from a fixed start amount, and the NewWorld setting
 * chooses between these two. The person handlers store a person number in settings before moving
 * to the person editor page.
 */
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
using System.Windows.Media.Imaging;
using System.Windows.Threading;

namespace Little_World
{
    public partial class LittleWorld : PhoneApplicationPage
    {
        #region variables
        /// <summary>
        /// Turns an image path string into an image source, as image126_Loaded does for the house
        /// picture.
        /// </summary>
        ImageSourceConverter imgs = new ImageSourceConverter();
        /// <summary>
        /// Set by ReadFile; it is null when the requested key is absent, because TryGetValue writes
        /// the default on failure.
        /// </summary>
        string source;
        /// <summary>
        /// Unlike the other squares this one has no starting value; image126_Loaded sets it to
        /// "House".
        /// </summary>
        string square42;
        /// <summary>
        /// When true, money always shows as a fixed 100000 and no balance is written to settings.
        /// </summary>
        private bool unlimitedMoney;
        /// <summary>
        /// Loaded from the "NewWorld" setting in image120_Loaded; when true, restoreUserMoney
        /// resets the balance to 200000 instead of reading the stored one.
        /// </summary>
        bool newworld;
        /// <summary>
        /// Tile type name for each grid square, and each one starts as "Grass".
        /// </summary>
        string square1 = "Grass", square2 = "Grass", square3 = "Grass", square4 = "Grass", square5 = "Grass", square6 = "Grass", square7 = "Grass", square8 = "Grass", square9 = "Grass";
        string square10 = "Grass", square11 = "Grass", square12 = "Grass", square13 = "Grass", square14 = "Grass", square15 = "Grass", square16 = "Grass", square17 = "Grass", square18 = "Grass";
        string square19 = "Grass", square20 = "Grass", square21 = "Grass", square22 = "Grass", square23 = "Grass", square24 = "Grass", square25 = "Grass", square26 = "Grass", square27 = "Grass";
        string square28 = "Grass", square29 = "Grass", square30 = "Grass", square31 = "Grass", square32 = "Grass", square33 = "Grass", square34 = "Grass", square35 = "Grass", square36 = "Grass";
        string square37 = "Grass", square38 = "Grass", square39 = "Grass", square40 = "Grass", square41 = "Grass", square43 = "Grass", square44 = "Grass", square45 = "Grass";
        string square46 = "Grass", square47 = "Grass", square48 = "Grass", square49 = "Grass", square50 = "Grass", square51 = "Grass", square52 = "Grass", square53 = "Grass", square54 = "Grass";
        string square55 = "Grass", square56 = "Grass", square57 = "Grass", square58 = "Grass", square59 = "Grass", square60 = "Grass", square61 = "Grass", square62 = "Grass", square63 = "Grass";
        string square64 = "Grass", square65 = "Grass", square66 = "Grass", square67 = "Grass", square68 = "Grass", square69 = "Grass", square70 = "Grass", square71 = "Grass", square72 = "Grass";
        string square73 = "Grass", square74 = "Grass", square75 = "Grass", square76 = "Grass", square77 = "Grass", square78 = "Grass", square79 = "Grass", square80 = "Grass", square81 = "Grass";
        string square82 = "Grass", square83 = "Grass", square84 = "Grass", square85 = "Grass", square86 = "Grass", square87 = "Grass", square88 = "Grass", square89 = "Grass", square90 = "Grass";
        string square91 = "Grass", square92 = "Grass", square93 = "Grass", square94 = "Grass", square95 = "Grass", square96 = "Grass", square97 = "Grass", square98 = "Grass", square99 = "Grass";
        string square100 = "Grass", square101 = "Grass", square102 = "Grass", square103 = "Grass", square104 = "Grass", square105 = "Grass", square106 = "Grass", square107 = "Grass", square108 = "Grass";
        string square109 = "Grass", square110 = "Grass", square111 = "Grass", square112 = "Grass", square113 = "Grass", square114 = "Grass", square115 = "Grass", square116 = "Grass", square117 = "Grass";
        string square118 = "Grass", square119 = "Grass", square120 = "Grass", square121 = "Grass", square122 = "Grass", square123 = "Grass", square124 = "Grass", square125 = "Grass", square126 = "Grass";
        string p1top, p1left, totall;
        int p1topi, p1lefti, left, top, total;
        string person1_buildingtype, person2_buildingtype, person3_buildingtype, person4_buildingtype, person5_buildingtype;
        BitmapImage bi;
        DispatcherTimer brainTimer;
        #endregion
        #region NewUser methods

        /// <summary>
        /// A marker file in isolated storage records that the app has run before. The static flag
        /// lets later calls skip the storage check.
        /// </summary>
        public static bool HasUserSeenIntro()
        {
            if (hasSeenIntro)
            {
                return true;
            }
            using (var rootDir = IsolatedStorageFile.GetUserStoreForApplication())
            {
                // On the first call the file is missing, so it is created with one byte and false
                // is returned without setting the flag. The next call finds the file and returns
                // true.
                if (!rootDir.FileExists("LandingBitFileName"))
                {

                    using (var stream = rootDir.OpenFile("LandingBitFileName", System.IO.FileMode.Create))
                    {
                        stream.Write(new byte[] { 1 }, 0, 1);
                    }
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
            // Because the first-run call above leaves hasSeenIntro false, this branch runs only
            // when the marker file was just created. loader1 ends at height 0.
            if (!hasSeenIntro) // Don't crash!
            {
                loader1.Height = 800;
                loader1.Height = 0;
            }
        }
        #endregion
        #region I/O Management
        void ReadFile(string number)
        {
               IsolatedStorageSettings AS = IsolatedStorageSettings.ApplicationSettings;
                // Builds the settings key from the number, so "7" reads "square7" into source.
                AS.TryGetValue<string>("square" + number, out source);    
        }
        #endregion

        //how to save money
        //create a double called "ThisIsTheFederalReserveBankOfPlayMoneyForTheFatAndStupidUser"

        //how to subtract money
        //call the give money but with a -X for x being the amount to be subtracted
        private void giveOutThisMuchCash(double amountOfCashToBeGivenToTheFatAndStupidUser)
        {
            // Adds the argument to the shown balance, so a negative argument subtracts. For
            // example, "Money: $500" with -120 gives 380, which is shown as "Money: $380" and
            // saved.
            if (unlimitedMoney)
            {
                textBlock3.Text = "Money: $100000";
            }
            else
            {
                double moneyAmount = 0;
                string b = "Money: $";//temp variable
                // Strips the prefix before parsing; if the rest is not a number, TryParse leaves
                // moneyAmount at 0 and the sum starts from zero.
                double.TryParse(textBlock3.Text.Replace("Money: $", ""), out moneyAmount);
                moneyAmount = moneyAmount + amountOfCashToBeGivenToTheFatAndStupidUser;
                b = b + moneyAmount;
                textBlock3.Text = b;
                IsolatedStorageSettings AS1 = IsolatedStorageSettings.ApplicationSettings;
                // Saving right away keeps the stored balance equal to the displayed one, which
                // restoreUserMoney reads back later.
                AS1["ThisIsTheFederalReserveBankOfPlayMoneyForTheFatAndStupidUser"] = moneyAmount;
                AS1.Save();
            }
        }

        private void restoreUserMoney()
        {

            // Checked first, so unlimited mode wins over both the new-world reset and the stored
            // balance.
            if (unlimitedMoney)
            {
                textBlock3.Text = "Money: $100000";
            }
            else
            {
                if (newworld)
                {
                    // A new world starts at 200000, and that amount is also written over any
                    // stored balance.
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
                    // If no balance was ever saved, moneyAmount stays 0 and the text reads "Money:
                    // $0".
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
            // The number 1 to 5 is written and saved before Navigate, so the value is in storage
            // before this page is left. The other four handlers differ only in that number.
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
            // Shows the balance as soon as this tile has loaded.
            restoreUserMoney();
        }

        private void textBlock3_Loaded(object sender, RoutedEventArgs e)
        {
            // Runs the per-person square lookups for people 1 to 5 once the money text block has
            // loaded.
            person1_GetCurrentSquare();
            person2_GetCurrentSquare();
            person3_GetCurrentSquare();
            person4_GetCurrentSquare();
            person5_GetCurrentSquare();
        }

        private void image120_Loaded(object sender, RoutedEventArgs e)
        {
            IsolatedStorageSettings AS = IsolatedStorageSettings.ApplicationSettings;
            // If the key is missing, newworld becomes false and only restoreUserMoney runs.
            AS.TryGetValue<bool>("NewWorld", out newworld);
            if (newworld)
            {
                textBlock3.Text = "Money: $200000";
                var moneyAmount = (double)200000;
                IsolatedStorageSettings AS1 = IsolatedStorageSettings.ApplicationSettings;
                AS1["ThisIsTheFederalReserveBankOfPlayMoneyForTheFatAndStupidUser"] = moneyAmount;
                AS1.Save();
            }
            // With newworld still true, this call writes 200000 again. Otherwise it shows the
            // stored balance.
            restoreUserMoney();
        }

        private void textBlock4_Loaded_1(object sender, RoutedEventArgs e)
        {
            // Saves the flag as false, so any later read of "NewWorld" in image120_Loaded restores
            // the stored balance instead of resetting it.
            newworld = false;
            var settings = IsolatedStorageSettings.ApplicationSettings;
            settings["NewWorld"] = newworld;
            settings.Save();
        }

        private void image126_Loaded(object sender, RoutedEventArgs e)
        {
            // Both the picture and the tile name are set, so square42 matches what image42 shows.
            image42.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/House.png"));
            square42 = "House"; 
        }
    }
}
