/*
 * Repaints ten squares, image73 through image82, with the tile named in textBlock2 whenever the
 * pointer enters one of them. Each MouseEnter handler compares that name with the square's string
 * field, square73 to square82. Only when they differ does it set the new image, store the name and
 * pass the tile's cost as a negative amount to giveOutThisMuchCash. It then persists the square
 * with two SaveFile entries: "sNN" holds the tile name and "NN" holds the image URI, read back
 * through the shared bi field. Finally it sets and saves the SavedGame flag.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Animation;
using Microsoft.Phone.Controls;
using Microsoft.Phone;
using System.Windows.Media.Imaging;
using System.IO.IsolatedStorage;
using System.Windows.Resources;

namespace Little_World
{
    public partial class LittleWorld : PhoneApplicationPage
    {

        /// <summary>
        /// Runs each time the pointer enters image73, so moving back onto the square runs this
        /// handler again; the check below decides whether anything happens.
        /// </summary>
        private void image73_MouseEnter(object sender, MouseEventArgs e)
        {
            // String != compares by value, so entering with the tile already on square 73 does
            // nothing: no second charge and no storage writes. For example, with square73 "House"
            // and textBlock2 "House" the method ends at once; with textBlock2 "Road" it repaints
            // and passes -200.
            if (textBlock2.Text != square73)
            {
                // Matching is exact and case-sensitive on the displayed text. A name with no case
                // here leaves image73 and square73 untouched, yet the save steps after the switch
                // still run and rewrite the current values.
                switch (textBlock2.Text)
                {
                    // Amounts passed per tile: Water -5000, Grass -1, Mall -8000, House -10000,
                    // Tree -100, Hill -300, Café -5000, Road -200. Every handler in this file uses
                    // this same table.
                    case "Water":
                        // The image path and the name stored on the next line must stay in step.
                        // The name is what later entries compare against, and the path is what
                        // ends up saved under key "73".
                        image73.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Water.png"));
                        square73 = "Water";
                        // Called after square73 is updated, so the square already holds the new
                        // tile when the amount is applied.
                        giveOutThisMuchCash(-5000);
                        
                        break;
                    case "Grass":
                        image73.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Grass.png"));
                        square73 = "Grass";
                        giveOutThisMuchCash(-1);

                        break;
                    case "Mall":
                        image73.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Mall.png"));
                        square73 = "Mall";
                        giveOutThisMuchCash(-8000);

                        break;
                    case "House":
                        image73.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/House.png"));
                        square73 = "House";
                        giveOutThisMuchCash(-10000);

                        break;
                    case "Tree":
                        image73.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Tree.png"));
                        square73 = "Tree";
                        giveOutThisMuchCash(-100);

                        break;
                    case "Hill":
                        image73.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Hill.png"));
                        square73 = "Hill";
                        giveOutThisMuchCash(-300);

                        break;
                    // The case label and the file name both contain "é". Text with a plain "e"
                    // would match no case, and a path typed that way would name a different file.
                    case "Café":
                        image73.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Café.png"));
                        square73 = "Café";
                        giveOutThisMuchCash(-5000);

                        break;
                    case "Road":
                        image73.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Road.png"));
                        square73 = "Road";
                        giveOutThisMuchCash(-200);

                        break;

                }
                // Writes the tile name under key "s73". The bare number "73" is used below for the
                // image URI, so the two keys of a square must not be swapped.
                SaveFile("s73", square73);
                // bi is a class field shared by all ten handlers and overwritten on each call. The
                // as cast needs image73's Source to be a BitmapImage here, because UriSource is
                // read from it on the next line.
                bi = this.image73.Source as BitmapImage;
                // Read after the switch, so the saved URI is that of the tile just set; when no
                // case matched, it is the URI already on the square.
                SaveFile("73", bi.UriSource.ToString());
                // ApplicationSettings returns the application's single settings store, so every
                // square writes its flag to the same place.
                IsolatedStorageSettings settings = IsolatedStorageSettings.ApplicationSettings;
                settings["SavedGame"] = true;
                // Save writes the SavedGame flag to isolated storage right away, next to the
                // SaveFile entries just made.
                settings.Save();
            }
        }

        /// <summary>
        /// Same flow as the square 73 handler, applied to image74 and square74, with keys "s74" and
        /// "74".
        /// </summary>
        private void image74_MouseEnter(object sender, MouseEventArgs e)
        {
            // Trace: with square74 "Road" and textBlock2 "Tree", this check passes. The handler
            // sets Tree.png, stores "Tree" and passes -100, then saves "Tree" under "s74" and the
            // Tree.png URI under "74".
            if (textBlock2.Text != square74)
            {
                switch (textBlock2.Text)
                {
                    case "Water":
                        image74.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Water.png"));
                        square74 = "Water";
                        giveOutThisMuchCash(-5000);
                        
                        break;
                    case "Grass":
                        image74.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Grass.png"));
                        square74 = "Grass";
                        giveOutThisMuchCash(-1);

                        break;
                    case "Mall":
                        image74.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Mall.png"));
                        square74 = "Mall";
                        giveOutThisMuchCash(-8000);

                        break;
                    case "House":
                        image74.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/House.png"));
                        square74 = "House";
                        // House has the largest amount in the table at -10000; Mall follows at
                        // -8000.
                        giveOutThisMuchCash(-10000);

                        break;
                    case "Tree":
                        image74.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Tree.png"));
                        square74 = "Tree";
                        giveOutThisMuchCash(-100);

                        break;
                    case "Hill":
                        image74.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Hill.png"));
                        square74 = "Hill";
                        giveOutThisMuchCash(-300);

                        break;
                    case "Café":
                        image74.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Café.png"));
                        square74 = "Café";
                        giveOutThisMuchCash(-5000);

                        break;
                    case "Road":
                        image74.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Road.png"));
                        square74 = "Road";
                        giveOutThisMuchCash(-200);

                        break;

                }
                // The tile name is saved before bi is read, so the "s74" entry is already written
                // if the next two lines throw.
                SaveFile("s74", square74);
                // bi now takes image74's source, replacing whatever an earlier handler left in it.
                bi = this.image74.Source as BitmapImage;
                SaveFile("74", bi.UriSource.ToString());
                IsolatedStorageSettings settings = IsolatedStorageSettings.ApplicationSettings;
                settings["SavedGame"] = true;
                settings.Save();
            }
        }

        /// <summary>
        /// Handler for image75; persists under keys "s75" and "75".
        /// </summary>
        private void image75_MouseEnter(object sender, MouseEventArgs e)
        {
            // Grass costs only 1, but this check still skips a Grass-on-Grass entry entirely,
            // including the three storage writes.
            if (textBlock2.Text != square75)
            {
                switch (textBlock2.Text)
                {
                    case "Water":
                        image75.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Water.png"));
                        square75 = "Water";
                        giveOutThisMuchCash(-5000);
                        
                        break;
                    case "Grass":
                        image75.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Grass.png"));
                        square75 = "Grass";
                        // Grass passes -1, the smallest amount, so even the cheapest tile produces
                        // a call and a full save.
                        giveOutThisMuchCash(-1);

                        break;
                    case "Mall":
                        image75.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Mall.png"));
                        square75 = "Mall";
                        giveOutThisMuchCash(-8000);

                        break;
                    case "House":
                        image75.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/House.png"));
                        square75 = "House";
                        giveOutThisMuchCash(-10000);

                        break;
                    case "Tree":
                        image75.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Tree.png"));
                        square75 = "Tree";
                        giveOutThisMuchCash(-100);

                        break;
                    case "Hill":
                        image75.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Hill.png"));
                        square75 = "Hill";
                        giveOutThisMuchCash(-300);

                        break;
                    case "Café":
                        image75.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Café.png"));
                        square75 = "Café";
                        giveOutThisMuchCash(-5000);

                        break;
                    case "Road":
                        image75.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Road.png"));
                        square75 = "Road";
                        giveOutThisMuchCash(-200);

                        break;

                }
                // Storage is written only inside the guard, so a square whose tile never changes
                // keeps whatever SaveFile last wrote for it.
                SaveFile("s75", square75);
                bi = this.image75.Source as BitmapImage;
                SaveFile("75", bi.UriSource.ToString());
                IsolatedStorageSettings settings = IsolatedStorageSettings.ApplicationSettings;
                settings["SavedGame"] = true;
                settings.Save();
            }
        }

        /// <summary>
        /// Handler for image76; persists under keys "s76" and "76".
        /// </summary>
        private void image76_MouseEnter(object sender, MouseEventArgs e)
        {
            // square76 is both the value compared here and the value saved under "s76". If it is
            // changed elsewhere without also setting image76, the two disagree until the next
            // repaint.
            if (textBlock2.Text != square76)
            {
                switch (textBlock2.Text)
                {
                    case "Water":
                        image76.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Water.png"));
                        square76 = "Water";
                        giveOutThisMuchCash(-5000);
                        
                        break;
                    case "Grass":
                        image76.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Grass.png"));
                        square76 = "Grass";
                        giveOutThisMuchCash(-1);

                        break;
                    case "Mall":
                        image76.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Mall.png"));
                        square76 = "Mall";
                        giveOutThisMuchCash(-8000);

                        break;
                    case "House":
                        image76.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/House.png"));
                        square76 = "House";
                        giveOutThisMuchCash(-10000);

                        break;
                    case "Tree":
                        image76.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Tree.png"));
                        square76 = "Tree";
                        giveOutThisMuchCash(-100);

                        break;
                    case "Hill":
                        // Example: repainting square76 from Hill to Water passes only -5000. This
                        // method gives nothing back for the Hill being replaced.
                        image76.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Hill.png"));
                        square76 = "Hill";
                        giveOutThisMuchCash(-300);

                        break;
                    case "Café":
                        image76.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Café.png"));
                        square76 = "Café";
                        giveOutThisMuchCash(-5000);

                        break;
                    case "Road":
                        image76.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Road.png"));
                        square76 = "Road";
                        giveOutThisMuchCash(-200);

                        break;

                }
                SaveFile("s76", square76);
                bi = this.image76.Source as BitmapImage;
                // The key is the square number as a string, so each of the ten handlers writes a
                // distinct image key.
                SaveFile("76", bi.UriSource.ToString());
                IsolatedStorageSettings settings = IsolatedStorageSettings.ApplicationSettings;
                settings["SavedGame"] = true;
                settings.Save();
            }
        }

        /// <summary>
        /// Handler for image77; persists under keys "s77" and "77".
        /// </summary>
        private void image77_MouseEnter(object sender, MouseEventArgs e)
        {
            // While square77 is null, any non-null text differs from it. So the first entry with
            // one of the eight names always repaints, charges and saves.
            if (textBlock2.Text != square77)
            {
                switch (textBlock2.Text)
                {
                    case "Water":
                        image77.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Water.png"));
                        square77 = "Water";
                        giveOutThisMuchCash(-5000);
                        
                        break;
                    case "Grass":
                        image77.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Grass.png"));
                        square77 = "Grass";
                        giveOutThisMuchCash(-1);

                        break;
                    case "Mall":
                        // Mall passes -8000.
                        image77.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Mall.png"));
                        square77 = "Mall";
                        giveOutThisMuchCash(-8000);

                        break;
                    case "House":
                        image77.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/House.png"));
                        square77 = "House";
                        giveOutThisMuchCash(-10000);

                        break;
                    case "Tree":
                        image77.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Tree.png"));
                        square77 = "Tree";
                        giveOutThisMuchCash(-100);

                        break;
                    case "Hill":
                        image77.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Hill.png"));
                        square77 = "Hill";
                        giveOutThisMuchCash(-300);

                        break;
                    case "Café":
                        image77.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Café.png"));
                        square77 = "Café";
                        giveOutThisMuchCash(-5000);

                        break;
                    case "Road":
                        image77.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Road.png"));
                        square77 = "Road";
                        giveOutThisMuchCash(-200);

                        break;

                }
                // Like every handler here, the name is saved first, then the URI, then the flag.
                SaveFile("s77", square77);
                bi = this.image77.Source as BitmapImage;
                SaveFile("77", bi.UriSource.ToString());
                IsolatedStorageSettings settings = IsolatedStorageSettings.ApplicationSettings;
                settings["SavedGame"] = true;
                settings.Save();
            }
        }

        /// <summary>
        /// Handler for image78; persists under keys "s78" and "78".
        /// </summary>
        private void image78_MouseEnter(object sender, MouseEventArgs e)
        {
            // Suppose textBlock2 shows text matching none of the eight names, such as an empty
            // string, while square78 holds "Tree". This check passes, no case runs, and square78
            // stays "Tree", yet both keys and SavedGame are still rewritten with unchanged values.
            if (textBlock2.Text != square78)
            {
                switch (textBlock2.Text)
                {
                    case "Water":
                        image78.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Water.png"));
                        square78 = "Water";
                        giveOutThisMuchCash(-5000);
                        
                        break;
                    case "Grass":
                        image78.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Grass.png"));
                        square78 = "Grass";
                        giveOutThisMuchCash(-1);

                        break;
                    case "Mall":
                        image78.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Mall.png"));
                        square78 = "Mall";
                        giveOutThisMuchCash(-8000);

                        break;
                    case "House":
                        image78.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/House.png"));
                        square78 = "House";
                        // Passes -10000 for House, the same as on every other square; the cost
                        // depends only on the tile name.
                        giveOutThisMuchCash(-10000);

                        break;
                    case "Tree":
                        image78.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Tree.png"));
                        square78 = "Tree";
                        giveOutThisMuchCash(-100);

                        break;
                    case "Hill":
                        image78.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Hill.png"));
                        square78 = "Hill";
                        giveOutThisMuchCash(-300);

                        break;
                    case "Café":
                        image78.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Café.png"));
                        square78 = "Café";
                        giveOutThisMuchCash(-5000);

                        break;
                    case "Road":
                        image78.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Road.png"));
                        square78 = "Road";
                        giveOutThisMuchCash(-200);

                        break;

                }
                SaveFile("s78", square78);
                // The cast reads whatever image78 currently shows. If no case matched, that is the
                // existing tile, so the "78" entry is rewritten with the same URI.
                bi = this.image78.Source as BitmapImage;
                SaveFile("78", bi.UriSource.ToString());
                IsolatedStorageSettings settings = IsolatedStorageSettings.ApplicationSettings;
                settings["SavedGame"] = true;
                settings.Save();
            }
        }

        /// <summary>
        /// Handler for image79; persists under keys "s79" and "79".
        /// </summary>
        private void image79_MouseEnter(object sender, MouseEventArgs e)
        {
            // Example: square79 "Water" with textBlock2 "Café" passes this check even though both
            // cost 5000. The repaint still passes -5000 and saves, because only names are
            // compared, not costs.
            if (textBlock2.Text != square79)
            {
                switch (textBlock2.Text)
                {
                    case "Water":
                        image79.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Water.png"));
                        square79 = "Water";
                        giveOutThisMuchCash(-5000);

                        break;
                    case "Grass":
                        image79.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Grass.png"));
                        square79 = "Grass";
                        giveOutThisMuchCash(-1);

                        break;
                    case "Mall":
                        image79.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Mall.png"));
                        square79 = "Mall";
                        giveOutThisMuchCash(-8000);

                        break;
                    case "House":
                        image79.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/House.png"));
                        square79 = "House";
                        giveOutThisMuchCash(-10000);

                        break;
                    case "Tree":
                        image79.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Tree.png"));
                        square79 = "Tree";
                        giveOutThisMuchCash(-100);

                        break;
                    case "Hill":
                        image79.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Hill.png"));
                        square79 = "Hill";
                        giveOutThisMuchCash(-300);

                        break;
                    case "Café":
                        image79.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Café.png"));
                        square79 = "Café";
                        giveOutThisMuchCash(-5000);

                        break;
                    case "Road":
                        image79.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Road.png"));
                        square79 = "Road";
                        giveOutThisMuchCash(-200);

                        break;

                }
                // "s79" receives "Café" in the example above, and "79" receives the Café.png URI.
                SaveFile("s79", square79);
                bi = this.image79.Source as BitmapImage;
                SaveFile("79", bi.UriSource.ToString());
                IsolatedStorageSettings settings = IsolatedStorageSettings.ApplicationSettings;
                settings["SavedGame"] = true;
                settings.Save();
            }
        }

        /// <summary>
        /// Handler for image80; persists under keys "s80" and "80".
        /// </summary>
        private void image80_MouseEnter(object sender, MouseEventArgs e)
        {
            // Only the text of textBlock2 selects the tile; sender and e are not read, so the
            // handler acts the same for any pointer entry.
            if (textBlock2.Text != square80)
            {
                switch (textBlock2.Text)
                {
                    case "Water":
                        image80.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Water.png"));
                        square80 = "Water";
                        giveOutThisMuchCash(-5000);
                        
                        break;
                    case "Grass":
                        image80.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Grass.png"));
                        square80 = "Grass";
                        giveOutThisMuchCash(-1);

                        break;
                    case "Mall":
                        image80.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Mall.png"));
                        square80 = "Mall";
                        giveOutThisMuchCash(-8000);

                        break;
                    case "House":
                        image80.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/House.png"));
                        square80 = "House";
                        giveOutThisMuchCash(-10000);

                        break;
                    case "Tree":
                        image80.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Tree.png"));
                        square80 = "Tree";
                        // Tree passes -100.
                        giveOutThisMuchCash(-100);

                        break;
                    case "Hill":
                        image80.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Hill.png"));
                        square80 = "Hill";
                        giveOutThisMuchCash(-300);

                        break;
                    case "Café":
                        image80.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Café.png"));
                        square80 = "Café";
                        giveOutThisMuchCash(-5000);

                        break;
                    case "Road":
                        image80.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Road.png"));
                        square80 = "Road";
                        giveOutThisMuchCash(-200);

                        break;

                }
                SaveFile("s80", square80);
                bi = this.image80.Source as BitmapImage;
                SaveFile("80", bi.UriSource.ToString());
                // A new local settings reference is taken on each call, but it points to the same
                // application store every time.
                IsolatedStorageSettings settings = IsolatedStorageSettings.ApplicationSettings;
                settings["SavedGame"] = true;
                settings.Save();
            }
        }

        /// <summary>
        /// Handler for image81; persists under keys "s81" and "81".
        /// </summary>
        private void image81_MouseEnter(object sender, MouseEventArgs e)
        {
            // Example: square81 "Grass" and textBlock2 "Hill" gives Hill.png, square81 "Hill" and
            // a call with -300. "Hill" is then saved under "s81".
            if (textBlock2.Text != square81)
            {
                switch (textBlock2.Text)
                {
                    case "Water":
                        image81.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Water.png"));
                        square81 = "Water";
                        giveOutThisMuchCash(-5000);
                        
                        break;
                    case "Grass":
                        image81.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Grass.png"));
                        square81 = "Grass";
                        giveOutThisMuchCash(-1);

                        break;
                    case "Mall":
                        image81.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Mall.png"));
                        square81 = "Mall";
                        giveOutThisMuchCash(-8000);

                        break;
                    case "House":
                        image81.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/House.png"));
                        square81 = "House";
                        giveOutThisMuchCash(-10000);

                        break;
                    case "Tree":
                        image81.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Tree.png"));
                        square81 = "Tree";
                        giveOutThisMuchCash(-100);

                        break;
                    case "Hill":
                        image81.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Hill.png"));
                        square81 = "Hill";
                        giveOutThisMuchCash(-300);

                        break;
                    case "Café":
                        image81.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Café.png"));
                        square81 = "Café";
                        giveOutThisMuchCash(-5000);

                        break;
                    case "Road":
                        image81.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Road.png"));
                        square81 = "Road";
                        giveOutThisMuchCash(-200);

                        break;

                }
                SaveFile("s81", square81);
                // bi ends holding image81's source after this handler until another square's
                // handler replaces it.
                bi = this.image81.Source as BitmapImage;
                SaveFile("81", bi.UriSource.ToString());
                IsolatedStorageSettings settings = IsolatedStorageSettings.ApplicationSettings;
                settings["SavedGame"] = true;
                settings.Save();
            }
        }

        /// <summary>
        /// Handler for image82, the last square in this range; persists under keys "s82" and "82".
        /// </summary>
        private void image82_MouseEnter(object sender, MouseEventArgs e)
        {
            // Same guard as the other nine: a repeated entry with the tile already on square 82
            // writes nothing.
            if (textBlock2.Text != square82)
            {
                switch (textBlock2.Text)
                {
                    case "Water":
                        image82.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Water.png"));
                        square82 = "Water";
                        giveOutThisMuchCash(-5000);
                        
                        break;
                    case "Grass":
                        image82.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Grass.png"));
                        square82 = "Grass";
                        giveOutThisMuchCash(-1);

                        break;
                    case "Mall":
                        image82.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Mall.png"));
                        square82 = "Mall";
                        giveOutThisMuchCash(-8000);

                        break;
                    case "House":
                        image82.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/House.png"));
                        square82 = "House";
                        giveOutThisMuchCash(-10000);

                        break;
                    case "Tree":
                        image82.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Tree.png"));
                        square82 = "Tree";
                        giveOutThisMuchCash(-100);

                        break;
                    case "Hill":
                        image82.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Hill.png"));
                        square82 = "Hill";
                        giveOutThisMuchCash(-300);

                        break;
                    case "Café":
                        image82.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Café.png"));
                        square82 = "Café";
                        giveOutThisMuchCash(-5000);

                        break;
                    case "Road":
                        image82.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Road.png"));
                        square82 = "Road";
                        // Road passes -200.
                        giveOutThisMuchCash(-200);

                        break;

                }
                SaveFile("s82", square82);
                bi = this.image82.Source as BitmapImage;
                // ToString on the UriSource gives the path text set above, for example the
                // Road.png path after a Road repaint, and SaveFile stores it under "82".
                SaveFile("82", bi.UriSource.ToString());
                IsolatedStorageSettings settings = IsolatedStorageSettings.ApplicationSettings;
                // Setting SavedGame to true again when it is already true is harmless; Save still
                // writes the settings out.
                settings["SavedGame"] = true;
                settings.Save();
            }
        }
    }
}
