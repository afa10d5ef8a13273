/*
 * Lets the player place a tile on board squares 4 to 13: releasing the left button over one of
 * these images stamps the tile named in textBlock2 onto it. Each handler compares that name with
 * its own square field, and only when they differ does it swap the image, record the new name and
 * call giveOutThisMuchCash with that tile's negative amount. It then writes two entries through
 * SaveFile, one with the tile name and one with the image's URI text. Last, it raises the
 * SavedGame flag in application settings. The handlers share the imgs converter, the bi field and
 * textBlock2, and none of them depends on another having run first.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Microsoft.Phone.Controls;
using System.Windows.Media.Imaging;
using System.IO.IsolatedStorage;
using System.Windows.Resources;
using System.Windows.Media.Animation;
using System.Windows.Threading;

namespace Little_World
{
    public partial class LittleWorld : PhoneApplicationPage
    {
        /// <summary>
        /// Handles square 4, and the nine handlers below follow the same steps for their own
        /// square. Square 4 is held in two places: square4, the tile name compared with textBlock2,
        /// and image4.Source, what is drawn. The switch keeps them in step by setting both in the
        /// same case, so the guard above can rely on square4 alone to tell what is shown.
        /// </summary>
        private void image4_MouseLeftButtonUp(object sender, MouseEventArgs e)
        {
            // Tapping a square that already holds the selected tile does nothing at all: no
            // charge, no SaveFile calls, no settings write. For example, with square4 "Road" and
            // textBlock2 showing "Road", the handler returns at once.
            if (square4 != textBlock2.Text)
            {
                // The labels are matched with C#'s ordinal, case-sensitive string comparison, so
                // the text must match a case exactly, accented "Café" included.
                switch (textBlock2.Text)
                {
                    case "Water":
                        // The image is set first because the save step below reads the path back
                        // from image4.Source rather than from the literal here.
                        image4.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Water.png"));
                        square4 = "Water";
                        // Each tile has its own fixed negative figure: Grass -1, Tree -100, Road
                        // -200, Hill -300, Water and Café -5000, Mall -8000, House -10000.
                        giveOutThisMuchCash(-5000);
                        break;
                    case "Grass":
                        image4.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Grass.png"));
                        square4 = "Grass";
                        // Grass carries the smallest amount, so turning a square back to grass
                        // still makes one giveOutThisMuchCash call, with -1.
                        giveOutThisMuchCash(-1);
                        break;
                    case "Mall":
                        image4.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Mall.png"));
                        square4 = "Mall";
                        giveOutThisMuchCash(-8000);
                        break;
                    case "House":
                        image4.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/House.png"));
                        square4 = "House";
                        giveOutThisMuchCash(-10000);
                        break;
                    case "Tree":
                        image4.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Tree.png"));
                        square4 = "Tree";
                        giveOutThisMuchCash(-100);
                        break;
                    case "Hill":
                        image4.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Hill.png"));
                        square4 = "Hill";
                        giveOutThisMuchCash(-300);
                        break;
                    case "Café":
                        image4.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Café.png"));
                        square4 = "Café";
                        giveOutThisMuchCash(-5000);
                        break;
                    case "Road":
                        image4.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Road.png"));
                        square4 = "Road";
                        giveOutThisMuchCash(-200);
                        break;
                }
                // Two keys are written per square: "s" plus the square number holds the tile name,
                // and the bare number holds the image path. Here those keys are "s4" and "4".
                SaveFile("s4", square4);
                // bi is a class field, not a local, so each handler overwrites it and it ends up
                // holding whichever square was changed last.
                bi = image4.Source as BitmapImage;
                // Stores the URI text of the source set in the switch, so that entry follows the
                // path given to imgs.ConvertFromString above.
                SaveFile("4", bi.UriSource.ToString());

                // ApplicationSettings is the per-app key/value store in isolated storage. Setting
                // the entry only changes it in memory, and Save() writes it out. The flag is
                // raised after both SaveFile calls, so it is set only once this square's entries
                // have been written.
                IsolatedStorageSettings savedgames = IsolatedStorageSettings.ApplicationSettings;
                savedgames["SavedGame"] = true;
                savedgames.Save();
            }
        }
        /// <summary>
        /// Same flow for square 5: compare square5 with the selected label, then on a change set
        /// image5, record the name, make the charge call and save under "s5" and "5".
        /// </summary>
        private void image5_MouseLeftButtonUp(object sender, MouseEventArgs e)
        {
            // square5 must hold one of the exact case labels for this test to be meaningful. A
            // value set from elsewhere in another spelling would always differ and let the switch
            // run again.
            if (square5 != textBlock2.Text)
            {
                switch (textBlock2.Text)
                {
                    case "Water":
                        image5.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Water.png"));
                        square5 = "Water";
                        // Worked trace: square5 "Grass" and textBlock2 "Water" pass the guard,
                        // this case sets the Water image, square5 becomes "Water" and
                        // giveOutThisMuchCash receives -5000.
                        giveOutThisMuchCash(-5000);
                        break;
                    case "Grass":
                        image5.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Grass.png"));
                        square5 = "Grass";
                        giveOutThisMuchCash(-1);
                        break;
                    case "Mall":
                        image5.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Mall.png"));
                        square5 = "Mall";
                        giveOutThisMuchCash(-8000);
                        break;
                    case "House":
                        image5.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/House.png"));
                        square5 = "House";
                        // House has the largest amount. Switching square 5 from House to Mall and
                        // back calls giveOutThisMuchCash with -8000 and then -10000, because every
                        // accepted change makes its own call and no case passes a positive figure.
                        giveOutThisMuchCash(-10000);
                        break;
                    case "Tree":
                        image5.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Tree.png"));
                        square5 = "Tree";
                        giveOutThisMuchCash(-100);
                        break;
                    case "Hill":
                        image5.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Hill.png"));
                        square5 = "Hill";
                        giveOutThisMuchCash(-300);
                        break;
                    case "Café":
                        image5.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Café.png"));
                        square5 = "Café";
                        giveOutThisMuchCash(-5000);
                        break;
                    case "Road":
                        image5.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Road.png"));
                        square5 = "Road";
                        giveOutThisMuchCash(-200);
                        break;
                }
                // Runs after the switch, so it saves the name chosen by the case just taken.
                SaveFile("s5", square5);
                bi = image5.Source as BitmapImage;
                // Reads bi only after the assignment on the line above, so the path saved is
                // image5's, not one left in bi by another square's handler.
                SaveFile("5", bi.UriSource.ToString());

                IsolatedStorageSettings savedgames = IsolatedStorageSettings.ApplicationSettings;
                savedgames["SavedGame"] = true;
                // The settings object is fetched again on every tap. ApplicationSettings is one
                // shared instance per app, so every handler writes to the same "SavedGame" entry.
                savedgames.Save();
            }
        }
        /// <summary>
        /// Square 6 handler: same guard, tile switch, charge and two-key save as square 4, using
        /// square6, image6 and keys "s6"/"6".
        /// </summary>
        private void image6_MouseLeftButtonUp(object sender, MouseEventArgs e)
        {
            // Example: square6 "Tree" with textBlock2 "Hill" differs, so the Hill case runs and
            // passes -300. A second tap with Hill still selected fails this test and changes
            // nothing.
            if (square6 != textBlock2.Text)
            {
                switch (textBlock2.Text)
                {
                    case "Water":
                        image6.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Water.png"));
                        square6 = "Water";
                        // The amount is passed as a literal in each case. Changing a tile's figure
                        // means editing every handler, since squares 4 to 13 each repeat their own
                        // copy of the eight cases.
                        giveOutThisMuchCash(-5000);
                        break;
                    case "Grass":
                        image6.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Grass.png"));
                        square6 = "Grass";
                        giveOutThisMuchCash(-1);
                        break;
                    case "Mall":
                        image6.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Mall.png"));
                        square6 = "Mall";
                        giveOutThisMuchCash(-8000);
                        break;
                    case "House":
                        image6.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/House.png"));
                        square6 = "House";
                        giveOutThisMuchCash(-10000);
                        break;
                    case "Tree":
                        image6.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Tree.png"));
                        square6 = "Tree";
                        giveOutThisMuchCash(-100);
                        break;
                    case "Hill":
                        image6.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Hill.png"));
                        square6 = "Hill";
                        giveOutThisMuchCash(-300);
                        break;
                    case "Café":
                        image6.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Café.png"));
                        square6 = "Café";
                        giveOutThisMuchCash(-5000);
                        break;
                    case "Road":
                        image6.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Road.png"));
                        square6 = "Road";
                        giveOutThisMuchCash(-200);
                        break;
                }
                // The "s6" entry holds the short tile name, the same string the guard compares
                // with textBlock2.
                SaveFile("s6", square6);
                bi = image6.Source as BitmapImage;
                // Uses the number alone as the key for the image path, so "6" and "s6" name
                // different entries.
                SaveFile("6", bi.UriSource.ToString());

                IsolatedStorageSettings savedgames = IsolatedStorageSettings.ApplicationSettings;
                savedgames["SavedGame"] = true;
                // Saving settings on every accepted tap means the flag is written again even when
                // it is already true.
                savedgames.Save();
            }
        }
        /// <summary>
        /// Square 7 handler, identical in flow: the guard, then one case per tile label setting
        /// image7 and square7, then the saves under "s7" and "7".
        /// </summary>
        private void image7_MouseLeftButtonUp(object sender, MouseEventArgs e)
        {
            // A change from one priced tile to another makes a call for the new tile alone. Road
            // to Café, for instance, calls giveOutThisMuchCash with -5000 only, and nothing here
            // refers to Road's -200.
            if (square7 != textBlock2.Text)
            {
                switch (textBlock2.Text)
                {
                    case "Water":
                        image7.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Water.png"));
                        square7 = "Water";
                        // Water and Café share -5000, so swapping square 7 between them calls with
                        // -5000 each time even though neither tile is cheaper.
                        giveOutThisMuchCash(-5000);
                        break;
                    case "Grass":
                        image7.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Grass.png"));
                        square7 = "Grass";
                        giveOutThisMuchCash(-1);
                        break;
                    case "Mall":
                        image7.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Mall.png"));
                        square7 = "Mall";
                        giveOutThisMuchCash(-8000);
                        break;
                    case "House":
                        image7.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/House.png"));
                        square7 = "House";
                        giveOutThisMuchCash(-10000);
                        break;
                    case "Tree":
                        image7.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Tree.png"));
                        square7 = "Tree";
                        giveOutThisMuchCash(-100);
                        break;
                    case "Hill":
                        image7.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Hill.png"));
                        square7 = "Hill";
                        giveOutThisMuchCash(-300);
                        break;
                    case "Café":
                        image7.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Café.png"));
                        square7 = "Café";
                        giveOutThisMuchCash(-5000);
                        break;
                    case "Road":
                        image7.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Road.png"));
                        square7 = "Road";
                        giveOutThisMuchCash(-200);
                        break;
                }
                // SaveFile gets square7 instead of textBlock2.Text, so the stored name is the
                // field the guard checks later.
                SaveFile("s7", square7);
                bi = image7.Source as BitmapImage;
                // The path comes from the BitmapImage's UriSource, the URI the image source was
                // built from.
                SaveFile("7", bi.UriSource.ToString());

                IsolatedStorageSettings savedgames = IsolatedStorageSettings.ApplicationSettings;
                savedgames["SavedGame"] = true;
                savedgames.Save();
            }
        }
        /// <summary>
        /// Square 8 handler, same flow with square8, image8 and keys "s8"/"8".
        /// </summary>
        private void image8_MouseLeftButtonUp(object sender, MouseEventArgs e)
        {
            // Because this check comes before the switch, reselecting a square's current tile
            // never reaches giveOutThisMuchCash.
            if (square8 != textBlock2.Text)
            {
                switch (textBlock2.Text)
                {
                    case "Water":
                        image8.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Water.png"));
                        square8 = "Water";
                        giveOutThisMuchCash(-5000);
                        break;
                    case "Grass":
                        image8.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Grass.png"));
                        square8 = "Grass";
                        giveOutThisMuchCash(-1);
                        break;
                    case "Mall":
                        image8.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Mall.png"));
                        square8 = "Mall";
                        giveOutThisMuchCash(-8000);
                        break;
                    case "House":
                        image8.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/House.png"));
                        square8 = "House";
                        // Example: a fresh House on square 8 calls with -10000, the same figure as
                        // on any other square. The amount depends on the tile alone, never on the
                        // position.
                        giveOutThisMuchCash(-10000);
                        break;
                    case "Tree":
                        image8.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Tree.png"));
                        square8 = "Tree";
                        giveOutThisMuchCash(-100);
                        break;
                    case "Hill":
                        image8.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Hill.png"));
                        square8 = "Hill";
                        giveOutThisMuchCash(-300);
                        break;
                    case "Café":
                        image8.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Café.png"));
                        square8 = "Café";
                        giveOutThisMuchCash(-5000);
                        break;
                    case "Road":
                        image8.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Road.png"));
                        square8 = "Road";
                        giveOutThisMuchCash(-200);
                        break;
                }
                // The name is written before the path, and both before the SavedGame flag.
                SaveFile("s8", square8);
                bi = image8.Source as BitmapImage;
                // Key "8" holds the path of image8's source as read back through bi.
                SaveFile("8", bi.UriSource.ToString());

                IsolatedStorageSettings savedgames = IsolatedStorageSettings.ApplicationSettings;
                savedgames["SavedGame"] = true;
                savedgames.Save();
            }
        }
        /// <summary>
        /// Square 9 handler, same flow with square9, image9 and keys "s9"/"9".
        /// </summary>
        private void image9_MouseLeftButtonUp(object sender, MouseEventArgs e)
        {
            // The guard compares strings by value, so a square9 holding equal text from any source
            // counts as already placed.
            if (square9 != textBlock2.Text)
            {
                switch (textBlock2.Text)
                {
                    case "Water":
                        image9.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Water.png"));
                        square9 = "Water";
                        giveOutThisMuchCash(-5000);
                        break;
                    case "Grass":
                        image9.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Grass.png"));
                        square9 = "Grass";
                        // Grass on square 9 changes the picture for -1. A square going Hill,
                        // Grass, Hill makes calls with -300, -1, -300.
                        giveOutThisMuchCash(-1);
                        break;
                    case "Mall":
                        image9.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Mall.png"));
                        square9 = "Mall";
                        giveOutThisMuchCash(-8000);
                        break;
                    case "House":
                        image9.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/House.png"));
                        square9 = "House";
                        giveOutThisMuchCash(-10000);
                        break;
                    case "Tree":
                        image9.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Tree.png"));
                        square9 = "Tree";
                        giveOutThisMuchCash(-100);
                        break;
                    case "Hill":
                        image9.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Hill.png"));
                        square9 = "Hill";
                        giveOutThisMuchCash(-300);
                        break;
                    case "Café":
                        image9.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Café.png"));
                        square9 = "Café";
                        giveOutThisMuchCash(-5000);
                        break;
                    case "Road":
                        image9.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Road.png"));
                        square9 = "Road";
                        giveOutThisMuchCash(-200);
                        break;
                }
                // Keys are built from the square number, "s9" and "9" here. Keeping the pattern
                // matters if other code reads them back by number.
                SaveFile("s9", square9);
                bi = image9.Source as BitmapImage;
                SaveFile("9", bi.UriSource.ToString());

                IsolatedStorageSettings savedgames = IsolatedStorageSettings.ApplicationSettings;
                savedgames["SavedGame"] = true;
                // Persists the settings write from the line above it.
                savedgames.Save();
            }
        }
        /// <summary>
        /// Square 10 handler. From here on the guard puts textBlock2.Text on the left; for strings
        /// != is symmetric, so the test is the same as for squares 4 to 9.
        /// </summary>
        private void image10_MouseLeftButtonUp(object sender, MouseEventArgs e)
        {
            // Taking this branch means textBlock2 names a different tile than square10 holds.
            if (textBlock2.Text != square10)
            {
                switch (textBlock2.Text)
                {
                    case "Water":
                        image10.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Water.png"));
                        square10 = "Water";
                        giveOutThisMuchCash(-5000);
                        break;
                    case "Grass":
                        image10.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Grass.png"));
                        square10 = "Grass";
                        giveOutThisMuchCash(-1);
                        break;
                    case "Mall":
                        image10.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Mall.png"));
                        square10 = "Mall";
                        giveOutThisMuchCash(-8000);
                        break;
                    case "House":
                        image10.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/House.png"));
                        square10 = "House";
                        // House on square 10: image10 shows House.png, square10 becomes "House"
                        // and -10000 is passed.
                        giveOutThisMuchCash(-10000);
                        break;
                    case "Tree":
                        image10.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Tree.png"));
                        square10 = "Tree";
                        giveOutThisMuchCash(-100);
                        break;
                    case "Hill":
                        image10.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Hill.png"));
                        square10 = "Hill";
                        giveOutThisMuchCash(-300);
                        break;
                    case "Café":
                        image10.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Café.png"));
                        square10 = "Café";
                        giveOutThisMuchCash(-5000);
                        break;
                    case "Road":
                        image10.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Road.png"));
                        square10 = "Road";
                        giveOutThisMuchCash(-200);
                        break;
                }
                // The two-digit key "s10" follows the same "s" plus number rule as "s4".
                SaveFile("s10", square10);
                bi = image10.Source as BitmapImage;
                // Key "10" gets the path read through bi, which now refers to image10's source.
                SaveFile("10", bi.UriSource.ToString());

                IsolatedStorageSettings savedgames = IsolatedStorageSettings.ApplicationSettings;
                savedgames["SavedGame"] = true;
                savedgames.Save();
            }
        }
        /// <summary>
        /// Square 11 handler, same flow with square11, image11 and keys "s11"/"11".
        /// </summary>
        private void image11_MouseLeftButtonUp(object sender, MouseEventArgs e)
        {
            // On a tap with an unchanged selection, square11, image11 and the saved entries stay
            // as they were.
            if (textBlock2.Text != square11)
            {
                switch (textBlock2.Text)
                {
                    case "Water":
                        image11.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Water.png"));
                        square11 = "Water";
                        giveOutThisMuchCash(-5000);
                        break;
                    case "Grass":
                        image11.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Grass.png"));
                        square11 = "Grass";
                        // Example: square11 "Road" to "Grass" passes the guard and calls with -1.
                        giveOutThisMuchCash(-1);
                        break;
                    case "Mall":
                        image11.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Mall.png"));
                        square11 = "Mall";
                        giveOutThisMuchCash(-8000);
                        break;
                    case "House":
                        image11.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/House.png"));
                        square11 = "House";
                        giveOutThisMuchCash(-10000);
                        break;
                    case "Tree":
                        image11.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Tree.png"));
                        square11 = "Tree";
                        giveOutThisMuchCash(-100);
                        break;
                    case "Hill":
                        image11.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Hill.png"));
                        square11 = "Hill";
                        giveOutThisMuchCash(-300);
                        break;
                    case "Café":
                        image11.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Café.png"));
                        square11 = "Café";
                        giveOutThisMuchCash(-5000);
                        break;
                    case "Road":
                        image11.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Road.png"));
                        square11 = "Road";
                        giveOutThisMuchCash(-200);
                        break;
                }
                // Saved after the switch, so "s11" and "11" describe the same tile.
                SaveFile("s11", square11);
                bi = image11.Source as BitmapImage;
                SaveFile("11", bi.UriSource.ToString());

                IsolatedStorageSettings savedgames = IsolatedStorageSettings.ApplicationSettings;
                savedgames["SavedGame"] = true;
                // Same SavedGame key as every other square, so a change on any one square sets the
                // one shared flag.
                savedgames.Save();
            }
        }
        /// <summary>
        /// Square 12 handler, same flow with square12, image12 and keys "s12"/"s12"'s partner "12".
        /// </summary>
        private void image12_MouseLeftButtonUp(object sender, MouseEventArgs e)
        {
            // The guard uses square12, not image12.Source, to decide whether anything changed.
            if (textBlock2.Text != square12)
            {
                switch (textBlock2.Text)
                {
                    case "Water":
                        image12.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Water.png"));
                        square12 = "Water";
                        giveOutThisMuchCash(-5000);
                        break;
                    case "Grass":
                        image12.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Grass.png"));
                        square12 = "Grass";
                        giveOutThisMuchCash(-1);
                        break;
                    case "Mall":
                        image12.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Mall.png"));
                        square12 = "Mall";
                        // Mall passes -8000, between Café's -5000 and House's -10000.
                        giveOutThisMuchCash(-8000);
                        break;
                    case "House":
                        image12.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/House.png"));
                        square12 = "House";
                        giveOutThisMuchCash(-10000);
                        break;
                    case "Tree":
                        image12.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Tree.png"));
                        square12 = "Tree";
                        giveOutThisMuchCash(-100);
                        break;
                    case "Hill":
                        image12.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Hill.png"));
                        square12 = "Hill";
                        giveOutThisMuchCash(-300);
                        break;
                    case "Café":
                        image12.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Café.png"));
                        square12 = "Café";
                        giveOutThisMuchCash(-5000);
                        break;
                    case "Road":
                        image12.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Road.png"));
                        square12 = "Road";
                        giveOutThisMuchCash(-200);
                        break;
                }
                // Writes the name under "s12", the key built from this handler's own square
                // number.
                SaveFile("s12", square12);
                bi = image12.Source as BitmapImage;
                // The path goes under "12", read back from image12 through bi.
                SaveFile("12", bi.UriSource.ToString());

                IsolatedStorageSettings savedgames = IsolatedStorageSettings.ApplicationSettings;
                savedgames["SavedGame"] = true;
                savedgames.Save();
            }
        }
        /// <summary>
        /// Square 13 handler, the last in this range, same flow with square13, image13 and keys
        /// "s13"/"13".
        /// </summary>
        private void image13_MouseLeftButtonUp(object sender, MouseEventArgs e)
        {
            // Reselecting square 13's current tile skips every step below, including both saves.
            if (textBlock2.Text != square13)
            {
                switch (textBlock2.Text)
                {
                    case "Water":
                        image13.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Water.png"));
                        square13 = "Water";
                        giveOutThisMuchCash(-5000);
                        break;
                    case "Grass":
                        image13.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Grass.png"));
                        square13 = "Grass";
                        giveOutThisMuchCash(-1);
                        break;
                    case "Mall":
                        image13.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Mall.png"));
                        square13 = "Mall";
                        giveOutThisMuchCash(-8000);
                        break;
                    case "House":
                        image13.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/House.png"));
                        square13 = "House";
                        giveOutThisMuchCash(-10000);
                        break;
                    case "Tree":
                        image13.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Tree.png"));
                        square13 = "Tree";
                        giveOutThisMuchCash(-100);
                        break;
                    case "Hill":
                        image13.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Hill.png"));
                        square13 = "Hill";
                        giveOutThisMuchCash(-300);
                        break;
                    case "Café":
                        image13.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Café.png"));
                        square13 = "Café";
                        giveOutThisMuchCash(-5000);
                        break;
                    case "Road":
                        image13.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Road.png"));
                        square13 = "Road";
                        // Road on square 13 calls with -200, as on any other square.
                        giveOutThisMuchCash(-200);
                        break;
                }
                // "s13" receives the tile name just set in the switch.
                SaveFile("s13", square13);
                bi = image13.Source as BitmapImage;
                // bi is left referring to image13's source after this line until another handler
                // reassigns it.
                SaveFile("13", bi.UriSource.ToString());

                IsolatedStorageSettings savedgames = IsolatedStorageSettings.ApplicationSettings;
                savedgames["SavedGame"] = true;
                // Writes the settings store with SavedGame true, the final step of an accepted
                // change.
                savedgames.Save();
            }
        }
    }
}
