/*
 * Gives the page between Other3 and Other4 a Next image and a Back image. Next shows pressed or
 * unpressed pictures as the pointer enters or leaves, and a left-button release on it navigates
 * forward to Other4. Back shows unflat or flat pictures the same way, and a release on it
 * navigates to Other3.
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
    public partial class Other35 : PhoneApplicationPage
    {
        public Other35()
        {
            InitializeComponent();
        }

        private void image2_MouseEnter(object sender, MouseEventArgs e)
        {
            image2.Source = new ImageSourceConverter().ConvertFromString("/Little World;component/Images/Next-Pressed.png") as ImageSource;
        }

        private void image2_MouseLeave(object sender, MouseEventArgs e)
        {
            image2.Source = new ImageSourceConverter().ConvertFromString("/Little World;component/Images/Next-Unpressed.png") as ImageSource;
        }

        private void image2_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            // The Uri is relative, so the page path is resolved inside the app package.
            NavigationService.Navigate(new Uri("/Other4.xaml", UriKind.Relative));
        }

        private void image3_MouseEnter(object sender, MouseEventArgs e)
        {
            // While the pointer is over the Back image it shows the unflat picture, and it shows
            // the flat one again after the pointer leaves.
            image3.Source = new ImageSourceConverter().ConvertFromString("/Little World;component/Images/Back-Unflat.png") as ImageSource;
        }

        private void image3_MouseLeave(object sender, MouseEventArgs e)
        {
            image3.Source = new ImageSourceConverter().ConvertFromString("/Little World;component/Images/Back-Flat.png") as ImageSource;
        }

        private void image3_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            NavigationService.Navigate(new Uri("/Other3.xaml", UriKind.Relative));
        }
    }
}
