/*
 * Ten handlers, one for each grid square from 34 to 43, place the tile named by textBlock2's
 * current text onto that square. Each handler compares the square's string field with the
 * selection. On a change it swaps the Image's source, records the tile name in the field and
 * passes a negative amount, set by the tile, to giveOutThisMuchCash. It then stores two values
 * under keys built from the square number: the tile name under "sNN" and the image's UriSource
 * text under "NN". Last it sets the SavedGame flag in the application settings. The handlers share
 * the selection text, the imgs converter and the bi field, and otherwise touch only their own
 * square's field and Image.
 */
using System.IO.IsolatedStorage;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Imaging;
using Microsoft.Phone.Controls;

namespace Little_World
{
    /// <summary>
    /// Description for LittleWorld.
    /// </summary>
    public partial class LittleWorld : PhoneApplicationPage
    {
        #region INIT SCREEN
        // Handles when the player selects a square on the grid array. (Blue Grid View)
        // This replaces the current option with whatever they have selected.
        #region BLUE GRID
        #region ROW SEVEN -1

        private void image34_MouseLeftButtonUp(object sender, System.Windows.Input.MouseEventArgs e)
        {

            
             // The comparison is an ordinal, case-sensitive string test, so the handler does work
             // only when the selected tile differs from the one recorded for square 34. If
             // square34 already holds "Road" and "Road" is selected, nothing runs: no image
             // change, no charge, no save and no SavedGame write.
             if (textBlock2.Text != square34)
             {
                 // Each case does the same three steps in the same order: set the image, record
                 // the name in square34, then pass the price. When the selection matches none of
                 // the eight labels, no case runs. The saving steps below still execute, rewriting
                 // the unchanged values and the SavedGame flag.
                 switch (textBlock2.Text)
                 {
                     // Water passes -5000. Placing Water on a square that held Grass also passes
                     // only -5000, because no call is made for the tile being replaced.
                     case "Water": image34.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Water.png"));
                         square34 = "Water";
                         // The amounts in this switch are the tile prices, sent as negative
                         // numbers: Water 5000, Grass 1, Mall 8000, House 10000, Tree 100, Hill
                         // 300, Café 5000 and Road 200. Each of the ten handlers here repeats this
                         // table, so a price change must be made in all of them to keep the
                         // squares consistent.
                         giveOutThisMuchCash(-5000);
                         break;
                     case "Grass": image34.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Grass.png"));
                         square34 = "Grass";
                         giveOutThisMuchCash(-1);
                         break;

                     case "Mall": image34.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Mall.png"));
                         square34 = "Mall";
                         giveOutThisMuchCash(-8000);
                         break;
                     case "House": image34.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/House.png"));
                         square34 = "House";
                         giveOutThisMuchCash(-10000);
                         break;
                     case "Tree": image34.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Tree.png"));
                         square34 = "Tree";
                         giveOutThisMuchCash(-100);
                         break;
                     case "Hill": image34.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Hill.png"));
                         square34 = "Hill";
                         giveOutThisMuchCash(-300);
                         break;
                     // The label must contain the accented é exactly as written, because string
                     // switch cases match ordinally. A selection reading "Cafe" without the accent
                     // would fall through every case, and the image path also carries the é.
                     case "Café": image34.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Café.png"));
                         square34 = "Café";
                         giveOutThisMuchCash(-5000);
                         break;
                     case "Road": image34.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Road.png"));
                         square34 = "Road";
                         giveOutThisMuchCash(-200);
                         break;
                 }

                 // Save here.
                 SaveFile("s34", this.square34);

                 // Save here.
                 bi = image34.Source as BitmapImage;
                 // bi is a field shared by all these handlers and is reassigned here, after the
                 // switch. The saved text is therefore the UriSource of the image just set, not of
                 // the previous tile. Together with the "s34" save above, square 34 ends up with
                 // both its tile name and its image path stored.
                 SaveFile("34", bi.UriSource.ToString());

                 // ApplicationSettings is the app's settings dictionary. Assigning through its
                 // indexer adds the SavedGame key on first use and overwrites it afterwards.
                 IsolatedStorageSettings settings = IsolatedStorageSettings.ApplicationSettings;
                 settings["SavedGame"] = true;
                 // Save writes the settings to isolated storage at once instead of leaving the
                 // change only in memory.
                 settings.Save();

             }
             

        }
        


