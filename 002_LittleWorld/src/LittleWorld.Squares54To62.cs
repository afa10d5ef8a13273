/*
 * Lets the player paint board squares 54 to 62 by moving the pointer over them, and switches the
 * tile choices shown on the application bar. Every square handler reads the tile name in
 * textBlock2 and compares it with that square's squareNN field. If they differ, it updates the
 * image, the field and the cash, then saves both the name and the image URI. It also sets the
 * shared SavedGame flag in IsolatedStorageSettings. The shared bi field is overwritten by
 * whichever handler ran last. The textBlock4 handler swaps the four bar buttons between two sets
 * of four tile names, and those eight names are the same ones the square handlers switch on.
 */
using System.IO.IsolatedStorage;
using System.Windows.Media.Imaging;
using Microsoft.Phone.Controls;
using Microsoft.Phone.Shell;

namespace Little_World
{
    public partial class LittleWorld : PhoneApplicationPage
    {
        /// <summary>
        /// Paints square 54 with the tile named in textBlock2. square54 holds the tile already on
        /// the square, so it decides whether anything happens. On a change, the image source,
        /// square54 and the cash move together, and then the state is written out under keys "s54"
        /// and "54".
        /// </summary>
        private void image54_MouseEnter( object sender, System.Windows.Input.MouseEventArgs e )
        {
            // Hovering again with the same tile selected does nothing: there is no second charge
            // and no storage write. For example, with square54 "Road" and textBlock2 "Road", the
            // handler returns at once. With textBlock2 "Tree", it goes on into the switch.
            if (this.textBlock2.Text != this.square54)
            {
                // Only these eight exact, case-sensitive names match, "Café" with its accent
                // included. Any other text that differs from square54 matches no case, so the
                // image, square54 and the cash stay as they were. The save steps below still run
                // and rewrite the current values.
                switch (this.textBlock2.Text)
                {
                    case "Water":
                        // The source is set before the save steps because they read the URI back
                        // from image54.Source. The saved path therefore always matches the tile
                        // just painted.
                        this.image54.SetValue( System.Windows.Controls.Image.SourceProperty, this.imgs.ConvertFromString( "/Images/Water.png" ) );
                        this.square54 = "Water";
                        // Each case passes a fixed negative amount: Grass -1, Tree -100, Road
                        // -200, Hill -300, Water and Café -5000, Mall -8000, House -10000.
                        // Painting Water here passes -5000.
                        this.giveOutThisMuchCash( -5000 );
                        break;
                    case "Grass":
                        this.image54.SetValue( System.Windows.Controls.Image.SourceProperty, this.imgs.ConvertFromString( "/Images/Grass.png" ) );
                        this.square54 = "Grass";
                        this.giveOutThisMuchCash( -1 );
                        break;
                    case "Mall":
                        this.image54.SetValue( System.Windows.Controls.Image.SourceProperty, this.imgs.ConvertFromString( "/Images/Mall.png" ) );
                        this.square54 = "Mall";
                        this.giveOutThisMuchCash( -8000 );
                        break;
                    case "House":
                        this.image54.SetValue( System.Windows.Controls.Image.SourceProperty, this.imgs.ConvertFromString( "/Images/House.png" ) );
                        this.square54 = "House";
                        this.giveOutThisMuchCash( -10000 );
                        break;
                    case "Tree":
                        this.image54.SetValue( System.Windows.Controls.Image.SourceProperty, this.imgs.ConvertFromString( "/Images/Tree.png" ) );
                        this.square54 = "Tree";
                        this.giveOutThisMuchCash( -100 );
                        break;
                    case "Hill":
                        this.image54.SetValue( System.Windows.Controls.Image.SourceProperty, this.imgs.ConvertFromString( "/Images/Hill.png" ) );
                        this.square54 = "Hill";
                        this.giveOutThisMuchCash( -300 );
                        break;
                    case "Café":
                        this.image54.SetValue( System.Windows.Controls.Image.SourceProperty, this.imgs.ConvertFromString( "/Images/Café.png" ) );
                        this.square54 = "Café";
                        this.giveOutThisMuchCash( -5000 );
                        break;
                    case "Road":
                        this.image54.SetValue( System.Windows.Controls.Image.SourceProperty, this.imgs.ConvertFromString( "/Images/Road.png" ) );
                        this.square54 = "Road";
                        this.giveOutThisMuchCash( -200 );
                        break;
                }
                // Two keys are kept for each square: "s54" holds the tile name and "54" holds the
                // image URI string. Both must be restored together to rebuild the square.
                this.SaveFile( "s54", this.square54 );
                // bi is read as a BitmapImage and its UriSource is used at once, so image54.Source
                // must be a BitmapImage with its URI set.
                this.bi = this.image54.Source as BitmapImage;
                this.SaveFile( "54", this.bi.UriSource.ToString() );

                // The flag is set on every real change, not only on the first one. Calling Save
                // writes the settings to isolated storage right away instead of waiting for the
                // application to close.
                IsolatedStorageSettings settings = IsolatedStorageSettings.ApplicationSettings;
                settings["SavedGame"] = true;
                settings.Save();
            }
        }

