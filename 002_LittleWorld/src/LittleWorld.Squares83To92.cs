/*
 * Ten pointer-enter handlers, one each for grid squares 83 to 92 of the LittleWorld page, put the
 * item named in textBlock2 onto the square whose image the pointer enters. Each handler takes the
 * same path: compare the chosen name with that square's string field, and if they differ, set the
 * image from the matching /Images/ picture, store the name and pass a fixed negative amount to
 * giveOutThisMuchCash. It then calls SaveFile twice and marks SavedGame in the application
 * settings. The handlers share textBlock2, imgs, bi and giveOutThisMuchCash with the rest of the
 * partial class. Each one reads and writes only its own square field and image, so they can run in
 * any order.
 */
using System.IO.IsolatedStorage;
using System.Windows.Input;
using System.Windows.Media.Imaging;
using System.Windows;
using System.Windows.Controls;
using Microsoft.Phone.Controls;
using Microsoft.Phone.Shell;

namespace Little_World
{
    public partial class LittleWorld : PhoneApplicationPage
    {
        //Does whatever the item chosen would need to for the selected square
        private void image83_MouseEnter(object sender, MouseEventArgs e)
        {
            // This check skips the whole body when the chosen name already equals square83, so
            // entering a square that already holds that item charges nothing and saves nothing.
            // For example, with square83 "Grass" and textBlock2 "Grass" nothing happens, while
            // textBlock2 "Road" runs the switch below.
            if (textBlock2.Text != square83)
            {
                // Each case label must match textBlock2.Text exactly, including case and accent.
                // Text that matches no label leaves the image, square83 and the cash call
                // untouched, but the save steps after the switch still run because they sit
                // outside it.
                switch (textBlock2.Text)
                {
                    // Each case takes three steps in the same order: show the item's picture,
                    // record the item name in square83, then pass that item's amount to
                    // giveOutThisMuchCash.
                    case "Water":
                        // imgs.ConvertFromString turns the relative path into the value set on
                        // Image.SourceProperty, and the picture's file name always matches the
                        // case label.
                        image83.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Water.png"));
                        square83 = "Water";
                        // The amounts per item in every handler here are Water -5000, Grass -1,
                        // Mall -8000, House -10000, Tree -100, Hill -300, Café -5000 and Road
                        // -200. Changing one price means editing the same case in each handler.
                        giveOutThisMuchCash(-5000);
                        break;
                    case "Grass":
                        image83.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Grass.png"));
                        square83 = "Grass";
                        giveOutThisMuchCash(-1);
                        break;
                    case "Mall":
                        image83.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Mall.png"));
                        square83 = "Mall";
                        giveOutThisMuchCash(-8000);
                        break;
                    case "House":
                        image83.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/House.png"));
                        square83 = "House";
                        giveOutThisMuchCash(-10000);
                        break;
                    case "Tree":
                        image83.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Tree.png"));
                       square83 = "Tree";
                       giveOutThisMuchCash(-100);
                       break;
                    case "Hill":
                       image83.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Hill.png"));
                       square83 = "Hill";
                       giveOutThisMuchCash(-300);
                       break;
                    case "Café":
                       image83.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Café.png"));
                       square83 = "Café";
                       giveOutThisMuchCash(-5000);
                       break;
                    case "Road":
                       image83.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Road.png"));
                       square83 = "Road";
                       giveOutThisMuchCash(-200);
                       break;
                }
               // SaveFile runs after the switch so it receives the updated name. This square's
               // name key is its number prefixed with s.
               SaveFile("s83", square83);
               // The source is read back after the switch, so after a placement it is the picture
               // just set. The as-cast gives null for any Source that is not a BitmapImage, and
               // the next line reads UriSource from it, so this step relies on the image being a
               // BitmapImage.
               bi = image83.Source as BitmapImage;
               // The picture's URI goes under the bare number key "83", next to the name under
               // "s83", so each square stores both its item name and its picture path.
               SaveFile("83", bi.UriSource.ToString());
               // ApplicationSettings is the app-wide settings dictionary kept in isolated storage.
               IsolatedStorageSettings set = IsolatedStorageSettings.ApplicationSettings;
               // The indexer adds the SavedGame key or overwrites it, so repeated placements leave
               // one true entry.
               set["SavedGame"] = true;
               // Save writes the dictionary to isolated storage right away, once for every
               // placement that passes the check above.
               set.Save();
            }
        }