        /// <summary>
        /// Square 35's handler runs the same selection test, price table and two saves as square
        /// 34, but works on square35, image35 and the keys "s35" and "35".
        /// </summary>
        private void image35_MouseLeftButtonUp(object sender, MouseEventArgs e)
        {

            
             // Example: with square35 holding "Grass" and "House" selected, the test passes.
             // image35 shows House.png, square35 becomes "House", -10000 is passed on, and "s35"
             // is saved as "House".
             if (textBlock2.Text != square35)
             {
                 switch (textBlock2.Text)
                 {
                     // Cases are matched by exact label, and the eight labels are distinct, so
                     // their order does not change which one runs.
                     case "Water": image35.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Water.png"));
                         square35 = "Water";
                         giveOutThisMuchCash(-5000);
                         break;
                     case "Grass": image35.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Grass.png"));
                         square35 = "Grass";
                         giveOutThisMuchCash(-1);
                         break;

                     case "Mall": image35.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Mall.png"));
                         square35 = "Mall";
                         giveOutThisMuchCash(-8000);
                         break;
                     case "House": image35.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/House.png"));
                         square35 = "House";
                         giveOutThisMuchCash(-10000);
                         break;
                     case "Tree": image35.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Tree.png"));
                         square35 = "Tree";
                         giveOutThisMuchCash(-100);
                         break;
                     case "Hill": image35.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Hill.png"));
                         square35 = "Hill";
                         giveOutThisMuchCash(-300);
                         break;
                     case "Café": image35.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Café.png"));
                         square35 = "Café";
                         giveOutThisMuchCash(-5000);
                         break;
                     case "Road": image35.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Road.png"));
                         square35 = "Road";
                         giveOutThisMuchCash(-200);
                         break;
                 }

                 // Save here.
                 SaveFile("s35", this.square35);

                 // Save here.
                 bi = image35.Source as BitmapImage;
                 // This second save reads image35.Source after the switch. The "35" key therefore
                 // tracks the image the square actually shows, even when no case matched and the
                 // source was left as it was.
                 SaveFile("35", bi.UriSource.ToString());

                 IsolatedStorageSettings settings = IsolatedStorageSettings.ApplicationSettings;
                 // Setting SavedGame only after both square saves means the flag is written once
                 // the square's values have been stored.
                 settings["SavedGame"] = true;
                 settings.Save();

             }
             

        }

        

        /// <summary>
        /// Square 36 follows the same pattern, with only the field, the Image and the keys "s36"
        /// and "36" changed. Edits to the tile list or prices belong in this handler too.
        /// </summary>
        private void image36_MouseLeftButtonUp(object sender, MouseEventArgs e)
        {
            
             // The first placement on this square is skipped only if the value square36 already
             // holds equals the selection.
             if (textBlock2.Text != square36)
             {
                 switch (textBlock2.Text)
                 {
                     case "Water": image36.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Water.png"));
                         square36 = "Water";
                         giveOutThisMuchCash(-5000);
                         break;
                     // Grass is the cheapest placement at -1. Repainting a square with Grass still
                     // passes one unit and still triggers both saves.
                     case "Grass": image36.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Grass.png"));
                         square36 = "Grass";
                         giveOutThisMuchCash(-1);
                         break;

                     case "Mall": image36.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Mall.png"));
                         square36 = "Mall";
                         giveOutThisMuchCash(-8000);
                         break;
                     case "House": image36.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/House.png"));
                         square36 = "House";
                         giveOutThisMuchCash(-10000);
                         break;
                     case "Tree": image36.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Tree.png"));
                         square36 = "Tree";
                         giveOutThisMuchCash(-100);
                         break;
                     case "Hill": image36.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Hill.png"));
                         square36 = "Hill";
                         giveOutThisMuchCash(-300);
                         break;
                     case "Café": image36.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Café.png"));
                         square36 = "Café";
                         giveOutThisMuchCash(-5000);
                         break;
                     case "Road": image36.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Road.png"));
                         square36 = "Road";
                         giveOutThisMuchCash(-200);
                         break;
                 }

                 // Save here.
                 SaveFile("s36", this.square36);

                 // Save here.
                 bi = image36.Source as BitmapImage;
                 // The "36" key gets the string form of a Uri, while the tile name goes under
                 // "s36", so the two keys hold different kinds of value for the same square.
                 SaveFile("36", bi.UriSource.ToString());

                 // Each handler fetches ApplicationSettings into a local variable rather than
                 // keeping it in a field.
                 IsolatedStorageSettings settings = IsolatedStorageSettings.ApplicationSettings;
                 settings["SavedGame"] = true;
                 settings.Save();

             }
             

        }
        