        /// <summary>
        /// Paints square 55 with the tile in textBlock2, on the same path as square 54. It checks
        /// against square55, runs the switch, calls giveOutThisMuchCash, saves under "s55" and
        /// "55", and sets SavedGame.
        /// </summary>
        private void image55_MouseEnter( object sender, System.Windows.Input.MouseEventArgs e )
        {
            // Example: square55 is "Water" and textBlock2 is "Grass". The guard passes, so the
            // image becomes Grass.png, square55 becomes "Grass" and -1 is passed on. Moving over
            // the square again with "Grass" still selected is then skipped.
            if (this.textBlock2.Text != this.square55)
            {
                // If the text matches none of the cases, square55 keeps its old value. The guard
                // will then pass again on every hover over this square, and each time the
                // unchanged values are re-saved.
                switch (this.textBlock2.Text)
                {
                    case "Water":
                        // The path string is turned into an image source before it is assigned to
                        // the image's Source property.
                        this.image55.SetValue( System.Windows.Controls.Image.SourceProperty, this.imgs.ConvertFromString( "/Images/Water.png" ) );
                        this.square55 = "Water";
                        this.giveOutThisMuchCash( -5000 );
                        break;
                    case "Grass":
                        this.image55.SetValue( System.Windows.Controls.Image.SourceProperty, this.imgs.ConvertFromString( "/Images/Grass.png" ) );
                        this.square55 = "Grass";
                        this.giveOutThisMuchCash( -1 );
                        break;
                    case "Mall":
                        this.image55.SetValue( System.Windows.Controls.Image.SourceProperty, this.imgs.ConvertFromString( "/Images/Mall.png" ) );
                        this.square55 = "Mall";
                        this.giveOutThisMuchCash( -8000 );
                        break;
                    case "House":
                        this.image55.SetValue( System.Windows.Controls.Image.SourceProperty, this.imgs.ConvertFromString( "/Images/House.png" ) );
                        this.square55 = "House";
                        this.giveOutThisMuchCash( -10000 );
                        break;
                    case "Tree":
                        this.image55.SetValue( System.Windows.Controls.Image.SourceProperty, this.imgs.ConvertFromString( "/Images/Tree.png" ) );
                        this.square55 = "Tree";
                        this.giveOutThisMuchCash( -100 );
                        break;
                    case "Hill":
                        this.image55.SetValue( System.Windows.Controls.Image.SourceProperty, this.imgs.ConvertFromString( "/Images/Hill.png" ) );
                        this.square55 = "Hill";
                        this.giveOutThisMuchCash( -300 );
                        break;
                    case "Café":
                        this.image55.SetValue( System.Windows.Controls.Image.SourceProperty, this.imgs.ConvertFromString( "/Images/Café.png" ) );
                        this.square55 = "Café";
                        this.giveOutThisMuchCash( -5000 );
                        break;
                    case "Road":
                        this.image55.SetValue( System.Windows.Controls.Image.SourceProperty, this.imgs.ConvertFromString( "/Images/Road.png" ) );
                        this.square55 = "Road";
                        this.giveOutThisMuchCash( -200 );
                        break;
                }
                // The name is saved from square55 after the switch, so it is the new tile name.
                // After a fall-through it is the old one.
                this.SaveFile( "s55", this.square55 );
                // The URI is taken from the image itself rather than rebuilt from the tile name.
                // That keeps the two saved keys consistent with what is on screen.
                this.bi = this.image55.Source as BitmapImage;
                this.SaveFile( "55", this.bi.UriSource.ToString() );

                // SavedGame is shared by all squares, so any single change marks the whole board
                // as saved.
                IsolatedStorageSettings settings = IsolatedStorageSettings.ApplicationSettings;
                settings["SavedGame"] = true;
                settings.Save();
            }
        }

