/*
 * Drives the Little World game page and person editor: each test starts a game with
 * LittleWorldTests.NewGame, taps squares or people, lets ticks pass with Handset.Wait, and checks
 * the page against the keys the game writes to IsolatedStorageSettings. Pick and Money are the
 * helpers most tests lean on, one for choosing an item across the application bar's two modes, the
 * other for reading the balance back from its label. Storage starts empty in each test, except
 * that a second Phone built with clear: false sees what an earlier session saved.
 */
using System.Globalization;
using System.IO;
using System.IO.IsolatedStorage;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Imaging;
using Microsoft.Phone.Shell;
using Xunit;

namespace Tests
{
    // The game page and the person editor.
    public class LittleWorldGameTests
    {
        /// <summary>
        /// Settings key holding the balance as a double: the painting test expects it to equal the
        /// shown money, while with unlimited money it holds 200000 as the label stays at 100000.
        /// </summary>
        private const string Bank = "ThisIsTheFederalReserveBankOfPlayMoneyForTheFatAndStupidUser";

        private static IsolatedStorageSettings Settings => IsolatedStorageSettings.ApplicationSettings;

        /// <summary>
        /// Strips the "Money: $" prefix and parses the rest with the invariant culture, so "Money:
        /// $195000" gives 195000; balances can carry cents, as the 0.05 on a later visit shows, so
        /// money asserts compare to six decimal places.
        /// </summary>
        private static double Money(Phone phone) => double.Parse(phone.Find<TextBlock>("textBlock3").Text.Replace("Money: $", ""), CultureInfo.InvariantCulture);

        private static string Source(Phone phone, string name) => ((BitmapImage)phone.Find<Image>(name).Source).UriSource.OriginalString;

        // Picks an item from the application bar, switching modes when the item is in the other one.
        private static void Pick(Phone phone, string item)
        {
            // The item's index in its mode's list is also its button's position: with the label
            // reading "Terrain Mode", picking "House" gives false != true, so textBlock4 is tapped
            // first and then button 1 + 1 = 2 is pressed.
            int terrain = System.Array.IndexOf(new[] { "Grass", "Tree", "Hill", "Water" }, item);
            int building = System.Array.IndexOf(new[] { "Road", "House", "Café", "Mall" }, item);
            if ((terrain >= 0) != (phone.Find<TextBlock>("textBlock4").Text == "Terrain Mode"))
                phone.Tap("textBlock4");
            phone.Handset.AppBar((terrain >= 0 ? terrain : building) + 1);
            Assert.Equal(item, phone.Find<TextBlock>("textBlock2").Text);
        }

        // Puts person 1 on the top edge above square 12 and lets one tick pass: the edge step takes it onto square 12.
        private static void StepPersonOneOntoSquare12(Phone phone)
        {
            // Left 115 is 15 + 2 × 50 and top 27 is the first row of the 50-pixel grid the walking
            // test checks; after one tick the person is one cell lower, at top 77.
            phone.Find<Image>("person1").Margin = new Thickness(115, 27, 0, 0);
            phone.Handset.Wait(1);
            Assert.Equal(new Thickness(115, 77, 0, 0), phone.Find<Image>("person1").Margin);
        }

        [Fact]
        public void TheModeSwitchRelabelsTheButtonsAndTheButtonsPickItsItems()
        {
            var phone = LittleWorldTests.NewGame();
            phone.Handset.AppBar(3);
            Assert.Equal("Hill", phone.Find<TextBlock>("textBlock2").Text);

            phone.Tap("textBlock4");
            Assert.Equal("Building Mode", phone.Find<TextBlock>("textBlock4").Text);
            string[] building = { "Road", "House", "Café", "Mall" };
            // The icon file names spell Cafe without the accent that the button text and the
            // picked item carry.
            string[] icons = { "Road", "House", "Cafe", "Mall" };
            for (int i = 0; i < 4; i++)
            {
                var button = phone.Find<ApplicationBarIconButton>("Button" + (i + 1));
                Assert.Equal(building[i], button.Text);
                Assert.Equal("/Images/" + icons[i] + "Bar.png", button.IconUri.OriginalString);
                phone.Handset.AppBar(i + 1);
                Assert.Equal(building[i], phone.Find<TextBlock>("textBlock2").Text);
            }

            phone.Tap("textBlock4");
            Assert.Equal("Terrain Mode", phone.Find<TextBlock>("textBlock4").Text);
            Assert.Equal("Water", phone.Find<ApplicationBarIconButton>("Button4").Text);
            Assert.Equal("/Images/WaterBar.png", phone.Find<ApplicationBarIconButton>("Button4").IconUri.OriginalString);
        }

