/*
 * Handles ten map squares, 44 to 53, with one identical routine each: when the pointer enters a
 * square's image, the tile type named by textBlock2's text is placed there unless the square
 * already holds it. Placing a tile swaps the picture using imgs, records the type name in that
 * square's squareNN field, and passes a negative amount to giveOutThisMuchCash that depends on the
 * type. The new type name and the image's source URI are then written through SaveFile under the
 * keys "sNN" and "NN". Finally the SavedGame flag in application settings is set and saved. The
 * field bi is shared scratch that every handler overwrites while reading the new image back.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Media.Imaging;
using Microsoft.Phone.Controls;
using System.IO.IsolatedStorage;

namespace Little_World
{
    public partial class LittleWorld : PhoneApplicationPage
    {
        /// <summary>
        /// Fires when a pointer or touch moves onto image44, so dragging across the grid paints the
        /// selected type onto each square passed over, with no tap needed on each one.
        /// </summary>
        private void image44_MouseEnter(object sender, System.Windows.Input.MouseEventArgs e)
        {
            // String != is an ordinal, case-sensitive value comparison. If square44 already holds
            // the selected type, nothing is redrawn, charged or saved. For example, sliding over a
            // Grass square again with Grass selected costs nothing.
            if (textBlock2.Text != square44)
            {
                // Each case sets the picture, the stored type and the charge together. A text that
                // matches none of the eight names leaves image44 and square44 as they were, but
                // the save steps below still run and write those unchanged values.
                switch (textBlock2.Text)
                {
                    // Water passes -5000, the same amount as Café.
                    case "Water":
                        image44.Source = (System.Windows.Media.ImageSource)imgs.ConvertFromString("/Images/Water.png");
                        square44 = "Water";
                        // Every case passes its cost as a negative number. Only the new type's
                        // amount is used; the type being replaced plays no part in the charge.
                        giveOutThisMuchCash(-5000);
                        break;
                    // Grass passes -1, the smallest amount of the eight types.
                    case "Grass":
                        image44.Source = (System.Windows.Media.ImageSource)imgs.ConvertFromString("/Images/Grass.png");
                        square44 = "Grass";
                        giveOutThisMuchCash(-1);
                        break;
                    case "Mall":
                        image44.Source = (System.Windows.Media.ImageSource)imgs.ConvertFromString("/Images/Mall.png");
                        square44 = "Mall";
                        giveOutThisMuchCash(-8000);
                        break;
                    // House passes -10000, the largest amount of the eight types.
                    case "House":
                        image44.Source = (System.Windows.Media.ImageSource)imgs.ConvertFromString("/Images/House.png");
                        square44 = "House";
                        giveOutThisMuchCash(-10000);
                        break;
                    case "Tree":
                        image44.Source = (System.Windows.Media.ImageSource)imgs.ConvertFromString("/Images/Tree.png");
                        square44 = "Tree";
                        giveOutThisMuchCash(-100);
                        break;
                    case "Hill":
                        image44.Source = (System.Windows.Media.ImageSource)imgs.ConvertFromString("/Images/Hill.png");
                        square44 = "Hill";
                        giveOutThisMuchCash(-300);
                        break;
                    case "Café":
                        // The label and the file name both contain é, so textBlock2 must carry
                        // exactly that character for this case to match.
                        image44.Source = (System.Windows.Media.ImageSource)imgs.ConvertFromString("/Images/Café.png");
                        square44 = "Café";
                        giveOutThisMuchCash(-5000);
                        break;
                    case "Road":
                        image44.Source = (System.Windows.Media.ImageSource)imgs.ConvertFromString("/Images/Road.png");
                        square44 = "Road";
                        giveOutThisMuchCash(-200);
                        break;

                }
                // This runs after the switch, so the name saved under "s44" is the one just
                // placed.
                SaveFile("s44", square44);
                // image44.Source was assigned inside the switch before this read, so bi refers to
                // the new picture rather than the old one.
                bi = image44.Source as BitmapImage;
                // The key without the s prefix stores the image's source URI as text, alongside
                // the type name stored under "s44".
                SaveFile("44", bi.UriSource.ToString());

                //Update isolated storage to indicate a saved game is available.
                IsolatedStorageSettings userSettings = IsolatedStorageSettings.ApplicationSettings;
                // The indexer adds the key the first time and replaces it afterwards, so writing
                // true on every placement is harmless.
                userSettings["SavedGame"] = true;
                // Save writes the settings to storage at once instead of waiting for the
                // application to close, so the flag survives an abrupt exit.
                userSettings.Save();
            }
        }

        /// <summary>
        /// Follows the same steps as image44_MouseEnter, applied to image45, square45 and the keys
        /// "s45" and "45".
        /// </summary>
        private void image45_MouseEnter(object sender, System.Windows.Input.MouseEventArgs e)
        {
            // Example: square45 holds "Grass" and textBlock2 reads "Road". The check passes, the
            // Road case sets the image, square45 becomes "Road", -200 is passed, and "Road" is
            // then saved under "s45".
            if (textBlock2.Text != square45)
            {
                // Charges accrue once per change. Dragging House across three squares that hold
                // other types passes -10000 three times, 30000 in all.
                switch (textBlock2.Text)
                {
                    case "Water":
                        image45.Source = (System.Windows.Media.ImageSource)imgs.ConvertFromString("/Images/Water.png");
                        square45 = "Water";
                        giveOutThisMuchCash(-5000);
                        break;
                    case "Grass":
                        image45.Source = (System.Windows.Media.ImageSource)imgs.ConvertFromString("/Images/Grass.png");
                        square45 = "Grass";
                        giveOutThisMuchCash(-1);
                        break;
                    case "Mall":
                        image45.Source = (System.Windows.Media.ImageSource)imgs.ConvertFromString("/Images/Mall.png");
                        square45 = "Mall";
                        giveOutThisMuchCash(-8000);
                        break;
                    case "House":
                        image45.Source = (System.Windows.Media.ImageSource)imgs.ConvertFromString("/Images/House.png");
                        square45 = "House";
                        giveOutThisMuchCash(-10000);
                        break;
                    case "Tree":
                        image45.Source = (System.Windows.Media.ImageSource)imgs.ConvertFromString("/Images/Tree.png");
                        square45 = "Tree";
                        giveOutThisMuchCash(-100);
                        break;
                    case "Hill":
                        image45.Source = (System.Windows.Media.ImageSource)imgs.ConvertFromString("/Images/Hill.png");
                        square45 = "Hill";
                        giveOutThisMuchCash(-300);
                        break;
                    case "Café":
                        image45.Source = (System.Windows.Media.ImageSource)imgs.ConvertFromString("/Images/Café.png");
                        square45 = "Café";
                        giveOutThisMuchCash(-5000);
                        break;
                    case "Road":
                        image45.Source = (System.Windows.Media.ImageSource)imgs.ConvertFromString("/Images/Road.png");
                        square45 = "Road";
                        giveOutThisMuchCash(-200);
                        break;

                }
                // The saved type name is the field's new value, because the assignment inside the
                // case runs before this line.
                SaveFile("s45", square45);
                // bi is overwritten here; its earlier value from another square is discarded.
                bi = image45.Source as BitmapImage;
                // Two separate SaveFile calls keep the type name and the picture URI under
                // distinct keys for the same square.
                SaveFile("45", bi.UriSource.ToString());

                //Update isolated storage to indicate a saved game is available.
                IsolatedStorageSettings userSettings = IsolatedStorageSettings.ApplicationSettings;
                // The flag is set only after both SaveFile calls have run for this square.
                userSettings["SavedGame"] = true;
                userSettings.Save();
            }
        }

        /// <summary>
        /// Follows the same steps as the other square handlers, for image46, square46 and the keys
        /// "s46" and "46".
        /// </summary>
        private void image46_MouseEnter(object sender, System.Windows.Input.MouseEventArgs e)
        {
            // Alternating types on one square is charged on every change. For example, Grass then
            // Hill then Grass passes -1, -300 and -1, for 302 in all.
            if (textBlock2.Text != square46)
            {
                switch (textBlock2.Text)
                {
                    case "Water":
                        image46.Source = (System.Windows.Media.ImageSource)imgs.ConvertFromString("/Images/Water.png");
                        square46 = "Water";
                        giveOutThisMuchCash(-5000);
                        break;
                    case "Grass":
                        image46.Source = (System.Windows.Media.ImageSource)imgs.ConvertFromString("/Images/Grass.png");
                        square46 = "Grass";
                        giveOutThisMuchCash(-1);
                        break;
                    // Mall passes -8000, the second-largest amount after House.
                    case "Mall":
                        image46.Source = (System.Windows.Media.ImageSource)imgs.ConvertFromString("/Images/Mall.png");
                        square46 = "Mall";
                        giveOutThisMuchCash(-8000);
                        break;
                    case "House":
                        image46.Source = (System.Windows.Media.ImageSource)imgs.ConvertFromString("/Images/House.png");
                        square46 = "House";
                        giveOutThisMuchCash(-10000);
                        break;
                    case "Tree":
                        image46.Source = (System.Windows.Media.ImageSource)imgs.ConvertFromString("/Images/Tree.png");
                        square46 = "Tree";
                        giveOutThisMuchCash(-100);
                        break;
                    case "Hill":
                        image46.Source = (System.Windows.Media.ImageSource)imgs.ConvertFromString("/Images/Hill.png");
                        square46 = "Hill";
                        giveOutThisMuchCash(-300);
                        break;
                    case "Café":
                        image46.Source = (System.Windows.Media.ImageSource)imgs.ConvertFromString("/Images/Café.png");
                        square46 = "Café";
                        giveOutThisMuchCash(-5000);
                        break;
                    case "Road":
                        image46.Source = (System.Windows.Media.ImageSource)imgs.ConvertFromString("/Images/Road.png");
                        square46 = "Road";
                        giveOutThisMuchCash(-200);
                        break;

                }
                // The "s" prefix separates the type-name key from the URI key "46" written two
                // lines below.
                SaveFile("s46", square46);
                // The as cast yields a BitmapImage reference when the converted source is one.
                bi = image46.Source as BitmapImage;
                SaveFile("46", bi.UriSource.ToString());

                //Update isolated storage to indicate a saved game is available.
                IsolatedStorageSettings userSettings = IsolatedStorageSettings.ApplicationSettings;
                // The key name "SavedGame" must match wherever the flag is read back; this handler
                // only ever writes true.
                userSettings["SavedGame"] = true;
                userSettings.Save();
            }
        }

        /// <summary>
        /// Follows the same steps for image47, square47 and the keys "s47" and "47". The parameter
        /// type is written here without its namespace, which the using for System.Windows.Input
        /// allows.
        /// </summary>
        private void image47_MouseEnter(object sender, MouseEventArgs e)
        {
            // Example: square47 holds "Tree" and the selection is "Hill". Only -300 is passed, and
            // the Tree's amount of 100 is neither refunded nor charged again.
            if (textBlock2.Text != square47)
            {
                // The switch is keyed on textBlock2's text, not on square47, so the tile placed is
                // always the current selection.
                switch (textBlock2.Text)
                {
                    case "Water":
                        image47.Source = (System.Windows.Media.ImageSource)imgs.ConvertFromString("/Images/Water.png");
                        square47 = "Water";
                        giveOutThisMuchCash(-5000);
                        break;
                    case "Grass":
                        image47.Source = (System.Windows.Media.ImageSource)imgs.ConvertFromString("/Images/Grass.png");
                        square47 = "Grass";
                        giveOutThisMuchCash(-1);
                        break;
                    case "Mall":
                        image47.Source = (System.Windows.Media.ImageSource)imgs.ConvertFromString("/Images/Mall.png");
                        square47 = "Mall";
                        giveOutThisMuchCash(-8000);
                        break;
                    case "House":
                        image47.Source = (System.Windows.Media.ImageSource)imgs.ConvertFromString("/Images/House.png");
                        square47 = "House";
                        giveOutThisMuchCash(-10000);
                        break;
                    case "Tree":
                        image47.Source = (System.Windows.Media.ImageSource)imgs.ConvertFromString("/Images/Tree.png");
                        square47 = "Tree";
                        giveOutThisMuchCash(-100);
                        break;
                    case "Hill":
                        image47.Source = (System.Windows.Media.ImageSource)imgs.ConvertFromString("/Images/Hill.png");
                        square47 = "Hill";
                        giveOutThisMuchCash(-300);
                        break;
                    case "Café":
                        image47.Source = (System.Windows.Media.ImageSource)imgs.ConvertFromString("/Images/Café.png");
                        square47 = "Café";
                        giveOutThisMuchCash(-5000);
                        break;
                    case "Road":
                        image47.Source = (System.Windows.Media.ImageSource)imgs.ConvertFromString("/Images/Road.png");
                        square47 = "Road";
                        giveOutThisMuchCash(-200);
                        break;

                }
                // The saved name and the in-memory field agree after this call, since both take
                // the value set in the case.
                SaveFile("s47", square47);
                // The source read back here is the one assigned by imgs in the matched case.
                bi = image47.Source as BitmapImage;
                // The URI string is stored under "47", not the image object itself, so only text
                // is persisted.
                SaveFile("47", bi.UriSource.ToString());

                //Update isolated storage to indicate a saved game is available.
                IsolatedStorageSettings userSettings = IsolatedStorageSettings.ApplicationSettings;
                // Every successful placement on any square sets this same flag; it carries no
                // square number.
                userSettings["SavedGame"] = true;
                userSettings.Save();
            }
        }

        /// <summary>
        /// Follows the same steps for image48, square48 and the keys "s48" and "48".
        /// </summary>
        private void image48_MouseEnter(object sender, MouseEventArgs e)
        {
            // Entering image48 with the selection already shown there returns at once, so hovering
            // back and forth over one square costs only the first change.
            if (textBlock2.Text != square48)
            {
                // The eight cases differ only in path, name and amount; a new type would need the
                // same three lines in every square's handler to behave alike.
                switch (textBlock2.Text)
                {
                    case "Water":
                        image48.Source = (System.Windows.Media.ImageSource)imgs.ConvertFromString("/Images/Water.png");
                        square48 = "Water";
                        giveOutThisMuchCash(-5000);
                        break;
                    case "Grass":
                        image48.Source = (System.Windows.Media.ImageSource)imgs.ConvertFromString("/Images/Grass.png");
                        square48 = "Grass";
                        giveOutThisMuchCash(-1);
                        break;
                    case "Mall":
                        image48.Source = (System.Windows.Media.ImageSource)imgs.ConvertFromString("/Images/Mall.png");
                        square48 = "Mall";
                        giveOutThisMuchCash(-8000);
                        break;
                    case "House":
                        image48.Source = (System.Windows.Media.ImageSource)imgs.ConvertFromString("/Images/House.png");
                        square48 = "House";
                        giveOutThisMuchCash(-10000);
                        break;
                    // Tree passes -100.
                    case "Tree":
                        image48.Source = (System.Windows.Media.ImageSource)imgs.ConvertFromString("/Images/Tree.png");
                        square48 = "Tree";
                        giveOutThisMuchCash(-100);
                        break;
                    case "Hill":
                        image48.Source = (System.Windows.Media.ImageSource)imgs.ConvertFromString("/Images/Hill.png");
                        square48 = "Hill";
                        giveOutThisMuchCash(-300);
                        break;
                    case "Café":
                        image48.Source = (System.Windows.Media.ImageSource)imgs.ConvertFromString("/Images/Café.png");
                        square48 = "Café";
                        giveOutThisMuchCash(-5000);
                        break;
                    case "Road":
                        image48.Source = (System.Windows.Media.ImageSource)imgs.ConvertFromString("/Images/Road.png");
                        square48 = "Road";
                        giveOutThisMuchCash(-200);
                        break;

                }
                // The type name is saved first and the URI second; both calls use this square's
                // number.
                SaveFile("s48", square48);
                // bi takes image48's source only after the switch has replaced it.
                bi = image48.Source as BitmapImage;
                // The URI text lets the picture be reapplied without going through the type name.
                SaveFile("48", bi.UriSource.ToString());

                //Update isolated storage to indicate a saved game is available.
                IsolatedStorageSettings userSettings = IsolatedStorageSettings.ApplicationSettings;
                userSettings["SavedGame"] = true;
                // The flag is persisted here whether or not the switch matched a case, because
                // these steps sit outside the switch.
                userSettings.Save();
            }
        }

        /// <summary>
        /// Follows the same steps for image49, square49 and the keys "s49" and "49".
        /// </summary>
        private void image49_MouseEnter(object sender, MouseEventArgs e)
        {
            // Example: square49 holds "Water" and the selection is "Café". The texts differ even
            // though both cost 5000, so the tile is replaced and -5000 is passed again.
            if (textBlock2.Text != square49)
            {
                // At most one case runs, because each case ends with break.
                switch (textBlock2.Text)
                {
                    case "Water":
                        image49.Source = (System.Windows.Media.ImageSource)imgs.ConvertFromString("/Images/Water.png");
                        square49 = "Water";
                        giveOutThisMuchCash(-5000);
                        break;
                    case "Grass":
                        image49.Source = (System.Windows.Media.ImageSource)imgs.ConvertFromString("/Images/Grass.png");
                        square49 = "Grass";
                        giveOutThisMuchCash(-1);
                        break;
                    case "Mall":
                        image49.Source = (System.Windows.Media.ImageSource)imgs.ConvertFromString("/Images/Mall.png");
                        square49 = "Mall";
                        giveOutThisMuchCash(-8000);
                        break;
                    case "House":
                        image49.Source = (System.Windows.Media.ImageSource)imgs.ConvertFromString("/Images/House.png");
                        square49 = "House";
                        giveOutThisMuchCash(-10000);
                        break;
                    case "Tree":
                        image49.Source = (System.Windows.Media.ImageSource)imgs.ConvertFromString("/Images/Tree.png");
                        square49 = "Tree";
                        giveOutThisMuchCash(-100);
                        break;
                    // Hill passes -300.
                    case "Hill":
                        image49.Source = (System.Windows.Media.ImageSource)imgs.ConvertFromString("/Images/Hill.png");
                        square49 = "Hill";
                        giveOutThisMuchCash(-300);
                        break;
                    case "Café":
                        image49.Source = (System.Windows.Media.ImageSource)imgs.ConvertFromString("/Images/Café.png");
                        square49 = "Café";
                        giveOutThisMuchCash(-5000);
                        break;
                    case "Road":
                        image49.Source = (System.Windows.Media.ImageSource)imgs.ConvertFromString("/Images/Road.png");
                        square49 = "Road";
                        giveOutThisMuchCash(-200);
                        break;

                }
                // This runs inside the if, so a square already holding the selection causes no
                // write.
                SaveFile("s49", square49);
                // The same shared bi field is reused here as in the other handlers.
                bi = image49.Source as BitmapImage;
                // The key "49" pairs with "s49"; together they describe this one square.
                SaveFile("49", bi.UriSource.ToString());

                //Update isolated storage to indicate a saved game is available.
                IsolatedStorageSettings userSettings = IsolatedStorageSettings.ApplicationSettings;
                // Setting the flag again leaves a value of true unchanged.
                userSettings["SavedGame"] = true;
                userSettings.Save();
            }
        }

        /// <summary>
        /// Follows the same steps for image50, square50 and the keys "s50" and "50".
        /// </summary>
        private void image50_MouseEnter(object sender, MouseEventArgs e)
        {
            // square50 is both the record of what the square holds and the guard against repeated
            // charges, so it must change together with image50.
            if (textBlock2.Text != square50)
            {
                // A text such as "water" in lower case matches no case, because string cases in a
                // switch compare exactly.
                switch (textBlock2.Text)
                {
                    case "Water":
                        image50.Source = (System.Windows.Media.ImageSource)imgs.ConvertFromString("/Images/Water.png");
                        square50 = "Water";
                        giveOutThisMuchCash(-5000);
                        break;
                    case "Grass":
                        image50.Source = (System.Windows.Media.ImageSource)imgs.ConvertFromString("/Images/Grass.png");
                        square50 = "Grass";
                        giveOutThisMuchCash(-1);
                        break;
                    case "Mall":
                        image50.Source = (System.Windows.Media.ImageSource)imgs.ConvertFromString("/Images/Mall.png");
                        square50 = "Mall";
                        giveOutThisMuchCash(-8000);
                        break;
                    case "House":
                        image50.Source = (System.Windows.Media.ImageSource)imgs.ConvertFromString("/Images/House.png");
                        square50 = "House";
                        giveOutThisMuchCash(-10000);
                        break;
                    case "Tree":
                        image50.Source = (System.Windows.Media.ImageSource)imgs.ConvertFromString("/Images/Tree.png");
                        square50 = "Tree";
                        giveOutThisMuchCash(-100);
                        break;
                    case "Hill":
                        image50.Source = (System.Windows.Media.ImageSource)imgs.ConvertFromString("/Images/Hill.png");
                        square50 = "Hill";
                        giveOutThisMuchCash(-300);
                        break;
                    case "Café":
                        image50.Source = (System.Windows.Media.ImageSource)imgs.ConvertFromString("/Images/Café.png");
                        square50 = "Café";
                        giveOutThisMuchCash(-5000);
                        break;
                    case "Road":
                        image50.Source = (System.Windows.Media.ImageSource)imgs.ConvertFromString("/Images/Road.png");
                        square50 = "Road";
                        giveOutThisMuchCash(-200);
                        break;

                }
                // The name stored under "s50" matches the text compared in the switch, so any
                // reader of it can compare against the same eight names.
                SaveFile("s50", square50);
                bi = image50.Source as BitmapImage;
                // The URI is converted with ToString and stored as text under "50".
                SaveFile("50", bi.UriSource.ToString());

                //Update isolated storage to indicate a saved game is available.
                IsolatedStorageSettings userSettings = IsolatedStorageSettings.ApplicationSettings;
                userSettings["SavedGame"] = true;
                // Settings are saved once per placement, after both file writes.
                userSettings.Save();
            }
        }

        /// <summary>
        /// Follows the same steps for image51, square51 and the keys "s51" and "51".
        /// </summary>
        private void image51_MouseEnter(object sender, MouseEventArgs e)
        {
            // Example: square51 holds "House" and the selection is "Grass". The House is replaced
            // for only -1, because the cost depends on the new type alone.
            if (textBlock2.Text != square51)
            {
                // The image path and the stored name in each case always name the same type, so
                // the picture and square51 stay in step.
                switch (textBlock2.Text)
                {
                    case "Water":
                        image51.Source = (System.Windows.Media.ImageSource)imgs.ConvertFromString("/Images/Water.png");
                        square51 = "Water";
                        giveOutThisMuchCash(-5000);
                        break;
                    case "Grass":
                        image51.Source = (System.Windows.Media.ImageSource)imgs.ConvertFromString("/Images/Grass.png");
                        square51 = "Grass";
                        giveOutThisMuchCash(-1);
                        break;
                    case "Mall":
                        image51.Source = (System.Windows.Media.ImageSource)imgs.ConvertFromString("/Images/Mall.png");
                        square51 = "Mall";
                        giveOutThisMuchCash(-8000);
                        break;
                    case "House":
                        image51.Source = (System.Windows.Media.ImageSource)imgs.ConvertFromString("/Images/House.png");
                        square51 = "House";
                        giveOutThisMuchCash(-10000);
                        break;
                    case "Tree":
                        image51.Source = (System.Windows.Media.ImageSource)imgs.ConvertFromString("/Images/Tree.png");
                        square51 = "Tree";
                        giveOutThisMuchCash(-100);
                        break;
                    case "Hill":
                        image51.Source = (System.Windows.Media.ImageSource)imgs.ConvertFromString("/Images/Hill.png");
                        square51 = "Hill";
                        giveOutThisMuchCash(-300);
                        break;
                    case "Café":
                        image51.Source = (System.Windows.Media.ImageSource)imgs.ConvertFromString("/Images/Café.png");
                        square51 = "Café";
                        giveOutThisMuchCash(-5000);
                        break;
                    // Road passes -200.
                    case "Road":
                        image51.Source = (System.Windows.Media.ImageSource)imgs.ConvertFromString("/Images/Road.png");
                        square51 = "Road";
                        giveOutThisMuchCash(-200);
                        break;

                }
                // square51 is read here, not textBlock2, so the value saved is the square's own
                // current type.
                SaveFile("s51", square51);
                bi = image51.Source as BitmapImage;
                // The string saved here comes from the image actually shown, not from the path
                // literal in the case.
                SaveFile("51", bi.UriSource.ToString());

                //Update isolated storage to indicate a saved game is available.
                IsolatedStorageSettings userSettings = IsolatedStorageSettings.ApplicationSettings;
                userSettings["SavedGame"] = true;
                // The saved flag is written to storage straight away by this call.
                userSettings.Save();
            }
        }

        /// <summary>
        /// Follows the same steps for image52, square52 and the keys "s52" and "52".
        /// </summary>
        private void image52_MouseEnter(object sender, MouseEventArgs e)
        {
            // Example: an empty selection text differs from any placed type but matches no case,
            // so nothing is charged and the current type and image are saved again unchanged.
            if (textBlock2.Text != square52)
            {
                // Every case reads the same text, so changing the selection between two squares
                // gives each square a different type.
                switch (textBlock2.Text)
                {
                    case "Water":
                        image52.Source = (System.Windows.Media.ImageSource)imgs.ConvertFromString("/Images/Water.png");
                        square52 = "Water";
                        giveOutThisMuchCash(-5000);
                        break;
                    case "Grass":
                        image52.Source = (System.Windows.Media.ImageSource)imgs.ConvertFromString("/Images/Grass.png");
                        square52 = "Grass";
                        giveOutThisMuchCash(-1);
                        break;
                    case "Mall":
                        image52.Source = (System.Windows.Media.ImageSource)imgs.ConvertFromString("/Images/Mall.png");
                        square52 = "Mall";
                        giveOutThisMuchCash(-8000);
                        break;
                    case "House":
                        image52.Source = (System.Windows.Media.ImageSource)imgs.ConvertFromString("/Images/House.png");
                        square52 = "House";
                        giveOutThisMuchCash(-10000);
                        break;
                    case "Tree":
                        image52.Source = (System.Windows.Media.ImageSource)imgs.ConvertFromString("/Images/Tree.png");
                        square52 = "Tree";
                        giveOutThisMuchCash(-100);
                        break;
                    case "Hill":
                        image52.Source = (System.Windows.Media.ImageSource)imgs.ConvertFromString("/Images/Hill.png");
                        square52 = "Hill";
                        giveOutThisMuchCash(-300);
                        break;
                    case "Café":
                        image52.Source = (System.Windows.Media.ImageSource)imgs.ConvertFromString("/Images/Café.png");
                        square52 = "Café";
                        giveOutThisMuchCash(-5000);
                        break;
                    case "Road":
                        image52.Source = (System.Windows.Media.ImageSource)imgs.ConvertFromString("/Images/Road.png");
                        square52 = "Road";
                        giveOutThisMuchCash(-200);
                        break;

                }
                // This key pairs with "52", written two lines below.
                SaveFile("s52", square52);
                bi = image52.Source as BitmapImage;
                // The stored URI follows the picture shown in image52 after the switch.
                SaveFile("52", bi.UriSource.ToString());

                //Update isolated storage to indicate a saved game is available.
                IsolatedStorageSettings userSettings = IsolatedStorageSettings.ApplicationSettings;
                userSettings["SavedGame"] = true;
                // The SavedGame flag is written to the application's settings store, which
                // persists between runs.
                userSettings.Save();
            }
        }

        /// <summary>
        /// Follows the same steps for image53, square53 and the keys "s53" and "53", the last
        /// square handled here.
        /// </summary>
        private void image53_MouseEnter(object sender, MouseEventArgs e)
        {
            // As in every handler here, a square already holding the selected type is left alone
            // and nothing is written.
            if (textBlock2.Text != square53)
            {
                // The eight names and amounts match those in each of the other nine handlers.
                switch (textBlock2.Text)
                {
                    case "Water":
                        image53.Source = (System.Windows.Media.ImageSource)imgs.ConvertFromString("/Images/Water.png");
                        square53 = "Water";
                        giveOutThisMuchCash(-5000);
                        break;
                    case "Grass":
                        image53.Source = (System.Windows.Media.ImageSource)imgs.ConvertFromString("/Images/Grass.png");
                        square53 = "Grass";
                        giveOutThisMuchCash(-1);
                        break;
                    case "Mall":
                        image53.Source = (System.Windows.Media.ImageSource)imgs.ConvertFromString("/Images/Mall.png");
                        square53 = "Mall";
                        giveOutThisMuchCash(-8000);
                        break;
                    case "House":
                        image53.Source = (System.Windows.Media.ImageSource)imgs.ConvertFromString("/Images/House.png");
                        square53 = "House";
                        giveOutThisMuchCash(-10000);
                        break;
                    case "Tree":
                        image53.Source = (System.Windows.Media.ImageSource)imgs.ConvertFromString("/Images/Tree.png");
                        square53 = "Tree";
                        giveOutThisMuchCash(-100);
                        break;
                    case "Hill":
                        image53.Source = (System.Windows.Media.ImageSource)imgs.ConvertFromString("/Images/Hill.png");
                        square53 = "Hill";
                        giveOutThisMuchCash(-300);
                        break;
                    case "Café":
                        image53.Source = (System.Windows.Media.ImageSource)imgs.ConvertFromString("/Images/Café.png");
                        square53 = "Café";
                        giveOutThisMuchCash(-5000);
                        break;
                    case "Road":
                        image53.Source = (System.Windows.Media.ImageSource)imgs.ConvertFromString("/Images/Road.png");
                        square53 = "Road";
                        giveOutThisMuchCash(-200);
                        break;

                }
                // The type name is saved under "s53" after square53 has been updated.
                SaveFile("s53", square53);
                // bi now refers to image53's new source, replacing whatever an earlier handler
                // left in it.
                bi = image53.Source as BitmapImage;
                // "53" holds the image URI text for this square, paired with "s53".
                SaveFile("53", bi.UriSource.ToString());

                //Update isolated storage to indicate a saved game is available.
                IsolatedStorageSettings userSettings = IsolatedStorageSettings.ApplicationSettings;
                userSettings["SavedGame"] = true;
                // Save persists the flag at once, so a restart after this placement finds
                // SavedGame set to true.
                userSettings.Save();
            }
        }
    }
}