        /// <summary>
        /// Handles hover over square 56, with square56 as the stored tile and "s56" and "56" as the
        /// storage keys. Apart from those, the logic matches the other square handlers.
        /// </summary>
        private void image56_MouseEnter( object sender, System.Windows.Input.MouseEventArgs e )
        {
            // Example: square56 is "Grass" and textBlock2 is "House". The image becomes House.png,
            // square56 becomes "House" and -10000 is passed to giveOutThisMuchCash, the largest
            // amount of the eight.
            if (this.textBlock2.Text != this.square56)
            {
                switch (this.textBlock2.Text)
                {
                    case "Water":
                        this.image56.SetValue( System.Windows.Controls.Image.SourceProperty, this.imgs.ConvertFromString( "/Images/Water.png" ) );
                        this.square56 = "Water";
                        this.giveOutThisMuchCash( -5000 );
                        break;
                    case "Grass":
                        this.image56.SetValue( System.Windows.Controls.Image.SourceProperty, this.imgs.ConvertFromString( "/Images/Grass.png" ) );
                        this.square56 = "Grass";
                        this.giveOutThisMuchCash( -1 );
                        break;
                    case "Mall":
                        this.image56.SetValue( System.Windows.Controls.Image.SourceProperty, this.imgs.ConvertFromString( "/Images/Mall.png" ) );
                        this.square56 = "Mall";
                        this.giveOutThisMuchCash( -8000 );
                        break;
                    case "House":
                        this.image56.SetValue( System.Windows.Controls.Image.SourceProperty, this.imgs.ConvertFromString( "/Images/House.png" ) );
                        this.square56 = "House";
                        // House is the only tile that passes -10000. Switching a square back and
                        // forth between two tiles passes both amounts again, once for each change.
                        this.giveOutThisMuchCash( -10000 );
                        break;
                    case "Tree":
                        this.image56.SetValue( System.Windows.Controls.Image.SourceProperty, this.imgs.ConvertFromString( "/Images/Tree.png" ) );
                        this.square56 = "Tree";
                        this.giveOutThisMuchCash( -100 );
                        break;
                    case "Hill":
                        this.image56.SetValue( System.Windows.Controls.Image.SourceProperty, this.imgs.ConvertFromString( "/Images/Hill.png" ) );
                        this.square56 = "Hill";
                        this.giveOutThisMuchCash( -300 );
                        break;
                    case "Café":
                        this.image56.SetValue( System.Windows.Controls.Image.SourceProperty, this.imgs.ConvertFromString( "/Images/Café.png" ) );
                        this.square56 = "Café";
                        this.giveOutThisMuchCash( -5000 );
                        break;
                    case "Road":
                        this.image56.SetValue( System.Windows.Controls.Image.SourceProperty, this.imgs.ConvertFromString( "/Images/Road.png" ) );
                        this.square56 = "Road";
                        this.giveOutThisMuchCash( -200 );
                        break;
                }
                // The name goes under "s56" and the image URI under "56". The key prefix "s" is
                // what tells the two saved values for a square apart.
                this.SaveFile( "s56", this.square56 );
                // This overwrites the shared bi field, which after this call refers to square 56's
                // image.
                this.bi = this.image56.Source as BitmapImage;
                this.SaveFile( "56", this.bi.UriSource.ToString() );

                // Setting the flag again when it is already true is harmless, but Save still
                // writes the settings each time.
                IsolatedStorageSettings settings = IsolatedStorageSettings.ApplicationSettings;
                settings["SavedGame"] = true;
                settings.Save();
            }
        }

