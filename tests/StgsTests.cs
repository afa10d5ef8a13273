/*
 * Checks the STGS app: the menu opens each of its four pages, the Play page's three doors fill
 * result lines in the order they are opened and are reset by the restart image, the instructions
 * step through eight screens, About hands mail and links to the phone, and Back walks the page
 * stack. Play is image1 on the menu, so a test's first image1 tap opens Play and later ones open
 * door 1.
 */
using System.Windows.Controls;
using System.Windows.Media.Imaging;
using Xunit;

namespace Tests
{
    public class StgsTests
    {
        private static Phone Start() => new Phone(typeof(STGS.App));

        [Fact]
        public void MenuOpensEachPage()
        {
            var phone = Start();
            Assert.Equal("MainPage", phone.PageName);
            string[] pages = { "Play", "Instructions", "Settings", "About" };
            for (int i = 0; i < pages.Length; i++)
            {
                // Menu images 1 to 4 open the pages in this order, and Back returns to the menu
                // for the next one.
                phone.Tap("image" + (i + 1));
                Assert.Equal(pages[i], phone.PageName);
                if (pages[i] == "Settings")
                    Assert.Equal("settings", phone.Find<TextBlock>("PageTitle").Text);
                phone.Handset.Back();
            }
        }

        [Fact]
        public void PlayOpensDoorsIntoResultLinesAndRestarts()
        {
            var phone = Start();
            // An opened door's width becomes 0 and its result goes in myTextBlock, the first line.
            phone.Tap("image1", "image1");
            Assert.Equal(0, phone.Find<Image>("image1").Width);
            Assert.Matches("^Congratulations! You have won a .+! Try another door for more prizes!$", phone.Find<TextBlock>("myTextBlock").Text);
            phone.Tap("image2", "image3");
            Assert.Matches("^Congratulations! You have won a .+! Try another door for more prizes!$", phone.Find<TextBlock>("textBlock2").Text);
            Assert.Matches("^Congratulations! You have won a .+! Restart the game to play again!$", phone.Find<TextBlock>("textBlock3").Text);
            Assert.Equal(60, phone.Find<Image>("image4").Width);
            Assert.Equal("Restart", phone.Find<TextBlock>("textBlock7").Text);

            // Restart puts all three doors back to width 110 and clears the second and third
            // lines, so the next door writes the first line again.
            phone.Tap("image4");
            foreach (string door in new[] { "image1", "image2", "image3" })
                Assert.Equal(110, phone.Find<Image>(door).Width);
            Assert.Equal("", phone.Find<TextBlock>("textBlock2").Text);
            Assert.Equal("", phone.Find<TextBlock>("textBlock3").Text);
            phone.Tap("image2");
            Assert.StartsWith("Congratulations!", phone.Find<TextBlock>("myTextBlock").Text);
        }

        [Fact]
        public void ResultLineFollowsTheCountOfDoorsOpenedNotTheDoor()
        {
            var phone = Start();
            // Door 3 opened first writes the first line and door 1 opened next writes the second:
            // the line depends on how many doors are open.
            phone.Tap("image1", "image3");
            Assert.EndsWith("Try another door for more prizes!", phone.Find<TextBlock>("myTextBlock").Text);
            Assert.Equal("", phone.Find<TextBlock>("textBlock2").Text);
            Assert.Equal("", phone.Find<TextBlock>("textBlock3").Text);
            Assert.Equal(110, phone.Find<Image>("image1").Width);
            Assert.Equal(0, phone.Find<Image>("image3").Width);

            phone.Tap("image1");
            Assert.EndsWith("Try another door for more prizes!", phone.Find<TextBlock>("textBlock2").Text);
            Assert.Equal("", phone.Find<TextBlock>("textBlock3").Text);
        }

        [Fact]
        public void RestartResetsTheCountSoTheThirdDoorEndsTheNextRound()
        {
            var phone = Start();
            // Menu, three doors and restart; the next round opens doors 3, 1, 2, and the third of
            // them still ends the round.
            phone.Tap("image1", "image1", "image2", "image3", "image4");
            phone.Tap("image3", "image1");
            Assert.EndsWith("Try another door for more prizes!", phone.Find<TextBlock>("textBlock2").Text);
            Assert.Equal("", phone.Find<TextBlock>("textBlock3").Text);
            phone.Tap("image2");
            Assert.EndsWith("Restart the game to play again!", phone.Find<TextBlock>("textBlock3").Text);
        }

        [Fact]
        public void InstructionsStepThroughEightStepsThenLeave()
        {
            var phone = Start();
            phone.Tap("image2");
            var title = phone.Find<TextBlock>("textBlock1");
            var heading = phone.Find<TextBlock>("textBlock2");
            var body = phone.Find<TextBlock>("textBlock3");
            string[] titles = { "Hello there!", "Hello there!", "Playing STGS", "Playing STGS", "Playing STGS", "Other info", "Other info", "Other info" };
            string[] headings = { "Welcome to STGS.", "Welcome to STGS.", "", "Here's how to play STGS:", "Here's how to play STGS:", "", "What you should know:", "What you should know:" };
            // Each image1 tap advances one step; the arrays hold each step's title and heading,
            // empty where the step shows none.
            for (int step = 0; step < 8; step++)
            {
                phone.Tap("image1");
                Assert.Equal(titles[step], title.Text);
                Assert.Equal(headings[step], heading.Text);
                if (step == 1)
                    Assert.Equal("STGS stands for Stereotypical Game Show.", body.Text);
            }
            Assert.StartsWith("STGS is constantly evolving.", body.Text);
            // After the eighth step image1 shows the cancel picture and the page stays
            // Instructions; one more tap leaves for the menu.
            Assert.Equal("/STGS;component/Images/cancel.png", ((BitmapImage)phone.Find<Image>("image1").Source).UriSource.OriginalString);
            Assert.Equal("Instructions", phone.PageName);

            phone.Tap("image1");
            Assert.Equal("MainPage", phone.PageName);
        }

        [Fact]
        public void AboutHandsFeedbackMailAndSitesToThePhone()
        {
            var phone = Start();
            phone.Tap("image4", "image2");
            Assert.Contains("launcher: email\n  To: Publisher <feedback@tortania.example>\n  Subject: Feedback for STGS\n  Body: \n", phone.Output.ToString().Replace("\r", ""));
            phone.Tap("image1", "hyperlinkButton2", "hyperlinkButton1");
            string output = phone.Output.ToString().Replace("\r", "");
            // The three taps open one site twice and another once; splitting on the site's block
            // and subtracting one counts its occurrences.
            Assert.Equal(2, output.Split("launcher: browser\n  URL: http://tortania.example\n").Length - 1);
            Assert.Contains("launcher: browser\n  URL: http://glyphish.com\n", output);
        }

        [Fact]
        public void BackReturnsToTheEarlierPageAndClosesTheAppOnTheFirst()
        {
            var phone = Start();
            var menu = phone.Handset.Page;
            phone.Tap("image1");
            phone.Handset.Back();
            // Back from Play returns the very same menu instance, and a second Back on that first
            // page ends the app with the closing note last in the output.
            Assert.Same(menu, phone.Handset.Page);
            Assert.False(phone.Handset.Ended);
            phone.Handset.Back();
            Assert.True(phone.Handset.Ended);
            Assert.EndsWith("the app closed\n", phone.Output.ToString().Replace("\r", ""));
        }
    }
}