        //Does whatever the item chosen would need to for the selected square
        private void image84_MouseEnter(object sender, MouseEventArgs e)
        {
            // A drag across the grid raises MouseEnter on each square it crosses. This check makes
            // passing over square84 do nothing when it already holds the chosen item, so one
            // stroke charges only the squares that change.
            if (textBlock2.Text != square84)
            {
                // A new item replaces the old one outright. For example, square84 "House" with
                // textBlock2 "Tree" shows Tree.png, stores "Tree" and passes -100, and no amount
                // is passed for the House it replaces.
                switch (textBlock2.Text)
                {
                    case "Water":
                        image84.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Water.png"));
                        square84 = "Water";
                        giveOutThisMuchCash(-5000);
                        break;
                    case "Grass":
                        image84.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Grass.png"));
                        square84 = "Grass";
                        // Grass passes -1, the smallest amount of the eight items.
                        giveOutThisMuchCash(-1);
                        break;
                    case "Mall":
                        image84.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Mall.png"));
                        square84 = "Mall";
                        giveOutThisMuchCash(-8000);
                        break;
                    case "House":
                        image84.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/House.png"));
                        square84 = "House";
                        giveOutThisMuchCash(-10000);
                        break;
                    case "Tree":
                        image84.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Tree.png"));
                       square84 = "Tree";
                       giveOutThisMuchCash(-100);
                       break;
                    case "Hill":
                       image84.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Hill.png"));
                       square84 = "Hill";
                       giveOutThisMuchCash(-300);
                       break;
                    case "Café":
                       image84.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Café.png"));
                       square84 = "Café";
                       giveOutThisMuchCash(-5000);
                       break;
                    case "Road":
                       image84.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Road.png"));
                       square84 = "Road";
                       giveOutThisMuchCash(-200);
                       break;
                }
               // This square's keys are "s84" and "84". A copy of this handler for another square
               // needs both keys changed along with the image and field names, or two squares
               // would write the same entries.
               SaveFile("s84", square84);
               // Every handler overwrites bi, so its value here only matters between this line and
               // the next.
               bi = image84.Source as BitmapImage;
               SaveFile("84", bi.UriSource.ToString());
               IsolatedStorageSettings set = IsolatedStorageSettings.ApplicationSettings;
               // SavedGame is set only inside the check, so it becomes true the first time any
               // square actually changes.
               set["SavedGame"] = true;
               set.Save();
            }
        }

