/*
 * Covers the Little World menu and the ways into and out of the game: new and loaded games, the
 * returning-player question, the crash flag, and the instructions and More pages. Start builds a
 * Phone whose answers string is read line by line as the replies to message boxes, and NewGame
 * walks the New Game page, which LittleWorldGameTests also uses to set up its games. Building a
 * Phone with clear: false starts the app again over the settings an earlier one wrote, which is
 * how loading and later visits are tested.
 */
using System.IO.IsolatedStorage;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Imaging;
using Xunit;

namespace Tests
{
    public class LittleWorldTests
    {
        private static Phone Start(string answers = "", bool clear = true) => new Phone(typeof(Little_World.App), answers, clear);

        private static IsolatedStorageSettings Settings => IsolatedStorageSettings.ApplicationSettings;

        private static string Source(Phone phone, string name) => ((BitmapImage)phone.Find<Image>(name).Source).UriSource.OriginalString;

        // The picture an element shows while the finger is down.
        private static string Pressed(Phone phone, string name)
        {
            string pressed = null;
            var image = phone.Find<Image>(name);
            // The handler is added after those the page attached while loading, so it runs after
            // them and records the picture they set on the press.
            image.MouseLeftButtonDown += (sender, e) => pressed = ((BitmapImage)image.Source).UriSource.OriginalString;
            phone.Tap(name);
            return pressed;
        }

        // New Game from the menu: Ask, then ClearData builds the world and opens the game page.
        internal static Phone NewGame(bool emptyWorld = true, bool unlimitedMoney = false, string answers = "")
        {
            var phone = Start(answers);
            // radioButton2 chooses an empty world and radioButton1 a random one; checkBox1 turns
            // on unlimited money and button1 starts.
            phone.Tap("image2", emptyWorld ? "radioButton2" : "radioButton1");
            if (unlimitedMoney)
                phone.Tap("checkBox1");
            phone.Tap("button1");
            return phone;
        }

        [Fact]
        public void MenuShowsPressedPicturesAndOpensInstructionsAndAbout()
        {
            var phone = Start();
            // The page left behind is kept in menu, so after navigating, its image3 can be seen
            // back on the unpressed picture.
            var menu = phone.Handset.Page;
            Assert.Equal("/Little%20World;component/Images/instructions-dep.png", Pressed(phone, "image3"));
            Assert.Equal("Other", phone.PageName);
            Assert.Equal("/Little%20World;component/Images/instructions-und.png", ((BitmapImage)((Image)menu.FindName("image3")).Source).UriSource.OriginalString);
            phone.Handset.Back();
            Assert.Equal("/Little%20World;component/Images/about-dep.png", Pressed(phone, "image4"));
            Assert.Equal("More", phone.PageName);
        }

        [Fact]
        public void NewGameOfAnEmptyWorldOpensTheGamePageOnGrassWithTheStartingMoney()
        {
            var phone = NewGame();
            Assert.Equal("LittleWorld", phone.PageName);
            Assert.StartsWith("Money: $200000", phone.Find<TextBlock>("textBlock3").Text);
            // All 126 squares of an empty world are Grass, both on screen and under their squaresN
            // keys.
            for (int n = 1; n <= 126; n++)
            {
                Assert.Equal("/Images/Grass.png", Source(phone, "image" + n));
                Assert.Equal("Grass", Settings["squares" + n]);
            }
            Assert.True((bool)Settings["SavedGame"]);
            Assert.True((bool)Settings["IsUserNotANewbie?"]);
        }

        [Fact]
        public void NewGameOfARandomWorldWithUnlimitedMoneyShowsTheSavedKinds()
        {
            var phone = NewGame(emptyWorld: false, unlimitedMoney: true);
            Assert.Equal("Money: $100000", phone.Find<TextBlock>("textBlock3").Text);
            for (int n = 1; n <= 126; n++)
            {
                if (n != 42)
                    Assert.Equal("/Images/" + Settings["squares" + n] + ".png", Source(phone, "image" + n));
            }
        }

        [Fact]
        public void NewGameAsksAReturningPlayerAndCancelKeepsTheFlags()
        {
            // The first New Game meets a new player and consumes no answer; only after returning
            // to the menu does the question come, answered first with cancel and then ok.
            var phone = NewGame(answers: "cancel\nok\n");
            phone.Handset.Back();
            phone.Tap("image2");
            Assert.Contains("message box: Start new game?", phone.Output.ToString());
            Assert.Equal("MainPage", phone.PageName);
            // Cancel leaves RedirectToMainPage and CrashApp true, and ok clears both on the way to
            // the Ask page.
            Assert.True((bool)Settings["RedirectToMainPage"]);
            Assert.True((bool)Settings["CrashApp"]);

            phone.Tap("image2");
            Assert.Equal("Ask", phone.PageName);
            Assert.False((bool)Settings["RedirectToMainPage"]);
            Assert.False((bool)Settings["CrashApp"]);
        }