        /// <summary>
        /// Square 37's handler takes the same steps as the squares above, writing to square37,
        /// image37 and the keys "s37" and "37".
        /// </summary>
        private void image37_MouseLeftButtonUp(object sender, MouseEventArgs e)
        {
            // If the selection text equals square37, the whole block is skipped, so repeated taps
            // with the same tile pass no amount.
            if (textBlock2.Text != square37)
             {
                 switch (textBlock2.Text)
                 {
                     case "Water": image37.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Water.png"));
                         square37 = "Water";
                         giveOutThisMuchCash(-5000);
                         break;
                     case "Grass": image37.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Grass.png"));
                         square37 = "Grass";
                         giveOutThisMuchCash(-1);
                         break;

                     // Mall passes -8000.
                     case "Mall": image37.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Mall.png"));
                         square37 = "Mall";
                         giveOutThisMuchCash(-8000);
                         break;
                     // House passes -10000, the largest amount in the table. Placing a House on
                     // each of the ten squares here, starting from other tiles, would pass -100000
                     // in total.
                     case "House": image37.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/House.png"));
                         square37 = "House";
                         giveOutThisMuchCash(-10000);
                         break;
                     case "Tree": image37.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Tree.png"));
                         square37 = "Tree";
                         giveOutThisMuchCash(-100);
                         break;
                     case "Hill": image37.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Hill.png"));
                         square37 = "Hill";
                         giveOutThisMuchCash(-300);
                         break;
                     case "Café": image37.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Café.png"));
                         square37 = "Café";
                         giveOutThisMuchCash(-5000);
                         break;
                     case "Road": image37.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Road.png"));
                         square37 = "Road";
                         giveOutThisMuchCash(-200);
                         break;
                 }

                 // Save here.
                 SaveFile("s37", this.square37);

                 // Save here.
                 bi = image37.Source as BitmapImage;
                 // bi is overwritten with image37's source here, replacing the value left by
                 // whichever square was handled before.
                 SaveFile("37", bi.UriSource.ToString());

                 IsolatedStorageSettings settings = IsolatedStorageSettings.ApplicationSettings;
                 // SavedGame is set to true on each placement that passes the test. Nothing in
                 // these handlers sets it back to false.
                 settings["SavedGame"] = true;
                 settings.Save();

             }
             

        }
        

