/*
 * Lets the player place a tile type on ten world squares, numbered 24 to 33, each with its own
 * handler that runs the same steps. Each handler compares the type named in textBlock2 with the
 * type that square last received, held in its string field square24 to square33. On a change it
 * swaps the square's picture, stores the new type in that field and passes a negative cost to
 * giveOutThisMuchCash. It then writes two entries through SaveFile: the type name under "s" plus
 * the number, and the picture's URI under the bare number. Last, it sets the SavedGame flag in the
 * application's isolated storage settings. The handlers share the bi field and the imgs converter
 * with the rest of the partial class.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media.Animation;
using Microsoft.Phone.Controls;
using System.Windows.Media.Imaging;
using System.IO.IsolatedStorage;

namespace Little_World
{
    public partial class LittleWorld : PhoneApplicationPage
    {
        /// <summary>
        /// The type to place comes from textBlock2.Text and the type already on the square from
        /// square24, so these two strings alone decide whether anything is charged or saved.
        /// </summary>
        private void image24_MouseLeftButtonUp(object sender, MouseEventArgs e)//Sets the image when square 1 of world is clicked
        {
            // Placing the same type again is skipped outright: with square24 already "Road" and
            // "Road" still selected, no cost is taken and nothing is written to storage.
            if (textBlock2.Text != square24)//Detects if current choice is the same as the one before
            {

                // Labels must match textBlock2.Text exactly, including case and the accented é in
                // Café. Text that fits none of them leaves the picture, square24 and the cash
                // untouched, but the save steps below still run with the old values.
                switch (textBlock2.Text)//checks what the file has as the texutre set and changes image and 
                {
                    // Costs are passed as negative amounts. Going from Grass to Water charges
                    // 5000, and going back to Grass then charges 1; the price of the type being
                    // replaced is never given back.
                    case "Water":
                        image24.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Water.png"));
                        square24 = "Water";
                        giveOutThisMuchCash(-5000);
                        break;
                    case "Grass":
                        image24.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Grass.png"));
                        square24 = "Grass";
                        giveOutThisMuchCash(-1);
                        break;
                    case "Mall":
                        image24.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Mall.png"));
                        square24 = "Mall";
                        giveOutThisMuchCash(-8000);
                        break;
                    // House is the dearest placement at 10000, and Grass the cheapest at 1.
                    case "House":
                        image24.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/House.png"));
                        square24 = "House";
                        giveOutThisMuchCash(-10000);
                        break;
                    case "Tree":
                        image24.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Tree.png"));
                        square24 = "Tree";
                        giveOutThisMuchCash(-100);
                        break;
                    case "Hill":
                        image24.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Hill.png"));
                        square24 = "Hill";
                        giveOutThisMuchCash(-300);
                        break;

                    // Both the case label and the image file name carry the é, so these two
                    // strings must stay in step with each other and with whatever fills
                    // textBlock2.
                    case "Café":
                        image24.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Café.png"));
                        square24 = "Café";
                        giveOutThisMuchCash(-5000);
                        break;
                    case "Road":
                        image24.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Road.png"));
                        square24 = "Road";
                        giveOutThisMuchCash(-200);
                        break;

                }
                // square24 is assigned inside the switch before this line, so the name stored
                // under "s24" matches the picture just set.
                SaveFile("s24", square24);//Saves the current state of the square
                // The path is read back from the image's Source rather than from the case label,
                // so the stored URI is whatever the image now shows. bi is a class field,
                // overwritten by every handler in this class.
                bi = image24.Source as BitmapImage;//ACTUALLY SAVES THE SQUARE
                // The URI is stored under the bare square number "24", apart from the "s24" type
                // entry.
                SaveFile("24", bi.UriSource.ToString());
                // Once both square entries are written, SavedGame is set to true and Save persists
                // the settings to isolated storage. This handler sets the flag on every change and
                // never clears it.
                IsolatedStorageSettings appSettings = IsolatedStorageSettings.ApplicationSettings;
                appSettings["SavedGame"] = true;
                appSettings.Save();

            }


        }



        /// <summary>
        /// Repeats the image24 steps for image25, using square25 as its state and "s25" and "25" as
        /// its storage keys.
        /// </summary>
        private void image25_MouseLeftButtonUp(object sender, MouseEventArgs e)//Sets the image when square 2 of world is clicked
        {
            // String != compares by ordinal value, so "Hill" and "hill" count as different types
            // here.
            if (textBlock2.Text != square25)//Detects if current choice is the same as the one before
            {

                // Eight type names are handled. Any other text falls through with no change to
                // image25 or square25.
                switch (textBlock2.Text)//checks what the file has as the texutre set and changes image
                {
                    case "Water":
                        image25.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Water.png"));
                        square25 = "Water";
                        giveOutThisMuchCash(-5000);
                        break;
                    // Grass costs 1, the smallest amount, so painting a square back to Grass is
                    // almost free.
                    case "Grass":
                        image25.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Grass.png"));
                        square25 = "Grass";
                        giveOutThisMuchCash(-1);
                        break;
                    case "Mall":
                        image25.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Mall.png"));
                        square25 = "Mall";
                        giveOutThisMuchCash(-8000);
                        break;
                    case "House":
                        image25.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/House.png"));
                        square25 = "House";
                        giveOutThisMuchCash(-10000);
                        break;
                    case "Tree":
                        image25.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Tree.png"));
                        square25 = "Tree";
                        giveOutThisMuchCash(-100);
                        break;
                    case "Hill":
                        image25.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Hill.png"));
                        square25 = "Hill";
                        giveOutThisMuchCash(-300);
                        break;
                    case "Café":
                        image25.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Café.png"));
                        square25 = "Café";
                        giveOutThisMuchCash(-5000);
                        break;

                    case "Road":
                        image25.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Road.png"));
                        square25 = "Road";
                        giveOutThisMuchCash(-200);
                        break;

                }
                // If the switch matched nothing, square25 still holds the previous placement, and
                // that earlier name is what gets written here.
                SaveFile("s25", square25);//Saves the current state of the square
                // The stored string is UriSource.ToString() of the picture now on image25, for
                // example the Water path after a Water placement.
                bi = image25.Source as BitmapImage;//SAVES THE SQUARE
                SaveFile("25", bi.UriSource.ToString());
                // The flag is written only after the square's two entries, so it changes only when
                // a new placement has been saved.
                IsolatedStorageSettings appSettings = IsolatedStorageSettings.ApplicationSettings;
                appSettings["SavedGame"] = true;
                appSettings.Save();

            }


        }

        /// <summary>
        /// Handles image26 in the same way, with square26 as its last-placed type and "s26" and
        /// "26" as its keys.
        /// </summary>
        private void image26_MouseLeftButtonUp(object sender, MouseEventArgs e)//Sets the image when square 3 of world is clicked
        {
            // A null square26 compares unequal to any non-null selection, so the first placement
            // on an untouched square passes this check.
            if (textBlock2.Text != square26)//Detects if current choice is the same as the one before
            {

                switch (textBlock2.Text)//checks what the file has as the texutre set and changes image
                {
                    // Water and Café both cost 5000, so swapping one for the other still charges
                    // the full 5000.
                    case "Water":
                        image26.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Water.png"));
                        square26 = "Water";
                        giveOutThisMuchCash(-5000);
                        break;
                    case "Grass":
                        image26.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Grass.png"));
                        square26 = "Grass";
                        giveOutThisMuchCash(-1);
                        break;
                    case "Mall":
                        image26.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Mall.png"));
                        square26 = "Mall";
                        giveOutThisMuchCash(-8000);
                        break;
                    case "House":
                        image26.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/House.png"));
                        square26 = "House";
                        giveOutThisMuchCash(-10000);
                        break;
                    case "Tree":
                        image26.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Tree.png"));
                        square26 = "Tree";
                        giveOutThisMuchCash(-100);
                        break;
                    case "Hill":
                        image26.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Hill.png"));
                        square26 = "Hill";
                        giveOutThisMuchCash(-300);
                        break;

                    case "Café":
                        image26.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Café.png"));
                        square26 = "Café";
                        giveOutThisMuchCash(-5000);
                        break;

                    case "Road":
                        image26.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Road.png"));
                        square26 = "Road";
                        giveOutThisMuchCash(-200);
                        break;

                }
                // Order matters here. square26 is set in the switch, then saved, and only then is
                // the image URI read. Reading Source before the switch would store the old
                // picture.
                SaveFile("s26", square26);//Saves the current state of the square
                bi = image26.Source as BitmapImage;//SAVVES THE IMAGE
                SaveFile("26", bi.UriSource.ToString());
                // The settings dictionary is shared by the whole application, so writing the key
                // again simply overwrites the earlier true.
                IsolatedStorageSettings appSettings = IsolatedStorageSettings.ApplicationSettings;
                appSettings["SavedGame"] = true;
                appSettings.Save();
            }


        }

        /// <summary>
        /// Handles image27 in the same way, keeping its last-placed type in square27 and saving
        /// under "s27" and "27".
        /// </summary>
        private void image27_MouseLeftButtonUp(object sender, MouseEventArgs e)//Sets the image when square 4 of world is clicked
        {
            // Example: square27 is "Tree" and the selection is "House". The check passes, the
            // House picture is set and 10000 is charged.
            if (textBlock2.Text != square27)//Detects if current choice is the same as the one before
            {

                switch (textBlock2.Text)//checks what the file has as the texutre set and changes image
                {
                    case "Water":
                        image27.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Water.png"));
                        square27 = "Water";
                        giveOutThisMuchCash(-5000);
                        break;
                    case "Grass":
                        image27.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Grass.png"));
                        square27 = "Grass";
                        giveOutThisMuchCash(-1);
                        break;
                    // Mall costs 8000, second only to House.
                    case "Mall":
                        image27.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Mall.png"));
                        square27 = "Mall";
                        giveOutThisMuchCash(-8000);
                        break;
                    case "House":
                        image27.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/House.png"));
                        square27 = "House";
                        giveOutThisMuchCash(-10000);
                        break;
                    case "Tree":
                        image27.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Tree.png"));
                        square27 = "Tree";
                        giveOutThisMuchCash(-100);
                        break;
                    case "Hill":
                        image27.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Hill.png"));
                        square27 = "Hill";
                        giveOutThisMuchCash(-300);
                        break;

                    case "Café":
                        image27.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Café.png"));
                        square27 = "Café";
                        giveOutThisMuchCash(-5000);
                        break;

                    case "Road":
                        image27.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Road.png"));
                        square27 = "Road";
                        giveOutThisMuchCash(-200);
                        break;

                }
                // The type name is saved first and the URI second; both use the same SaveFile
                // call, with different keys.
                SaveFile("s27", square27);//Saves the current state of the square
                // bi is shared across handlers, so it holds image27's picture only until another
                // handler here reassigns it.
                bi = image27.Source as BitmapImage;//ACUATLLY SAVES THE IMAGE
                SaveFile("27", bi.UriSource.ToString());
                // SavedGame is set after every changed placement on any of these squares, not only
                // the first.
                IsolatedStorageSettings appSettings = IsolatedStorageSettings.ApplicationSettings;
                appSettings["SavedGame"] = true;
                appSettings.Save();

            }
        }

        /// <summary>
        /// Handles image28 in the same way, with square28 as its state and "s28" and "28" as its
        /// keys.
        /// </summary>
        private void image28_MouseLeftButtonUp(object sender, MouseEventArgs e)//Sets the image when square 5 of world is clicked
        {
            // Repeated taps with the same selection do nothing after the first, so holding one
            // type and tapping this square cannot charge twice.
            if (textBlock2.Text != square28)//Detects if current choice is the same as the one before
            {

                switch (textBlock2.Text)//checks what the file has as the texutre set and changes image
                {
                    case "Water":
                        image28.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Water.png"));
                        square28 = "Water";
                        giveOutThisMuchCash(-5000);
                        break;
                    case "Grass":
                        image28.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Grass.png"));
                        square28 = "Grass";
                        giveOutThisMuchCash(-1);
                        break;
                    case "Mall":
                        image28.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Mall.png"));
                        square28 = "Mall";
                        giveOutThisMuchCash(-8000);
                        break;
                    case "House":
                        image28.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/House.png"));
                        square28 = "House";
                        giveOutThisMuchCash(-10000);
                        break;
                    case "Tree":
                        image28.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Tree.png"));
                        square28 = "Tree";
                        giveOutThisMuchCash(-100);
                        break;
                    // Hill charges 300, more than Road at 200 and Tree at 100.
                    case "Hill":
                        image28.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Hill.png"));
                        square28 = "Hill";
                        giveOutThisMuchCash(-300);
                        break;

                    case "Café":
                        image28.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Café.png"));
                        square28 = "Café";
                        giveOutThisMuchCash(-5000);
                        break;

                    case "Road":
                        image28.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Road.png"));
                        square28 = "Road";
                        giveOutThisMuchCash(-200);
                        break;

                }
                // square28 now holds the type from the switch, or the earlier type if no label
                // matched.
                SaveFile("s28", square28);//Saves the current state of the square
                // The URI written next comes from image28's current Source, so it always describes
                // the picture on screen.
                bi = image28.Source as BitmapImage;//ACTUALLY SAVES THE IMAGE
                SaveFile("28", bi.UriSource.ToString());
                // Persisting the flag marks that a saved game exists after this square changes.
                IsolatedStorageSettings appSettings = IsolatedStorageSettings.ApplicationSettings;
                appSettings["SavedGame"] = true;
                appSettings.Save();

            }
        }

        /// <summary>
        /// Handles image29 in the same way; square29 holds its type and "s29" and "29" are its
        /// keys.
        /// </summary>
        private void image29_MouseLeftButtonUp(object sender, MouseEventArgs e)//Sets the image when square 6 of world is clicked
        {
            // The guard also blocks a charge when a matching square is tapped again, so only a
            // changed selection costs anything.
            if (textBlock2.Text != square29)//Detects if current choice is the same as the one before
            {

                switch (textBlock2.Text)//checks what the file has as the texutre set and changes image
                {
                    case "Water":
                        image29.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Water.png"));
                        square29 = "Water";
                        giveOutThisMuchCash(-5000);
                        break;
                    case "Grass":
                        image29.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Grass.png"));
                        square29 = "Grass";
                        giveOutThisMuchCash(-1);
                        break;
                    case "Mall":
                        image29.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Mall.png"));
                        square29 = "Mall";
                        giveOutThisMuchCash(-8000);
                        break;
                    case "House":
                        image29.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/House.png"));
                        square29 = "House";
                        giveOutThisMuchCash(-10000);
                        break;
                    case "Tree":
                        image29.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Tree.png"));
                        square29 = "Tree";
                        giveOutThisMuchCash(-100);
                        break;
                    case "Hill":
                        image29.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Hill.png"));
                        square29 = "Hill";
                        giveOutThisMuchCash(-300);
                        break;

                    case "Café":
                        image29.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Café.png"));
                        square29 = "Café";
                        giveOutThisMuchCash(-5000);
                        break;

                    // Road costs 200.
                    case "Road":
                        image29.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Road.png"));
                        square29 = "Road";
                        giveOutThisMuchCash(-200);
                        break;

                }
                // Writes the name under "s29", separate from the "29" key that holds the path.
                SaveFile("s29", square29);//Saves the current state of the square
                bi = image29.Source as BitmapImage;//ACTUAll SAVES THE IMAGE
                SaveFile("29", bi.UriSource.ToString());
                // The flag and Save come after the square's entries, keeping the same order as the
                // other handlers.
                IsolatedStorageSettings appSettings = IsolatedStorageSettings.ApplicationSettings;
                appSettings["SavedGame"] = true;
                appSettings.Save();

            }
        }

        /// <summary>
        /// Handles image30 in the same way, with square30 as its state and "s30" and "30" as its
        /// keys.
        /// </summary>
        private void image30_MouseLeftButtonUp(object sender, MouseEventArgs e)//Sets the image when square 7 of world is clicked
        {
            // Example: square30 is "Grass" and the selection is "Grass". Nothing runs, so the
            // 1-unit Grass cost is not charged again.
            if (textBlock2.Text != square30)//Detects if current choice is the same as the one before
            {

                switch (textBlock2.Text)//checks what the file has as the texutre set and changes image
                {
                    case "Water":
                        image30.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Water.png"));
                        square30 = "Water";
                        giveOutThisMuchCash(-5000);
                        break;
                    case "Grass":
                        image30.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Grass.png"));
                        square30 = "Grass";
                        giveOutThisMuchCash(-1);
                        break;
                    case "Mall":
                        image30.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Mall.png"));
                        square30 = "Mall";
                        giveOutThisMuchCash(-8000);
                        break;
                    case "House":
                        image30.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/House.png"));
                        square30 = "House";
                        giveOutThisMuchCash(-10000);
                        break;
                    // Tree costs 100.
                    case "Tree":
                        image30.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Tree.png"));
                        square30 = "Tree";
                        giveOutThisMuchCash(-100);
                        break;
                    case "Hill":
                        image30.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Hill.png"));
                        square30 = "Hill";
                        giveOutThisMuchCash(-300);
                        break;

                    case "Café":
                        image30.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Café.png"));
                        square30 = "Café";
                        giveOutThisMuchCash(-5000);
                        break;

                    case "Road":
                        image30.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Road.png"));
                        square30 = "Road";
                        giveOutThisMuchCash(-200);
                        break;

                }
                // The saved name is the one in square30 after the switch, so it matches the
                // picture whenever a label matched.
                SaveFile("s30", square30);//Saves the current state of the square
                // Reading the path back from image30 keeps the saved URI tied to what is
                // displayed, not to a separately typed string.
                bi = image30.Source as BitmapImage;//ACTUALLY SAVES HTE IMAGE
                SaveFile("30", bi.UriSource.ToString());
                // Save writes the settings to isolated storage straight away instead of waiting
                // for the application to close.
                IsolatedStorageSettings appSettings = IsolatedStorageSettings.ApplicationSettings;
                appSettings["SavedGame"] = true;
                appSettings.Save();

            }
        }

        /// <summary>
        /// Handles image31 in the same way; square31 holds its last-placed type and "s31" and "31"
        /// are its keys.
        /// </summary>
        private void image31_MouseLeftButtonUp(object sender, MouseEventArgs e)//Sets the image when square 8 of world is clicked
        {

            // Only a selection that differs from square31 gets past this point, so unchanged taps
            // cost nothing and write nothing.
            if (textBlock2.Text != square31)//Detects if current choice is the same as the one before
            {

                switch (textBlock2.Text)//checks what the file has as the texutre set and changes image
                {
                    case "Water":
                        image31.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Water.png"));
                        square31 = "Water";
                        giveOutThisMuchCash(-5000);
                        break;
                    case "Grass":
                        image31.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Grass.png"));
                        square31 = "Grass";
                        giveOutThisMuchCash(-1);
                        break;
                    // Example: square31 is "Hill" and "Mall" is selected. The Mall picture is set,
                    // square31 becomes "Mall" and 8000 is charged.
                    case "Mall":
                        image31.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Mall.png"));
                        square31 = "Mall";
                        giveOutThisMuchCash(-8000);
                        break;
                    case "House":
                        image31.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/House.png"));
                        square31 = "House";
                        giveOutThisMuchCash(-10000);
                        break;
                    case "Tree":
                        image31.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Tree.png"));
                        square31 = "Tree";
                        giveOutThisMuchCash(-100);
                        break;
                    case "Hill":
                        image31.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Hill.png"));
                        square31 = "Hill";
                        giveOutThisMuchCash(-300);
                        break;

                    case "Café":
                        image31.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Café.png"));
                        square31 = "Café";
                        giveOutThisMuchCash(-5000);
                        break;

                    case "Road":
                        image31.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Road.png"));
                        square31 = "Road";
                        giveOutThisMuchCash(-200);
                        break;

                }
                // The type name is stored before the URI, matching the order used by the other
                // handlers.
                SaveFile("s31", square31);//Saves the current state of the square
                bi = image31.Source as BitmapImage;//ACUATLLY SAVES THE IMAGE
                SaveFile("31", bi.UriSource.ToString());
                // SavedGame is set to true each time a changed square is saved.
                IsolatedStorageSettings appSettings = IsolatedStorageSettings.ApplicationSettings;
                appSettings["SavedGame"] = true;
                appSettings.Save();

            }


        }

        /// <summary>
        /// Handles image32 in the same way, with square32 as its state and "s32" and "32" as its
        /// storage keys.
        /// </summary>
        private void image32_MouseLeftButtonUp(object sender, MouseEventArgs e)//Sets the image when square 9 of world is clicked
        {

            // Compares the selection with square32 so that re-placing the current type is a no-op.
            if (textBlock2.Text != square32)//Detects if current choice is the same as the one before
            {

                switch (textBlock2.Text)//checks what the file has as the texutre set and changes image
                {
                    case "Water":
                        image32.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Water.png"));
                        square32 = "Water";
                        giveOutThisMuchCash(-5000);
                        break;
                    case "Grass":
                        image32.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Grass.png"));
                        square32 = "Grass";
                        giveOutThisMuchCash(-1);
                        break;
                    case "Mall":
                        image32.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Mall.png"));
                        square32 = "Mall";
                        giveOutThisMuchCash(-8000);
                        break;
                    case "House":
                        image32.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/House.png"));
                        square32 = "House";
                        giveOutThisMuchCash(-10000);
                        break;
                    case "Tree":
                        image32.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Tree.png"));
                        square32 = "Tree";
                        giveOutThisMuchCash(-100);
                        break;
                    case "Hill":
                        image32.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Hill.png"));
                        square32 = "Hill";
                        giveOutThisMuchCash(-300);
                        break;

                    // Café shares its 5000 cost with Water.
                    case "Café":
                        image32.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Café.png"));
                        square32 = "Café";
                        giveOutThisMuchCash(-5000);
                        break;

                    case "Road":
                        image32.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Road.png"));
                        square32 = "Road";
                        giveOutThisMuchCash(-200);
                        break;

                }
                // square32 is written as it stands after the switch, including when no label
                // matched.
                SaveFile("s32", square32);//Saves the current state of the square
                // bi is reassigned from image32 here, replacing whatever another square's handler
                // left in it.
                bi = image32.Source as BitmapImage;//ACTUAL SAVES THE IMAGE
                SaveFile("32", bi.UriSource.ToString());
                // Marks the game as saved once this square's two entries are stored.
                IsolatedStorageSettings appSettings = IsolatedStorageSettings.ApplicationSettings;
                appSettings["SavedGame"] = true;
                appSettings.Save();

            }
        }

        /// <summary>
        /// Handles image33 in the same way; square33 holds its type and "s33" and "33" are its
        /// keys.
        /// </summary>
        private void image33_MouseLeftButtonUp(object sender, MouseEventArgs e)//Sets the image when square 10 of world is clicked
        {

            // Example: square33 is "Water" and "Road" is selected. The check passes, the Road
            // picture is set and 200 is charged.
            if (textBlock2.Text != square33)//Detects if current choice is the same as the one before
            {

                switch (textBlock2.Text)//checks what the file has as the texutre set and changes image
                {
                    case "Water":
                        image33.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Water.png"));
                        square33 = "Water";
                        giveOutThisMuchCash(-5000);
                        break;
                    case "Grass":
                        image33.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Grass.png"));
                        square33 = "Grass";
                        giveOutThisMuchCash(-1);
                        break;
                    case "Mall":
                        image33.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Mall.png"));
                        square33 = "Mall";
                        giveOutThisMuchCash(-8000);
                        break;
                    // House costs 10000, the highest amount in this switch.
                    case "House":
                        image33.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/House.png"));
                        square33 = "House";
                        giveOutThisMuchCash(-10000);
                        break;
                    case "Tree":
                        image33.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Tree.png"));
                        square33 = "Tree";
                        giveOutThisMuchCash(-100);
                        break;
                    case "Hill":
                        image33.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Hill.png"));
                        square33 = "Hill";
                        giveOutThisMuchCash(-300);
                        break;

                    case "Café":
                        image33.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Café.png"));
                        square33 = "Café";
                        giveOutThisMuchCash(-5000);
                        break;

                    case "Road":
                        image33.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Road.png"));
                        square33 = "Road";
                        giveOutThisMuchCash(-200);
                        break;

                }
                // The name saved under "s33" is the type just assigned in the switch.
                SaveFile("s33", square33);//Saves the current state of the square
                // The path is taken from image33's current picture and saved under "33".
                bi = image33.Source as BitmapImage;//ACTUALLY SAVES THE IMAGE
                SaveFile("33", bi.UriSource.ToString());
                // Sets and persists SavedGame after this square's entries, as every handler here
                // does.
                IsolatedStorageSettings appSettings = IsolatedStorageSettings.ApplicationSettings;
                appSettings["SavedGame"] = true;
                appSettings.Save();
            }

        }
    
    }
}