        /// <summary>
        /// Hover handler for square 57, which keeps its current tile in square57 and saves under
        /// "s57" and "57".
        /// </summary>
        private void image57_MouseEnter( object sender, System.Windows.Input.MouseEventArgs e )
        {
            // Example: square57 is "Tree" and textBlock2 is "Hill". The image becomes Hill.png,
            // square57 becomes "Hill" and -300 is passed on.
            if (this.textBlock2.Text != this.square57)
            {
                // The switch compares textBlock2 by exact string. Text with extra spaces or
                // different casing matches no case and changes nothing but the saved values.
                switch (this.textBlock2.Text)
                {
                    case "Water":
                        this.image57.SetValue( System.Windows.Controls.Image.SourceProperty, this.imgs.ConvertFromString( "/Images/Water.png" ) );
                        this.square57 = "Water";
                        this.giveOutThisMuchCash( -5000 );
                        break;
                    case "Grass":
                        this.image57.SetValue( System.Windows.Controls.Image.SourceProperty, this.imgs.ConvertFromString( "/Images/Grass.png" ) );
                        this.square57 = "Grass";
                        this.giveOutThisMuchCash( -1 );
                        break;
                    case "Mall":
                        this.image57.SetValue( System.Windows.Controls.Image.SourceProperty, this.imgs.ConvertFromString( "/Images/Mall.png" ) );
                        this.square57 = "Mall";
                        this.giveOutThisMuchCash( -8000 );
                        break;
                    case "House":
                        this.image57.SetValue( System.Windows.Controls.Image.SourceProperty, this.imgs.ConvertFromString( "/Images/House.png" ) );
                        this.square57 = "House";
                        this.giveOutThisMuchCash( -10000 );
                        break;
                    case "Tree":
                        this.image57.SetValue( System.Windows.Controls.Image.SourceProperty, this.imgs.ConvertFromString( "/Images/Tree.png" ) );
                        this.square57 = "Tree";
                        this.giveOutThisMuchCash( -100 );
                        break;
                    case "Hill":
                        this.image57.SetValue( System.Windows.Controls.Image.SourceProperty, this.imgs.ConvertFromString( "/Images/Hill.png" ) );
                        this.square57 = "Hill";
                        this.giveOutThisMuchCash( -300 );
                        break;
                    case "Café":
                        this.image57.SetValue( System.Windows.Controls.Image.SourceProperty, this.imgs.ConvertFromString( "/Images/Café.png" ) );
                        this.square57 = "Café";
                        this.giveOutThisMuchCash( -5000 );
                        break;
                    case "Road":
                        this.image57.SetValue( System.Windows.Controls.Image.SourceProperty, this.imgs.ConvertFromString( "/Images/Road.png" ) );
                        this.square57 = "Road";
                        this.giveOutThisMuchCash( -200 );
                        break;
                }
                // This step runs whether or not a case matched. It keeps the "s57" key in step
                // with square57.
                this.SaveFile( "s57", this.square57 );
                // The cast uses "as", so a Source of any other type gives null here. The following
                // line therefore depends on the source having come from ConvertFromString as a
                // BitmapImage.
                this.bi = this.image57.Source as BitmapImage;
                this.SaveFile( "57", this.bi.UriSource.ToString() );

                // ApplicationSettings is one store shared by the whole application, so this flag
                // is not specific to the square.
                IsolatedStorageSettings settings = IsolatedStorageSettings.ApplicationSettings;
                settings["SavedGame"] = true;
                settings.Save();
            }
        }

        /// <summary>
        /// Paints square 58 from textBlock2, using square58 as the current tile and "s58" and "58"
        /// as the storage keys.
        /// </summary>
        private void image58_MouseEnter( object sender, System.Windows.Input.MouseEventArgs e )
        {
            // Example: square58 is "Road" and textBlock2 is "Mall". The image becomes Mall.png,
            // square58 becomes "Mall" and -8000 is passed on. Hovering over it with "Road"
            // selected again passes -200 and switches it back.
            if (this.textBlock2.Text != this.square58)
            {
                switch (this.textBlock2.Text)
                {
                    case "Water":
                        this.image58.SetValue( System.Windows.Controls.Image.SourceProperty, this.imgs.ConvertFromString( "/Images/Water.png" ) );
                        this.square58 = "Water";
                        this.giveOutThisMuchCash( -5000 );
                        break;
                    case "Grass":
                        this.image58.SetValue( System.Windows.Controls.Image.SourceProperty, this.imgs.ConvertFromString( "/Images/Grass.png" ) );
                        this.square58 = "Grass";
                        // Grass passes -1, the smallest of the eight amounts.
                        this.giveOutThisMuchCash( -1 );
                        break;
                    case "Mall":
                        this.image58.SetValue( System.Windows.Controls.Image.SourceProperty, this.imgs.ConvertFromString( "/Images/Mall.png" ) );
                        this.square58 = "Mall";
                        this.giveOutThisMuchCash( -8000 );
                        break;
                    case "House":
                        this.image58.SetValue( System.Windows.Controls.Image.SourceProperty, this.imgs.ConvertFromString( "/Images/House.png" ) );
                        this.square58 = "House";
                        this.giveOutThisMuchCash( -10000 );
                        break;
                    case "Tree":
                        this.image58.SetValue( System.Windows.Controls.Image.SourceProperty, this.imgs.ConvertFromString( "/Images/Tree.png" ) );
                        this.square58 = "Tree";
                        this.giveOutThisMuchCash( -100 );
                        break;
                    case "Hill":
                        this.image58.SetValue( System.Windows.Controls.Image.SourceProperty, this.imgs.ConvertFromString( "/Images/Hill.png" ) );
                        this.square58 = "Hill";
                        this.giveOutThisMuchCash( -300 );
                        break;
                    case "Café":
                        this.image58.SetValue( System.Windows.Controls.Image.SourceProperty, this.imgs.ConvertFromString( "/Images/Café.png" ) );
                        this.square58 = "Café";
                        this.giveOutThisMuchCash( -5000 );
                        break;
                    case "Road":
                        this.image58.SetValue( System.Windows.Controls.Image.SourceProperty, this.imgs.ConvertFromString( "/Images/Road.png" ) );
                        this.square58 = "Road";
                        this.giveOutThisMuchCash( -200 );
                        break;
                }
                // The tile name and the URI are saved in two separate calls. The name is written
                // first, and then the URI read from image58.
                this.SaveFile( "s58", this.square58 );
                this.bi = this.image58.Source as BitmapImage;
                this.SaveFile( "58", this.bi.UriSource.ToString() );

                // The settings save follows the two SaveFile calls, so the flag is set only after
                // both keys have been written.
                IsolatedStorageSettings settings = IsolatedStorageSettings.ApplicationSettings;
                settings["SavedGame"] = true;
                settings.Save();
            }
        }

