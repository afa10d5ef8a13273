/*
 * Handles pointer-entry events for the map squares numbered 103 to 111, and each handler paints
 * its square with the tile type that textBlock2 currently names. A handler compares that name with
 * the square's stored tile string. Only when they differ does it swap the Image source, record the
 * new name and call giveOutThisMuchCash with the tile's price as a negative number. After that,
 * whether or not anything changed, it passes the square's tile name to SaveFile under an
 * "s"-prefixed key and the image URI under the bare number. It then sets the SavedGame flag in the
 * application's isolated-storage settings and saves them. All nine handlers share the bi field and
 * read or write the per-square string fields declared elsewhere in the partial class.
 */
using Little_World;

using System.IO.IsolatedStorage;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media.Animation;
using Microsoft.Phone.Controls;
using System.Windows.Media.Imaging;

namespace Little_World
{
    public partial class LittleWorld : PhoneApplicationPage
    {
        /// <summary>
        /// Runs each time MouseEnter fires on image103. textBlock2.Text acts as the selected tool,
        /// and square103 holds the name of the tile currently on this square.
        /// </summary>
        private void image103_MouseEnter(object sender, MouseEventArgs e)
        {
            // Comparing with square103 stops a repeat charge. If the square is already Water and
            // Water is selected, this branch is skipped and giveOutThisMuchCash is not called,
            // though the saves at the end still run.
            if (textBlock2.Text == "Water" && square103 != "Water")
            {
                // The path string is converted by imgs and set through the Source dependency
                // property, so the square shows the new tile at once.
                image103.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Water.png"));
                square103 = "Water";
                // Water costs 5000, passed as -5000. Every price in these handlers is passed with
                // a negative sign.
                giveOutThisMuchCash(-5000);
            }
            // At most one branch can match per call, because textBlock2.Text holds a single value.
            // The chain of ifs therefore works as a lookup from tile name to image path and price.
            if (textBlock2.Text == "Grass" && square103 != "Grass")
            {
                image103.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Grass.png"));
                square103 = "Grass";
                // Grass is the cheapest tile, at 1.
                giveOutThisMuchCash(-1);
            }
            if (textBlock2.Text == "Mall" && square103 != "Mall")
            {
                image103.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Mall.png"));
                square103 = "Mall";
                giveOutThisMuchCash(-8000);
            }
            if (textBlock2.Text == "House" && square103 != "House")
            {
                image103.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/House.png"));
                square103 = "House";
                // House is the most expensive tile, at 10000.
                giveOutThisMuchCash(-10000);
            }
            if (textBlock2.Text == "Tree" && square103 != "Tree")
            {
                image103.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Tree.png"));
                square103 = "Tree";
                giveOutThisMuchCash(-100);
            }
            if (textBlock2.Text == "Hill" && square103 != "Hill")
            {
                image103.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Hill.png"));
                square103 = "Hill";
                giveOutThisMuchCash(-300);
            }
            // C# string equality is ordinal and accent-sensitive, so textBlock2 must hold "Café"
            // with the accented é for this branch to run; the image path carries the same accented
            // name.
            if (textBlock2.Text == "Café" && square103 != "Café")
            {
                image103.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Café.png"));
                square103 = "Café";
                giveOutThisMuchCash(-5000);
            }
            if (textBlock2.Text == "Road" && square103 != "Road")
            {
                image103.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Road.png"));
                square103 = "Road";
                giveOutThisMuchCash(-200);
            }

            // Reached on every call, including when no branch matched. In that case square103 is
            // saved again unchanged.
            SaveFile("s103", square103);
            // bi is a class field that all nine handlers reuse. It is overwritten here and read on
            // the next line.
            bi = image103.Source as BitmapImage;
            // The image URI is stored under the plain number "103", beside the tile name under
            // "s103", so both the name and the picture it shows are kept.
            SaveFile("103", bi.UriSource.ToString());

            // ApplicationSettings is the app's key-value store in isolated storage; this handler
            // sets its SavedGame entry to true.
            IsolatedStorageSettings settings = IsolatedStorageSettings.ApplicationSettings;
            settings["SavedGame"] = true;
            // Save runs after both SaveFile calls, so the flag is written only if those calls
            // return without throwing.
            settings.Save();
        }

