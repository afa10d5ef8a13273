/*
 * When the pointer enters one of the images for squares 93 to 102, the tile name shown in
 * textBlock2 is painted onto that square if it differs from the name the square already holds.
 * Each handler swaps the image source, records the new name in its squareN field, and passes that
 * tile's fixed negative amount to giveOutThisMuchCash. It then stores the square through SaveFile
 * under two keys: "sN" for the tile name and "N" for the image URI string. Every handler also sets
 * the "SavedGame" application setting to true, which MainPage's Load Game button checks before
 * opening the world. The field bi is shared scratch that every handler overwrites only to read the
 * image URI.
 */
using System.IO.IsolatedStorage;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Media.Imaging;
using Microsoft.Phone.Controls;

namespace Little_World
{
    public partial class LittleWorld : PhoneApplicationPage
    {
        /// <summary>
        /// Paints square 93 with the tile named in textBlock2. Example: square93 is "Grass" and
        /// textBlock2 shows "House". The House branch sets the House image, stores "House" and
        /// calls giveOutThisMuchCash(-10000), then saves "s93" = "House" and "93" = the image URI.
        /// If the pointer enters again while "House" is still selected, nothing happens, so the
        /// square is not charged twice.
        /// </summary>
        private void image93_MouseEnter(object sender, MouseEventArgs e)
        {
            // The whole body, including the save, is skipped when the selected tile already
            // matches this square. MouseEnter can fire each time the pointer returns to the image,
            // and this guard keeps those repeat entries from charging again.
            if (textBlock2.Text != square93)
            {
                // The branches are separate ifs rather than else-ifs, but at most one can run,
                // because textBlock2.Text is not changed inside them and each compares it with a
                // different literal. Matching is exact and case-sensitive. A name outside these
                // eight leaves the image, square93 and cash untouched, but the save below still
                // runs with the existing values.
                if (textBlock2.Text == "Water")
                {
                    image93.Source = (ImageSource)imgs.ConvertFromString("/Images/Water.png");
                    square93 = "Water";
                    // Each tile's cost is passed as a negative number: Water -5000, Grass -1, Mall
                    // -8000, House -10000, Tree -100, Hill -300, Café -5000, Road -200. The same
                    // table is repeated in all ten handlers in this file, so a price change has to
                    // be made in each of them.
                    giveOutThisMuchCash(-5000);
                }
                if (textBlock2.Text == "Grass")
                {
                    image93.Source = (ImageSource)imgs.ConvertFromString("/Images/Grass.png");
                    square93 = "Grass";
                    giveOutThisMuchCash(-1);
                }
                if (textBlock2.Text == "Mall")
                {
                    image93.Source = (ImageSource)imgs.ConvertFromString("/Images/Mall.png");
                    square93 = "Mall";
                    giveOutThisMuchCash(-8000);
                }
                if (textBlock2.Text == "House")
                {
                    image93.Source = (ImageSource)imgs.ConvertFromString("/Images/House.png");
                    square93 = "House";
                    giveOutThisMuchCash(-10000);
                }
                if (textBlock2.Text == "Tree")
                {
                    image93.Source = (ImageSource)imgs.ConvertFromString("/Images/Tree.png");
                    square93 = "Tree";
                    giveOutThisMuchCash(-100);
                }
                if (textBlock2.Text == "Hill")
                {
                    image93.Source = (ImageSource)imgs.ConvertFromString("/Images/Hill.png");
                    square93 = "Hill";
                    giveOutThisMuchCash(-300);
                }
                // Both this literal and the image path use an accented é. The text in textBlock2
                // must carry the same character, so an unaccented "Cafe" would match no branch
                // here.
                if (textBlock2.Text == "Café")
                {
                    image93.Source = (ImageSource)imgs.ConvertFromString("/Images/Café.png");
                    square93 = "Café";
                    giveOutThisMuchCash(-5000);
                }
                if (textBlock2.Text == "Road")
                {
                    image93.Source = (ImageSource)imgs.ConvertFromString("/Images/Road.png");
                    square93 = "Road";
                    giveOutThisMuchCash(-200);
                }

                // The square is stored as two entries: "s93" holds the tile name and "93" holds
                // the URI string read back from the Source just set. If no branch matched, both
                // entries simply repeat the values the square already had.
                SaveFile("s93", square93);
                // The as cast yields null when Source is not a BitmapImage, so image93.Source must
                // hold a BitmapImage at this point for the next line to read UriSource. bi is
                // shared by all handlers and is overwritten on each call.
                bi = image93.Source as BitmapImage;
                SaveFile("93",bi.UriSource.ToString());
                // Marks that a game exists. MainPage's Load Game handler reads "SavedGame" and
                // navigates to the world only when it is true. Save() writes the settings to
                // isolated storage straight away.
                IsolatedStorageSettings isoSettings = IsolatedStorageSettings.ApplicationSettings;
                isoSettings["SavedGame"] = true;
                isoSettings.Save();
            }
        }
        /// <summary>
        /// Same steps as the square 93 handler, bound to image94, square94 and the keys "s94" and
        /// "94". Only the control, field and key names differ, and all three must stay in step for
        /// the right square to be drawn, charged and stored.
        /// </summary>
        private void image94_MouseEnter(object sender, MouseEventArgs e)
        {
            // Entering while the selected tile already matches square94 does nothing at all,
            // including no storage write.
            if (textBlock2.Text != square94)
            {
                if (textBlock2.Text == "Water")
                {
                    image94.Source = (ImageSource)imgs.ConvertFromString("/Images/Water.png");
                    square94 = "Water";
                    giveOutThisMuchCash(-5000);
                }
                if (textBlock2.Text == "Grass")
                {
                    image94.Source = (ImageSource)imgs.ConvertFromString("/Images/Grass.png");
                    square94 = "Grass";
                    giveOutThisMuchCash(-1);
                }
                if (textBlock2.Text == "Mall")
                {
                    image94.Source = (ImageSource)imgs.ConvertFromString("/Images/Mall.png");
                    square94 = "Mall";
                    giveOutThisMuchCash(-8000);
                }
                if (textBlock2.Text == "House")
                {
                    image94.Source = (ImageSource)imgs.ConvertFromString("/Images/House.png");
                    square94 = "House";
                    giveOutThisMuchCash(-10000);
                }
                if (textBlock2.Text == "Tree")
                {
                    image94.Source = (ImageSource)imgs.ConvertFromString("/Images/Tree.png");
                    square94 = "Tree";
                    giveOutThisMuchCash(-100);
                }
                if (textBlock2.Text == "Hill")
                {
                    image94.Source = (ImageSource)imgs.ConvertFromString("/Images/Hill.png");
                    square94 = "Hill";
                    giveOutThisMuchCash(-300);
                }
                if (textBlock2.Text == "Café")
                {
                    image94.Source = (ImageSource)imgs.ConvertFromString("/Images/Café.png");
                    square94 = "Café";
                    giveOutThisMuchCash(-5000);
                }
                if (textBlock2.Text == "Road")
                {
                    image94.Source = (ImageSource)imgs.ConvertFromString("/Images/Road.png");
                    square94 = "Road";
                    giveOutThisMuchCash(-200);
                }

                // "s94" stores the tile name and "94" the image URI string. In this file each
                // square uses its own number in both keys, so no two squares write the same entry.
                SaveFile("s94", square94);
                bi = image94.Source as BitmapImage;
                SaveFile("94", bi.UriSource.ToString());
                IsolatedStorageSettings isoSettings = IsolatedStorageSettings.ApplicationSettings;
                isoSettings["SavedGame"] = true;
                isoSettings.Save();
            }
        }
        /// <summary>
        /// Square 95 follows the same guard, price table and two-key save as square 93, using
        /// image95, square95, "s95" and "95".
        /// </summary>
        private void image95_MouseEnter(object sender, MouseEventArgs e)
        {
            if (textBlock2.Text != square95)
            {
                if (textBlock2.Text == "Water")
                {
                    image95.Source = (ImageSource)imgs.ConvertFromString("/Images/Water.png");
                    square95 = "Water";
                    giveOutThisMuchCash(-5000);
                }
                if (textBlock2.Text == "Grass")
                {
                    image95.Source = (ImageSource)imgs.ConvertFromString("/Images/Grass.png");
                    square95 = "Grass";
                    giveOutThisMuchCash(-1);
                }
                if (textBlock2.Text == "Mall")
                {
                    image95.Source = (ImageSource)imgs.ConvertFromString("/Images/Mall.png");
                    square95 = "Mall";
                    giveOutThisMuchCash(-8000);
                }
                if (textBlock2.Text == "House")
                {
                    image95.Source = (ImageSource)imgs.ConvertFromString("/Images/House.png");
                    square95 = "House";
                    giveOutThisMuchCash(-10000);
                }
                if (textBlock2.Text == "Tree")
                {
                    image95.Source = (ImageSource)imgs.ConvertFromString("/Images/Tree.png");
                    square95 = "Tree";
                    giveOutThisMuchCash(-100);
                }
                if (textBlock2.Text == "Hill")
                {
                    image95.Source = (ImageSource)imgs.ConvertFromString("/Images/Hill.png");
                    square95 = "Hill";
                    giveOutThisMuchCash(-300);
                }
                if (textBlock2.Text == "Café")
                {
                    image95.Source = (ImageSource)imgs.ConvertFromString("/Images/Café.png");
                    square95 = "Café";
                    giveOutThisMuchCash(-5000);
                }
                if (textBlock2.Text == "Road")
                {
                    image95.Source = (ImageSource)imgs.ConvertFromString("/Images/Road.png");
                    square95 = "Road";
                    giveOutThisMuchCash(-200);
                }

                // This save runs only after the guard above has found a changed name, even if no
                // branch matched the text.
                SaveFile("s95", square95);
                bi = image95.Source as BitmapImage;
                SaveFile("95", bi.UriSource.ToString());
                IsolatedStorageSettings isoSettings = IsolatedStorageSettings.ApplicationSettings;
                isoSettings["SavedGame"] = true;
                isoSettings.Save();
            }
        }
        /// <summary>
        /// Square 96 follows the same pattern, using image96, square96 and the keys "s96" and "96".
        /// </summary>
        private void image96_MouseEnter(object sender, MouseEventArgs e)
        {
            if (textBlock2.Text != square96)
            {
                if (textBlock2.Text == "Water")
                {
                    image96.Source = (ImageSource)imgs.ConvertFromString("/Images/Water.png");
                    square96 = "Water";
                    giveOutThisMuchCash(-5000);
                }
                if (textBlock2.Text == "Grass")
                {
                    image96.Source = (ImageSource)imgs.ConvertFromString("/Images/Grass.png");
                    square96 = "Grass";
                    giveOutThisMuchCash(-1);
                }
                if (textBlock2.Text == "Mall")
                {
                    image96.Source = (ImageSource)imgs.ConvertFromString("/Images/Mall.png");
                    square96 = "Mall";
                    giveOutThisMuchCash(-8000);
                }
                if (textBlock2.Text == "House")
                {
                    image96.Source = (ImageSource)imgs.ConvertFromString("/Images/House.png");
                    square96 = "House";
                    giveOutThisMuchCash(-10000);
                }
                if (textBlock2.Text == "Tree")
                {
                    image96.Source = (ImageSource)imgs.ConvertFromString("/Images/Tree.png");
                    square96 = "Tree";
                    giveOutThisMuchCash(-100);
                }
                if (textBlock2.Text == "Hill")
                {
                    image96.Source = (ImageSource)imgs.ConvertFromString("/Images/Hill.png");
                    square96 = "Hill";
                    giveOutThisMuchCash(-300);
                }
                if (textBlock2.Text == "Café")
                {
                    image96.Source = (ImageSource)imgs.ConvertFromString("/Images/Café.png");
                    square96 = "Café";
                    giveOutThisMuchCash(-5000);
                }
                if (textBlock2.Text == "Road")
                {
                    image96.Source = (ImageSource)imgs.ConvertFromString("/Images/Road.png");
                    square96 = "Road";
                    giveOutThisMuchCash(-200);
                }

                SaveFile("s96", square96);
                // The image96.Source set by a branch, or left from before, must be a BitmapImage,
                // because UriSource is read from the result of the as cast.
                bi = image96.Source as BitmapImage;
                SaveFile("96", bi.UriSource.ToString());
                IsolatedStorageSettings isoSettings = IsolatedStorageSettings.ApplicationSettings;
                isoSettings["SavedGame"] = true;
                isoSettings.Save();
            }
        }
        /// <summary>
        /// Square 97 follows the same pattern, using image97, square97 and the keys "s97" and "97".
        /// </summary>
        private void image97_MouseEnter(object sender, MouseEventArgs e)
        {
            if (textBlock2.Text != square97)
            {
                if (textBlock2.Text == "Water")
                {
                    image97.Source = (ImageSource)imgs.ConvertFromString("/Images/Water.png");
                    square97 = "Water";
                    giveOutThisMuchCash(-5000);
                }
                if (textBlock2.Text == "Grass")
                {
                    image97.Source = (ImageSource)imgs.ConvertFromString("/Images/Grass.png");
                    square97 = "Grass";
                    giveOutThisMuchCash(-1);
                }
                if (textBlock2.Text == "Mall")
                {
                    image97.Source = (ImageSource)imgs.ConvertFromString("/Images/Mall.png");
                    square97 = "Mall";
                    giveOutThisMuchCash(-8000);
                }
                if (textBlock2.Text == "House")
                {
                    image97.Source = (ImageSource)imgs.ConvertFromString("/Images/House.png");
                    square97 = "House";
                    giveOutThisMuchCash(-10000);
                }
                if (textBlock2.Text == "Tree")
                {
                    image97.Source = (ImageSource)imgs.ConvertFromString("/Images/Tree.png");
                    square97 = "Tree";
                    giveOutThisMuchCash(-100);
                }
                if (textBlock2.Text == "Hill")
                {
                    image97.Source = (ImageSource)imgs.ConvertFromString("/Images/Hill.png");
                    square97 = "Hill";
                    giveOutThisMuchCash(-300);
                }
                if (textBlock2.Text == "Café")
                {
                    image97.Source = (ImageSource)imgs.ConvertFromString("/Images/Café.png");
                    square97 = "Café";
                    giveOutThisMuchCash(-5000);
                }
                if (textBlock2.Text == "Road")
                {
                    image97.Source = (ImageSource)imgs.ConvertFromString("/Images/Road.png");
                    square97 = "Road";
                    giveOutThisMuchCash(-200);
                }

                SaveFile("s97", square97);
                bi = image97.Source as BitmapImage;
                SaveFile("97", bi.UriSource.ToString());
                IsolatedStorageSettings isoSettings = IsolatedStorageSettings.ApplicationSettings;
                isoSettings["SavedGame"] = true;
                isoSettings.Save();
            }
        }
        /// <summary>
        /// Square 98 follows the same pattern, using image98, square98 and the keys "s98" and "98".
        /// </summary>
        private void image98_MouseEnter(object sender, MouseEventArgs e)
        {
            if (textBlock2.Text != square98)
            {
                if (textBlock2.Text == "Water")
                {
                    image98.Source = (ImageSource)imgs.ConvertFromString("/Images/Water.png");
                    square98 = "Water";
                    giveOutThisMuchCash(-5000);
                }
                if (textBlock2.Text == "Grass")
                {
                    image98.Source = (ImageSource)imgs.ConvertFromString("/Images/Grass.png");
                    square98 = "Grass";
                    giveOutThisMuchCash(-1);
                }
                if (textBlock2.Text == "Mall")
                {
                    image98.Source = (ImageSource)imgs.ConvertFromString("/Images/Mall.png");
                    square98 = "Mall";
                    giveOutThisMuchCash(-8000);
                }
                if (textBlock2.Text == "House")
                {
                    image98.Source = (ImageSource)imgs.ConvertFromString("/Images/House.png");
                    square98 = "House";
                    giveOutThisMuchCash(-10000);
                }
                if (textBlock2.Text == "Tree")
                {
                    image98.Source = (ImageSource)imgs.ConvertFromString("/Images/Tree.png");
                    square98 = "Tree";
                    giveOutThisMuchCash(-100);
                }
                if (textBlock2.Text == "Hill")
                {
                    image98.Source = (ImageSource)imgs.ConvertFromString("/Images/Hill.png");
                    square98 = "Hill";
                    giveOutThisMuchCash(-300);
                }
                if (textBlock2.Text == "Café")
                {
                    image98.Source = (ImageSource)imgs.ConvertFromString("/Images/Café.png");
                    square98 = "Café";
                    giveOutThisMuchCash(-5000);
                }
                if (textBlock2.Text == "Road")
                {
                    image98.Source = (ImageSource)imgs.ConvertFromString("/Images/Road.png");
                    square98 = "Road";
                    giveOutThisMuchCash(-200);
                }

                SaveFile("s98", square98);
                bi = image98.Source as BitmapImage;
                SaveFile("98", bi.UriSource.ToString());
                IsolatedStorageSettings isoSettings = IsolatedStorageSettings.ApplicationSettings;
                isoSettings["SavedGame"] = true;
                isoSettings.Save();
            }
        }
        /// <summary>
        /// Square 99 follows the same pattern, using image99, square99 and the keys "s99" and "99".
        /// It is the last handler here with a single outer guard around the save.
        /// </summary>
        private void image99_MouseEnter(object sender, MouseEventArgs e)
        {
            if (textBlock2.Text != square99)
            {
                if (textBlock2.Text == "Water")
                {
                    image99.Source = (ImageSource)imgs.ConvertFromString("/Images/Water.png");
                    square99 = "Water";
                    giveOutThisMuchCash(-5000);
                }
                if (textBlock2.Text == "Grass")
                {
                    image99.Source = (ImageSource)imgs.ConvertFromString("/Images/Grass.png");
                    square99 = "Grass";
                    giveOutThisMuchCash(-1);
                }
                if (textBlock2.Text == "Mall")
                {
                    image99.Source = (ImageSource)imgs.ConvertFromString("/Images/Mall.png");
                    square99 = "Mall";
                    giveOutThisMuchCash(-8000);
                }
                if (textBlock2.Text == "House")
                {
                    image99.Source = (ImageSource)imgs.ConvertFromString("/Images/House.png");
                    square99 = "House";
                    giveOutThisMuchCash(-10000);
                }
                if (textBlock2.Text == "Tree")
                {
                    image99.Source = (ImageSource)imgs.ConvertFromString("/Images/Tree.png");
                    square99 = "Tree";
                    giveOutThisMuchCash(-100);
                }
                if (textBlock2.Text == "Hill")
                {
                    image99.Source = (ImageSource)imgs.ConvertFromString("/Images/Hill.png");
                    square99 = "Hill";
                    giveOutThisMuchCash(-300);
                }
                if (textBlock2.Text == "Café")
                {
                    image99.Source = (ImageSource)imgs.ConvertFromString("/Images/Café.png");
                    square99 = "Café";
                    giveOutThisMuchCash(-5000);
                }
                if (textBlock2.Text == "Road")
                {
                    image99.Source = (ImageSource)imgs.ConvertFromString("/Images/Road.png");
                    square99 = "Road";
                    giveOutThisMuchCash(-200);
                }

                SaveFile("s99", square99);
                bi = image99.Source as BitmapImage;
                SaveFile("99",bi.UriSource.ToString());
                IsolatedStorageSettings isoSettings = IsolatedStorageSettings.ApplicationSettings;
                isoSettings["SavedGame"] = true;
                isoSettings.Save();
            }
        }
        /// <summary>
        /// Unlike squares 93 to 99, there is no outer guard. Each branch checks both the selected
        /// name and the square's current name, so branch choice is the same, but the save and the
        /// SavedGame flag run on every MouseEnter. Example: square100 is "Road" and "Road" is
        /// selected. No branch runs and no amount is passed, yet "s100" and "100" are written and
        /// Save() is called again.
        /// </summary>
        private void image100_MouseEnter(object sender, MouseEventArgs e)
        {
            // A branch runs only when textBlock2 names this tile and the square is not already
            // that tile. Because each condition tests a different name, at most one branch matches
            // per call.
            if (textBlock2.Text == "Water" && square100 != "Water")
            {
                image100.Source = (ImageSource)imgs.ConvertFromString("/Images/Water.png");
                square100 = "Water";
                giveOutThisMuchCash(-5000);
            }
            if (textBlock2.Text == "Grass" && square100 != "Grass")
            {
                image100.Source = (ImageSource)imgs.ConvertFromString("/Images/Grass.png");
                square100 = "Grass";
                giveOutThisMuchCash(-1);
            }
            if (textBlock2.Text == "Mall" && square100 != "Mall")
            {
                image100.Source = (ImageSource)imgs.ConvertFromString("/Images/Mall.png");
                square100 = "Mall";
                giveOutThisMuchCash(-8000);
            }
            if (textBlock2.Text == "House" && square100 != "House")
            {
                image100.Source = (ImageSource)imgs.ConvertFromString("/Images/House.png");
                square100 = "House";
                giveOutThisMuchCash(-10000);
            }
            if (textBlock2.Text == "Tree" && square100 != "Tree")
            {
                image100.Source = (ImageSource)imgs.ConvertFromString("/Images/Tree.png");
                square100 = "Tree";
                giveOutThisMuchCash(-100);
            }
            if (textBlock2.Text == "Hill" && square100 != "Hill")
            {
                image100.Source = (ImageSource)imgs.ConvertFromString("/Images/Hill.png");
                square100 = "Hill";
                giveOutThisMuchCash(-300);
            }
            if (textBlock2.Text == "Café" && square100 != "Café")
            {
                image100.Source = (ImageSource)imgs.ConvertFromString("/Images/Café.png");
                square100 = "Café";
                giveOutThisMuchCash(-5000);
            }
            if (textBlock2.Text == "Road" && square100 != "Road")
            {
                image100.Source = (ImageSource)imgs.ConvertFromString("/Images/Road.png");
                square100 = "Road";
                giveOutThisMuchCash(-200);
            }

            // This save is reached on every entry into the image, whether or not a branch ran. As
            // for the other squares, image100.Source must hold a BitmapImage here.
            SaveFile("s100", square100);
            bi = image100.Source as BitmapImage;
            SaveFile("100", bi.UriSource.ToString());
            IsolatedStorageSettings isoSettings = IsolatedStorageSettings.ApplicationSettings;
            isoSettings["SavedGame"] = true;
            isoSettings.Save();
        }
        /// <summary>
        /// Square 101 uses the same per-branch checks as square 100, bound to image101, square101
        /// and the keys "s101" and "101". Its save also runs on every entry.
        /// </summary>
        private void image101_MouseEnter(object sender, MouseEventArgs e)
        {
            if (textBlock2.Text == "Water" && square101 != "Water")
            {
                image101.Source = (ImageSource)imgs.ConvertFromString("/Images/Water.png");
                square101 = "Water";
                giveOutThisMuchCash(-5000);
            }
            if (textBlock2.Text == "Grass" && square101 != "Grass")
            {
                image101.Source = (ImageSource)imgs.ConvertFromString("/Images/Grass.png");
                square101 = "Grass";
                giveOutThisMuchCash(-1);
            }
            if (textBlock2.Text == "Mall" && square101 != "Mall")
            {
                image101.Source = (ImageSource)imgs.ConvertFromString("/Images/Mall.png");
                square101 = "Mall";
                giveOutThisMuchCash(-8000);
            }
            if (textBlock2.Text == "House" && square101 != "House")
            {
                image101.Source = (ImageSource)imgs.ConvertFromString("/Images/House.png");
                square101 = "House";
                giveOutThisMuchCash(-10000);
            }
            if (textBlock2.Text == "Tree" && square101 != "Tree")
            {
                image101.Source = (ImageSource)imgs.ConvertFromString("/Images/Tree.png");
                square101 = "Tree";
                giveOutThisMuchCash(-100);
            }
            if (textBlock2.Text == "Hill" && square101 != "Hill")
            {
                image101.Source = (ImageSource)imgs.ConvertFromString("/Images/Hill.png");
                square101 = "Hill";
                giveOutThisMuchCash(-300);
            }
            if (textBlock2.Text == "Café" && square101 != "Café")
            {
                image101.Source = (ImageSource)imgs.ConvertFromString("/Images/Café.png");
                square101 = "Café";
                giveOutThisMuchCash(-5000);
            }
            if (textBlock2.Text == "Road" && square101 != "Road")
            {
                image101.Source = (ImageSource)imgs.ConvertFromString("/Images/Road.png");
                square101 = "Road";
                giveOutThisMuchCash(-200);
            }
            // This storage write and the SavedGame flag happen even when the square already showed
            // the selected tile.
            SaveFile("s101", square101);
            bi = image101.Source as BitmapImage;
            SaveFile("101", bi.UriSource.ToString());
            IsolatedStorageSettings isoSettings = IsolatedStorageSettings.ApplicationSettings;
            isoSettings["SavedGame"] = true;
            isoSettings.Save();
        }
        /// <summary>
        /// Square 102 uses the same per-branch checks as square 100, bound to image102, square102
        /// and the keys "s102" and "102". Its save and flag run on every entry.
        /// </summary>
        private void image102_MouseEnter(object sender, MouseEventArgs e)
        {
            if (textBlock2.Text == "Water" && square102 != "Water")
            {
                image102.Source = (ImageSource)imgs.ConvertFromString("/Images/Water.png");
                square102 = "Water";
                giveOutThisMuchCash(-5000);
            }
            if (textBlock2.Text == "Grass" && square102 != "Grass")
            {
                image102.Source = (ImageSource)imgs.ConvertFromString("/Images/Grass.png");
                square102 = "Grass";
                giveOutThisMuchCash(-1);
            }
            if (textBlock2.Text == "Mall" && square102 != "Mall")
            {
                image102.Source = (ImageSource)imgs.ConvertFromString("/Images/Mall.png");
                square102 = "Mall";
                giveOutThisMuchCash(-8000);
            }
            if (textBlock2.Text == "House" && square102 != "House")
            {
                image102.Source = (ImageSource)imgs.ConvertFromString("/Images/House.png");
                square102 = "House";
                giveOutThisMuchCash(-10000);
            }
            if (textBlock2.Text == "Tree" && square102 != "Tree")
            {
                image102.Source = (ImageSource)imgs.ConvertFromString("/Images/Tree.png");
                square102 = "Tree";
                giveOutThisMuchCash(-100);
            }
            if (textBlock2.Text == "Hill" && square102 != "Hill")
            {
                image102.Source = (ImageSource)imgs.ConvertFromString("/Images/Hill.png");
                square102 = "Hill";
                giveOutThisMuchCash(-300);
            }
            if (textBlock2.Text == "Café" && square102 != "Café")
            {
                image102.Source = (ImageSource)imgs.ConvertFromString("/Images/Café.png");
                square102 = "Café";
                giveOutThisMuchCash(-5000);
            }
            if (textBlock2.Text == "Road" && square102 != "Road")
            {
                image102.Source = (ImageSource)imgs.ConvertFromString("/Images/Road.png");
                square102 = "Road";
                giveOutThisMuchCash(-200);
            }
            // Reached unconditionally. Both keys are rewritten from square102 and from the image's
            // current URI, so they stay in step with what the square shows.
            SaveFile("s102", square102);
            bi = image102.Source as BitmapImage;
            SaveFile("102",bi.UriSource.ToString());
            IsolatedStorageSettings isoSettings = IsolatedStorageSettings.ApplicationSettings;
            isoSettings["SavedGame"] = true;
            isoSettings.Save();
        }
    }
}