        /// <summary>
        /// Hover handler for square 59, with square59 and the keys "s59" and "59". The flow is the
        /// same as for the other squares.
        /// </summary>
        private void image59_MouseEnter( object sender, System.Windows.Input.MouseEventArgs e )
        {
            // Example: square59 is "Hill" and textBlock2 is "Café". The image becomes Café.png,
            // square59 becomes "Café" and -5000 is passed on.
            if (this.textBlock2.Text != this.square59)
            {
                switch (this.textBlock2.Text)
                {
                    case "Water":
                        this.image59.SetValue( System.Windows.Controls.Image.SourceProperty, this.imgs.ConvertFromString( "/Images/Water.png" ) );
                        this.square59 = "Water";
                        this.giveOutThisMuchCash( -5000 );
                        break;
                    case "Grass":
                        this.image59.SetValue( System.Windows.Controls.Image.SourceProperty, this.imgs.ConvertFromString( "/Images/Grass.png" ) );
                        this.square59 = "Grass";
                        this.giveOutThisMuchCash( -1 );
                        break;
                    case "Mall":
                        this.image59.SetValue( System.Windows.Controls.Image.SourceProperty, this.imgs.ConvertFromString( "/Images/Mall.png" ) );
                        this.square59 = "Mall";
                        this.giveOutThisMuchCash( -8000 );
                        break;
                    case "House":
                        this.image59.SetValue( System.Windows.Controls.Image.SourceProperty, this.imgs.ConvertFromString( "/Images/House.png" ) );
                        this.square59 = "House";
                        this.giveOutThisMuchCash( -10000 );
                        break;
                    case "Tree":
                        this.image59.SetValue( System.Windows.Controls.Image.SourceProperty, this.imgs.ConvertFromString( "/Images/Tree.png" ) );
                        this.square59 = "Tree";
                        this.giveOutThisMuchCash( -100 );
                        break;
                    case "Hill":
                        this.image59.SetValue( System.Windows.Controls.Image.SourceProperty, this.imgs.ConvertFromString( "/Images/Hill.png" ) );
                        this.square59 = "Hill";
                        this.giveOutThisMuchCash( -300 );
                        break;
                    // The case label and the image path both use the accented "Café". Text spelled
                    // without the accent falls through with no change.
                    case "Café":
                        this.image59.SetValue( System.Windows.Controls.Image.SourceProperty, this.imgs.ConvertFromString( "/Images/Café.png" ) );
                        this.square59 = "Café";
                        this.giveOutThisMuchCash( -5000 );
                        break;
                    case "Road":
                        this.image59.SetValue( System.Windows.Controls.Image.SourceProperty, this.imgs.ConvertFromString( "/Images/Road.png" ) );
                        this.square59 = "Road";
                        this.giveOutThisMuchCash( -200 );
                        break;
                }
                // The name saved here is the value the guard compares against on the next hover,
                // once it is loaded back into square59.
                this.SaveFile( "s59", this.square59 );
                // bi now refers to square 59's image until another handler runs.
                this.bi = this.image59.Source as BitmapImage;
                this.SaveFile( "59", this.bi.UriSource.ToString() );

                // The flag write and Save run on every change, so heavy painting saves the
                // settings once per changed square.
                IsolatedStorageSettings settings = IsolatedStorageSettings.ApplicationSettings;
                settings["SavedGame"] = true;
                settings.Save();
            }
        }