        /// <summary>
        /// Same flow for square104. For example, with textBlock2 showing "Mall" and square104
        /// holding "Grass", the Mall branch sets Mall.png, stores "Mall" and calls
        /// giveOutThisMuchCash(-8000). The later branches fail because the text does not name them.
        /// </summary>
        private void image104_MouseEnter(object sender, MouseEventArgs e)
        {
            if (textBlock2.Text == "Water" && square104 != "Water")
            {
                image104.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Water.png"));
                square104 = "Water";
                giveOutThisMuchCash(-5000);
            }
            if (textBlock2.Text == "Grass" && square104 != "Grass")
            {
                image104.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Grass.png"));
                square104 = "Grass";
                giveOutThisMuchCash(-1);
            }
            if (textBlock2.Text == "Mall" && square104 != "Mall")
            {
                image104.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Mall.png"));
                square104 = "Mall";
                // Mall costs 8000.
                giveOutThisMuchCash(-8000);
            }
            if (textBlock2.Text == "House" && square104 != "House")
            {
                image104.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/House.png"));
                square104 = "House";
                giveOutThisMuchCash(-10000);
            }
            if (textBlock2.Text == "Tree" && square104 != "Tree")
            {
                image104.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Tree.png"));
                square104 = "Tree";
                giveOutThisMuchCash(-100);
            }
            if (textBlock2.Text == "Hill" && square104 != "Hill")
            {
                image104.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Hill.png"));
                square104 = "Hill";
                giveOutThisMuchCash(-300);
            }
            if (textBlock2.Text == "Café" && square104 != "Café")
            {
                image104.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Café.png"));
                square104 = "Café";
                giveOutThisMuchCash(-5000);
            }
            if (textBlock2.Text == "Road" && square104 != "Road")
            {
                image104.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Road.png"));
                square104 = "Road";
                giveOutThisMuchCash(-200);
            }

            // This square's keys are "s104" for the tile name and "104" for the image URI.
            SaveFile("s104", square104);
            // The as cast takes the current source as a BitmapImage, whose UriSource is then
            // turned into the saved string.
            bi = image104.Source as BitmapImage;
            SaveFile("104", bi.UriSource.ToString());

            IsolatedStorageSettings settings = IsolatedStorageSettings.ApplicationSettings;
            settings["SavedGame"] = true;
            settings.Save();
        }

        /// <summary>
        /// Handler for image105. A swap calls giveOutThisMuchCash once, with the new tile's price
        /// only; nothing is passed for the tile being replaced.
        /// </summary>
        private void image105_MouseEnter(object sender, MouseEventArgs e)
        {
            if (textBlock2.Text == "Water" && square105 != "Water")
            {
                image105.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Water.png"));
                square105 = "Water";
                giveOutThisMuchCash(-5000);
            }
            if (textBlock2.Text == "Grass" && square105 != "Grass")
            {
                image105.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Grass.png"));
                square105 = "Grass";
                giveOutThisMuchCash(-1);
            }
            if (textBlock2.Text == "Mall" && square105 != "Mall")
            {
                image105.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Mall.png"));
                square105 = "Mall";
                giveOutThisMuchCash(-8000);
            }
            if (textBlock2.Text == "House" && square105 != "House")
            {
                image105.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/House.png"));
                square105 = "House";
                giveOutThisMuchCash(-10000);
            }
            // Tree costs 100.
            if (textBlock2.Text == "Tree" && square105 != "Tree")
            {
                image105.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Tree.png"));
                square105 = "Tree";
                giveOutThisMuchCash(-100);
            }
            // Hill costs 300.
            if (textBlock2.Text == "Hill" && square105 != "Hill")
            {
                image105.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Hill.png"));
                square105 = "Hill";
                giveOutThisMuchCash(-300);
            }
            if (textBlock2.Text == "Café" && square105 != "Café")
            {
                image105.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Café.png"));
                square105 = "Café";
                giveOutThisMuchCash(-5000);
            }
            // Road costs 200.
            if (textBlock2.Text == "Road" && square105 != "Road")
            {
                image105.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Road.png"));
                square105 = "Road";
                giveOutThisMuchCash(-200);
            }

            // Whatever value square105 has, even one no branch here set, is saved under "s105".
            SaveFile("s105", square105);
            bi = image105.Source as BitmapImage;
            SaveFile("105", bi.UriSource.ToString());

            // The SavedGame flag is set again on every entry, even when nothing on the square
            // changed.
            IsolatedStorageSettings settings = IsolatedStorageSettings.ApplicationSettings;
            settings["SavedGame"] = true;
            settings.Save();
        }

