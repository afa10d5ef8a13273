/*
 * Paints map squares 112 to 120 of the LittleWorld page when the pointer enters them, using the
 * tile name currently shown in textBlock2. Each handler compares textBlock2.Text with eight tile
 * names. When the square does not already hold the chosen name, the handler swaps the Image
 * source, records the name in the square's string field and calls giveOutThisMuchCash with a
 * negative amount. Every handler then calls SaveFile twice: the tile name goes under an
 * "s"-prefixed key and the image's URI string under the bare square number. Last, it sets the
 * SavedGame flag in IsolatedStorageSettings. The handlers share the bi field and the imgs
 * converter with the rest of the partial class.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Animation; 
using Microsoft.Phone.Controls;
using System.Windows.Media.Imaging; //BitmapImage & child class
using System.Windows.Threading;
using System.IO.IsolatedStorage;
using System.IO; //Stream

namespace Little_World
{
	public partial class LittleWorld : PhoneApplicationPage
	{
        #region Square 112

        /// <summary>
        /// Fires when the pointer enters image112. On the phone, a finger dragged across the grid
        /// can enter several squares in one stroke, and each square entered runs its own handler
        /// and makes its own charge. The eight checks test textBlock2.Text against different names,
        /// so while that text stays the same during the call, at most one block changes the square.
        /// </summary>
        private void image112_MouseEnter(object sender, MouseEventArgs e)
        {
            // The second condition makes repainting free: if square112 already reads "Water",
            // nothing is charged and the image is left as it is.
            if (textBlock2.Text == "Water" && square112 != "Water")
            {
                // SetValue on Image.SourceProperty sets the same dependency property as assigning
                // Source; imgs turns the path string into the source object.
                image112.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Water.png"));
                // The guards read square112 on later entries, so it has to change together with
                // the image, or the guard would compare against a stale name.
                square112 = "Water";
                // Amounts are passed as negatives; Water costs 5000, the same as Café.
                giveOutThisMuchCash(-5000.00);
            }

            // Grass is the cheapest tile at 1.00. The cost never depends on what the square held
            // before, so painting Grass over a House also passes -1.00.
            if (textBlock2.Text == "Grass" && square112 != "Grass")
            {
                image112.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Grass.png"));
                square112 = "Grass";
                giveOutThisMuchCash(-1.00);
            }
            if (textBlock2.Text == "Mall" && square112 != "Mall")
            {
                image112.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Mall.png"));
                square112 = "Mall";
                // Mall costs 8000, second only to House.
                giveOutThisMuchCash(-8000.00);
            }
            if (textBlock2.Text == "House" && square112 != "House")
            {
                image112.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/House.png"));
                square112 = "House";
                // House is the dearest tile at 10000. Example: square112 holds "Grass" and
                // textBlock2 shows "House"; this block runs, square112 becomes "House" and -10000
                // is passed, and the checks below compare against other names and are skipped.
                giveOutThisMuchCash(-10000.00);
            }
            if (textBlock2.Text == "Tree" && square112 != "Tree")
            {
                image112.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Tree.png"));
                square112 = "Tree";
                giveOutThisMuchCash(-100);
            }
            if (textBlock2.Text == "Hill" && square112 != "Hill")
            {
                image112.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Hill.png"));
                square112 = "Hill";
                giveOutThisMuchCash(-300);
            }
            // The name check is exact, case-sensitive string equality, so the accented é in "Café"
            // must match textBlock2.Text character for character.
            if (textBlock2.Text == "Café" && square112 != "Café")
            {
                image112.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Café.png"));
                square112 = "Café";
                giveOutThisMuchCash(-5000.00);
            }
            if (textBlock2.Text == "Road" && square112 != "Road")
            {
                image112.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Road.png"));
                square112 = "Road";
                giveOutThisMuchCash(-200);
            }

            // Saving runs on every entry, even when no block matched, either because the square
            // already held the selected type or because textBlock2.Text named none of the eight.
            // In that case the unchanged name is written again.
            SaveFile("s112", square112);

            // bi is a field shared by all the square handlers, so the value it gets here holds
            // only until the next handler assigns it.
            bi = image112.Source as BitmapImage;
            // The URI string goes under the bare number "112" and the type name under "s112", so
            // each square owns two saved keys.
            SaveFile("112", bi.UriSource.ToString());

             // The SavedGame flag is raised only after both SaveFile calls, and Save() writes the
             // settings dictionary to isolated storage immediately.
             IsolatedStorageSettings isolatedStoreSettings = IsolatedStorageSettings.ApplicationSettings;
             isolatedStoreSettings["SavedGame"] = true;
             isolatedStoreSettings.Save();
        }
        #endregion Square 112
        #region Square 113

        /// <summary>
        /// Same sequence as the square 112 handler, bound to image113 and square113 and saving
        /// under "s113" and "113". A copied handler must change all of these names, or it paints,
        /// checks or saves the wrong square.
        /// </summary>
        private void image113_MouseEnter(object sender, MouseEventArgs e)
        {
            // The order of the checks has no effect on the result, because the eight names are
            // distinct and at most one of them can equal textBlock2.Text.
            if (textBlock2.Text == "Water" && square113 != "Water")
            {
                image113.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Water.png"));
                square113 = "Water";
                giveOutThisMuchCash(-5000.00);
            }

            if (textBlock2.Text == "Grass" && square113 != "Grass")
            {
                image113.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Grass.png"));
                square113 = "Grass";
                giveOutThisMuchCash(-1.00);
            }
            if (textBlock2.Text == "Mall" && square113 != "Mall")
            {
                image113.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Mall.png"));
                square113 = "Mall";
                giveOutThisMuchCash(-8000.00);
            }
            if (textBlock2.Text == "House" && square113 != "House")
            {
                image113.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/House.png"));
                square113 = "House";
                giveOutThisMuchCash(-10000.00);
            }
            if (textBlock2.Text == "Tree" && square113 != "Tree")
            {
                image113.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Tree.png"));
                square113 = "Tree";
                giveOutThisMuchCash(-100);
            }
            if (textBlock2.Text == "Hill" && square113 != "Hill")
            {
                image113.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Hill.png"));
                square113 = "Hill";
                giveOutThisMuchCash(-300);
            }
            // The Café image path contains a non-ASCII character, and it must match the image
            // file's name exactly for the source to resolve.
            if (textBlock2.Text == "Café" && square113 != "Café")
            {
                image113.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Café.png"));
                square113 = "Café";
                giveOutThisMuchCash(-5000.00);
            }
            if (textBlock2.Text == "Road" && square113 != "Road")
            {
                image113.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Road.png"));
                square113 = "Road";
                giveOutThisMuchCash(-200);
            }

            // These keys are written even when nothing changed, so hovering over a square again
            // costs nothing but still repeats every storage write.
            SaveFile("s113", square113);
            bi = image113.Source as BitmapImage;
            SaveFile("113", bi.UriSource.ToString());

            // Each handler declares its own local isolatedStoreSettings. Writing true again leaves
            // the flag as it was, but Save() still runs.
            IsolatedStorageSettings isolatedStoreSettings = IsolatedStorageSettings.ApplicationSettings;
            isolatedStoreSettings["SavedGame"] = true;
            isolatedStoreSettings.Save();

        }
        #endregion Square 113
        #region Square 114

        /// <summary>
        /// Worked example: with square114 at "Road" and textBlock2 showing "Tree", the Tree block
        /// swaps in Tree.png, sets square114 to "Tree" and passes -100. Entering again while "Tree"
        /// is still shown skips every block and only repeats the saves.
        /// </summary>
        private void image114_MouseEnter(object sender, MouseEventArgs e)
        {
            if (textBlock2.Text == "Water" && square114 != "Water")
            {
                image114.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Water.png"));
                square114 = "Water";
                giveOutThisMuchCash(-5000.00);
            }

            if (textBlock2.Text == "Grass" && square114 != "Grass")
            {
                image114.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Grass.png"));
                square114 = "Grass";
                giveOutThisMuchCash(-1.00);
            }
            if (textBlock2.Text == "Mall" && square114 != "Mall")
            {
                image114.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Mall.png"));
                square114 = "Mall";
                giveOutThisMuchCash(-8000.00);
            }
            if (textBlock2.Text == "House" && square114 != "House")
            {
                image114.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/House.png"));
                square114 = "House";
                // Turning any tile into a House passes -10000, whatever square114 held before.
                giveOutThisMuchCash(-10000.00);
            }
            if (textBlock2.Text == "Tree" && square114 != "Tree")
            {
                image114.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Tree.png"));
                square114 = "Tree";
                giveOutThisMuchCash(-100);
            }
            if (textBlock2.Text == "Hill" && square114 != "Hill")
            {
                image114.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Hill.png"));
                square114 = "Hill";
                giveOutThisMuchCash(-300);
            }
            if (textBlock2.Text == "Café" && square114 != "Café")
            {
                image114.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Café.png"));
                square114 = "Café";
                giveOutThisMuchCash(-5000.00);
            }
            if (textBlock2.Text == "Road" && square114 != "Road")
            {
                image114.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Road.png"));
                square114 = "Road";
                giveOutThisMuchCash(-200);
            }

            // The "s114" value is either one of the eight names or whatever square114 held before
            // this handler first changed it.
            SaveFile("s114", square114);
            // The saved URI comes from the image itself, not from square114. The two keys agree
            // only because image114 and square114 are updated together above.
            bi = image114.Source as BitmapImage;
            SaveFile("114", bi.UriSource.ToString());

            IsolatedStorageSettings isolatedStoreSettings = IsolatedStorageSettings.ApplicationSettings;
            isolatedStoreSettings["SavedGame"] = true;
            isolatedStoreSettings.Save();

        }
        #endregion Square 114

        #region Square 115

        /// <summary>
        /// Handler for image115. If textBlock2.Text holds any text other than the eight names, no
        /// block matches and only the saving steps run.
        /// </summary>
        private void image115_MouseEnter(object sender, MouseEventArgs e)
        {
            if (textBlock2.Text == "Water" && square115 != "Water")
            {
                image115.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Water.png"));
                square115 = "Water";
                giveOutThisMuchCash(-5000.00);
            }

            if (textBlock2.Text == "Grass" && square115 != "Grass")
            {
                image115.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Grass.png"));
                square115 = "Grass";
                giveOutThisMuchCash(-1.00);
            }
            if (textBlock2.Text == "Mall" && square115 != "Mall")
            {
                image115.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Mall.png"));
                square115 = "Mall";
                giveOutThisMuchCash(-8000.00);
            }
            if (textBlock2.Text == "House" && square115 != "House")
            {
                image115.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/House.png"));
                square115 = "House";
                giveOutThisMuchCash(-10000.00);
            }
            if (textBlock2.Text == "Tree" && square115 != "Tree")
            {
                image115.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Tree.png"));
                square115 = "Tree";
                giveOutThisMuchCash(-100);
            }
            if (textBlock2.Text == "Hill" && square115 != "Hill")
            {
                image115.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Hill.png"));
                square115 = "Hill";
                // Hill costs 300, between Road at 200 and Water at 5000; Tree at 100 sits between
                // Grass and Road.
                giveOutThisMuchCash(-300);
            }
            if (textBlock2.Text == "Café" && square115 != "Café")
            {
                image115.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Café.png"));
                square115 = "Café";
                giveOutThisMuchCash(-5000.00);
            }
            if (textBlock2.Text == "Road" && square115 != "Road")
            {
                image115.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Road.png"));
                square115 = "Road";
                giveOutThisMuchCash(-200);
            }

            // The type name is saved first, then the URI; both SaveFile calls finish before the
            // SavedGame flag is raised.
            SaveFile("s115", square115);
            bi = image115.Source as BitmapImage;
            SaveFile("115", bi.UriSource.ToString());

            IsolatedStorageSettings isolatedStoreSettings = IsolatedStorageSettings.ApplicationSettings;
            isolatedStoreSettings["SavedGame"] = true;
            isolatedStoreSettings.Save();
        }
        #endregion Square 115
        #region Square 116

        /// <summary>
        /// Costs passed to giveOutThisMuchCash are the same for every square in this range: Grass
        /// 1, Tree 100, Road 200, Hill 300, Water 5000, Café 5000, Mall 8000, House 10000.
        /// </summary>
        private void image116_MouseEnter(object sender, MouseEventArgs e)
        {
            if (textBlock2.Text == "Water" && square116 != "Water")
            {
                image116.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Water.png"));
                square116 = "Water";
                giveOutThisMuchCash(-5000.00);
            }

            if (textBlock2.Text == "Grass" && square116 != "Grass")
            {
                image116.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Grass.png"));
                square116 = "Grass";
                giveOutThisMuchCash(-1.00);
            }
            if (textBlock2.Text == "Mall" && square116 != "Mall")
            {
                image116.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Mall.png"));
                square116 = "Mall";
                giveOutThisMuchCash(-8000.00);
            }
            if (textBlock2.Text == "House" && square116 != "House")
            {
                image116.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/House.png"));
                square116 = "House";
                // Example: painting Grass and then House onto square116 in two entries passes
                // -1.00 and then -10000.00, 10001 in all.
                giveOutThisMuchCash(-10000.00);
            }
            if (textBlock2.Text == "Tree" && square116 != "Tree")
            {
                image116.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Tree.png"));
                square116 = "Tree";
                giveOutThisMuchCash(-100);
            }
            if (textBlock2.Text == "Hill" && square116 != "Hill")
            {
                image116.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Hill.png"));
                square116 = "Hill";
                giveOutThisMuchCash(-300);
            }
            if (textBlock2.Text == "Café" && square116 != "Café")
            {
                image116.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Café.png"));
                square116 = "Café";
                giveOutThisMuchCash(-5000.00);
            }
            if (textBlock2.Text == "Road" && square116 != "Road")
            {
                image116.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Road.png"));
                square116 = "Road";
                giveOutThisMuchCash(-200);
            }

            // Key "s116" carries the tile name and "116" carries the image's URI string.
            SaveFile("s116", square116);
            bi = image116.Source as BitmapImage;
            SaveFile("116", bi.UriSource.ToString());

            IsolatedStorageSettings isolatedStoreSettings = IsolatedStorageSettings.ApplicationSettings;
            isolatedStoreSettings["SavedGame"] = true;
            isolatedStoreSettings.Save();

        }
        #endregion Square 116

        #region Square 117

        /// <summary>
        /// Handler for image117. Dragging a House across this square and its neighbours charges
        /// 10000 for each square entered that was not already a House, so one stroke over squares
        /// 112 to 120 can pass -10000 nine times.
        /// </summary>
        private void image117_MouseEnter(object sender, MouseEventArgs e)
        {
            if (textBlock2.Text == "Water" && square117 != "Water")
            {
                image117.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Water.png"));
                square117 = "Water";
                giveOutThisMuchCash(-5000.00);
            }

            if (textBlock2.Text == "Grass" && square117 != "Grass")
            {
                image117.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Grass.png"));
                square117 = "Grass";
                giveOutThisMuchCash(-1.00);
            }
            if (textBlock2.Text == "Mall" && square117 != "Mall")
            {
                image117.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Mall.png"));
                square117 = "Mall";
                giveOutThisMuchCash(-8000.00);
            }
            if (textBlock2.Text == "House" && square117 != "House")
            {
                image117.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/House.png"));
                square117 = "House";
                giveOutThisMuchCash(-10000.00);
            }
            if (textBlock2.Text == "Tree" && square117 != "Tree")
            {
                image117.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Tree.png"));
                square117 = "Tree";
                giveOutThisMuchCash(-100);
            }
            if (textBlock2.Text == "Hill" && square117 != "Hill")
            {
                image117.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Hill.png"));
                square117 = "Hill";
                giveOutThisMuchCash(-300);
            }
            if (textBlock2.Text == "Café" && square117 != "Café")
            {
                image117.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Café.png"));
                square117 = "Café";
                giveOutThisMuchCash(-5000.00);
            }
            if (textBlock2.Text == "Road" && square117 != "Road")
            {
                image117.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Road.png"));
                square117 = "Road";
                giveOutThisMuchCash(-200);
            }

            // Written even when square117 kept its old value.
            SaveFile("s117", square117);
            bi = image117.Source as BitmapImage;
            SaveFile("117", bi.UriSource.ToString());

            IsolatedStorageSettings isolatedStoreSettings = IsolatedStorageSettings.ApplicationSettings;
            isolatedStoreSettings["SavedGame"] = true;
            isolatedStoreSettings.Save();

        }
        #endregion Square 117
        #region Square 118

        /// <summary>
        /// Handler for image118. The guard pairs textBlock2.Text with square118, so the charge
        /// depends only on whether the square already holds the selected tile.
        /// </summary>
        private void image118_MouseEnter(object sender, MouseEventArgs e)
        {
            if (textBlock2.Text == "Water" && square118 != "Water")
            {
                image118.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Water.png"));
                square118 = "Water";
                giveOutThisMuchCash(-5000.00);
            }

            if (textBlock2.Text == "Grass" && square118 != "Grass")
            {
                image118.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Grass.png"));
                square118 = "Grass";
                giveOutThisMuchCash(-1.00);
            }
            if (textBlock2.Text == "Mall" && square118 != "Mall")
            {
                image118.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Mall.png"));
                square118 = "Mall";
                giveOutThisMuchCash(-8000.00);
            }
            if (textBlock2.Text == "House" && square118 != "House")
            {
                image118.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/House.png"));
                square118 = "House";
                giveOutThisMuchCash(-10000.00);
            }
            if (textBlock2.Text == "Tree" && square118 != "Tree")
            {
                image118.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Tree.png"));
                square118 = "Tree";
                giveOutThisMuchCash(-100);
            }
            if (textBlock2.Text == "Hill" && square118 != "Hill")
            {
                image118.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Hill.png"));
                square118 = "Hill";
                giveOutThisMuchCash(-300);
            }
            if (textBlock2.Text == "Café" && square118 != "Café")
            {
                image118.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Café.png"));
                square118 = "Café";
                giveOutThisMuchCash(-5000.00);
            }
            if (textBlock2.Text == "Road" && square118 != "Road")
            {
                image118.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Road.png"));
                square118 = "Road";
                giveOutThisMuchCash(-200);
            }

            // This save and the URI save below run whether or not a block matched above.
            SaveFile("s118", square118);
            bi = image118.Source as BitmapImage;
            SaveFile("118", bi.UriSource.ToString());

            // The SavedGame flag is set on every entry into this square, including entries that
            // changed nothing.
            IsolatedStorageSettings isolatedStoreSettings = IsolatedStorageSettings.ApplicationSettings;
            isolatedStoreSettings["SavedGame"] = true;
            isolatedStoreSettings.Save();

        }

        #endregion Square 118

        #region Square 119

        /// <summary>
        /// Handler for image119. The first entry with a selected tile that differs from square119's
        /// current value is charged; later entries with the same tile are not.
        /// </summary>
        private void image119_MouseEnter(object sender, MouseEventArgs e)
        {
            if (textBlock2.Text == "Water" && square119 != "Water")
            {
                image119.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Water.png"));
                square119 = "Water";
                giveOutThisMuchCash(-5000.00);
            }

            if (textBlock2.Text == "Grass" && square119 != "Grass")
            {
                image119.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Grass.png"));
                square119 = "Grass";
                giveOutThisMuchCash(-1.00);
            }
            if (textBlock2.Text == "Mall" && square119 != "Mall")
            {
                image119.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Mall.png"));
                square119 = "Mall";
                giveOutThisMuchCash(-8000.00);
            }
            if (textBlock2.Text == "House" && square119 != "House")
            {
                image119.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/House.png"));
                square119 = "House";
                giveOutThisMuchCash(-10000.00);
            }
            if (textBlock2.Text == "Tree" && square119 != "Tree")
            {
                image119.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Tree.png"));
                square119 = "Tree";
                giveOutThisMuchCash(-100);
            }
            if (textBlock2.Text == "Hill" && square119 != "Hill")
            {
                image119.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Hill.png"));
                square119 = "Hill";
                giveOutThisMuchCash(-300);
            }
            if (textBlock2.Text == "Café" && square119 != "Café")
            {
                image119.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Café.png"));
                square119 = "Café";
                giveOutThisMuchCash(-5000.00);
            }
            if (textBlock2.Text == "Road" && square119 != "Road")
            {
                image119.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Road.png"));
                square119 = "Road";
                giveOutThisMuchCash(-200);
            }

            // The tile name is stored under "s119", and the URI string under "119" on the next
            // line.
            SaveFile("s119", square119);
            bi = image119.Source as BitmapImage;
            SaveFile("119", bi.UriSource.ToString());

            IsolatedStorageSettings isolatedStoreSettings = IsolatedStorageSettings.ApplicationSettings;
            isolatedStoreSettings["SavedGame"] = true;
            isolatedStoreSettings.Save();

        }
        #endregion Square 119

        #region Square 120

        /// <summary>
        /// Handler for image120, the last square in this range. Like the others, it reads bi after
        /// the image change, so the saved URI reflects the new tile.
        /// </summary>
        private void image120_MouseEnter(object sender, MouseEventArgs e)
        {
            if (textBlock2.Text == "Water" && square120 != "Water")
            {
                image120.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Water.png"));
                square120 = "Water";
                giveOutThisMuchCash(-5000.00);
            }

            if (textBlock2.Text == "Grass" && square120 != "Grass")
            {
                image120.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Grass.png"));
                square120 = "Grass";
                giveOutThisMuchCash(-1.00);
            }
            if (textBlock2.Text == "Mall" && square120 != "Mall")
            {
                image120.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Mall.png"));
                square120 = "Mall";
                giveOutThisMuchCash(-8000.00);
            }
            if (textBlock2.Text == "House" && square120 != "House")
            {
                image120.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/House.png"));
                square120 = "House";
                giveOutThisMuchCash(-10000.00);
            }
            if (textBlock2.Text == "Tree" && square120 != "Tree")
            {
                image120.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Tree.png"));
                square120 = "Tree";
                giveOutThisMuchCash(-100);
            }
            if (textBlock2.Text == "Hill" && square120 != "Hill")
            {
                image120.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Hill.png"));
                square120 = "Hill";
                giveOutThisMuchCash(-300);
            }
            if (textBlock2.Text == "Café" && square120 != "Café")
            {
                image120.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Café.png"));
                square120 = "Café";
                giveOutThisMuchCash(-5000.00);
            }
            if (textBlock2.Text == "Road" && square120 != "Road")
            {
                image120.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Road.png"));
                square120 = "Road";
                giveOutThisMuchCash(-200);
            }

            // Saved the same way as in the other handlers, after any image change.
            SaveFile("s120", square120);
            bi = image120.Source as BitmapImage;
            SaveFile("120", bi.UriSource.ToString());

            // The flag is set last, after both saves for square 120.
            IsolatedStorageSettings isolatedStoreSettings = IsolatedStorageSettings.ApplicationSettings;
            isolatedStoreSettings["SavedGame"] = true;
            isolatedStoreSettings.Save();

        }

        #endregion Square 120


	}
}
