/*
 * Paints board tiles 63 through 72 when the pointer moves onto them, using the terrain or building
 * name currently shown in textBlock2, and saves the result. Each handler runs the same steps in
 * order. It compares the selected name with its tile's squareNN field, then a switch picks the
 * matching image and cost. It records the name, passes the negated cost to giveOutThisMuchCash,
 * and then stores the name under key "sNN" and the image URI under key "NN" through SaveFile. The
 * shared bi field is reused by every handler to read the image source back. Each handler ends by
 * setting the SavedGame entry in isolated storage application settings and saving them. A tile
 * whose field already matches the selection is left untouched, so it is not charged again.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media.Animation;
using System.Windows.Media.Imaging;
using Microsoft.Phone.Controls;


namespace Little_World
{
    public partial class LittleWorld : PhoneApplicationPage
    {
        /// <summary>
        /// Paints tile 63 when the pointer moves onto it. Because it reacts to entering rather than
        /// tapping, dragging across several tiles runs each tile's handler in turn and charges each
        /// tile separately.
        /// </summary>
        private void image63_MouseEnter(object sender, MouseEventArgs e)
        {
            // String != compares contents, so entering tile 63 while it already holds the selected
            // name (for example Road over Road) skips the switch, the charge and both saves. A
            // tile can only change to a different name.
            if (textBlock2.Text != square63 )
            {
                // The eight case labels must match textBlock2.Text exactly, including letter case
                // and the accented é in Café; any other text falls to default.
                switch (textBlock2.Text)
                {
                    case "Water":
                        // The image is set before square63 is updated. The Source set here is what
                        // is later read back into bi, so the stored URI comes from this path.
                        image63.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Water.png") as BitmapImage);
                        square63 = "Water";
                        // Each case passes its cost negated: Water 5000, Grass 1, Mall 8000, House
                        // 10000, Tree 100, Hill 300, Café 5000, Road 200.
                        giveOutThisMuchCash(-5000);
                        break;

                    case "Grass":
                        image63.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Grass.png") as BitmapImage);
                        square63 = "Grass";
                        // Grass is the cheapest case at 1, so turning a House tile back into Grass
                        // passes -1. No case passes a positive amount, so nothing is returned for
                        // the replaced House.
                        giveOutThisMuchCash(- 1);
                        break;

                    case "Mall":
                        image63.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Mall.png") as BitmapImage);
                        square63 = "Mall";
                        giveOutThisMuchCash(-8000);
                        break;

                    case "House":
                        image63.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/House.png") as BitmapImage);
                        square63 = "House";
                        giveOutThisMuchCash(-10000);
                        break;

                    case "Tree":
                        image63.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Tree.png") as BitmapImage);
                        square63 = "Tree";
                        giveOutThisMuchCash(-100);
                        break;

                    case "Hill":
                        image63.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Hill.png") as BitmapImage);
                        square63 = "Hill";
                        giveOutThisMuchCash(-300);
                        break;

                    case "Café":
                        image63.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Café.png") as BitmapImage);
                        square63 = "Café";
                        giveOutThisMuchCash(-5000);
                        break;

                    case "Road":
                        image63.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Road.png") as BitmapImage);
                        square63 = "Road";
                        giveOutThisMuchCash(-200);
                        break;
                    // The default case changes neither the image nor square63, yet control still
                    // reaches the saves below, which then store the existing name and image URI
                    // again.
                    default:
                        break;
                }

                // The name goes under key s63 and the image path under key 63, so both the tile's
                // type and its picture are written for the tile.
                SaveFile("s63", square63);

                // bi is a shared field that every handler overwrites. The next line needs it
                // non-null, so image63's Source must be a BitmapImage when this runs, including in
                // the default case where the image was not set in this call.
                bi = image63.Source as BitmapImage;
                SaveFile("63", bi.UriSource.ToString());
                // ApplicationSettings is the app-wide isolated storage dictionary, and it is the
                // same store that every tile handler writes its SavedGame flag into.
                var file = System.IO.IsolatedStorage.
IsolatedStorageSettings.ApplicationSettings;
                // Setting SavedGame to true on each change marks that stored tile data exists.
                // Nothing in these handlers sets it back to false.
                file["SavedGame"] = true;

                // Save flushes the settings dictionary to isolated storage now, once for every
                // tile that passed the guard.
                file.Save();

            }

        }

        /// <summary>
        /// Paints tile 64 by the same steps as tile 63, but reads and writes square64 and image64.
        /// The tile number appears in the field, the control and both storage keys, so all of them
        /// must change together if the tile is renumbered.
        /// </summary>
        private void image64_MouseEnter(object sender, MouseEventArgs e)
        {
            // Worked example: square64 is "House" and textBlock2 reads "Water". The guard passes,
            // and the Water case sets the image, stores "Water" and passes -5000.
            if (textBlock2.Text != square64)
            {
                switch (textBlock2.Text)
                {
                    case "Water":
                        image64.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Water.png") as BitmapImage);
                        square64 = "Water";
                        // Painting this tile House and then Water passes -10000 and then -5000, so
                        // 15000 in all goes through giveOutThisMuchCash.
                        giveOutThisMuchCash(-5000);

                        break;
                    case "Grass":
                        image64.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Grass.png") as BitmapImage);
                        square64 = "Grass";
                        giveOutThisMuchCash(-1);
                        break;
                    case "Mall":
                        image64.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Mall.png") as BitmapImage);
                        square64 = "Mall";
                        giveOutThisMuchCash(-8000);
                        break;
                    case "House":
                        image64.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/House.png") as BitmapImage);
                        square64 = "House";
                        giveOutThisMuchCash(-10000);
                        break;
                    case "Tree":
                        image64.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Tree.png") as BitmapImage);
                        square64 = "Tree";
                        giveOutThisMuchCash(-100);
                        break;
                    case "Hill":
                        image64.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Hill.png") as BitmapImage);
                        square64 = "Hill";
                        giveOutThisMuchCash(-300);
                        break;
                    case "Café":
                        image64.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Café.png") as BitmapImage);
                        square64 = "Café";
                        giveOutThisMuchCash(-5000);
                        break;
                    case "Road":
                        image64.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Road.png") as BitmapImage);
                        square64 = "Road";
                        giveOutThisMuchCash(-200);
                        break;
                    // An unlisted selection leaves square64 as it was, so the guard will let the
                    // same unlisted text through again on the next entry.
                    default:
                        break;
                }

                // The save comes after the switch, so the stored value is the name just assigned
                // rather than the one the tile had on entry.
                SaveFile("s64", square64);

                // The path is read from the image that tile 64 actually shows, not rebuilt from
                // the name, and its text form is stored under key 64.
                bi = image64.Source as BitmapImage;
                SaveFile("64", bi.UriSource.ToString());
                var file = System.IO.IsolatedStorage.
IsolatedStorageSettings.ApplicationSettings;
                // Every tile shares the same SavedGame key, so a single true value stands for the
                // whole board.
                file["SavedGame"] = true;

                // The flag is saved only after both SaveFile calls for tile 64 have returned.
                file.Save();


            }
        }

        /// <summary>
        /// Handles tile 65 with the same guard, switch, charge and save sequence. A change to a
        /// cost or tile type has to be repeated in all ten handlers to keep the tiles consistent.
        /// </summary>
        private void image65_MouseEnter(object sender, MouseEventArgs e)
        {
            // Only square65 is compared here, so the state of neighbouring tiles has no effect on
            // whether tile 65 is painted or charged.
            if (textBlock2.Text != square65)
            {
                switch (textBlock2.Text)
                {
                    case "Water":
                        image65.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Water.png") as BitmapImage);
                        square65 = "Water";
                        // Water and Café share the 5000 cost, so swapping one for the other on
                        // tile 65 still passes the full -5000.
                        giveOutThisMuchCash(-5000);
                        break;
                    case "Grass":
                        image65.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Grass.png") as BitmapImage);
                        square65 = "Grass";
                        giveOutThisMuchCash(-1);
                        break;
                    case "Mall":
                        image65.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Mall.png") as BitmapImage);
                        square65 = "Mall";
                        giveOutThisMuchCash(-8000);
                        break;
                    case "House":
                        image65.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/House.png") as BitmapImage);
                        square65 = "House";
                        // House is the most expensive case at 10000: double Water or Café, and
                        // 2000 more than Mall.
                        giveOutThisMuchCash(-10000);
                        break;
                    case "Tree":
                        image65.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Tree.png") as BitmapImage);
                        square65 = "Tree";
                        giveOutThisMuchCash(-100);
                        break;
                    case "Hill":
                        image65.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Hill.png") as BitmapImage);
                        square65 = "Hill";
                        giveOutThisMuchCash(-300);
                        break;
                    case "Café":
                        image65.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Café.png") as BitmapImage);
                        square65 = "Café";
                        giveOutThisMuchCash(-5000);
                        break;
                    case "Road":
                        image65.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Road.png") as BitmapImage);
                        square65 = "Road";
                        giveOutThisMuchCash(-200);
                        break;
                    default:
                        break;
                }

                // This runs whether or not a case matched; with an unlisted selection it rewrites
                // the s65 entry with the unchanged name.
                SaveFile("s65", square65);

                // bi now refers to tile 65's image source, replacing whatever the last handler
                // left there.
                bi = image65.Source as BitmapImage;
                SaveFile("65", bi.UriSource.ToString());
                var file = System.IO.IsolatedStorage.
IsolatedStorageSettings.ApplicationSettings;
                // The flag is written as a boolean value, not a string, under the SavedGame key.
                file["SavedGame"] = true;

                file.Save();

            }
        }

        /// <summary>
        /// Handles tile 66. It shares textBlock2, imgs, bi and the settings store with the other
        /// tiles, but touches only its own square66 field and image66 control.
        /// </summary>
        private void image66_MouseEnter(object sender, MouseEventArgs e)
        {
            // Moving back and forth over tile 66 with the same selection charges only on the first
            // entry, since square66 then equals the selection.
            if (textBlock2.Text != square66)
            {
                switch (textBlock2.Text)
                {
                    case "Water":
                        image66.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Water.png") as BitmapImage);
                        square66 = "Water";
                        giveOutThisMuchCash(-5000);
                        break;
                    case "Grass":
                        image66.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Grass.png") as BitmapImage);
                        square66 = "Grass";
                        // Grass at 1 is the smallest amount any case passes, so painting all ten
                        // tiles here from other types into Grass passes -1 ten times, 10 in all.
                        giveOutThisMuchCash(-1);
                        break;
                    case "Mall":
                        image66.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Mall.png") as BitmapImage);
                        square66 = "Mall";
                        giveOutThisMuchCash(-8000);
                        break;
                    case "House":
                        image66.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/House.png") as BitmapImage);
                        square66 = "House";
                        giveOutThisMuchCash(-10000);
                        break;
                    case "Tree":
                        image66.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Tree.png") as BitmapImage);
                        square66 = "Tree";
                        giveOutThisMuchCash(-100);
                        break;
                    case "Hill":
                        image66.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Hill.png") as BitmapImage);
                        square66 = "Hill";
                        // Hill costs 300, three times a Tree's 100 and 1.5 times a Road's 200.
                        giveOutThisMuchCash(-300);
                        break;
                    case "Café":
                        image66.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Café.png") as BitmapImage);
                        square66 = "Café";
                        giveOutThisMuchCash(-5000);
                        break;
                    case "Road":
                        image66.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Road.png") as BitmapImage);
                        square66 = "Road";
                        giveOutThisMuchCash(-200);
                        break;
                    default:
                        break;
                }

                // Key s66 holds one of the eight names above, or the earlier value when no case
                // matched.
                SaveFile("s66", square66);

                // The cast with as gives null if image66's Source is some other image type, and
                // the following line depends on it being a BitmapImage.
                bi = image66.Source as BitmapImage;
                SaveFile("66", bi.UriSource.ToString());
                var file = System.IO.IsolatedStorage.
IsolatedStorageSettings.ApplicationSettings;
                file["SavedGame"] = true;

                // The settings are saved once per changed tile, so a drag across five new tiles
                // saves them five times.
                file.Save();

            }
        }

        /// <summary>
        /// Handles tile 67 with square67 and image67, in the same order as the other tiles:
        /// compare, paint, charge, then persist.
        /// </summary>
        private void image67_MouseEnter(object sender, MouseEventArgs e)
        {
            // Entering tile 67 with Tree selected when it already shows Tree does nothing, so
            // neither SaveFile nor the settings are touched.
            if (textBlock2.Text != square67)
            {
                switch (textBlock2.Text)
                {
                    case "Water":
                        image67.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Water.png") as BitmapImage);
                        square67 = "Water";
                        giveOutThisMuchCash(-5000);
                        break;
                    case "Grass":
                        image67.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Grass.png") as BitmapImage);
                        square67 = "Grass";
                        giveOutThisMuchCash(-1);
                        break;
                    case "Mall":
                        image67.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Mall.png") as BitmapImage);
                        square67 = "Mall";
                        giveOutThisMuchCash(-8000);
                        break;
                    case "House":
                        image67.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/House.png") as BitmapImage);
                        square67 = "House";
                        // Replacing a Mall with a House on tile 67 passes -10000. Earlier spending
                        // is never credited back.
                        giveOutThisMuchCash(-10000);
                        break;
                    case "Tree":
                        image67.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Tree.png") as BitmapImage);
                        square67 = "Tree";
                        giveOutThisMuchCash(-100);
                        break;
                    case "Hill":
                        image67.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Hill.png") as BitmapImage);
                        square67 = "Hill";
                        giveOutThisMuchCash(-300);
                        break;
                    case "Café":
                        image67.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Café.png") as BitmapImage);
                        square67 = "Café";
                        giveOutThisMuchCash(-5000);
                        break;
                    case "Road":
                        image67.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Road.png") as BitmapImage);
                        square67 = "Road";
                        // Road at 200 is the second cheapest case after Grass and Tree, so a row
                        // of ten roads passes -200 ten times, 2000 in all.
                        giveOutThisMuchCash(-200);
                        break;
                    default:
                        break;
                }

                // The name is stored before the image path, matching the order used by every other
                // tile.
                SaveFile("s67", square67);

                bi = image67.Source as BitmapImage;
                SaveFile("67", bi.UriSource.ToString());
                var file = System.IO.IsolatedStorage.
IsolatedStorageSettings.ApplicationSettings;
                // Because this sits inside the guard, entering a tile that is already up to date
                // leaves the SavedGame flag as it was.
                file["SavedGame"] = true;

                file.Save();
               
            }
        }

        /// <summary>
        /// Handles tile 68 using square68 and image68. The handler is otherwise line for line the
        /// same as its neighbours.
        /// </summary>
        private void image68_MouseEnter(object sender, MouseEventArgs e)
        {
            // The comparison is on text alone, so a name differing only in letter case from
            // square68 counts as a change and then falls to default.
            if (textBlock2.Text != square68)
            {
                switch (textBlock2.Text)
                {
                    case "Water":
                        image68.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Water.png") as BitmapImage);
                        square68 = "Water";
                        giveOutThisMuchCash(-5000);
                        break;
                    case "Grass":
                        image68.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Grass.png") as BitmapImage);
                        square68 = "Grass";
                        giveOutThisMuchCash(-1);
                        break;
                    case "Mall":
                        image68.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Mall.png") as BitmapImage);
                        square68 = "Mall";
                        giveOutThisMuchCash(-8000);
                        break;
                    case "House":
                        image68.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/House.png") as BitmapImage);
                        square68 = "House";
                        // Painting tile 68 as House right after Mall passes -10000, and the
                        // previous -8000 stays spent.
                        giveOutThisMuchCash(-10000);
                        break;
                    case "Tree":
                        image68.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Tree.png") as BitmapImage);
                        square68 = "Tree";
                        giveOutThisMuchCash(-100);
                        break;
                    case "Hill":
                        image68.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Hill.png") as BitmapImage);
                        square68 = "Hill";
                        giveOutThisMuchCash(-300);
                        break;
                    case "Café":
                        image68.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Café.png") as BitmapImage);
                        square68 = "Café";
                        giveOutThisMuchCash(-5000);
                        break;
                    case "Road":
                        image68.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Road.png") as BitmapImage);
                        square68 = "Road";
                        giveOutThisMuchCash(-200);
                        break;
                    default:
                        break;
                }

                // Key s68 pairs with key 68 below; the two keys differ only by the s prefix.
                SaveFile("s68", square68);

                // The URI is taken from the live Source property, so it reflects the image just
                // assigned in the matching case.
                bi = image68.Source as BitmapImage;
                SaveFile("68", bi.UriSource.ToString());
                var file = System.IO.IsolatedStorage.
IsolatedStorageSettings.ApplicationSettings;
                file["SavedGame"] = true;

                // The whole settings dictionary is persisted here, not only the SavedGame entry.
                file.Save();
            }
        }

        /// <summary>
        /// Handles tile 69 with square69 and image69.
        /// </summary>
        private void image69_MouseEnter(object sender, MouseEventArgs e)
        {
            // square69 is updated only inside a matching case, so this guard compares against the
            // last listed name that tile 69 received.
            if (textBlock2.Text != square69)
            {
                switch (textBlock2.Text)
                {
                    case "Water":
                        image69.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Water.png") as BitmapImage);
                        square69 = "Water";
                        giveOutThisMuchCash(-5000);
                        break;
                    case "Grass":
                        image69.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Grass.png") as BitmapImage);
                        square69 = "Grass";
                        giveOutThisMuchCash(-1);
                        break;
                    case "Mall":
                        image69.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Mall.png") as BitmapImage);
                        square69 = "Mall";
                        giveOutThisMuchCash(-8000);
                        break;
                    case "House":
                        image69.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/House.png") as BitmapImage);
                        square69 = "House";
                        giveOutThisMuchCash(-10000);
                        break;
                    case "Tree":
                        image69.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Tree.png") as BitmapImage);
                        square69 = "Tree";
                        giveOutThisMuchCash(-100);
                        break;
                    case "Hill":
                        image69.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Hill.png") as BitmapImage);
                        square69 = "Hill";
                        // Example: turning Grass into Hill on tile 69 passes -300. Turning it back
                        // into Grass afterwards passes -1 more, 301 in all.
                        giveOutThisMuchCash(-300);
                        break;
                    case "Café":
                        image69.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Café.png") as BitmapImage);
                        square69 = "Café";
                        giveOutThisMuchCash(-5000);
                        break;
                    case "Road":
                        image69.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Road.png") as BitmapImage);
                        square69 = "Road";
                        giveOutThisMuchCash(-200);
                        break;
                    default:
                        break;
                }

                // This save sits after the switch, so it also runs when no case matched.
                SaveFile("s69", square69);

                // bi holds the last image read by any tile handler until the next one overwrites
                // it.
                bi = image69.Source as BitmapImage;
                SaveFile("69", bi.UriSource.ToString());
                var file = System.IO.IsolatedStorage.
IsolatedStorageSettings.ApplicationSettings;
                file["SavedGame"] = true;

                file.Save();
            }
        }

        /// <summary>
        /// Handles tile 70 with square70 and image70.
        /// </summary>
        private void image70_MouseEnter(object sender, MouseEventArgs e)
        {
            // Dragging over tiles 70, 71 and 72 with Road selected, when all three hold Grass,
            // passes this test on each tile and passes -200 three times, 600 in all.
            if (textBlock2.Text != square70)
            {
                switch (textBlock2.Text)
                {
                    case "Water":
                        image70.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Water.png") as BitmapImage);
                        square70 = "Water";
                        giveOutThisMuchCash(-5000);
                        break;
                    case "Grass":
                        image70.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Grass.png") as BitmapImage);
                        square70 = "Grass";
                        giveOutThisMuchCash(-1);
                        break;
                    case "Mall":
                        image70.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Mall.png") as BitmapImage);
                        square70 = "Mall";
                        giveOutThisMuchCash(-8000);
                        break;
                    case "House":
                        image70.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/House.png") as BitmapImage);
                        square70 = "House";
                        // House is charged the same 10000 on every tile; no handler varies a cost
                        // by position.
                        giveOutThisMuchCash(-10000);
                        break;
                    case "Tree":
                        image70.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Tree.png") as BitmapImage);
                        square70 = "Tree";
                        giveOutThisMuchCash(-100);
                        break;
                    case "Hill":
                        image70.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Hill.png") as BitmapImage);
                        square70 = "Hill";
                        giveOutThisMuchCash(-300);
                        break;
                    case "Café":
                        image70.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Café.png") as BitmapImage);
                        square70 = "Café";
                        giveOutThisMuchCash(-5000);
                        break;
                    case "Road":
                        image70.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Road.png") as BitmapImage);
                        square70 = "Road";
                        giveOutThisMuchCash(-200);
                        break;
                    default:
                        break;
                }

                // The key's number has to match the tile. Writing s70 from another handler would
                // overwrite this tile's stored name.
                SaveFile("s70", square70);

                bi = image70.Source as BitmapImage;
                // Key 70 receives the picture path as text.
                SaveFile("70", bi.UriSource.ToString());
                var file = System.IO.IsolatedStorage.
IsolatedStorageSettings.ApplicationSettings;
                file["SavedGame"] = true;

                file.Save();

            }
        }

        /// <summary>
        /// Handles tile 71 with square71 and image71.
        /// </summary>
        private void image71_MouseEnter(object sender, MouseEventArgs e)
        {
            // Selecting a name and then moving back onto tile 71 while it already shows that name
            // costs nothing.
            if (textBlock2.Text != square71)
            {
                switch (textBlock2.Text)
                {
                    case "Water":
                        image71.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Water.png") as BitmapImage);
                        square71 = "Water";
                        giveOutThisMuchCash(-5000);
                        break;
                    case "Grass":
                        image71.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Grass.png") as BitmapImage);
                        square71 = "Grass";
                        giveOutThisMuchCash(-1);
                        break;
                    case "Mall":
                        image71.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Mall.png") as BitmapImage);
                        square71 = "Mall";
                        giveOutThisMuchCash(-8000);
                        break;
                    case "House":
                        image71.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/House.png") as BitmapImage);
                        square71 = "House";
                        giveOutThisMuchCash(-10000);
                        break;
                    case "Tree":
                        image71.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Tree.png") as BitmapImage);
                        square71 = "Tree";
                        // Tree at 100 costs a fiftieth of Water's 5000.
                        giveOutThisMuchCash(-100);
                        break;
                    case "Hill":
                        image71.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Hill.png") as BitmapImage);
                        square71 = "Hill";
                        giveOutThisMuchCash(-300);
                        break;
                    case "Café":
                        image71.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Café.png") as BitmapImage);
                        square71 = "Café";
                        giveOutThisMuchCash(-5000);
                        break;
                    case "Road":
                        image71.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Road.png") as BitmapImage);
                        square71 = "Road";
                        giveOutThisMuchCash(-200);
                        break;
                    default:
                        break;
                }

                // Storing square71 after the switch keeps the saved name the same as the field,
                // whether or not it just changed.
                SaveFile("s71", square71);

                bi = image71.Source as BitmapImage;
                SaveFile("71", bi.UriSource.ToString());
                var file = System.IO.IsolatedStorage.
IsolatedStorageSettings.ApplicationSettings;
                file["SavedGame"] = true;

                // Each handler saves on its own, so the stored board is updated one tile at a time
                // as the pointer moves.
                file.Save();
            }
        }

        /// <summary>
        /// Handles tile 72, the last tile in this part of the board, with square72 and image72.
        /// </summary>
        private void image72_MouseEnter(object sender, MouseEventArgs e)
        {
            // When textBlock2 holds one of the eight names and differs from square72, the tile
            // changes and exactly one negative amount is passed.
            if (textBlock2.Text != square72)
            {
                switch (textBlock2.Text)
                {
                    case "Water":
                        image72.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Water.png") as BitmapImage);
                        square72 = "Water";
                        giveOutThisMuchCash(-5000);
                        break;
                    case "Grass":
                        image72.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Grass.png") as BitmapImage);
                        square72 = "Grass";
                        giveOutThisMuchCash(-1);
                        break;
                    case "Mall":
                        image72.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Mall.png") as BitmapImage);
                        square72 = "Mall";
                        giveOutThisMuchCash(-8000);
                        break;
                    case "House":
                        image72.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/House.png") as BitmapImage);
                        square72 = "House";
                        giveOutThisMuchCash(-10000);
                        break;
                    case "Tree":
                        image72.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Tree.png") as BitmapImage);
                        square72 = "Tree";
                        giveOutThisMuchCash(-100);
                        break;
                    case "Hill":
                        image72.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Hill.png") as BitmapImage);
                        square72 = "Hill";
                        giveOutThisMuchCash(-300);
                        break;
                    case "Café":
                        image72.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Café.png") as BitmapImage);
                        square72 = "Café";
                        giveOutThisMuchCash(-5000);
                        break;
                    case "Road":
                        image72.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Road.png") as BitmapImage);
                        square72 = "Road";
                        // Road over Water on tile 72 passes -200, even though the Water it
                        // replaces had cost 5000.
                        giveOutThisMuchCash(-200);
                        break;
                    default:
                        break;
                }

                // Key s72 takes the name now in square72.
                SaveFile("s72", square72);


                // The last handler to run leaves bi pointing at its own tile's image source.
                bi = image72.Source as BitmapImage;
                SaveFile("72", bi.UriSource.ToString());
                var file = System.IO.IsolatedStorage.
IsolatedStorageSettings.ApplicationSettings;
                file["SavedGame"] = true;

                // After this call, the SavedGame flag and the tile's two SaveFile entries have all
                // been written for tile 72.
                file.Save();

            }
        }
    }
}