        //Does whatever the item chosen would need to for the selected square
        private void image85_MouseEnter(object sender, MouseEventArgs e)
        {
            // != on strings compares them ordinally, so "cafe" or "café" typed differently would
            // not equal a stored "Café" and would run the switch.
            if (textBlock2.Text != square85)
            {
                // The switch is on the text itself, so the names shown in textBlock2 and these
                // case labels must stay identical for a placement to happen.
                switch (textBlock2.Text)
                {
                    case "Water":
                        image85.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Water.png"));
                        square85 = "Water";
                        giveOutThisMuchCash(-5000);
                        break;
                    case "Grass":
                        image85.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Grass.png"));
                        square85 = "Grass";
                        giveOutThisMuchCash(-1);
                        break;
                    case "Mall":
                        image85.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Mall.png"));
                        square85 = "Mall";
                        giveOutThisMuchCash(-8000);
                        break;
                    case "House":
                        image85.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/House.png"));
                        square85 = "House";
                        giveOutThisMuchCash(-10000);
                        break;
                    case "Tree":
                        image85.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Tree.png"));
                       square85 = "Tree";
                       giveOutThisMuchCash(-100);
                       break;
                    case "Hill":
                       image85.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Hill.png"));
                       square85 = "Hill";
                       giveOutThisMuchCash(-300);
                       break;
                    // Café has an accented é in the case label, the stored name and the picture
                    // path, so all three must use the same character.
                    case "Café":
                       image85.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Café.png"));
                       square85 = "Café";
                       // Café passes the same amount as Water, -5000.
                       giveOutThisMuchCash(-5000);
                       break;
                    case "Road":
                       image85.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Road.png"));
                       square85 = "Road";
                       giveOutThisMuchCash(-200);
                       break;
                }
               // The name is saved under "s85" only after square85 has been updated inside the
               // switch.
               SaveFile("s85", square85);
               bi = image85.Source as BitmapImage;
               // The URI of the picture just shown is saved under "85", paired with the name under
               // "s85".
               SaveFile("85", bi.UriSource.ToString());
               IsolatedStorageSettings set = IsolatedStorageSettings.ApplicationSettings;
               set["SavedGame"] = true;
               // The flag is written to storage before the handler returns, with no batching
               // across squares.
               set.Save();
            }
        }

        //Does whatever the item chosen would need to for the selected square
        private void image86_MouseEnter(object sender, MouseEventArgs e)
        {
            // When square86 already holds the chosen item, the check ends the handler, with no
            // image change, cash call or save.
            if (textBlock2.Text != square86)
            {
                // Only one case runs for a given text, and each ends with break, so a single enter
                // passes at most one amount to giveOutThisMuchCash.
                switch (textBlock2.Text)
                {
                    case "Water":
                        image86.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Water.png"));
                        square86 = "Water";
                        giveOutThisMuchCash(-5000);
                        break;
                    case "Grass":
                        image86.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Grass.png"));
                        square86 = "Grass";
                        giveOutThisMuchCash(-1);
                        break;
                    case "Mall":
                        image86.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Mall.png"));
                        square86 = "Mall";
                        giveOutThisMuchCash(-8000);
                        break;
                    case "House":
                        image86.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/House.png"));
                        square86 = "House";
                        // House passes -10000, the largest amount of the eight items.
                        giveOutThisMuchCash(-10000);
                        break;
                    case "Tree":
                        image86.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Tree.png"));
                       square86 = "Tree";
                       giveOutThisMuchCash(-100);
                       break;
                    case "Hill":
                       image86.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Hill.png"));
                       square86 = "Hill";
                       giveOutThisMuchCash(-300);
                       break;
                    case "Café":
                       image86.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Café.png"));
                       square86 = "Café";
                       giveOutThisMuchCash(-5000);
                       break;
                    case "Road":
                       image86.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Road.png"));
                       square86 = "Road";
                       giveOutThisMuchCash(-200);
                       break;
                }
               // After a Mall placement, for example, this stores "Mall" under "s86", and the next
               // two lines store the Mall.png source's URI under "86".
               SaveFile("s86", square86);
               bi = image86.Source as BitmapImage;
               SaveFile("86", bi.UriSource.ToString());
               IsolatedStorageSettings set = IsolatedStorageSettings.ApplicationSettings;
               set["SavedGame"] = true;
               // Saving here, inside the check, means passing over an unchanged square never
               // touches storage.
               set.Save();
            }
        }

