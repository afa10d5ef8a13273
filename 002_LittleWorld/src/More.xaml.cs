/*
 * Code-behind for a help and about page. Two image handlers hand off to phone tasks: one opens a
 * prefilled email composer and one opens the browser. Four button handlers act as a FAQ. Each
 * writes a question into textBlock21 and its answer into textBlock19, so whichever button was
 * tapped last decides what both blocks show.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media.Animation;
using Microsoft.Phone.Controls;

using Microsoft.Phone.Tasks;

namespace Little_World
{
    public partial class More : PhoneApplicationPage
    {
        public More()
        {
            InitializeComponent();
           
        }

        /// <summary>
        /// Builds the email with a fixed recipient and subject and an empty body, then shows the
        /// composer so the user can write the message and send it.
        /// </summary>
        private void image2_MouseEnter(object sender, System.Windows.Input.MouseEventArgs e)
        {
            EmailComposeTask emailComposeTask = new EmailComposeTask();
            emailComposeTask.To = "Publisher <feedback@tortania.example>";
            emailComposeTask.Subject = "Feedback for STGS";
            emailComposeTask.Body = "";
            emailComposeTask.Show();
        }

        /// <summary>
        /// Shows the phone browser at a fixed site address.
        /// </summary>
        private void image1_MouseEnter(object sender, System.Windows.Input.MouseEventArgs e)
        {
            WebBrowserTask task = new WebBrowserTask();
            task.URL = "http://tortania.example";
            task.Show();
        }

        /// <summary>
        /// Every FAQ handler below sets the same margin: 20 from the left and 377 from the top of
        /// the question block's layout slot. That keeps the question in one spot whichever button
        /// set it.
        /// </summary>
        private void button1_Click(object sender, RoutedEventArgs e)
        {
            textBlock19.Text = "Unfortunately, you can't in this version of Little World. Future releases will have the ability to save more games.";
            textBlock21.Text = "How can I save more than one game?";
            textBlock21.Margin = new Thickness(20, 377, 0, 0);
        }

        private void button2_Click(object sender, RoutedEventArgs e)
        {
            textBlock19.Text = "Go to the Windows Phone Marketplace and tap on 'Write Review'.";
            textBlock21.Text = "How can I report feedback on this app?";
            textBlock21.Margin = new Thickness(20, 377, 0, 0);
        }

        private void button3_Click(object sender, RoutedEventArgs e)
        {
            textBlock19.Text = "An update will be available in one to two weeks. You can check the status of updates and what they will include in the STAU {TortaNia Updates} app.";
            textBlock21.Text = "When will an update be available?";
            textBlock21.Margin = new Thickness(20, 377, 0, 0);
        }

        private void button4_Click(object sender, RoutedEventArgs e)
        {
            textBlock19.Text = "Flick to the About panel and tap 'Email Us'.";
            textBlock21.Text = "How can I report a bug or problem?";
            textBlock21.Margin = new Thickness(20, 377, 0, 0);
        }
    }
}
