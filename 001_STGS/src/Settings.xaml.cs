/*
 * Runs the settings page; its slider and button handlers have empty bodies, so neither control
 * changes any state.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using Microsoft.Phone.Controls;

namespace STGS
{
    public partial class Settings : PhoneApplicationPage
    {
        public Settings()
        {
            InitializeComponent();
        }

        private void slider1_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {

        }

        private void button1_Click(object sender, RoutedEventArgs e)
        {

        }


    }
}