        //Does whatever the item chosen would need to for the selected square
        private void image87_MouseEnter(object sender, MouseEventArgs e)
        {
            // Painting square87 with the item it already shows is skipped, so a finger resting on
            // or re-entering the square is not charged twice.
            if (textBlock2.Text != square87)
            {
                switch (textBlock2.Text)
                {
                    case "Water":
                        image87.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Water.png"));
                        square87 = "Water";
                        giveOutThisMuchCash(-5000);
                        break;
                    case "Grass":
                        image87.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Grass.png"));
                        square87 = "Grass";
                        giveOutThisMuchCash(-1);
                        break;
                    case "Mall":
                        image87.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Mall.png"));
                        square87 = "Mall";
                        // Mall passes -8000, second only to House among the eight amounts.
                        giveOutThisMuchCash(-8000);
                        break;
                    case "House":
                        image87.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/House.png"));
                        square87 = "House";
                        giveOutThisMuchCash(-10000);
                        break;
                    case "Tree":
                        image87.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Tree.png"));
                       square87 = "Tree";
                       giveOutThisMuchCash(-100);
                       break;
                    case "Hill":
                       image87.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Hill.png"));
                       square87 = "Hill";
                       giveOutThisMuchCash(-300);
                       break;
                    case "Café":
                       image87.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Café.png"));
                       square87 = "Café";
                       giveOutThisMuchCash(-5000);
                       break;
                    case "Road":
                       image87.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Road.png"));
                       square87 = "Road";
                       giveOutThisMuchCash(-200);
                       break;
                }
               // The name key and the image key for this square differ only by the s prefix: "s87"
               // and "87".
               SaveFile("s87", square87);
               // The source is read after the switch has set it, so this is the newly shown
               // picture.
               bi = image87.Source as BitmapImage;
               SaveFile("87", bi.UriSource.ToString());
               IsolatedStorageSettings set = IsolatedStorageSettings.ApplicationSettings;
               set["SavedGame"] = true;
               // Each successful placement on square87 triggers its own settings save.
               set.Save();
            }
        }

        //Does whatever the item chosen would need to for the selected square
        private void image88_MouseEnter(object sender, MouseEventArgs e)
        {
            // square88 is compared with the current selection before anything changes, so the
            // switch runs only when the item differs.
            if (textBlock2.Text != square88)
            {
                switch (textBlock2.Text)
                {
                    case "Water":
                        image88.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Water.png"));
                        square88 = "Water";
                        giveOutThisMuchCash(-5000);
                        break;
                    case "Grass":
                        image88.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Grass.png"));
                        square88 = "Grass";
                        giveOutThisMuchCash(-1);
                        break;
                    case "Mall":
                        image88.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Mall.png"));
                        square88 = "Mall";
                        giveOutThisMuchCash(-8000);
                        break;
                    case "House":
                        image88.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/House.png"));
                        square88 = "House";
                        giveOutThisMuchCash(-10000);
                        break;
                    case "Tree":
                        image88.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Tree.png"));
                       square88 = "Tree";
                       // Tree passes -100, one of the smaller amounts, between Grass -1 and Road
                       // -200.
                       giveOutThisMuchCash(-100);
                       break;
                    case "Hill":
                       image88.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Hill.png"));
                       square88 = "Hill";
                       giveOutThisMuchCash(-300);
                       break;
                    case "Café":
                       image88.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Café.png"));
                       square88 = "Café";
                       giveOutThisMuchCash(-5000);
                       break;
                    case "Road":
                       image88.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Road.png"));
                       square88 = "Road";
                       giveOutThisMuchCash(-200);
                       break;
                }
               // The stored name under "s88" matches the case that ran, because the assignment
               // inside that case comes before this call.
               SaveFile("s88", square88);
               bi = image88.Source as BitmapImage;
               // The URI saved under "88" comes from the image source, not from square88, so the
               // square's name and its picture are stored separately.
               SaveFile("88", bi.UriSource.ToString());
               IsolatedStorageSettings set = IsolatedStorageSettings.ApplicationSettings;
               set["SavedGame"] = true;
               // The settings save follows both SaveFile calls, so SavedGame is set after this
               // square's entries have been passed to SaveFile.
               set.Save();
            }
        }