        /// <summary>
        /// Paints square 60 with the tile in textBlock2, keyed by square60 and saving under "s60"
        /// and "60".
        /// </summary>
        private void image60_MouseEnter( object sender, System.Windows.Input.MouseEventArgs e )
        {
            // Example: square60 is "Water" and textBlock2 is "Road". The image becomes Road.png,
            // square60 becomes "Road" and -200 is passed on.
            if (this.textBlock2.Text != this.square60)
            {
                switch (this.textBlock2.Text)
                {
                    // Water and Café both pass -5000. Swapping a square between those two still
                    // passes the amount on each change, because the guard only compares the tile
                    // names.
                    case "Water":
                        this.image60.SetValue( System.Windows.Controls.Image.SourceProperty, this.imgs.ConvertFromString( "/Images/Water.png" ) );
                        this.square60 = "Water";
                        this.giveOutThisMuchCash( -5000 );
                        break;
                    case "Grass":
                        this.image60.SetValue( System.Windows.Controls.Image.SourceProperty, this.imgs.ConvertFromString( "/Images/Grass.png" ) );
                        this.square60 = "Grass";
                        this.giveOutThisMuchCash( -1 );
                        break;
                    case "Mall":
                        this.image60.SetValue( System.Windows.Controls.Image.SourceProperty, this.imgs.ConvertFromString( "/Images/Mall.png" ) );
                        this.square60 = "Mall";
                        this.giveOutThisMuchCash( -8000 );
                        break;
                    case "House":
                        this.image60.SetValue( System.Windows.Controls.Image.SourceProperty, this.imgs.ConvertFromString( "/Images/House.png" ) );
                        this.square60 = "House";
                        this.giveOutThisMuchCash( -10000 );
                        break;
                    case "Tree":
                        this.image60.SetValue( System.Windows.Controls.Image.SourceProperty, this.imgs.ConvertFromString( "/Images/Tree.png" ) );
                        this.square60 = "Tree";
                        this.giveOutThisMuchCash( -100 );
                        break;
                    case "Hill":
                        this.image60.SetValue( System.Windows.Controls.Image.SourceProperty, this.imgs.ConvertFromString( "/Images/Hill.png" ) );
                        this.square60 = "Hill";
                        this.giveOutThisMuchCash( -300 );
                        break;
                    case "Café":
                        this.image60.SetValue( System.Windows.Controls.Image.SourceProperty, this.imgs.ConvertFromString( "/Images/Café.png" ) );
                        this.square60 = "Café";
                        this.giveOutThisMuchCash( -5000 );
                        break;
                    case "Road":
                        this.image60.SetValue( System.Windows.Controls.Image.SourceProperty, this.imgs.ConvertFromString( "/Images/Road.png" ) );
                        this.square60 = "Road";
                        this.giveOutThisMuchCash( -200 );
                        break;
                }
                // Saving happens after the switch, so a matched case has already updated square60
                // before it is stored.
                this.SaveFile( "s60", this.square60 );
                // The source must still be the BitmapImage set above for UriSource to be read.
                this.bi = this.image60.Source as BitmapImage;
                this.SaveFile( "60", this.bi.UriSource.ToString() );

                // This marks that a saved game exists. Nothing else in these handlers reads the
                // flag.
                IsolatedStorageSettings settings = IsolatedStorageSettings.ApplicationSettings;
                settings["SavedGame"] = true;
                settings.Save();
            }
        }

