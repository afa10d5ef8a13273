/*
 * Drives a single image button, image3: its picture turns to the Back-Unflat look while touched,
 * returns to Back-Flat on MouseLeave, and releasing it navigates to /Other35.xaml.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Animation;
using Microsoft.Phone.Controls;

namespace Little_World
{
    public partial class Other4 : PhoneApplicationPage
    {
        public Other4()
        {
            InitializeComponent();
        }

        /// <summary>
        /// This is the last guide page, so it has a Back button only and no Next handler.
        /// </summary>
        private void image3_MouseEnter(object sender, MouseEventArgs e)
        {
            image3.Source = new ImageSourceConverter().ConvertFromString("/Little World;component/Images/Back-Unflat.png") as ImageSource;
        }

        private void image3_MouseLeave(object sender, MouseEventArgs e)
        {
            image3.Source = new ImageSourceConverter().ConvertFromString("/Little World;component/Images/Back-Flat.png") as ImageSource;
        }

        /// <summary>
        /// Navigate stacks a new Other35 page rather than popping this one, so the Back key would
        /// come back to this page.
        /// </summary>
        private void image3_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            NavigationService.Navigate(new Uri("/Other35.xaml", UriKind.Relative));
        }
    }
}