        [Fact]
        public void LoadGameWithoutASavedGameExplains()
        {
            var phone = Start();
            phone.Tap("image1");
            Assert.Contains("message box: No game saved", phone.Output.ToString());
            Assert.Equal("MainPage", phone.PageName);
        }

        [Fact]
        public void LoadGameOnTheNextStartShowsTheSavedWorld()
        {
            var game = NewGame(emptyWorld: false);
            string[] kinds = new string[127];
            for (int n = 1; n <= 126; n++)
                kinds[n] = Source(game, "image" + n);

            var phone = Start(clear: false);
            phone.Tap("image1");
            Assert.Equal("LittleWorld", phone.PageName);
            for (int n = 1; n <= 126; n++)
                Assert.Equal(kinds[n], Source(phone, "image" + n));
            // The balance is still the starting 200000, since building the random world spent
            // nothing.
            Assert.StartsWith("Money: $200000", phone.Find<TextBlock>("textBlock3").Text);
        }

        [Fact]
        public void BackLeavesTheGameForAMenuAndThatMenuEndsTheAppThroughCrashApp()
        {
            var phone = NewGame(emptyWorld: false);
            string square7 = Source(phone, "image7");
            phone.Handset.Back();
            Assert.Equal("MainPage", phone.PageName);
            Assert.False(phone.Handset.Ended);
            // The end shows in the output as the error Xaml.Read throws for /CrashApp.xaml, a
            // location with no XAML resource; the world saved before then is what the next start
            // loads.
            phone.Handset.Back();
            Assert.True(phone.Handset.Ended);
            Assert.Contains("No XAML was found at the location '/CrashApp.xaml'", phone.Output.ToString());

            var next = Start(clear: false);
            next.Tap("image1");
            Assert.Equal(square7, Source(next, "image7"));
        }

        [Fact]
        public void AStoredCrashFlagEndsTheAppBeforeAWorldIsBuiltOrSaved()
        {
            var phone = Start();
            // CrashApp is set before New Game is chosen, so the app ends during that walk and
            // SavedGame is never written.
            Settings["CrashApp"] = true;
            phone.Tap("image2", "radioButton2", "button1");
            Assert.True(phone.Handset.Ended);
            Assert.False(Settings.TryGetValue("SavedGame", out bool _));
        }

        [Fact]
        public void InstructionsPageThroughWithNextAndBack()
        {
            var phone = Start();
            phone.Tap("image3");
            // image2 is Next and image3 is Back; the order puts Other35 between Other3 and Other4,
            // and Back retraces it.
            foreach (string page in new[] { "Other2", "Other3", "Other35", "Other4" })
            {
                Assert.Equal("/Little World;component/Images/Next-Pressed.png", Pressed(phone, "image2"));
                Assert.Equal(page, phone.PageName);
            }
            foreach (string page in new[] { "Other35", "Other3", "Other2", "Other" })
            {
                Assert.Equal("/Little World;component/Images/Back-Unflat.png", Pressed(phone, "image3"));
                Assert.Equal(page, phone.PageName);
            }
        }

        [Fact]
        public void MoreAnswersEachQuestionAndHandsMailAndSiteToThePhone()
        {
            var phone = Start();
            phone.Tap("image4");
            string[] questions = { "How can I save more than one game?", "How can I report feedback on this app?", "When will an update be available?", "How can I report a bug or problem?" };
            for (int i = 0; i < 4; i++)
            {
                phone.Tap("button" + (i + 1));
                Assert.Equal(questions[i], phone.Find<TextBlock>("textBlock21").Text);
                Assert.NotEqual("", phone.Find<TextBlock>("textBlock19").Text);
            }
            Assert.Equal(new Thickness(20, 377, 0, 0), phone.Find<TextBlock>("textBlock21").Margin);
            phone.Tap("image2", "image1");
            // Carriage returns are removed so the expected lines match whatever newline the output
            // writer uses.
            string output = phone.Output.ToString().Replace("\r", "");
            Assert.Contains("launcher: email\n  To: Publisher <feedback@tortania.example>\n  Subject: Feedback for STGS\n", output);
            Assert.Contains("launcher: browser\n  URL: http://tortania.example\n", output);
        }
    }
}
