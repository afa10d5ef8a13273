/*
 * Acts as the main menu. On its MouseEnter event, each of the four images navigates to one of the
 * Play, Instructions, Settings or About pages by a relative XAML URI.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Animation;
using Microsoft.Phone.Controls;

namespace STGS
{
    public partial class MainPage : PhoneApplicationPage
    {
        // Constructor
        public MainPage()
        {
            InitializeComponent();
        }

        private void image1_MouseEnter(object sender, MouseEventArgs e)
        {
            // The relative URI resolves against the app root, so the string must match the page's
            // XAML file path exactly.
            NavigationService.Navigate(new Uri("/Play.xaml", UriKind.Relative));  
        }

        private void image2_MouseEnter(object sender, MouseEventArgs e)
        {
            NavigationService.Navigate(new Uri("/Instructions.xaml", UriKind.Relative));
        }

        private void image3_MouseEnter(object sender, MouseEventArgs e)
        {
            NavigationService.Navigate(new Uri("/Settings.xaml", UriKind.Relative));
        }

        private void image4_MouseEnter(object sender, MouseEventArgs e)
        {
            NavigationService.Navigate(new Uri("/About.xaml", UriKind.Relative));
        }

        

    }
}