        //Does whatever the item chosen would need to for the selected square
        private void image89_MouseEnter(object sender, MouseEventArgs e)
        {
            // Entering square89 with the same item selected returns without effect. Any other
            // selection continues into the switch.
            if (textBlock2.Text != square89)
            {
                switch (textBlock2.Text)
                {
                    case "Water":
                        image89.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Water.png"));
                        square89 = "Water";
                        giveOutThisMuchCash(-5000);
                        break;
                    case "Grass":
                        image89.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Grass.png"));
                        square89 = "Grass";
                        giveOutThisMuchCash(-1);
                        break;
                    case "Mall":
                        image89.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Mall.png"));
                        square89 = "Mall";
                        giveOutThisMuchCash(-8000);
                        break;
                    case "House":
                        image89.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/House.png"));
                        square89 = "House";
                        giveOutThisMuchCash(-10000);
                        break;
                    case "Tree":
                        image89.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Tree.png"));
                       square89 = "Tree";
                       giveOutThisMuchCash(-100);
                       break;
                    case "Hill":
                       image89.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Hill.png"));
                       square89 = "Hill";
                       // Hill passes -300, for example: a Hill painted over Grass shows Hill.png,
                       // stores "Hill" and passes -300.
                       giveOutThisMuchCash(-300);
                       break;
                    case "Café":
                       image89.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Café.png"));
                       square89 = "Café";
                       giveOutThisMuchCash(-5000);
                       break;
                    case "Road":
                       image89.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Road.png"));
                       square89 = "Road";
                       giveOutThisMuchCash(-200);
                       break;
                }
               // "s89" holds the item name just assigned in the switch.
               SaveFile("s89", square89);
               bi = image89.Source as BitmapImage;
               // "89" holds the URI of the image source, read through bi.
               SaveFile("89", bi.UriSource.ToString());
               IsolatedStorageSettings set = IsolatedStorageSettings.ApplicationSettings;
               set["SavedGame"] = true;
               // Persisting straight away keeps the SavedGame flag in storage after each change to
               // square89.
               set.Save();
            }
        }

        //Does whatever the item chosen would need to for the selected square
        private void image90_MouseEnter(object sender, MouseEventArgs e)
        {
            // When the selection differs from square90, everything below runs. When it matches,
            // nothing does.
            if (textBlock2.Text != square90)
            {
                switch (textBlock2.Text)
                {
                    case "Water":
                        image90.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Water.png"));
                        square90 = "Water";
                        giveOutThisMuchCash(-5000);
                        break;
                    case "Grass":
                        image90.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Grass.png"));
                        square90 = "Grass";
                        giveOutThisMuchCash(-1);
                        break;
                    case "Mall":
                        image90.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Mall.png"));
                        square90 = "Mall";
                        giveOutThisMuchCash(-8000);
                        break;
                    case "House":
                        image90.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/House.png"));
                        square90 = "House";
                        giveOutThisMuchCash(-10000);
                        break;
                    case "Tree":
                        image90.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Tree.png"));
                       square90 = "Tree";
                       giveOutThisMuchCash(-100);
                       break;
                    case "Hill":
                       image90.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Hill.png"));
                       square90 = "Hill";
                       giveOutThisMuchCash(-300);
                       break;
                    case "Café":
                       image90.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Café.png"));
                       square90 = "Café";
                       giveOutThisMuchCash(-5000);
                       break;
                    case "Road":
                       image90.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Road.png"));
                       square90 = "Road";
                       // Road passes -200. Switching square90 from Road to Road is stopped by the
                       // check above, so it never charges.
                       giveOutThisMuchCash(-200);
                       break;
                }
               // The save order is fixed: name first, then picture URI, then the SavedGame flag.
               SaveFile("s90", square90);
               bi = image90.Source as BitmapImage;
               // bi holds square90's source only for this call.
               SaveFile("90", bi.UriSource.ToString());
               IsolatedStorageSettings set = IsolatedStorageSettings.ApplicationSettings;
               set["SavedGame"] = true;
               // The flag stays true once set, since no handler here ever writes false.
               set.Save();
            }
        }

