using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Interop;
using Microsoft.Phone.Controls;
using System.Windows.Media.Imaging;
using System.IO.IsolatedStorage;


namespace Little_World
{
    public partial class LittleWorld : PhoneApplicationPage
    {
       /// <summary>
       /// Keeps the stored balance in step with the money label. The label text is the working
       /// balance; this method reads it back rather than keeping a separate number.
       /// </summary>
       void refreshCashCount()
        {
            IsolatedStorageSettings isoSettings = IsolatedStorageSettings.ApplicationSettings;
            // Stays false when the setting has never been written, because TryGetValue leaves the
            // default when the key is missing.
            bool userProtoype = false;
            isoSettings.TryGetValue<bool>("UserHasUnlimitedMoney", out userProtoype);
            // With the unlimited-money setting on, the label is reset to a fixed 100000 on every
            // refresh and nothing is saved. Spending therefore never shows while this setting is
            // on.
            if (userProtoype == true)
            {

                textBlock3.Text = "Money: $" + "100000";
            }
            else
            {
                // Starts at 0 so a label that does not parse stores a balance of 0 instead of
                // throwing.
                double mr = 0;
                // The label must begin with exactly "Money: $" followed by a number. Any other
                // text around the number makes the parse fail, and 0 is saved.
                double.TryParse(textBlock3.Text.Replace("Money: $", ""), out mr);
                IsolatedStorageSettings s = IsolatedStorageSettings.ApplicationSettings;
                // The balance is saved under this key as a double. Code that reads the balance
                // back has to use the same key and type.
                s["ThisIsTheFederalReserveBankOfPlayMoneyForTheFatAndStupidUser"] = mr;
                // Save is called straight away so the balance is on disk even if the app is closed
                // before the page is left.
                s.Save();
            }
        }//refresh cash count

        /// <summary>
        /// The same four app bar buttons serve both modes. textBlock4 decides which set of items
        /// they pick. Any text other than exactly "Terrain Mode" counts as building mode.
        /// </summary>
        private void ApplicationBarIconButton_Click(object sender, EventArgs e)
        {
            if (textBlock4.Text == "Terrain Mode")
            {
                // The picked item is kept only as the text of textBlock2. The square handlers
                // compare against these exact strings, so a spelling change here must be made
                // there too.
                textBlock2.Text = "Grass";
            }
            else
            {
                textBlock2.Text = "Road";
            }
        }

        private void ApplicationBarIconButton_Click_1(object sender, EventArgs e)
        {
            if (textBlock4.Text == "Terrain Mode")
            {
                textBlock2.Text = "Tree";
            }
            else
            {
                textBlock2.Text = "House";
            }
        }

        private void ApplicationBarIconButton_Click_2(object sender, EventArgs e)
        {
            if (textBlock4.Text == "Terrain Mode")
            {
                textBlock2.Text = "Hill";
            }
            else
            {
                // The accented "Café" must match the handlers and the image file name
                // "/Images/Café.png" exactly.
                textBlock2.Text = "Café";
            }
        }

        private void ApplicationBarIconButton_Click_3(object sender, EventArgs e)
        {
            if (textBlock4.Text == "Terrain Mode")
            {
                textBlock2.Text = "Water";
            }
            else
            {
                textBlock2.Text = "Mall";
            }
        }




        ///moving person!

