/*
 * Runs a door game. Each of three door images draws a random prize name and reports it in the next
 * free result line, and the shared tries counter decides which line that is. Opening a door hides
 * it by setting its width to zero, so each door can award at most one prize per round. After the
 * third door a restart image appears; its handler resets the counter, restores the doors and
 * clears the lines.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Animation;
using Microsoft.Phone.Controls;

namespace STGS
{
    public partial class Play : PhoneApplicationPage
    {
        public Play()
        {
            InitializeComponent();
        }

        private void myButton_Click(object sender, RoutedEventArgs e)
        {

        }

        /// <summary>
        /// Doors opened this round, from 0 to 3. It picks whether the prize goes to myTextBlock,
        /// textBlock2 or textBlock3, and only image4 resets it.
        /// </summary>
        int tries = 0;

        private void image1_MouseEnter(object sender, MouseEventArgs e)
        {
            tries++;
            // Width 0 collapses the door so it cannot be opened again until the restart handler
            // sets it back to 110.
            image1.Width = 0;
            Random rnd = new Random();
            // The prize list has 40 entries, and "used tissue" appears twice, giving it a 2 in 40
            // chance. The index is bounded by words.Length, so entries can be added or removed
            // without changing the Next calls.
            string[] words = {"vacation to Hawaii", "used glue stick", "pile of dog dung", "vacation to Europe", "million dollars", "Lego brick", "biology lab", "Potion of Life", "box of tissues", "toilet cleaner", "broken toy", "bent staple", "used tissue", "spiked toilet", "ounce of sand", "pile of sewage", "plastic bag", "thousand dollars", "box of gems", "empty box", "blank CD", "temporary tattoo", "nickel", "dried up marker", "broken DVD", "ton of chalk", "noodle", "potato", "cracker", "billion dollars", "used tissue", "cute baby", "evil hamster", "gnawed on eraser", "broken pencil", "wet sticker", "bag of money", "bag of gems", "sack of gold", "dime"};
            // rnd.Next(n) returns 0 to n-1, so every index is valid; with 40 entries, a draw of 39
            // picks "dime". Three draws are made, but this door shows only result1.
            string result1 = words[rnd.Next(words.Length)];
            string result2 = words[rnd.Next(words.Length)];
            string result3 = words[rnd.Next(words.Length)];
            if(tries==1)
            {
                myTextBlock.Text = "Congratulations! You have won a " + result1 + "! Try another door for more prizes!";
            }
            else if (tries == 2)
            {
                textBlock2.Text = "Congratulations! You have won a " + result1 + "! Try another door for more prizes!";
            }
            else if (tries == 3)
            {
                // The third door ends the round, so the restart image is widened to 60 and
                // labelled.
                textBlock3.Text = "Congratulations! You have won a " + result1 + "! Restart the game to play again!";
                image4.Width = 60;
                textBlock7.Text = "Restart";
            }
        }

        private void image3_MouseEnter(object sender, MouseEventArgs e)
        {
            tries++;
            image3.Width = 0;
            Random rnd = new Random();
            // Same prizes in a different order. Order does not change the odds, because each index
            // is equally likely.
            string[] words = { "vacation to Hawaii", "used glue stick", "pile of dog dung", "Lego brick", "biology lab", "Potion of Life", "box of tissues", "toilet cleaner", "broken toy", "bent staple", "used tissue", "spiked toilet", "ounce of sand", "pile of sewage", "plastic bag", "thousand dollars", "box of gems", "empty box", "vacation to Europe", "million dollars", "blank CD", "temporary tattoo", "nickel", "dried up marker", "broken DVD", "ton of chalk", "noodle", "potato", "cracker", "billion dollars", "used tissue", "cute baby", "evil hamster", "gnawed on eraser", "broken pencil", "wet sticker", "bag of money", "bag of gems", "sack of gold", "dime" };
            string result1 = words[rnd.Next(words.Length)];
            string result2 = words[rnd.Next(words.Length)];
            string result3 = words[rnd.Next(words.Length)];
            if (tries == 1)
            {
                // This door reports result3.
                myTextBlock.Text = "Congratulations! You have won a " + result3 + "! Try another door for more prizes!";
            }
            else if (tries == 2)
            {
                textBlock2.Text = "Congratulations! You have won a " + result3 + "! Try another door for more prizes!";
            }
            else if (tries == 3)
            {
                textBlock3.Text = "Congratulations! You have won a " + result3 + "! Restart the game to play again!";
                image4.Width = 60;
                textBlock7.Text = "Restart";
            }
        }

        private void image2_MouseEnter(object sender, MouseEventArgs e)
        {
            tries++;
            image2.Width = 0;
            Random rnd = new Random();
            string[] words = { "vacation to Hawaii", "used glue stick", "pile of dog dung", "vacation to Europe", "million dollars", "blank CD", "temporary tattoo", "Lego brick", "biology lab", "Potion of Life", "box of tissues", "toilet cleaner", "broken toy", "bent staple", "used tissue", "spiked toilet", "ounce of sand", "pile of sewage", "plastic bag", "thousand dollars", "box of gems", "empty box", "nickel", "dried up marker", "broken DVD", "ton of chalk", "noodle", "potato", "cracker", "billion dollars", "used tissue", "cute baby", "evil hamster", "gnawed on eraser", "broken pencil", "wet sticker", "bag of money", "bag of gems", "sack of gold", "dime" };
            string result1 = words[rnd.Next(words.Length)];
            string result2 = words[rnd.Next(words.Length)];
            string result3 = words[rnd.Next(words.Length)];
            if (tries == 1)
            {
                // This door reports result2.
                myTextBlock.Text = "Congratulations! You have won a " + result2 + "! Try another door for more prizes!";
            }
            else if (tries == 2)
            {
                textBlock2.Text = "Congratulations! You have won a " + result2 + "! Try another door for more prizes!";
            }
            else if (tries == 3)
            {
                textBlock3.Text = "Congratulations! You have won a " + result2 + "! Restart the game to play again!";
                image4.Width = 60;
                textBlock7.Text = "Restart";
            }
        }

        private void image4_MouseEnter(object sender, MouseEventArgs e)
        {
            // Setting this to 0 makes the next door write to myTextBlock again. image4 is not
            // hidden here, so it stays visible at width 60.
            tries = 0;
            image1.Width = 110;
            image2.Width = 110;
            image3.Width = 110;
            myTextBlock.Text = "";
            textBlock2.Text = "";
            textBlock3.Text = "";
        }
    }
}