        /// <summary>
        /// Hover handler for square 61, using square61 and the keys "s61" and "61".
        /// </summary>
        private void image61_MouseEnter( object sender, System.Windows.Input.MouseEventArgs e )
        {
            // Example: square61 is "House" and textBlock2 is "Tree". The image becomes Tree.png,
            // square61 becomes "Tree" and -100 is passed on.
            if (this.textBlock2.Text != this.square61)
            {
                switch (this.textBlock2.Text)
                {
                    case "Water":
                        this.image61.SetValue( System.Windows.Controls.Image.SourceProperty, this.imgs.ConvertFromString( "/Images/Water.png" ) );
                        this.square61 = "Water";
                        this.giveOutThisMuchCash( -5000 );
                        break;
                    case "Grass":
                        this.image61.SetValue( System.Windows.Controls.Image.SourceProperty, this.imgs.ConvertFromString( "/Images/Grass.png" ) );
                        this.square61 = "Grass";
                        this.giveOutThisMuchCash( -1 );
                        break;
                    case "Mall":
                        this.image61.SetValue( System.Windows.Controls.Image.SourceProperty, this.imgs.ConvertFromString( "/Images/Mall.png" ) );
                        this.square61 = "Mall";
                        this.giveOutThisMuchCash( -8000 );
                        break;
                    case "House":
                        this.image61.SetValue( System.Windows.Controls.Image.SourceProperty, this.imgs.ConvertFromString( "/Images/House.png" ) );
                        this.square61 = "House";
                        this.giveOutThisMuchCash( -10000 );
                        break;
                    case "Tree":
                        // Every case sets three things together: the image, the square field and
                        // the cash. Leaving one out would let the screen, the saved name and the
                        // money drift apart.
                        this.image61.SetValue( System.Windows.Controls.Image.SourceProperty, this.imgs.ConvertFromString( "/Images/Tree.png" ) );
                        this.square61 = "Tree";
                        this.giveOutThisMuchCash( -100 );
                        break;
                    case "Hill":
                        this.image61.SetValue( System.Windows.Controls.Image.SourceProperty, this.imgs.ConvertFromString( "/Images/Hill.png" ) );
                        this.square61 = "Hill";
                        this.giveOutThisMuchCash( -300 );
                        break;
                    case "Café":
                        this.image61.SetValue( System.Windows.Controls.Image.SourceProperty, this.imgs.ConvertFromString( "/Images/Café.png" ) );
                        this.square61 = "Café";
                        this.giveOutThisMuchCash( -5000 );
                        break;
                    case "Road":
                        this.image61.SetValue( System.Windows.Controls.Image.SourceProperty, this.imgs.ConvertFromString( "/Images/Road.png" ) );
                        this.square61 = "Road";
                        this.giveOutThisMuchCash( -200 );
                        break;
                }
                // The "s61" key gets the value of square61 after the switch has updated it.
                this.SaveFile( "s61", this.square61 );
                // The URI saved under "61" comes from the image that is on screen at this point.
                this.bi = this.image61.Source as BitmapImage;
                this.SaveFile( "61", this.bi.UriSource.ToString() );

                // Same shared flag and immediate Save as the other squares.
                IsolatedStorageSettings settings = IsolatedStorageSettings.ApplicationSettings;
                settings["SavedGame"] = true;
                settings.Save();
            }
        }

        /// <summary>
        /// Paints square 62, the last in this group, keyed by square62 and saved under "s62" and
        /// "62".
        /// </summary>
        private void image62_MouseEnter( object sender, System.Windows.Input.MouseEventArgs e )
        {
            // Example: square62 is "Mall" and textBlock2 is "Water". The image becomes Water.png,
            // square62 becomes "Water" and -5000 is passed on.
            if (this.textBlock2.Text != this.square62)
            {
                // Unmatched text leaves square62 unchanged but still reaches the save steps below.
                switch (this.textBlock2.Text)
                {
                    case "Water":
                        this.image62.SetValue( System.Windows.Controls.Image.SourceProperty, this.imgs.ConvertFromString( "/Images/Water.png" ) );
                        this.square62 = "Water";
                        this.giveOutThisMuchCash( -5000 );
                        break;
                    case "Grass":
                        this.image62.SetValue( System.Windows.Controls.Image.SourceProperty, this.imgs.ConvertFromString( "/Images/Grass.png" ) );
                        this.square62 = "Grass";
                        this.giveOutThisMuchCash( -1 );
                        break;
                    case "Mall":
                        this.image62.SetValue( System.Windows.Controls.Image.SourceProperty, this.imgs.ConvertFromString( "/Images/Mall.png" ) );
                        this.square62 = "Mall";
                        this.giveOutThisMuchCash( -8000 );
                        break;
                    case "House":
                        this.image62.SetValue( System.Windows.Controls.Image.SourceProperty, this.imgs.ConvertFromString( "/Images/House.png" ) );
                        this.square62 = "House";
                        this.giveOutThisMuchCash( -10000 );
                        break;
                    case "Tree":
                        this.image62.SetValue( System.Windows.Controls.Image.SourceProperty, this.imgs.ConvertFromString( "/Images/Tree.png" ) );
                        this.square62 = "Tree";
                        this.giveOutThisMuchCash( -100 );
                        break;
                    case "Hill":
                        this.image62.SetValue( System.Windows.Controls.Image.SourceProperty, this.imgs.ConvertFromString( "/Images/Hill.png" ) );
                        this.square62 = "Hill";
                        this.giveOutThisMuchCash( -300 );
                        break;
                    case "Café":
                        this.image62.SetValue( System.Windows.Controls.Image.SourceProperty, this.imgs.ConvertFromString( "/Images/Café.png" ) );
                        this.square62 = "Café";
                        this.giveOutThisMuchCash( -5000 );
                        break;
                    case "Road":
                        this.image62.SetValue( System.Windows.Controls.Image.SourceProperty, this.imgs.ConvertFromString( "/Images/Road.png" ) );
                        this.square62 = "Road";
                        this.giveOutThisMuchCash( -200 );
                        break;
                }
                // The name and the URI are saved in this order, the same order used by every
                // square handler.
                this.SaveFile( "s62", this.square62 );
                // bi holds square 62's image after this line.
                this.bi = this.image62.Source as BitmapImage;
                this.SaveFile( "62", this.bi.UriSource.ToString() );

                // Last step of the change: marking the saved game and writing the settings to
                // isolated storage.
                IsolatedStorageSettings settings = IsolatedStorageSettings.ApplicationSettings;
                settings["SavedGame"] = true;
                settings.Save();
            }
        }