        [Fact]
        public void PaintingShowsTheItemChargesItsPriceAndSavesTheSquare()
        {
            var phone = LittleWorldTests.NewGame();
            double money = Money(phone);
            Pick(phone, "Water");
            // Water costs 5000; painting square 5 stores its kind under squares5, its picture path
            // under square5, and the new balance under Bank.
            phone.Tap("image5");
            Assert.Equal("/Images/Water.png", Source(phone, "image5"));
            Assert.Equal(money - 5000, Money(phone), 6);
            Assert.Equal("Water", Settings["squares5"]);
            Assert.Equal("/Images/Water.png", Settings["square5"]);
            Assert.Equal(Money(phone), (double)Settings[Bank], 6);

            Pick(phone, "House");
            // House costs 10000, so after both paintings the balance is 5000 + 10000 = 15000
            // lower.
            phone.Tap("image100");
            Assert.Equal("/Images/House.png", Source(phone, "image100"));
            Assert.Equal("House", Settings["squares100"]);
            Assert.Equal(money - 15000, Money(phone), 6);

            // A finger sliding over squares 41 to 43 without lifting places nothing; a tap does.
            foreach (string name in new[] { "image41", "image42", "image43" })
            {
                var square = phone.Find<Image>(name);
                // MouseEnter is read from UIElement's non-public field and invoked directly, as a
                // finger sliding onto the square would raise it; the null check covers a square
                // with no handler attached.
                var enter = (System.Windows.Input.MouseEventHandler)typeof(UIElement).GetField("MouseEnter", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(square);
                enter?.Invoke(square, new System.Windows.Input.MouseEventArgs());
                Assert.Equal("/Images/Grass.png", Source(phone, name));
            }
            Assert.Equal(money - 15000, Money(phone), 6);
            // House is still selected, so this tap charges another 10000, 25000 in all.
            phone.Tap("image41");
            Assert.Equal("House", Settings["squares41"]);
            Assert.Equal(money - 25000, Money(phone), 6);
        }

        [Fact]
        public void EachKindHasItsPriceAndRepaintingTheSameKindIsFree()
        {
            var phone = LittleWorldTests.NewGame();
            // Consecutive kinds differ and Grass comes last, so every first tap changes the
            // square's kind and is charged; a new game's squares are Grass, so Grass first would
            // make its first tap free.
            var prices = new[] { ("Tree", 100), ("Road", 200), ("Hill", 300), ("Water", 5000), ("Café", 5000), ("Mall", 8000), ("House", 10000), ("Grass", 1) };
            foreach (var (kind, price) in prices)
            {
                Pick(phone, kind);
                // Each kind is painted twice on squares 1 and 61: the first tap charges the price,
                // the second finds the same kind and charges nothing.
                foreach (string name in new[] { "image1", "image61" })
                {
                    double before = Money(phone);
                    phone.Tap(name);
                    Assert.Equal(price, before - Money(phone), 6);
                    phone.Tap(name);
                    Assert.Equal(before - price, Money(phone), 6);
                }
            }
        }

        [Fact]
        public void UnlimitedMoneyChargesNothing()
        {
            var phone = LittleWorldTests.NewGame(unlimitedMoney: true);
            Pick(phone, "Mall");
            phone.Tap("image3", "image90");
            Assert.Equal("/Images/Mall.png", Source(phone, "image90"));
            Assert.Equal("Money: $100000", phone.Find<TextBlock>("textBlock3").Text);
            Assert.Equal(200000.0, (double)Settings[Bank]);
        }

        [Fact]
        public void TheStoredBalanceComesBackOnLaterVisitsNotTheStartingMoney()
        {
            var game = LittleWorldTests.NewGame();
            Pick(game, "Water");
            game.Tap("image5");
            double left = Money(game);

            // A second Phone with clear: false starts the app again over the same settings, and
            // image1 on its menu is Load Game.
            var phone = new Phone(typeof(Little_World.App), clear: false);
            phone.Tap("image1");
            Assert.Equal("/Images/Water.png", Source(phone, "image5"));
            // On arrival each of the five people pays out 0.01 for the grass it stands on.
            Assert.Equal(left + 0.05, Money(phone), 6);
        }

        [Fact]
        public void PeopleWalkGetHungryAndEarnAsTimePasses()
        {
            var phone = LittleWorldTests.NewGame();
            double money = Money(phone);
            var start = new Thickness[6];
            for (int p = 1; p <= 5; p++)
                start[p] = phone.Find<Image>("person" + p).Margin;
            // Thirty ticks let the people walk; every position must stay on the grid of 50-pixel
            // cells whose origin is (15, 27), at least one person must have moved, and the money
            // must have grown.
            phone.Handset.Wait(30);
            bool moved = false;
            for (int p = 1; p <= 5; p++)
            {
                Thickness margin = phone.Find<Image>("person" + p).Margin;
                moved |= !margin.Equals(start[p]);
                Assert.Equal(0, (margin.Left - 15) % 50);
                Assert.Equal(0, (margin.Top - 27) % 50);
            }
            Assert.True(moved);
            Assert.True(Money(phone) > money);
            Assert.True((long)Settings["Person1Hunger"] > 0);
        }

        [Fact]
        public void APersonOnASquareWorksByItsKind()
        {
            var phone = LittleWorldTests.NewGame();
            // Each pair is a kind and how much Person1Rest grows when person 1 steps onto a square
            // of that kind.
            foreach (var (kind, rest) in new[] { ("House", 3L), ("Tree", 2L), ("Hill", 3L), ("Water", 1L) })
            {
                Pick(phone, kind);
                // Square 12 is repainted before each step and StepPersonOneOntoSquare12 puts
                // person 1 back above it, so every round is exactly one step.
                phone.Tap("image12");
                long before = (long)Settings["Person1Rest"];
                StepPersonOneOntoSquare12(phone);
                Assert.Equal("/Images/" + kind + "P.png", Source(phone, "person1"));
                Assert.Equal(before + rest, (long)Settings["Person1Rest"]);
            }
        }

        [Fact]
        public void AFreeStepCountsInTheKeyTheEditorReads()
        {
            var phone = LittleWorldTests.NewGame();
            phone.Handset.Wait(60);
            for (int p = 1; p <= 5; p++)
                Assert.True((int)Settings["Person" + p + "SquareCount"] > 0);
            Assert.False(Settings.TryGetValue("person3SquareCount", out int _));
        }

        [Fact]
        public void APersonFoundOnSquare42IsAHexHunter()
        {
            var phone = LittleWorldTests.NewGame();
            long before = (long)Settings["Person1Awesomeness"];
            // Margin (265, 227) is 15 + 5 × 50 and 27 + 4 × 50 on the grid; no tick passes, so the
            // round trip through person 2's editor and back is all that happens before the award
            // is checked.
            phone.Find<Image>("person1").Margin = new Thickness(265, 227, 0, 0);
            phone.Tap("person2");
            phone.Handset.Back();
            Assert.True((long)Settings["Person1Awesomeness"] >= before + 1000);
        }

        [Fact]
        public void ThePersonEditorShowsRenamesAndPicksAPortrait()
        {
            var phone = LittleWorldTests.NewGame();
            phone.Handset.Wait(20);
            phone.Tap("person1");
            Assert.Equal("PersonEditor", phone.PageName);
            Assert.Equal("person 1", phone.Find<TextBlock>("PageTitle").Text);
            Assert.Equal("person 1", phone.Find<TextBox>("textBox1").Text);
            Assert.Equal(Settings["Person1SquareCount"].ToString(), phone.Find<TextBlock>("textBlock4").Text);
            Assert.Equal((long)Settings["Person1Hunger"], phone.Find<Slider>("slider1").Value);
            Assert.Equal((long)Settings["Person1Thirst"], phone.Find<Slider>("slider2").Value);
            Assert.Equal(Settings["Person1Awesomeness"].ToString(), phone.Find<TextBlock>("textBlock8").Text);
            Assert.Equal("(#1)", phone.Find<TextBlock>("textBlock12").Text);

            phone.Handset.Type("textBox1", "Ann");
            Assert.Equal("Ann", phone.Find<TextBlock>("PageTitle").Text);
            Assert.Equal("Ann", Settings["Person1Name"]);
            phone.Tap("image3");
            Assert.Equal("(#3)", phone.Find<TextBlock>("textBlock12").Text);
            Assert.Equal(3, Settings["Person1ImageNumber"]);

            phone.Handset.Back();
            Assert.Equal("LittleWorld", phone.PageName);
            // After one step on the game page, person 1's picture is built from the bytes of the
            // Images/Person3p.png resource rather than from a URI, so the stream's bytes are
            // compared.
            phone.Find<Image>("person1").Margin = new Thickness(115, 27, 0, 0);
            phone.Handset.Wait(1);
            byte[] portrait;
            using (var resource = new MemoryStream())
            {
                typeof(Little_World.App).Assembly.GetManifestResourceStream("Images/Person3p.png").CopyTo(resource);
                portrait = resource.ToArray();
            }
            Assert.Equal(portrait, ((MemoryStream)((BitmapImage)phone.Find<Image>("person1").Source).Stream).ToArray());
        }

        [Fact]
        public void TheEditorReadsTheKeysOfThePersonTouched()
        {
            var phone = LittleWorldTests.NewGame();
            // Person 4's keys are written with the types the game uses, int for counts and
            // portrait number and long for hunger, thirst and awesomeness, before the tap, so the
            // editor must read them from storage.
            Settings["Person4Name"] = "Bo";
            Settings["Person4SquareCount"] = 6;
            Settings["Person4Hunger"] = 120L;
            Settings["Person4Thirst"] = 9L;
            Settings["Person4Awesomeness"] = 1500L;
            Settings["Person4ImageNumber"] = 5;
            phone.Tap("person4");
            Assert.Equal(4, Settings["PersonEditor.PersonToUse"]);
            Assert.Equal("Bo", phone.Find<TextBlock>("PageTitle").Text);
            Assert.Equal("6", phone.Find<TextBlock>("textBlock4").Text);
            Assert.Equal(120, phone.Find<Slider>("slider1").Value);
            Assert.Equal(9, phone.Find<Slider>("slider2").Value);
            Assert.Equal("1500", phone.Find<TextBlock>("textBlock8").Text);
            Assert.Equal("(#5)", phone.Find<TextBlock>("textBlock12").Text);
        }
    }
}