        /// <summary>
        /// Square 38's handler writes the keys "s38" and "38".
        /// </summary>
        private void image38_MouseLeftButtonUp(object sender, MouseEventArgs e)
        {
           
             // Because the test is ordinal, a selection that differs from square38 only in letter
             // case counts as a change. It then matches no case label, so only the saves and the
             // flag write run.
             if (textBlock2.Text != square38)
             {
                 switch (textBlock2.Text)
                 {
                     case "Water": image38.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Water.png"));
                         square38 = "Water";
                         giveOutThisMuchCash(-5000);
                         break;
                     case "Grass": image38.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Grass.png"));
                         square38 = "Grass";
                         giveOutThisMuchCash(-1);
                         break;

                     case "Mall": image38.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Mall.png"));
                         square38 = "Mall";
                         giveOutThisMuchCash(-8000);
                         break;
                     case "House": image38.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/House.png"));
                         square38 = "House";
                         giveOutThisMuchCash(-10000);
                         break;
                     // Tree passes -100 and Hill passes -300. Replacing a Tree with a Hill on
                     // square 38 passes -300 for that tap, with nothing passed for the Tree
                     // removed.
                     case "Tree": image38.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Tree.png"));
                         square38 = "Tree";
                         giveOutThisMuchCash(-100);
                         break;
                     case "Hill": image38.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Hill.png"));
                         square38 = "Hill";
                         giveOutThisMuchCash(-300);
                         break;
                     case "Café": image38.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Café.png"));
                         square38 = "Café";
                         giveOutThisMuchCash(-5000);
                         break;
                     case "Road": image38.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Road.png"));
                         square38 = "Road";
                         giveOutThisMuchCash(-200);
                         break;
                 }

                 // Save here.
                 SaveFile("s38", this.square38);

                 // Save here.
                 bi = image38.Source as BitmapImage;
                 // The Uri text is saved under the bare number "38", while the tile name went
                 // under "s38" just above.
                 SaveFile("38", bi.UriSource.ToString());

                 IsolatedStorageSettings settings = IsolatedStorageSettings.ApplicationSettings;
                 settings["SavedGame"] = true;
                 settings.Save();

             }
             

        }
        

        /// <summary>
        /// Square 39's handler writes the keys "s39" and "39".
        /// </summary>
        private void image39_MouseLeftButtonUp(object sender, MouseEventArgs e)
        {

             // Nothing below this test runs unless the selection changed. Both SaveFile calls and
             // the settings write therefore happen only when the text differs from square39.
             if (textBlock2.Text != square39)
             {
                 switch (textBlock2.Text)
                 {
                     case "Water": image39.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Water.png"));
                         square39 = "Water";
                         giveOutThisMuchCash(-5000);
                         break;
                     case "Grass": image39.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Grass.png"));
                         square39 = "Grass";
                         giveOutThisMuchCash(-1);
                         break;

                     case "Mall": image39.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Mall.png"));
                         square39 = "Mall";
                         giveOutThisMuchCash(-8000);
                         break;
                     case "House": image39.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/House.png"));
                         square39 = "House";
                         giveOutThisMuchCash(-10000);
                         break;
                     case "Tree": image39.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Tree.png"));
                         square39 = "Tree";
                         giveOutThisMuchCash(-100);
                         break;
                     case "Hill": image39.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Hill.png"));
                         square39 = "Hill";
                         giveOutThisMuchCash(-300);
                         break;
                     case "Café": image39.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Café.png"));
                         square39 = "Café";
                         giveOutThisMuchCash(-5000);
                         break;
                     // Road passes -200. Placing Road on squares 39 and 40 in turn passes -400 in
                     // total.
                     case "Road": image39.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Road.png"));
                         square39 = "Road";
                         giveOutThisMuchCash(-200);
                         break;
                 }

                 // Save here.
                 SaveFile("s39", this.square39);

                 // Save here.
                 bi = image39.Source as BitmapImage;
                 // The image path comes from the control, not from the selection text, so it
                 // reflects the source actually shown on image39.
                 SaveFile("39", bi.UriSource.ToString());

                 IsolatedStorageSettings settings = IsolatedStorageSettings.ApplicationSettings;
                 settings["SavedGame"] = true;
                 settings.Save();

             }
             

        }
        

