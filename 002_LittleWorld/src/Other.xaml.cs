/*
 * Gives one page a Next image that shows a pressed picture while the pointer is over it and an
 * unpressed picture once the pointer leaves. Releasing the left button over it navigates to
 * Other2.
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
    public partial class Other : PhoneApplicationPage
    {
        public Other()
        {
            InitializeComponent();
        }

        private void image2_MouseEnter(object sender, MouseEventArgs e)
        {
            // The path names the Little World assembly, so the picture is loaded from the app's
            // own embedded resources.
            image2.Source = new ImageSourceConverter().ConvertFromString("/Little World;component/Images/Next-Pressed.png") as ImageSource;
        }

        private void image2_MouseLeave(object sender, MouseEventArgs e)
        {
            image2.Source = new ImageSourceConverter().ConvertFromString("/Little World;component/Images/Next-Unpressed.png") as ImageSource;
        }

        private void image2_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            NavigationService.Navigate(new Uri("/Other2.xaml", UriKind.Relative));
        }
    }
}