        /// <summary>
        /// Handler for image106. If House is selected and the finger or pointer enters image106
        /// twice, -10000 is passed only on the first entry. The second entry finds square106
        /// already "House" and only saves again.
        /// </summary>
        private void image106_MouseEnter(object sender, MouseEventArgs e)
        {
            if (textBlock2.Text == "Water" && square106 != "Water")
            {
                image106.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Water.png"));
                square106 = "Water";
                giveOutThisMuchCash(-5000);
            }
            if (textBlock2.Text == "Grass" && square106 != "Grass")
            {
                image106.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Grass.png"));
                square106 = "Grass";
                giveOutThisMuchCash(-1);
            }
            if (textBlock2.Text == "Mall" && square106 != "Mall")
            {
                image106.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Mall.png"));
                square106 = "Mall";
                giveOutThisMuchCash(-8000);
            }
            if (textBlock2.Text == "House" && square106 != "House")
            {
                image106.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/House.png"));
                square106 = "House";
                giveOutThisMuchCash(-10000);
            }
            if (textBlock2.Text == "Tree" && square106 != "Tree")
            {
                image106.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Tree.png"));
                square106 = "Tree";
                giveOutThisMuchCash(-100);
            }
            if (textBlock2.Text == "Hill" && square106 != "Hill")
            {
                image106.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Hill.png"));
                square106 = "Hill";
                giveOutThisMuchCash(-300);
            }
            // Café has the same price as Water, 5000.
            if (textBlock2.Text == "Café" && square106 != "Café")
            {
                image106.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Café.png"));
                square106 = "Café";
                giveOutThisMuchCash(-5000);
            }
            if (textBlock2.Text == "Road" && square106 != "Road")
            {
                image106.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Road.png"));
                square106 = "Road";
                giveOutThisMuchCash(-200);
            }

            // The tile name is saved before bi is read, so "s106" is already written when the URI
            // key is handled.
            SaveFile("s106", square106);
            bi = image106.Source as BitmapImage;
            SaveFile("106", bi.UriSource.ToString());

            // These settings are separate from whatever SaveFile writes; the two are saved by
            // different calls.
            IsolatedStorageSettings settings = IsolatedStorageSettings.ApplicationSettings;
            settings["SavedGame"] = true;
            settings.Save();
        }

        /// <summary>
        /// Handler for image107. If textBlock2 names none of the eight tiles, no branch runs, and
        /// the handler only saves square107 and its current image again.
        /// </summary>
        private void image107_MouseEnter(object sender, MouseEventArgs e)
        {
            if (textBlock2.Text == "Water" && square107 != "Water")
            {
                image107.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Water.png"));
                square107 = "Water";
                giveOutThisMuchCash(-5000);
            }
            if (textBlock2.Text == "Grass" && square107 != "Grass")
            {
                image107.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Grass.png"));
                square107 = "Grass";
                giveOutThisMuchCash(-1);
            }
            if (textBlock2.Text == "Mall" && square107 != "Mall")
            {
                image107.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Mall.png"));
                square107 = "Mall";
                giveOutThisMuchCash(-8000);
            }
            if (textBlock2.Text == "House" && square107 != "House")
            {
                image107.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/House.png"));
                square107 = "House";
                giveOutThisMuchCash(-10000);
            }
            if (textBlock2.Text == "Tree" && square107 != "Tree")
            {
                image107.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Tree.png"));
                square107 = "Tree";
                giveOutThisMuchCash(-100);
            }
            if (textBlock2.Text == "Hill" && square107 != "Hill")
            {
                image107.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Hill.png"));
                square107 = "Hill";
                giveOutThisMuchCash(-300);
            }
            if (textBlock2.Text == "Café" && square107 != "Café")
            {
                image107.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Café.png"));
                square107 = "Café";
                giveOutThisMuchCash(-5000);
            }
            if (textBlock2.Text == "Road" && square107 != "Road")
            {
                image107.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Road.png"));
                square107 = "Road";
                giveOutThisMuchCash(-200);
            }

            // The name key "s107" and the URI key "107" differ only by the prefix.
            SaveFile("s107", square107);
            bi = image107.Source as BitmapImage;
            SaveFile("107", bi.UriSource.ToString());

            // A new settings local is fetched in each handler; it is the same ApplicationSettings
            // store each time.
            IsolatedStorageSettings settings = IsolatedStorageSettings.ApplicationSettings;
            settings["SavedGame"] = true;
            settings.Save();
        }