        /// <summary>
        /// Square 40's handler writes the keys "s40" and "40".
        /// </summary>
        private void image40_MouseLeftButtonUp(object sender, MouseEventArgs e)
        {
            // textBlock2.Text is read twice, here and for the switch. Nothing in between changes
            // it, so both reads see the same selection.
            if (textBlock2.Text != square40)
             {
                 switch (textBlock2.Text)
                 {
                     case "Water": image40.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Water.png"));
                         square40 = "Water";
                         giveOutThisMuchCash(-5000);
                         break;
                     case "Grass": image40.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Grass.png"));
                         square40 = "Grass";
                         giveOutThisMuchCash(-1);
                         break;

                     case "Mall": image40.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Mall.png"));
                         square40 = "Mall";
                         giveOutThisMuchCash(-8000);
                         break;
                     case "House": image40.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/House.png"));
                         square40 = "House";
                         giveOutThisMuchCash(-10000);
                         break;
                     case "Tree": image40.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Tree.png"));
                         square40 = "Tree";
                         giveOutThisMuchCash(-100);
                         break;
                     case "Hill": image40.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Hill.png"));
                         square40 = "Hill";
                         giveOutThisMuchCash(-300);
                         break;
                     case "Café": image40.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Café.png"));
                         square40 = "Café";
                         giveOutThisMuchCash(-5000);
                         break;
                     case "Road": image40.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Road.png"));
                         square40 = "Road";
                         giveOutThisMuchCash(-200);
                         break;
                 }

                 // Save here.
                 SaveFile("s40", this.square40);

                 // Save here.
                 bi = image40.Source as BitmapImage;
                 // This save happens after square40 was updated and saved, so the two stored
                 // values describe the same tile.
                 SaveFile("40", bi.UriSource.ToString());

                 IsolatedStorageSettings settings = IsolatedStorageSettings.ApplicationSettings;
                 settings["SavedGame"] = true;
                 // Writing the settings to storage at the end of each placement stores the
                 // SavedGame flag alongside the square's two saved values.
                 settings.Save();

             }


        }


        /// <summary>
        /// Like the squares above, this one runs when the finger lifts (the page hooks it to
        /// MouseLeftButtonUp), not when a finger passes over it. It writes keys "s41" and "41".
        /// </summary>
        private void image41_MouseEnter(object sender, MouseEventArgs e)
        {
            // Because of the equality check, tapping this square again with the same tile
            // selected neither charges nor saves.
            if (textBlock2.Text != square41)
            {
                // The switch is the same eight-tile table used by squares 34 to 40. A selection
                // outside it leaves image41 and square41 unchanged.
                switch (textBlock2.Text)
                {
                    case "Water": image41.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Water.png"));
                         square41 = "Water";
                         // Water on square 41 passes -5000, the same as on every other square
                         // here.
                         giveOutThisMuchCash(-5000);
                         break;
                     case "Grass": image41.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Grass.png"));
                         square41 = "Grass";
                         giveOutThisMuchCash(-1);
                         break;

                     case "Mall": image41.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Mall.png"));
                         square41 = "Mall";
                         giveOutThisMuchCash(-8000);
                         break;
                     case "House": image41.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/House.png"));
                         square41 = "House";
                         giveOutThisMuchCash(-10000);
                         break;
                     case "Tree": image41.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Tree.png"));
                         square41 = "Tree";
                         giveOutThisMuchCash(-100);
                         break;
                     case "Hill": image41.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Hill.png"));
                         square41 = "Hill";
                         giveOutThisMuchCash(-300);
                         break;
                     case "Café": image41.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Café.png"));
                         square41 = "Café";
                         giveOutThisMuchCash(-5000);
                         break;
                     case "Road": image41.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Road.png"));
                         square41 = "Road";
                         giveOutThisMuchCash(-200);
                         break;
                }

                // Save here.
                SaveFile("s41", this.square41);

                // Save here.
                bi = image41.Source as BitmapImage;
                // This reads image41's source after the switch, so the "41" key holds the square's
                // current image path.
                SaveFile("41", bi.UriSource.ToString());

                IsolatedStorageSettings settings = IsolatedStorageSettings.ApplicationSettings;
                settings["SavedGame"] = true;
                // The flag is written to storage right after the two saves for square 41.
                settings.Save();
            }
        }
        