        public void moveDown()
        {
            // Each move method shifts one figure by one 50-pixel map step. It does this by
            // changing only the top or left margin and copying the other three sides unchanged.
            // For example, a top margin of 100 becomes 150 after moveDown and 50 after moveUp.
            double newmarginleft = person1.Margin.Left;
            double newmarginright = person1.Margin.Right;
            double newmarginbottom = person1.Margin.Bottom;
            // Only the top margin changes. If the bottom margin were also changed, the figure
            // could be squeezed or shifted in a layout that uses both sides.
            double newmargintop = person1.Margin.Top + 50;
            Thickness movedown = new Thickness(newmarginleft, newmargintop, newmarginright, newmarginbottom);
            person1.Margin = movedown;
        }
        /// <summary>
        /// The suffix 2, 3, 4 or 5 picks person2 to person5. Methods without a suffix move person1.
        /// </summary>
        public void moveDown2()
        {
            double newmarginleft = person2.Margin.Left;
            double newmarginright = person2.Margin.Right;
            double newmarginbottom = person2.Margin.Bottom;
            double newmargintop = person2.Margin.Top + 50;
            Thickness movedown = new Thickness(newmarginleft, newmargintop, newmarginright, newmarginbottom);
            person2.Margin = movedown;
        }
        public void moveUp2()
        {
            double newmarginleft = person2.Margin.Left;
            double newmarginright = person2.Margin.Right;
            double newmarginbottom = person2.Margin.Bottom;
            double newmargintop = person2.Margin.Top - 50;
            Thickness moveup = new Thickness(newmarginleft, newmargintop, newmarginright, newmarginbottom);
            person2.Margin = moveup;
        }
        public void moveUp()
        {
            double newmarginleft = person1.Margin.Left;
            double newmarginright = person1.Margin.Right;
            double newmarginbottom = person1.Margin.Bottom;
            double newmargintop = person1.Margin.Top - 50;
            Thickness moveup = new Thickness(newmarginleft, newmargintop, newmarginright, newmarginbottom);
            person1.Margin = moveup;
        }
        public void moveRight()
        {
            // Moving right grows the left margin by 50. There is no bounds check, so repeated
            // moves can carry a figure off the map or give it a negative margin.
            double newmarginleft = person1.Margin.Left + 50;
            double newmarginright = person1.Margin.Right;
            double newmarginbottom = person1.Margin.Bottom;
            double newmargintop = person1.Margin.Top;
            Thickness moveright = new Thickness(newmarginleft, newmargintop, newmarginright, newmarginbottom);
            person1.Margin = moveright;
        }
        public void moveRight2()
        {
            double newmarginleft = person2.Margin.Left + 50;
            double newmarginright = person2.Margin.Right;
            double newmarginbottom = person2.Margin.Bottom;
            double newmargintop = person2.Margin.Top;
            Thickness moveright = new Thickness(newmarginleft, newmargintop, newmarginright, newmarginbottom);
            person2.Margin = moveright;
        }
        public void moveLeft()
        {
            double newmarginleft = person1.Margin.Left - 50;
            double newmarginright = person1.Margin.Right;
            double newmarginbottom = person1.Margin.Bottom;
            double newmargintop = person1.Margin.Top;
            Thickness moveleft = new Thickness(newmarginleft, newmargintop, newmarginright, newmarginbottom);
            person1.Margin = moveleft;
        }
        public void moveLeft2()
        {
            double newmarginleft = person2.Margin.Left - 50;
            double newmarginright = person2.Margin.Right;
            double newmarginbottom = person2.Margin.Bottom;
            double newmargintop = person2.Margin.Top;
            Thickness moveleft = new Thickness(newmarginleft, newmargintop, newmarginright, newmarginbottom);
            person2.Margin = moveleft;
        }
        public void moveDown3()
        {
            double newmarginleft = person3.Margin.Left;
            double newmarginright = person3.Margin.Right;
            double newmarginbottom = person3.Margin.Bottom;
            double newmargintop = person3.Margin.Top + 50;
            Thickness movedown = new Thickness(newmarginleft, newmargintop, newmarginright, newmarginbottom);
            person3.Margin = movedown;
        }
        public void moveDown4()
        {
            double newmarginleft = person4.Margin.Left;
            double newmarginright = person4.Margin.Right;
            double newmarginbottom = person4.Margin.Bottom;
            double newmargintop = person4.Margin.Top + 50;
            Thickness movedown = new Thickness(newmarginleft, newmargintop, newmarginright, newmarginbottom);
            person4.Margin = movedown;
        }
        public void moveDown5()
        {
            double newmarginleft = person5.Margin.Left;
            double newmarginright = person5.Margin.Right;
            double newmarginbottom = person5.Margin.Bottom;
            double newmargintop = person5.Margin.Top + 50;
            Thickness movedown = new Thickness(newmarginleft, newmargintop, newmarginright, newmarginbottom);
            person5.Margin = movedown;
        }
        public void moveUp5()
        {
            double newmarginleft = person5.Margin.Left;
            double newmarginright = person5.Margin.Right;
            double newmarginbottom = person5.Margin.Bottom;
            double newmargintop = person5.Margin.Top - 50;
            Thickness moveup = new Thickness(newmarginleft, newmargintop, newmarginright, newmarginbottom);
            person5.Margin = moveup;
        }
        public void moveRight5()
        {
            double newmarginleft = person5.Margin.Left + 50;
            double newmarginright = person5.Margin.Right;
            double newmarginbottom = person5.Margin.Bottom;
            double newmargintop = person5.Margin.Top;
            Thickness moveright = new Thickness(newmarginleft, newmargintop, newmarginright, newmarginbottom);
            person5.Margin = moveright;
        }
        public void moveLeft5()
        {
            double newmarginleft = person5.Margin.Left - 50;
            double newmarginright = person5.Margin.Right;
            double newmarginbottom = person5.Margin.Bottom;
            double newmargintop = person5.Margin.Top;
            Thickness moveleft = new Thickness(newmarginleft, newmargintop, newmarginright, newmarginbottom);
            person5.Margin = moveleft;
        }
        public void moveUp4()
        {
            double newmarginleft = person4.Margin.Left;
            double newmarginright = person4.Margin.Right;
            double newmarginbottom = person4.Margin.Bottom;
            double newmargintop = person4.Margin.Top - 50;
            Thickness moveup = new Thickness(newmarginleft, newmargintop, newmarginright, newmarginbottom);
            person4.Margin = moveup;
        }
        public void moveUp3()
        {
            double newmarginleft = person3.Margin.Left;
            double newmarginright = person3.Margin.Right;
            double newmarginbottom = person3.Margin.Bottom;
            double newmargintop = person3.Margin.Top - 50;
            Thickness moveup = new Thickness(newmarginleft, newmargintop, newmarginright, newmarginbottom);
            person3.Margin = moveup;
        }
        public void moveRight3()
        {
            double newmarginleft = person3.Margin.Left + 50;
            double newmarginright = person3.Margin.Right;
            double newmarginbottom = person3.Margin.Bottom;
            double newmargintop = person3.Margin.Top;
            Thickness moveright = new Thickness(newmarginleft, newmargintop, newmarginright, newmarginbottom);
            person3.Margin = moveright;
        }
        public void moveRight4()
        {
            double newmarginleft = person4.Margin.Left + 50;
            double newmarginright = person4.Margin.Right;
            double newmarginbottom = person4.Margin.Bottom;
            double newmargintop = person4.Margin.Top;
            Thickness moveright = new Thickness(newmarginleft, newmargintop, newmarginright, newmarginbottom);
            person4.Margin = moveright;
        }
        public void moveLeft3()
        {
            double newmarginleft = person3.Margin.Left - 50;
            double newmarginright = person3.Margin.Right;
            double newmarginbottom = person3.Margin.Bottom;
            double newmargintop = person3.Margin.Top;
            Thickness moveleft = new Thickness(newmarginleft, newmargintop, newmarginright, newmarginbottom);
            person3.Margin = moveleft;
        }
        public void moveLeft4()
        {
            double newmarginleft = person4.Margin.Left - 50;
            double newmarginright = person4.Margin.Right;
            double newmarginbottom = person4.Margin.Bottom;
            double newmargintop = person4.Margin.Top;
            Thickness moveleft = new Thickness(newmarginleft, newmargintop, newmarginright, newmarginbottom);
            person4.Margin = moveleft;
        }

