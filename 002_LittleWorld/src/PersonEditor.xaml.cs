/*
 * Edits one stored person. The page reads which person to show from the settings key
 * PersonEditor.PersonToUse, then loads and saves that person's values under keys built as "Person"
 * + number + field, such as Person3Name or Person3Hunger for person 3. The constructor and the
 * Loaded handlers each fill the title, name box, square count, hunger and thirst sliders,
 * awesomeness text and image label from those keys. Typing a name saves it at once, and touching
 * one of five images copies the matching packaged picture into isolated storage as Person3.png and
 * records its number. Every settings write is followed by Save, so nothing waits for the page to
 * close.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Animation;
using Microsoft.Phone.Controls;
using System.Windows.Resources;
using System.IO.IsolatedStorage;
using System.IO;

namespace Little_World
{
    public partial class PersonEditor : PhoneApplicationPage
    {
        /// <summary>
        /// Number of the person being edited. Because each TryGetValue takes it as an out argument,
        /// the call always assigns it, so after the constructor the number comes from settings and
        /// not from this 1.
        /// </summary>
        int personNum = 1;
        /// <summary>
        /// Last name typed into textBox1, kept so TextChanged can store it.
        /// </summary>
        string cname = "";
        public PersonEditor()
        {
            InitializeComponent();
            IsolatedStorageSettings userSettings = IsolatedStorageSettings.ApplicationSettings;
            // Must run before any key is built, since every key and the image file name embed
            // personNum.
            userSettings.TryGetValue("PersonEditor.PersonToUse", out personNum);

            userSettings = IsolatedStorageSettings.ApplicationSettings;
            String name = "person " + personNum.ToString();
            // TryGetValue assigns name through out, so the default set on the line above survives
            // only by being set again here when the key is missing; for person 2 the title then
            // reads "person 2".
            if (!userSettings.TryGetValue("Person" + personNum.ToString() + "Name", out name)) name = "person " + personNum.ToString();
            PageTitle.Text = name;



        }
        /// <summary>
        /// Re-reads the person number and refreshes the title and the whole stats panel from
        /// settings. textBlock13_Loaded repeats these reads into the same controls, so both
        /// handlers show the same stored values.
        /// </summary>
        private void textBlock4_Loaded(object sender, RoutedEventArgs e)
        {
            //load all info?
            IsolatedStorageSettings userSettings = IsolatedStorageSettings.ApplicationSettings;
            userSettings.TryGetValue("PersonEditor.PersonToUse", out personNum);

            userSettings = IsolatedStorageSettings.ApplicationSettings;
            String name = "person " + personNum.ToString();
            if (!userSettings.TryGetValue("Person" + personNum.ToString() + "Name", out name)) name = "person " + personNum.ToString();
            PageTitle.Text = name;


            userSettings = IsolatedStorageSettings.ApplicationSettings;
            int squareCount = 0;
            userSettings.TryGetValue("Person" + personNum.ToString() + "SquareCount", out squareCount);

            String squarecount = "";
            squarecount = squareCount.ToString();
            // The count is shown as plain text, so person 3 with Person3SquareCount of 12 shows
            // "12".
            textBlock4.Text = squarecount;

            userSettings = IsolatedStorageSettings.ApplicationSettings;
            long Hunger = 0;
            userSettings.TryGetValue("Person" + personNum.ToString() + "Hunger", out Hunger);
            // The long converts implicitly to the slider's double Value, and the slider's own
            // minimum and maximum limit what is shown.
            slider1.Value = Hunger;

            userSettings = IsolatedStorageSettings.ApplicationSettings;
            long Thirst = 0;
            userSettings.TryGetValue("Person" + personNum.ToString() + "Thirst", out Thirst);
            slider2.Value = Thirst;

            userSettings = IsolatedStorageSettings.ApplicationSettings;
            long Awesomness = 0;
            userSettings.TryGetValue("Person" + personNum.ToString() + "Awesomeness", out Awesomness);
            textBlock8.Text = Awesomness.ToString();
        }

        /// <summary>
        /// Nothing runs here; slider1 gets its value in the two stats handlers.
        /// </summary>
        private void slider1_Loaded(object sender, RoutedEventArgs e)
        {

        }

        /// <summary>
        /// Touching image 1 picks picture 1 for this person: the packaged Images/Person1p.png is
        /// copied into isolated storage, then the label and the ImageNumber setting are updated.
        /// The other four image handlers differ only in the picture number.
        /// </summary>
        private void image1_MouseEnter(object sender, MouseEventArgs e)
        {
            Stream stream = Application.GetResourceStream(new Uri("Images/Person1p.png", UriKind.Relative)).Stream;
            int count;
            // Copied in 1 KB chunks; Read returns 0 at the end of the resource, which ends the
            // loop, and a last partial chunk is written with its real count, so a 2,500-byte
            // picture goes out as 1024, 1024 and 452 bytes.
            byte[] buffer = new byte[1024];

            using (IsolatedStorageFile appStorage = IsolatedStorageFile.GetUserStoreForApplication())
            {
                // FileMode.Create replaces any earlier file, so the last image touched wins; for
                // person 3 the file is Person3.png.
                using (IsolatedStorageFileStream fileStream =
            new IsolatedStorageFileStream("Person" + personNum.ToString() + ".png", FileMode.Create, appStorage))
                {
                    while ((count = stream.Read(buffer, 0, buffer.Length)) > 0)
                    {
                        fileStream.Write(buffer, 0, count);
                    }

                    stream.Close();
                }
            }
            textBlock12.Text = "(#1)";
            IsolatedStorageSettings userSettings = IsolatedStorageSettings.ApplicationSettings;
            // Stored as an int, which textBlock7_Loaded reads back to rebuild the "(#1)" label
            // when the page loads again.
            userSettings["Person" + personNum.ToString() + "ImageNumber"] = 1;
            userSettings.Save();

        }

        /// <summary>
        /// Same copy as image1_MouseEnter, using Person4p.png and recording number 4.
        /// </summary>
        private void image4_MouseEnter(object sender, MouseEventArgs e)
        {
            Stream stream = Application.GetResourceStream(new Uri("Images/Person4p.png", UriKind.Relative)).Stream;
            int count;
            byte[] buffer = new byte[1024];

            using (IsolatedStorageFile appStorage = IsolatedStorageFile.GetUserStoreForApplication())
            {
                using (IsolatedStorageFileStream fileStream =
            new IsolatedStorageFileStream("Person" + personNum.ToString() + ".png", FileMode.Create, appStorage))
                {
                    while ((count = stream.Read(buffer, 0, buffer.Length)) > 0)
                    {
                        fileStream.Write(buffer, 0, count);
                    }

                    stream.Close();
                }
            }
            textBlock12.Text = "(#4)";
            IsolatedStorageSettings userSettings = IsolatedStorageSettings.ApplicationSettings;
            userSettings["Person" + personNum.ToString() + "ImageNumber"] = 4;
            userSettings.Save();
        }

        /// <summary>
        /// Same copy, using Person2p.png and recording number 2.
        /// </summary>
        private void image2_MouseEnter(object sender, MouseEventArgs e)
        {

            Stream stream = Application.GetResourceStream(new Uri("Images/Person2p.png", UriKind.Relative)).Stream;
            int count;
            byte[] buffer = new byte[1024];

            using (IsolatedStorageFile appStorage = IsolatedStorageFile.GetUserStoreForApplication())
            {
                using (IsolatedStorageFileStream fileStream =
            new IsolatedStorageFileStream("Person" + personNum.ToString() + ".png", FileMode.Create, appStorage))
                {
                    while ((count = stream.Read(buffer, 0, buffer.Length)) > 0)
                    {
                        fileStream.Write(buffer, 0, count);
                    }

                    stream.Close();
                }
            }
            textBlock12.Text = "(#2)";
            IsolatedStorageSettings userSettings = IsolatedStorageSettings.ApplicationSettings;
            userSettings["Person" + personNum.ToString() + "ImageNumber"] = 2;
            userSettings.Save();
        }

        /// <summary>
        /// Same copy, using Person3p.png and recording number 3.
        /// </summary>
        private void image3_MouseEnter(object sender, MouseEventArgs e)
        {
            Stream stream = Application.GetResourceStream(new Uri("Images/Person3p.png", UriKind.Relative)).Stream;
            int count;
            byte[] buffer = new byte[1024];

            using (IsolatedStorageFile appStorage = IsolatedStorageFile.GetUserStoreForApplication())
            {
                using (IsolatedStorageFileStream fileStream =
            new IsolatedStorageFileStream("Person" + personNum.ToString() + ".png", FileMode.Create, appStorage))
                {
                    while ((count = stream.Read(buffer, 0, buffer.Length)) > 0)
                    {
                        fileStream.Write(buffer, 0, count);
                    }

                    stream.Close();
                }
            }
            textBlock12.Text = "(#3)";
            IsolatedStorageSettings userSettings = IsolatedStorageSettings.ApplicationSettings;
            userSettings["Person" + personNum.ToString() + "ImageNumber"] = 3;
            userSettings.Save();
        }
        
        /// <summary>
        /// Same copy, using Person5p.png and recording number 5.
        /// </summary>
        private void image5_MouseEnter(object sender, MouseEventArgs e)
        {

            Stream stream = Application.GetResourceStream(new Uri("Images/Person5p.png", UriKind.Relative)).Stream;
            int count;
            byte[] buffer = new byte[1024];

            using (IsolatedStorageFile appStorage = IsolatedStorageFile.GetUserStoreForApplication())
            {
                using (IsolatedStorageFileStream fileStream =
            new IsolatedStorageFileStream("Person" + personNum.ToString() + ".png", FileMode.Create, appStorage))
                {
                    while ((count = stream.Read(buffer, 0, buffer.Length)) > 0)
                    {
                        fileStream.Write(buffer, 0, count);
                    }

                    stream.Close();
                }
            }
            textBlock12.Text = "(#5)";
            IsolatedStorageSettings userSettings = IsolatedStorageSettings.ApplicationSettings;
            userSettings["Person" + personNum.ToString() + "ImageNumber"] = 5;
            userSettings.Save();
        }

        /// <summary>
        /// Fires on each change to the box, so every typed character causes a settings write and
        /// Save. An empty box stores an empty name; since the key then exists, later loads show the
        /// empty name instead of the "person n" fallback.
        /// </summary>
        private void textBox1_TextChanged(object sender, TextChangedEventArgs e)
        {
            cname = textBox1.Text;
            IsolatedStorageSettings userSettings = IsolatedStorageSettings.ApplicationSettings;
            userSettings["Person" + personNum.ToString() + "Name"] = cname;
            userSettings.Save();
            PageTitle.Text = textBox1.Text;
        }

        /// <summary>
        /// Fills the name box from settings, falling back to "person n" when no name is stored.
        /// Setting textBox1.Text raises TextChanged when the text differs, which writes the name
        /// straight back, so opening a person with no stored name saves the default name.
        /// </summary>
        private void textBox1_Loaded(object sender, RoutedEventArgs e)
        {
            //load name
            String name = "person " + personNum.ToString();
            try
            {
                var userSettings = IsolatedStorageSettings.ApplicationSettings;
                if (!userSettings.TryGetValue("Person" + personNum.ToString() + "Name", out name)) name = "person " + personNum.ToString();
                textBox1.Text = name;
            }
            catch
            {
                // If reading the setting throws, name is written under the key as it stands so
                // that a later read finds a value; the box keeps the text it already held.
                var userSettings = IsolatedStorageSettings.ApplicationSettings;
                userSettings["Person" + personNum.ToString() + "Name"] = name;
                userSettings.Save();
            }
            // Taken from the box and not from name, so in the catch path the title shows whatever
            // text the box already held.
            PageTitle.Text = textBox1.Text;

        }

        /// <summary>
        /// Repeats the stats reads of textBlock4_Loaded into the same controls, textBlock4
        /// included, then sets the title with the same fallback. It does not re-read PersonToUse,
        /// so it relies on the number the constructor already loaded.
        /// </summary>
        private void textBlock13_Loaded(object sender, RoutedEventArgs e)
        {
            //load all info?
            IsolatedStorageSettings userSettings = IsolatedStorageSettings.ApplicationSettings;
            int squareCount = 0;
            userSettings.TryGetValue("Person" + personNum.ToString() + "SquareCount", out squareCount);

            String squarecount = "";
            squarecount = squareCount.ToString();
            textBlock4.Text = squarecount;

            userSettings = IsolatedStorageSettings.ApplicationSettings;
            long Hunger = 0;
            userSettings.TryGetValue("Person" + personNum.ToString() + "Hunger", out Hunger);
            slider1.Value = Hunger;

            userSettings = IsolatedStorageSettings.ApplicationSettings;
            long Thirst = 0;
            userSettings.TryGetValue("Person" + personNum.ToString() + "Thirst", out Thirst);
            slider2.Value = Thirst;

            userSettings = IsolatedStorageSettings.ApplicationSettings;
            long Awesomness = 0;
            userSettings.TryGetValue("Person" + personNum.ToString() + "Awesomeness", out Awesomness);
            textBlock8.Text = Awesomness.ToString(); 

            try
            {
                var userSettingsT = IsolatedStorageSettings.ApplicationSettings;
                String nametemp = "person " + personNum.ToString();
                // With no stored name the title falls back to "person n", as in the constructor.
                if (!userSettingsT.TryGetValue("Person" + personNum.ToString() + "Name", out nametemp)) nametemp = "person " + personNum.ToString();
                PageTitle.Text = nametemp;
            }
            catch
            {
                // On a failed read the default "person n" is stored so later reads find a name;
                // the title is left as it was.
                var userSettingsT = IsolatedStorageSettings.ApplicationSettings;
                String nametemp = "person " + personNum.ToString();
                userSettingsT["Person" + personNum.ToString() + "Name"] = nametemp;
                userSettingsT.Save();
            }
        }

        /// <summary>
        /// Shows the chosen picture as "(#n)", using the number the image handlers stored; for
        /// person 1 with ImageNumber 4 the label reads "(#4)".
        /// </summary>
        private void textBlock7_Loaded(object sender, RoutedEventArgs e)
        {
            //load image number
            IsolatedStorageSettings userSettings = IsolatedStorageSettings.ApplicationSettings;
            int imgNum = 0;
            // imgNum is passed as out, so its value comes from this call and not from the 0 above.
            userSettings.TryGetValue("Person" + personNum.ToString() + "ImageNumber", out imgNum);
            textBlock12.Text = "(#" + imgNum.ToString() + ")";
        }

    }
}
