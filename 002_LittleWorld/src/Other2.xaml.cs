/*
 * Makes image2 and image3 act as buttons. While a finger is on one, its picture switches to a
 * touched look, and it switches back on MouseLeave. Lifting the finger navigates forward to
 * /Other3.xaml or back to /Other.xaml. Each swap builds a new ImageSource from a component
 * resource path through ImageSourceConverter.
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
    public partial class Other2 : PhoneApplicationPage
    {
        /// <summary>
        /// The resting image paths the MouseLeave handlers restore must match the Source values in
        /// Other2.xaml, or a button changes look after its first touch.
        /// </summary>
        public Other2()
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

        /// <summary>
        /// Navigate stacks a new Other3 page above this one, so the phone's Back key returns here.
        /// </summary>
        private void image2_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            NavigationService.Navigate(new Uri("/Other3.xaml", UriKind.Relative));
        }

        private void image3_MouseEnter(object sender, MouseEventArgs e)
        {
            image3.Source = new ImageSourceConverter().ConvertFromString("/Little World;component/Images/Back-Unflat.png") as ImageSource;
        }

        private void image3_MouseLeave(object sender, MouseEventArgs e)
        {
            image3.Source = new ImageSourceConverter().ConvertFromString("/Little World;component/Images/Back-Flat.png") as ImageSource;
        }

        /// <summary>
        /// Navigate is used here, not GoBack, so this stacks a new Other page rather than returning
        /// to the earlier one, and each Back tap makes the back stack deeper.
        /// </summary>
        private void image3_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            NavigationService.Navigate(new Uri("/Other.xaml", UriKind.Relative));
        }
    }
}
