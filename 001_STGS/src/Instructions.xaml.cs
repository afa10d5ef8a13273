/*
 * Steps through a short help text, one step per MouseEnter on image1. It counts events in the
 * clicks field and rewrites three text blocks for each count. The steps come in threes for each of
 * three sections: a heading alone, then heading and subheading, then heading, subheading and body.
 * On the eighth step the image's picture is swapped, and the ninth step navigates to the main
 * page.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Animation;
using Microsoft.Phone.Controls;

namespace STGS
{
    public partial class Instructions : PhoneApplicationPage
    {
        public Instructions()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Step counter shared across events. It lives only as long as this page instance, so a
        /// newly created Instructions page starts again at zero.
        /// </summary>
        int clicks = 0;

        private void image1_MouseEnter(object sender, MouseEventArgs e)
        {
            // The counter is increased before any check, so the first event lands on step 1 and
            // shows the heading with the welcome line.
            clicks++;
            if (clicks == 0)
            {
                textBlock1.Text = "Hello there!";
                textBlock2.Text = "";
                textBlock3.Text = "";
            }
            // Each step rewrites all three blocks, including the empty ones, so text from the
            // previous step never lingers.
            if (clicks == 1)
            {
                textBlock1.Text = "Hello there!";
                textBlock2.Text = "Welcome to STGS.";
                textBlock3.Text = "";
            }
            if (clicks == 2)
            {
                textBlock1.Text = "Hello there!";
                textBlock2.Text = "Welcome to STGS.";
                textBlock3.Text = "STGS stands for Stereotypical Game Show.";
            }
            if (clicks == 3)
            {
                textBlock1.Text = "Playing STGS";
                textBlock2.Text = "";
                textBlock3.Text = "";
            }
            if (clicks == 4)
            {
                textBlock1.Text = "Playing STGS";
                textBlock2.Text = "Here's how to play STGS:";
                textBlock3.Text = "";
            }
            if (clicks == 5)
            {
                textBlock1.Text = "Playing STGS";
                textBlock2.Text = "Here's how to play STGS:";
                textBlock3.Text = "STGS is an easy and fun game to play. Here's how: From the Applications screen, tap STGS, then tap Play STGS, then tap the three doors in any combination. Below the doors, STGS will tell you what you've won. Keep in mind that you do not actually win anything. We're perfectly fine with you imagining that you won something, though.";
            }
            if (clicks == 6)
            {
                textBlock1.Text = "Other info";
                textBlock2.Text = "";
                textBlock3.Text = "";
            }
            if (clicks == 7)
            {
                textBlock1.Text = "Other info";
                textBlock2.Text = "What you should know:";
                textBlock3.Text = "";
            }
            if (clicks == 8)
            {
                textBlock1.Text = "Other info";
                textBlock2.Text = "What you should know:";
                textBlock3.Text = "STGS is constantly evolving. You may get 2/3 fresh, wonderful updates a week.                              Work on STGS started 3/21/11 and ended 4/3/11.                                                            STGS is made by TortaNia.                                                       TortaNia developers are the most awesome apps developers on the planet.                                                                  No, we will not dedicate this app to you, your children, or your hamster. Don't even bother trying.";
                ImageSourceConverter myConv = new ImageSourceConverter();
                // Replaces the tapped image's source with the cancel picture, loaded by component
                // path from the app's own resources. The same image therefore shows a different
                // picture on the step before the one that leaves the page.
                image1.SetValue(Image.SourceProperty, myConv.ConvertFromString("/STGS;component/Images/cancel.png"));
            }
            if (clicks == 9)
            {
                // Counts above 9 match no branch, so any event after this one changes nothing on
                // this instance.
                NavigationService.Navigate(new Uri("/MainPage.xaml", UriKind.Relative));
            }
        }


    }
}
