/*
 * Loads a saved layout of 126 tiles from the app's isolated-storage settings into this page's
 * image controls, then moves on to another page. When image1 finishes loading, the handler checks
 * a stored one-shot flag, AllowLookeyLookey. If the flag is set, the handler clears it and writes
 * three other flags. It then copies the "squares"-prefixed entries into the square fields and the
 * "square"-prefixed entries into the image sources, and navigates to LittleWorld.xaml. If the flag
 * is clear or missing, it goes straight to ClearData.xaml. ReadFile and the handler share state
 * only through the source field, so each ReadFile call must be used before the next one runs.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media;
using System.Windows.Media.Animation;
using Microsoft.Phone.Controls;
using System.IO.IsolatedStorage;

namespace Little_World
{
    public partial class RedirectLW : PhoneApplicationPage
    {
        /// <summary>
        /// Shared converter that turns each stored string into an ImageSource for
        /// Image.SourceProperty. It is created at field initialisation, before the constructor body
        /// runs, and one instance is reused for all 126 images in turn.
        /// </summary>
        ImageSourceConverter imgs = new ImageSourceConverter();

        /// <summary>
        /// Per-square strings numbered 1 to 126, matching the suffixes used in the first read pass
        /// of image1_Loaded. Each starts as "Grass". In the flag-set branch each one is overwritten
        /// with the stored "squares"+N value, or with null when that key is absent. In the else
        /// branch they keep "Grass".
        /// </summary>
        String square1 = "Grass";
        String square2 = "Grass";
        String square3 = "Grass";
        String square4 = "Grass";
        String square5 = "Grass";
        String square6 = "Grass";
        String square7 = "Grass";
        String square8 = "Grass";
        String square9 = "Grass";
        String square10 = "Grass";
        String square11 = "Grass";
        String square12 = "Grass";
        String square13 = "Grass";
        String square14 = "Grass";
        String square15 = "Grass";
        String square16 = "Grass";
        String square17 = "Grass";
        String square18 = "Grass";
        String square19 = "Grass";
        String square20 = "Grass";
        String square21 = "Grass";
        String square22 = "Grass";
        String square23 = "Grass";
        String square24 = "Grass";
        String square25 = "Grass";
        String square26 = "Grass";
        String square27 = "Grass";
        String square28 = "Grass";
        String square29 = "Grass";
        String square30 = "Grass";
        String square31 = "Grass";
        String square32 = "Grass";
        String square33 = "Grass";
        String square34 = "Grass";
        String square35 = "Grass";
        String square36 = "Grass";
        String square37 = "Grass";
        String square38 = "Grass";
        String square39 = "Grass";
        String square40 = "Grass";
        String square41 = "Grass";
        String square42 = "Grass";
        String square43 = "Grass";
        String square44 = "Grass";
        String square45 = "Grass";
        String square46 = "Grass";
        String square47 = "Grass";
        String square48 = "Grass";
        String square49 = "Grass";
        String square50 = "Grass";
        String square51 = "Grass";
        String square52 = "Grass";
        String square53 = "Grass";
        String square54 = "Grass";
        String square55 = "Grass";
        String square56 = "Grass";
        String square57 = "Grass";
        String square58 = "Grass";
        String square59 = "Grass";
        String square60 = "Grass";
        String square61 = "Grass";
        String square62 = "Grass";
        String square63 = "Grass";
        String square64 = "Grass";
        String square65 = "Grass";
        String square66 = "Grass";
        String square67 = "Grass";
        String square68 = "Grass";
        String square69 = "Grass";
        String square70 = "Grass";
        String square71 = "Grass";
        String square72 = "Grass";
        String square73 = "Grass";
        String square74 = "Grass";
        String square75 = "Grass";
        String square76 = "Grass";
        String square77 = "Grass";
        String square78 = "Grass";
        String square79 = "Grass";
        String square80 = "Grass";
        String square81 = "Grass";
        String square82 = "Grass";
        String square83 = "Grass";
        String square84 = "Grass";
        String square85 = "Grass";
        String square86 = "Grass";
        String square87 = "Grass";
        String square88 = "Grass";
        String square89 = "Grass";
        String square90 = "Grass";
        String square91 = "Grass";
        String square92 = "Grass";
        String square93 = "Grass";
        String square94 = "Grass";
        String square95 = "Grass";
        String square96 = "Grass";
        String square97 = "Grass";
        String square98 = "Grass";
        String square99 = "Grass";
        String square100 = "Grass";
        String square101 = "Grass";
        String square102 = "Grass";
        String square103 = "Grass";
        String square104 = "Grass";
        String square105 = "Grass";
        String square106 = "Grass";
        String square107 = "Grass";
        String square108 = "Grass";
        String square109 = "Grass";
        String square110 = "Grass";
        String square111 = "Grass";
        String square112 = "Grass";
        String square113 = "Grass";
        String square114 = "Grass";
        String square115 = "Grass";
        String square116 = "Grass";
        String square117 = "Grass";
        String square118 = "Grass";
        String square119 = "Grass";
        String square120 = "Grass";
        String square121 = "Grass";
        String square122 = "Grass";
        String square123 = "Grass";
        String square124 = "Grass";
        String square125 = "Grass";
        String square126 = "Grass";
        int number = 0;
        /// <summary>
        /// Output slot of ReadFile and the only way a read value reaches the caller. It holds just
        /// the most recent lookup and is replaced by the next one, so it must be consumed right
        /// after each call.
        /// </summary>
        String source = "";

        /// <summary>
        /// Builds the controls declared in the page's XAML, including image1 to image126 used by
        /// the Loaded handler. Nothing is read from storage at construction time; all loading waits
        /// for image1's Loaded event.
        /// </summary>
        public RedirectLW()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Looks up the settings key formed by prefixing "square" to the argument and stores the
        /// result in the source field instead of returning it. For example, ReadFile("7") reads key
        /// "square7", and ReadFile("s7") reads key "squares7". Because source is passed as an out
        /// argument, a missing key leaves source at the string default, null, not at the previous
        /// value. The bool result of TryGetValue is discarded, so callers cannot tell whether the
        /// key existed.
        /// </summary>
        void ReadFile(string number)
        {
            // ApplicationSettings is the app-wide key/value store persisted in isolated storage;
            // this lookup sees whatever has been stored under these keys.
            IsolatedStorageSettings localSettings = IsolatedStorageSettings.ApplicationSettings;

            // Keys are plain concatenations and are not zero-padded, so "square1", "square10" and
            // "square100" are three distinct keys, as are "squares1" and "squares10".
            localSettings.TryGetValue<string>("square" + number, out source);
        }

        /// <summary>
        /// Runs when image1 raises Loaded and serves as the page's entry logic. A stored flag
        /// decides between two paths: populate the page and go to LittleWorld.xaml, or go straight
        /// to ClearData.xaml. Either path ends in a navigation, so this page is only a
        /// pass-through.
        /// </summary>
        private void image1_Loaded(object sender, RoutedEventArgs e)
        {
            System.IO.IsolatedStorage.IsolatedStorageSettings s = System.IO.IsolatedStorage.IsolatedStorageSettings.ApplicationSettings;
            // The true initializer is never observed. An out argument is always assigned by the
            // callee, and TryGetValue yields false when the key is missing. So an absent
            // AllowLookeyLookey key sends control to the else branch, the same as a stored false.
            bool value = true;

            s.TryGetValue<bool>("AllowLookeyLookey", out value);

            // Flag-set branch. AllowLookeyLookey is cleared and saved before any tile is read, so
            // the next time this handler runs it takes the else branch unless something sets the
            // flag back to true. This holds even if a later step here throws.
            if (value)
            {
                IsolatedStorageSettings localSetting = IsolatedStorageSettings.ApplicationSettings;
                localSetting["AllowLookeyLookey"] = false;
                localSetting.Save();

                // Each of these locals reads the same static ApplicationSettings property, so all
                // writes land in one store. NewWorld and GoBackToMainPage are set to false, and
                // each write is followed by Save so it reaches isolated storage before the next
                // step.
                IsolatedStorageSettings localset1 = IsolatedStorageSettings.ApplicationSettings;
                localset1["NewWorld"] = false;
                localset1.Save();

                IsolatedStorageSettings localSetting1 = IsolatedStorageSettings.ApplicationSettings;
                localSetting1["GoBackToMainPage"] = false;
                localSetting1.Save();

                IsolatedStorageSettings localSetting2 = IsolatedStorageSettings.ApplicationSettings;
                // RedirectToMainPage is the only flag this branch sets to true. It is saved before
                // the tile reads and the navigation at the end, so the value is already persisted
                // when the next page loads.
                localSetting2["RedirectToMainPage"] = true;
                localSetting2.Save();

                IsolatedStorageSettings localSetting3 = IsolatedStorageSettings.ApplicationSettings;
                string redirect = "";
                localSetting3.TryGetValue<string>("loadWorld", out redirect);

                // First pass: keys "squares1" to "squares126", one per square field, because
                // ReadFile prefixes "square" to "s1" and so on. Each ReadFile call must be
                // followed at once by its assignment, since the next call overwrites source.
                // Swapping two ReadFile lines would put values into the wrong fields.
                ReadFile("s1");
                // Worked case: if "squares1" holds a tile name, square1 takes that string. With no
                // such key, square1 becomes null and its "Grass" initial value is lost.
                square1 = source;
                ReadFile("s2");
                square2 = source;
                ReadFile("s3");
                square3 = source;
                ReadFile("s4");
                square4 = source;
                ReadFile("s5");
                square5 = source;
                ReadFile("s6");
                square6 = source;
                ReadFile("s7");
                // The field number and the key suffix must agree on every pair; here "s7" gives
                // key "squares7", which lands in square7.
                square7 = source;
                ReadFile("s8");
                square8 = source;
                ReadFile("s9");
                square9 = source;
                ReadFile("s10");
                square10 = source;
                ReadFile("s11");
                square11 = source;
                ReadFile("s12");
                square12 = source;
                ReadFile("s13");
                square13 = source;
                ReadFile("s14");
                square14 = source;
                ReadFile("s15");
                square15 = source;
                ReadFile("s16");
                square16 = source;
                ReadFile("s17");
                square17 = source;
                ReadFile("s18");
                square18 = source;
                ReadFile("s19");
                square19 = source;
                ReadFile("s20");
                square20 = source;
                ReadFile("s21");
                square21 = source;
                ReadFile("s22");
                square22 = source;
                ReadFile("s23");
                square23 = source;
                ReadFile("s24");
                square24 = source;
                ReadFile("s25");
                square25 = source;
                ReadFile("s26");
                square26 = source;
                ReadFile("s27");
                square27 = source;
                ReadFile("s28");
                square28 = source;
                ReadFile("s29");
                square29 = source;
                ReadFile("s30");
                square30 = source;
                ReadFile("s31");
                square31 = source;
                ReadFile("s32");
                square32 = source;
                ReadFile("s33");
                square33 = source;
                ReadFile("s34");
                square34 = source;
                ReadFile("s35");
                square35 = source;
                ReadFile("s36");
                square36 = source;
                ReadFile("s37");
                square37 = source;
                ReadFile("s38");
                square38 = source;
                ReadFile("s39");
                square39 = source;
                ReadFile("s40");
                square40 = source;
                ReadFile("s41");
                square41 = source;
                ReadFile("s42");
                square42 = source;
                ReadFile("s43");
                square43 = source;
                ReadFile("s44");
                square44 = source;
                ReadFile("s45");
                square45 = source;
                ReadFile("s46");
                square46 = source;
                ReadFile("s47");
                square47 = source;
                ReadFile("s48");
                square48 = source;
                ReadFile("s49");
                square49 = source;
                ReadFile("s50");
                square50 = source;
                ReadFile("s51");
                square51 = source;
                ReadFile("s52");
                square52 = source;
                ReadFile("s53");
                square53 = source;
                ReadFile("s54");
                square54 = source;
                ReadFile("s55");
                square55 = source;
                ReadFile("s56");
                square56 = source;
                ReadFile("s57");
                square57 = source;
                ReadFile("s58");
                square58 = source;
                ReadFile("s59");
                square59 = source;
                ReadFile("s60");
                square60 = source;
                ReadFile("s61");
                square61 = source;
                ReadFile("s62");
                square62 = source;
                ReadFile("s63");
                square63 = source;
                ReadFile("s64");
                square64 = source;
                ReadFile("s65");
                square65 = source;
                ReadFile("s66");
                square66 = source;
                ReadFile("s67");
                square67 = source;
                ReadFile("s68");
                square68 = source;
                ReadFile("s69");
                square69 = source;
                ReadFile("s70");
                square70 = source;
                ReadFile("s71");
                square71 = source;
                ReadFile("s72");
                square72 = source;
                ReadFile("s73");
                square73 = source;
                ReadFile("s74");
                square74 = source;
                ReadFile("s75");
                square75 = source;
                ReadFile("s76");
                square76 = source;
                ReadFile("s77");
                square77 = source;
                ReadFile("s78");
                square78 = source;
                ReadFile("s79");
                square79 = source;
                ReadFile("s80");
                square80 = source;
                ReadFile("s81");
                square81 = source;
                ReadFile("s82");
                square82 = source;
                ReadFile("s83");
                square83 = source;
                ReadFile("s84");
                square84 = source;
                ReadFile("s85");
                square85 = source;
                ReadFile("s86");
                square86 = source;
                ReadFile("s87");
                square87 = source;
                ReadFile("s88");
                square88 = source;
                ReadFile("s89");
                square89 = source;
                ReadFile("s90");
                square90 = source;
                ReadFile("s91");
                square91 = source;
                ReadFile("s92");
                square92 = source;
                ReadFile("s93");
                square93 = source;
                ReadFile("s94");
                square94 = source;
                ReadFile("s95");
                square95 = source;
                ReadFile("s96");
                square96 = source;
                ReadFile("s97");
                square97 = source;
                ReadFile("s98");
                square98 = source;
                ReadFile("s99");
                square99 = source;
                ReadFile("s100");
                // Three-digit suffixes follow the same rule: "s100" reads key "squares100" into
                // square100, with no padding or separator.
                square100 = source;
                ReadFile("s101");
                square101 = source;
                ReadFile("s102");
                square102 = source;
                ReadFile("s103");
                square103 = source;
                ReadFile("s104");
                square104 = source;
                ReadFile("s105");
                square105 = source;
                ReadFile("s106");
                square106 = source;
                ReadFile("s107");
                square107 = source;
                ReadFile("s108");
                square108 = source;
                ReadFile("s109");
                square109 = source;
                ReadFile("s110");
                square110 = source;
                ReadFile("s111");
                square111 = source;
                ReadFile("s112");
                square112 = source;
                ReadFile("s113");
                square113 = source;
                ReadFile("s114");
                square114 = source;
                ReadFile("s115");
                square115 = source;
                ReadFile("s116");
                square116 = source;
                ReadFile("s117");
                square117 = source;
                ReadFile("s118");
                square118 = source;
                ReadFile("s119");
                square119 = source;
                ReadFile("s120");
                square120 = source;
                ReadFile("s121");
                square121 = source;
                ReadFile("s122");
                square122 = source;
                ReadFile("s123");
                square123 = source;
                ReadFile("s124");
                square124 = source;
                ReadFile("s125");
                square125 = source;
                ReadFile("s126");
                // Last of the first pass. After this, every square field holds its stored value or
                // null, and source still holds the "squares126" result until the next call
                // replaces it.
                square126 = source;
        
                // Second pass: keys "square1" to "square126" (no "s") feed image1 to image126
                // directly; the square fields filled above are not consulted. Each stored string
                // goes to the shared ImageSourceConverter. It must therefore be a string that
                // converter accepts as an image location, such as an image URI.
                ReadFile("1");
                // Setting Image.SourceProperty through SetValue is equivalent to assigning
                // image1.Source. Example: ReadFile("1") reads key "square1", and the converted
                // result becomes image1's picture. This handler is attached to image1 and then
                // sets image1's own source from storage.
                image1.SetValue(Image.SourceProperty, imgs.ConvertFromString(source));
                ReadFile("2");
                image2.SetValue(Image.SourceProperty, imgs.ConvertFromString(source));
                ReadFile("3");
                image3.SetValue(Image.SourceProperty, imgs.ConvertFromString(source));
                ReadFile("4");
                image4.SetValue(Image.SourceProperty, imgs.ConvertFromString(source));
                ReadFile("5");
                image5.SetValue(Image.SourceProperty, imgs.ConvertFromString(source));
                // Only the shared suffix ties a stored key to its control: key "square6" drives
                // image6 and nothing else. Keep the ReadFile argument and the image name in step
                // when editing any pair.
                ReadFile("6");
                image6.SetValue(Image.SourceProperty, imgs.ConvertFromString(source));
                ReadFile("7");
                image7.SetValue(Image.SourceProperty, imgs.ConvertFromString(source));
                ReadFile("8");
                image8.SetValue(Image.SourceProperty, imgs.ConvertFromString(source));
                ReadFile("9");
                image9.SetValue(Image.SourceProperty, imgs.ConvertFromString(source));
                ReadFile("10");
                image10.SetValue(Image.SourceProperty, imgs.ConvertFromString(source));
                ReadFile("11");
                image11.SetValue(Image.SourceProperty, imgs.ConvertFromString(source));
                ReadFile("12");
                image12.SetValue(Image.SourceProperty, imgs.ConvertFromString(source));
                ReadFile("13");
                image13.SetValue(Image.SourceProperty, imgs.ConvertFromString(source));
                ReadFile("14");
                image14.SetValue(Image.SourceProperty, imgs.ConvertFromString(source));
                ReadFile("15");
                image15.SetValue(Image.SourceProperty, imgs.ConvertFromString(source));
                ReadFile("16");
                image16.SetValue(Image.SourceProperty, imgs.ConvertFromString(source));
                ReadFile("17");
                image17.SetValue(Image.SourceProperty, imgs.ConvertFromString(source));
                ReadFile("18");
                image18.SetValue(Image.SourceProperty, imgs.ConvertFromString(source));
                ReadFile("19");
                image19.SetValue(Image.SourceProperty, imgs.ConvertFromString(source));
                ReadFile("20");
                image20.SetValue(Image.SourceProperty, imgs.ConvertFromString(source));
                ReadFile("21");
                image21.SetValue(Image.SourceProperty, imgs.ConvertFromString(source));
                ReadFile("22");
                image22.SetValue(Image.SourceProperty, imgs.ConvertFromString(source));
                ReadFile("23");
                image23.SetValue(Image.SourceProperty, imgs.ConvertFromString(source));
                ReadFile("24");
                image24.SetValue(Image.SourceProperty, imgs.ConvertFromString(source));
                ReadFile("25");
                image25.SetValue(Image.SourceProperty, imgs.ConvertFromString(source));
                ReadFile("26");
                image26.SetValue(Image.SourceProperty, imgs.ConvertFromString(source));
                ReadFile("27");
                image27.SetValue(Image.SourceProperty, imgs.ConvertFromString(source));
                ReadFile("28");
                image28.SetValue(Image.SourceProperty, imgs.ConvertFromString(source));
                ReadFile("29");
                image29.SetValue(Image.SourceProperty, imgs.ConvertFromString(source));
                ReadFile("30");
                image30.SetValue(Image.SourceProperty, imgs.ConvertFromString(source));
                ReadFile("31");
                image31.SetValue(Image.SourceProperty, imgs.ConvertFromString(source));
                ReadFile("32");
                image32.SetValue(Image.SourceProperty, imgs.ConvertFromString(source));
                ReadFile("33");
                image33.SetValue(Image.SourceProperty, imgs.ConvertFromString(source));
                ReadFile("34");
                image34.SetValue(Image.SourceProperty, imgs.ConvertFromString(source));
                ReadFile("35");
                image35.SetValue(Image.SourceProperty, imgs.ConvertFromString(source));
                ReadFile("36");
                image36.SetValue(Image.SourceProperty, imgs.ConvertFromString(source));
                ReadFile("37");
                image37.SetValue(Image.SourceProperty, imgs.ConvertFromString(source));
                ReadFile("38");
                image38.SetValue(Image.SourceProperty, imgs.ConvertFromString(source));
                ReadFile("39");
                image39.SetValue(Image.SourceProperty, imgs.ConvertFromString(source));
                ReadFile("40");
                image40.SetValue(Image.SourceProperty, imgs.ConvertFromString(source));
                ReadFile("41");
                image41.SetValue(Image.SourceProperty, imgs.ConvertFromString(source));
                ReadFile("42");
                image42.SetValue(Image.SourceProperty, imgs.ConvertFromString(source));
                ReadFile("43");
                image43.SetValue(Image.SourceProperty, imgs.ConvertFromString(source));
                ReadFile("44");
                image44.SetValue(Image.SourceProperty, imgs.ConvertFromString(source));
                ReadFile("45");
                image45.SetValue(Image.SourceProperty, imgs.ConvertFromString(source));
                ReadFile("46");
                image46.SetValue(Image.SourceProperty, imgs.ConvertFromString(source));
                ReadFile("47");
                image47.SetValue(Image.SourceProperty, imgs.ConvertFromString(source));
                ReadFile("48");
                image48.SetValue(Image.SourceProperty, imgs.ConvertFromString(source));
                ReadFile("49");
                image49.SetValue(Image.SourceProperty, imgs.ConvertFromString(source));
                ReadFile("50");
                image50.SetValue(Image.SourceProperty, imgs.ConvertFromString(source));
                ReadFile("51");
                image51.SetValue(Image.SourceProperty, imgs.ConvertFromString(source));
                ReadFile("52");
                image52.SetValue(Image.SourceProperty, imgs.ConvertFromString(source));
                ReadFile("53");
                image53.SetValue(Image.SourceProperty, imgs.ConvertFromString(source));
                ReadFile("54");
                image54.SetValue(Image.SourceProperty, imgs.ConvertFromString(source));
                ReadFile("55");
                image55.SetValue(Image.SourceProperty, imgs.ConvertFromString(source));
                ReadFile("56");
                image56.SetValue(Image.SourceProperty, imgs.ConvertFromString(source));
                ReadFile("57");
                image57.SetValue(Image.SourceProperty, imgs.ConvertFromString(source));
                ReadFile("58");
                image58.SetValue(Image.SourceProperty, imgs.ConvertFromString(source));
                ReadFile("59");
                image59.SetValue(Image.SourceProperty, imgs.ConvertFromString(source));
                ReadFile("60");
                image60.SetValue(Image.SourceProperty, imgs.ConvertFromString(source));
                ReadFile("61");
                image61.SetValue(Image.SourceProperty, imgs.ConvertFromString(source));
                ReadFile("62");
                image62.SetValue(Image.SourceProperty, imgs.ConvertFromString(source));
                ReadFile("63");
                image63.SetValue(Image.SourceProperty, imgs.ConvertFromString(source));
                // A mismatch such as ReadFile("64") placed before image65 would show the value
                // stored for tile 64 in slot 65 and leave image64 unset. No check catches this.
                ReadFile("64");
                image64.SetValue(Image.SourceProperty, imgs.ConvertFromString(source));
                ReadFile("65");
                image65.SetValue(Image.SourceProperty, imgs.ConvertFromString(source));
                ReadFile("66");
                image66.SetValue(Image.SourceProperty, imgs.ConvertFromString(source));
                ReadFile("67");
                image67.SetValue(Image.SourceProperty, imgs.ConvertFromString(source));
                ReadFile("68");
                image68.SetValue(Image.SourceProperty, imgs.ConvertFromString(source));
                ReadFile("69");
                image69.SetValue(Image.SourceProperty, imgs.ConvertFromString(source));
                ReadFile("70");
                image70.SetValue(Image.SourceProperty, imgs.ConvertFromString(source));
                ReadFile("71");
                image71.SetValue(Image.SourceProperty, imgs.ConvertFromString(source));
                ReadFile("72");
                image72.SetValue(Image.SourceProperty, imgs.ConvertFromString(source));
                ReadFile("73");
                image73.SetValue(Image.SourceProperty, imgs.ConvertFromString(source));
                ReadFile("74");
                image74.SetValue(Image.SourceProperty, imgs.ConvertFromString(source));
                ReadFile("75");
                image75.SetValue(Image.SourceProperty, imgs.ConvertFromString(source));
                ReadFile("76");
                image76.SetValue(Image.SourceProperty, imgs.ConvertFromString(source));
                ReadFile("77");
                image77.SetValue(Image.SourceProperty, imgs.ConvertFromString(source));
                ReadFile("78");
                image78.SetValue(Image.SourceProperty, imgs.ConvertFromString(source));
                ReadFile("79");
                image79.SetValue(Image.SourceProperty, imgs.ConvertFromString(source));
                ReadFile("80");
                image80.SetValue(Image.SourceProperty, imgs.ConvertFromString(source));
                ReadFile("81");
                image81.SetValue(Image.SourceProperty, imgs.ConvertFromString(source));
                ReadFile("82");
                image82.SetValue(Image.SourceProperty, imgs.ConvertFromString(source));
                ReadFile("83");
                image83.SetValue(Image.SourceProperty, imgs.ConvertFromString(source));
                ReadFile("84");
                image84.SetValue(Image.SourceProperty, imgs.ConvertFromString(source));
                ReadFile("85");
                image85.SetValue(Image.SourceProperty, imgs.ConvertFromString(source));
                ReadFile("86");
                image86.SetValue(Image.SourceProperty, imgs.ConvertFromString(source));
                ReadFile("87");
                image87.SetValue(Image.SourceProperty, imgs.ConvertFromString(source));
                ReadFile("88");
                image88.SetValue(Image.SourceProperty, imgs.ConvertFromString(source));
                ReadFile("89");
                image89.SetValue(Image.SourceProperty, imgs.ConvertFromString(source));
                ReadFile("90");
                image90.SetValue(Image.SourceProperty, imgs.ConvertFromString(source));
                ReadFile("91");
                image91.SetValue(Image.SourceProperty, imgs.ConvertFromString(source));
                ReadFile("92");
                image92.SetValue(Image.SourceProperty, imgs.ConvertFromString(source));
                ReadFile("93");
                image93.SetValue(Image.SourceProperty, imgs.ConvertFromString(source));
                ReadFile("94");
                image94.SetValue(Image.SourceProperty, imgs.ConvertFromString(source));
                ReadFile("95");
                image95.SetValue(Image.SourceProperty, imgs.ConvertFromString(source));
                ReadFile("96");
                image96.SetValue(Image.SourceProperty, imgs.ConvertFromString(source));
                ReadFile("97");
                image97.SetValue(Image.SourceProperty, imgs.ConvertFromString(source));
                ReadFile("98");
                image98.SetValue(Image.SourceProperty, imgs.ConvertFromString(source));
                ReadFile("99");
                image99.SetValue(Image.SourceProperty, imgs.ConvertFromString(source));
                ReadFile("100");
                // Three-digit keys again have no padding: ReadFile("100") reads "square100" for
                // image100, distinct from "square10" used for image10.
                image100.SetValue(Image.SourceProperty, imgs.ConvertFromString(source));
                ReadFile("101");
                image101.SetValue(Image.SourceProperty, imgs.ConvertFromString(source));
                ReadFile("102");
                image102.SetValue(Image.SourceProperty, imgs.ConvertFromString(source));
                ReadFile("103");
                image103.SetValue(Image.SourceProperty, imgs.ConvertFromString(source));
                ReadFile("104");
                image104.SetValue(Image.SourceProperty, imgs.ConvertFromString(source));
                ReadFile("105");
                image105.SetValue(Image.SourceProperty, imgs.ConvertFromString(source));
                ReadFile("106");
                image106.SetValue(Image.SourceProperty, imgs.ConvertFromString(source));
                ReadFile("107");
                image107.SetValue(Image.SourceProperty, imgs.ConvertFromString(source));
                ReadFile("108");
                image108.SetValue(Image.SourceProperty, imgs.ConvertFromString(source));
                ReadFile("109");
                image109.SetValue(Image.SourceProperty, imgs.ConvertFromString(source));
                ReadFile("110");
                image110.SetValue(Image.SourceProperty, imgs.ConvertFromString(source));
                ReadFile("111");
                image111.SetValue(Image.SourceProperty, imgs.ConvertFromString(source));
                ReadFile("112");
                image112.SetValue(Image.SourceProperty, imgs.ConvertFromString(source));
                ReadFile("113");
                image113.SetValue(Image.SourceProperty, imgs.ConvertFromString(source));
                ReadFile("114");
                image114.SetValue(Image.SourceProperty, imgs.ConvertFromString(source));
                ReadFile("115");
                image115.SetValue(Image.SourceProperty, imgs.ConvertFromString(source));
                ReadFile("116");
                image116.SetValue(Image.SourceProperty, imgs.ConvertFromString(source));
                ReadFile("117");
                image117.SetValue(Image.SourceProperty, imgs.ConvertFromString(source));
                ReadFile("118");
                image118.SetValue(Image.SourceProperty, imgs.ConvertFromString(source));
                ReadFile("119");
                image119.SetValue(Image.SourceProperty, imgs.ConvertFromString(source));
                ReadFile("120");
                image120.SetValue(Image.SourceProperty, imgs.ConvertFromString(source));
                ReadFile("121");
                image121.SetValue(Image.SourceProperty, imgs.ConvertFromString(source));
                ReadFile("122");
                image122.SetValue(Image.SourceProperty, imgs.ConvertFromString(source));
                ReadFile("123");
                image123.SetValue(Image.SourceProperty, imgs.ConvertFromString(source));
                ReadFile("124");
                image124.SetValue(Image.SourceProperty, imgs.ConvertFromString(source));
                ReadFile("125");
                image125.SetValue(Image.SourceProperty, imgs.ConvertFromString(source));
                ReadFile("126");
                // Last tile. Only after all 126 sources are set does the handler navigate away, so
                // every image has been assigned before the page is left.
                image126.SetValue(Image.SourceProperty, imgs.ConvertFromString(source));

                // The relative URI is resolved against the app package root. The flags written
                // above were saved before this call, so their values are already in storage when
                // LittleWorld.xaml loads.
                NavigationService.Navigate(new Uri("/LittleWorld.xaml", UriKind.Relative));
            }
            else
            {
                // Reached when AllowLookeyLookey is false or missing. No settings are written, no
                // image sources are set and the square fields keep their "Grass" values; the
                // handler navigates to ClearData.xaml instead.
                NavigationService.Navigate(new Uri("/ClearData.xaml", UriKind.Relative));
            }
        }
    }
}
