/*
 * Runs the About page, where each handler hands off to a phone launcher task. One image opens a
 * pre-addressed feedback email, and one image and two hyperlink buttons open web pages in the
 * browser. Every handler builds a fresh task object and calls Show, so nothing is kept between
 * calls.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Animation;
using Microsoft.Phone.Controls;
using Microsoft.Phone.Tasks;

namespace STGS
{
    public partial class About : PhoneApplicationPage
    {

        public About()
        {
            InitializeComponent();
        }

        private void image2_MouseEnter(object sender, MouseEventArgs e)
        {
            // The body is set to empty, so the compose screen opens with only the recipient and
            // subject filled in.
            EmailComposeTask emailComposeTask = new EmailComposeTask();
            emailComposeTask.To = "Publisher <feedback@tortania.example>";
            emailComposeTask.Subject = "Feedback for STGS";
            emailComposeTask.Body = "";
            emailComposeTask.Show();
        }

        private void image1_MouseEnter(object sender, MouseButtonEventArgs e)
        {
            // This opens the same page as hyperlinkButton2_MouseLeftButtonUp, so the image and
            // that button lead to one destination.
            WebBrowserTask webBrowserTask = new WebBrowserTask();
            webBrowserTask.URL = "http://tortania.example";
            webBrowserTask.Show();
        }

        private void hyperlinkButton2_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            WebBrowserTask webBrowserTask = new WebBrowserTask();
            webBrowserTask.URL = "http://tortania.example";
            webBrowserTask.Show();
        }

        private void hyperlinkButton1_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            WebBrowserTask webBrowserTask = new WebBrowserTask();
            // This is the only handler here that opens a site other than the one used by image1
            // and hyperlinkButton2.
            webBrowserTask.URL = "http://glyphish.com";
            webBrowserTask.Show();
        }
    }
}