        //Does whatever the item chosen would need to for the selected square
        private void image91_MouseEnter(object sender, MouseEventArgs e)
        {
            // The same-item check on square91 is what keeps a long drag from repeatedly charging
            // squares it has already painted.
            if (textBlock2.Text != square91)
            {
                switch (textBlock2.Text)
                {
                    case "Water":
                        image91.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Water.png"));
                        square91 = "Water";
                        // Water passes -5000, the same amount as Café.
                        giveOutThisMuchCash(-5000);
                        break;
                    case "Grass":
                        image91.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Grass.png"));
                        square91 = "Grass";
                        giveOutThisMuchCash(-1);
                        break;
                    case "Mall":
                        image91.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Mall.png"));
                        square91 = "Mall";
                        giveOutThisMuchCash(-8000);
                        break;
                    case "House":
                        image91.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/House.png"));
                        square91 = "House";
                        giveOutThisMuchCash(-10000);
                        break;
                    case "Tree":
                        image91.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Tree.png"));
                       square91 = "Tree";
                       giveOutThisMuchCash(-100);
                       break;
                    case "Hill":
                       image91.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Hill.png"));
                       square91 = "Hill";
                       giveOutThisMuchCash(-300);
                       break;
                    case "Café":
                       image91.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Café.png"));
                       square91 = "Café";
                       giveOutThisMuchCash(-5000);
                       break;
                    case "Road":
                       image91.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Road.png"));
                       square91 = "Road";
                       giveOutThisMuchCash(-200);
                       break;
                }
               // The keys "s91" and "91" are used only by this handler.
               SaveFile("s91", square91);
               bi = image91.Source as BitmapImage;
               // The picture URI stored here matches square91 only when a case ran. Otherwise it
               // is whatever source the image already had.
               SaveFile("91", bi.UriSource.ToString());
               IsolatedStorageSettings set = IsolatedStorageSettings.ApplicationSettings;
               set["SavedGame"] = true;
               // This writes the settings dictionary, which includes SavedGame, to isolated
               // storage.
               set.Save();
            }
        }

        //Does whatever the item chosen would need to for the selected square
        private void image92_MouseEnter(object sender, MouseEventArgs e)
        {
            // For square92 the check and the eight cases match every other handler here; only the
            // field, image and keys differ.
            if (textBlock2.Text != square92)
            {
                // With textBlock2 "House" and square92 "Grass", this switch shows House.png,
                // stores "House" and passes -10000.
                switch (textBlock2.Text)
                {
                    case "Water":
                        image92.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Water.png"));
                        square92 = "Water";
                        giveOutThisMuchCash(-5000);
                        break;
                    case "Grass":
                        image92.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Grass.png"));
                        square92 = "Grass";
                        giveOutThisMuchCash(-1);
                        break;
                    case "Mall":
                        image92.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Mall.png"));
                        square92 = "Mall";
                        giveOutThisMuchCash(-8000);
                        break;
                    case "House":
                        image92.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/House.png"));
                        square92 = "House";
                        giveOutThisMuchCash(-10000);
                        break;
                    case "Tree":
                        image92.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Tree.png"));
                       square92 = "Tree";
                       giveOutThisMuchCash(-100);
                       break;
                    case "Hill":
                       image92.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Hill.png"));
                       square92 = "Hill";
                       giveOutThisMuchCash(-300);
                       break;
                    case "Café":
                       image92.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Café.png"));
                       square92 = "Café";
                       giveOutThisMuchCash(-5000);
                       break;
                    case "Road":
                       image92.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Road.png"));
                       square92 = "Road";
                       giveOutThisMuchCash(-200);
                       break;
                }
               // The name is saved under "s92" after the switch.
               SaveFile("s92", square92);
               bi = image92.Source as BitmapImage;
               // The URI of the image just set is saved under "92".
               SaveFile("92", bi.UriSource.ToString());
               IsolatedStorageSettings set = IsolatedStorageSettings.ApplicationSettings;
               set["SavedGame"] = true;
               // Each placement on square92 ends with an immediate settings save.
               set.Save();
            }
        }

    }
}
