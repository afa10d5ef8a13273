/*
 * Lets the player paint six board squares, 121 to 126, and keeps the game's stored state up to
 * date. Each MouseEnter handler reads the tile type chosen in textBlock2 and, if the square's
 * string field differs, swaps the image, stores the new type and charges the cost through
 * giveOutThisMuchCash. It then stores the type string and the shown image URI through SaveFile and
 * raises the SavedGame flag, all in IsolatedStorageSettings.ApplicationSettings. personDoSomething
 * adds per-type stat deltas to a numbered person's stored values and pays that type's income
 * through the same cash method. Load and stopLoad show and hide a full-height overlay image.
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
        //When a square is clicked, two things happen:
        //First, we check to see if it is supposed to be changed,
        //and if it is, it is changed, and cash is removed.
        //Secondly, the square we changed is saved to the app, so
        //we can load it if the user wants to continue playing later.
        private void image121_MouseEnter(object sender, MouseEventArgs e)
        {
            // textBlock2.Text holds one value, so at most one of these eight branches runs. The
            // second test makes re-entering a square that already holds the chosen type free. If
            // the text matches none of the eight names, nothing changes, but the save steps below
            // still run.
            if (textBlock2.Text == "Water" && square121 != "Water")
            {
                // The relative path goes through imgs.ConvertFromString to get a value for
                // Image.SourceProperty. The same pattern gives every type its own file under
                // /Images, named exactly like the type string.
                image121.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Water.png"));
                square121 = "Water";
                // Costs are passed as negative amounts. personDoSomething passes its positive
                // earnings to the same method, so spending and income share one path. For example,
                // painting a House here calls giveOutThisMuchCash(-10000), and a later House visit
                // adds 100 back.
                giveOutThisMuchCash(-5000);
            }
            if (textBlock2.Text == "Grass" && square121 != "Grass")
            {
                image121.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Grass.png"));
                square121 = "Grass";
                // Grass is the cheapest tile at 1. The prices in this handler range from 1 (Grass)
                // to 10000 (House).
                giveOutThisMuchCash(-1);
            }
            if (textBlock2.Text == "Mall" && square121 != "Mall")
            {
                image121.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Mall.png"));
                square121 = "Mall";
                giveOutThisMuchCash(-8000);
            }
            if (textBlock2.Text == "House" && square121 != "House")
            {
                image121.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/House.png"));
                square121 = "House";
                giveOutThisMuchCash(-10000);
            }
            if (textBlock2.Text == "Tree" && square121 != "Tree")
            {
                image121.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Tree.png"));
                square121 = "Tree";
                giveOutThisMuchCash(-100);
            }
            if (textBlock2.Text == "Hill" && square121 != "Hill")
            {
                image121.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Hill.png"));
                square121 = "Hill";
                giveOutThisMuchCash(-300);
            }
            // Only the accented "Café" matches here, while personDoSomething accepts both
            // spellings. The image path uses the accented name as well.
            if (textBlock2.Text == "Café" && square121 != "Café")
            {
                image121.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Café.png"));
                square121 = "Café";
                giveOutThisMuchCash(-5000);
            }
            if (textBlock2.Text == "Road" && square121 != "Road")
            {
                image121.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Road.png"));
                square121 = "Road";
                giveOutThisMuchCash(-200);
            }

            // SaveFile prefixes "square", so the type string is stored under "squares121" and the
            // image URI under "square121". Both writes happen even when no branch matched, which
            // re-saves the current state.
            SaveFile("s121", square121);
            // The URI is read back from the image actually on screen, not rebuilt from square121.
            // The stored path therefore matches what the square shows. bi is a shared field that
            // each handler overwrites.
            bi = image121.Source as BitmapImage;
            SaveFile("121", bi.UriSource.ToString());
            IsolatedStorageSettings settings = IsolatedStorageSettings.ApplicationSettings;
            // Set on every entry, so any painted or re-saved square marks that there is a game to
            // continue.
            settings["SavedGame"] = true;
            // Settings are flushed to storage here, once per handler, after the two SaveFile calls
            // have already flushed their own writes.
            settings.Save();
        }
        private void image122_MouseEnter(object sender, MouseEventArgs e)
        {
            // Same steps and prices as image121_MouseEnter, applied to image122 and square122.
            if (textBlock2.Text == "Water" && square122 != "Water")
            {
                image122.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Water.png"));
                square122 = "Water";
                giveOutThisMuchCash(-5000);
            }
            if (textBlock2.Text == "Grass" && square122 != "Grass")
            {
                image122.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Grass.png"));
                square122 = "Grass";
                giveOutThisMuchCash(-1);
            }
            if (textBlock2.Text == "Mall" && square122 != "Mall")
            {
                image122.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Mall.png"));
                square122 = "Mall";
                giveOutThisMuchCash(-8000);
            }
            if (textBlock2.Text == "House" && square122 != "House")
            {
                image122.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/House.png"));
                square122 = "House";
                giveOutThisMuchCash(-10000);
            }
            if (textBlock2.Text == "Tree" && square122 != "Tree")
            {
                image122.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Tree.png"));
                square122 = "Tree";
                giveOutThisMuchCash(-100);
            }
            if (textBlock2.Text == "Hill" && square122 != "Hill")
            {
                image122.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Hill.png"));
                square122 = "Hill";
                giveOutThisMuchCash(-300);
            }
            if (textBlock2.Text == "Café" && square122 != "Café")
            {
                image122.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Café.png"));
                square122 = "Café";
                giveOutThisMuchCash(-5000);
            }
            if (textBlock2.Text == "Road" && square122 != "Road")
            {
                image122.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Road.png"));
                square122 = "Road";
                giveOutThisMuchCash(-200);
            }

            // Stores under "squares122" and "square122", keeping the 121 key layout with the
            // square number swapped in.
            SaveFile("s122", square122);
            bi = image122.Source as BitmapImage;
            SaveFile("122", bi.UriSource.ToString());
            IsolatedStorageSettings settings = IsolatedStorageSettings.ApplicationSettings;
            settings["SavedGame"] = true;
            settings.Save();
        }
        private void image123_MouseEnter(object sender, MouseEventArgs e)
        {
            // Same checks and costs as the other handlers, here for image123 and square123.
            if (textBlock2.Text == "Water" && square123 != "Water")
            {
                image123.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Water.png"));
                square123 = "Water";
                giveOutThisMuchCash(-5000);
            }
            if (textBlock2.Text == "Grass" && square123 != "Grass")
            {
                image123.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Grass.png"));
                square123 = "Grass";
                giveOutThisMuchCash(-1);
            }
            if (textBlock2.Text == "Mall" && square123 != "Mall")
            {
                image123.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Mall.png"));
                square123 = "Mall";
                giveOutThisMuchCash(-8000);
            }
            if (textBlock2.Text == "House" && square123 != "House")
            {
                image123.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/House.png"));
                square123 = "House";
                giveOutThisMuchCash(-10000);
            }
            if (textBlock2.Text == "Tree" && square123 != "Tree")
            {
                image123.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Tree.png"));
                square123 = "Tree";
                giveOutThisMuchCash(-100);
            }
            if (textBlock2.Text == "Hill" && square123 != "Hill")
            {
                image123.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Hill.png"));
                square123 = "Hill";
                giveOutThisMuchCash(-300);
            }
            if (textBlock2.Text == "Café" && square123 != "Café")
            {
                image123.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Café.png"));
                square123 = "Café";
                giveOutThisMuchCash(-5000);
            }
            if (textBlock2.Text == "Road" && square123 != "Road")
            {
                image123.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Road.png"));
                square123 = "Road";
                giveOutThisMuchCash(-200);
            }

            // Keys become "squares123" and "square123".
            SaveFile("s123", square123);
            bi = image123.Source as BitmapImage;
            SaveFile("123", bi.UriSource.ToString());
            IsolatedStorageSettings settings = IsolatedStorageSettings.ApplicationSettings;
            settings["SavedGame"] = true;
            settings.Save();
        }
        private void image124_MouseEnter(object sender, MouseEventArgs e)
        {
            // Same flow again for image124 and square124; only the square number differs.
            if (textBlock2.Text == "Water" && square124 != "Water")
            {
                image124.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Water.png"));
                square124 = "Water";
                giveOutThisMuchCash(-5000);
            }
            if (textBlock2.Text == "Grass" && square124 != "Grass")
            {
                image124.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Grass.png"));
                square124 = "Grass";
                giveOutThisMuchCash(-1);
            }
            if (textBlock2.Text == "Mall" && square124 != "Mall")
            {
                image124.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Mall.png"));
                square124 = "Mall";
                giveOutThisMuchCash(-8000);
            }
            if (textBlock2.Text == "House" && square124 != "House")
            {
                image124.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/House.png"));
                square124 = "House";
                giveOutThisMuchCash(-10000);
            }
            if (textBlock2.Text == "Tree" && square124 != "Tree")
            {
                image124.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Tree.png"));
                square124 = "Tree";
                giveOutThisMuchCash(-100);
            }
            if (textBlock2.Text == "Hill" && square124 != "Hill")
            {
                image124.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Hill.png"));
                square124 = "Hill";
                giveOutThisMuchCash(-300);
            }
            if (textBlock2.Text == "Café" && square124 != "Café")
            {
                image124.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Café.png"));
                square124 = "Café";
                giveOutThisMuchCash(-5000);
            }
            if (textBlock2.Text == "Road" && square124 != "Road")
            {
                image124.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Road.png"));
                square124 = "Road";
                giveOutThisMuchCash(-200);
            }

            // Keys become "squares124" and "square124".
            SaveFile("s124", square124);
            bi = image124.Source as BitmapImage;
            SaveFile("124", bi.UriSource.ToString());
            IsolatedStorageSettings settings = IsolatedStorageSettings.ApplicationSettings;
            settings["SavedGame"] = true;
            settings.Save();
        }
        private void image125_MouseEnter(object sender, MouseEventArgs e)
        {
            // Same flow for image125 and square125.
            if (textBlock2.Text == "Water" && square125 != "Water")
            {
                image125.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Water.png"));
                square125 = "Water";
                giveOutThisMuchCash(-5000);
            }
            if (textBlock2.Text == "Grass" && square125 != "Grass")
            {
                image125.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Grass.png"));
                square125 = "Grass";
                giveOutThisMuchCash(-1);
            }
            if (textBlock2.Text == "Mall" && square125 != "Mall")
            {
                image125.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Mall.png"));
                square125 = "Mall";
                giveOutThisMuchCash(-8000);
            }
            if (textBlock2.Text == "House" && square125 != "House")
            {
                image125.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/House.png"));
                square125 = "House";
                giveOutThisMuchCash(-10000);
            }
            if (textBlock2.Text == "Tree" && square125 != "Tree")
            {
                image125.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Tree.png"));
                square125 = "Tree";
                giveOutThisMuchCash(-100);
            }
            if (textBlock2.Text == "Hill" && square125 != "Hill")
            {
                image125.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Hill.png"));
                square125 = "Hill";
                giveOutThisMuchCash(-300);
            }
            if (textBlock2.Text == "Café" && square125 != "Café")
            {
                image125.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Café.png"));
                square125 = "Café";
                giveOutThisMuchCash(-5000);
            }
            if (textBlock2.Text == "Road" && square125 != "Road")
            {
                image125.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Road.png"));
                square125 = "Road";
                giveOutThisMuchCash(-200);
            }

            // Keys become "squares125" and "square125".
            SaveFile("s125", square125);
            bi = image125.Source as BitmapImage;
            SaveFile("125", bi.UriSource.ToString());
            IsolatedStorageSettings settings = IsolatedStorageSettings.ApplicationSettings;
            settings["SavedGame"] = true;
            settings.Save();
        }
        private void image126_MouseEnter(object sender, MouseEventArgs e)
        {
            // Same flow for image126 and square126, the last square handled here.
            if (textBlock2.Text == "Water" && square126 != "Water")
            {
                image126.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Water.png"));
                square126 = "Water";
                giveOutThisMuchCash(-5000);
            }
            if (textBlock2.Text == "Grass" && square126 != "Grass")
            {
                image126.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Grass.png"));
                square126 = "Grass";
                giveOutThisMuchCash(-1);
            }
            if (textBlock2.Text == "Mall" && square126 != "Mall")
            {
                image126.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Mall.png"));
                square126 = "Mall";
                giveOutThisMuchCash(-8000);
            }
            if (textBlock2.Text == "House" && square126 != "House")
            {
                image126.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/House.png"));
                square126 = "House";
                giveOutThisMuchCash(-10000);
            }
            if (textBlock2.Text == "Tree" && square126 != "Tree")
            {
                image126.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Tree.png"));
                square126 = "Tree";
                giveOutThisMuchCash(-100);
            }
            if (textBlock2.Text == "Hill" && square126 != "Hill")
            {
                image126.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Hill.png"));
                square126 = "Hill";
                giveOutThisMuchCash(-300);
            }
            if (textBlock2.Text == "Café" && square126 != "Café")
            {
                image126.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Café.png"));
                square126 = "Café";
                giveOutThisMuchCash(-5000);
            }
            if (textBlock2.Text == "Road" && square126 != "Road")
            {
                image126.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Road.png"));
                square126 = "Road";
                giveOutThisMuchCash(-200);
            }

            // Keys become "squares126" and "square126", and SavedGame is set as in the other
            // handlers.
            SaveFile("s126", square126);
            bi = image126.Source as BitmapImage;
            SaveFile("126", bi.UriSource.ToString());
            IsolatedStorageSettings settings = IsolatedStorageSettings.ApplicationSettings;
            settings["SavedGame"] = true;
            settings.Save();
        }
        //Method, when someone moves, to change their values
        private void personDoSomething(int person, string squareType)
        {//First we declare all of our variables for the numbers to change.
            //Then the if statements figure out the change in those numbers.
            long newAwesomeValue = 0;
            // All deltas start at zero. If squareType matches none of the branches, every stored
            // stat gets 0 added and giveOutThisMuchCash receives 0.
            long newRestValue = 0;
            long newHungerValue = 0;
            long newThirstValue = 0;
            // Cash is a double so small fractional income is possible, as with Grass paying .01
            // per visit.
            double changeInCashFlow = 0.00;

            // Each squareType string matches at most one of these independent ifs, so the order of
            // the branches does not change the result.
            if (squareType == "Grass")
            {
                // Grass gives no awesomeness and +1 to rest, hunger and thirst.
                changeInCashFlow = .01;
                newAwesomeValue = 0;
                newRestValue = 1;
                newHungerValue = 1;
                newThirstValue = 1;
            }
            if (squareType == "Water")
            {
                // Water pays 50 and adds 10 awesomeness, the same income and awesomeness as Café,
                // but with +1 hunger and thirst where Café has -3.
                changeInCashFlow = 50;
                newAwesomeValue = 10;
                newRestValue = 1;
                newHungerValue = 1;
                newThirstValue = 1;
            }
            if (squareType == "Mall")
            {
                // Mall leaves rest unchanged and lowers hunger and thirst by 4 each.
                changeInCashFlow = 80;
                newAwesomeValue = 2;
                newRestValue = 0;
                newHungerValue = -4;
                newThirstValue = -4;
            }
            if (squareType == "House")
            {
                // House pays the most per visit at 100, with rest +3 and hunger and thirst -5
                // each.
                changeInCashFlow = 100;
                newAwesomeValue = 2;
                newRestValue = 3;
                newHungerValue = -5;
                newThirstValue = -5;
            }
            if (squareType == "Tree")
            {
                changeInCashFlow = 1;
                // Tree gives the largest awesomeness gain, 15, but pays only 1.
                newAwesomeValue = 15;
                newRestValue = 2;
                newHungerValue = 1;
                newThirstValue = 1;
            }
            if (squareType == "Hill")
            {
                changeInCashFlow = 3;
                newAwesomeValue = 5;
                newRestValue = 3;
                newHungerValue = 1;
                newThirstValue = 1;
            }
            // Both spellings are accepted, so a type stored without the accent still earns Café
            // values.
            if (squareType == "Café" || squareType == "Cafe")
            {
                changeInCashFlow = 50;
                newAwesomeValue = 10;
                newRestValue = 2;
                newHungerValue = -3;
                newThirstValue = -3;
            }
            if (squareType == "Road")
            {
                changeInCashFlow = 2;
                newAwesomeValue = 5;
                // Road is the only type here with a negative rest delta (-2).
                newRestValue = -2;
                newHungerValue = 1;
                newThirstValue = 1;
            }
            //This block looks up our person's values in AppSettings and saves the new value in the app.
            //In other words, if Awesome person got a Mall square, AppSettings would know that they had increased
            //in value and we increase Awesomenesscount by 2. The point of using AppSettings is just so that
            //we can save the peoples values in the app so other classes and methods can find them.
            long tempValue = 0;
            // tempValue is reused for all four stats. TryGetValue writes the type's default, 0, to
            // it when the key is missing, so a person's first visit starts from 0. Example:
            // Person2 with stored Awesomeness 7 visiting a Mall gets 7 + 2 = 9 under
            // "Person2Awesomeness".
            IsolatedStorageSettings settings = IsolatedStorageSettings.ApplicationSettings;
            // Keys are built as "Person" + number + stat name, such as "Person3Hunger". Other code
            // reading these stats must use the same spelling.
            settings.TryGetValue<long>("Person" + person.ToString() + "Awesomeness", out tempValue);
            tempValue = tempValue + newAwesomeValue;
            settings["Person" + person.ToString() + "Awesomeness"] = tempValue;
            settings.Save();

            // settings7, settings8 and settings9 all refer to the same ApplicationSettings object
            // as settings. Each stat still gets its own Save, so storage is written four times per
            // call.
            IsolatedStorageSettings settings7 = IsolatedStorageSettings.ApplicationSettings;
            // tempValue is overwritten here, so the awesomeness total from above does not carry
            // into hunger.
            settings7.TryGetValue<long>("Person" + person.ToString() + "Hunger", out tempValue);
            tempValue = tempValue + newHungerValue;
            settings7["Person" + person.ToString() + "Hunger"] = tempValue;
            settings7.Save();

            IsolatedStorageSettings settings8 = IsolatedStorageSettings.ApplicationSettings;
            // Rest follows the same read, add and write pattern with newRestValue.
            settings8.TryGetValue<long>("Person" + person.ToString() + "Rest", out tempValue);
            tempValue = tempValue + newRestValue;
            settings8["Person" + person.ToString() + "Rest"] = tempValue;
            settings8.Save();

            IsolatedStorageSettings settings9 = IsolatedStorageSettings.ApplicationSettings;
            // Thirst is last; all four stats are saved before any cash is paid.
            settings9.TryGetValue<long>("Person" + person.ToString() + "Thirst", out tempValue);
            tempValue = tempValue + newThirstValue;
            settings9["Person" + person.ToString() + "Thirst"] = tempValue;
            settings9.Save();

            //Then give out the cash that the square we've landed on makes
            giveOutThisMuchCash(changeInCashFlow);
        }
        //Save current square into app memory
        public void SaveFile(string number, string source)
        {
            // Every key gets a "square" prefix in the same dictionary that holds the Person stats
            // and the SavedGame flag. Callers pass "s" + number for the type string and the bare
            // number for the image URI, so the two never collide.
            IsolatedStorageSettings settings = IsolatedStorageSettings.ApplicationSettings;
            settings["square" + number] = source;
            // Each call flushes to storage right away, so one square handler triggers three saves:
            // two here and one for SavedGame.
            settings.Save();
        }
        //Show the loading screen for writing or reading
        private void Load(string loadType)
        {
            // Only "Write" and "Read" are recognised; any other string leaves loader1 as it is.
            // Both cases set the height to 800 to show the overlay, and only the image differs.
            if (loadType == "Write")
            {
                // The overlay shows Load.png for writing and Read.png for reading, using the same
                // imgs conversion as the square images.
                loader1.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Load.png"));
                loader1.Height = 800;
            }
            if (loadType == "Read")
            {
                loader1.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Read.png"));
                loader1.Height = 800;
            }
        }
        //Hide the loading screen
        private void stopLoad()
        {
            // Setting the height to 0 hides the overlay but keeps its image source. Nothing here
            // hides it automatically, so each Load call needs a matching stopLoad call.
            loader1.Height = 0;
        }
    }
}