        /// <summary>
        /// This handler also runs when the finger lifts, not on MouseEnter. It writes keys "s42"
        /// and "42".
        /// </summary>
        private void image42_MouseEnter(object sender, MouseEventArgs e)
        {
            // Tapping the square again with the same tile selected is ignored.
            if (textBlock2.Text != square42)
            {
                // The same eight labels and prices apply to square 42. A selection matching none
                // of them passes no amount but still leads to both saves.
                switch (textBlock2.Text)
                {
                    case "Water": image42.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Water.png"));
                         square42 = "Water";
                         giveOutThisMuchCash(-5000);
                         break;
                     case "Grass": image42.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Grass.png"));
                         square42 = "Grass";
                         giveOutThisMuchCash(-1);
                         break;

                     case "Mall": image42.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Mall.png"));
                         square42 = "Mall";
                         giveOutThisMuchCash(-8000);
                         break;
                     case "House": image42.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/House.png"));
                         square42 = "House";
                         giveOutThisMuchCash(-10000);
                         break;
                     case "Tree": image42.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Tree.png"));
                         square42 = "Tree";
                         giveOutThisMuchCash(-100);
                         break;
                     case "Hill": image42.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Hill.png"));
                         square42 = "Hill";
                         giveOutThisMuchCash(-300);
                         break;
                     case "Café": image42.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Café.png"));
                         square42 = "Café";
                         giveOutThisMuchCash(-5000);
                         break;
                     case "Road": image42.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Road.png"));
                         square42 = "Road";
                         // Road on square 42 passes -200, as on the other squares.
                         giveOutThisMuchCash(-200);
                         break;
                }

                // Save here.
                SaveFile("s42", this.square42);

                // Save here.
                bi = image42.Source as BitmapImage;
                // bi now holds image42's source, replacing whatever the previous handler left in
                // the shared field.
                SaveFile("42", bi.UriSource.ToString());

                IsolatedStorageSettings settings = IsolatedStorageSettings.ApplicationSettings;
                settings["SavedGame"] = true;
                // Storing the settings here ends the placement for square 42.
                settings.Save();
            }
        }
        

        /// <summary>
        /// This handler also runs when the finger lifts, not on MouseEnter. It writes keys "s43"
        /// and "43".
        /// </summary>
        private void image43_MouseEnter(object sender, MouseEventArgs e)
        {
            // Tapping the square again with the same tile selected is ignored.
            if (textBlock2.Text != square43)
            {
                // Square 43's switch writes only to image43 and square43, so a placement here
                // never alters any other square's field or image.
                switch (textBlock2.Text)
                {
                    case "Water": image43.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Water.png"));
                         square43 = "Water";
                         giveOutThisMuchCash(-5000);
                         break;
                     case "Grass": image43.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Grass.png"));
                         square43 = "Grass";
                         giveOutThisMuchCash(-1);
                         break;

                     case "Mall": image43.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Mall.png"));
                         square43 = "Mall";
                         giveOutThisMuchCash(-8000);
                         break;
                     case "House": image43.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/House.png"));
                         square43 = "House";
                         giveOutThisMuchCash(-10000);
                         break;
                     case "Tree": image43.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Tree.png"));
                         square43 = "Tree";
                         giveOutThisMuchCash(-100);
                         break;
                     case "Hill": image43.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Hill.png"));
                         square43 = "Hill";
                         giveOutThisMuchCash(-300);
                         break;
                     case "Café": image43.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Café.png"));
                         square43 = "Café";
                         giveOutThisMuchCash(-5000);
                         break;
                     case "Road": image43.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Road.png"));
                         square43 = "Road";
                         // Road passes -200 here too. With all ten squares set to Road, the
                         // amounts passed total -2000.
                         giveOutThisMuchCash(-200);
                         break;
                }

                // Save here.
                SaveFile("s43", this.square43);

                // Save here.
                bi = image43.Source as BitmapImage;
                // The "43" key receives image43's UriSource text, read after the switch so it
                // matches the tile name saved under "s43".
                SaveFile("43", bi.UriSource.ToString());

                IsolatedStorageSettings settings = IsolatedStorageSettings.ApplicationSettings;
                settings["SavedGame"] = true;
                // As in each handler above, the flag is written to storage only after both of the
                // square's values are saved.
                settings.Save();
            }
        }
        #endregion
        #endregion
        #endregion
    }
}