        /// <summary>
        /// Handler for image108. The eight branches appear in the same order in every handler:
        /// Water, Grass, Mall, House, Tree, Hill, Café, Road. Adding a tile type means adding a
        /// branch, with its image path and price, to each of the nine handlers.
        /// </summary>
        private void image108_MouseEnter(object sender, MouseEventArgs e)
        {
            if (textBlock2.Text == "Water" && square108 != "Water")
            {
                image108.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Water.png"));
                square108 = "Water";
                giveOutThisMuchCash(-5000);
            }
            if (textBlock2.Text == "Grass" && square108 != "Grass")
            {
                image108.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Grass.png"));
                square108 = "Grass";
                giveOutThisMuchCash(-1);
            }
            if (textBlock2.Text == "Mall" && square108 != "Mall")
            {
                image108.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Mall.png"));
                square108 = "Mall";
                giveOutThisMuchCash(-8000);
            }
            if (textBlock2.Text == "House" && square108 != "House")
            {
                image108.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/House.png"));
                square108 = "House";
                // The House branch gives the largest single charge, -10000.
                giveOutThisMuchCash(-10000);
            }
            if (textBlock2.Text == "Tree" && square108 != "Tree")
            {
                image108.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Tree.png"));
                square108 = "Tree";
                giveOutThisMuchCash(-100);
            }
            if (textBlock2.Text == "Hill" && square108 != "Hill")
            {
                image108.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Hill.png"));
                square108 = "Hill";
                giveOutThisMuchCash(-300);
            }
            if (textBlock2.Text == "Café" && square108 != "Café")
            {
                image108.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Café.png"));
                square108 = "Café";
                giveOutThisMuchCash(-5000);
            }
            if (textBlock2.Text == "Road" && square108 != "Road")
            {
                image108.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Road.png"));
                square108 = "Road";
                giveOutThisMuchCash(-200);
            }

            // Each call ends with the same three steps: save the name, save the URI, set the flag.
            SaveFile("s108", square108);
            bi = image108.Source as BitmapImage;
            SaveFile("108", bi.UriSource.ToString());

            IsolatedStorageSettings settings = IsolatedStorageSettings.ApplicationSettings;
            settings["SavedGame"] = true;
            settings.Save();
        }

        /// <summary>
        /// Handler for image109. Changing the square from Tree to Hill passes -300, the Hill price,
        /// whatever was paid earlier for the tree.
        /// </summary>
        private void image109_MouseEnter(object sender, MouseEventArgs e)
        {
            if (textBlock2.Text == "Water" && square109 != "Water")
            {
                image109.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Water.png"));
                square109 = "Water";
                giveOutThisMuchCash(-5000);
            }
            if (textBlock2.Text == "Grass" && square109 != "Grass")
            {
                image109.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Grass.png"));
                square109 = "Grass";
                giveOutThisMuchCash(-1);
            }
            if (textBlock2.Text == "Mall" && square109 != "Mall")
            {
                image109.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Mall.png"));
                square109 = "Mall";
                giveOutThisMuchCash(-8000);
            }
            if (textBlock2.Text == "House" && square109 != "House")
            {
                image109.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/House.png"));
                square109 = "House";
                giveOutThisMuchCash(-10000);
            }
            if (textBlock2.Text == "Tree" && square109 != "Tree")
            {
                image109.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Tree.png"));
                square109 = "Tree";
                giveOutThisMuchCash(-100);
            }
            if (textBlock2.Text == "Hill" && square109 != "Hill")
            {
                image109.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Hill.png"));
                square109 = "Hill";
                // Hill's price is passed here as -300.
                giveOutThisMuchCash(-300);
            }
            if (textBlock2.Text == "Café" && square109 != "Café")
            {
                image109.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Café.png"));
                square109 = "Café";
                giveOutThisMuchCash(-5000);
            }
            if (textBlock2.Text == "Road" && square109 != "Road")
            {
                image109.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Road.png"));
                square109 = "Road";
                giveOutThisMuchCash(-200);
            }

            // Saves under "s109" and "109"; each square uses its own number in both keys, so
            // squares do not overwrite each other.
            SaveFile("s109", square109);
            bi = image109.Source as BitmapImage;
            SaveFile("109", bi.UriSource.ToString());

            IsolatedStorageSettings settings = IsolatedStorageSettings.ApplicationSettings;
            settings["SavedGame"] = true;
            settings.Save();
        }

