/*
 * Runs the editing side of the page. Four app-bar buttons put a kind name into textBlock2: a
 * terrain kind when textBlock4 reads "Terrain Mode", and a building kind otherwise. Tapping a
 * square image, or calling repaintThisSquare, then paints that square with the kind's picture and
 * passes its cost to giveOutThisMuchCash. Each square's kind is kept in a string field squareN
 * that pairs with the control imageN, and the tap handlers write it out with SaveFile and set
 * SavedGame in the isolated storage settings. refreshCashCount keeps the stored money in step with
 * the label in textBlock3, and twenty move methods step five person controls by 50 units by
 * rewriting their margins.
 */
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
       /// Keeps the money label and the stored money in step, and the direction depends on the
       /// unlimited-money flag. With the flag set, only the label is rewritten, to $100000, and
       /// nothing is stored. Otherwise the number is read back out of the label and saved, so the
       /// label is the source of truth for the stored amount.
       /// </summary>
       void refreshCashCount()
        {
            IsolatedStorageSettings isoSettings = IsolatedStorageSettings.ApplicationSettings;
            // TryGetValue sets its out value to false when the key is absent, so a fresh install
            // with no flag takes the branch that stores money.
            bool userHasUnlimitedMoney = false;
            isoSettings.TryGetValue<bool>("UserHasUnlimitedMoney", out userHasUnlimitedMoney);
            if (userHasUnlimitedMoney == true)
            {

                // Only the label changes here. The amount saved under the money key keeps whatever
                // value it last had.
                textBlock3.Text = "Money: $" + "100000";
            }
            else
            {
                double moneyAmount = 0;
                // Strips the "Money: $" prefix and parses the rest, so "Money: $2500" gives 2500.
                // If the rest does not parse, for example when the label has no number left,
                // moneyAmount ends as 0 and that 0 is what gets stored.
                double.TryParse(textBlock3.Text.Replace("Money: $", ""), out moneyAmount);
                IsolatedStorageSettings s = IsolatedStorageSettings.ApplicationSettings;
                // The amount is stored as a double under this long key, so anything reading it
                // back must use the same key and ask for a double.
                s["ThisIsTheFederalReserveBankOfPlayMoneyForTheFatAndStupidUser"] = moneyAmount;
                // Save writes the settings to isolated storage now, so the amount survives even if
                // the app is closed before it exits normally.
                s.Save();
            }
        }//refresh cash count

        /// <summary>
        /// First of four app-bar buttons that set the picked kind in textBlock2. Each gives its
        /// terrain kind when textBlock4 reads exactly "Terrain Mode" and its building kind for any
        /// other text. This one gives Grass or Road.
        /// </summary>
        private void ApplicationBarIconButton_Click(object sender, EventArgs e)
        {
            // The comparison is exact and case-sensitive, so any mode label other than "Terrain
            // Mode" falls to the building branch.
            if (textBlock4.Text == "Terrain Mode")
            {
                textBlock2.Text = "Grass";
            }
            else
            {
                textBlock2.Text = "Road";
            }
        }

        /// <summary>
        /// Second button: Tree in terrain mode, House otherwise.
        /// </summary>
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

        /// <summary>
        /// Third button: Hill in terrain mode, Café otherwise.
        /// </summary>
        private void ApplicationBarIconButton_Click_2(object sender, EventArgs e)
        {
            if (textBlock4.Text == "Terrain Mode")
            {
                textBlock2.Text = "Hill";
            }
            else
            {
                // The accented spelling here must match the "Café" checks and the Café.png path
                // used when a square is painted, or the pick would neither paint nor charge.
                textBlock2.Text = "Café";
            }
        }

        /// <summary>
        /// Fourth button: Water in terrain mode, Mall otherwise. These four buttons cover all eight
        /// kinds that the painting code knows.
        /// </summary>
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
            // Steps person1 down by adding 50 to the top margin. The left, right and bottom values
            // are copied unchanged, so only the vertical offset moves. A top margin of 100 becomes
            // 150.
            double newmarginleft = person1.Margin.Left;
            double newmarginright = person1.Margin.Right;
            double newmarginbottom = person1.Margin.Bottom;
            double newmargintop = person1.Margin.Top + 50;
            // Thickness takes left, top, right and bottom in that order, which is why the new top
            // is passed second.
            Thickness movedown = new Thickness(newmarginleft, newmargintop, newmarginright, newmarginbottom);
            person1.Margin = movedown;
        }
        /// <summary>
        /// Same down step for person2. Methods with a digit suffix act on person2 to person5, and
        /// the names without one act on person1.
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
        /// <summary>
        /// Moving up subtracts 50 from the top margin. No limit is checked, so repeated calls keep
        /// lowering it, past zero into negative values.
        /// </summary>
        public void moveUp2()
        {
            double newmarginleft = person2.Margin.Left;
            double newmarginright = person2.Margin.Right;
            double newmarginbottom = person2.Margin.Bottom;
            double newmargintop = person2.Margin.Top - 50;
            Thickness moveup = new Thickness(newmarginleft, newmargintop, newmarginright, newmarginbottom);
            person2.Margin = moveup;
        }
        /// <summary>
        /// Up step for person1: a top margin of 100 becomes 50, and two calls from 100 reach 0.
        /// </summary>
        public void moveUp()
        {
            double newmarginleft = person1.Margin.Left;
            double newmarginright = person1.Margin.Right;
            double newmarginbottom = person1.Margin.Bottom;
            double newmargintop = person1.Margin.Top - 50;
            Thickness moveup = new Thickness(newmarginleft, newmargintop, newmarginright, newmarginbottom);
            person1.Margin = moveup;
        }
        /// <summary>
        /// Right step: 50 is added to the left margin while the right margin is copied, so a left
        /// margin of 0 becomes 50.
        /// </summary>
        public void moveRight()
        {
            double newmarginleft = person1.Margin.Left + 50;
            double newmarginright = person1.Margin.Right;
            double newmarginbottom = person1.Margin.Bottom;
            double newmargintop = person1.Margin.Top;
            Thickness moveright = new Thickness(newmarginleft, newmargintop, newmarginright, newmarginbottom);
            person1.Margin = moveright;
        }
        /// <summary>
        /// Right step for person2, by the same rule as moveRight.
        /// </summary>
        public void moveRight2()
        {
            double newmarginleft = person2.Margin.Left + 50;
            double newmarginright = person2.Margin.Right;
            double newmarginbottom = person2.Margin.Bottom;
            double newmargintop = person2.Margin.Top;
            Thickness moveright = new Thickness(newmarginleft, newmargintop, newmarginright, newmarginbottom);
            person2.Margin = moveright;
        }
        /// <summary>
        /// Left step: 50 is subtracted from the left margin, the mirror of moveRight, so a right
        /// step followed by a left step restores the starting margin exactly.
        /// </summary>
        public void moveLeft()
        {
            double newmarginleft = person1.Margin.Left - 50;
            double newmarginright = person1.Margin.Right;
            double newmarginbottom = person1.Margin.Bottom;
            double newmargintop = person1.Margin.Top;
            Thickness moveleft = new Thickness(newmarginleft, newmargintop, newmarginright, newmarginbottom);
            person1.Margin = moveleft;
        }
        /// <summary>
        /// Left step for person2.
        /// </summary>
        public void moveLeft2()
        {
            double newmarginleft = person2.Margin.Left - 50;
            double newmarginright = person2.Margin.Right;
            double newmarginbottom = person2.Margin.Bottom;
            double newmargintop = person2.Margin.Top;
            Thickness moveleft = new Thickness(newmarginleft, newmargintop, newmarginright, newmarginbottom);
            person2.Margin = moveleft;
        }
        /// <summary>
        /// Down step for person3. Like every move method here, it reads and writes only its own
        /// control's margin, so the five people move independently.
        /// </summary>
        public void moveDown3()
        {
            double newmarginleft = person3.Margin.Left;
            double newmarginright = person3.Margin.Right;
            double newmarginbottom = person3.Margin.Bottom;
            double newmargintop = person3.Margin.Top + 50;
            Thickness movedown = new Thickness(newmarginleft, newmargintop, newmarginright, newmarginbottom);
            person3.Margin = movedown;
        }
        /// <summary>
        /// Down step for person4.
        /// </summary>
        public void moveDown4()
        {
            double newmarginleft = person4.Margin.Left;
            double newmarginright = person4.Margin.Right;
            double newmarginbottom = person4.Margin.Bottom;
            double newmargintop = person4.Margin.Top + 50;
            Thickness movedown = new Thickness(newmarginleft, newmargintop, newmarginright, newmarginbottom);
            person4.Margin = movedown;
        }
        /// <summary>
        /// Down step for person5.
        /// </summary>
        public void moveDown5()
        {
            double newmarginleft = person5.Margin.Left;
            double newmarginright = person5.Margin.Right;
            double newmarginbottom = person5.Margin.Bottom;
            double newmargintop = person5.Margin.Top + 50;
            Thickness movedown = new Thickness(newmarginleft, newmargintop, newmarginright, newmarginbottom);
            person5.Margin = movedown;
        }
        /// <summary>
        /// Up step for person5, subtracting 50 from its top margin.
        /// </summary>
        public void moveUp5()
        {
            double newmarginleft = person5.Margin.Left;
            double newmarginright = person5.Margin.Right;
            double newmarginbottom = person5.Margin.Bottom;
            double newmargintop = person5.Margin.Top - 50;
            Thickness moveup = new Thickness(newmarginleft, newmargintop, newmarginright, newmarginbottom);
            person5.Margin = moveup;
        }
        /// <summary>
        /// Right step for person5.
        /// </summary>
        public void moveRight5()
        {
            double newmarginleft = person5.Margin.Left + 50;
            double newmarginright = person5.Margin.Right;
            double newmarginbottom = person5.Margin.Bottom;
            double newmargintop = person5.Margin.Top;
            Thickness moveright = new Thickness(newmarginleft, newmargintop, newmarginright, newmarginbottom);
            person5.Margin = moveright;
        }
        /// <summary>
        /// Left step for person5.
        /// </summary>
        public void moveLeft5()
        {
            double newmarginleft = person5.Margin.Left - 50;
            double newmarginright = person5.Margin.Right;
            double newmarginbottom = person5.Margin.Bottom;
            double newmargintop = person5.Margin.Top;
            Thickness moveleft = new Thickness(newmarginleft, newmargintop, newmarginright, newmarginbottom);
            person5.Margin = moveleft;
        }
        /// <summary>
        /// Up step for person4.
        /// </summary>
        public void moveUp4()
        {
            double newmarginleft = person4.Margin.Left;
            double newmarginright = person4.Margin.Right;
            double newmarginbottom = person4.Margin.Bottom;
            double newmargintop = person4.Margin.Top - 50;
            Thickness moveup = new Thickness(newmarginleft, newmargintop, newmarginright, newmarginbottom);
            person4.Margin = moveup;
        }
        /// <summary>
        /// Up step for person3.
        /// </summary>
        public void moveUp3()
        {
            double newmarginleft = person3.Margin.Left;
            double newmarginright = person3.Margin.Right;
            double newmarginbottom = person3.Margin.Bottom;
            double newmargintop = person3.Margin.Top - 50;
            Thickness moveup = new Thickness(newmarginleft, newmargintop, newmarginright, newmarginbottom);
            person3.Margin = moveup;
        }
        /// <summary>
        /// Right step for person3.
        /// </summary>
        public void moveRight3()
        {
            double newmarginleft = person3.Margin.Left + 50;
            double newmarginright = person3.Margin.Right;
            double newmarginbottom = person3.Margin.Bottom;
            double newmargintop = person3.Margin.Top;
            Thickness moveright = new Thickness(newmarginleft, newmargintop, newmarginright, newmarginbottom);
            person3.Margin = moveright;
        }
        /// <summary>
        /// Right step for person4.
        /// </summary>
        public void moveRight4()
        {
            double newmarginleft = person4.Margin.Left + 50;
            double newmarginright = person4.Margin.Right;
            double newmarginbottom = person4.Margin.Bottom;
            double newmargintop = person4.Margin.Top;
            Thickness moveright = new Thickness(newmarginleft, newmargintop, newmarginright, newmarginbottom);
            person4.Margin = moveright;
        }
        /// <summary>
        /// Left step for person3.
        /// </summary>
        public void moveLeft3()
        {
            double newmarginleft = person3.Margin.Left - 50;
            double newmarginright = person3.Margin.Right;
            double newmarginbottom = person3.Margin.Bottom;
            double newmargintop = person3.Margin.Top;
            Thickness moveleft = new Thickness(newmarginleft, newmargintop, newmarginright, newmarginbottom);
            person3.Margin = moveleft;
        }
        /// <summary>
        /// Left step for person4, the last of the twenty moves: four directions for each of five
        /// people.
        /// </summary>
        public void moveLeft4()
        {
            double newmarginleft = person4.Margin.Left - 50;
            double newmarginright = person4.Margin.Right;
            double newmarginbottom = person4.Margin.Bottom;
            double newmargintop = person4.Margin.Top;
            Thickness moveleft = new Thickness(newmarginleft, newmargintop, newmarginright, newmarginbottom);
            person4.Margin = moveleft;
        }

        /// <summary>
        /// Paints the square numbered squarenum with the kind in textBlock2 and passes its cost on.
        /// It works from a number instead of a tap, finding the control by name, so code can set
        /// any of the square fields 1 to 126. Nothing here writes to storage or sets SavedGame.
        /// </summary>
        private void repaintThisSquare(int squarenum)
        {

            // Holds a single entry, keyed by that square's field name, so the lookups below can
            // change exactly one field.
            Dictionary<string, string> theirSquare = new Dictionary<string, string>();
            // Every square keeps its kind except the one asked for, which takes the picked item.
            theirSquare["square" + squarenum.ToString()] = textBlock2.Text;
            // The control is looked up by the name "image" plus the number. For squarenum 7 that
            // is image7, while square7 receives the new kind.
            Image theirImage = (Image)FindName("image" + squarenum.ToString());
            // Each lookup returns the picked kind only for the one key stored above, and the
            // field's current value for every other key. For squarenum 3 and "Tree", square3
            // becomes "Tree" and the other 125 fields are assigned their own values. A number
            // outside 1 to 126 changes no field.
            square1 = theirSquare.GetValueOrDefault("square1", square1);
            square2 = theirSquare.GetValueOrDefault("square2", square2);
            square3 = theirSquare.GetValueOrDefault("square3", square3);
            square4 = theirSquare.GetValueOrDefault("square4", square4);
            square5 = theirSquare.GetValueOrDefault("square5", square5);
            square6 = theirSquare.GetValueOrDefault("square6", square6);
            square7 = theirSquare.GetValueOrDefault("square7", square7);
            square8 = theirSquare.GetValueOrDefault("square8", square8);
            square9 = theirSquare.GetValueOrDefault("square9", square9);
            square10 = theirSquare.GetValueOrDefault("square10", square10);
            square11 = theirSquare.GetValueOrDefault("square11", square11);
            square12 = theirSquare.GetValueOrDefault("square12", square12);
            square13 = theirSquare.GetValueOrDefault("square13", square13);
            square14 = theirSquare.GetValueOrDefault("square14", square14);
            square15 = theirSquare.GetValueOrDefault("square15", square15);
            square16 = theirSquare.GetValueOrDefault("square16", square16);
            square17 = theirSquare.GetValueOrDefault("square17", square17);
            square18 = theirSquare.GetValueOrDefault("square18", square18);
            square19 = theirSquare.GetValueOrDefault("square19", square19);
            square20 = theirSquare.GetValueOrDefault("square20", square20);
            square21 = theirSquare.GetValueOrDefault("square21", square21);
            square22 = theirSquare.GetValueOrDefault("square22", square22);
            square23 = theirSquare.GetValueOrDefault("square23", square23);
            square24 = theirSquare.GetValueOrDefault("square24", square24);
            square25 = theirSquare.GetValueOrDefault("square25", square25);
            square26 = theirSquare.GetValueOrDefault("square26", square26);
            square27 = theirSquare.GetValueOrDefault("square27", square27);
            square28 = theirSquare.GetValueOrDefault("square28", square28);
            square29 = theirSquare.GetValueOrDefault("square29", square29);
            square30 = theirSquare.GetValueOrDefault("square30", square30);
            square31 = theirSquare.GetValueOrDefault("square31", square31);
            square32 = theirSquare.GetValueOrDefault("square32", square32);
            square33 = theirSquare.GetValueOrDefault("square33", square33);
            square34 = theirSquare.GetValueOrDefault("square34", square34);
            square35 = theirSquare.GetValueOrDefault("square35", square35);
            square36 = theirSquare.GetValueOrDefault("square36", square36);
            square37 = theirSquare.GetValueOrDefault("square37", square37);
            square38 = theirSquare.GetValueOrDefault("square38", square38);
            square39 = theirSquare.GetValueOrDefault("square39", square39);
            square40 = theirSquare.GetValueOrDefault("square40", square40);
            square41 = theirSquare.GetValueOrDefault("square41", square41);
            square42 = theirSquare.GetValueOrDefault("square42", square42);
            square43 = theirSquare.GetValueOrDefault("square43", square43);
            square44 = theirSquare.GetValueOrDefault("square44", square44);
            square45 = theirSquare.GetValueOrDefault("square45", square45);
            square46 = theirSquare.GetValueOrDefault("square46", square46);
            square47 = theirSquare.GetValueOrDefault("square47", square47);
            square48 = theirSquare.GetValueOrDefault("square48", square48);
            square49 = theirSquare.GetValueOrDefault("square49", square49);
            square50 = theirSquare.GetValueOrDefault("square50", square50);
            square51 = theirSquare.GetValueOrDefault("square51", square51);
            square52 = theirSquare.GetValueOrDefault("square52", square52);
            square53 = theirSquare.GetValueOrDefault("square53", square53);
            square54 = theirSquare.GetValueOrDefault("square54", square54);
            square55 = theirSquare.GetValueOrDefault("square55", square55);
            square56 = theirSquare.GetValueOrDefault("square56", square56);
            square57 = theirSquare.GetValueOrDefault("square57", square57);
            square58 = theirSquare.GetValueOrDefault("square58", square58);
            square59 = theirSquare.GetValueOrDefault("square59", square59);
            square60 = theirSquare.GetValueOrDefault("square60", square60);
            square61 = theirSquare.GetValueOrDefault("square61", square61);
            square62 = theirSquare.GetValueOrDefault("square62", square62);
            square63 = theirSquare.GetValueOrDefault("square63", square63);
            square64 = theirSquare.GetValueOrDefault("square64", square64);
            square65 = theirSquare.GetValueOrDefault("square65", square65);
            square66 = theirSquare.GetValueOrDefault("square66", square66);
            square67 = theirSquare.GetValueOrDefault("square67", square67);
            square68 = theirSquare.GetValueOrDefault("square68", square68);
            square69 = theirSquare.GetValueOrDefault("square69", square69);
            square70 = theirSquare.GetValueOrDefault("square70", square70);
            square71 = theirSquare.GetValueOrDefault("square71", square71);
            square72 = theirSquare.GetValueOrDefault("square72", square72);
            square73 = theirSquare.GetValueOrDefault("square73", square73);
            square74 = theirSquare.GetValueOrDefault("square74", square74);
            square75 = theirSquare.GetValueOrDefault("square75", square75);
            square76 = theirSquare.GetValueOrDefault("square76", square76);
            square77 = theirSquare.GetValueOrDefault("square77", square77);
            square78 = theirSquare.GetValueOrDefault("square78", square78);
            square79 = theirSquare.GetValueOrDefault("square79", square79);
            square80 = theirSquare.GetValueOrDefault("square80", square80);
            square81 = theirSquare.GetValueOrDefault("square81", square81);
            square82 = theirSquare.GetValueOrDefault("square82", square82);
            square83 = theirSquare.GetValueOrDefault("square83", square83);
            square84 = theirSquare.GetValueOrDefault("square84", square84);
            square85 = theirSquare.GetValueOrDefault("square85", square85);
            square86 = theirSquare.GetValueOrDefault("square86", square86);
            square87 = theirSquare.GetValueOrDefault("square87", square87);
            square88 = theirSquare.GetValueOrDefault("square88", square88);
            square89 = theirSquare.GetValueOrDefault("square89", square89);
            square90 = theirSquare.GetValueOrDefault("square90", square90);
            square91 = theirSquare.GetValueOrDefault("square91", square91);
            square92 = theirSquare.GetValueOrDefault("square92", square92);
            square93 = theirSquare.GetValueOrDefault("square93", square93);
            square94 = theirSquare.GetValueOrDefault("square94", square94);
            square95 = theirSquare.GetValueOrDefault("square95", square95);
            square96 = theirSquare.GetValueOrDefault("square96", square96);
            square97 = theirSquare.GetValueOrDefault("square97", square97);
            square98 = theirSquare.GetValueOrDefault("square98", square98);
            square99 = theirSquare.GetValueOrDefault("square99", square99);
            square100 = theirSquare.GetValueOrDefault("square100", square100);
            square101 = theirSquare.GetValueOrDefault("square101", square101);
            square102 = theirSquare.GetValueOrDefault("square102", square102);
            square103 = theirSquare.GetValueOrDefault("square103", square103);
            square104 = theirSquare.GetValueOrDefault("square104", square104);
            square105 = theirSquare.GetValueOrDefault("square105", square105);
            square106 = theirSquare.GetValueOrDefault("square106", square106);
            square107 = theirSquare.GetValueOrDefault("square107", square107);
            square108 = theirSquare.GetValueOrDefault("square108", square108);
            square109 = theirSquare.GetValueOrDefault("square109", square109);
            square110 = theirSquare.GetValueOrDefault("square110", square110);
            square111 = theirSquare.GetValueOrDefault("square111", square111);
            square112 = theirSquare.GetValueOrDefault("square112", square112);
            square113 = theirSquare.GetValueOrDefault("square113", square113);
            square114 = theirSquare.GetValueOrDefault("square114", square114);
            square115 = theirSquare.GetValueOrDefault("square115", square115);
            square116 = theirSquare.GetValueOrDefault("square116", square116);
            square117 = theirSquare.GetValueOrDefault("square117", square117);
            square118 = theirSquare.GetValueOrDefault("square118", square118);
            square119 = theirSquare.GetValueOrDefault("square119", square119);
            square120 = theirSquare.GetValueOrDefault("square120", square120);
            square121 = theirSquare.GetValueOrDefault("square121", square121);
            square122 = theirSquare.GetValueOrDefault("square122", square122);
            square123 = theirSquare.GetValueOrDefault("square123", square123);
            square124 = theirSquare.GetValueOrDefault("square124", square124);
            square125 = theirSquare.GetValueOrDefault("square125", square125);
            square126 = theirSquare.GetValueOrDefault("square126", square126);

            // The kind checks run after the field update, and no same-kind test is made first, so
            // each call charges even when the square already holds that kind. At most one of these
            // separate ifs can match. Text matching none of the eight leaves the image and money
            // untouched, though the square field has already taken that text.
            if (textBlock2.Text == "Water")
            {
                // The picture path is built from the kind name. giveOutThisMuchCash receives the
                // cost as a negative amount, and for Water that is -5000.
                theirImage.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Water.png"));
                giveOutThisMuchCash(-5000);

            }
            // Grass is the cheapest kind, at 1.
            if (textBlock2.Text == "Grass")
            {
                theirImage.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Grass.png"));
                giveOutThisMuchCash(-1);

            }
            // Mall costs 8000, the second highest after House.
            if (textBlock2.Text == "Mall")
            {
                theirImage.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Mall.png"));
                giveOutThisMuchCash(-8000);

            }
            // House costs 10000, the highest of the eight kinds.
            if (textBlock2.Text == "House")
            {
                theirImage.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/House.png"));
                giveOutThisMuchCash(-10000);

            }
            // Tree costs 100.
            if (textBlock2.Text == "Tree")
            {
                theirImage.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Tree.png"));
                giveOutThisMuchCash(-100);

            }
            // Hill costs 300.
            if (textBlock2.Text == "Hill")
            {
                theirImage.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Hill.png"));
                giveOutThisMuchCash(-300);
            }

            // Café costs 5000, the same as Water, and its image file name carries the accent too.
            if (textBlock2.Text == "Café")
            {
                theirImage.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Café.png"));
                giveOutThisMuchCash(-5000);

            }
            // Road costs 200. The full price list is Grass 1, Tree 100, Road 200, Hill 300, Water
            // 5000, Café 5000, Mall 8000 and House 10000.
            if (textBlock2.Text == "Road")
            {
                theirImage.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Road.png"));
                giveOutThisMuchCash(-200);

            }
        }


        /// <summary>
        /// Tap handler for image1. It repaints square1 with the picked kind, charges the same costs
        /// as repaintThisSquare, and saves the square, but only when the picked kind differs from
        /// what square1 already holds. Tapping again with the same kind therefore costs nothing and
        /// writes nothing.
        /// </summary>
        private void image1_MouseLeftButtonUp(object sender, System.Windows.Input.MouseEventArgs e)
        {
            // Compares square1 with the picked text before anything changes, so a square that
            // already holds the picked kind is skipped before any charge or save.
            if (square1 != textBlock2.Text)
            {
                // The picked kind is read once, so every branch tests the same value.
                string thing = textBlock2.Text;
                if (thing == "Water")
                {
                    image1.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Water.png"));
                    // The field is set from each branch's own literal, so a picked text matching
                    // none of the eight leaves square1 as it was.
                    square1 = "Water";
                    giveOutThisMuchCash(-5000);

                }
                if (thing == "Grass")
                {
                    image1.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Grass.png"));
                    square1 = "Grass";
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
                // Each square is saved as two entries: "s1" holds the kind name and "1" the
                // image's URI. Both are written after the branches, so they reflect the picture
                // just set. With an unmatched kind, the unchanged values are written again.
                SaveFile("s1", square1);
                // bi is a shared field that every tap handler overwrites. The URI comes from the
                // image's current source, which is the one set just above.
                bi = image1.Source as BitmapImage;
                SaveFile("1", bi.UriSource.ToString());
                IsolatedStorageSettings fs = IsolatedStorageSettings.ApplicationSettings;
                // Marks that a saved board exists, setting the flag again on every tap that passes
                // the guard, and Save persists it immediately.
                fs["SavedGame"] = true;
                fs.Save();
            }

        }

        /// <summary>
        /// Tap handler for image2, following the same steps as image1: it checks that the kind
        /// differs, then paints, charges, and saves under "s2" and "2".
        /// </summary>
        private void image2_MouseLeftButtonUp(object sender, System.Windows.Input.MouseEventArgs e)
        {
            // The same guard on square2 keeps a repeat tap with the same kind from being charged.
            if (square2 != textBlock2.Text)
            {
                string thing = textBlock2.Text;
                if (thing == "Water")
                {
                    image2.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/Water.png"));
                    // Each branch pairs the picture, the field value and the cost, the same
                    // pairing used for image1.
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
                // Keys "s2" and "2" tie the saved kind and image URI to square 2, following the
                // pattern "s" plus the number and the bare number.
                SaveFile("s2", square2);
                // bi is overwritten with image2's source, so its last value always belongs to the
                // most recently tapped square.
                bi = image2.Source as BitmapImage;
                SaveFile("2", bi.UriSource.ToString());
                // Sets the SavedGame flag and persists it, as the image1 handler does.
                IsolatedStorageSettings fs = IsolatedStorageSettings.ApplicationSettings;
                fs["SavedGame"] = true;
                fs.Save();
            }

        }

        /// <summary>
        /// Tap handler for image3, with the same guard, the same costs, and saving under "s3" and
        /// "3".
        /// </summary>
        private void image3_MouseLeftButtonUp(object sender, System.Windows.Input.MouseEventArgs e)
        {
            // Skips the tap when square3 already holds the picked kind.
            if (square3 != textBlock2.Text)
            {

                // The picked kind is read once for all branches below.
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
                // Saves the kind for square 3 under "s3", matching the pattern used for squares 1
                // and 2.
                SaveFile("s3", square3);
                bi = image3.Source as BitmapImage;
                // Saves the URI of the picture just set under "3", taken through the shared bi
                // field.
                SaveFile("3", bi.UriSource.ToString());
                IsolatedStorageSettings fs = IsolatedStorageSettings.ApplicationSettings;
                // Marks that a saved board exists; Save persists it straight away.
                fs["SavedGame"] = true;
                fs.Save();
            }
        }
    }
}