        /// <summary>
        /// Switches the application bar between two palettes of four tiles whenever the pointer
        /// enters textBlock4. The text of textBlock4 serves as the mode state. Exactly "Terrain
        /// Mode" moves to Building Mode, and any other text, including an empty or unset label,
        /// moves to Terrain Mode. Each call therefore flips between the two.
        /// </summary>
        private void textBlock4_MouseEnter( object sender, System.Windows.Input.MouseEventArgs e )
        {
            // The check uses the current label before it is overwritten. The label set below
            // decides which branch runs on the next hover.
            if(this.textBlock4.Text == "Terrain Mode")
            {
                this.textBlock4.Text = "Building Mode";
                // The buttons are taken by index 0 to 3 and cast to ApplicationBarIconButton. The
                // bar must therefore hold at least four icon buttons in that order, and the
                // Button1 to Button4 fields are reassigned on every toggle.
                this.Button1 = (ApplicationBarIconButton)this.ApplicationBar.Buttons[ 0 ];
                // Building Mode puts Road, House, Café and Mall on buttons 0 to 3. The icon paths
                // are relative URIs to the bar images.
                this.Button1.Text = "Road";
                this.Button1.IconUri = new System.Uri( "/Images/RoadBar.png", System.UriKind.Relative );
                this.Button2 = (ApplicationBarIconButton)this.ApplicationBar.Buttons[ 1 ];
                this.Button2.Text = "House";
                this.Button2.IconUri = new System.Uri( "/Images/HouseBar.png", System.UriKind.Relative );
                this.Button3 = (ApplicationBarIconButton)this.ApplicationBar.Buttons[ 2 ];
                this.Button3.Text = "Café";
                // The icon file name is spelled without the accent, while the button text keeps
                // "Café". The square handlers only compare the tile name.
                this.Button3.IconUri = new System.Uri( "/Images/CafeBar.png", System.UriKind.Relative );
                this.Button4 = (ApplicationBarIconButton)this.ApplicationBar.Buttons[ 3 ];
                this.Button4.Text = "Mall";
                this.Button4.IconUri = new System.Uri( "/Images/MallBar.png", System.UriKind.Relative );
            }
            else
            {
                // Terrain Mode puts Grass, Tree, Hill and Water on buttons 0 to 3. Together with
                // the building set, these cover all eight names the square handlers accept.
                this.textBlock4.Text = "Terrain Mode";
                this.Button1 = (ApplicationBarIconButton)this.ApplicationBar.Buttons[ 0 ];
                this.Button1.Text = "Grass";
                this.Button1.IconUri = new System.Uri( "/Images/GrassBar.png", System.UriKind.Relative );
                this.Button2 = (ApplicationBarIconButton)this.ApplicationBar.Buttons[ 1 ];
                this.Button2.Text = "Tree";
                this.Button2.IconUri = new System.Uri( "/Images/TreeBar.png", System.UriKind.Relative );
                this.Button3 = (ApplicationBarIconButton)this.ApplicationBar.Buttons[ 2 ];
                this.Button3.Text = "Hill";
                this.Button3.IconUri = new System.Uri( "/Images/HillBar.png", System.UriKind.Relative );
                this.Button4 = (ApplicationBarIconButton)this.ApplicationBar.Buttons[ 3 ];
                // Water sits on button 3 in this mode, where Mall sits in Building Mode. The same
                // button index shows a different tile depending on the mode.
                this.Button4.Text = "Water";
                this.Button4.IconUri = new System.Uri( "/Images/WaterBar.png", System.UriKind.Relative );
            }
        }
    }
}