        /// <summary>
        /// Handler for image110. In every branch the image path is "/Images/" plus the tile name
        /// plus ".png", and the name stored in square110 is that same tile name.
        /// </summary>
        private void image110_MouseEnter(object sender, MouseEventArgs e)
        {
            if (textBlock2.Text == "Water" && square110 != "Water")
            {
                image110.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Water.png"));
                square110 = "Water";
                giveOutThisMuchCash(-5000);
            }
            if (textBlock2.Text == "Grass" && square110 != "Grass")
            {
                image110.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Grass.png"));
                square110 = "Grass";
                // Grass passes -1, the smallest amount in these handlers.
                giveOutThisMuchCash(-1);
            }
            if (textBlock2.Text == "Mall" && square110 != "Mall")
            {
                image110.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Mall.png"));
                square110 = "Mall";
                giveOutThisMuchCash(-8000);
            }
            if (textBlock2.Text == "House" && square110 != "House")
            {
                image110.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/House.png"));
                square110 = "House";
                giveOutThisMuchCash(-10000);
            }
            if (textBlock2.Text == "Tree" && square110 != "Tree")
            {
                image110.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Tree.png"));
                square110 = "Tree";
                giveOutThisMuchCash(-100);
            }
            if (textBlock2.Text == "Hill" && square110 != "Hill")
            {
                image110.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Hill.png"));
                square110 = "Hill";
                giveOutThisMuchCash(-300);
            }
            if (textBlock2.Text == "Café" && square110 != "Café")
            {
                image110.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Café.png"));
                square110 = "Café";
                giveOutThisMuchCash(-5000);
            }
            if (textBlock2.Text == "Road" && square110 != "Road")
            {
                image110.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Road.png"));
                square110 = "Road";
                giveOutThisMuchCash(-200);
            }

            // The name saved under "s110" is the value that the next entry compares against in the
            // branches above, alongside the field itself.
            SaveFile("s110", square110);
            bi = image110.Source as BitmapImage;
            SaveFile("110", bi.UriSource.ToString());

            IsolatedStorageSettings settings = IsolatedStorageSettings.ApplicationSettings;
            settings["SavedGame"] = true;
            settings.Save();
        }

        /// <summary>
        /// Handler for image111, the last square in this range. It follows the same compare, paint,
        /// charge and save steps as the others.
        /// </summary>
        private void image111_MouseEnter(object sender, MouseEventArgs e)
        {
            if (textBlock2.Text == "Water" && square111 != "Water")
            {
                image111.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Water.png"));
                square111 = "Water";
                giveOutThisMuchCash(-5000);
            }
            if (textBlock2.Text == "Grass" && square111 != "Grass")
            {
                image111.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Grass.png"));
                square111 = "Grass";
                giveOutThisMuchCash(-1);
            }
            if (textBlock2.Text == "Mall" && square111 != "Mall")
            {
                image111.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Mall.png"));
                square111 = "Mall";
                giveOutThisMuchCash(-8000);
            }
            if (textBlock2.Text == "House" && square111 != "House")
            {
                image111.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/House.png"));
                square111 = "House";
                giveOutThisMuchCash(-10000);
            }
            if (textBlock2.Text == "Tree" && square111 != "Tree")
            {
                image111.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Tree.png"));
                square111 = "Tree";
                giveOutThisMuchCash(-100);
            }
            if (textBlock2.Text == "Hill" && square111 != "Hill")
            {
                image111.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Hill.png"));
                square111 = "Hill";
                giveOutThisMuchCash(-300);
            }
            if (textBlock2.Text == "Café" && square111 != "Café")
            {
                image111.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Café.png"));
                square111 = "Café";
                giveOutThisMuchCash(-5000);
            }
            if (textBlock2.Text == "Road" && square111 != "Road")
            {
                // Road costs 200 and is the last branch checked.
                image111.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Road.png"));
                square111 = "Road";
                giveOutThisMuchCash(-200);
            }

            // Tile name under "s111", then the image URI under "111".
            SaveFile("s111", square111);
            bi = image111.Source as BitmapImage;
            SaveFile("111", bi.UriSource.ToString());

            IsolatedStorageSettings settings = IsolatedStorageSettings.ApplicationSettings;
            // The flag is set to true on every entry and is never cleared in these handlers.
            settings["SavedGame"] = true;
            settings.Save();
        }
    }
}
