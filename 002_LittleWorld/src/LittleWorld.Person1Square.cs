/*
 * Works out which square of a 9-column grid the person1 image stands on from its Margin, then
 * reacts to what that square holds. The Left and Top margins are cut to whole numbers, shifted by
 * 15 and 27, split into 50-pixel cells and combined as row × 9 + column into a square number,
 * which is turned into the text "squareN". One region per square, from square1 to square126,
 * copies that square's field into person1_buildingtype when it equals one of eight known names.
 * Landing on square 42 first adds 1000 to the stored Person1Awesomeness setting. The chosen name
 * then sets a new image on person1 and is passed, with the number 1, to personDoSomething.
 */
using System;
using System.IO;
using System.IO.IsolatedStorage;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Imaging;
using Microsoft.Phone.Controls;

namespace Little_World
{
    public partial class LittleWorld : PhoneApplicationPage
    {

        /// <summary>
        /// Takes no arguments and returns nothing. Its input is person1's Margin and the square
        /// fields; its output goes to class fields, the person1 image, the application settings and
        /// personDoSomething. When it ends, person1_buildingtype holds the kind found under
        /// person1, or an empty string when the position is off the grid or the square holds none
        /// of the eight names.
        /// </summary>
        void person1_GetCurrentSquare()
        {
            // Clearing these shared fields first keeps values from the previous call from carrying
            // over. person1_buildingtype matters most: if it kept its old value, an unmatched
            // square would rerun the previous kind's branch at the end. The other fields are all
            // reassigned below before they are read.
            p1top = "";
            p1topi = 0;
            p1left = "";
            p1lefti = 0;

            // left, top and total are class fields, so they stay readable after the call. For a
            // position on the grid, left ends as a column from 1 to 9, top as a row from 0 to 13
            // and total as the square number.
            left = 0;
            top = 0;
            total = 0;

            // The empty string here is the "nothing found" result. No branch at the end of the
            // method tests for it, so an empty kind leaves person1's image untouched.
            person1_buildingtype = "";

            // totall receives the text form of total further down and is what every region
            // compares against.
            totall = "";
                        
            // Margin.Top is a double and is cut to a whole number, so 127 and 127.5 both give 127
            // and a fractional margin stays in its own row. The left margin works the same way.
            p1top = person1.Margin.Top.ToString();
            // double.Parse reads back the text that ToString wrote. Both use the current culture,
            // so the decimal separator matches. The cast then drops the fraction toward zero, so a
            // margin of -34.9 becomes -34, not -35.
            p1topi = (int)double.Parse(p1top);
            // The left margin goes through the same round trip, and its result feeds only the
            // column calculation.
            p1left = person1.Margin.Left.ToString();
            p1lefti = (int)double.Parse(p1left);

            // These offsets move the grid origin so that a Left margin of 15 and a Top margin of
            // 27 fall exactly at the start of the first column and the first row. The subtraction
            // must happen before the division below, or every cell boundary moves.
            p1lefti -= 15;
            p1topi -= 27;

            // Dividing by 50 makes each cell 50 pixels wide: 115 - 15 = 100 gives column index 2.
            // C# integer division truncates toward zero, so every offset from -49 to 49 gives 0.
            // That is why the first column and the first row accept a band of margins 99 values
            // wide.
            left = p1lefti / 50;
            // Rows follow the same rule: Top 327 - 27 = 300 gives row 6. A Top margin below -22
            // gives a negative row and then a total that no region matches.
            top = p1topi / 50;

            // Columns are counted from 1 so that row 0 holds squares 1 to 9 rather than 0 to 8.
            // Rows stay zero-based because they are multiplied by 9.
            left++;

            // Each row has nine squares. For example, row 5, column 2 gives 5 × 9 + 2 = 47. Rows 0
            // to 13 cover squares 1 to 126, which are the regions below.
            total = (top * 9) + left;

            #region Hex Hunter Achievement

            // The check is made on the number before the square's contents are looked up, so it
            // fires whatever square 42 holds. It adds the bonus again on every call that lands
            // there. Square 42 is row 4, column 6: whole margins Left 265 to 314 and Top 227 to
            // 276.
            if (total == 42)
            {
                //If p1 is on square 42 add 1000 Awesomeness

                var settings = IsolatedStorageSettings.ApplicationSettings;

                // Starting from 0 means that a missing key gives a first stored total of 1000.
                // TryGetValue also sets value to 0 when the key is absent.
                long value = 0;

                // The key text must match the one used wherever the awesomeness total is read. A
                // different spelling would start a separate counter from zero.
                settings.TryGetValue<long>("Person1Awesomeness", out value);

                // The total is a long, so repeated bonuses of 1000 would need more than nine
                // quintillion before overflow.
                value += 1000;

                // Writing through the indexer adds the key if it is absent and replaces the value
                // otherwise, so no separate Add call is needed.
                settings["Person1Awesomeness"] = value;

                // Save writes the settings to isolated storage at once, so the bonus is kept even
                // if the app closes before any later save.
                settings.Save();
            }
            #endregion

            // Joining an int to a string gives text such as "square47". A negative total gives
            // text such as "square-5", and a total of 0 gives "square0". No region below matches
            // either, so person1_buildingtype stays empty.
            totall = "square" + total;
            #region square1
            // Square 1 is row 0, column 1: margins left -34 to 64 and top -22 to 76 land here.
            if (totall == "square1")
            {

                // The eight comparisons are ordinal and case-sensitive. A stored value of "water",
                // or "Water" with a trailing space, matches none of them and leaves the kind
                // empty.
                if (square1 == "Water")
                {
                    person1_buildingtype = "Water";
                }

                // Each test is a separate if rather than else if, so all eight run. At most one
                // can succeed, because the square's value can equal only one of the eight
                // literals.
                if (square1 == "Grass")
                {
                    person1_buildingtype = "Grass";
                }

                if (square1 == "Mall")
                {
                    person1_buildingtype = "Mall";
                }

                if (square1 == "House")
                {
                    person1_buildingtype = "House";
                }

                if (square1 == "Tree")
                {
                    person1_buildingtype = "Tree";
                }

                if (square1 == "Hill")
                {
                    person1_buildingtype = "Hill";
                }

                // This test uses "Café" with the accented e. A square field holding "Cafe" without
                // the accent falls through every test in this region.
                if (square1 == "Café")
                {
                    person1_buildingtype = "Café";
                }
                // Road is the last name checked. A square holding anything outside these eight
                // leaves person1_buildingtype as the empty string set at the top.
                if (square1 == "Road")
                {
                    person1_buildingtype = "Road";
                }


            }
            #endregion
            #region square2
            // Square 2 is row 0, column 2, reached from whole margins Left 65 to 114 and Top -22
            // to 76. For example, Left 65 and Top 27 give (65 - 15) / 50 = 1, plus 1 is column 2,
            // then (27 - 27) / 50 = 0, and 0 × 9 + 2 = 2.
            if (totall == "square2")
            {

                // The square2 field is only compared in this method, never changed, so the lookup
                // has no effect on the grid's contents.
                if (square2 == "Water")
                {
                    person1_buildingtype = "Water";
                }

                if (square2 == "Grass")
                {
                    person1_buildingtype = "Grass";
                }

                if (square2 == "Mall")
                {
                    person1_buildingtype = "Mall";
                }

                if (square2 == "House")
                {
                    person1_buildingtype = "House";
                }

                if (square2 == "Tree")
                {
                    person1_buildingtype = "Tree";
                }

                if (square2 == "Hill")
                {
                    person1_buildingtype = "Hill";
                }

                if (square2 == "Café")
                {
                    person1_buildingtype = "Café";
                }
                if (square2 == "Road")
                {
                    person1_buildingtype = "Road";
                }
            }
            #endregion
            #region square2
            if (totall == "square2")
            {

                if (square2 == "Water")
                {
                    person1_buildingtype = "Water";
                }

                if (square2 == "Grass")
                {
                    person1_buildingtype = "Grass";
                }

                if (square2 == "Mall")
                {
                    person1_buildingtype = "Mall";
                }

                if (square2 == "House")
                {
                    person1_buildingtype = "House";
                }

                if (square2 == "Tree")
                {
                    person1_buildingtype = "Tree";
                }

                if (square2 == "Hill")
                {
                    person1_buildingtype = "Hill";
                }

                if (square2 == "Café")
                {
                    person1_buildingtype = "Café";
                }
                if (square2 == "Road")
                {
                    person1_buildingtype = "Road";
                }
            }
            #endregion
            #region square3
            // Square 3 is row 0, column 3, from whole margins Left 115 to 164 and Top -22 to 76.
            // At the top end, Left 164 and Top 76 give 149 / 50 = 2, plus 1 is 3, then 49 / 50 =
            // 0, so the total is 3.
            if (totall == "square3")
            {

                if (square3 == "Water")
                {
                    person1_buildingtype = "Water";
                }

                if (square3 == "Grass")
                {
                    person1_buildingtype = "Grass";
                }

                if (square3 == "Mall")
                {
                    person1_buildingtype = "Mall";
                }

                if (square3 == "House")
                {
                    person1_buildingtype = "House";
                }

                if (square3 == "Tree")
                {
                    person1_buildingtype = "Tree";
                }

                if (square3 == "Hill")
                {
                    person1_buildingtype = "Hill";
                }

                if (square3 == "Café")
                {
                    person1_buildingtype = "Café";
                }
                if (square3 == "Road")
                {
                    person1_buildingtype = "Road";
                }
            }
            #endregion
            #region square4
            // Square 4 is row 0, column 4, from whole margins Left 165 to 214 and Top -22 to 76.
            // Left 165 and Top 0 give 150 / 50 = 3, plus 1 is 4. Top gives -27 / 50 = 0, because
            // division truncates toward zero, so the total is 4.
            if (totall == "square4")
            {

                if (square4 == "Water")
                {
                    person1_buildingtype = "Water";
                }

                if (square4 == "Grass")
                {
                    person1_buildingtype = "Grass";
                }

                if (square4 == "Mall")
                {
                    person1_buildingtype = "Mall";
                }

                if (square4 == "House")
                {
                    person1_buildingtype = "House";
                }

                if (square4 == "Tree")
                {
                    person1_buildingtype = "Tree";
                }

                if (square4 == "Hill")
                {
                    person1_buildingtype = "Hill";
                }

                if (square4 == "Café")
                {
                    person1_buildingtype = "Café";
                }
                if (square4 == "Road")
                {
                    person1_buildingtype = "Road";
                }
            }
            #endregion
            #region square5
            // Square 5 is row 0, column 5, covering whole margins Left 215 to 264 and Top -22 to
            // 76. Left 240 and Top 50 give 225 / 50 = 4, plus 1 is 5, then 23 / 50 = 0, so the
            // total is 0 × 9 + 5 = 5.
            if (totall == "square5")
            {

                if (square5 == "Water")
                {
                    person1_buildingtype = "Water";
                }

                if (square5 == "Grass")
                {
                    person1_buildingtype = "Grass";
                }

                if (square5 == "Mall")
                {
                    person1_buildingtype = "Mall";
                }

                if (square5 == "House")
                {
                    person1_buildingtype = "House";
                }

                if (square5 == "Tree")
                {
                    person1_buildingtype = "Tree";
                }

                if (square5 == "Hill")
                {
                    person1_buildingtype = "Hill";
                }

                if (square5 == "Café")
                {
                    person1_buildingtype = "Café";
                }
                if (square5 == "Road")
                {
                    person1_buildingtype = "Road";
                }


            }
            #endregion
            #region square6
            // Square 6 is row 0, column 6, from whole margins Left 265 to 314 and Top -22 to 76.
            // Left 265 and Top 27 give 250 / 50 = 5, plus 1 is 6, with row 0, so the total is 6.
            if (totall == "square6")
            {

                if (square6 == "Water")
                {
                    person1_buildingtype = "Water";
                }

                if (square6 == "Grass")
                {
                    person1_buildingtype = "Grass";
                }

                if (square6 == "Mall")
                {
                    person1_buildingtype = "Mall";
                }

                if (square6 == "House")
                {
                    person1_buildingtype = "House";
                }

                if (square6 == "Tree")
                {
                    person1_buildingtype = "Tree";
                }

                if (square6 == "Hill")
                {
                    person1_buildingtype = "Hill";
                }

                if (square6 == "Café")
                {
                    person1_buildingtype = "Café";
                }
                if (square6 == "Road")
                {
                    person1_buildingtype = "Road";
                }
            }
            #endregion
            #region square7
            // Square 7 is row 0, column 7, from whole margins Left 315 to 364 and Top -22 to 76.
            // Left 350 and Top 60 give 335 / 50 = 6, plus 1 is 7, then 33 / 50 = 0, so the total
            // is 7.
            if (totall == "square7")
            {

                if (square7 == "Water")
                {
                    person1_buildingtype = "Water";
                }

                if (square7 == "Grass")
                {
                    person1_buildingtype = "Grass";
                }

                if (square7 == "Mall")
                {
                    person1_buildingtype = "Mall";
                }

                if (square7 == "House")
                {
                    person1_buildingtype = "House";
                }

                if (square7 == "Tree")
                {
                    person1_buildingtype = "Tree";
                }

                if (square7 == "Hill")
                {
                    person1_buildingtype = "Hill";
                }

                if (square7 == "Café")
                {
                    person1_buildingtype = "Café";
                }
                if (square7 == "Road")
                {
                    person1_buildingtype = "Road";
                }
            }
            #endregion
            #region square8
            // Square 8 is row 0, column 8, from whole margins Left 365 to 414 and Top -22 to 76.
            // Left 365 and Top -22 give 350 / 50 = 7, plus 1 is 8. Top gives -49 / 50 = 0, so the
            // total is 8.
            if (totall == "square8")
            {

                if (square8 == "Water")
                {
                    person1_buildingtype = "Water";
                }

                if (square8 == "Grass")
                {
                    person1_buildingtype = "Grass";
                }

                if (square8 == "Mall")
                {
                    person1_buildingtype = "Mall";
                }

                if (square8 == "House")
                {
                    person1_buildingtype = "House";
                }

                if (square8 == "Tree")
                {
                    person1_buildingtype = "Tree";
                }

                if (square8 == "Hill")
                {
                    person1_buildingtype = "Hill";
                }

                if (square8 == "Café")
                {
                    person1_buildingtype = "Café";
                }
                if (square8 == "Road")
                {
                    person1_buildingtype = "Road";
                }
            }
            #endregion
            #region square9
            // Square 9 is the last column of row 0, from whole margins Left 415 to 464 and Top -22
            // to 76. Left 464 and Top 76 give 449 / 50 = 8, plus 1 is 9, then 49 / 50 = 0, so the
            // total is 9. One pixel lower, at Top 77, the row becomes 1.
            if (totall == "square9")
            {

                if (square9 == "Water")
                {
                    person1_buildingtype = "Water";
                }

                if (square9 == "Grass")
                {
                    person1_buildingtype = "Grass";
                }

                if (square9 == "Mall")
                {
                    person1_buildingtype = "Mall";
                }

                if (square9 == "House")
                {
                    person1_buildingtype = "House";
                }

                if (square9 == "Tree")
                {
                    person1_buildingtype = "Tree";
                }

                if (square9 == "Hill")
                {
                    person1_buildingtype = "Hill";
                }

                if (square9 == "Café")
                {
                    person1_buildingtype = "Café";
                }
                if (square9 == "Road")
                {
                    person1_buildingtype = "Road";
                }
            }
            #endregion
            #region square10
            // Square 10 starts row 1 in column 1, from whole margins Left -34 to 64 and Top 77 to
            // 126. Left 15 and Top 77 give 0 / 50 = 0, plus 1 is 1, then 50 / 50 = 1, and 1 × 9 +
            // 1 = 10.
            if (totall == "square10")
            {

                if (square10 == "Water")
                {
                    person1_buildingtype = "Water";
                }

                if (square10 == "Grass")
                {
                    person1_buildingtype = "Grass";
                }

                if (square10 == "Mall")
                {
                    person1_buildingtype = "Mall";
                }

                if (square10 == "House")
                {
                    person1_buildingtype = "House";
                }

                if (square10 == "Tree")
                {
                    person1_buildingtype = "Tree";
                }

                if (square10 == "Hill")
                {
                    person1_buildingtype = "Hill";
                }

                if (square10 == "Café")
                {
                    person1_buildingtype = "Café";
                }
                if (square10 == "Road")
                {
                    person1_buildingtype = "Road";
                }
            }
            #endregion
            #region square11
            // Square 11 is row 1, column 2, from whole margins Left 65 to 114 and Top 77 to 126.
            // Left 100 and Top 100 give 85 / 50 = 1, plus 1 is 2, then 73 / 50 = 1, and 9 + 2 =
            // 11.
            if (totall == "square11")
            {

                if (square11 == "Water")
                {
                    person1_buildingtype = "Water";
                }

                if (square11 == "Grass")
                {
                    person1_buildingtype = "Grass";
                }

                if (square11 == "Mall")
                {
                    person1_buildingtype = "Mall";
                }

                if (square11 == "House")
                {
                    person1_buildingtype = "House";
                }

                if (square11 == "Tree")
                {
                    person1_buildingtype = "Tree";
                }

                if (square11 == "Hill")
                {
                    person1_buildingtype = "Hill";
                }

                if (square11 == "Café")
                {
                    person1_buildingtype = "Café";
                }
                if (square11 == "Road")
                {
                    person1_buildingtype = "Road";
                }
            }
            #endregion
            #region square12
            // Square 12 is row 1, column 3, from whole margins Left 115 to 164 and Top 77 to 126.
            // Left 115 and Top 126 give 100 / 50 = 2, plus 1 is 3, then 99 / 50 = 1, and 9 + 3 =
            // 12.
            if (totall == "square12")
            {

                if (square12 == "Water")
                {
                    person1_buildingtype = "Water";
                }

                if (square12 == "Grass")
                {
                    person1_buildingtype = "Grass";
                }

                if (square12 == "Mall")
                {
                    person1_buildingtype = "Mall";
                }

                if (square12 == "House")
                {
                    person1_buildingtype = "House";
                }

                if (square12 == "Tree")
                {
                    person1_buildingtype = "Tree";
                }

                if (square12 == "Hill")
                {
                    person1_buildingtype = "Hill";
                }

                if (square12 == "Café")
                {
                    person1_buildingtype = "Café";
                }
                if (square12 == "Road")
                {
                    person1_buildingtype = "Road";
                }
            }
            #endregion
            #region square13
            // Square 13 is row 1, column 4, from whole margins Left 165 to 214 and Top 77 to 126.
            // Left 200 and Top 77 give 185 / 50 = 3, plus 1 is 4, then row 1, and 9 + 4 = 13.
            if (totall == "square13")
            {

                if (square13 == "Water")
                {
                    person1_buildingtype = "Water";
                }

                if (square13 == "Grass")
                {
                    person1_buildingtype = "Grass";
                }

                if (square13 == "Mall")
                {
                    person1_buildingtype = "Mall";
                }

                if (square13 == "House")
                {
                    person1_buildingtype = "House";
                }

                if (square13 == "Tree")
                {
                    person1_buildingtype = "Tree";
                }

                if (square13 == "Hill")
                {
                    person1_buildingtype = "Hill";
                }

                if (square13 == "Café")
                {
                    person1_buildingtype = "Café";
                }
                if (square13 == "Road")
                {
                    person1_buildingtype = "Road";
                }
            }
            #endregion
            #region square14
            // Square 14 is row 1, column 5, from whole margins Left 215 to 264 and Top 77 to 126.
            // Left 215 and Top 110 give 200 / 50 = 4, plus 1 is 5, then 83 / 50 = 1, and 9 + 5 =
            // 14.
            if (totall == "square14")
            {

                if (square14 == "Water")
                {
                    person1_buildingtype = "Water";
                }

                if (square14 == "Grass")
                {
                    person1_buildingtype = "Grass";
                }

                if (square14 == "Mall")
                {
                    person1_buildingtype = "Mall";
                }

                if (square14 == "House")
                {
                    person1_buildingtype = "House";
                }

                if (square14 == "Tree")
                {
                    person1_buildingtype = "Tree";
                }

                if (square14 == "Hill")
                {
                    person1_buildingtype = "Hill";
                }

                if (square14 == "Café")
                {
                    person1_buildingtype = "Café";
                }
                if (square14 == "Road")
                {
                    person1_buildingtype = "Road";
                }
            }
            #endregion
            #region square15
            // Square 15 is row 1, column 6, from whole margins Left 265 to 314 and Top 77 to 126.
            // Left 300 and Top 90 give 285 / 50 = 5, plus 1 is 6, then 63 / 50 = 1, and 9 + 6 =
            // 15.
            if (totall == "square15")
            {

                if (square15 == "Water")
                {
                    person1_buildingtype = "Water";
                }

                if (square15 == "Grass")
                {
                    person1_buildingtype = "Grass";
                }

                if (square15 == "Mall")
                {
                    person1_buildingtype = "Mall";
                }

                if (square15 == "House")
                {
                    person1_buildingtype = "House";
                }

                if (square15 == "Tree")
                {
                    person1_buildingtype = "Tree";
                }

                if (square15 == "Hill")
                {
                    person1_buildingtype = "Hill";
                }

                if (square15 == "Café")
                {
                    person1_buildingtype = "Café";
                }
                if (square15 == "Road")
                {
                    person1_buildingtype = "Road";
                }
            }
            #endregion
            #region square16
            // Square 16 is row 1, column 7, from whole margins Left 315 to 364 and Top 77 to 126.
            // Left 315 and Top 77 give 300 / 50 = 6, plus 1 is 7, then 50 / 50 = 1, and 9 + 7 =
            // 16.
            if (totall == "square16")
            {

                if (square16 == "Water")
                {
                    person1_buildingtype = "Water";
                }

                if (square16 == "Grass")
                {
                    person1_buildingtype = "Grass";
                }

                if (square16 == "Mall")
                {
                    person1_buildingtype = "Mall";
                }

                if (square16 == "House")
                {
                    person1_buildingtype = "House";
                }

                if (square16 == "Tree")
                {
                    person1_buildingtype = "Tree";
                }

                if (square16 == "Hill")
                {
                    person1_buildingtype = "Hill";
                }

                if (square16 == "Café")
                {
                    person1_buildingtype = "Café";
                }
                if (square16 == "Road")
                {
                    person1_buildingtype = "Road";
                }
            }
            #endregion
            #region square17
            // Square 17 is row 1, column 8, from whole margins Left 365 to 414 and Top 77 to 126.
            // Left 400 and Top 120 give 385 / 50 = 7, plus 1 is 8, then 93 / 50 = 1, and 9 + 8 =
            // 17.
            if (totall == "square17")
            {

                if (square17 == "Water")
                {
                    person1_buildingtype = "Water";
                }

                if (square17 == "Grass")
                {
                    person1_buildingtype = "Grass";
                }

                if (square17 == "Mall")
                {
                    person1_buildingtype = "Mall";
                }

                if (square17 == "House")
                {
                    person1_buildingtype = "House";
                }

                if (square17 == "Tree")
                {
                    person1_buildingtype = "Tree";
                }

                if (square17 == "Hill")
                {
                    person1_buildingtype = "Hill";
                }

                if (square17 == "Café")
                {
                    person1_buildingtype = "Café";
                }
                if (square17 == "Road")
                {
                    person1_buildingtype = "Road";
                }


            }
            #endregion
            #region square18
            // Square 18 ends row 1 in column 9, from whole margins Left 415 to 464 and Top 77 to
            // 126. Left 415 and Top 77 give 400 / 50 = 8, plus 1 is 9, then row 1, and 9 + 9 = 18.
            if (totall == "square18")
            {

                if (square18 == "Water")
                {
                    person1_buildingtype = "Water";
                }

                if (square18 == "Grass")
                {
                    person1_buildingtype = "Grass";
                }

                if (square18 == "Mall")
                {
                    person1_buildingtype = "Mall";
                }

                if (square18 == "House")
                {
                    person1_buildingtype = "House";
                }

                if (square18 == "Tree")
                {
                    person1_buildingtype = "Tree";
                }

                if (square18 == "Hill")
                {
                    person1_buildingtype = "Hill";
                }

                if (square18 == "Café")
                {
                    person1_buildingtype = "Café";
                }
                if (square18 == "Road")
                {
                    person1_buildingtype = "Road";
                }
            }
            #endregion
            #region square19
            // Square 19 starts row 2, from whole margins Left -34 to 64 and Top 127 to 176. Left
            // 40 and Top 150 give 25 / 50 = 0, plus 1 is 1, then 123 / 50 = 2, and 2 × 9 + 1 = 19.
            if (totall == "square19")
            {

                if (square19 == "Water")
                {
                    person1_buildingtype = "Water";
                }

                if (square19 == "Grass")
                {
                    person1_buildingtype = "Grass";
                }

                if (square19 == "Mall")
                {
                    person1_buildingtype = "Mall";
                }

                if (square19 == "House")
                {
                    person1_buildingtype = "House";
                }

                if (square19 == "Tree")
                {
                    person1_buildingtype = "Tree";
                }

                if (square19 == "Hill")
                {
                    person1_buildingtype = "Hill";
                }

                if (square19 == "Café")
                {
                    person1_buildingtype = "Café";
                }
                if (square19 == "Road")
                {
                    person1_buildingtype = "Road";
                }
            }
            #endregion
            #region square20
            // Square 20 is row 2, column 2, from whole margins Left 65 to 114 and Top 127 to 176.
            // Left 65 and Top 127 give 50 / 50 = 1, plus 1 is 2, then 100 / 50 = 2, and 18 + 2 =
            // 20.
            if (totall == "square20")
            {

                if (square20 == "Water")
                {
                    person1_buildingtype = "Water";
                }

                if (square20 == "Grass")
                {
                    person1_buildingtype = "Grass";
                }

                if (square20 == "Mall")
                {
                    person1_buildingtype = "Mall";
                }

                if (square20 == "House")
                {
                    person1_buildingtype = "House";
                }

                if (square20 == "Tree")
                {
                    person1_buildingtype = "Tree";
                }

                if (square20 == "Hill")
                {
                    person1_buildingtype = "Hill";
                }

                if (square20 == "Café")
                {
                    person1_buildingtype = "Café";
                }
                if (square20 == "Road")
                {
                    person1_buildingtype = "Road";
                }
            }
            #endregion
            #region square21
            // Square 21 is row 2, column 3, from whole margins Left 115 to 164 and Top 127 to 176.
            // Left 150 and Top 170 give 135 / 50 = 2, plus 1 is 3, then 143 / 50 = 2, and 18 + 3 =
            // 21.
            if (totall == "square21")
            {

                if (square21 == "Water")
                {
                    person1_buildingtype = "Water";
                }

                if (square21 == "Grass")
                {
                    person1_buildingtype = "Grass";
                }

                if (square21 == "Mall")
                {
                    person1_buildingtype = "Mall";
                }

                if (square21 == "House")
                {
                    person1_buildingtype = "House";
                }

                if (square21 == "Tree")
                {
                    person1_buildingtype = "Tree";
                }

                if (square21 == "Hill")
                {
                    person1_buildingtype = "Hill";
                }

                if (square21 == "Café")
                {
                    person1_buildingtype = "Café";
                }
                if (square21 == "Road")
                {
                    person1_buildingtype = "Road";
                }


            }
            #endregion
            #region square22
            // Square 22 is row 2, column 4, from whole margins Left 165 to 214 and Top 127 to 176.
            // Left 165 and Top 176 give 150 / 50 = 3, plus 1 is 4, then 149 / 50 = 2, and 18 + 4 =
            // 22.
            if (totall == "square22")
            {

                if (square22 == "Water")
                {
                    person1_buildingtype = "Water";
                }

                if (square22 == "Grass")
                {
                    person1_buildingtype = "Grass";
                }

                if (square22 == "Mall")
                {
                    person1_buildingtype = "Mall";
                }

                if (square22 == "House")
                {
                    person1_buildingtype = "House";
                }

                if (square22 == "Tree")
                {
                    person1_buildingtype = "Tree";
                }

                if (square22 == "Hill")
                {
                    person1_buildingtype = "Hill";
                }

                if (square22 == "Café")
                {
                    person1_buildingtype = "Café";
                }
                if (square22 == "Road")
                {
                    person1_buildingtype = "Road";
                }
            }
            #endregion
            #region square23
            // Square 23 is row 2, column 5, from whole margins Left 215 to 264 and Top 127 to 176.
            // Left 230 and Top 140 give 215 / 50 = 4, plus 1 is 5, then 113 / 50 = 2, and 18 + 5 =
            // 23.
            if (totall == "square23")
            {

                if (square23 == "Water")
                {
                    person1_buildingtype = "Water";
                }

                if (square23 == "Grass")
                {
                    person1_buildingtype = "Grass";
                }

                if (square23 == "Mall")
                {
                    person1_buildingtype = "Mall";
                }

                if (square23 == "House")
                {
                    person1_buildingtype = "House";
                }

                if (square23 == "Tree")
                {
                    person1_buildingtype = "Tree";
                }

                if (square23 == "Hill")
                {
                    person1_buildingtype = "Hill";
                }

                if (square23 == "Café")
                {
                    person1_buildingtype = "Café";
                }
                if (square23 == "Road")
                {
                    person1_buildingtype = "Road";
                }
            }
            #endregion
            #region square24
            // Square 24 is row 2, column 6, from whole margins Left 265 to 314 and Top 127 to 176.
            // Left 290 and Top 160 give 275 / 50 = 5, plus 1 is 6, then 133 / 50 = 2, and 18 + 6 =
            // 24.
            if (totall == "square24")
            {

                if (square24 == "Water")
                {
                    person1_buildingtype = "Water";
                }

                if (square24 == "Grass")
                {
                    person1_buildingtype = "Grass";
                }

                if (square24 == "Mall")
                {
                    person1_buildingtype = "Mall";
                }

                if (square24 == "House")
                {
                    person1_buildingtype = "House";
                }

                if (square24 == "Tree")
                {
                    person1_buildingtype = "Tree";
                }

                if (square24 == "Hill")
                {
                    person1_buildingtype = "Hill";
                }

                if (square24 == "Café")
                {
                    person1_buildingtype = "Café";
                }
                if (square24 == "Road")
                {
                    person1_buildingtype = "Road";
                }
            }
            #endregion
            #region square25
            // Square 25 is row 2, column 7, from whole margins Left 315 to 364 and Top 127 to 176.
            // Left 315 and Top 127 give 300 / 50 = 6, plus 1 is 7, then row 2, and 18 + 7 = 25.
            if (totall == "square25")
            {

                if (square25 == "Water")
                {
                    person1_buildingtype = "Water";
                }

                if (square25 == "Grass")
                {
                    person1_buildingtype = "Grass";
                }

                if (square25 == "Mall")
                {
                    person1_buildingtype = "Mall";
                }

                if (square25 == "House")
                {
                    person1_buildingtype = "House";
                }

                if (square25 == "Tree")
                {
                    person1_buildingtype = "Tree";
                }

                if (square25 == "Hill")
                {
                    person1_buildingtype = "Hill";
                }

                if (square25 == "Café")
                {
                    person1_buildingtype = "Café";
                }
                if (square25 == "Road")
                {
                    person1_buildingtype = "Road";
                }
            }
            #endregion
            #region square26
            // Square 26 is row 2, column 8, from whole margins Left 365 to 414 and Top 127 to 176.
            // Left 380 and Top 130 give 365 / 50 = 7, plus 1 is 8, then 103 / 50 = 2, and 18 + 8 =
            // 26.
            if (totall == "square26")
            {

                if (square26 == "Water")
                {
                    person1_buildingtype = "Water";
                }

                if (square26 == "Grass")
                {
                    person1_buildingtype = "Grass";
                }

                if (square26 == "Mall")
                {
                    person1_buildingtype = "Mall";
                }

                if (square26 == "House")
                {
                    person1_buildingtype = "House";
                }

                if (square26 == "Tree")
                {
                    person1_buildingtype = "Tree";
                }

                if (square26 == "Hill")
                {
                    person1_buildingtype = "Hill";
                }

                if (square26 == "Café")
                {
                    person1_buildingtype = "Café";
                }
                if (square26 == "Road")
                {
                    person1_buildingtype = "Road";
                }
            }
            #endregion
            #region square27
            // Square 27 ends row 2, from whole margins Left 415 to 464 and Top 127 to 176. Left
            // 450 and Top 176 give 435 / 50 = 8, plus 1 is 9, then 149 / 50 = 2, and 18 + 9 = 27.
            if (totall == "square27")
            {

                if (square27 == "Water")
                {
                    person1_buildingtype = "Water";
                }

                if (square27 == "Grass")
                {
                    person1_buildingtype = "Grass";
                }

                if (square27 == "Mall")
                {
                    person1_buildingtype = "Mall";
                }

                if (square27 == "House")
                {
                    person1_buildingtype = "House";
                }

                if (square27 == "Tree")
                {
                    person1_buildingtype = "Tree";
                }

                if (square27 == "Hill")
                {
                    person1_buildingtype = "Hill";
                }

                if (square27 == "Café")
                {
                    person1_buildingtype = "Café";
                }
                if (square27 == "Road")
                {
                    person1_buildingtype = "Road";
                }
            }
            #endregion
            #region square28
            // Square 28 starts row 3, from whole margins Left -34 to 64 and Top 177 to 226. Left 0
            // and Top 177 give -15 / 50 = 0, plus 1 is 1, then 150 / 50 = 3, and 27 + 1 = 28.
            if (totall == "square28")
            {

                if (square28 == "Water")
                {
                    person1_buildingtype = "Water";
                }

                if (square28 == "Grass")
                {
                    person1_buildingtype = "Grass";
                }

                if (square28 == "Mall")
                {
                    person1_buildingtype = "Mall";
                }

                if (square28 == "House")
                {
                    person1_buildingtype = "House";
                }

                if (square28 == "Tree")
                {
                    person1_buildingtype = "Tree";
                }

                if (square28 == "Hill")
                {
                    person1_buildingtype = "Hill";
                }

                if (square28 == "Café")
                {
                    person1_buildingtype = "Café";
                }
                if (square28 == "Road")
                {
                    person1_buildingtype = "Road";
                }


            }
            #endregion
            #region square29
            // Square 29 is row 3, column 2, from whole margins Left 65 to 114 and Top 177 to 226.
            // Left 90 and Top 200 give 75 / 50 = 1, plus 1 is 2, then 173 / 50 = 3, and 27 + 2 =
            // 29.
            if (totall == "square29")
            {

                if (square29 == "Water")
                {
                    person1_buildingtype = "Water";
                }

                if (square29 == "Grass")
                {
                    person1_buildingtype = "Grass";
                }

                if (square29 == "Mall")
                {
                    person1_buildingtype = "Mall";
                }

                if (square29 == "House")
                {
                    person1_buildingtype = "House";
                }

                if (square29 == "Tree")
                {
                    person1_buildingtype = "Tree";
                }

                if (square29 == "Hill")
                {
                    person1_buildingtype = "Hill";
                }

                if (square29 == "Café")
                {
                    person1_buildingtype = "Café";
                }
                if (square29 == "Road")
                {
                    person1_buildingtype = "Road";
                }
            }
            #endregion
            #region square30
            // Square 30 is row 3, column 3, from whole margins Left 115 to 164 and Top 177 to 226.
            // Left 115 and Top 226 give 100 / 50 = 2, plus 1 is 3, then 199 / 50 = 3, and 27 + 3 =
            // 30.
            if (totall == "square30")
            {

                if (square30 == "Water")
                {
                    person1_buildingtype = "Water";
                }

                if (square30 == "Grass")
                {
                    person1_buildingtype = "Grass";
                }

                if (square30 == "Mall")
                {
                    person1_buildingtype = "Mall";
                }

                if (square30 == "House")
                {
                    person1_buildingtype = "House";
                }

                if (square30 == "Tree")
                {
                    person1_buildingtype = "Tree";
                }

                if (square30 == "Hill")
                {
                    person1_buildingtype = "Hill";
                }

                if (square30 == "Café")
                {
                    person1_buildingtype = "Café";
                }
                if (square30 == "Road")
                {
                    person1_buildingtype = "Road";
                }
            }
            #endregion
            #region square31
            // Square 31 is row 3, column 4, from whole margins Left 165 to 214 and Top 177 to 226.
            // Left 190 and Top 180 give 175 / 50 = 3, plus 1 is 4, then 153 / 50 = 3, and 27 + 4 =
            // 31.
            if (totall == "square31")
            {

                if (square31 == "Water")
                {
                    person1_buildingtype = "Water";
                }

                if (square31 == "Grass")
                {
                    person1_buildingtype = "Grass";
                }

                if (square31 == "Mall")
                {
                    person1_buildingtype = "Mall";
                }

                if (square31 == "House")
                {
                    person1_buildingtype = "House";
                }

                if (square31 == "Tree")
                {
                    person1_buildingtype = "Tree";
                }

                if (square31 == "Hill")
                {
                    person1_buildingtype = "Hill";
                }

                if (square31 == "Café")
                {
                    person1_buildingtype = "Café";
                }
                if (square31 == "Road")
                {
                    person1_buildingtype = "Road";
                }


            }
            #endregion
            #region square32
            // Square 32 is row 3, column 5, from whole margins Left 215 to 264 and Top 177 to 226.
            // Left 250 and Top 210 give 235 / 50 = 4, plus 1 is 5, then 183 / 50 = 3, and 27 + 5 =
            // 32.
            if (totall == "square32")
            {

                if (square32 == "Water")
                {
                    person1_buildingtype = "Water";
                }

                if (square32 == "Grass")
                {
                    person1_buildingtype = "Grass";
                }

                if (square32 == "Mall")
                {
                    person1_buildingtype = "Mall";
                }

                if (square32 == "House")
                {
                    person1_buildingtype = "House";
                }

                if (square32 == "Tree")
                {
                    person1_buildingtype = "Tree";
                }

                if (square32 == "Hill")
                {
                    person1_buildingtype = "Hill";
                }

                if (square32 == "Café")
                {
                    person1_buildingtype = "Café";
                }
                if (square32 == "Road")
                {
                    person1_buildingtype = "Road";
                }
            }
            #endregion
            #region square33
            // Square 33 is row 3, column 6, from whole margins Left 265 to 314 and Top 177 to 226.
            // Left 314 and Top 177 give 299 / 50 = 5, plus 1 is 6, then 150 / 50 = 3, and 27 + 6 =
            // 33.
            if (totall == "square33")
            {

                if (square33 == "Water")
                {
                    person1_buildingtype = "Water";
                }

                if (square33 == "Grass")
                {
                    person1_buildingtype = "Grass";
                }

                if (square33 == "Mall")
                {
                    person1_buildingtype = "Mall";
                }

                if (square33 == "House")
                {
                    person1_buildingtype = "House";
                }

                if (square33 == "Tree")
                {
                    person1_buildingtype = "Tree";
                }

                if (square33 == "Hill")
                {
                    person1_buildingtype = "Hill";
                }

                if (square33 == "Café")
                {
                    person1_buildingtype = "Café";
                }
                if (square33 == "Road")
                {
                    person1_buildingtype = "Road";
                }
            }
            #endregion
            #region square34
            // Square 34 is row 3, column 7, from whole margins Left 315 to 364 and Top 177 to 226.
            // Left 340 and Top 190 give 325 / 50 = 6, plus 1 is 7, then 163 / 50 = 3, and 27 + 7 =
            // 34.
            if (totall == "square34")
            {

                if (square34 == "Water")
                {
                    person1_buildingtype = "Water";
                }

                if (square34 == "Grass")
                {
                    person1_buildingtype = "Grass";
                }

                if (square34 == "Mall")
                {
                    person1_buildingtype = "Mall";
                }

                if (square34 == "House")
                {
                    person1_buildingtype = "House";
                }

                if (square34 == "Tree")
                {
                    person1_buildingtype = "Tree";
                }

                if (square34 == "Hill")
                {
                    person1_buildingtype = "Hill";
                }

                if (square34 == "Café")
                {
                    person1_buildingtype = "Café";
                }
                if (square34 == "Road")
                {
                    person1_buildingtype = "Road";
                }
            }
            #endregion
            #region square35
            // Square 35 is row 3, column 8, from whole margins Left 365 to 414 and Top 177 to 226.
            // Left 365 and Top 220 give 350 / 50 = 7, plus 1 is 8, then 193 / 50 = 3, and 27 + 8 =
            // 35.
            if (totall == "square35")
            {

                if (square35 == "Water")
                {
                    person1_buildingtype = "Water";
                }

                if (square35 == "Grass")
                {
                    person1_buildingtype = "Grass";
                }

                if (square35 == "Mall")
                {
                    person1_buildingtype = "Mall";
                }

                if (square35 == "House")
                {
                    person1_buildingtype = "House";
                }

                if (square35 == "Tree")
                {
                    person1_buildingtype = "Tree";
                }

                if (square35 == "Hill")
                {
                    person1_buildingtype = "Hill";
                }

                if (square35 == "Café")
                {
                    person1_buildingtype = "Café";
                }
                if (square35 == "Road")
                {
                    person1_buildingtype = "Road";
                }


            }
            #endregion
            #region square36
            // Square 36 ends row 3, from whole margins Left 415 to 464 and Top 177 to 226. Left
            // 430 and Top 200 give 415 / 50 = 8, plus 1 is 9, then 173 / 50 = 3, and 27 + 9 = 36.
            if (totall == "square36")
            {

                if (square36 == "Water")
                {
                    person1_buildingtype = "Water";
                }

                if (square36 == "Grass")
                {
                    person1_buildingtype = "Grass";
                }

                if (square36 == "Mall")
                {
                    person1_buildingtype = "Mall";
                }

                if (square36 == "House")
                {
                    person1_buildingtype = "House";
                }

                if (square36 == "Tree")
                {
                    person1_buildingtype = "Tree";
                }

                if (square36 == "Hill")
                {
                    person1_buildingtype = "Hill";
                }

                if (square36 == "Café")
                {
                    person1_buildingtype = "Café";
                }
                if (square36 == "Road")
                {
                    person1_buildingtype = "Road";
                }
            }
            #endregion
            #region square37
            // Square 37 starts row 4, from whole margins Left -34 to 64 and Top 227 to 276. Left
            // 64 and Top 227 give 49 / 50 = 0, plus 1 is 1, then 200 / 50 = 4, and 36 + 1 = 37.
            if (totall == "square37")
            {

                if (square37 == "Water")
                {
                    person1_buildingtype = "Water";
                }

                if (square37 == "Grass")
                {
                    person1_buildingtype = "Grass";
                }

                if (square37 == "Mall")
                {
                    person1_buildingtype = "Mall";
                }

                if (square37 == "House")
                {
                    person1_buildingtype = "House";
                }

                if (square37 == "Tree")
                {
                    person1_buildingtype = "Tree";
                }

                if (square37 == "Hill")
                {
                    person1_buildingtype = "Hill";
                }

                if (square37 == "Café")
                {
                    person1_buildingtype = "Café";
                }
                if (square37 == "Road")
                {
                    person1_buildingtype = "Road";
                }
            }
            #endregion
            #region square38
            // Square 38 is row 4, column 2, from whole margins Left 65 to 114 and Top 227 to 276.
            // Left 80 and Top 250 give 65 / 50 = 1, plus 1 is 2, then 223 / 50 = 4, and 36 + 2 =
            // 38.
            if (totall == "square38")
            {

                if (square38 == "Water")
                {
                    person1_buildingtype = "Water";
                }

                if (square38 == "Grass")
                {
                    person1_buildingtype = "Grass";
                }

                if (square38 == "Mall")
                {
                    person1_buildingtype = "Mall";
                }

                if (square38 == "House")
                {
                    person1_buildingtype = "House";
                }

                if (square38 == "Tree")
                {
                    person1_buildingtype = "Tree";
                }

                if (square38 == "Hill")
                {
                    person1_buildingtype = "Hill";
                }

                if (square38 == "Café")
                {
                    person1_buildingtype = "Café";
                }
                if (square38 == "Road")
                {
                    person1_buildingtype = "Road";
                }


            }
            #endregion
            #region square39
            // Square 39 is row 4, column 3, from whole margins Left 115 to 164 and Top 227 to 276.
            // Left 130 and Top 240 give 115 / 50 = 2, plus 1 is 3, then 213 / 50 = 4, and 36 + 3 =
            // 39.
            if (totall == "square39")
            {

                if (square39 == "Water")
                {
                    person1_buildingtype = "Water";
                }

                if (square39 == "Grass")
                {
                    person1_buildingtype = "Grass";
                }

                if (square39 == "Mall")
                {
                    person1_buildingtype = "Mall";
                }

                if (square39 == "House")
                {
                    person1_buildingtype = "House";
                }

                if (square39 == "Tree")
                {
                    person1_buildingtype = "Tree";
                }

                if (square39 == "Hill")
                {
                    person1_buildingtype = "Hill";
                }

                if (square39 == "Café")
                {
                    person1_buildingtype = "Café";
                }
                if (square39 == "Road")
                {
                    person1_buildingtype = "Road";
                }
            }
            #endregion
            #region square40
            // Square 40 is row 4, column 4, from whole margins Left 165 to 214 and Top 227 to 276.
            // Left 165 and Top 276 give 150 / 50 = 3, plus 1 is 4, then 249 / 50 = 4, and 36 + 4 =
            // 40.
            if (totall == "square40")
            {

                if (square40 == "Water")
                {
                    person1_buildingtype = "Water";
                }

                if (square40 == "Grass")
                {
                    person1_buildingtype = "Grass";
                }

                if (square40 == "Mall")
                {
                    person1_buildingtype = "Mall";
                }

                if (square40 == "House")
                {
                    person1_buildingtype = "House";
                }

                if (square40 == "Tree")
                {
                    person1_buildingtype = "Tree";
                }

                if (square40 == "Hill")
                {
                    person1_buildingtype = "Hill";
                }

                if (square40 == "Café")
                {
                    person1_buildingtype = "Café";
                }
                if (square40 == "Road")
                {
                    person1_buildingtype = "Road";
                }
            }
            #endregion
            #region square41
            // Square 41 is row 4, column 5, from whole margins Left 215 to 264 and Top 227 to 276.
            // Left 260 and Top 230 give 245 / 50 = 4, plus 1 is 5, then 203 / 50 = 4, and 36 + 5 =
            // 41.
            if (totall == "square41")
            {

                if (square41 == "Water")
                {
                    person1_buildingtype = "Water";
                }

                if (square41 == "Grass")
                {
                    person1_buildingtype = "Grass";
                }

                if (square41 == "Mall")
                {
                    person1_buildingtype = "Mall";
                }

                if (square41 == "House")
                {
                    person1_buildingtype = "House";
                }

                if (square41 == "Tree")
                {
                    person1_buildingtype = "Tree";
                }

                if (square41 == "Hill")
                {
                    person1_buildingtype = "Hill";
                }

                if (square41 == "Café")
                {
                    person1_buildingtype = "Café";
                }
                if (square41 == "Road")
                {
                    person1_buildingtype = "Road";
                }
            }
            #endregion
            #region square42
            // Square 42 is row 4, column 6. Left 265 and Top 227 give 250 / 50 = 5, plus 1 is 6,
            // then 200 / 50 = 4, and 36 + 6 = 42. Reaching this region also means the awesomeness
            // bonus above has already been added on this call.
            if (totall == "square42")
            {

                if (square42 == "Water")
                {
                    person1_buildingtype = "Water";
                }

                if (square42 == "Grass")
                {
                    person1_buildingtype = "Grass";
                }

                if (square42 == "Mall")
                {
                    person1_buildingtype = "Mall";
                }

                if (square42 == "House")
                {
                    person1_buildingtype = "House";
                }

                if (square42 == "Tree")
                {
                    person1_buildingtype = "Tree";
                }

                if (square42 == "Hill")
                {
                    person1_buildingtype = "Hill";
                }

                if (square42 == "Café")
                {
                    person1_buildingtype = "Café";
                }
                if (square42 == "Road")
                {
                    person1_buildingtype = "Road";
                }
            }
            #endregion
            #region square43
            // Square 43 is row 4, column 7, from whole margins Left 315 to 364 and Top 227 to 276.
            // Left 330 and Top 260 give 315 / 50 = 6, plus 1 is 7, then 233 / 50 = 4, and 36 + 7 =
            // 43.
            if (totall == "square43")
            {

                if (square43 == "Water")
                {
                    person1_buildingtype = "Water";
                }

                if (square43 == "Grass")
                {
                    person1_buildingtype = "Grass";
                }

                if (square43 == "Mall")
                {
                    person1_buildingtype = "Mall";
                }

                if (square43 == "House")
                {
                    person1_buildingtype = "House";
                }

                if (square43 == "Tree")
                {
                    person1_buildingtype = "Tree";
                }

                if (square43 == "Hill")
                {
                    person1_buildingtype = "Hill";
                }

                if (square43 == "Café")
                {
                    person1_buildingtype = "Café";
                }
                if (square43 == "Road")
                {
                    person1_buildingtype = "Road";
                }


            }
            #endregion
            #region square44
            // Square 44 is row 4, column 8, from whole margins Left 365 to 414 and Top 227 to 276.
            // Left 414 and Top 227 give 399 / 50 = 7, plus 1 is 8, then row 4, and 36 + 8 = 44.
            if (totall == "square44")
            {

                if (square44 == "Water")
                {
                    person1_buildingtype = "Water";
                }

                if (square44 == "Grass")
                {
                    person1_buildingtype = "Grass";
                }

                if (square44 == "Mall")
                {
                    person1_buildingtype = "Mall";
                }

                if (square44 == "House")
                {
                    person1_buildingtype = "House";
                }

                if (square44 == "Tree")
                {
                    person1_buildingtype = "Tree";
                }

                if (square44 == "Hill")
                {
                    person1_buildingtype = "Hill";
                }

                if (square44 == "Café")
                {
                    person1_buildingtype = "Café";
                }
                if (square44 == "Road")
                {
                    person1_buildingtype = "Road";
                }
            }
            #endregion
            #region square45
            // Square 45 ends row 4, from whole margins Left 415 to 464 and Top 227 to 276. Left
            // 415 and Top 250 give 400 / 50 = 8, plus 1 is 9, then 223 / 50 = 4, and 36 + 9 = 45.
            if (totall == "square45")
            {

                if (square45 == "Water")
                {
                    person1_buildingtype = "Water";
                }

                if (square45 == "Grass")
                {
                    person1_buildingtype = "Grass";
                }

                if (square45 == "Mall")
                {
                    person1_buildingtype = "Mall";
                }

                if (square45 == "House")
                {
                    person1_buildingtype = "House";
                }

                if (square45 == "Tree")
                {
                    person1_buildingtype = "Tree";
                }

                if (square45 == "Hill")
                {
                    person1_buildingtype = "Hill";
                }

                if (square45 == "Café")
                {
                    person1_buildingtype = "Café";
                }
                if (square45 == "Road")
                {
                    person1_buildingtype = "Road";
                }
            }
            #endregion
            #region square46
            // Square 46 starts row 5, from whole margins Left -34 to 64 and Top 277 to 326. Left
            // 15 and Top 277 give 0, plus 1 is 1, then 250 / 50 = 5, and 45 + 1 = 46.
            if (totall == "square46")
            {

                if (square46 == "Water")
                {
                    person1_buildingtype = "Water";
                }

                if (square46 == "Grass")
                {
                    person1_buildingtype = "Grass";
                }

                if (square46 == "Mall")
                {
                    person1_buildingtype = "Mall";
                }

                if (square46 == "House")
                {
                    person1_buildingtype = "House";
                }

                if (square46 == "Tree")
                {
                    person1_buildingtype = "Tree";
                }

                if (square46 == "Hill")
                {
                    person1_buildingtype = "Hill";
                }

                if (square46 == "Café")
                {
                    person1_buildingtype = "Café";
                }
                if (square46 == "Road")
                {
                    person1_buildingtype = "Road";
                }
            }
            #endregion
            #region square47
            // Square 47 is row 5, column 2, from whole margins Left 65 to 114 and Top 277 to 326.
            // Left 114 and Top 300 give 99 / 50 = 1, plus 1 is 2, then 273 / 50 = 5, and 45 + 2 =
            // 47.
            if (totall == "square47")
            {

                if (square47 == "Water")
                {
                    person1_buildingtype = "Water";
                }

                if (square47 == "Grass")
                {
                    person1_buildingtype = "Grass";
                }

                if (square47 == "Mall")
                {
                    person1_buildingtype = "Mall";
                }

                if (square47 == "House")
                {
                    person1_buildingtype = "House";
                }

                if (square47 == "Tree")
                {
                    person1_buildingtype = "Tree";
                }

                if (square47 == "Hill")
                {
                    person1_buildingtype = "Hill";
                }

                if (square47 == "Café")
                {
                    person1_buildingtype = "Café";
                }
                if (square47 == "Road")
                {
                    person1_buildingtype = "Road";
                }
            }
            #endregion
            #region square48
            // Square 48 is row 5, column 3, from whole margins Left 115 to 164 and Top 277 to 326.
            // Left 140 and Top 326 give 125 / 50 = 2, plus 1 is 3, then 299 / 50 = 5, and 45 + 3 =
            // 48.
            if (totall == "square48")
            {

                if (square48 == "Water")
                {
                    person1_buildingtype = "Water";
                }

                if (square48 == "Grass")
                {
                    person1_buildingtype = "Grass";
                }

                if (square48 == "Mall")
                {
                    person1_buildingtype = "Mall";
                }

                if (square48 == "House")
                {
                    person1_buildingtype = "House";
                }

                if (square48 == "Tree")
                {
                    person1_buildingtype = "Tree";
                }

                if (square48 == "Hill")
                {
                    person1_buildingtype = "Hill";
                }

                if (square48 == "Café")
                {
                    person1_buildingtype = "Café";
                }
                if (square48 == "Road")
                {
                    person1_buildingtype = "Road";
                }
            }
            #endregion
            #region square49
            // Square 49 is row 5, column 4, from whole margins Left 165 to 214 and Top 277 to 326.
            // Left 165 and Top 290 give 150 / 50 = 3, plus 1 is 4, then 263 / 50 = 5, and 45 + 4 =
            // 49.
            if (totall == "square49")
            {

                if (square49 == "Water")
                {
                    person1_buildingtype = "Water";
                }

                if (square49 == "Grass")
                {
                    person1_buildingtype = "Grass";
                }

                if (square49 == "Mall")
                {
                    person1_buildingtype = "Mall";
                }

                if (square49 == "House")
                {
                    person1_buildingtype = "House";
                }

                if (square49 == "Tree")
                {
                    person1_buildingtype = "Tree";
                }

                if (square49 == "Hill")
                {
                    person1_buildingtype = "Hill";
                }

                if (square49 == "Café")
                {
                    person1_buildingtype = "Café";
                }
                if (square49 == "Road")
                {
                    person1_buildingtype = "Road";
                }
            }
            #endregion
            #region square50
            // Square 50 is row 5, column 5, from whole margins Left 215 to 264 and Top 277 to 326.
            // Left 215 and Top 277 give 200 / 50 = 4, plus 1 is 5, then 250 / 50 = 5, and 45 + 5 =
            // 50.
            if (totall == "square50")
            {

                if (square50 == "Water")
                {
                    person1_buildingtype = "Water";
                }

                if (square50 == "Grass")
                {
                    person1_buildingtype = "Grass";
                }

                if (square50 == "Mall")
                {
                    person1_buildingtype = "Mall";
                }

                if (square50 == "House")
                {
                    person1_buildingtype = "House";
                }

                if (square50 == "Tree")
                {
                    person1_buildingtype = "Tree";
                }

                if (square50 == "Hill")
                {
                    person1_buildingtype = "Hill";
                }

                if (square50 == "Café")
                {
                    person1_buildingtype = "Café";
                }
                if (square50 == "Road")
                {
                    person1_buildingtype = "Road";
                }
            }
            #endregion
            #region square51
            // Square 51 is row 5, column 6, from whole margins Left 265 to 314 and Top 277 to 326.
            // Left 280 and Top 310 give 265 / 50 = 5, plus 1 is 6, then 283 / 50 = 5, and 45 + 6 =
            // 51.
            if (totall == "square51")
            {

                if (square51 == "Water")
                {
                    person1_buildingtype = "Water";
                }

                if (square51 == "Grass")
                {
                    person1_buildingtype = "Grass";
                }

                if (square51 == "Mall")
                {
                    person1_buildingtype = "Mall";
                }

                if (square51 == "House")
                {
                    person1_buildingtype = "House";
                }

                if (square51 == "Tree")
                {
                    person1_buildingtype = "Tree";
                }

                if (square51 == "Hill")
                {
                    person1_buildingtype = "Hill";
                }

                if (square51 == "Café")
                {
                    person1_buildingtype = "Café";
                }
                if (square51 == "Road")
                {
                    person1_buildingtype = "Road";
                }


            }
            #endregion
            #region square52
            // Square 52 is row 5, column 7, from whole margins Left 315 to 364 and Top 277 to 326.
            // Left 364 and Top 277 give 349 / 50 = 6, plus 1 is 7, then row 5, and 45 + 7 = 52.
            if (totall == "square52")
            {

                if (square52 == "Water")
                {
                    person1_buildingtype = "Water";
                }

                if (square52 == "Grass")
                {
                    person1_buildingtype = "Grass";
                }

                if (square52 == "Mall")
                {
                    person1_buildingtype = "Mall";
                }

                if (square52 == "House")
                {
                    person1_buildingtype = "House";
                }

                if (square52 == "Tree")
                {
                    person1_buildingtype = "Tree";
                }

                if (square52 == "Hill")
                {
                    person1_buildingtype = "Hill";
                }

                if (square52 == "Café")
                {
                    person1_buildingtype = "Café";
                }
                if (square52 == "Road")
                {
                    person1_buildingtype = "Road";
                }
            }
            #endregion
            #region square53
            // Square 53 is row 5, column 8, from whole margins Left 365 to 414 and Top 277 to 326.
            // Left 390 and Top 300 give 375 / 50 = 7, plus 1 is 8, then 273 / 50 = 5, and 45 + 8 =
            // 53.
            if (totall == "square53")
            {

                if (square53 == "Water")
                {
                    person1_buildingtype = "Water";
                }

                if (square53 == "Grass")
                {
                    person1_buildingtype = "Grass";
                }

                if (square53 == "Mall")
                {
                    person1_buildingtype = "Mall";
                }

                if (square53 == "House")
                {
                    person1_buildingtype = "House";
                }

                if (square53 == "Tree")
                {
                    person1_buildingtype = "Tree";
                }

                if (square53 == "Hill")
                {
                    person1_buildingtype = "Hill";
                }

                if (square53 == "Café")
                {
                    person1_buildingtype = "Café";
                }
                if (square53 == "Road")
                {
                    person1_buildingtype = "Road";
                }
            }
            #endregion
            #region square54
            // Square 54 ends row 5, from whole margins Left 415 to 464 and Top 277 to 326. Left
            // 460 and Top 326 give 445 / 50 = 8, plus 1 is 9, then 299 / 50 = 5, and 45 + 9 = 54.
            if (totall == "square54")
            {

                if (square54 == "Water")
                {
                    person1_buildingtype = "Water";
                }

                if (square54 == "Grass")
                {
                    person1_buildingtype = "Grass";
                }

                if (square54 == "Mall")
                {
                    person1_buildingtype = "Mall";
                }

                if (square54 == "House")
                {
                    person1_buildingtype = "House";
                }

                if (square54 == "Tree")
                {
                    person1_buildingtype = "Tree";
                }

                if (square54 == "Hill")
                {
                    person1_buildingtype = "Hill";
                }

                if (square54 == "Café")
                {
                    person1_buildingtype = "Café";
                }
                if (square54 == "Road")
                {
                    person1_buildingtype = "Road";
                }
            }
            #endregion
            #region square55
            // Square 55 starts row 6, from whole margins Left -34 to 64 and Top 327 to 376. Left
            // -20 and Top 327 give -35 / 50 = 0, plus 1 is 1, then 300 / 50 = 6, and 54 + 1 = 55.
            if (totall == "square55")
            {

                if (square55 == "Water")
                {
                    person1_buildingtype = "Water";
                }

                if (square55 == "Grass")
                {
                    person1_buildingtype = "Grass";
                }

                if (square55 == "Mall")
                {
                    person1_buildingtype = "Mall";
                }

                if (square55 == "House")
                {
                    person1_buildingtype = "House";
                }

                if (square55 == "Tree")
                {
                    person1_buildingtype = "Tree";
                }

                if (square55 == "Hill")
                {
                    person1_buildingtype = "Hill";
                }

                if (square55 == "Café")
                {
                    person1_buildingtype = "Café";
                }
                if (square55 == "Road")
                {
                    person1_buildingtype = "Road";
                }


            }
            #endregion
            #region square56
            // Square 56 is row 6, column 2, from whole margins Left 65 to 114 and Top 327 to 376.
            // Left 65 and Top 350 give 50 / 50 = 1, plus 1 is 2, then 323 / 50 = 6, and 54 + 2 =
            // 56.
            if (totall == "square56")
            {

                if (square56 == "Water")
                {
                    person1_buildingtype = "Water";
                }

                if (square56 == "Grass")
                {
                    person1_buildingtype = "Grass";
                }

                if (square56 == "Mall")
                {
                    person1_buildingtype = "Mall";
                }

                if (square56 == "House")
                {
                    person1_buildingtype = "House";
                }

                if (square56 == "Tree")
                {
                    person1_buildingtype = "Tree";
                }

                if (square56 == "Hill")
                {
                    person1_buildingtype = "Hill";
                }

                if (square56 == "Café")
                {
                    person1_buildingtype = "Café";
                }
                if (square56 == "Road")
                {
                    person1_buildingtype = "Road";
                }
            }
            #endregion
            #region square57
            // Square 57 is row 6, column 3, from whole margins Left 115 to 164 and Top 327 to 376.
            // Left 115 and Top 376 give 100 / 50 = 2, plus 1 is 3, then 349 / 50 = 6, and 54 + 3 =
            // 57.
            if (totall == "square57")
            {

                if (square57 == "Water")
                {
                    person1_buildingtype = "Water";
                }

                if (square57 == "Grass")
                {
                    person1_buildingtype = "Grass";
                }

                if (square57 == "Mall")
                {
                    person1_buildingtype = "Mall";
                }

                if (square57 == "House")
                {
                    person1_buildingtype = "House";
                }

                if (square57 == "Tree")
                {
                    person1_buildingtype = "Tree";
                }

                if (square57 == "Hill")
                {
                    person1_buildingtype = "Hill";
                }

                if (square57 == "Café")
                {
                    person1_buildingtype = "Café";
                }
                if (square57 == "Road")
                {
                    person1_buildingtype = "Road";
                }
            }
            #endregion
            #region square58
            // Square 58 is row 6, column 4, from whole margins Left 165 to 214 and Top 327 to 376.
            // Left 180 and Top 340 give 165 / 50 = 3, plus 1 is 4, then 313 / 50 = 6, and 54 + 4 =
            // 58.
            if (totall == "square58")
            {

                if (square58 == "Water")
                {
                    person1_buildingtype = "Water";
                }

                if (square58 == "Grass")
                {
                    person1_buildingtype = "Grass";
                }

                if (square58 == "Mall")
                {
                    person1_buildingtype = "Mall";
                }

                if (square58 == "House")
                {
                    person1_buildingtype = "House";
                }

                if (square58 == "Tree")
                {
                    person1_buildingtype = "Tree";
                }

                if (square58 == "Hill")
                {
                    person1_buildingtype = "Hill";
                }

                if (square58 == "Café")
                {
                    person1_buildingtype = "Café";
                }
                if (square58 == "Road")
                {
                    person1_buildingtype = "Road";
                }


            }
            #endregion
            #region square59
            // Square 59 is row 6, column 5, from whole margins Left 215 to 264 and Top 327 to 376.
            // Left 264 and Top 327 give 249 / 50 = 4, plus 1 is 5, then row 6, and 54 + 5 = 59.
            if (totall == "square59")
            {

                if (square59 == "Water")
                {
                    person1_buildingtype = "Water";
                }

                if (square59 == "Grass")
                {
                    person1_buildingtype = "Grass";
                }

                if (square59 == "Mall")
                {
                    person1_buildingtype = "Mall";
                }

                if (square59 == "House")
                {
                    person1_buildingtype = "House";
                }

                if (square59 == "Tree")
                {
                    person1_buildingtype = "Tree";
                }

                if (square59 == "Hill")
                {
                    person1_buildingtype = "Hill";
                }

                if (square59 == "Café")
                {
                    person1_buildingtype = "Café";
                }
                if (square59 == "Road")
                {
                    person1_buildingtype = "Road";
                }
            }
            #endregion
            #region square60
            // Square 60 is row 6, column 6, from whole margins Left 265 to 314 and Top 327 to 376.
            // Left 265 and Top 360 give 250 / 50 = 5, plus 1 is 6, then 333 / 50 = 6, and 54 + 6 =
            // 60.
            if (totall == "square60")
            {

                if (square60 == "Water")
                {
                    person1_buildingtype = "Water";
                }

                if (square60 == "Grass")
                {
                    person1_buildingtype = "Grass";
                }

                if (square60 == "Mall")
                {
                    person1_buildingtype = "Mall";
                }

                if (square60 == "House")
                {
                    person1_buildingtype = "House";
                }

                if (square60 == "Tree")
                {
                    person1_buildingtype = "Tree";
                }

                if (square60 == "Hill")
                {
                    person1_buildingtype = "Hill";
                }

                if (square60 == "Café")
                {
                    person1_buildingtype = "Café";
                }
                if (square60 == "Road")
                {
                    person1_buildingtype = "Road";
                }
            }
            #endregion
            #region square61
            // Square 61 is row 6, column 7, from whole margins Left 315 to 364 and Top 327 to 376.
            // Left 320 and Top 330 give 305 / 50 = 6, plus 1 is 7, then 303 / 50 = 6, and 54 + 7 =
            // 61.
            if (totall == "square61")
            {

                if (square61 == "Water")
                {
                    person1_buildingtype = "Water";
                }

                if (square61 == "Grass")
                {
                    person1_buildingtype = "Grass";
                }

                if (square61 == "Mall")
                {
                    person1_buildingtype = "Mall";
                }

                if (square61 == "House")
                {
                    person1_buildingtype = "House";
                }

                if (square61 == "Tree")
                {
                    person1_buildingtype = "Tree";
                }

                if (square61 == "Hill")
                {
                    person1_buildingtype = "Hill";
                }

                if (square61 == "Café")
                {
                    person1_buildingtype = "Café";
                }
                if (square61 == "Road")
                {
                    person1_buildingtype = "Road";
                }


            }
            #endregion
            #region square62
            // Square 62 is row 6, column 8, from whole margins Left 365 to 414 and Top 327 to 376.
            // Left 365 and Top 327 give 350 / 50 = 7, plus 1 is 8, then row 6, and 54 + 8 = 62.
            if (totall == "square62")
            {

                if (square62 == "Water")
                {
                    person1_buildingtype = "Water";
                }

                if (square62 == "Grass")
                {
                    person1_buildingtype = "Grass";
                }

                if (square62 == "Mall")
                {
                    person1_buildingtype = "Mall";
                }

                if (square62 == "House")
                {
                    person1_buildingtype = "House";
                }

                if (square62 == "Tree")
                {
                    person1_buildingtype = "Tree";
                }

                if (square62 == "Hill")
                {
                    person1_buildingtype = "Hill";
                }

                if (square62 == "Café")
                {
                    person1_buildingtype = "Café";
                }
                if (square62 == "Road")
                {
                    person1_buildingtype = "Road";
                }
            }
            #endregion
            #region square63
            // Square 63 ends row 6, from whole margins Left 415 to 464 and Top 327 to 376. Left
            // 415 and Top 370 give 400 / 50 = 8, plus 1 is 9, then 343 / 50 = 6, and 54 + 9 = 63.
            if (totall == "square63")
            {

                if (square63 == "Water")
                {
                    person1_buildingtype = "Water";
                }

                if (square63 == "Grass")
                {
                    person1_buildingtype = "Grass";
                }

                if (square63 == "Mall")
                {
                    person1_buildingtype = "Mall";
                }

                if (square63 == "House")
                {
                    person1_buildingtype = "House";
                }

                if (square63 == "Tree")
                {
                    person1_buildingtype = "Tree";
                }

                if (square63 == "Hill")
                {
                    person1_buildingtype = "Hill";
                }

                if (square63 == "Café")
                {
                    person1_buildingtype = "Café";
                }
                if (square63 == "Road")
                {
                    person1_buildingtype = "Road";
                }
            }
            #endregion
            #region square64
            // Square 64 starts row 7, from whole margins Left -34 to 64 and Top 377 to 426. Left
            // 15 and Top 377 give column 1, then 350 / 50 = 7, and 63 + 1 = 64.
            if (totall == "square64")
            {

                if (square64 == "Water")
                {
                    person1_buildingtype = "Water";
                }

                if (square64 == "Grass")
                {
                    person1_buildingtype = "Grass";
                }

                if (square64 == "Mall")
                {
                    person1_buildingtype = "Mall";
                }

                if (square64 == "House")
                {
                    person1_buildingtype = "House";
                }

                if (square64 == "Tree")
                {
                    person1_buildingtype = "Tree";
                }

                if (square64 == "Hill")
                {
                    person1_buildingtype = "Hill";
                }

                if (square64 == "Café")
                {
                    person1_buildingtype = "Café";
                }
                if (square64 == "Road")
                {
                    person1_buildingtype = "Road";
                }
            }
            #endregion
            #region square65
            // Square 65 is row 7, column 2, from whole margins Left 65 to 114 and Top 377 to 426.
            // Left 70 and Top 400 give 55 / 50 = 1, plus 1 is 2, then 373 / 50 = 7, and 63 + 2 =
            // 65.
            if (totall == "square65")
            {

                if (square65 == "Water")
                {
                    person1_buildingtype = "Water";
                }

                if (square65 == "Grass")
                {
                    person1_buildingtype = "Grass";
                }

                if (square65 == "Mall")
                {
                    person1_buildingtype = "Mall";
                }

                if (square65 == "House")
                {
                    person1_buildingtype = "House";
                }

                if (square65 == "Tree")
                {
                    person1_buildingtype = "Tree";
                }

                if (square65 == "Hill")
                {
                    person1_buildingtype = "Hill";
                }

                if (square65 == "Café")
                {
                    person1_buildingtype = "Café";
                }
                if (square65 == "Road")
                {
                    person1_buildingtype = "Road";
                }


            }
            #endregion
            #region square66
            // Square 66 is row 7, column 3, from whole margins Left 115 to 164 and Top 377 to 426.
            // Left 150 and Top 426 give 135 / 50 = 2, plus 1 is 3, then 399 / 50 = 7, and 63 + 3 =
            // 66.
            if (totall == "square66")
            {

                if (square66 == "Water")
                {
                    person1_buildingtype = "Water";
                }

                if (square66 == "Grass")
                {
                    person1_buildingtype = "Grass";
                }

                if (square66 == "Mall")
                {
                    person1_buildingtype = "Mall";
                }

                if (square66 == "House")
                {
                    person1_buildingtype = "House";
                }

                if (square66 == "Tree")
                {
                    person1_buildingtype = "Tree";
                }

                if (square66 == "Hill")
                {
                    person1_buildingtype = "Hill";
                }

                if (square66 == "Café")
                {
                    person1_buildingtype = "Café";
                }
                if (square66 == "Road")
                {
                    person1_buildingtype = "Road";
                }
            }
            #endregion
            #region square67
            // Square 67 is row 7, column 4, from whole margins Left 165 to 214 and Top 377 to 426.
            // Left 214 and Top 377 give 199 / 50 = 3, plus 1 is 4, then row 7, and 63 + 4 = 67.
            if (totall == "square67")
            {

                if (square67 == "Water")
                {
                    person1_buildingtype = "Water";
                }

                if (square67 == "Grass")
                {
                    person1_buildingtype = "Grass";
                }

                if (square67 == "Mall")
                {
                    person1_buildingtype = "Mall";
                }

                if (square67 == "House")
                {
                    person1_buildingtype = "House";
                }

                if (square67 == "Tree")
                {
                    person1_buildingtype = "Tree";
                }

                if (square67 == "Hill")
                {
                    person1_buildingtype = "Hill";
                }

                if (square67 == "Café")
                {
                    person1_buildingtype = "Café";
                }
                if (square67 == "Road")
                {
                    person1_buildingtype = "Road";
                }
            }
            #endregion
            #region square68
            // Square 68 is row 7, column 5, from whole margins Left 215 to 264 and Top 377 to 426.
            // Left 215 and Top 410 give 200 / 50 = 4, plus 1 is 5, then 383 / 50 = 7, and 63 + 5 =
            // 68.
            if (totall == "square68")
            {

                if (square68 == "Water")
                {
                    person1_buildingtype = "Water";
                }

                if (square68 == "Grass")
                {
                    person1_buildingtype = "Grass";
                }

                if (square68 == "Mall")
                {
                    person1_buildingtype = "Mall";
                }

                if (square68 == "House")
                {
                    person1_buildingtype = "House";
                }

                if (square68 == "Tree")
                {
                    person1_buildingtype = "Tree";
                }

                if (square68 == "Hill")
                {
                    person1_buildingtype = "Hill";
                }

                if (square68 == "Café")
                {
                    person1_buildingtype = "Café";
                }
                if (square68 == "Road")
                {
                    person1_buildingtype = "Road";
                }


            }
            #endregion
            #region square69
            // Square 69 is row 7, column 6, from whole margins Left 265 to 314 and Top 377 to 426.
            // Left 300 and Top 390 give 285 / 50 = 5, plus 1 is 6, then 363 / 50 = 7, and 63 + 6 =
            // 69.
            if (totall == "square69")
            {

                if (square69 == "Water")
                {
                    person1_buildingtype = "Water";
                }

                if (square69 == "Grass")
                {
                    person1_buildingtype = "Grass";
                }

                if (square69 == "Mall")
                {
                    person1_buildingtype = "Mall";
                }

                if (square69 == "House")
                {
                    person1_buildingtype = "House";
                }

                if (square69 == "Tree")
                {
                    person1_buildingtype = "Tree";
                }

                if (square69 == "Hill")
                {
                    person1_buildingtype = "Hill";
                }

                if (square69 == "Café")
                {
                    person1_buildingtype = "Café";
                }
                if (square69 == "Road")
                {
                    person1_buildingtype = "Road";
                }
            }
            #endregion
            #region square70
            // Square 70 is row 7, column 7, from whole margins Left 315 to 364 and Top 377 to 426.
            // Left 315 and Top 377 give 300 / 50 = 6, plus 1 is 7, then 350 / 50 = 7, and 63 + 7 =
            // 70.
            if (totall == "square70")
            {

                if (square70 == "Water")
                {
                    person1_buildingtype = "Water";
                }

                if (square70 == "Grass")
                {
                    person1_buildingtype = "Grass";
                }

                if (square70 == "Mall")
                {
                    person1_buildingtype = "Mall";
                }

                if (square70 == "House")
                {
                    person1_buildingtype = "House";
                }

                if (square70 == "Tree")
                {
                    person1_buildingtype = "Tree";
                }

                if (square70 == "Hill")
                {
                    person1_buildingtype = "Hill";
                }

                if (square70 == "Café")
                {
                    person1_buildingtype = "Café";
                }
                if (square70 == "Road")
                {
                    person1_buildingtype = "Road";
                }
            }
            #endregion
            #region square71
            // Square 71 is row 7, column 8, from whole margins Left 365 to 414 and Top 377 to 426.
            // Left 400 and Top 420 give 385 / 50 = 7, plus 1 is 8, then 393 / 50 = 7, and 63 + 8 =
            // 71.
            if (totall == "square71")
            {

                if (square71 == "Water")
                {
                    person1_buildingtype = "Water";
                }

                if (square71 == "Grass")
                {
                    person1_buildingtype = "Grass";
                }

                if (square71 == "Mall")
                {
                    person1_buildingtype = "Mall";
                }

                if (square71 == "House")
                {
                    person1_buildingtype = "House";
                }

                if (square71 == "Tree")
                {
                    person1_buildingtype = "Tree";
                }

                if (square71 == "Hill")
                {
                    person1_buildingtype = "Hill";
                }

                if (square71 == "Café")
                {
                    person1_buildingtype = "Café";
                }
                if (square71 == "Road")
                {
                    person1_buildingtype = "Road";
                }
            }
            #endregion
            #region square72
            // Square 72 ends row 7, from whole margins Left 415 to 464 and Top 377 to 426. Left
            // 415 and Top 377 give 400 / 50 = 8, plus 1 is 9, then row 7, and 63 + 9 = 72.
            if (totall == "square72")
            {

                if (square72 == "Water")
                {
                    person1_buildingtype = "Water";
                }

                if (square72 == "Grass")
                {
                    person1_buildingtype = "Grass";
                }

                if (square72 == "Mall")
                {
                    person1_buildingtype = "Mall";
                }

                if (square72 == "House")
                {
                    person1_buildingtype = "House";
                }

                if (square72 == "Tree")
                {
                    person1_buildingtype = "Tree";
                }

                if (square72 == "Hill")
                {
                    person1_buildingtype = "Hill";
                }

                if (square72 == "Café")
                {
                    person1_buildingtype = "Café";
                }
                if (square72 == "Road")
                {
                    person1_buildingtype = "Road";
                }


            }
            #endregion
            #region square73
            // Square 73 starts row 8, from whole margins Left -34 to 64 and Top 427 to 476. Left
            // 30 and Top 427 give 15 / 50 = 0, plus 1 is 1, then 400 / 50 = 8, and 72 + 1 = 73.
            if (totall == "square73")
            {

                if (square73 == "Water")
                {
                    person1_buildingtype = "Water";
                }

                if (square73 == "Grass")
                {
                    person1_buildingtype = "Grass";
                }

                if (square73 == "Mall")
                {
                    person1_buildingtype = "Mall";
                }

                if (square73 == "House")
                {
                    person1_buildingtype = "House";
                }

                if (square73 == "Tree")
                {
                    person1_buildingtype = "Tree";
                }

                if (square73 == "Hill")
                {
                    person1_buildingtype = "Hill";
                }

                if (square73 == "Café")
                {
                    person1_buildingtype = "Café";
                }
                if (square73 == "Road")
                {
                    person1_buildingtype = "Road";
                }
            }
            #endregion
            #region square74
            // Square 74 is row 8, column 2, from whole margins Left 65 to 114 and Top 427 to 476.
            // Left 65 and Top 450 give 50 / 50 = 1, plus 1 is 2, then 423 / 50 = 8, and 72 + 2 =
            // 74.
            if (totall == "square74")
            {

                if (square74 == "Water")
                {
                    person1_buildingtype = "Water";
                }

                if (square74 == "Grass")
                {
                    person1_buildingtype = "Grass";
                }

                if (square74 == "Mall")
                {
                    person1_buildingtype = "Mall";
                }

                if (square74 == "House")
                {
                    person1_buildingtype = "House";
                }

                if (square74 == "Tree")
                {
                    person1_buildingtype = "Tree";
                }

                if (square74 == "Hill")
                {
                    person1_buildingtype = "Hill";
                }

                if (square74 == "Café")
                {
                    person1_buildingtype = "Café";
                }
                if (square74 == "Road")
                {
                    person1_buildingtype = "Road";
                }
            }
            #endregion
            #region square75
            // Square 75 is row 8, column 3, from whole margins Left 115 to 164 and Top 427 to 476.
            // Left 164 and Top 476 give 149 / 50 = 2, plus 1 is 3, then 449 / 50 = 8, and 72 + 3 =
            // 75.
            if (totall == "square75")
            {

                if (square75 == "Water")
                {
                    person1_buildingtype = "Water";
                }

                if (square75 == "Grass")
                {
                    person1_buildingtype = "Grass";
                }

                if (square75 == "Mall")
                {
                    person1_buildingtype = "Mall";
                }

                if (square75 == "House")
                {
                    person1_buildingtype = "House";
                }

                if (square75 == "Tree")
                {
                    person1_buildingtype = "Tree";
                }

                if (square75 == "Hill")
                {
                    person1_buildingtype = "Hill";
                }

                if (square75 == "Café")
                {
                    person1_buildingtype = "Café";
                }
                if (square75 == "Road")
                {
                    person1_buildingtype = "Road";
                }
            }
            #endregion
            #region square76
            // Square 76 is row 8, column 4, from whole margins Left 165 to 214 and Top 427 to 476.
            // Left 170 and Top 430 give 155 / 50 = 3, plus 1 is 4, then 403 / 50 = 8, and 72 + 4 =
            // 76.
            if (totall == "square76")
            {

                if (square76 == "Water")
                {
                    person1_buildingtype = "Water";
                }

                if (square76 == "Grass")
                {
                    person1_buildingtype = "Grass";
                }

                if (square76 == "Mall")
                {
                    person1_buildingtype = "Mall";
                }

                if (square76 == "House")
                {
                    person1_buildingtype = "House";
                }

                if (square76 == "Tree")
                {
                    person1_buildingtype = "Tree";
                }

                if (square76 == "Hill")
                {
                    person1_buildingtype = "Hill";
                }

                if (square76 == "Café")
                {
                    person1_buildingtype = "Café";
                }
                if (square76 == "Road")
                {
                    person1_buildingtype = "Road";
                }


            }
            #endregion
            #region square77
            // Square 77 is row 8, column 5, from whole margins Left 215 to 264 and Top 427 to 476.
            // Left 215 and Top 427 give 200 / 50 = 4, plus 1 is 5, then 400 / 50 = 8, and 72 + 5 =
            // 77.
            if (totall == "square77")
            {

                if (square77 == "Water")
                {
                    person1_buildingtype = "Water";
                }

                if (square77 == "Grass")
                {
                    person1_buildingtype = "Grass";
                }

                if (square77 == "Mall")
                {
                    person1_buildingtype = "Mall";
                }

                if (square77 == "House")
                {
                    person1_buildingtype = "House";
                }

                if (square77 == "Tree")
                {
                    person1_buildingtype = "Tree";
                }

                if (square77 == "Hill")
                {
                    person1_buildingtype = "Hill";
                }

                if (square77 == "Café")
                {
                    person1_buildingtype = "Café";
                }
                if (square77 == "Road")
                {
                    person1_buildingtype = "Road";
                }
            }
            #endregion
            #region square78
            // Square 78 is row 8, column 6, from whole margins Left 265 to 314 and Top 427 to 476.
            // Left 270 and Top 460 give 255 / 50 = 5, plus 1 is 6, then 433 / 50 = 8, and 72 + 6 =
            // 78.
            if (totall == "square78")
            {

                if (square78 == "Water")
                {
                    person1_buildingtype = "Water";
                }

                if (square78 == "Grass")
                {
                    person1_buildingtype = "Grass";
                }

                if (square78 == "Mall")
                {
                    person1_buildingtype = "Mall";
                }

                if (square78 == "House")
                {
                    person1_buildingtype = "House";
                }

                if (square78 == "Tree")
                {
                    person1_buildingtype = "Tree";
                }

                if (square78 == "Hill")
                {
                    person1_buildingtype = "Hill";
                }

                if (square78 == "Café")
                {
                    person1_buildingtype = "Café";
                }
                if (square78 == "Road")
                {
                    person1_buildingtype = "Road";
                }
            }
            #endregion
            #region square79
            // Square 79 is row 8, column 7, from whole margins Left 315 to 364 and Top 427 to 476.
            // Left 360 and Top 440 give 345 / 50 = 6, plus 1 is 7, then 413 / 50 = 8, and 72 + 7 =
            // 79.
            if (totall == "square79")
            {

                if (square79 == "Water")
                {
                    person1_buildingtype = "Water";
                }

                if (square79 == "Grass")
                {
                    person1_buildingtype = "Grass";
                }

                if (square79 == "Mall")
                {
                    person1_buildingtype = "Mall";
                }

                if (square79 == "House")
                {
                    person1_buildingtype = "House";
                }

                if (square79 == "Tree")
                {
                    person1_buildingtype = "Tree";
                }

                if (square79 == "Hill")
                {
                    person1_buildingtype = "Hill";
                }

                if (square79 == "Café")
                {
                    person1_buildingtype = "Café";
                }
                if (square79 == "Road")
                {
                    person1_buildingtype = "Road";
                }
            }
            #endregion
            #region square80
            // Square 80 is row 8, column 8, from whole margins Left 365 to 414 and Top 427 to 476.
            // Left 365 and Top 476 give 350 / 50 = 7, plus 1 is 8, then 449 / 50 = 8, and 72 + 8 =
            // 80.
            if (totall == "square80")
            {

                if (square80 == "Water")
                {
                    person1_buildingtype = "Water";
                }

                if (square80 == "Grass")
                {
                    person1_buildingtype = "Grass";
                }

                if (square80 == "Mall")
                {
                    person1_buildingtype = "Mall";
                }

                if (square80 == "House")
                {
                    person1_buildingtype = "House";
                }

                if (square80 == "Tree")
                {
                    person1_buildingtype = "Tree";
                }

                if (square80 == "Hill")
                {
                    person1_buildingtype = "Hill";
                }

                if (square80 == "Café")
                {
                    person1_buildingtype = "Café";
                }
                if (square80 == "Road")
                {
                    person1_buildingtype = "Road";
                }
            }
            #endregion
            #region square81
            // Square 81 ends row 8, from whole margins Left 415 to 464 and Top 427 to 476. Left
            // 440 and Top 427 give 425 / 50 = 8, plus 1 is 9, then row 8, and 72 + 9 = 81.
            if (totall == "square81")
            {

                if (square81 == "Water")
                {
                    person1_buildingtype = "Water";
                }

                if (square81 == "Grass")
                {
                    person1_buildingtype = "Grass";
                }

                if (square81 == "Mall")
                {
                    person1_buildingtype = "Mall";
                }

                if (square81 == "House")
                {
                    person1_buildingtype = "House";
                }

                if (square81 == "Tree")
                {
                    person1_buildingtype = "Tree";
                }

                if (square81 == "Hill")
                {
                    person1_buildingtype = "Hill";
                }

                if (square81 == "Café")
                {
                    person1_buildingtype = "Café";
                }
                if (square81 == "Road")
                {
                    person1_buildingtype = "Road";
                }


            }
            #endregion
            #region square82
            // Square 82 starts row 9, from whole margins Left -34 to 64 and Top 477 to 526. Left
            // 15 and Top 477 give column 1, then 450 / 50 = 9, and 81 + 1 = 82.
            if (totall == "square82")
            {

                if (square82 == "Water")
                {
                    person1_buildingtype = "Water";
                }

                if (square82 == "Grass")
                {
                    person1_buildingtype = "Grass";
                }

                if (square82 == "Mall")
                {
                    person1_buildingtype = "Mall";
                }

                if (square82 == "House")
                {
                    person1_buildingtype = "House";
                }

                if (square82 == "Tree")
                {
                    person1_buildingtype = "Tree";
                }

                if (square82 == "Hill")
                {
                    person1_buildingtype = "Hill";
                }

                if (square82 == "Café")
                {
                    person1_buildingtype = "Café";
                }
                if (square82 == "Road")
                {
                    person1_buildingtype = "Road";
                }
            }
            #endregion
            #region square83
            // Square 83 is row 9, column 2, from whole margins Left 65 to 114 and Top 477 to 526.
            // Left 100 and Top 500 give 85 / 50 = 1, plus 1 is 2, then 473 / 50 = 9, and 81 + 2 =
            // 83.
            if (totall == "square83")
            {

                if (square83 == "Water")
                {
                    person1_buildingtype = "Water";
                }

                if (square83 == "Grass")
                {
                    person1_buildingtype = "Grass";
                }

                if (square83 == "Mall")
                {
                    person1_buildingtype = "Mall";
                }

                if (square83 == "House")
                {
                    person1_buildingtype = "House";
                }

                if (square83 == "Tree")
                {
                    person1_buildingtype = "Tree";
                }

                if (square83 == "Hill")
                {
                    person1_buildingtype = "Hill";
                }

                if (square83 == "Café")
                {
                    person1_buildingtype = "Café";
                }
                if (square83 == "Road")
                {
                    person1_buildingtype = "Road";
                }
            }
            #endregion
            #region square84
            // Square 84 is row 9, column 3, from whole margins Left 115 to 164 and Top 477 to 526.
            // Left 115 and Top 526 give 100 / 50 = 2, plus 1 is 3, then 499 / 50 = 9, and 81 + 3 =
            // 84.
            if (totall == "square84")
            {

                if (square84 == "Water")
                {
                    person1_buildingtype = "Water";
                }

                if (square84 == "Grass")
                {
                    person1_buildingtype = "Grass";
                }

                if (square84 == "Mall")
                {
                    person1_buildingtype = "Mall";
                }

                if (square84 == "House")
                {
                    person1_buildingtype = "House";
                }

                if (square84 == "Tree")
                {
                    person1_buildingtype = "Tree";
                }

                if (square84 == "Hill")
                {
                    person1_buildingtype = "Hill";
                }

                if (square84 == "Café")
                {
                    person1_buildingtype = "Café";
                }
                if (square84 == "Road")
                {
                    person1_buildingtype = "Road";
                }


            }
            #endregion
            #region square85
            // Square 85 is row 9, column 4, from whole margins Left 165 to 214 and Top 477 to 526.
            // Left 165 and Top 477 give 150 / 50 = 3, plus 1 is 4, then row 9, and 81 + 4 = 85.
            if (totall == "square85")
            {

                if (square85 == "Water")
                {
                    person1_buildingtype = "Water";
                }

                if (square85 == "Grass")
                {
                    person1_buildingtype = "Grass";
                }

                if (square85 == "Mall")
                {
                    person1_buildingtype = "Mall";
                }

                if (square85 == "House")
                {
                    person1_buildingtype = "House";
                }

                if (square85 == "Tree")
                {
                    person1_buildingtype = "Tree";
                }

                if (square85 == "Hill")
                {
                    person1_buildingtype = "Hill";
                }

                if (square85 == "Café")
                {
                    person1_buildingtype = "Café";
                }
                if (square85 == "Road")
                {
                    person1_buildingtype = "Road";
                }
            }
            #endregion
            #region square86
            // Square 86 is row 9, column 5, from whole margins Left 215 to 264 and Top 477 to 526.
            // Left 250 and Top 510 give 235 / 50 = 4, plus 1 is 5, then 483 / 50 = 9, and 81 + 5 =
            // 86.
            if (totall == "square86")
            {

                if (square86 == "Water")
                {
                    person1_buildingtype = "Water";
                }

                if (square86 == "Grass")
                {
                    person1_buildingtype = "Grass";
                }

                if (square86 == "Mall")
                {
                    person1_buildingtype = "Mall";
                }

                if (square86 == "House")
                {
                    person1_buildingtype = "House";
                }

                if (square86 == "Tree")
                {
                    person1_buildingtype = "Tree";
                }

                if (square86 == "Hill")
                {
                    person1_buildingtype = "Hill";
                }

                if (square86 == "Café")
                {
                    person1_buildingtype = "Café";
                }
                if (square86 == "Road")
                {
                    person1_buildingtype = "Road";
                }
            }
            #endregion
            #region square87
            // Square 87 is row 9, column 6, from whole margins Left 265 to 314 and Top 477 to 526.
            // Left 265 and Top 490 give 250 / 50 = 5, plus 1 is 6, then 463 / 50 = 9, and 81 + 6 =
            // 87.
            if (totall == "square87")
            {

                if (square87 == "Water")
                {
                    person1_buildingtype = "Water";
                }

                if (square87 == "Grass")
                {
                    person1_buildingtype = "Grass";
                }

                if (square87 == "Mall")
                {
                    person1_buildingtype = "Mall";
                }

                if (square87 == "House")
                {
                    person1_buildingtype = "House";
                }

                if (square87 == "Tree")
                {
                    person1_buildingtype = "Tree";
                }

                if (square87 == "Hill")
                {
                    person1_buildingtype = "Hill";
                }

                if (square87 == "Café")
                {
                    person1_buildingtype = "Café";
                }
                if (square87 == "Road")
                {
                    person1_buildingtype = "Road";
                }
            }
            #endregion
            #region square88
            // Square 88 is row 9, column 7, from whole margins Left 315 to 364 and Top 477 to 526.
            // Left 330 and Top 477 give 315 / 50 = 6, plus 1 is 7, then row 9, and 81 + 7 = 88.
            if (totall == "square88")
            {

                if (square88 == "Water")
                {
                    person1_buildingtype = "Water";
                }

                if (square88 == "Grass")
                {
                    person1_buildingtype = "Grass";
                }

                if (square88 == "Mall")
                {
                    person1_buildingtype = "Mall";
                }

                if (square88 == "House")
                {
                    person1_buildingtype = "House";
                }

                if (square88 == "Tree")
                {
                    person1_buildingtype = "Tree";
                }

                if (square88 == "Hill")
                {
                    person1_buildingtype = "Hill";
                }

                if (square88 == "Café")
                {
                    person1_buildingtype = "Café";
                }
                if (square88 == "Road")
                {
                    person1_buildingtype = "Road";
                }


            }
            #endregion
            #region square89
            // Square 89 is row 9, column 8, from whole margins Left 365 to 414 and Top 477 to 526.
            // Left 410 and Top 520 give 395 / 50 = 7, plus 1 is 8, then 493 / 50 = 9, and 81 + 8 =
            // 89.
            if (totall == "square89")
            {

                if (square89 == "Water")
                {
                    person1_buildingtype = "Water";
                }

                if (square89 == "Grass")
                {
                    person1_buildingtype = "Grass";
                }

                if (square89 == "Mall")
                {
                    person1_buildingtype = "Mall";
                }

                if (square89 == "House")
                {
                    person1_buildingtype = "House";
                }

                if (square89 == "Tree")
                {
                    person1_buildingtype = "Tree";
                }

                if (square89 == "Hill")
                {
                    person1_buildingtype = "Hill";
                }

                if (square89 == "Café")
                {
                    person1_buildingtype = "Café";
                }
                if (square89 == "Road")
                {
                    person1_buildingtype = "Road";
                }
            }
            #endregion
            #region square90
            // Square 90 ends row 9, from whole margins Left 415 to 464 and Top 477 to 526. Left
            // 415 and Top 500 give 400 / 50 = 8, plus 1 is 9, then 473 / 50 = 9, and 81 + 9 = 90.
            if (totall == "square90")
            {

                if (square90 == "Water")
                {
                    person1_buildingtype = "Water";
                }

                if (square90 == "Grass")
                {
                    person1_buildingtype = "Grass";
                }

                if (square90 == "Mall")
                {
                    person1_buildingtype = "Mall";
                }

                if (square90 == "House")
                {
                    person1_buildingtype = "House";
                }

                if (square90 == "Tree")
                {
                    person1_buildingtype = "Tree";
                }

                if (square90 == "Hill")
                {
                    person1_buildingtype = "Hill";
                }

                if (square90 == "Café")
                {
                    person1_buildingtype = "Café";
                }
                if (square90 == "Road")
                {
                    person1_buildingtype = "Road";
                }
            }
            #endregion
            #region square91
            // Square 91 starts row 10, from whole margins Left -34 to 64 and Top 527 to 576. Left
            // 64 and Top 527 give 49 / 50 = 0, plus 1 is 1, then 500 / 50 = 10, and 90 + 1 = 91.
            if (totall == "square91")
            {

                if (square91 == "Water")
                {
                    person1_buildingtype = "Water";
                }

                if (square91 == "Grass")
                {
                    person1_buildingtype = "Grass";
                }

                if (square91 == "Mall")
                {
                    person1_buildingtype = "Mall";
                }

                if (square91 == "House")
                {
                    person1_buildingtype = "House";
                }

                if (square91 == "Tree")
                {
                    person1_buildingtype = "Tree";
                }

                if (square91 == "Hill")
                {
                    person1_buildingtype = "Hill";
                }

                if (square91 == "Café")
                {
                    person1_buildingtype = "Café";
                }
                if (square91 == "Road")
                {
                    person1_buildingtype = "Road";
                }


            }
            #endregion
            #region square92
            // Square 92 is row 10, column 2, from whole margins Left 65 to 114 and Top 527 to 576.
            // Left 65 and Top 550 give 50 / 50 = 1, plus 1 is 2, then 523 / 50 = 10, and 90 + 2 =
            // 92.
            if (totall == "square92")
            {

                if (square92 == "Water")
                {
                    person1_buildingtype = "Water";
                }

                if (square92 == "Grass")
                {
                    person1_buildingtype = "Grass";
                }

                if (square92 == "Mall")
                {
                    person1_buildingtype = "Mall";
                }

                if (square92 == "House")
                {
                    person1_buildingtype = "House";
                }

                if (square92 == "Tree")
                {
                    person1_buildingtype = "Tree";
                }

                if (square92 == "Hill")
                {
                    person1_buildingtype = "Hill";
                }

                if (square92 == "Café")
                {
                    person1_buildingtype = "Café";
                }
                if (square92 == "Road")
                {
                    person1_buildingtype = "Road";
                }


            }
            #endregion
            #region square93
            // Square 93 is row 10, column 3, from whole margins Left 115 to 164 and Top 527 to
            // 576. Left 140 and Top 576 give 125 / 50 = 2, plus 1 is 3, then 549 / 50 = 10, and 90
            // + 3 = 93.
            if (totall == "square93")
            {

                if (square93 == "Water")
                {
                    person1_buildingtype = "Water";
                }

                if (square93 == "Grass")
                {
                    person1_buildingtype = "Grass";
                }

                if (square93 == "Mall")
                {
                    person1_buildingtype = "Mall";
                }

                if (square93 == "House")
                {
                    person1_buildingtype = "House";
                }

                if (square93 == "Tree")
                {
                    person1_buildingtype = "Tree";
                }

                if (square93 == "Hill")
                {
                    person1_buildingtype = "Hill";
                }

                if (square93 == "Café")
                {
                    person1_buildingtype = "Café";
                }
                if (square93 == "Road")
                {
                    person1_buildingtype = "Road";
                }
            }
            #endregion
            #region square94
            // Square 94 is row 10, column 4, from whole margins Left 165 to 214 and Top 527 to
            // 576. Left 165 and Top 527 give 150 / 50 = 3, plus 1 is 4, then row 10, and 90 + 4 =
            // 94.
            if (totall == "square94")
            {

                if (square94 == "Water")
                {
                    person1_buildingtype = "Water";
                }

                if (square94 == "Grass")
                {
                    person1_buildingtype = "Grass";
                }

                if (square94 == "Mall")
                {
                    person1_buildingtype = "Mall";
                }

                if (square94 == "House")
                {
                    person1_buildingtype = "House";
                }

                if (square94 == "Tree")
                {
                    person1_buildingtype = "Tree";
                }

                if (square94 == "Hill")
                {
                    person1_buildingtype = "Hill";
                }

                if (square94 == "Café")
                {
                    person1_buildingtype = "Café";
                }
                if (square94 == "Road")
                {
                    person1_buildingtype = "Road";
                }
            }
            #endregion
            #region square95
            // Square 95 is row 10, column 5, from whole margins Left 215 to 264 and Top 527 to
            // 576. Left 220 and Top 560 give 205 / 50 = 4, plus 1 is 5, then 533 / 50 = 10, and 90
            // + 5 = 95.
            if (totall == "square95")
            {

                if (square95 == "Water")
                {
                    person1_buildingtype = "Water";
                }

                if (square95 == "Grass")
                {
                    person1_buildingtype = "Grass";
                }

                if (square95 == "Mall")
                {
                    person1_buildingtype = "Mall";
                }

                if (square95 == "House")
                {
                    person1_buildingtype = "House";
                }

                if (square95 == "Tree")
                {
                    person1_buildingtype = "Tree";
                }

                if (square95 == "Hill")
                {
                    person1_buildingtype = "Hill";
                }

                if (square95 == "Café")
                {
                    person1_buildingtype = "Café";
                }
                if (square95 == "Road")
                {
                    person1_buildingtype = "Road";
                }
            }
            #endregion
            #region square96
            // Square 96 is row 10, column 6, from whole margins Left 265 to 314 and Top 527 to
            // 576. Left 310 and Top 540 give 295 / 50 = 5, plus 1 is 6, then 513 / 50 = 10, and 90
            // + 6 = 96.
            if (totall == "square96")
            {

                if (square96 == "Water")
                {
                    person1_buildingtype = "Water";
                }

                if (square96 == "Grass")
                {
                    person1_buildingtype = "Grass";
                }

                if (square96 == "Mall")
                {
                    person1_buildingtype = "Mall";
                }

                if (square96 == "House")
                {
                    person1_buildingtype = "House";
                }

                if (square96 == "Tree")
                {
                    person1_buildingtype = "Tree";
                }

                if (square96 == "Hill")
                {
                    person1_buildingtype = "Hill";
                }

                if (square96 == "Café")
                {
                    person1_buildingtype = "Café";
                }
                if (square96 == "Road")
                {
                    person1_buildingtype = "Road";
                }
            }
            #endregion
            #region square97
            // Square 97 is row 10, column 7, from whole margins Left 315 to 364 and Top 527 to
            // 576. Left 315 and Top 527 give 300 / 50 = 6, plus 1 is 7, then row 10, and 90 + 7 =
            // 97.
            if (totall == "square97")
            {

                if (square97 == "Water")
                {
                    person1_buildingtype = "Water";
                }

                if (square97 == "Grass")
                {
                    person1_buildingtype = "Grass";
                }

                if (square97 == "Mall")
                {
                    person1_buildingtype = "Mall";
                }

                if (square97 == "House")
                {
                    person1_buildingtype = "House";
                }

                if (square97 == "Tree")
                {
                    person1_buildingtype = "Tree";
                }

                if (square97 == "Hill")
                {
                    person1_buildingtype = "Hill";
                }

                if (square97 == "Café")
                {
                    person1_buildingtype = "Café";
                }
                if (square97 == "Road")
                {
                    person1_buildingtype = "Road";
                }


            }
            #endregion
            #region square98
            // Square 98 is row 10, column 8, from whole margins Left 365 to 414 and Top 527 to
            // 576. Left 365 and Top 570 give 350 / 50 = 7, plus 1 is 8, then 543 / 50 = 10, and 90
            // + 8 = 98.
            if (totall == "square98")
            {

                if (square98 == "Water")
                {
                    person1_buildingtype = "Water";
                }

                if (square98 == "Grass")
                {
                    person1_buildingtype = "Grass";
                }

                if (square98 == "Mall")
                {
                    person1_buildingtype = "Mall";
                }

                if (square98 == "House")
                {
                    person1_buildingtype = "House";
                }

                if (square98 == "Tree")
                {
                    person1_buildingtype = "Tree";
                }

                if (square98 == "Hill")
                {
                    person1_buildingtype = "Hill";
                }

                if (square98 == "Café")
                {
                    person1_buildingtype = "Café";
                }
                if (square98 == "Road")
                {
                    person1_buildingtype = "Road";
                }
            }
            #endregion
            #region square99
            // Square 99 ends row 10, from whole margins Left 415 to 464 and Top 527 to 576. Left
            // 464 and Top 527 give 449 / 50 = 8, plus 1 is 9, then row 10, and 90 + 9 = 99.
            if (totall == "square99")
            {

                if (square99 == "Water")
                {
                    person1_buildingtype = "Water";
                }

                if (square99 == "Grass")
                {
                    person1_buildingtype = "Grass";
                }

                if (square99 == "Mall")
                {
                    person1_buildingtype = "Mall";
                }

                if (square99 == "House")
                {
                    person1_buildingtype = "House";
                }

                if (square99 == "Tree")
                {
                    person1_buildingtype = "Tree";
                }

                if (square99 == "Hill")
                {
                    person1_buildingtype = "Hill";
                }

                if (square99 == "Café")
                {
                    person1_buildingtype = "Café";
                }
                if (square99 == "Road")
                {
                    person1_buildingtype = "Road";
                }
            }
            #endregion
            #region square100
            // Square 100 starts row 11, from whole margins Left -34 to 64 and Top 577 to 626. Left
            // 15 and Top 577 give column 1, then 550 / 50 = 11, and 99 + 1 = 100. From here on
            // totall has three digits, as in "square100", so the literals compare whole strings,
            // not prefixes.
            if (totall == "square100")
            {

                if (square100 == "Water")
                {
                    person1_buildingtype = "Water";
                }

                if (square100 == "Grass")
                {
                    person1_buildingtype = "Grass";
                }

                if (square100 == "Mall")
                {
                    person1_buildingtype = "Mall";
                }

                if (square100 == "House")
                {
                    person1_buildingtype = "House";
                }

                if (square100 == "Tree")
                {
                    person1_buildingtype = "Tree";
                }

                if (square100 == "Hill")
                {
                    person1_buildingtype = "Hill";
                }

                if (square100 == "Café")
                {
                    person1_buildingtype = "Café";
                }
                if (square100 == "Road")
                {
                    person1_buildingtype = "Road";
                }
            }
            #endregion
            #region square101
            // Square 101 is row 11, column 2, from whole margins Left 65 to 114 and Top 577 to
            // 626. Left 90 and Top 600 give 75 / 50 = 1, plus 1 is 2, then 573 / 50 = 11, and 99 +
            // 2 = 101.
            if (totall == "square101")
            {

                if (square101 == "Water")
                {
                    person1_buildingtype = "Water";
                }

                if (square101 == "Grass")
                {
                    person1_buildingtype = "Grass";
                }

                if (square101 == "Mall")
                {
                    person1_buildingtype = "Mall";
                }

                if (square101 == "House")
                {
                    person1_buildingtype = "House";
                }

                if (square101 == "Tree")
                {
                    person1_buildingtype = "Tree";
                }

                if (square101 == "Hill")
                {
                    person1_buildingtype = "Hill";
                }

                if (square101 == "Café")
                {
                    person1_buildingtype = "Café";
                }
                if (square101 == "Road")
                {
                    person1_buildingtype = "Road";
                }


            }
            #endregion
            #region square102
            // Square 102 is row 11, column 3, from whole margins Left 115 to 164 and Top 577 to
            // 626. Left 115 and Top 626 give 100 / 50 = 2, plus 1 is 3, then 599 / 50 = 11, and 99
            // + 3 = 102.
            if (totall == "square102")
            {

                if (square102 == "Water")
                {
                    person1_buildingtype = "Water";
                }

                if (square102 == "Grass")
                {
                    person1_buildingtype = "Grass";
                }

                if (square102 == "Mall")
                {
                    person1_buildingtype = "Mall";
                }

                if (square102 == "House")
                {
                    person1_buildingtype = "House";
                }

                if (square102 == "Tree")
                {
                    person1_buildingtype = "Tree";
                }

                if (square102 == "Hill")
                {
                    person1_buildingtype = "Hill";
                }

                if (square102 == "Café")
                {
                    person1_buildingtype = "Café";
                }
                if (square102 == "Road")
                {
                    person1_buildingtype = "Road";
                }
            }
            #endregion
            #region square103
            // Square 103 is row 11, column 4, from whole margins Left 165 to 214 and Top 577 to
            // 626. Left 200 and Top 580 give 185 / 50 = 3, plus 1 is 4, then 553 / 50 = 11, and 99
            // + 4 = 103.
            if (totall == "square103")
            {

                if (square103 == "Water")
                {
                    person1_buildingtype = "Water";
                }

                if (square103 == "Grass")
                {
                    person1_buildingtype = "Grass";
                }

                if (square103 == "Mall")
                {
                    person1_buildingtype = "Mall";
                }

                if (square103 == "House")
                {
                    person1_buildingtype = "House";
                }

                if (square103 == "Tree")
                {
                    person1_buildingtype = "Tree";
                }

                if (square103 == "Hill")
                {
                    person1_buildingtype = "Hill";
                }

                if (square103 == "Café")
                {
                    person1_buildingtype = "Café";
                }
                if (square103 == "Road")
                {
                    person1_buildingtype = "Road";
                }
            }
            #endregion
            #region square104
            // Square 104 is row 11, column 5, from whole margins Left 215 to 264 and Top 577 to
            // 626. Left 215 and Top 577 give 200 / 50 = 4, plus 1 is 5, then 550 / 50 = 11, and 99
            // + 5 = 104.
            if (totall == "square104")
            {

                if (square104 == "Water")
                {
                    person1_buildingtype = "Water";
                }

                if (square104 == "Grass")
                {
                    person1_buildingtype = "Grass";
                }

                if (square104 == "Mall")
                {
                    person1_buildingtype = "Mall";
                }

                if (square104 == "House")
                {
                    person1_buildingtype = "House";
                }

                if (square104 == "Tree")
                {
                    person1_buildingtype = "Tree";
                }

                if (square104 == "Hill")
                {
                    person1_buildingtype = "Hill";
                }

                if (square104 == "Café")
                {
                    person1_buildingtype = "Café";
                }
                if (square104 == "Road")
                {
                    person1_buildingtype = "Road";
                }
            }
            #endregion
            #region square105
            // Square 105 is row 11, column 6, from whole margins Left 265 to 314 and Top 577 to
            // 626. Left 280 and Top 610 give 265 / 50 = 5, plus 1 is 6, then 583 / 50 = 11, and 99
            // + 6 = 105.
            if (totall == "square105")
            {

                if (square105 == "Water")
                {
                    person1_buildingtype = "Water";
                }

                if (square105 == "Grass")
                {
                    person1_buildingtype = "Grass";
                }

                if (square105 == "Mall")
                {
                    person1_buildingtype = "Mall";
                }

                if (square105 == "House")
                {
                    person1_buildingtype = "House";
                }

                if (square105 == "Tree")
                {
                    person1_buildingtype = "Tree";
                }

                if (square105 == "Hill")
                {
                    person1_buildingtype = "Hill";
                }

                if (square105 == "Café")
                {
                    person1_buildingtype = "Café";
                }
                if (square105 == "Road")
                {
                    person1_buildingtype = "Road";
                }


            }
            #endregion
            #region square106
            // Square 106 is row 11, column 7, from whole margins Left 315 to 364 and Top 577 to
            // 626. Left 350 and Top 600 give 335 / 50 = 6, plus 1 is 7, then 573 / 50 = 11, and 99
            // + 7 = 106.
            if (totall == "square106")
            {

                if (square106 == "Water")
                {
                    person1_buildingtype = "Water";
                }

                if (square106 == "Grass")
                {
                    person1_buildingtype = "Grass";
                }

                if (square106 == "Mall")
                {
                    person1_buildingtype = "Mall";
                }

                if (square106 == "House")
                {
                    person1_buildingtype = "House";
                }

                if (square106 == "Tree")
                {
                    person1_buildingtype = "Tree";
                }

                if (square106 == "Hill")
                {
                    person1_buildingtype = "Hill";
                }

                if (square106 == "Café")
                {
                    person1_buildingtype = "Café";
                }
                if (square106 == "Road")
                {
                    person1_buildingtype = "Road";
                }
            }
            #endregion
            #region square107
            // Square 107 is row 11, column 8, from whole margins Left 365 to 414 and Top 577 to
            // 626. Left 365 and Top 577 give 350 / 50 = 7, plus 1 is 8, then row 11, and 99 + 8 =
            // 107.
            if (totall == "square107")
            {

                if (square107 == "Water")
                {
                    person1_buildingtype = "Water";
                }

                if (square107 == "Grass")
                {
                    person1_buildingtype = "Grass";
                }

                if (square107 == "Mall")
                {
                    person1_buildingtype = "Mall";
                }

                if (square107 == "House")
                {
                    person1_buildingtype = "House";
                }

                if (square107 == "Tree")
                {
                    person1_buildingtype = "Tree";
                }

                if (square107 == "Hill")
                {
                    person1_buildingtype = "Hill";
                }

                if (square107 == "Café")
                {
                    person1_buildingtype = "Café";
                }
                if (square107 == "Road")
                {
                    person1_buildingtype = "Road";
                }
            }
            #endregion
            #region square108
            // Square 108 ends row 11, from whole margins Left 415 to 464 and Top 577 to 626. Left
            // 415 and Top 626 give 400 / 50 = 8, plus 1 is 9, then 599 / 50 = 11, and 99 + 9 =
            // 108.
            if (totall == "square108")
            {

                if (square108 == "Water")
                {
                    person1_buildingtype = "Water";
                }

                if (square108 == "Grass")
                {
                    person1_buildingtype = "Grass";
                }

                if (square108 == "Mall")
                {
                    person1_buildingtype = "Mall";
                }

                if (square108 == "House")
                {
                    person1_buildingtype = "House";
                }

                if (square108 == "Tree")
                {
                    person1_buildingtype = "Tree";
                }

                if (square108 == "Hill")
                {
                    person1_buildingtype = "Hill";
                }

                if (square108 == "Café")
                {
                    person1_buildingtype = "Café";
                }
                if (square108 == "Road")
                {
                    person1_buildingtype = "Road";
                }


            }
            #endregion
            #region square109
            // Square 109 starts row 12, from whole margins Left -34 to 64 and Top 627 to 676. Left
            // 15 and Top 627 give column 1, then 600 / 50 = 12, and 108 + 1 = 109.
            if (totall == "square109")
            {

                if (square109 == "Water")
                {
                    person1_buildingtype = "Water";
                }

                if (square109 == "Grass")
                {
                    person1_buildingtype = "Grass";
                }

                if (square109 == "Mall")
                {
                    person1_buildingtype = "Mall";
                }

                if (square109 == "House")
                {
                    person1_buildingtype = "House";
                }

                if (square109 == "Tree")
                {
                    person1_buildingtype = "Tree";
                }

                if (square109 == "Hill")
                {
                    person1_buildingtype = "Hill";
                }

                if (square109 == "Café")
                {
                    person1_buildingtype = "Café";
                }
                if (square109 == "Road")
                {
                    person1_buildingtype = "Road";
                }
            }
            #endregion
            #region square110
            // Square 110 is row 12, column 2, from whole margins Left 65 to 114 and Top 627 to
            // 676. Left 65 and Top 650 give 50 / 50 = 1, plus 1 is 2, then 623 / 50 = 12, and 108
            // + 2 = 110.
            if (totall == "square110")
            {

                if (square110 == "Water")
                {
                    person1_buildingtype = "Water";
                }

                if (square110 == "Grass")
                {
                    person1_buildingtype = "Grass";
                }

                if (square110 == "Mall")
                {
                    person1_buildingtype = "Mall";
                }

                if (square110 == "House")
                {
                    person1_buildingtype = "House";
                }

                if (square110 == "Tree")
                {
                    person1_buildingtype = "Tree";
                }

                if (square110 == "Hill")
                {
                    person1_buildingtype = "Hill";
                }

                if (square110 == "Café")
                {
                    person1_buildingtype = "Café";
                }
                if (square110 == "Road")
                {
                    person1_buildingtype = "Road";
                }
            }
            #endregion
            #region square111
            // Square 111 is row 12, column 3, from whole margins Left 115 to 164 and Top 627 to
            // 676. Left 160 and Top 676 give 145 / 50 = 2, plus 1 is 3, then 649 / 50 = 12, and
            // 108 + 3 = 111.
            if (totall == "square111")
            {

                if (square111 == "Water")
                {
                    person1_buildingtype = "Water";
                }

                if (square111 == "Grass")
                {
                    person1_buildingtype = "Grass";
                }

                if (square111 == "Mall")
                {
                    person1_buildingtype = "Mall";
                }

                if (square111 == "House")
                {
                    person1_buildingtype = "House";
                }

                if (square111 == "Tree")
                {
                    person1_buildingtype = "Tree";
                }

                if (square111 == "Hill")
                {
                    person1_buildingtype = "Hill";
                }

                if (square111 == "Café")
                {
                    person1_buildingtype = "Café";
                }
                if (square111 == "Road")
                {
                    person1_buildingtype = "Road";
                }


            }
            #endregion
            #region square112
            // Square 112 is row 12, column 4, from whole margins Left 165 to 214 and Top 627 to
            // 676. Left 165 and Top 627 give 150 / 50 = 3, plus 1 is 4, then row 12, and 108 + 4 =
            // 112.
            if (totall == "square112")
            {

                if (square112 == "Water")
                {
                    person1_buildingtype = "Water";
                }

                if (square112 == "Grass")
                {
                    person1_buildingtype = "Grass";
                }

                if (square112 == "Mall")
                {
                    person1_buildingtype = "Mall";
                }

                if (square112 == "House")
                {
                    person1_buildingtype = "House";
                }

                if (square112 == "Tree")
                {
                    person1_buildingtype = "Tree";
                }

                if (square112 == "Hill")
                {
                    person1_buildingtype = "Hill";
                }

                if (square112 == "Café")
                {
                    person1_buildingtype = "Café";
                }
                if (square112 == "Road")
                {
                    person1_buildingtype = "Road";
                }
            }
            #endregion
            #region square113
            // Square 113 is row 12, column 5, from whole margins Left 215 to 264 and Top 627 to
            // 676. Left 240 and Top 640 give 225 / 50 = 4, plus 1 is 5, then 613 / 50 = 12, and
            // 108 + 5 = 113.
            if (totall == "square113")
            {

                if (square113 == "Water")
                {
                    person1_buildingtype = "Water";
                }

                if (square113 == "Grass")
                {
                    person1_buildingtype = "Grass";
                }

                if (square113 == "Mall")
                {
                    person1_buildingtype = "Mall";
                }

                if (square113 == "House")
                {
                    person1_buildingtype = "House";
                }

                if (square113 == "Tree")
                {
                    person1_buildingtype = "Tree";
                }

                if (square113 == "Hill")
                {
                    person1_buildingtype = "Hill";
                }

                if (square113 == "Café")
                {
                    person1_buildingtype = "Café";
                }
                if (square113 == "Road")
                {
                    person1_buildingtype = "Road";
                }
            }
            #endregion
            #region square114
            // Square 114 is row 12, column 6, from whole margins Left 265 to 314 and Top 627 to
            // 676. Left 265 and Top 660 give 250 / 50 = 5, plus 1 is 6, then 633 / 50 = 12, and
            // 108 + 6 = 114.
            if (totall == "square114")
            {

                if (square114 == "Water")
                {
                    person1_buildingtype = "Water";
                }

                if (square114 == "Grass")
                {
                    person1_buildingtype = "Grass";
                }

                if (square114 == "Mall")
                {
                    person1_buildingtype = "Mall";
                }

                if (square114 == "House")
                {
                    person1_buildingtype = "House";
                }

                if (square114 == "Tree")
                {
                    person1_buildingtype = "Tree";
                }

                if (square114 == "Hill")
                {
                    person1_buildingtype = "Hill";
                }

                if (square114 == "Café")
                {
                    person1_buildingtype = "Café";
                }
                if (square114 == "Road")
                {
                    person1_buildingtype = "Road";
                }
            }
            #endregion
            #region square115
            // Square 115 is row 12, column 7, from whole margins Left 315 to 364 and Top 627 to
            // 676. Left 364 and Top 627 give 349 / 50 = 6, plus 1 is 7, then row 12, and 108 + 7 =
            // 115.
            if (totall == "square115")
            {

                if (square115 == "Water")
                {
                    person1_buildingtype = "Water";
                }

                if (square115 == "Grass")
                {
                    person1_buildingtype = "Grass";
                }

                if (square115 == "Mall")
                {
                    person1_buildingtype = "Mall";
                }

                if (square115 == "House")
                {
                    person1_buildingtype = "House";
                }

                if (square115 == "Tree")
                {
                    person1_buildingtype = "Tree";
                }

                if (square115 == "Hill")
                {
                    person1_buildingtype = "Hill";
                }

                if (square115 == "Café")
                {
                    person1_buildingtype = "Café";
                }
                if (square115 == "Road")
                {
                    person1_buildingtype = "Road";
                }


            }
            #endregion
            #region square116
            // Square 116 is row 12, column 8, from whole margins Left 365 to 414 and Top 627 to
            // 676. Left 370 and Top 670 give 355 / 50 = 7, plus 1 is 8, then 643 / 50 = 12, and
            // 108 + 8 = 116.
            if (totall == "square116")
            {

                if (square116 == "Water")
                {
                    person1_buildingtype = "Water";
                }

                if (square116 == "Grass")
                {
                    person1_buildingtype = "Grass";
                }

                if (square116 == "Mall")
                {
                    person1_buildingtype = "Mall";
                }

                if (square116 == "House")
                {
                    person1_buildingtype = "House";
                }

                if (square116 == "Tree")
                {
                    person1_buildingtype = "Tree";
                }

                if (square116 == "Hill")
                {
                    person1_buildingtype = "Hill";
                }

                if (square116 == "Café")
                {
                    person1_buildingtype = "Café";
                }
                if (square116 == "Road")
                {
                    person1_buildingtype = "Road";
                }
            }
            #endregion
            #region square117
            // Square 117 ends row 12, from whole margins Left 415 to 464 and Top 627 to 676. Left
            // 415 and Top 627 give 400 / 50 = 8, plus 1 is 9, then row 12, and 108 + 9 = 117.
            if (totall == "square117")
            {

                if (square117 == "Water")
                {
                    person1_buildingtype = "Water";
                }

                if (square117 == "Grass")
                {
                    person1_buildingtype = "Grass";
                }

                if (square117 == "Mall")
                {
                    person1_buildingtype = "Mall";
                }

                if (square117 == "House")
                {
                    person1_buildingtype = "House";
                }

                if (square117 == "Tree")
                {
                    person1_buildingtype = "Tree";
                }

                if (square117 == "Hill")
                {
                    person1_buildingtype = "Hill";
                }

                if (square117 == "Café")
                {
                    person1_buildingtype = "Café";
                }
                if (square117 == "Road")
                {
                    person1_buildingtype = "Road";
                }
            }
            #endregion
            #region square118
            // Square 118 starts row 13, the last row, from whole margins Left -34 to 64 and Top
            // 677 to 726. Left 15 and Top 677 give column 1, then 650 / 50 = 13, and 117 + 1 =
            // 118.
            if (totall == "square118")
            {

                if (square118 == "Water")
                {
                    person1_buildingtype = "Water";
                }

                if (square118 == "Grass")
                {
                    person1_buildingtype = "Grass";
                }

                if (square118 == "Mall")
                {
                    person1_buildingtype = "Mall";
                }

                if (square118 == "House")
                {
                    person1_buildingtype = "House";
                }

                if (square118 == "Tree")
                {
                    person1_buildingtype = "Tree";
                }

                if (square118 == "Hill")
                {
                    person1_buildingtype = "Hill";
                }

                if (square118 == "Café")
                {
                    person1_buildingtype = "Café";
                }
                if (square118 == "Road")
                {
                    person1_buildingtype = "Road";
                }


            }
            #endregion
            #region square119
            // Square 119 is row 13, column 2, from whole margins Left 65 to 114 and Top 677 to
            // 726. Left 65 and Top 700 give 50 / 50 = 1, plus 1 is 2, then 673 / 50 = 13, and 117
            // + 2 = 119.
            if (totall == "square119")
            {

                if (square119 == "Water")
                {
                    person1_buildingtype = "Water";
                }

                if (square119 == "Grass")
                {
                    person1_buildingtype = "Grass";
                }

                if (square119 == "Mall")
                {
                    person1_buildingtype = "Mall";
                }

                if (square119 == "House")
                {
                    person1_buildingtype = "House";
                }

                if (square119 == "Tree")
                {
                    person1_buildingtype = "Tree";
                }

                if (square119 == "Hill")
                {
                    person1_buildingtype = "Hill";
                }

                if (square119 == "Café")
                {
                    person1_buildingtype = "Café";
                }
                if (square119 == "Road")
                {
                    person1_buildingtype = "Road";
                }
            }
            #endregion
            #region square120
            // Square 120 is row 13, column 3, from whole margins Left 115 to 164 and Top 677 to
            // 726. Left 115 and Top 726 give 100 / 50 = 2, plus 1 is 3, then 699 / 50 = 13, and
            // 117 + 3 = 120.
            if (totall == "square120")
            {

                if (square120 == "Water")
                {
                    person1_buildingtype = "Water";
                }

                if (square120 == "Grass")
                {
                    person1_buildingtype = "Grass";
                }

                if (square120 == "Mall")
                {
                    person1_buildingtype = "Mall";
                }

                if (square120 == "House")
                {
                    person1_buildingtype = "House";
                }

                if (square120 == "Tree")
                {
                    person1_buildingtype = "Tree";
                }

                if (square120 == "Hill")
                {
                    person1_buildingtype = "Hill";
                }

                if (square120 == "Café")
                {
                    person1_buildingtype = "Café";
                }
                if (square120 == "Road")
                {
                    person1_buildingtype = "Road";
                }
            }
            #endregion
            #region square121
            // Square 121 is row 13, column 4, from whole margins Left 165 to 214 and Top 677 to
            // 726. Left 180 and Top 690 give 165 / 50 = 3, plus 1 is 4, then 663 / 50 = 13, and
            // 117 + 4 = 121.
            if (totall == "square121")
            {

                if (square121 == "Water")
                {
                    person1_buildingtype = "Water";
                }

                if (square121 == "Grass")
                {
                    person1_buildingtype = "Grass";
                }

                if (square121 == "Mall")
                {
                    person1_buildingtype = "Mall";
                }

                if (square121 == "House")
                {
                    person1_buildingtype = "House";
                }

                if (square121 == "Tree")
                {
                    person1_buildingtype = "Tree";
                }

                if (square121 == "Hill")
                {
                    person1_buildingtype = "Hill";
                }

                if (square121 == "Café")
                {
                    person1_buildingtype = "Café";
                }
                if (square121 == "Road")
                {
                    person1_buildingtype = "Road";
                }


            }
            #endregion
            #region square122
            // Square 122 is row 13, column 5, from whole margins Left 215 to 264 and Top 677 to
            // 726. Left 215 and Top 677 give 200 / 50 = 4, plus 1 is 5, then row 13, and 117 + 5 =
            // 122.
            if (totall == "square122")
            {

                if (square122 == "Water")
                {
                    person1_buildingtype = "Water";
                }

                if (square122 == "Grass")
                {
                    person1_buildingtype = "Grass";
                }

                if (square122 == "Mall")
                {
                    person1_buildingtype = "Mall";
                }

                if (square122 == "House")
                {
                    person1_buildingtype = "House";
                }

                if (square122 == "Tree")
                {
                    person1_buildingtype = "Tree";
                }

                if (square122 == "Hill")
                {
                    person1_buildingtype = "Hill";
                }

                if (square122 == "Café")
                {
                    person1_buildingtype = "Café";
                }
                if (square122 == "Road")
                {
                    person1_buildingtype = "Road";
                }
            }
            #endregion
            #region square123
            // Square 123 is row 13, column 6, from whole margins Left 265 to 314 and Top 677 to
            // 726. Left 300 and Top 700 give 285 / 50 = 5, plus 1 is 6, then 673 / 50 = 13, and
            // 117 + 6 = 123.
            if (totall == "square123")
            {

                if (square123 == "Water")
                {
                    person1_buildingtype = "Water";
                }

                if (square123 == "Grass")
                {
                    person1_buildingtype = "Grass";
                }

                if (square123 == "Mall")
                {
                    person1_buildingtype = "Mall";
                }

                if (square123 == "House")
                {
                    person1_buildingtype = "House";
                }

                if (square123 == "Tree")
                {
                    person1_buildingtype = "Tree";
                }

                if (square123 == "Hill")
                {
                    person1_buildingtype = "Hill";
                }

                if (square123 == "Café")
                {
                    person1_buildingtype = "Café";
                }
                if (square123 == "Road")
                {
                    person1_buildingtype = "Road";
                }
            }
            #endregion
            #region square124
            // Square 124 is row 13, column 7, from whole margins Left 315 to 364 and Top 677 to
            // 726. Left 315 and Top 720 give 300 / 50 = 6, plus 1 is 7, then 693 / 50 = 13, and
            // 117 + 7 = 124.
            if (totall == "square124")
            {

                if (square124 == "Water")
                {
                    person1_buildingtype = "Water";
                }

                if (square124 == "Grass")
                {
                    person1_buildingtype = "Grass";
                }

                if (square124 == "Mall")
                {
                    person1_buildingtype = "Mall";
                }

                if (square124 == "House")
                {
                    person1_buildingtype = "House";
                }

                if (square124 == "Tree")
                {
                    person1_buildingtype = "Tree";
                }

                if (square124 == "Hill")
                {
                    person1_buildingtype = "Hill";
                }

                if (square124 == "Café")
                {
                    person1_buildingtype = "Café";
                }
                if (square124 == "Road")
                {
                    person1_buildingtype = "Road";
                }


            }
            #endregion
            #region square125
            // Square 125 is row 13, column 8, from whole margins Left 365 to 414 and Top 677 to
            // 726. Left 400 and Top 677 give 385 / 50 = 7, plus 1 is 8, then row 13, and 117 + 8 =
            // 125.
            if (totall == "square125")
            {

                if (square125 == "Water")
                {
                    person1_buildingtype = "Water";
                }

                if (square125 == "Grass")
                {
                    person1_buildingtype = "Grass";
                }

                if (square125 == "Mall")
                {
                    person1_buildingtype = "Mall";
                }

                if (square125 == "House")
                {
                    person1_buildingtype = "House";
                }

                if (square125 == "Tree")
                {
                    person1_buildingtype = "Tree";
                }

                if (square125 == "Hill")
                {
                    person1_buildingtype = "Hill";
                }

                if (square125 == "Café")
                {
                    person1_buildingtype = "Café";
                }
                if (square125 == "Road")
                {
                    person1_buildingtype = "Road";
                }
            }
            #endregion
            #region square126
            // Square 126 is the last square, row 13, column 9, from whole margins Left 415 to 464
            // and Top 677 to 726. Left 415 and Top 677 give 8 + 1 = 9 and row 13, so 117 + 9 =
            // 126. A Top of 727 or more gives row 14 and totals of 127 and up, which no region
            // matches.
            if (totall == "square126")
            {

                if (square126 == "Water")
                {
                    person1_buildingtype = "Water";
                }

                if (square126 == "Grass")
                {
                    person1_buildingtype = "Grass";
                }

                if (square126 == "Mall")
                {
                    person1_buildingtype = "Mall";
                }

                if (square126 == "House")
                {
                    person1_buildingtype = "House";
                }

                if (square126 == "Tree")
                {
                    person1_buildingtype = "Tree";
                }

                if (square126 == "Hill")
                {
                    person1_buildingtype = "Hill";
                }

                if (square126 == "Café")
                {
                    person1_buildingtype = "Café";
                }
                if (square126 == "Road")
                {
                    person1_buildingtype = "Road";
                }
            }
            #endregion


            // At most one of the eight branches below runs, because person1_buildingtype holds a
            // single name. When it is empty, none runs and person1 keeps its current image.
            if (person1_buildingtype == "Water")
            {
                // The path text is turned into an image source by imgs.ConvertFromString. The
                // result is set on Image.SourceProperty, the same dependency property that the
                // Source setter writes in the Grass branch.
                person1.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/WaterP.png"));

                // The image changes before personDoSomething runs here, and in every branch except
                // Grass, which calls personDoSomething first.
                personDoSomething(1, "Water");
            }

            if (person1_buildingtype == "Grass")
            {
                // Unlike the other kinds, Grass shows an image kept in isolated storage as
                // Person1.png rather than a packaged file. personDoSomething runs before that
                // image is loaded.
                personDoSomething(1, "Grass");

                byte[] data;

                // Any exception in this block sends control to the catch, including the open
                // failing because Person1.png does not exist yet. The catch then creates the file
                // from the packaged image and loads it.
                try
                {
                    // GetUserStoreForApplication returns this app's own store. The using blocks
                    // close both the file and the store before the bitmap is built from the copied
                    // bytes.
                    using (IsolatedStorageFile store = IsolatedStorageFile.GetUserStoreForApplication())
                    {
                        // FileMode.Open needs the file to exist already. That is what makes the
                        // first Grass visit, before Person1.png has been written, fall through to
                        // the catch.
                        using (IsolatedStorageFileStream file = store.OpenFile("Person1.png", FileMode.Open, FileAccess.Read))
                        {
                            // The buffer is sized from the file's length, so the whole image is
                            // requested in a single Read into data.
                            data = new byte[file.Length];
                            file.Read(data, 0, data.Length);
                        }
                    }

                    // The bytes are wrapped in a MemoryStream because SetSource takes a stream,
                    // and the isolated-storage stream is already closed at this point.
                    MemoryStream imageStream = new MemoryStream(data);
                    BitmapImage bitmap = new BitmapImage();
                    bitmap.SetSource(imageStream);
                    // Assigning Source replaces whatever image person1 showed, so the picture
                    // saved in Person1.png is what appears on Grass.
                    person1.Source = bitmap;
                }
                catch
                {
                    // Application.GetResourceStream opens the packaged Images/Person1p.png by
                    // relative URI. Its bytes become the starting content of Person1.png.
                    Stream resource = Application.GetResourceStream(new Uri("Images/Person1p.png", UriKind.Relative)).Stream;
                    // The resource is copied in 1024-byte chunks. A 3000-byte image, for example,
                    // is written as 1024 + 1024 + 952 bytes, and the loop ends when Read returns
                    // 0.
                    byte[] buffer = new byte[1024];

                    using (IsolatedStorageFile store = IsolatedStorageFile.GetUserStoreForApplication())
                    {
                        // FileMode.Create makes a new file or empties an existing one, so anything
                        // left in Person1.png before the copy is overwritten.
                        using (IsolatedStorageFileStream file = new IsolatedStorageFileStream("Person1.png", FileMode.Create, store))
                        {
                            int count = 0;
                            while ((count = resource.Read(buffer, 0, buffer.Length)) > 0)
                            {
                                file.Write(buffer, 0, count);
                            }
                            // The resource stream is closed inside the file's using block, only
                            // after its last chunk has been written.
                            resource.Close();
                        }
                    }

                    // The new file is read back by the same steps as the try block, so the picture
                    // shown always comes from isolated storage and not straight from the resource.
                    using (IsolatedStorageFile store = IsolatedStorageFile.GetUserStoreForApplication())
                    {
                        using (IsolatedStorageFileStream file = store.OpenFile("Person1.png", FileMode.Open, FileAccess.Read))
                        {
                            data = new byte[file.Length];
                            file.Read(data, 0, data.Length);
                        }
                    }

                    MemoryStream imageStream = new MemoryStream(data);
                    BitmapImage bitmap = new BitmapImage();
                    bitmap.SetSource(imageStream);
                    // After this, Person1.png exists, so the next Grass visit takes the try path
                    // and skips the copy.
                    person1.Source = bitmap;
                }

            }

            if (person1_buildingtype == "Mall")
            {
                // The Mall image path is fixed. Unlike Grass, nothing is read from or written to
                // isolated storage.
                person1.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/MallP.png"));

                personDoSomething(1, "Mall");
            }

            if (person1_buildingtype == "House")
            {
                // House uses the packaged HouseP.png and then tells personDoSomething that person
                // 1 is on a House.
                person1.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/HouseP.png"));

                personDoSomething(1, "House");
            }

            if (person1_buildingtype == "Tree")
            {
                // Tree follows the same order as Mall and House: image first, then
                // personDoSomething.
                person1.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/TreeP.png"));

                personDoSomething(1, "Tree");
            }

            if (person1_buildingtype == "Hill")
            {
                // Hill shows HillP.png; as with every branch apart from Grass, nothing is written
                // to storage.
                person1.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/HillP.png"));

                personDoSomething(1, "Hill");
            }

            if (person1_buildingtype == "Café")
            {
                // The branch test uses "Café" with the accent, while the image file is CafeP.png
                // and personDoSomething receives "Cafe" without it. Only the comparison with the
                // square value needs the accented spelling.
                person1.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/CafeP.png"));

                personDoSomething(1, "Cafe");
            }

            if (person1_buildingtype == "Road")
            {
                // Road is the last branch. Its test and the name passed on are spelled the same,
                // so a rename has to change both the square regions and this call.
                person1.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/RoadP.png"));

                personDoSomething(1, "Road");
            }

        }

    }
}