        private void repaintThisSquare(int squarenum)
        {

            Dictionary<string, string> theirSquare = new Dictionary<string, string>();
            theirSquare["square" + squarenum.ToString()] = textBlock2.Text;
            square1 = theirSquare["square1" + squarenum.ToString()];
            square2 = theirSquare["square2" + squarenum.ToString()];
            square3 = theirSquare["square3" + squarenum.ToString()];
            square4 = theirSquare["square4" + squarenum.ToString()];
            square5 = theirSquare["square5" + squarenum.ToString()];
            square6 = theirSquare["square6" + squarenum.ToString()];
            square7 = theirSquare["square7" + squarenum.ToString()];
            square8 = theirSquare["square8" + squarenum.ToString()];
            square9 = theirSquare["square9" + squarenum.ToString()];
            square10 = theirSquare["square10" + squarenum.ToString()];
            square11 = theirSquare["square11" + squarenum.ToString()];
            square12 = theirSquare["square12" + squarenum.ToString()];
            square13 = theirSquare["square13" + squarenum.ToString()];
            square14 = theirSquare["square14" + squarenum.ToString()];
            square15 = theirSquare["square15" + squarenum.ToString()];
            square16 = theirSquare["square16" + squarenum.ToString()];
            square17 = theirSquare["square17" + squarenum.ToString()];
            square18 = theirSquare["square18" + squarenum.ToString()];
            square19 = theirSquare["square19" + squarenum.ToString()];
            square20 = theirSquare["square20" + squarenum.ToString()];
            square21 = theirSquare["square21" + squarenum.ToString()];
            square22 = theirSquare["square22" + squarenum.ToString()];
            square23 = theirSquare["square23" + squarenum.ToString()];
            square24 = theirSquare["square24" + squarenum.ToString()];
            square25 = theirSquare["square25" + squarenum.ToString()];
            square26 = theirSquare["square26" + squarenum.ToString()];
            square27 = theirSquare["square27" + squarenum.ToString()];
            square28 = theirSquare["square28" + squarenum.ToString()];
            square29 = theirSquare["square29" + squarenum.ToString()];
            square30 = theirSquare["square30" + squarenum.ToString()];
            square31 = theirSquare["square31" + squarenum.ToString()];
            square32 = theirSquare["square32" + squarenum.ToString()];
            square33 = theirSquare["square33" + squarenum.ToString()];
            square34 = theirSquare["square34" + squarenum.ToString()];
            square35 = theirSquare["square35" + squarenum.ToString()];
            square36 = theirSquare["square36" + squarenum.ToString()];
            square37 = theirSquare["square37" + squarenum.ToString()];
            square38 = theirSquare["square38" + squarenum.ToString()];
            square39 = theirSquare["square39" + squarenum.ToString()];
            square40 = theirSquare["square40" + squarenum.ToString()];
            square41 = theirSquare["square41" + squarenum.ToString()];
            square42 = theirSquare["square42" + squarenum.ToString()];
            square43 = theirSquare["square43" + squarenum.ToString()];
            square44 = theirSquare["square44" + squarenum.ToString()];
            square45 = theirSquare["square45" + squarenum.ToString()];
            square46 = theirSquare["square46" + squarenum.ToString()];
            square47 = theirSquare["square47" + squarenum.ToString()];
            square48 = theirSquare["square48" + squarenum.ToString()];
            square49 = theirSquare["square49" + squarenum.ToString()];
            square50 = theirSquare["square50" + squarenum.ToString()];
            square51 = theirSquare["square51" + squarenum.ToString()];
            square52 = theirSquare["square52" + squarenum.ToString()];
            square53 = theirSquare["square53" + squarenum.ToString()];
            square54 = theirSquare["square54" + squarenum.ToString()];
            square55 = theirSquare["square55" + squarenum.ToString()];
            square56 = theirSquare["square56" + squarenum.ToString()];
            square57 = theirSquare["square57" + squarenum.ToString()];
            square58 = theirSquare["square58" + squarenum.ToString()];
            square59 = theirSquare["square59" + squarenum.ToString()];
            square60 = theirSquare["square60" + squarenum.ToString()];
            square61 = theirSquare["square61" + squarenum.ToString()];
            square62 = theirSquare["square62" + squarenum.ToString()];
            square63 = theirSquare["square63" + squarenum.ToString()];
            square64 = theirSquare["square64" + squarenum.ToString()];
            square65 = theirSquare["square65" + squarenum.ToString()];
            square66 = theirSquare["square66" + squarenum.ToString()];
            square67 = theirSquare["square67" + squarenum.ToString()];
            square68 = theirSquare["square68" + squarenum.ToString()];
            square69 = theirSquare["square69" + squarenum.ToString()];
            square70 = theirSquare["square70" + squarenum.ToString()];
            square71 = theirSquare["square71" + squarenum.ToString()];
            square72 = theirSquare["square72" + squarenum.ToString()];
            square73 = theirSquare["square73" + squarenum.ToString()];
            square74 = theirSquare["square74" + squarenum.ToString()];
            square75 = theirSquare["square75" + squarenum.ToString()];
            square76 = theirSquare["square76" + squarenum.ToString()];
            square77 = theirSquare["square77" + squarenum.ToString()];
            square78 = theirSquare["square78" + squarenum.ToString()];
            square79 = theirSquare["square79" + squarenum.ToString()];
            square80 = theirSquare["square80" + squarenum.ToString()];
            square81 = theirSquare["square81" + squarenum.ToString()];
            square82 = theirSquare["square82" + squarenum.ToString()];
            square83 = theirSquare["square83" + squarenum.ToString()];
            square84 = theirSquare["square84" + squarenum.ToString()];
            square85 = theirSquare["square85" + squarenum.ToString()];
            square86 = theirSquare["square86" + squarenum.ToString()];
            square87 = theirSquare["square87" + squarenum.ToString()];
            square88 = theirSquare["square88" + squarenum.ToString()];
            square89 = theirSquare["square89" + squarenum.ToString()];
            square90 = theirSquare["square90" + squarenum.ToString()];
            square91 = theirSquare["square91" + squarenum.ToString()];
            square92 = theirSquare["square92" + squarenum.ToString()];
            square93 = theirSquare["square93" + squarenum.ToString()];
            square94 = theirSquare["square94" + squarenum.ToString()];
            square95 = theirSquare["square95" + squarenum.ToString()];
            square96 = theirSquare["square96" + squarenum.ToString()];
            square97 = theirSquare["square97" + squarenum.ToString()];
            square98 = theirSquare["square98" + squarenum.ToString()];
            square99 = theirSquare["square99" + squarenum.ToString()];
            square100 = theirSquare["square100" + squarenum.ToString()];
            square101 = theirSquare["square101" + squarenum.ToString()];
            square102 = theirSquare["square102" + squarenum.ToString()];
            square103 = theirSquare["square103" + squarenum.ToString()];
            square104 = theirSquare["square104" + squarenum.ToString()];
            square105 = theirSquare["square105" + squarenum.ToString()];
            square106 = theirSquare["square106" + squarenum.ToString()];
            square107 = theirSquare["square107" + squarenum.ToString()];
            square108 = theirSquare["square108" + squarenum.ToString()];
            square109 = theirSquare["square109" + squarenum.ToString()];
            square110 = theirSquare["square110" + squarenum.ToString()];
            square111 = theirSquare["square111" + squarenum.ToString()];
            square112 = theirSquare["square112" + squarenum.ToString()];
            square113 = theirSquare["square113" + squarenum.ToString()];
            square114 = theirSquare["square114" + squarenum.ToString()];
            square115 = theirSquare["square115" + squarenum.ToString()];
            square116 = theirSquare["square116" + squarenum.ToString()];
            square117 = theirSquare["square117" + squarenum.ToString()];
            square118 = theirSquare["square118" + squarenum.ToString()];
            square119 = theirSquare["square119" + squarenum.ToString()];
            square120 = theirSquare["square120" + squarenum.ToString()];
            square121 = theirSquare["square121" + squarenum.ToString()];
            square122 = theirSquare["square122" + squarenum.ToString()];
            square123 = theirSquare["square123" + squarenum.ToString()];
            square124 = theirSquare["square124" + squarenum.ToString()];
            square125 = theirSquare["square125" + squarenum.ToString()];
            square126 = theirSquare["square126" + squarenum.ToString()];

            // Price table used when placing: Grass 1, Tree 100, Road 200, Hill 300, Water 5000,
            // Café 5000, Mall 8000, House 10000. Each is passed as a negative amount to
            // giveOutThisMuchCash.
            if (textBlock2.Text == "Water")
            {
                image1.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Water.png"));
                square1 = "Water";
                giveOutThisMuchCash(-5000);

            }
            if (textBlock2.Text == "Grass")
            {
                image1.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Grass.png"));
                square1 = "Grass";
                giveOutThisMuchCash(-1);

            }
            if (textBlock2.Text == "Mall")
            {
                image1.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Mall.png"));
                square1 = "Mall";
                giveOutThisMuchCash(-8000);

            }
            if (textBlock2.Text == "House")
            {
                image1.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/House.png"));
                square1 = "House";
                giveOutThisMuchCash(-10000);

            }
            if (textBlock2.Text == "Tree")
            {
                image1.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Tree.png"));
                square1 = "Tree";
                giveOutThisMuchCash(-100);

            }
            if (textBlock2.Text == "Hill")
            {
                image1.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Hill.png"));
                square1 = "Hill";
                giveOutThisMuchCash(-300);
            }

            if (textBlock2.Text == "Café")
            {
                image1.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Café.png"));
                square1 = "Café";
                giveOutThisMuchCash(-5000);

            }
            if (textBlock2.Text == "Road")
            {
                image1.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Road.png"));
                square1 = "Road";
                giveOutThisMuchCash(-200);

            }
        }


