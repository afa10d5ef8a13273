/*
 * Handles taps on map squares 14 through 23: when a square's image is released, the building type
 * named in textBlock2 is placed on that square, an amount is passed to giveOutThisMuchCash, and
 * the result is stored. Every handler takes the same path. It compares the selected name with the
 * square's string field and runs the one matching branch, which swaps the image, updates the field
 * and passes a negative amount. It then saves the field under "sNN" and the image's source URI
 * under "NN", and sets the "SavedGame" flag in the application settings. The fields
 * square14..square23, the field bi and imgs are shared with the rest of the partial class. In each
 * handler the image has to be set before bi reads its source, so that the saved URI belongs to the
 * new image.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media.Animation;
using System.Windows.Media.Imaging;
using Microsoft.Phone.Controls;
using System.IO.IsolatedStorage;

namespace Little_World
{
    public partial class LittleWorld : PhoneApplicationPage
    {
           
            #region Buildings

        //*****************S14
        private void image14_MouseLeftButtonUp(object sender, MouseEventArgs e)
        {

            // Guard: tapping a square that already holds the selected type does nothing, so the
            // same building is not paid for or saved twice in a row. Example: square14 is "Road"
            // and textBlock2 shows "Road", so the whole body is skipped. A selection that differs
            // from square14 but matches none of the eight names below still passes this test.
            if (textBlock2.Text != square14)
            {
                // These are separate ifs, not else-if, but textBlock2.Text can equal at most one
                // literal, so at most one branch runs per tap. The amounts passed per type are
                // Grass -1, Tree -100, Road -200, Hill -300, Water and Café -5000, Mall -8000 and
                // House -10000.
                if (textBlock2.Text == "Water")
                {
                    // The path string is converted by imgs and stored as the Image's Source. The
                    // save step further down reads it back from image14.Source, so this assignment
                    // must come first.
                    image14.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Water.png"));
                    // Updating square14 here is what makes the guard above reject a second tap
                    // with the same selection.
                    square14 = "Water";
                    // The amount depends only on the new type, not on what the square held before.
                    // Replacing a Mall with Grass still passes just -1.
                    giveOutThisMuchCash(-5000);
                }
                if (textBlock2.Text == "Grass")
                {
                    image14.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Grass.png"));
                    square14 = "Grass";
                    giveOutThisMuchCash(-1);
                }
                if (textBlock2.Text == "Mall")
                {
                    image14.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Mall.png"));
                    square14 = "Mall";
                    giveOutThisMuchCash(-8000);
                }
                if (textBlock2.Text == "House")
                {
                    image14.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/House.png"));
                    square14 = "House";
                    giveOutThisMuchCash(-10000);
                }
                if (textBlock2.Text == "Tree")
                {
                    image14.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Tree.png"));
                    square14 = "Tree";
                    giveOutThisMuchCash(-100);
                }
                if (textBlock2.Text == "Hill")
                {
                    image14.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Hill.png"));
                    square14 = "Hill";
                    giveOutThisMuchCash(-300);
                }
                if (textBlock2.Text == "Café")
                {
                    // The comparison and the image path both use the accented "Café". String == is
                    // ordinal, so the text in textBlock2 must carry the same character exactly or
                    // no branch runs.
                    image14.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Café.png"));
                    square14 = "Café";
                    giveOutThisMuchCash(-5000);
                }
                if (textBlock2.Text == "Road")
                {
                    image14.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Road.png"));
                    square14 = "Road";
                    giveOutThisMuchCash(-200);
                }

                //Saving Buildings:
                SaveFile("s14", square14); //building 14 saved under "s14"
                // This runs after the branches even when none matched. In that case square14 and
                // the image are unchanged and their current values are written again. bi is a
                // class field reused by every square handler as a temporary.
                bi = image14.Source as BitmapImage;
                // The source URI of the image now shown is saved under the bare number key, and
                // the type name is saved under "s14", so each square stores both its name and its
                // picture path.
                SaveFile("14", bi.UriSource.ToString());
                
                    // ApplicationSettings is the per-application key/value store in Windows Phone
                    // isolated storage.
                    IsolatedStorageSettings settings = IsolatedStorageSettings.ApplicationSettings;
                    // This marks that a saved game exists. It is set again on every placement, not
                    // only the first.
                    settings["SavedGame"] = true;
                    // Save persists the settings to isolated storage right away instead of leaving
                    // them in memory.
                    settings.Save();
                 

              

            }

        }



        //*****************S15
        private void image15_MouseLeftButtonUp(object sender, MouseEventArgs e)
        {

            // This is the same guard as square 14, applied to square15. A repeat tap with the same
            // selection makes no change, passes no amount and saves nothing.
            if (textBlock2.Text != square15)
            {
                if (textBlock2.Text == "Water")
                {
                    image15.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Water.png"));
                    square15 = "Water";
                    giveOutThisMuchCash(-5000);
                }
                if (textBlock2.Text == "Grass")
                {
                    image15.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Grass.png"));
                    square15 = "Grass";
                    giveOutThisMuchCash(-1);
                }
                if (textBlock2.Text == "Mall")
                {
                    image15.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Mall.png"));
                    square15 = "Mall";
                    giveOutThisMuchCash(-8000);
                }
                if (textBlock2.Text == "House")
                {
                    image15.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/House.png"));
                    square15 = "House";
                    // House passes the largest amount of the eight types, -10000.
                    giveOutThisMuchCash(-10000);
                }
                if (textBlock2.Text == "Tree")
                {
                    image15.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Tree.png"));
                    square15 = "Tree";
                    giveOutThisMuchCash(-100);
                }
                if (textBlock2.Text == "Hill")
                {
                    image15.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Hill.png"));
                    square15 = "Hill";
                    giveOutThisMuchCash(-300);
                }
                if (textBlock2.Text == "Café")
                {
                    image15.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Café.png"));
                    square15 = "Café";
                    giveOutThisMuchCash(-5000);
                }
                if (textBlock2.Text == "Road")
                {
                    image15.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Road.png"));
                    square15 = "Road";
                    giveOutThisMuchCash(-200);
                }
                //Saving all data:
                SaveFile("s15", square15); //building 15 saved under "s15"
                // The as cast reads back the image the branch above assigned, so the URI saved
                // next is that of the picture now shown on square 15.
                bi = image15.Source as BitmapImage;
                SaveFile("15", bi.UriSource.ToString());
                
                    // The flag is written only after both SaveFile calls for this square have been
                    // made.
                    IsolatedStorageSettings settings = IsolatedStorageSettings.ApplicationSettings;
                    settings["SavedGame"] = true;
                    settings.Save();
                 

            }



        }






        //*****************S16
        private void image16_MouseLeftButtonUp(object sender, MouseEventArgs e)
        {

            // The tapped selection is compared with square16. If square16 is still null, any
            // non-null selection passes the test.
            if (textBlock2.Text != square16)
            {
                if (textBlock2.Text == "Water")
                {
                    image16.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Water.png"));
                    square16 = "Water";
                    giveOutThisMuchCash(-5000);
                }
                if (textBlock2.Text == "Grass")
                {
                    image16.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Grass.png"));
                    square16 = "Grass";
                    giveOutThisMuchCash(-1);
                }
                if (textBlock2.Text == "Mall")
                {
                    image16.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Mall.png"));
                    square16 = "Mall";
                    giveOutThisMuchCash(-8000);
                }
                if (textBlock2.Text == "House")
                {
                    image16.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/House.png"));
                    square16 = "House";
                    giveOutThisMuchCash(-10000);
                }
                if (textBlock2.Text == "Tree")
                {
                    image16.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Tree.png"));
                    square16 = "Tree";
                    giveOutThisMuchCash(-100);
                }
                if (textBlock2.Text == "Hill")
                {
                    image16.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Hill.png"));
                    square16 = "Hill";
                    giveOutThisMuchCash(-300);
                }
                if (textBlock2.Text == "Café")
                {
                    image16.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Café.png"));
                    square16 = "Café";
                    // Café passes the same amount as Water, -5000.
                    giveOutThisMuchCash(-5000);
                }
                if (textBlock2.Text == "Road")
                {
                    image16.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Road.png"));
                    square16 = "Road";
                    giveOutThisMuchCash(-200);
                }
                //Saving all data:
                SaveFile("s16", square16); //building 16 saved under "s16"
                // The source is read after the branches, so the URI saved is the one just
                // assigned, not the one shown before the tap.
                bi = image16.Source as BitmapImage;
                SaveFile("16", bi.UriSource.ToString());
                
                    IsolatedStorageSettings settings = IsolatedStorageSettings.ApplicationSettings;
                    settings["SavedGame"] = true;
                    // Each placement ends with its own settings Save, so ten placements cause ten
                    // writes.
                    settings.Save();
                 

            }



        }






        //*****************S17
        private void image17_MouseLeftButtonUp(object sender, MouseEventArgs e)
        {

            // The keys follow the square number, so square 17 uses "s17" for the type name and
            // "17" for the image URI.
            if (textBlock2.Text != square17)
            {
                if (textBlock2.Text == "Water")
                {
                    image17.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Water.png"));
                    square17 = "Water";
                    giveOutThisMuchCash(-5000);
                }
                if (textBlock2.Text == "Grass")
                {
                    image17.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Grass.png"));
                    square17 = "Grass";
                    giveOutThisMuchCash(-1);
                }
                if (textBlock2.Text == "Mall")
                {
                    image17.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Mall.png"));
                    // Mall passes -8000, which sits between the Water/Café amount and the House
                    // amount.
                    square17 = "Mall";
                    giveOutThisMuchCash(-8000);
                }
                if (textBlock2.Text == "House")
                {
                    image17.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/House.png"));
                    square17 = "House";
                    giveOutThisMuchCash(-10000);
                }
                if (textBlock2.Text == "Tree")
                {
                    image17.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Tree.png"));
                    square17 = "Tree";
                    giveOutThisMuchCash(-100);
                }
                if (textBlock2.Text == "Hill")
                {
                    image17.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Hill.png"));
                    square17 = "Hill";
                    giveOutThisMuchCash(-300);
                }
                if (textBlock2.Text == "Café")
                {
                    image17.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Café.png"));
                    square17 = "Café";
                    giveOutThisMuchCash(-5000);
                }
                if (textBlock2.Text == "Road")
                {
                    image17.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Road.png"));
                    square17 = "Road";
                    giveOutThisMuchCash(-200);
                }
                //Saving all data:
                SaveFile("s17", square17); //building 17 saved under "s17"
                // bi is overwritten here. Any value left in it by another square's handler is
                // discarded.
                bi = image17.Source as BitmapImage;
                SaveFile("17", bi.UriSource.ToString());
                
                    IsolatedStorageSettings settings = IsolatedStorageSettings.ApplicationSettings;
                    settings["SavedGame"] = true;
                    // The flag and its Save are identical across the squares, so it does not
                    // matter which square was tapped last.
                    settings.Save();
                 

            }



        }






        //*****************S18
        private void image18_MouseLeftButtonUp(object sender, MouseEventArgs e)
        {

            // Example: square18 is "Grass" and "Hill" is selected. The guard passes, the Hill
            // branch sets Hill.png and square18 = "Hill", and -300 is passed. Then "s18" gets
            // "Hill", "18" gets the Hill image's URI, and SavedGame becomes true. A second tap
            // with "Hill" still selected fails this test and changes nothing.
            if (textBlock2.Text != square18)
            {
                if (textBlock2.Text == "Water")
                {
                    image18.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Water.png"));
                    square18 = "Water";
                    giveOutThisMuchCash(-5000);
                }
                if (textBlock2.Text == "Grass")
                {
                    image18.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Grass.png"));
                    square18 = "Grass";
                    giveOutThisMuchCash(-1);
                }
                if (textBlock2.Text == "Mall")
                {
                    image18.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Mall.png"));
                    square18 = "Mall";
                    giveOutThisMuchCash(-8000);
                }
                if (textBlock2.Text == "House")
                {
                    image18.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/House.png"));
                    // The string stored in square18 is the same literal that the guard compares
                    // against, so it must stay spelled exactly like the one in textBlock2.
                    square18 = "House";
                    giveOutThisMuchCash(-10000);
                }
                if (textBlock2.Text == "Tree")
                {
                    image18.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Tree.png"));
                    square18 = "Tree";
                    giveOutThisMuchCash(-100);
                }
                if (textBlock2.Text == "Hill")
                {
                    image18.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Hill.png"));
                    square18 = "Hill";
                    giveOutThisMuchCash(-300);
                }
                if (textBlock2.Text == "Café")
                {
                    image18.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Café.png"));
                    square18 = "Café";
                    giveOutThisMuchCash(-5000);
                }
                if (textBlock2.Text == "Road")
                {
                    image18.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Road.png"));
                    square18 = "Road";
                    giveOutThisMuchCash(-200);
                }
                //Saving all data:
                SaveFile("s18", square18); //building 18 saved under "s18"
                bi = image18.Source as BitmapImage;
                // The URI text comes from UriSource.ToString(), so the stored form is whatever
                // string the Uri reports, such as the relative "/Images/…" path.
                SaveFile("18", bi.UriSource.ToString());

                // Writing through ApplicationSettings affects the whole application, not only this
                // page.
                IsolatedStorageSettings settings = IsolatedStorageSettings.ApplicationSettings;
                settings["SavedGame"] = true;
                settings.Save();
                   

            }



        }






        //*****************S19
        private void image19_MouseLeftButtonUp(object sender, MouseEventArgs e)
        {

            // Square 19 follows the same rule: it acts only when the selection differs from
            // square19.
            if (textBlock2.Text != square19)
            {
                if (textBlock2.Text == "Water")
                {
                    image19.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Water.png"));
                    square19 = "Water";
                    giveOutThisMuchCash(-5000);
                }
                if (textBlock2.Text == "Grass")
                {
                    image19.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Grass.png"));
                    square19 = "Grass";
                    giveOutThisMuchCash(-1);
                }
                if (textBlock2.Text == "Mall")
                {
                    image19.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Mall.png"));
                    square19 = "Mall";
                    giveOutThisMuchCash(-8000);
                }
                if (textBlock2.Text == "House")
                {
                    image19.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/House.png"));
                    square19 = "House";
                    giveOutThisMuchCash(-10000);
                }
                if (textBlock2.Text == "Tree")
                {
                    image19.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Tree.png"));
                    square19 = "Tree";
                    giveOutThisMuchCash(-100);
                }
                if (textBlock2.Text == "Hill")
                {
                    image19.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Hill.png"));
                    square19 = "Hill";
                    // Hill passes -300. That is more than Road's -200 and less than Water's -5000.
                    giveOutThisMuchCash(-300);
                }
                if (textBlock2.Text == "Café")
                {
                    image19.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Café.png"));
                    square19 = "Café";
                    giveOutThisMuchCash(-5000);
                }
                if (textBlock2.Text == "Road")
                {
                    image19.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Road.png"));
                    square19 = "Road";
                    giveOutThisMuchCash(-200);
                }
                //Saving all data:
                SaveFile("s19", square19); //building 19 saved under "s19"
                bi = image19.Source as BitmapImage;
                // The URI of square 19's image is stored under "19", beside the name stored under
                // "s19".
                SaveFile("19", bi.UriSource.ToString());
                
                    IsolatedStorageSettings settings = IsolatedStorageSettings.ApplicationSettings;
                    settings["SavedGame"] = true;
                    // Without this Save the flag would stay only in memory until the settings are
                    // persisted some other way.
                    settings.Save();
                 

            }



        }






        //*****************S20
        private void image20_MouseLeftButtonUp(object sender, MouseEventArgs e)
        {

            // Square 20 is guarded against square20 in the same way, so only a change of type
            // makes the handler act.
            if (textBlock2.Text != square20)
            {
                if (textBlock2.Text == "Water")
                {
                    image20.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Water.png"));
                    square20 = "Water";
                    giveOutThisMuchCash(-5000);
                }
                if (textBlock2.Text == "Grass")
                {
                    image20.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Grass.png"));
                    square20 = "Grass";
                    giveOutThisMuchCash(-1);
                }
                if (textBlock2.Text == "Mall")
                {
                    image20.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Mall.png"));
                    square20 = "Mall";
                    giveOutThisMuchCash(-8000);
                }
                if (textBlock2.Text == "House")
                {
                    image20.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/House.png"));
                    square20 = "House";
                    giveOutThisMuchCash(-10000);
                }
                if (textBlock2.Text == "Tree")
                {
                    image20.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Tree.png"));
                    square20 = "Tree";
                    // Tree passes -100, the second smallest amount after Grass.
                    giveOutThisMuchCash(-100);
                }
                if (textBlock2.Text == "Hill")
                {
                    image20.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Hill.png"));
                    square20 = "Hill";
                    giveOutThisMuchCash(-300);
                }
                if (textBlock2.Text == "Café")
                {
                    image20.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Café.png"));
                    square20 = "Café";
                    giveOutThisMuchCash(-5000);
                }
                if (textBlock2.Text == "Road")
                {
                    image20.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Road.png"));
                    square20 = "Road";
                    giveOutThisMuchCash(-200);
                }
                //Saving all data:
                SaveFile("s20", square20); //building 20 saved under "s20"
                // This reads image20's current source, which is the new image if a branch ran and
                // the old one if none did.
                bi = image20.Source as BitmapImage;
                SaveFile("20", bi.UriSource.ToString());
                
                    IsolatedStorageSettings settings = IsolatedStorageSettings.ApplicationSettings;
                    // This is the same settings object used by every square, so the "SavedGame"
                    // key is shared by all of them.
                    settings["SavedGame"] = true;
                    settings.Save();
                 

            }



        }






        //*****************S21
        private void image21_MouseLeftButtonUp(object sender, MouseEventArgs e)
        {

            // Square 21 acts only when the selection differs from square21. An unmatched name
            // still falls through to the saves below.
            if (textBlock2.Text != square21)
            {
                if (textBlock2.Text == "Water")
                {
                    image21.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Water.png"));
                    square21 = "Water";
                    giveOutThisMuchCash(-5000);
                }
                if (textBlock2.Text == "Grass")
                {
                    image21.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Grass.png"));
                    square21 = "Grass";
                    giveOutThisMuchCash(-1);
                }
                if (textBlock2.Text == "Mall")
                {
                    image21.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Mall.png"));
                    square21 = "Mall";
                    giveOutThisMuchCash(-8000);
                }
                if (textBlock2.Text == "House")
                {
                    image21.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/House.png"));
                    square21 = "House";
                    // House passes -10000 here as on every square.
                    giveOutThisMuchCash(-10000);
                }
                if (textBlock2.Text == "Tree")
                {
                    image21.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Tree.png"));
                    square21 = "Tree";
                    giveOutThisMuchCash(-100);
                }
                if (textBlock2.Text == "Hill")
                {
                    image21.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Hill.png"));
                    square21 = "Hill";
                    giveOutThisMuchCash(-300);
                }
                if (textBlock2.Text == "Café")
                {
                    image21.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Café.png"));
                    square21 = "Café";
                    giveOutThisMuchCash(-5000);
                }
                if (textBlock2.Text == "Road")
                {
                    image21.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Road.png"));
                    square21 = "Road";
                    giveOutThisMuchCash(-200);
                }
                //Saving all data:
                SaveFile("s21", square21); //building 21 saved under "s21"
                bi = image21.Source as BitmapImage;
                // The saved URI string pairs with "s21", so both values for square 21 are written
                // on each change.
                SaveFile("21", bi.UriSource.ToString());
                
                    IsolatedStorageSettings settings = IsolatedStorageSettings.ApplicationSettings;
                    // The flag is set to true only. This handler never clears it.
                    settings["SavedGame"] = true;
                    settings.Save();
                 

            }



        }






        //*****************S22
        private void image22_MouseLeftButtonUp(object sender, MouseEventArgs e)
        {

            // Square 22 follows the same guard, compared against square22.
            if (textBlock2.Text != square22)
            {
                if (textBlock2.Text == "Water")
                {
                    image22.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Water.png"));
                    square22 = "Water";
                    giveOutThisMuchCash(-5000);
                }
                if (textBlock2.Text == "Grass")
                {
                    image22.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Grass.png"));
                    square22 = "Grass";
                    giveOutThisMuchCash(-1);
                }
                if (textBlock2.Text == "Mall")
                {
                    image22.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Mall.png"));
                    square22 = "Mall";
                    giveOutThisMuchCash(-8000);
                }
                if (textBlock2.Text == "House")
                {
                    image22.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/House.png"));
                    square22 = "House";
                    giveOutThisMuchCash(-10000);
                }
                if (textBlock2.Text == "Tree")
                {
                    image22.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Tree.png"));
                    square22 = "Tree";
                    giveOutThisMuchCash(-100);
                }
                if (textBlock2.Text == "Hill")
                {
                    image22.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Hill.png"));
                    square22 = "Hill";
                    giveOutThisMuchCash(-300);
                }
                if (textBlock2.Text == "Café")
                {
                    image22.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Café.png"));
                    square22 = "Café";
                    giveOutThisMuchCash(-5000);
                }
                if (textBlock2.Text == "Road")
                {
                    image22.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Road.png"));
                    // Road passes -200.
                    square22 = "Road";
                    giveOutThisMuchCash(-200);
                }
                //Saving all data:
                SaveFile("s22", square22); 
                // Unlike the other squares, no inline note marks this key, but square 22 follows
                // the same pattern: "s22" holds the name and "22" holds the URI.
                bi = image22.Source as BitmapImage;
                // The URI is taken after the Source assignment above, so it matches square22.
                SaveFile("22", bi.UriSource.ToString());
                
                    IsolatedStorageSettings settings = IsolatedStorageSettings.ApplicationSettings;
                    settings["SavedGame"] = true;
                    // The settings are persisted after this square's two SaveFile calls.
                    settings.Save();
                 

            }



        }






        //*****************S23
        private void image23_MouseLeftButtonUp(object sender, MouseEventArgs e)
        {

            // Square 23 is the last in this group and is guarded against square23 like the others.
            if (textBlock2.Text != square23)
            {
                if (textBlock2.Text == "Water")
                {
                    image23.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Water.png"));
                    square23 = "Water";
                    giveOutThisMuchCash(-5000);
                }
                if (textBlock2.Text == "Grass")
                {
                    image23.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Grass.png"));
                    square23 = "Grass";
                    giveOutThisMuchCash(-1);
                }
                if (textBlock2.Text == "Mall")
                {
                    image23.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Mall.png"));
                    square23 = "Mall";
                    giveOutThisMuchCash(-8000);
                }
                if (textBlock2.Text == "House")
                {
                    image23.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/House.png"));
                    square23 = "House";
                    giveOutThisMuchCash(-10000);
                }
                if (textBlock2.Text == "Tree")
                {
                    image23.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Tree.png"));
                    square23 = "Tree";
                    giveOutThisMuchCash(-100);
                }
                if (textBlock2.Text == "Hill")
                {
                    image23.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Hill.png"));
                    square23 = "Hill";
                    giveOutThisMuchCash(-300);
                }
                if (textBlock2.Text == "Café")
                {
                    image23.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Café.png"));
                    square23 = "Café";
                    giveOutThisMuchCash(-5000);
                }
                if (textBlock2.Text == "Road")
                {
                    // The Road branch is tested last, but since at most one literal can match, the
                    // order of the tests does not change the result.
                    image23.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Road.png"));
                    square23 = "Road";
                    giveOutThisMuchCash(-200);
                }
                //Saving all data:
                SaveFile("s23", square23); //building 23 saved under "s23"
                // bi again holds the image now shown, read back after any branch has replaced it.
                bi = image23.Source as BitmapImage;
                // Square 23's image URI is saved under "23", completing the pair started with
                // "s23".
                SaveFile("23", bi.UriSource.ToString());
                
                    IsolatedStorageSettings settings = IsolatedStorageSettings.ApplicationSettings;
                    settings["SavedGame"] = true;
                    // Every placement on squares 14 to 23 ends here with the "SavedGame" flag
                    // stored as true.
                    settings.Save();
                 

            }



        }
        #endregion


    }
}
