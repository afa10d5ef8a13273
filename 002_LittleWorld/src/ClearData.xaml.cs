/*
 * Builds and stores a new game world when the page loads. textBlock1's Loaded handler runs one
 * long method with three stored flags as gates, in this order. CrashApp diverts to a crash page.
 * GiveUserEmptyWorld decides whether the 127 tiles, image0 to image126, get random terrain names.
 * RedirectToMainPage decides between leaving for the main page and saving everything. The square
 * fields carry each tile's terrain name to the save step, and the Image controls carry the
 * matching picture path. Saving writes both per tile, five default people with zeroed stats, five
 * portrait files, a starting balance and flags, then opens the game page.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media;
using System.Windows.Media.Animation;
using Microsoft.Phone.Controls;
using System.Windows.Navigation;
using Microsoft.Phone.Shell;
using System.Net.NetworkInformation;
using System.IO;
using System.IO.IsolatedStorage;
using System.Windows.Resources;
using System.ComponentModel;
using System.Windows.Media.Imaging;

namespace Little_World
{
    public partial class ClearData : PhoneApplicationPage
    {
        BackgroundWorker backgroundWorker;
        int loader = 0;
        /// <summary>
        /// One converter is shared by all 127 tiles. It turns a path string such as
        /// "/Images/Tree.png" into an image source that the random step assigns to each Image
        /// control.
        /// </summary>
        ImageSourceConverter imgs = new ImageSourceConverter();
        /// <summary>
        /// Scratch reference reused during saving. Each tile's Source is cast into it in turn so
        /// its UriSource can be read. The BitmapImage created here is replaced on first use, and
        /// after saving it refers to image126's bitmap.
        /// </summary>
        BitmapImage bi = new BitmapImage();
        /// <summary>
        /// Each of square0 to square126 holds one tile's terrain name and starts as Grass. When the
        /// random step is skipped, the save step writes Grass for every tile, whatever picture the
        /// matching Image control shows.
        /// </summary>
        string square0 = "Grass";
        string square1 = "Grass";
        string square2 = "Grass";
        string square3 = "Grass";
        string square4 = "Grass";
        string square5 = "Grass";
        string square6 = "Grass";
        string square7 = "Grass";
        string square8 = "Grass";
        string square9 = "Grass";
        string square10 = "Grass";
        string square11 = "Grass";
        string square12 = "Grass";
        string square13 = "Grass";
        string square14 = "Grass";
        string square15 = "Grass";
        string square16 = "Grass";
        string square17 = "Grass";
        string square18 = "Grass";
        string square19 = "Grass";
        string square20 = "Grass";
        string square21 = "Grass";
        string square22 = "Grass";
        string square23 = "Grass";
        string square24 = "Grass";
        string square25 = "Grass";
        string square26 = "Grass";
        string square27 = "Grass";
        string square28 = "Grass";
        string square29 = "Grass";
        string square30 = "Grass";
        string square31 = "Grass";
        string square32 = "Grass";
        string square33 = "Grass";
        string square34 = "Grass";
        string square35 = "Grass";
        string square36 = "Grass";
        string square37 = "Grass";
        string square38 = "Grass";
        string square39 = "Grass";
        string square40 = "Grass";
        string square41 = "Grass";
        string square42 = "Grass";
        string square43 = "Grass";
        string square44 = "Grass";
        string square45 = "Grass";
        string square46 = "Grass";
        string square47 = "Grass";
        string square48 = "Grass";
        string square49 = "Grass";
        string square50 = "Grass";
        string square51 = "Grass";
        string square52 = "Grass";
        string square53 = "Grass";
        string square54 = "Grass";
        string square55 = "Grass";
        string square56 = "Grass";
        string square57 = "Grass";
        string square58 = "Grass";
        string square59 = "Grass";
        string square60 = "Grass";
        string square61 = "Grass";
        string square62 = "Grass";
        string square63 = "Grass";
        /// <summary>
        /// Fields are matched to controls only by index: square64 belongs to image64 and is saved
        /// under keys squares64 and square64. Nothing links the two except the repeated lines
        /// below.
        /// </summary>
        string square64 = "Grass";
        string square65 = "Grass";
        string square66 = "Grass";
        string square67 = "Grass";
        string square68 = "Grass";
        string square69 = "Grass";
        string square70 = "Grass";
        string square71 = "Grass";
        string square72 = "Grass";
        string square73 = "Grass";
        string square74 = "Grass";
        string square75 = "Grass";
        string square76 = "Grass";
        string square77 = "Grass";
        string square78 = "Grass";
        string square79 = "Grass";
        string square80 = "Grass";
        string square81 = "Grass";
        string square82 = "Grass";
        string square83 = "Grass";
        string square84 = "Grass";
        string square85 = "Grass";
        string square86 = "Grass";
        string square87 = "Grass";
        string square88 = "Grass";
        string square89 = "Grass";
        string square90 = "Grass";
        string square91 = "Grass";
        string square92 = "Grass";
        string square93 = "Grass";
        string square94 = "Grass";
        string square95 = "Grass";
        string square96 = "Grass";
        string square97 = "Grass";
        string square98 = "Grass";
        string square99 = "Grass";
        string square100 = "Grass";
        string square101 = "Grass";
        string square102 = "Grass";
        string square103 = "Grass";
        string square104 = "Grass";
        string square105 = "Grass";
        string square106 = "Grass";
        string square107 = "Grass";
        string square108 = "Grass";
        string square109 = "Grass";
        string square110 = "Grass";
        string square111 = "Grass";
        string square112 = "Grass";
        string square113 = "Grass";
        string square114 = "Grass";
        string square115 = "Grass";
        string square116 = "Grass";
        string square117 = "Grass";
        string square118 = "Grass";
        string square119 = "Grass";
        string square120 = "Grass";
        string square121 = "Grass";
        string square122 = "Grass";
        string square123 = "Grass";
        string square124 = "Grass";
        string square125 = "Grass";
        /// <summary>
        /// square126 is the last of 127 fields, indexed 0 to 126. Adding a tile means adding a
        /// field here, a random assignment, an image line and a save pair below, all with the same
        /// index.
        /// </summary>
        string square126 = "Grass";
        
        /// <summary>
        /// Only builds the page's XAML controls, including image0 to image126. All world work waits
        /// until myMassiveMethod runs from textBlock1_Loaded.
        /// </summary>
        public ClearData()
        {
            InitializeComponent();
        }

        
        
        /// <summary>
        /// Persists one value under the key "square" followed by number, then saves at once. Number
        /// is any text suffix, not just digits. SaveFile("s5", "Hill") writes key "squares5" =
        /// "Hill", while SaveFile("5", "/Images/Hill.png") writes key "square5". An existing value
        /// under the same key is overwritten.
        /// </summary>
        public void SaveFile(string number, string source)
        {
            // ApplicationSettings is one shared dictionary for the whole app. Every settingsN
            // local in this page names that same object, so these keys sit beside the people,
            // balance and flag keys written later.
            var settings3 = IsolatedStorageSettings.ApplicationSettings;
            // The suffix is concatenated without padding or separator: "square" + "s12" gives
            // "squares12" and "square" + "12" gives "square12". A tile's name key and path key
            // therefore differ only by the letter s.
            settings3["square" + number] = source;
            // Save runs on every call, so the save step's 254 calls write the settings store 254
            // times. A throw partway through leaves the tiles already written in place.
            settings3.Save();
        }
   

        

        /// <summary>
        /// Entry point of all world work. Loading textBlock1 runs the whole build-and-save sequence
        /// synchronously on the UI thread, including 254 separate setting saves and five file
        /// copies.
        /// </summary>
        private void textBlock1_Loaded(object sender, RoutedEventArgs e)
        {
            // Whatever path myMassiveMethod takes, it ends either by queuing a navigation or, when
            // the main-page redirect is off and the save path throws, by letting the exception
            // escape this handler.
            myMassiveMethod();
        }

        


        /// <summary>
        /// Runs three flag gates in a fixed order. CrashApp first, then GiveUserEmptyWorld for
        /// randomising, then RedirectToMainPage for leaving versus saving. Any flag that is missing
        /// reads as false, so with no stored settings the tiles are randomised, saved, and the game
        /// page opens.
        /// </summary>
        private void myMassiveMethod()
        {



            #region CrashApp
          // TryGetValue sets CrashApp to false when the key is absent, so only an explicitly
          // stored true diverts to the crash page.
          var settings = IsolatedStorageSettings.ApplicationSettings;
                bool CrashApp = false;
                settings.TryGetValue<bool>("CrashApp", out CrashApp);
                // This check comes before any tile is changed or any setting written, so the crash
                // path leaves storage exactly as it found it.
                if (CrashApp == true)
                {
                    // Navigate only queues the page change, so the method stops here: the world is
                    // neither rebuilt nor saved, and no later navigation overrides this one.
                    NavigationService.Navigate(new Uri("/CrashApp.xaml", UriKind.Relative));
                    return;
                }
            #endregion



            // This is a second name for the same shared settings object read above, not a separate
            // store.
            var settings2 = IsolatedStorageSettings.ApplicationSettings;
            // The true initializer does not survive a missing key. TryGetValue sets the out
            // variable to false when GiveUserEmptyWorld is absent, so the random world is built
            // unless the key holds true.
            bool GiveUserEmptyWorld = true;
            settings2.TryGetValue<bool>("GiveUserEmptyWorld", out GiveUserEmptyWorld);
            // When the flag is true this block is skipped entirely. The square fields stay Grass
            // and the Image controls keep the Source they already had, and those are the values
            // the save step writes.
            if (GiveUserEmptyWorld == false)
            {
                #region MakeYourImages4Image
                {
                    // A parameterless Random is seeded from the system clock, so separate runs of
                    // this method normally roll different layouts.
                    Random rnd = new Random();
                    // Eight terrain names. Each must match a PNG under /Images/ because the name
                    // is spliced straight into the image path below. The order only maps the
                    // rolled index to a name: index 0 gives Road, 4 gives Grass and 7 gives Water.
                    string[] someStrings = {"Road", "House", "Café", "Mall", "Grass","Tree","Hill","Water"};

                    // rnd.Next(8) returns 0 to 7 with equal chance, so every tile independently
                    // has a one-in-eight chance of each name. A roll of 5 makes square0 "Tree". No
                    // rule ties neighbouring tiles together.
                    square0 = someStrings[rnd.Next(someStrings.Length)];
                    square1 = someStrings[rnd.Next(someStrings.Length)];
                    square2 = someStrings[rnd.Next(someStrings.Length)];
                    square3 = someStrings[rnd.Next(someStrings.Length)];
                    square4 = someStrings[rnd.Next(someStrings.Length)];
                    square5 = someStrings[rnd.Next(someStrings.Length)];
                    square6 = someStrings[rnd.Next(someStrings.Length)];
                    square7 = someStrings[rnd.Next(someStrings.Length)];
                    square8 = someStrings[rnd.Next(someStrings.Length)];
                    square9 = someStrings[rnd.Next(someStrings.Length)];
                    square10 = someStrings[rnd.Next(someStrings.Length)];
                    // Because the range comes from someStrings.Length, adding a ninth name to the
                    // array widens every roll to 0 to 8 with no other change here.
                    square11 = someStrings[rnd.Next(someStrings.Length)];
                    square12 = someStrings[rnd.Next(someStrings.Length)];
                    square13 = someStrings[rnd.Next(someStrings.Length)];
                    square14 = someStrings[rnd.Next(someStrings.Length)];
                    square15 = someStrings[rnd.Next(someStrings.Length)];
                    square16 = someStrings[rnd.Next(someStrings.Length)];
                    square17 = someStrings[rnd.Next(someStrings.Length)];
                    square18 = someStrings[rnd.Next(someStrings.Length)];
                    square19 = someStrings[rnd.Next(someStrings.Length)];
                    square20 = someStrings[rnd.Next(someStrings.Length)];
                    square21 = someStrings[rnd.Next(someStrings.Length)];
                    square22 = someStrings[rnd.Next(someStrings.Length)];
                    square23 = someStrings[rnd.Next(someStrings.Length)];
                    square24 = someStrings[rnd.Next(someStrings.Length)];
                    square25 = someStrings[rnd.Next(someStrings.Length)];
                    square26 = someStrings[rnd.Next(someStrings.Length)];
                    square27 = someStrings[rnd.Next(someStrings.Length)];
                    square28 = someStrings[rnd.Next(someStrings.Length)];
                    square29 = someStrings[rnd.Next(someStrings.Length)];
                    square30 = someStrings[rnd.Next(someStrings.Length)];
                    square31 = someStrings[rnd.Next(someStrings.Length)];
                    square32 = someStrings[rnd.Next(someStrings.Length)];
                    square33 = someStrings[rnd.Next(someStrings.Length)];
                    square34 = someStrings[rnd.Next(someStrings.Length)];
                    square35 = someStrings[rnd.Next(someStrings.Length)];
                    square36 = someStrings[rnd.Next(someStrings.Length)];
                    square37 = someStrings[rnd.Next(someStrings.Length)];
                    square38 = someStrings[rnd.Next(someStrings.Length)];
                    square39 = someStrings[rnd.Next(someStrings.Length)];
                    square40 = someStrings[rnd.Next(someStrings.Length)];
                    square41 = someStrings[rnd.Next(someStrings.Length)];
                    square42 = someStrings[rnd.Next(someStrings.Length)];
                    square43 = someStrings[rnd.Next(someStrings.Length)];
                    square44 = someStrings[rnd.Next(someStrings.Length)];
                    square45 = someStrings[rnd.Next(someStrings.Length)];
                    square46 = someStrings[rnd.Next(someStrings.Length)];
                    square47 = someStrings[rnd.Next(someStrings.Length)];
                    square48 = someStrings[rnd.Next(someStrings.Length)];
                    square49 = someStrings[rnd.Next(someStrings.Length)];
                    square50 = someStrings[rnd.Next(someStrings.Length)];
                    square51 = someStrings[rnd.Next(someStrings.Length)];
                    square52 = someStrings[rnd.Next(someStrings.Length)];
                    square53 = someStrings[rnd.Next(someStrings.Length)];
                    square54 = someStrings[rnd.Next(someStrings.Length)];
                    square55 = someStrings[rnd.Next(someStrings.Length)];
                    square56 = someStrings[rnd.Next(someStrings.Length)];
                    square57 = someStrings[rnd.Next(someStrings.Length)];
                    square58 = someStrings[rnd.Next(someStrings.Length)];
                    square59 = someStrings[rnd.Next(someStrings.Length)];
                    square60 = someStrings[rnd.Next(someStrings.Length)];
                    square61 = someStrings[rnd.Next(someStrings.Length)];
                    square62 = someStrings[rnd.Next(someStrings.Length)];
                    // Rolls are drawn in index order from one Random, so square63 gets the 64th
                    // value of the sequence. For a given seed, reordering these lines would move
                    // terrain between tiles.
                    square63 = someStrings[rnd.Next(someStrings.Length)];
                    square64 = someStrings[rnd.Next(someStrings.Length)];
                    square65 = someStrings[rnd.Next(someStrings.Length)];
                    square66 = someStrings[rnd.Next(someStrings.Length)];
                    square67 = someStrings[rnd.Next(someStrings.Length)];
                    square68 = someStrings[rnd.Next(someStrings.Length)];
                    square69 = someStrings[rnd.Next(someStrings.Length)];
                    square70 = someStrings[rnd.Next(someStrings.Length)];
                    square71 = someStrings[rnd.Next(someStrings.Length)];
                    square72 = someStrings[rnd.Next(someStrings.Length)];
                    square73 = someStrings[rnd.Next(someStrings.Length)];
                    square74 = someStrings[rnd.Next(someStrings.Length)];
                    square75 = someStrings[rnd.Next(someStrings.Length)];
                    square76 = someStrings[rnd.Next(someStrings.Length)];
                    square77 = someStrings[rnd.Next(someStrings.Length)];
                    square78 = someStrings[rnd.Next(someStrings.Length)];
                    square79 = someStrings[rnd.Next(someStrings.Length)];
                    square80 = someStrings[rnd.Next(someStrings.Length)];
                    square81 = someStrings[rnd.Next(someStrings.Length)];
                    square82 = someStrings[rnd.Next(someStrings.Length)];
                    square83 = someStrings[rnd.Next(someStrings.Length)];
                    square84 = someStrings[rnd.Next(someStrings.Length)];
                    square85 = someStrings[rnd.Next(someStrings.Length)];
                    square86 = someStrings[rnd.Next(someStrings.Length)];
                    square87 = someStrings[rnd.Next(someStrings.Length)];
                    square88 = someStrings[rnd.Next(someStrings.Length)];
                    square89 = someStrings[rnd.Next(someStrings.Length)];
                    square90 = someStrings[rnd.Next(someStrings.Length)];
                    square91 = someStrings[rnd.Next(someStrings.Length)];
                    square92 = someStrings[rnd.Next(someStrings.Length)];
                    square93 = someStrings[rnd.Next(someStrings.Length)];
                    square94 = someStrings[rnd.Next(someStrings.Length)];
                    square95 = someStrings[rnd.Next(someStrings.Length)];
                    square96 = someStrings[rnd.Next(someStrings.Length)];
                    square97 = someStrings[rnd.Next(someStrings.Length)];
                    square98 = someStrings[rnd.Next(someStrings.Length)];
                    square99 = someStrings[rnd.Next(someStrings.Length)];
                    square100 = someStrings[rnd.Next(someStrings.Length)];
                    square101 = someStrings[rnd.Next(someStrings.Length)];
                    square102 = someStrings[rnd.Next(someStrings.Length)];
                    square103 = someStrings[rnd.Next(someStrings.Length)];
                    square104 = someStrings[rnd.Next(someStrings.Length)];
                    square105 = someStrings[rnd.Next(someStrings.Length)];
                    square106 = someStrings[rnd.Next(someStrings.Length)];
                    square107 = someStrings[rnd.Next(someStrings.Length)];
                    square108 = someStrings[rnd.Next(someStrings.Length)];
                    square109 = someStrings[rnd.Next(someStrings.Length)];
                    square110 = someStrings[rnd.Next(someStrings.Length)];
                    square111 = someStrings[rnd.Next(someStrings.Length)];
                    square112 = someStrings[rnd.Next(someStrings.Length)];
                    square113 = someStrings[rnd.Next(someStrings.Length)];
                    square114 = someStrings[rnd.Next(someStrings.Length)];
                    square115 = someStrings[rnd.Next(someStrings.Length)];
                    square116 = someStrings[rnd.Next(someStrings.Length)];
                    square117 = someStrings[rnd.Next(someStrings.Length)];
                    square118 = someStrings[rnd.Next(someStrings.Length)];
                    square119 = someStrings[rnd.Next(someStrings.Length)];
                    square120 = someStrings[rnd.Next(someStrings.Length)];
                    square121 = someStrings[rnd.Next(someStrings.Length)];
                    square122 = someStrings[rnd.Next(someStrings.Length)];
                    square123 = someStrings[rnd.Next(someStrings.Length)];
                    square124 = someStrings[rnd.Next(someStrings.Length)];
                    square125 = someStrings[rnd.Next(someStrings.Length)];
                    // Last of 127 rolls. The same Random instance has advanced once per tile.
                    square126 = someStrings[rnd.Next(someStrings.Length)];
                   
                      

                    // Builds the tile path from the name just chosen: square0 = "Tree" gives
                    // "/Images/Tree.png". The converter produces a BitmapImage whose UriSource is
                    // that path, and the save step reads it back. These assignments run after all
                    // rolls, so each image shows its final name.
                    image0.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/" + square0 + ".png"));
                    // SetValue with Image.SourceProperty has the same effect as assigning
                    // image1.Source directly. The dependency property form is used the same way
                    // for every tile.
                    image1.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/" + square1 + ".png"));
                    image2.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/" + square2 + ".png"));
                    image3.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/" + square3 + ".png"));
                    image4.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/" + square4 + ".png"));
                    image5.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/" + square5 + ".png"));
                    image6.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/" + square6 + ".png"));
                    image7.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/" + square7 + ".png"));
                    image8.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/" + square8 + ".png"));
                    image9.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/" + square9 + ".png"));
                    image10.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/" + square10 + ".png"));
                    image11.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/" + square11 + ".png"));
                    image12.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/" + square12 + ".png"));
                    image13.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/" + square13 + ".png"));
                    image14.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/" + square14 + ".png"));
                    image15.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/" + square15 + ".png"));
                    image16.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/" + square16 + ".png"));
                    image17.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/" + square17 + ".png"));
                    image18.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/" + square18 + ".png"));
                    image19.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/" + square19 + ".png"));
                    image20.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/" + square20 + ".png"));
                    image21.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/" + square21 + ".png"));
                    image22.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/" + square22 + ".png"));
                    image23.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/" + square23 + ".png"));
                    image24.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/" + square24 + ".png"));
                    image25.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/" + square25 + ".png"));
                    image26.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/" + square26 + ".png"));
                    image27.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/" + square27 + ".png"));
                    image28.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/" + square28 + ".png"));
                    image29.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/" + square29 + ".png"));
                    image30.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/" + square30 + ".png"));
                    image31.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/" + square31 + ".png"));
                    image32.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/" + square32 + ".png"));
                    image33.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/" + square33 + ".png"));
                    image34.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/" + square34 + ".png"));
                    image35.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/" + square35 + ".png"));
                    image36.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/" + square36 + ".png"));
                    image37.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/" + square37 + ".png"));
                    image38.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/" + square38 + ".png"));
                    image39.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/" + square39 + ".png"));
                    image40.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/" + square40 + ".png"));
                    image41.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/" + square41 + ".png"));
                    image42.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/" + square42 + ".png"));
                    image43.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/" + square43 + ".png"));
                    image44.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/" + square44 + ".png"));
                    image45.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/" + square45 + ".png"));
                    image46.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/" + square46 + ".png"));
                    image47.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/" + square47 + ".png"));
                    image48.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/" + square48 + ".png"));
                    image49.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/" + square49 + ".png"));
                    image50.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/" + square50 + ".png"));
                    image51.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/" + square51 + ".png"));
                    image52.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/" + square52 + ".png"));
                    image53.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/" + square53 + ".png"));
                    image54.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/" + square54 + ".png"));
                    image55.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/" + square55 + ".png"));
                    image56.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/" + square56 + ".png"));
                    image57.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/" + square57 + ".png"));
                    image58.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/" + square58 + ".png"));
                    image59.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/" + square59 + ".png"));
                    image60.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/" + square60 + ".png"));
                    image61.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/" + square61 + ".png"));
                    image62.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/" + square62 + ".png"));
                    // Each control is paired with the field of the same index. Swapping the field
                    // on this line would make image63 display one tile's terrain while square63
                    // still holds another name.
                    image63.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/" + square63 + ".png"));
                    image64.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/" + square64 + ".png"));
                    image65.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/" + square65 + ".png"));
                    image66.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/" + square66 + ".png"));
                    image67.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/" + square67 + ".png"));
                    image68.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/" + square68 + ".png"));
                    image69.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/" + square69 + ".png"));
                    image70.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/" + square70 + ".png"));
                    image71.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/" + square71 + ".png"));
                    image72.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/" + square72 + ".png"));
                    image73.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/" + square73 + ".png"));
                    image74.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/" + square74 + ".png"));
                    image75.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/" + square75 + ".png"));
                    image76.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/" + square76 + ".png"));
                    image77.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/" + square77 + ".png"));
                    image78.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/" + square78 + ".png"));
                    image79.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/" + square79 + ".png"));
                    image80.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/" + square80 + ".png"));
                    image81.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/" + square81 + ".png"));
                    image82.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/" + square82 + ".png"));
                    image83.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/" + square83 + ".png"));
                    image84.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/" + square84 + ".png"));
                    image85.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/" + square85 + ".png"));
                    image86.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/" + square86 + ".png"));
                    image87.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/" + square87 + ".png"));
                    image88.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/" + square88 + ".png"));
                    image89.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/" + square89 + ".png"));
                    image90.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/" + square90 + ".png"));
                    image91.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/" + square91 + ".png"));
                    image92.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/" + square92 + ".png"));
                    image93.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/" + square93 + ".png"));
                    image94.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/" + square94 + ".png"));
                    image95.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/" + square95 + ".png"));
                    image96.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/" + square96 + ".png"));
                    image97.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/" + square97 + ".png"));
                    image98.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/" + square98 + ".png"));
                    image99.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/" + square99 + ".png"));
                    image100.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/" + square100 + ".png"));
                    image101.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/" + square101 + ".png"));
                    image102.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/" + square102 + ".png"));
                    image103.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/" + square103 + ".png"));
                    image104.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/" + square104 + ".png"));
                    image105.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/" + square105 + ".png"));
                    image106.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/" + square106 + ".png"));
                    image107.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/" + square107 + ".png"));
                    image108.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/" + square108 + ".png"));
                    image109.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/" + square109 + ".png"));
                    image110.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/" + square110 + ".png"));
                    image111.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/" + square111 + ".png"));
                    image112.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/" + square112 + ".png"));
                    image113.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/" + square113 + ".png"));
                    image114.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/" + square114 + ".png"));
                    image115.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/" + square115 + ".png"));
                    image116.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/" + square116 + ".png"));
                    image117.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/" + square117 + ".png"));
                    image118.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/" + square118 + ".png"));
                    image119.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/" + square119 + ".png"));
                    image120.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/" + square120 + ".png"));
                    image121.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/" + square121 + ".png"));
                    image122.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/" + square122 + ".png"));
                    image123.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/" + square123 + ".png"));
                    image124.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/" + square124 + ".png"));
                    image125.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/" + square125 + ".png"));
                    // image126 is the last control. After this line every tile shows its rolled
                    // terrain, and its Source is a BitmapImage carrying the path the save step
                    // needs.
                    image126.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/" + square126 + ".png"));
                    
                    loader = 10;

                }
                #endregion MakeYourImages4Image
            }

                // Third flag, read from the same shared settings. A missing key yields false, so
                // by default the method continues into saving rather than redirecting.
                var settings3 = IsolatedStorageSettings.ApplicationSettings;
                bool RedirectToMainPage = true;
                settings3.TryGetValue<bool>("RedirectToMainPage", out RedirectToMainPage);

                // When true, the method leaves for the main page without saving anything. Any
                // random layout just drawn is not written to storage, and the stored world from
                // before stays as it was.
                if (RedirectToMainPage == true)
                {
                    // Navigation is only queued. Everything else in the method sits in the else
                    // branch, so the method returns right after this call.
                    NavigationService.Navigate(new Uri("/MainPage.xaml", UriKind.Relative));
                }
                else
                {
                    #region SavesColors


                    // Saves each tile as a pair in index order 0 to 126: name first, then image
                    // path. For tile 0 holding Tree, this writes squares0 = "Tree" and square0 =
                    // "/Images/Tree.png".
                    loader = 10;
                    // The name comes from the field, not from the image. On the empty-world path
                    // every squaresN value is "Grass", while squareN records whatever source the
                    // control was showing.
                    SaveFile("s0", square0);
                    // The as cast gives null instead of throwing when Source is not a BitmapImage.
                    // Such a tile fails on the next line's UriSource access, and the tiles before
                    // it are already saved.
                    bi = (image0.Source as BitmapImage);
                    // Reads the path from the control, so this value always describes the picture
                    // actually shown. It is stored as text under key "square" plus the plain
                    // index.
                    SaveFile("0", (bi.UriSource).ToString());
                    // Within a pair the order does not affect the result; only the shared index
                    // matters. Tile 1 ends with squares1 and square1 whichever is written first.
                    SaveFile("s1", square1);
                    bi = (image1.Source as BitmapImage);
                    SaveFile("1", (bi.UriSource).ToString());
                    SaveFile("s2", square2);
                    bi = (image2.Source as BitmapImage);
                    SaveFile("2", (bi.UriSource).ToString());
                    SaveFile("s3", square3);
                    bi = (image3.Source as BitmapImage);
                    SaveFile("3", (bi.UriSource).ToString());
                    SaveFile("s4", square4);
                    bi = (image4.Source as BitmapImage);
                    SaveFile("4", (bi.UriSource).ToString());
                    SaveFile("s5", square5);
                    bi = (image5.Source as BitmapImage);
                    SaveFile("5", (bi.UriSource).ToString());
                    SaveFile("s6", square6);
                    bi = (image6.Source as BitmapImage);
                    SaveFile("6", (bi.UriSource).ToString());
                    SaveFile("s7", square7);
                    bi = (image7.Source as BitmapImage);
                    SaveFile("7", (bi.UriSource).ToString());
                    SaveFile("s8", square8);
                    bi = (image8.Source as BitmapImage);
                    SaveFile("8", (bi.UriSource).ToString());
                    SaveFile("s9", square9);
                    bi = (image9.Source as BitmapImage);
                    SaveFile("9", (bi.UriSource).ToString());
                    SaveFile("s10", square10);
                    bi = (image10.Source as BitmapImage);
                    SaveFile("10", (bi.UriSource).ToString());
                    SaveFile("s11", square11);
                    bi = (image11.Source as BitmapImage);
                    SaveFile("11", (bi.UriSource).ToString());
                    SaveFile("s12", square12);
                    bi = (image12.Source as BitmapImage);
                    SaveFile("12", (bi.UriSource).ToString());
                    SaveFile("s13", square13);
                    bi = (image13.Source as BitmapImage);
                    SaveFile("13", (bi.UriSource).ToString());
                    SaveFile("s14", square14);
                    bi = (image14.Source as BitmapImage);
                    SaveFile("14", (bi.UriSource).ToString());
                    SaveFile("s15", square15);
                    bi = (image15.Source as BitmapImage);
                    SaveFile("15", (bi.UriSource).ToString());
                    SaveFile("s16", square16);
                    bi = (image16.Source as BitmapImage);
                    SaveFile("16", (bi.UriSource).ToString());
                    SaveFile("s17", square17);
                    bi = (image17.Source as BitmapImage);
                    SaveFile("17", (bi.UriSource).ToString());
                    SaveFile("s18", square18);
                    bi = (image18.Source as BitmapImage);
                    SaveFile("18", (bi.UriSource).ToString());
                    SaveFile("s19", square19);
                    bi = (image19.Source as BitmapImage);
                    SaveFile("19", (bi.UriSource).ToString());
                    SaveFile("s20", square20);
                    bi = (image20.Source as BitmapImage);
                    SaveFile("20", (bi.UriSource).ToString());
                    SaveFile("s21", square21);
                    bi = (image21.Source as BitmapImage);
                    SaveFile("21", (bi.UriSource).ToString());
                    SaveFile("s22", square22);
                    bi = (image22.Source as BitmapImage);
                    SaveFile("22", (bi.UriSource).ToString());
                    SaveFile("s23", square23);
                    bi = (image23.Source as BitmapImage);
                    SaveFile("23", (bi.UriSource).ToString());
                    SaveFile("s24", square24);
                    bi = (image24.Source as BitmapImage);
                    SaveFile("24", (bi.UriSource).ToString());
                    SaveFile("s25", square25);
                    bi = (image25.Source as BitmapImage);
                    SaveFile("25", (bi.UriSource).ToString());
                    SaveFile("s26", square26);
                    bi = (image26.Source as BitmapImage);
                    SaveFile("26", (bi.UriSource).ToString());
                    SaveFile("s27", square27);
                    bi = (image27.Source as BitmapImage);
                    SaveFile("27", (bi.UriSource).ToString());
                    SaveFile("s28", square28);
                    bi = (image28.Source as BitmapImage);
                    SaveFile("28", (bi.UriSource).ToString());
                    SaveFile("s29", square29);
                    bi = (image29.Source as BitmapImage);
                    SaveFile("29", (bi.UriSource).ToString());
                    SaveFile("s30", square30);
                    bi = (image30.Source as BitmapImage);
                    SaveFile("30", (bi.UriSource).ToString());
                    SaveFile("s31", square31);
                    bi = (image31.Source as BitmapImage);
                    SaveFile("31", (bi.UriSource).ToString());
                    SaveFile("s32", square32);
                    bi = (image32.Source as BitmapImage);
                    SaveFile("32", (bi.UriSource).ToString());
                    SaveFile("s33", square33);
                    bi = (image33.Source as BitmapImage);
                    SaveFile("33", (bi.UriSource).ToString());
                    SaveFile("s34", square34);
                    bi = (image34.Source as BitmapImage);
                    SaveFile("34", (bi.UriSource).ToString());
                    SaveFile("s35", square35);
                    bi = (image35.Source as BitmapImage);
                    SaveFile("35", (bi.UriSource).ToString());
                    SaveFile("s36", square36);
                    bi = (image36.Source as BitmapImage);
                    SaveFile("36", (bi.UriSource).ToString());
                    SaveFile("s37", square37);
                    bi = (image37.Source as BitmapImage);
                    SaveFile("37", (bi.UriSource).ToString());
                    SaveFile("s38", square38);
                    bi = (image38.Source as BitmapImage);
                    SaveFile("38", (bi.UriSource).ToString());
                    SaveFile("s39", square39);
                    bi = (image39.Source as BitmapImage);
                    SaveFile("39", (bi.UriSource).ToString());
                    SaveFile("s40", square40);
                    bi = (image40.Source as BitmapImage);
                    SaveFile("40", (bi.UriSource).ToString());
                    SaveFile("s41", square41);
                    bi = (image41.Source as BitmapImage);
                    SaveFile("41", (bi.UriSource).ToString());
                    SaveFile("s42", square42);
                    bi = (image42.Source as BitmapImage);
                    SaveFile("42", (bi.UriSource).ToString());
                    SaveFile("s43", square43);
                    bi = (image43.Source as BitmapImage);
                    SaveFile("43", (bi.UriSource).ToString());
                    SaveFile("s44", square44);
                    bi = (image44.Source as BitmapImage);
                    SaveFile("44", (bi.UriSource).ToString());
                    SaveFile("s45", square45);
                    bi = (image45.Source as BitmapImage);
                    SaveFile("45", (bi.UriSource).ToString());
                    SaveFile("s46", square46);
                    bi = (image46.Source as BitmapImage);
                    SaveFile("46", (bi.UriSource).ToString());
                    SaveFile("s47", square47);
                    bi = (image47.Source as BitmapImage);
                    SaveFile("47", (bi.UriSource).ToString());
                    SaveFile("s48", square48);
                    bi = (image48.Source as BitmapImage);
                    SaveFile("48", (bi.UriSource).ToString());
                    SaveFile("s49", square49);
                    bi = (image49.Source as BitmapImage);
                    // Keys stay in step with the index: tile 49 writes squares49 and square49. A
                    // mismatched suffix would store one tile's name beside another tile's path.
                    SaveFile("49", (bi.UriSource).ToString());
                    SaveFile("s50", square50);
                    bi = (image50.Source as BitmapImage);
                    SaveFile("50", (bi.UriSource).ToString());
                    SaveFile("s51", square51);
                    bi = (image51.Source as BitmapImage);
                    SaveFile("51", (bi.UriSource).ToString());
                    SaveFile("s52", square52);
                    bi = (image52.Source as BitmapImage);
                    SaveFile("52", (bi.UriSource).ToString());
                    SaveFile("s53", square53);
                    bi = (image53.Source as BitmapImage);
                    SaveFile("53", (bi.UriSource).ToString());
                    SaveFile("s54", square54);
                    bi = (image54.Source as BitmapImage);
                    SaveFile("54", (bi.UriSource).ToString());
                    SaveFile("s55", square55);
                    bi = (image55.Source as BitmapImage);
                    SaveFile("55", (bi.UriSource).ToString());
                    SaveFile("s56", square56);
                    bi = (image56.Source as BitmapImage);
                    SaveFile("56", (bi.UriSource).ToString());
                    SaveFile("s57", square57);
                    bi = (image57.Source as BitmapImage);
                    SaveFile("57", (bi.UriSource).ToString());
                    SaveFile("s58", square58);
                    bi = (image58.Source as BitmapImage);
                    SaveFile("58", (bi.UriSource).ToString());
                    SaveFile("s59", square59);
                    bi = (image59.Source as BitmapImage);
                    SaveFile("59", (bi.UriSource).ToString());
                    SaveFile("s60", square60);
                    bi = (image60.Source as BitmapImage);
                    SaveFile("60", (bi.UriSource).ToString());
                    SaveFile("s61", square61);
                    bi = (image61.Source as BitmapImage);
                    SaveFile("61", (bi.UriSource).ToString());
                    SaveFile("s62", square62);
                    bi = (image62.Source as BitmapImage);
                    SaveFile("62", (bi.UriSource).ToString());
                    SaveFile("s63", square63);
                    bi = (image63.Source as BitmapImage);
                    SaveFile("63", (bi.UriSource).ToString());
                    SaveFile("s64", square64);
                    bi = (image64.Source as BitmapImage);
                    SaveFile("64", (bi.UriSource).ToString());
                    SaveFile("s65", square65);
                    bi = (image65.Source as BitmapImage);
                    SaveFile("65", (bi.UriSource).ToString());
                    SaveFile("s66", square66);
                    bi = (image66.Source as BitmapImage);
                    SaveFile("66", (bi.UriSource).ToString());
                    SaveFile("s67", square67);
                    bi = (image67.Source as BitmapImage);
                    SaveFile("67", (bi.UriSource).ToString());
                    SaveFile("s68", square68);
                    bi = (image68.Source as BitmapImage);
                    SaveFile("68", (bi.UriSource).ToString());
                    SaveFile("s69", square69);
                    bi = (image69.Source as BitmapImage);
                    SaveFile("69", (bi.UriSource).ToString());
                    SaveFile("s70", square70);
                    bi = (image70.Source as BitmapImage);
                    SaveFile("70", (bi.UriSource).ToString());
                    SaveFile("s71", square71);
                    bi = (image71.Source as BitmapImage);
                    SaveFile("71", (bi.UriSource).ToString());
                    SaveFile("s72", square72);
                    bi = (image72.Source as BitmapImage);
                    SaveFile("72", (bi.UriSource).ToString());
                    SaveFile("s73", square73);
                    bi = (image73.Source as BitmapImage);
                    SaveFile("73", (bi.UriSource).ToString());
                    SaveFile("s74", square74);
                    bi = (image74.Source as BitmapImage);
                    SaveFile("74", (bi.UriSource).ToString());
                    SaveFile("s75", square75);
                    bi = (image75.Source as BitmapImage);
                    SaveFile("75", (bi.UriSource).ToString());
                    SaveFile("s76", square76);
                    bi = (image76.Source as BitmapImage);
                    SaveFile("76", (bi.UriSource).ToString());
                    SaveFile("s77", square77);
                    bi = (image77.Source as BitmapImage);
                    SaveFile("77", (bi.UriSource).ToString());
                    SaveFile("s78", square78);
                    bi = (image78.Source as BitmapImage);
                    SaveFile("78", (bi.UriSource).ToString());
                    SaveFile("s79", square79);
                    bi = (image79.Source as BitmapImage);
                    SaveFile("79", (bi.UriSource).ToString());
                    SaveFile("s80", square80);
                    bi = (image80.Source as BitmapImage);
                    SaveFile("80", (bi.UriSource).ToString());
                    SaveFile("s81", square81);
                    bi = (image81.Source as BitmapImage);
                    SaveFile("81", (bi.UriSource).ToString());
                    SaveFile("s82", square82);
                    bi = (image82.Source as BitmapImage);
                    SaveFile("82", (bi.UriSource).ToString());
                    SaveFile("s83", square83);
                    bi = (image83.Source as BitmapImage);
                    SaveFile("83", (bi.UriSource).ToString());
                    SaveFile("s84", square84);
                    bi = (image84.Source as BitmapImage);
                    SaveFile("84", (bi.UriSource).ToString());
                    SaveFile("s85", square85);
                    bi = (image85.Source as BitmapImage);
                    SaveFile("85", (bi.UriSource).ToString());
                    SaveFile("s86", square86);
                    bi = (image86.Source as BitmapImage);
                    SaveFile("86", (bi.UriSource).ToString());
                    SaveFile("s87", square87);
                    bi = (image87.Source as BitmapImage);
                    // Tiles above 99 follow the same pattern with longer suffixes, for example
                    // squares100 and square100. No padding is used, so key length varies with the
                    // index.
                    SaveFile("87", (bi.UriSource).ToString());
                    SaveFile("s88", square88);
                    bi = (image88.Source as BitmapImage);
                    SaveFile("88", (bi.UriSource).ToString());
                    SaveFile("s89", square89);
                    bi = (image89.Source as BitmapImage);
                    SaveFile("89", (bi.UriSource).ToString());
                    SaveFile("s90", square90);
                    bi = (image90.Source as BitmapImage);
                    SaveFile("90", (bi.UriSource).ToString());
                    SaveFile("s91", square91);
                    bi = (image91.Source as BitmapImage);
                    SaveFile("91", (bi.UriSource).ToString());
                    SaveFile("s92", square92);
                    bi = (image92.Source as BitmapImage);
                    SaveFile("92", (bi.UriSource).ToString());
                    SaveFile("s93", square93);
                    bi = (image93.Source as BitmapImage);
                    SaveFile("93", (bi.UriSource).ToString());
                    SaveFile("s94", square94);
                    bi = (image94.Source as BitmapImage);
                    SaveFile("94", (bi.UriSource).ToString());
                    SaveFile("s95", square95);
                    bi = (image95.Source as BitmapImage);
                    SaveFile("95", (bi.UriSource).ToString());
                    SaveFile("s96", square96);
                    bi = (image96.Source as BitmapImage);
                    SaveFile("96", (bi.UriSource).ToString());
                    SaveFile("s97", square97);
                    bi = (image97.Source as BitmapImage);
                    SaveFile("97", (bi.UriSource).ToString());
                    SaveFile("s98", square98);
                    bi = (image98.Source as BitmapImage);
                    SaveFile("98", (bi.UriSource).ToString());
                    SaveFile("s99", square99);
                    bi = (image99.Source as BitmapImage);
                    SaveFile("99", (bi.UriSource).ToString());
                    SaveFile("s100", square100);
                    bi = (image100.Source as BitmapImage);
                    SaveFile("100", (bi.UriSource).ToString());
                    SaveFile("s101", square101);
                    bi = (image101.Source as BitmapImage);
                    SaveFile("101", (bi.UriSource).ToString());
                    SaveFile("s102", square102);
                    bi = (image102.Source as BitmapImage);
                    SaveFile("102", (bi.UriSource).ToString());
                    SaveFile("s103", square103);
                    bi = (image103.Source as BitmapImage);
                    SaveFile("103", (bi.UriSource).ToString());
                    SaveFile("s104", square104);
                    bi = (image104.Source as BitmapImage);
                    SaveFile("104", (bi.UriSource).ToString());
                    SaveFile("s105", square105);
                    bi = (image105.Source as BitmapImage);
                    SaveFile("105", (bi.UriSource).ToString());
                    SaveFile("s106", square106);
                    bi = (image106.Source as BitmapImage);
                    SaveFile("106", (bi.UriSource).ToString());
                    SaveFile("s107", square107);
                    bi = (image107.Source as BitmapImage);
                    SaveFile("107", (bi.UriSource).ToString());
                    SaveFile("s108", square108);
                    bi = (image108.Source as BitmapImage);
                    SaveFile("108", (bi.UriSource).ToString());
                    SaveFile("s109", square109);
                    bi = (image109.Source as BitmapImage);
                    SaveFile("109", (bi.UriSource).ToString());
                    SaveFile("s110", square110);
                    bi = (image110.Source as BitmapImage);
                    SaveFile("110", (bi.UriSource).ToString());
                    SaveFile("s111", square111);
                    bi = (image111.Source as BitmapImage);
                    SaveFile("111", (bi.UriSource).ToString());
                    SaveFile("s112", square112);
                    bi = (image112.Source as BitmapImage);
                    SaveFile("112", (bi.UriSource).ToString());
                    SaveFile("s113", square113);
                    bi = (image113.Source as BitmapImage);
                    SaveFile("113", (bi.UriSource).ToString());
                    SaveFile("s114", square114);
                    bi = (image114.Source as BitmapImage);
                    SaveFile("114", (bi.UriSource).ToString());
                    SaveFile("s115", square115);
                    bi = (image115.Source as BitmapImage);
                    SaveFile("115", (bi.UriSource).ToString());
                    SaveFile("s116", square116);
                    bi = (image116.Source as BitmapImage);
                    SaveFile("116", (bi.UriSource).ToString());
                    SaveFile("s117", square117);
                    bi = (image117.Source as BitmapImage);
                    SaveFile("117", (bi.UriSource).ToString());
                    SaveFile("s118", square118);
                    bi = (image118.Source as BitmapImage);
                    SaveFile("118", (bi.UriSource).ToString());
                    SaveFile("s119", square119);
                    bi = (image119.Source as BitmapImage);
                    SaveFile("119", (bi.UriSource).ToString());
                    SaveFile("s120", square120);
                    bi = (image120.Source as BitmapImage);
                    SaveFile("120", (bi.UriSource).ToString());
                    SaveFile("s121", square121);
                    bi = (image121.Source as BitmapImage);
                    SaveFile("121", (bi.UriSource).ToString());
                    SaveFile("s122", square122);
                    bi = (image122.Source as BitmapImage);
                    SaveFile("122", (bi.UriSource).ToString());
                    SaveFile("s123", square123);
                    bi = (image123.Source as BitmapImage);
                    SaveFile("123", (bi.UriSource).ToString());
                    SaveFile("s124", square124);
                    bi = (image124.Source as BitmapImage);
                    SaveFile("124", (bi.UriSource).ToString());
                    SaveFile("s125", square125);
                    bi = (image125.Source as BitmapImage);
                    SaveFile("125", (bi.UriSource).ToString());
                    SaveFile("s126", square126);
                    bi = (image126.Source as BitmapImage);
                    // Final pair. After it, storage holds 254 tile keys, squares0 to squares126
                    // and square0 to square126, each overwriting any value from an earlier world.
                    SaveFile("126", (bi.UriSource).ToString());

                    #endregion SavesColors

                    #region NewPeopleSettings
                    //start people stuff
                    var settings13 = IsolatedStorageSettings.ApplicationSettings;
                    // Resets the five people's names to fixed defaults, keys Person1Name to
                    // Person5Name, replacing any names chosen in an earlier world.
                    settings13["Person1Name"] = "person 1";
                    // Each Save persists the entire settings dictionary, so pending values from
                    // earlier in the method are stored with it.
                    settings13.Save();
                    var settings14 = IsolatedStorageSettings.ApplicationSettings;
                    settings14["Person2Name"] = "person 2";
                    settings14.Save();
                    var settings15 = IsolatedStorageSettings.ApplicationSettings;
                    settings15["Person3Name"] = "person 3";
                    settings15.Save();
                    var settings16 = IsolatedStorageSettings.ApplicationSettings;
                    settings16["Person4Name"] = "person 4";
                    settings16.Save();
                    var settings17 = IsolatedStorageSettings.ApplicationSettings;
                    settings17["Person5Name"] = "person 5";
                    settings17.Save();
                    
                    //Define counting variables
                    int pEqual = 0;
                    // pEqual starts at 0 and the do-while tests after each pass, so the body runs
                    // seven times, for Person0 to Person6. pValue is a long and never changes, so
                    // the four stats are stored as boxed long zeros.
                    long pValue = 0;
                    do
                    {
                        var settings18 = IsolatedStorageSettings.ApplicationSettings;
                        // SquareCount is written as an int zero, unlike the four long stats below.
                        // On the third pass, pEqual = 2, this key is Person2SquareCount.
                        settings18["Person" + pEqual.ToString() + "SquareCount"] = 0;
                        settings18.Save();
                        //in our people structure, save all the people's stats

                        var settings19 = IsolatedStorageSettings.ApplicationSettings;
                        // On the pass where pEqual = 2, this line and the next three write
                        // Person2Hunger, Person2Thirst, Person2Awesomeness and Person2Rest, all as
                        // long 0. Values from an earlier world are replaced.
                        settings19["Person" + pEqual.ToString() + "Hunger"] = pValue;
                        settings19.Save();
                        var settings20 = IsolatedStorageSettings.ApplicationSettings;
                        settings20["Person" + pEqual.ToString() + "Thirst"] = pValue;
                        settings20.Save();
                        var settings21 = IsolatedStorageSettings.ApplicationSettings;
                        settings21["Person" + pEqual.ToString() + "Awesomeness"] = pValue;
                        settings21.Save();
                        var settings22 = IsolatedStorageSettings.ApplicationSettings;
                        settings22["Person" + pEqual.ToString() + "Rest"] = pValue;
                        settings22.Save();
                       
                        //add one to pEqual
                        pEqual = pEqual + 1;
                    } while (pEqual < 7);


                    // Writes the same five names again with identical values. Every settingsN
                    // local is the one ApplicationSettings object, so which local each line uses
                    // makes no difference, and the names end as in the first block.
                    var settings23 = IsolatedStorageSettings.ApplicationSettings;
                    settings23["Person1Name"] = "person 1";
                    settings23.Save();
                    var settings24 = IsolatedStorageSettings.ApplicationSettings;
                    // settings14 and settings24 refer to the same dictionary, so this write and
                    // Save behave exactly as if settings24 were used.
                    settings14["Person2Name"] = "person 2";
                    settings14.Save();
                    var settings25 = IsolatedStorageSettings.ApplicationSettings;
                    settings15["Person3Name"] = "person 3";
                    settings15.Save();
                    var settings26 = IsolatedStorageSettings.ApplicationSettings;
                    settings16["Person4Name"] = "person 4";
                    settings16.Save();
                    var settings27 = IsolatedStorageSettings.ApplicationSettings;
                    settings17["Person5Name"] = "person 5";
                    settings17.Save();


                    #region SaveAllPeople
                    // Copies each portrait bundled with the app, Images/PersonNp.png, into an
                    // isolated-storage file named PersonN.png. Copies run in the order 1, 4, 2, 3,
                    // 5, which does not affect the result because each copy has its own source and
                    // target. FileMode.Create replaces a file left by an earlier world.
                    Stream str = Application.GetResourceStream(new Uri("Images/Person1p.png", UriKind.Relative)).Stream;
                    int NumBytes;
                    // One 1024-byte buffer serves all five copies. Each write uses only the
                    // NumBytes just read, so leftover bytes from a previous image are never
                    // copied. For a 2500-byte image the reads return 1024, 1024 and 452, then 0
                    // ends the loop.
                    byte[] buff = new byte[1024];
                    // A new store handle is opened per copy. The using blocks dispose the file
                    // stream and store, which finishes the written file, while the source stream
                    // is closed explicitly.
                    using (IsolatedStorageFile isf = IsolatedStorageFile.GetUserStoreForApplication())
                    {
                        using (IsolatedStorageFileStream isfs = new IsolatedStorageFileStream("Person1.png", FileMode.Create, isf))
                        {

                            NumBytes = 0;
                            // Read may return fewer bytes than requested even before the end. The
                            // loop still copies every byte because it writes exactly NumBytes and
                            // stops only when Read returns 0.
                            while ((NumBytes = str.Read(buff, 0, buff.Length)) > 0)
                            {
                                isfs.Write(buff, 0, NumBytes);
                            }
                            // Closing the source here, inside the using block, releases the
                            // resource stream before the next copy reassigns str.
                            str.Close();
                        }
                    }
                    // Person4 is copied second. The resource and the target file always share the
                    // same digit, so Person4p.png becomes Person4.png.
                    str = Application.GetResourceStream(new Uri("Images/Person4p.png", UriKind.Relative)).Stream;
                    // Resetting NumBytes is not required for the loop, which assigns it before
                    // testing. The same reset appears before each copy.
                    NumBytes = 0;
                    using (IsolatedStorageFile isf = IsolatedStorageFile.GetUserStoreForApplication())
                    {
                        using (IsolatedStorageFileStream isfs = new IsolatedStorageFileStream("Person4.png", FileMode.Create, isf))
                        {
                            NumBytes = 0;
                            while ((NumBytes = str.Read(buff, 0, buff.Length)) > 0)
                            {
                                isfs.Write(buff, 0, NumBytes);
                            }
                            str.Close();
                        }
                    }
                    // Third copy, Person2p.png to Person2.png, reusing the buffer and the str
                    // variable from the copies above.
                    str = Application.GetResourceStream(new Uri("Images/Person2p.png", UriKind.Relative)).Stream;
                    NumBytes = 0;
                    using (IsolatedStorageFile isf = IsolatedStorageFile.GetUserStoreForApplication())
                    {
                        using (IsolatedStorageFileStream isfs = new IsolatedStorageFileStream("Person2.png", FileMode.Create, isf))
                        {
                            NumBytes = 0;
                            while ((NumBytes = str.Read(buff, 0, buff.Length)) > 0)
                            {
                                isfs.Write(buff, 0, NumBytes);
                            }
                            str.Close();
                        }
                    }
                    
                    // Fourth copy, Person3p.png to Person3.png. If an exception is thrown during
                    // any copy, the portraits not yet copied are missing and the balance and flags
                    // below are never written.
                    str = Application.GetResourceStream(new Uri("Images/Person3p.png", UriKind.Relative)).Stream;
                    NumBytes = 0;
                    using (IsolatedStorageFile isf = IsolatedStorageFile.GetUserStoreForApplication())
                    {
                        using (IsolatedStorageFileStream isfs = new IsolatedStorageFileStream("Person3.png", FileMode.Create, isf))
                        {
                            NumBytes = 0;
                            while ((NumBytes = str.Read(buff, 0, buff.Length)) > 0)
                            {
                                isfs.Write(buff, 0, NumBytes);
                            }
                            str.Close();
                        }
                    }


                    // Last copy, Person5p.png to Person5.png. After it all five portrait files
                    // exist in the application's isolated storage.
                    str = Application.GetResourceStream(new Uri("Images/Person5p.png", UriKind.Relative)).Stream;
                    NumBytes = 0;
                    using (IsolatedStorageFile isf = IsolatedStorageFile.GetUserStoreForApplication())
                    {
                        using (IsolatedStorageFileStream isfs = new IsolatedStorageFileStream("Person5.png", FileMode.Create, isf))
                        {
                            NumBytes = 0;
                            while ((NumBytes = str.Read(buff, 0, buff.Length)) > 0)
                            {
                                isfs.Write(buff, 0, NumBytes);
                            }
                            str.Close();
                        }
                    }
                    #endregion SaveAllPeople
                    //save the money

                    double BankValue = 200000.00;
                    // Stores the starting balance as a boxed double of 200000.00 under the long
                    // bank key, replacing any balance from an earlier world.
                    var settings28 = IsolatedStorageSettings.ApplicationSettings;
                    settings28["ThisIsTheFederalReserveBankOfPlayMoneyForTheFatAndStupidUser"] = BankValue;
                    settings28.Save();
                    var settings29 = IsolatedStorageSettings.ApplicationSettings;
                    double checker = 0.00;
                    // Reads the balance straight back and rewrites it if it is not 200000. A
                    // missing key would give 0.00 and trigger the rewrite. 200000 is exactly
                    // representable as a double, so the comparison is exact.
                    settings29.TryGetValue<double>("ThisIsTheFederalReserveBankOfPlayMoneyForTheFatAndStupidUser", out checker);
                    if (checker != 200000)
                    {
                        var bankSettings = IsolatedStorageSettings.ApplicationSettings;
                        bankSettings["ThisIsTheFederalReserveBankOfPlayMoneyForTheFatAndStupidUser"] = BankValue;
                        bankSettings.Save();
                    }
                    var settings30 = IsolatedStorageSettings.ApplicationSettings;
                    double checker2 = 0.00;
                    // Same read-back check again. The value was just written to the same in-memory
                    // dictionary on the same thread, so this read sees the value set above.
                    settings30.TryGetValue<double>("ThisIsTheFederalReserveBankOfPlayMoneyForTheFatAndStupidUser", out checker2);
                    if (checker2 != 200000)
                    {
                        var bankSettings = IsolatedStorageSettings.ApplicationSettings;
                        bankSettings["ThisIsTheFederalReserveBankOfPlayMoneyForTheFatAndStupidUser"] = BankValue;
                        bankSettings.Save();
                    }
                    var settings31 = IsolatedStorageSettings.ApplicationSettings;
                    double checker3 = 0.00;
                    // Reads through settings30, which is the same shared object as settings31, so
                    // the result is the same as the previous check.
                    settings30.TryGetValue<double>("ThisIsTheFederalReserveBankOfPlayMoneyForTheFatAndStupidUser", out checker3);
                    if (checker3 != 200000)
                    {
                        var bankSettings = IsolatedStorageSettings.ApplicationSettings;
                        bankSettings["ThisIsTheFederalReserveBankOfPlayMoneyForTheFatAndStupidUser"] = BankValue;
                        bankSettings.Save();
                    }

                    var settings32 = IsolatedStorageSettings.ApplicationSettings;
                    // Sets NewWorld to true. This flag and those below are written only on the
                    // save path, never on the crash or main-page paths.
                    settings32["NewWorld"] = true;
                    settings32.Save();




                #endregion NewPeopleSett
             
                    var settings35 = IsolatedStorageSettings.ApplicationSettings;
                    // Person N's ImageNumber is set to N, one to five, matching the PersonN.png
                    // file copied above for that person.
                    settings35["Person1ImageNumber"] = 1;
                    settings35.Save();
                    var settings36 = IsolatedStorageSettings.ApplicationSettings;
                    settings36["Person2ImageNumber"] = 2;
                    settings36.Save();
                    var settings37 = IsolatedStorageSettings.ApplicationSettings;
                    settings37["Person3ImageNumber"] = 3;
                    settings37.Save();
                    var settings38 = IsolatedStorageSettings.ApplicationSettings;
                    settings38["Person4ImageNumber"] = 4;
                    settings38.Save();
                    var settings39 = IsolatedStorageSettings.ApplicationSettings;
                    settings39["Person5ImageNumber"] = 5;
                    settings39.Save();


                    var settings43 = IsolatedStorageSettings.ApplicationSettings;
                    // AllowLookeyLookey is set to true here and stored along with the other flags.
                    settings43["AllowLookeyLookey"] = true;
                    settings43.Save();

                    var settings40 = IsolatedStorageSettings.ApplicationSettings;
                    // SavedGame and the key ending in a question mark are written after every
                    // other setting. They are stored only if each step above completed without
                    // throwing.
                    settings40["SavedGame"] = true;
                    settings40.Save();

                    var settings41 = IsolatedStorageSettings.ApplicationSettings;
                    settings41["IsUserNotANewbie?"] = true;
                    settings41.Save();
                    // Opens the game page once the tiles, people, portrait files, balance and
                    // flags are all stored.
                    NavigationService.Navigate(new Uri("/LittleWorld.xaml", UriKind.Relative));
                }



        }

        /// <summary>
        /// Writes the 200000.00 starting balance whenever ContentPanel loads, whichever path
        /// myMassiveMethod takes, including the crash and main-page paths. It uses the same key and
        /// value as the save step, so either write leaves the same balance.
        /// </summary>
        private void ContentPanel_Loaded(object sender, RoutedEventArgs e)
        {
            double BankValue = 200000.00;
            var settings = IsolatedStorageSettings.ApplicationSettings;
            settings["ThisIsTheFederalReserveBankOfPlayMoneyForTheFatAndStupidUser"] = BankValue;
            settings.Save();
        }






    }
}