        /// <summary>
        /// Places the picked item on square 1, charges its price, and saves the square. The
        /// handlers for the other squares follow the same steps with their own image and square
        /// field.
        /// </summary>
        private void image1_MouseLeftButtonUp(object sender, System.Windows.Input.MouseEventArgs e)
        {
            // Tapping a square that already holds the picked item does nothing. Because of this
            // guard, the same placement is never charged twice.
            if (square1 != textBlock2.Text)
            {
                // The text is read once so every branch below tests the same value.
                string thing = textBlock2.Text;
                // The branches are separate ifs, not else-ifs. Only one can match, because each
                // compares against a different exact string.
                if (thing == "Water")
                {
                    image1.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Water.png"));
                    square1 = "Water";
                    // The image, the square's kind and the charge change together. Leaving one of
                    // them out would let the picture, the saved kind and the balance disagree.
                    giveOutThisMuchCash(-5000);

                }
                if (thing == "Grass")
                {
                    image1.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Grass.png"));
                    square1 = "Grass";
                    // Grass costs 1, so even going back to plain ground is never free.
                    giveOutThisMuchCash(-1);

                }
                if (thing == "Mall")
                {
                    image1.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Mall.png"));
                    square1 = "Mall";
                    giveOutThisMuchCash(-8000);

                }
                if (thing == "House")
                {
                    image1.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/House.png"));
                    square1 = "House";
                    giveOutThisMuchCash(-10000);

                }
                if (thing == "Tree")
                {
                    image1.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Tree.png"));
                    square1 = "Tree";
                    giveOutThisMuchCash(-100);

                }
                if (thing == "Hill")
                {
                    image1.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Hill.png"));
                    square1 = "Hill";
                    giveOutThisMuchCash(-300);
                }

                if (thing == "Café")
                {
                    image1.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Café.png"));
                    square1 = "Café";
                    giveOutThisMuchCash(-5000);

                }
                if (thing == "Road")
                {
                    image1.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Road.png"));
                    square1 = "Road";
                    giveOutThisMuchCash(-200);

                }
                // Saving happens after the branches. If the picked text matches none of them, the
                // square keeps its old kind and image, but they are still saved again.
                SaveFile("s1", square1);
                // The image source is read back as a BitmapImage so the actual file path can be
                // saved. This relies on the source having been set from a path string as above.
                bi = image1.Source as BitmapImage;
                // The image path is saved under the bare square number, apart from the kind. Both
                // keys together restore one square.
                SaveFile("1", bi.UriSource.ToString());
                IsolatedStorageSettings fs = IsolatedStorageSettings.ApplicationSettings;
                // Marks that a saved game exists, so the game can be resumed later. It is written
                // after the square data, so the flag is only set once at least one square has been
                // stored.
                fs["SavedGame"] = true;
                // Save is called on every placement so that no placed square is lost if the app is
                // suspended.
                fs.Save();
            }

        }

        /// <summary>
        /// Same steps as square 1, using image2, square2 and the keys "s2" and "2".
        /// </summary>
        private void image2_MouseLeftButtonUp(object sender, System.Windows.Input.MouseEventArgs e)
        {
            // Skips the tap when square 2 already holds the picked item, so no charge is made and
            // nothing is saved.
            if (square2 != textBlock2.Text)
            {
                string thing = textBlock2.Text;
                if (thing == "Water")
                {
                    image2.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Water.png"));
                    square2 = "Water";
                    giveOutThisMuchCash(-5000);

                }
                if (thing == "Grass")
                {
                    image2.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Grass.png"));
                    square2 = "Grass";
                    giveOutThisMuchCash(-1);

                }
                if (thing == "Mall")
                {
                    image2.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Mall.png"));
                    square2 = "Mall";
                    giveOutThisMuchCash(-8000);

                }
                if (thing == "House")
                {
                    image2.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/House.png"));
                    square2 = "House";
                    giveOutThisMuchCash(-10000);

                }
                if (thing == "Tree")
                {
                    image2.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Tree.png"));
                    square2 = "Tree";
                    giveOutThisMuchCash(-100);

                }
                if (thing == "Hill")
                {
                    image2.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Hill.png"));
                    square2 = "Hill";
                    giveOutThisMuchCash(-300);
                }

                if (thing == "Café")
                {
                    image2.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Café.png"));
                    square2 = "Café";
                    giveOutThisMuchCash(-5000);

                }
                if (thing == "Road")
                {
                    image2.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Road.png"));
                    square2 = "Road";
                    giveOutThisMuchCash(-200);

                }
                // Kind and image path for square 2 are saved under their own numbered keys. They
                // must not share a key with another square.
                SaveFile("s2", square2);
                bi = image2.Source as BitmapImage;
                SaveFile("2", bi.UriSource.ToString());
                IsolatedStorageSettings fs = IsolatedStorageSettings.ApplicationSettings;
                fs["SavedGame"] = true;
                fs.Save();
            }

        }

        /// <summary>
        /// Same steps as square 1, using image3, square3 and the keys "s3" and "3".
        /// </summary>
        private void image3_MouseLeftButtonUp(object sender, System.Windows.Input.MouseEventArgs e)
        {
            // Skips the tap when square 3 already holds the picked item, so no charge is made and
            // nothing is saved.
            if (square3 != textBlock2.Text)
            {

                string thing = textBlock2.Text;
                if (thing == "Water")
                {
                    image3.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Water.png"));
                    square3 = "Water";
                    giveOutThisMuchCash(-5000);

                }
                if (thing == "Grass")
                {
                    image3.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Grass.png"));
                    square3 = "Grass";
                    giveOutThisMuchCash(-1);

                }
                if (thing == "Mall")
                {
                    image3.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Mall.png"));
                    square3 = "Mall";
                    giveOutThisMuchCash(-8000);

                }
                if (thing == "House")
                {
                    image3.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/House.png"));
                    square3 = "House";
                    giveOutThisMuchCash(-10000);

                }
                if (thing == "Tree")
                {
                    image3.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Tree.png"));
                    square3 = "Tree";
                    giveOutThisMuchCash(-100);

                }
                if (thing == "Hill")
                {
                    image3.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Hill.png"));
                    square3 = "Hill";
                    giveOutThisMuchCash(-300);
                }

                if (thing == "Café")
                {
                    image3.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Café.png"));
                    square3 = "Café";
                    giveOutThisMuchCash(-5000);

                }
                if (thing == "Road")
                {
                    image3.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Road.png"));
                    square3 = "Road";
                    giveOutThisMuchCash(-200);

                }
                // Kind and image path for square 3 are saved under "s3" and "3". The saved-game
                // flag is then set as for the other squares.
                SaveFile("s3", square3);
                bi = image3.Source as BitmapImage;
                SaveFile("3", bi.UriSource.ToString());
                IsolatedStorageSettings fs = IsolatedStorageSettings.ApplicationSettings;
                fs["SavedGame"] = true;
                fs.Save();
            }
        }
    }
}
