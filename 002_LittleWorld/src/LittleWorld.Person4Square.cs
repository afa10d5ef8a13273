/*
 * Works out which square of a nine-column grid the person4 image stands on, using only its Margin,
 * and reacts to the terrain stored for that square. The left and top margins become a square
 * number, and a saved "Person4Awesomeness" counter gains 1000 when that number is 42. The matching
 * squareN field is then copied into person4_buildingtype. A final chain of branches changes
 * person4's picture to suit that terrain and calls personDoSomething with person number 4. Every
 * working value lives in shared fields of the partial LittleWorld page, so the method clears them
 * first and each call overwrites them.
 */
using Microsoft.Phone.Controls;
using System;
using System.IO;
using System.IO.IsolatedStorage;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Imaging;
using System.Windows.Resources;

namespace Little_World
{
    public partial class LittleWorld : PhoneApplicationPage
    {
        /// <summary>
        /// Takes no parameters and returns nothing. Its results are left in person4_buildingtype,
        /// in person4's image source and in whatever personDoSomething does with them. Squares are
        /// numbered row by row, nine per row, and blocks exist for 1 to 126, which covers 14 rows.
        /// A total outside 1 to 126 leaves the type empty. Then nothing changes apart from the
        /// square-42 reward check, which cannot fire for such a total anyway.
        /// </summary>
        private void person4_GetCurrentSquare()
        {
                    // These are page fields shared with other code, not locals, so each is cleared
                    // before use. Clearing person4_buildingtype matters most. If the computed
                    // square has no block below, or its field holds a word other than the eight
                    // terrain names, the type stays empty and none of the final branches fire.
                    // Without this reset, the previous call's terrain would be acted on again.
                    p1top = "";
            p1topi = 0;
            p1left = "";
            p1lefti = 0;
            left = 0;
            top = 0;
            total = 0;
            person4_buildingtype = "";
            totall = "";

                    // The top margin goes through ToString and then double.Parse. Both use the
                    // current culture, so the text parses back to the same number before the int
                    // cast drops the fraction.
                    p1top = person4.Margin.Top.ToString();
            // The margin is cut to a whole number, so one with a fractional part, such as 77.5,
            // counts as 77 and stays in its own row.
            p1topi = (int)double.Parse(p1top);
            // Only the Left and Top margins decide the square; no other layout property of person4
            // is read.
            p1left = person4.Margin.Left.ToString();
            // The same rule applies to the left margin.
            p1lefti = (int)double.Parse(p1left);

            // The offsets are applied after the cast, so truncation happens on the raw margin
            // first. Subtracting 15 and 27 moves a left margin of 15 and a top margin of 27 to 0.
            // For example, left 64 becomes 49, which is still the first column, while 65 becomes
            // 50, the second.
            p1lefti = p1lefti - 15;
            // Example: a top margin of 76.9 is cut to 76, then becomes 49 and stays in row 0. A
            // top margin of 77 becomes 50 and moves to row 1.
            p1topi = p1topi - 27;

            // Integer division by 50 gives a zero-based column and row, because each cell is 50
            // units wide and high. C# division truncates toward zero, so small negatives also give
            // 0. A left margin of -34 becomes -49, and -49 / 50 is 0, so the person stays in the
            // first column; only -35 or less reaches -1. The same holds for the top: margins from
            // -22 upward still give row 0.
            left = p1lefti / 50;
            top = p1topi / 50;
            // Only the column becomes one-based; the row stays zero-based. That is what makes top
            // * 9 + left start at 1 for the top-left cell and end each row on a multiple of nine.
            left = left + 1;
            // Worked example: a left margin of 120 and a top margin of 130 give p1lefti 105 and
            // p1topi 103. Then left = 105 / 50 + 1 = 3 and top = 103 / 50 = 2, so total = 2 * 9 +
            // 3 = 21, which selects square21. The column is not capped at 9, so a left margin of
            // 465 or more gives left 10 or higher, and the sum runs into the next row's numbering.
            total = (top * 9) + left;

                            // Total 42 is top 4 with left 6, which needs a left margin of 265 to
                            // 314 and a top margin of 227 to 276. This check runs before, and
                            // apart from, the terrain lookup, so standing on that cell pays out
                            // whatever square42 holds. Each call made while person4 is on that
                            // cell adds another 1000.
                            if (total == 42)
                {
                    // ApplicationSettings is the app's persisted key-value store. The counter
                    // lives there, so it outlasts this page and later runs of the app.
                    IsolatedStorageSettings AppSettings = IsolatedStorageSettings.ApplicationSettings;
                    // TryGetValue assigns its out argument on every path, so this 0 is always
                    // replaced, either by the stored count or by the type's default.
                    long person4awesomeness = 0;
                    // When the key has never been written, TryGetValue returns false and sets the
                    // out value to the default for long, which is 0. The first payout therefore
                    // stores exactly 1000, and later ones build on the saved value.
                    AppSettings.TryGetValue<long>("Person4Awesomeness", out person4awesomeness);
                    // The counter is a long, so repeated payouts of 1000 have plenty of headroom
                    // before the value could overflow.
                    person4awesomeness = person4awesomeness + 1000;
                    // The indexer adds the key when it is missing and overwrites it otherwise, so
                    // no separate Add call is needed for the first payout.
                    AppSettings["Person4Awesomeness"] = person4awesomeness;
                    // Save commits the updated counter to storage immediately instead of leaving
                    // the change only in the in-memory settings dictionary.
                    AppSettings.Save();
                }
            

            // The number becomes text such as "square21", and the blocks below compare it with
            // string literals. String == compares characters exactly, so only an exact match runs
            // a block. A top margin of -23 or less gives top -1 and totals from -8 to 0, which
            // yield text like "square-8" or "square0" that matches nothing.
            totall = string.Format("square{0}", total);

            // Water – Grass – Mall – House – Tree – Hill – Café – Road

                    if (totall == "square1")
        {
            // Square 1 is the top-left cell, top 0 and left 1, reached by a left margin of -34 to
            // 64 and a top margin of -22 to 76. The negative ends come from truncating division.
            // Each block copies the field's value only when it equals one of the eight terrain
            // names, so any other value leaves person4_buildingtype empty.
            if (square1 == "Water") { person4_buildingtype = "Water"; }
            if (square1 == "Grass") { person4_buildingtype = "Grass"; }
            if (square1 == "Mall") { person4_buildingtype = "Mall"; }
            if (square1 == "House") { person4_buildingtype = "House"; }
            if (square1 == "Tree") { person4_buildingtype = "Tree"; }
            if (square1 == "Hill") { person4_buildingtype = "Hill"; }
            if (square1 == "Café") { person4_buildingtype = "Café"; }
            if (square1 == "Road") { person4_buildingtype = "Road"; }
        }


                    // Square 2 is top 0, left 2, reached by a left margin of 65 to 114 with the
                    // first-row top margin of -22 to 76. Because totall holds a single string,
                    // only the block or blocks naming that string run; every other test fails and
                    // is skipped.
                    if (totall == "square2")
        {
            if (square2 == "Water") { person4_buildingtype = "Water"; }
            if (square2 == "Grass") { person4_buildingtype = "Grass"; }
            if (square2 == "Mall") { person4_buildingtype = "Mall"; }
            if (square2 == "House") { person4_buildingtype = "House"; }
            if (square2 == "Tree") { person4_buildingtype = "Tree"; }
            if (square2 == "Hill") { person4_buildingtype = "Hill"; }
            if (square2 == "Café") { person4_buildingtype = "Café"; }
            if (square2 == "Road") { person4_buildingtype = "Road"; }
        }

                    if (totall == "square2")
        {
            if (square2 == "Water") { person4_buildingtype = "Water"; }
            if (square2 == "Grass") { person4_buildingtype = "Grass"; }
            if (square2 == "Mall") { person4_buildingtype = "Mall"; }
            if (square2 == "House") { person4_buildingtype = "House"; }
            if (square2 == "Tree") { person4_buildingtype = "Tree"; }
            if (square2 == "Hill") { person4_buildingtype = "Hill"; }
            if (square2 == "Café") { person4_buildingtype = "Café"; }
            if (square2 == "Road") { person4_buildingtype = "Road"; }
        }

                    // Square 3: top 0 and left 3 give 0 * 9 + 3 = 3. It is reached by a left
                    // margin of 115 to 164, where p1lefti is 100 to 149, together with a first-row
                    // top margin.
                    if (totall == "square3")
        {
            if (square3 == "Water") { person4_buildingtype = "Water"; }
            if (square3 == "Grass") { person4_buildingtype = "Grass"; }
            if (square3 == "Mall") { person4_buildingtype = "Mall"; }
            if (square3 == "House") { person4_buildingtype = "House"; }
            if (square3 == "Tree") { person4_buildingtype = "Tree"; }
            if (square3 == "Hill") { person4_buildingtype = "Hill"; }
            if (square3 == "Café") { person4_buildingtype = "Café"; }
            if (square3 == "Road") { person4_buildingtype = "Road"; }
        }

                    // Square 4 is top 0, left 4: a left margin of 165 to 214 and a top margin of
                    // 27 to 76. The eight tests compare the field's text, so any equal string
                    // matches, wherever it came from.
                    if (totall == "square4")
        {
            if (square4 == "Water") { person4_buildingtype = "Water"; }
            if (square4 == "Grass") { person4_buildingtype = "Grass"; }
            if (square4 == "Mall") { person4_buildingtype = "Mall"; }
            if (square4 == "House") { person4_buildingtype = "House"; }
            if (square4 == "Tree") { person4_buildingtype = "Tree"; }
            if (square4 == "Hill") { person4_buildingtype = "Hill"; }
            if (square4 == "Café") { person4_buildingtype = "Café"; }
            if (square4 == "Road") { person4_buildingtype = "Road"; }
        }

                    // Square 5: a left margin of 215 to 264 gives p1lefti 200 to 249, so left = 4
                    // + 1 = 5. A top of 0 keeps it in the first row.
                    if (totall == "square5")
        {
            if (square5 == "Water") { person4_buildingtype = "Water"; }
            if (square5 == "Grass") { person4_buildingtype = "Grass"; }
            if (square5 == "Mall") { person4_buildingtype = "Mall"; }
            if (square5 == "House") { person4_buildingtype = "House"; }
            if (square5 == "Tree") { person4_buildingtype = "Tree"; }
            if (square5 == "Hill") { person4_buildingtype = "Hill"; }
            if (square5 == "Café") { person4_buildingtype = "Café"; }
            if (square5 == "Road") { person4_buildingtype = "Road"; }
        }

                    // Square 6, the sixth cell of the first row: a left margin of 265 to 314 and a
                    // top margin of 27 to 76 give total = 0 * 9 + 6.
                    if (totall == "square6")
        {
            if (square6 == "Water") { person4_buildingtype = "Water"; }
            if (square6 == "Grass") { person4_buildingtype = "Grass"; }
            if (square6 == "Mall") { person4_buildingtype = "Mall"; }
            if (square6 == "House") { person4_buildingtype = "House"; }
            if (square6 == "Tree") { person4_buildingtype = "Tree"; }
            if (square6 == "Hill") { person4_buildingtype = "Hill"; }
            if (square6 == "Café") { person4_buildingtype = "Café"; }
            if (square6 == "Road") { person4_buildingtype = "Road"; }
        }

                    // Square 7: a left margin of 315 to 364 divides to column index 6, and adding
                    // one gives 7. The row index is 0, so the total is 7.
                    if (totall == "square7")
        {
            if (square7 == "Water") { person4_buildingtype = "Water"; }
            if (square7 == "Grass") { person4_buildingtype = "Grass"; }
            if (square7 == "Mall") { person4_buildingtype = "Mall"; }
            if (square7 == "House") { person4_buildingtype = "House"; }
            if (square7 == "Tree") { person4_buildingtype = "Tree"; }
            if (square7 == "Hill") { person4_buildingtype = "Hill"; }
            if (square7 == "Café") { person4_buildingtype = "Café"; }
            if (square7 == "Road") { person4_buildingtype = "Road"; }
        }

                    // Square 8: a left margin of 365 to 414 with a first-row top margin gives
                    // total 8. As in every block, a field holding a word outside the eight names
                    // leaves the type empty.
                    if (totall == "square8")
        {
            if (square8 == "Water") { person4_buildingtype = "Water"; }
            if (square8 == "Grass") { person4_buildingtype = "Grass"; }
            if (square8 == "Mall") { person4_buildingtype = "Mall"; }
            if (square8 == "House") { person4_buildingtype = "House"; }
            if (square8 == "Tree") { person4_buildingtype = "Tree"; }
            if (square8 == "Hill") { person4_buildingtype = "Hill"; }
            if (square8 == "Café") { person4_buildingtype = "Café"; }
            if (square8 == "Road") { person4_buildingtype = "Road"; }
        }

                    // Square 9 closes the first row: a left margin of 415 to 464 gives left 9, the
                    // highest column the nine-per-row numbering expects before the next row
                    // starts.
                    if (totall == "square9")
        {
            if (square9 == "Water") { person4_buildingtype = "Water"; }
            if (square9 == "Grass") { person4_buildingtype = "Grass"; }
            if (square9 == "Mall") { person4_buildingtype = "Mall"; }
            if (square9 == "House") { person4_buildingtype = "House"; }
            if (square9 == "Tree") { person4_buildingtype = "Tree"; }
            if (square9 == "Hill") { person4_buildingtype = "Hill"; }
            if (square9 == "Café") { person4_buildingtype = "Café"; }
            if (square9 == "Road") { person4_buildingtype = "Road"; }
        }

                    // Square 10 opens the second row. A top margin of 77 to 126 gives top 1 and a
                    // left margin of 15 to 64 gives left 1, so 1 * 9 + 1 = 10. Because left is not
                    // capped, a first-row left margin of 465 to 514 gives 0 * 9 + 10 and lands
                    // here too.
                    if (totall == "square10")
        {
            if (square10 == "Water") { person4_buildingtype = "Water"; }
            if (square10 == "Grass") { person4_buildingtype = "Grass"; }
            if (square10 == "Mall") { person4_buildingtype = "Mall"; }
            if (square10 == "House") { person4_buildingtype = "House"; }
            if (square10 == "Tree") { person4_buildingtype = "Tree"; }
            if (square10 == "Hill") { person4_buildingtype = "Hill"; }
            if (square10 == "Café") { person4_buildingtype = "Café"; }
            if (square10 == "Road") { person4_buildingtype = "Road"; }
        }

                    // Square 11: top 1 and left 2, from a left margin of 65 to 114 and a top
                    // margin of 77 to 126, giving 9 + 2.
                    if (totall == "square11")
        {
            if (square11 == "Water") { person4_buildingtype = "Water"; }
            if (square11 == "Grass") { person4_buildingtype = "Grass"; }
            if (square11 == "Mall") { person4_buildingtype = "Mall"; }
            if (square11 == "House") { person4_buildingtype = "House"; }
            if (square11 == "Tree") { person4_buildingtype = "Tree"; }
            if (square11 == "Hill") { person4_buildingtype = "Hill"; }
            if (square11 == "Café") { person4_buildingtype = "Café"; }
            if (square11 == "Road") { person4_buildingtype = "Road"; }
        }

                    // Square 12: second row, left margin 115 to 164, so p1lefti is 100 to 149 and
                    // the total is 1 * 9 + 3 = 12.
                    if (totall == "square12")
        {
            if (square12 == "Water") { person4_buildingtype = "Water"; }
            if (square12 == "Grass") { person4_buildingtype = "Grass"; }
            if (square12 == "Mall") { person4_buildingtype = "Mall"; }
            if (square12 == "House") { person4_buildingtype = "House"; }
            if (square12 == "Tree") { person4_buildingtype = "Tree"; }
            if (square12 == "Hill") { person4_buildingtype = "Hill"; }
            if (square12 == "Café") { person4_buildingtype = "Café"; }
            if (square12 == "Road") { person4_buildingtype = "Road"; }
        }

                    // Square 13: a top margin of 77 to 126 and a left margin of 165 to 214 give
                    // top 1 and left 4, so the total is 13.
                    if (totall == "square13")
        {
            if (square13 == "Water") { person4_buildingtype = "Water"; }
            if (square13 == "Grass") { person4_buildingtype = "Grass"; }
            if (square13 == "Mall") { person4_buildingtype = "Mall"; }
            if (square13 == "House") { person4_buildingtype = "House"; }
            if (square13 == "Tree") { person4_buildingtype = "Tree"; }
            if (square13 == "Hill") { person4_buildingtype = "Hill"; }
            if (square13 == "Café") { person4_buildingtype = "Café"; }
            if (square13 == "Road") { person4_buildingtype = "Road"; }
        }

                    // Square 14: a left margin of 215 to 264 on the second row gives total 9 + 5.
                    // Its field is read only while person4 stays in that 50-by-50 range.
                    if (totall == "square14")
        {
            if (square14 == "Water") { person4_buildingtype = "Water"; }
            if (square14 == "Grass") { person4_buildingtype = "Grass"; }
            if (square14 == "Mall") { person4_buildingtype = "Mall"; }
            if (square14 == "House") { person4_buildingtype = "House"; }
            if (square14 == "Tree") { person4_buildingtype = "Tree"; }
            if (square14 == "Hill") { person4_buildingtype = "Hill"; }
            if (square14 == "Café") { person4_buildingtype = "Café"; }
            if (square14 == "Road") { person4_buildingtype = "Road"; }
        }

                    // Square 15: left margin 265 to 314 and top margin 77 to 126. It sits directly
                    // below square 6 and above square 24, because moving down one row adds nine.
                    if (totall == "square15")
        {
            if (square15 == "Water") { person4_buildingtype = "Water"; }
            if (square15 == "Grass") { person4_buildingtype = "Grass"; }
            if (square15 == "Mall") { person4_buildingtype = "Mall"; }
            if (square15 == "House") { person4_buildingtype = "House"; }
            if (square15 == "Tree") { person4_buildingtype = "Tree"; }
            if (square15 == "Hill") { person4_buildingtype = "Hill"; }
            if (square15 == "Café") { person4_buildingtype = "Café"; }
            if (square15 == "Road") { person4_buildingtype = "Road"; }
        }

                    // Square 16: top 1 and left 7, from a left margin of 315 to 364 with the
                    // second-row top range, giving 9 + 7.
                    if (totall == "square16")
        {
            if (square16 == "Water") { person4_buildingtype = "Water"; }
            if (square16 == "Grass") { person4_buildingtype = "Grass"; }
            if (square16 == "Mall") { person4_buildingtype = "Mall"; }
            if (square16 == "House") { person4_buildingtype = "House"; }
            if (square16 == "Tree") { person4_buildingtype = "Tree"; }
            if (square16 == "Hill") { person4_buildingtype = "Hill"; }
            if (square16 == "Café") { person4_buildingtype = "Café"; }
            if (square16 == "Road") { person4_buildingtype = "Road"; }
        }

                    // Square 17: second row, left margin 365 to 414, where p1lefti is 350 to 399
                    // and left is 8, so the total is 9 + 8.
                    if (totall == "square17")
        {
            if (square17 == "Water") { person4_buildingtype = "Water"; }
            if (square17 == "Grass") { person4_buildingtype = "Grass"; }
            if (square17 == "Mall") { person4_buildingtype = "Mall"; }
            if (square17 == "House") { person4_buildingtype = "House"; }
            if (square17 == "Tree") { person4_buildingtype = "Tree"; }
            if (square17 == "Hill") { person4_buildingtype = "Hill"; }
            if (square17 == "Café") { person4_buildingtype = "Café"; }
            if (square17 == "Road") { person4_buildingtype = "Road"; }
        }

                    // Square 18 ends the second row: a left margin of 415 to 464 and a top margin
                    // of 77 to 126 give 9 + 9.
                    if (totall == "square18")
        {
            if (square18 == "Water") { person4_buildingtype = "Water"; }
            if (square18 == "Grass") { person4_buildingtype = "Grass"; }
            if (square18 == "Mall") { person4_buildingtype = "Mall"; }
            if (square18 == "House") { person4_buildingtype = "House"; }
            if (square18 == "Tree") { person4_buildingtype = "Tree"; }
            if (square18 == "Hill") { person4_buildingtype = "Hill"; }
            if (square18 == "Café") { person4_buildingtype = "Café"; }
            if (square18 == "Road") { person4_buildingtype = "Road"; }
        }

                    // Square 19 starts the third row. A top margin of 127 to 176 gives p1topi 100
                    // to 149 and top 2, so 2 * 9 + 1 = 19. A second-row left margin of 465 to 514
                    // also sums to 19.
                    if (totall == "square19")
        {
            if (square19 == "Water") { person4_buildingtype = "Water"; }
            if (square19 == "Grass") { person4_buildingtype = "Grass"; }
            if (square19 == "Mall") { person4_buildingtype = "Mall"; }
            if (square19 == "House") { person4_buildingtype = "House"; }
            if (square19 == "Tree") { person4_buildingtype = "Tree"; }
            if (square19 == "Hill") { person4_buildingtype = "Hill"; }
            if (square19 == "Café") { person4_buildingtype = "Café"; }
            if (square19 == "Road") { person4_buildingtype = "Road"; }
        }

                    // Square 20: top 2 and left 2, from a left margin of 65 to 114 and a top
                    // margin of 127 to 176, giving 18 + 2.
                    if (totall == "square20")
        {
            if (square20 == "Water") { person4_buildingtype = "Water"; }
            if (square20 == "Grass") { person4_buildingtype = "Grass"; }
            if (square20 == "Mall") { person4_buildingtype = "Mall"; }
            if (square20 == "House") { person4_buildingtype = "House"; }
            if (square20 == "Tree") { person4_buildingtype = "Tree"; }
            if (square20 == "Hill") { person4_buildingtype = "Hill"; }
            if (square20 == "Café") { person4_buildingtype = "Café"; }
            if (square20 == "Road") { person4_buildingtype = "Road"; }
        }

                    // Square 21 is the cell of the worked example above: margins of 120 and 130
                    // fall in the left range 115 to 164 and the top range 127 to 176.
                    if (totall == "square21")
        {
            if (square21 == "Water") { person4_buildingtype = "Water"; }
            if (square21 == "Grass") { person4_buildingtype = "Grass"; }
            if (square21 == "Mall") { person4_buildingtype = "Mall"; }
            if (square21 == "House") { person4_buildingtype = "House"; }
            if (square21 == "Tree") { person4_buildingtype = "Tree"; }
            if (square21 == "Hill") { person4_buildingtype = "Hill"; }
            if (square21 == "Café") { person4_buildingtype = "Café"; }
            if (square21 == "Road") { person4_buildingtype = "Road"; }
        }

                    // Square 22: third row, left margin 165 to 214, where p1lefti is 150 to 199,
                    // so the total is 18 + 4.
                    if (totall == "square22")
        {
            if (square22 == "Water") { person4_buildingtype = "Water"; }
            if (square22 == "Grass") { person4_buildingtype = "Grass"; }
            if (square22 == "Mall") { person4_buildingtype = "Mall"; }
            if (square22 == "House") { person4_buildingtype = "House"; }
            if (square22 == "Tree") { person4_buildingtype = "Tree"; }
            if (square22 == "Hill") { person4_buildingtype = "Hill"; }
            if (square22 == "Café") { person4_buildingtype = "Café"; }
            if (square22 == "Road") { person4_buildingtype = "Road"; }
        }

                    // Square 23: a left margin of 215 to 264 with a top margin of 127 to 176 gives
                    // top 2 and left 5, so the total is 23.
                    if (totall == "square23")
        {
            if (square23 == "Water") { person4_buildingtype = "Water"; }
            if (square23 == "Grass") { person4_buildingtype = "Grass"; }
            if (square23 == "Mall") { person4_buildingtype = "Mall"; }
            if (square23 == "House") { person4_buildingtype = "House"; }
            if (square23 == "Tree") { person4_buildingtype = "Tree"; }
            if (square23 == "Hill") { person4_buildingtype = "Hill"; }
            if (square23 == "Café") { person4_buildingtype = "Café"; }
            if (square23 == "Road") { person4_buildingtype = "Road"; }
        }

                    // Square 24: third row, left margin 265 to 314. It is nine more than square 15
                    // above it, because each row adds nine.
                    if (totall == "square24")
        {
            if (square24 == "Water") { person4_buildingtype = "Water"; }
            if (square24 == "Grass") { person4_buildingtype = "Grass"; }
            if (square24 == "Mall") { person4_buildingtype = "Mall"; }
            if (square24 == "House") { person4_buildingtype = "House"; }
            if (square24 == "Tree") { person4_buildingtype = "Tree"; }
            if (square24 == "Hill") { person4_buildingtype = "Hill"; }
            if (square24 == "Café") { person4_buildingtype = "Café"; }
            if (square24 == "Road") { person4_buildingtype = "Road"; }
        }

                    // Square 25: top 2 and left 7, from a left margin of 315 to 364 with the
                    // third-row top margin of 127 to 176.
                    if (totall == "square25")
        {
            if (square25 == "Water") { person4_buildingtype = "Water"; }
            if (square25 == "Grass") { person4_buildingtype = "Grass"; }
            if (square25 == "Mall") { person4_buildingtype = "Mall"; }
            if (square25 == "House") { person4_buildingtype = "House"; }
            if (square25 == "Tree") { person4_buildingtype = "Tree"; }
            if (square25 == "Hill") { person4_buildingtype = "Hill"; }
            if (square25 == "Café") { person4_buildingtype = "Café"; }
            if (square25 == "Road") { person4_buildingtype = "Road"; }
        }

                    // Square 26: a left margin of 365 to 414 on the third row gives left 8, so the
                    // total is 18 + 8.
                    if (totall == "square26")
        {
            if (square26 == "Water") { person4_buildingtype = "Water"; }
            if (square26 == "Grass") { person4_buildingtype = "Grass"; }
            if (square26 == "Mall") { person4_buildingtype = "Mall"; }
            if (square26 == "House") { person4_buildingtype = "House"; }
            if (square26 == "Tree") { person4_buildingtype = "Tree"; }
            if (square26 == "Hill") { person4_buildingtype = "Hill"; }
            if (square26 == "Café") { person4_buildingtype = "Café"; }
            if (square26 == "Road") { person4_buildingtype = "Road"; }
        }

                    // Square 27 ends the third row: a left margin of 415 to 464 and a top margin
                    // of 127 to 176 give 18 + 9.
                    if (totall == "square27")
        {
            if (square27 == "Water") { person4_buildingtype = "Water"; }
            if (square27 == "Grass") { person4_buildingtype = "Grass"; }
            if (square27 == "Mall") { person4_buildingtype = "Mall"; }
            if (square27 == "House") { person4_buildingtype = "House"; }
            if (square27 == "Tree") { person4_buildingtype = "Tree"; }
            if (square27 == "Hill") { person4_buildingtype = "Hill"; }
            if (square27 == "Café") { person4_buildingtype = "Café"; }
            if (square27 == "Road") { person4_buildingtype = "Road"; }
        }

                    // Square 28 opens the fourth row: a top margin of 177 to 226 gives top 3, so
                    // the total is 27 + 1. As in the first column of every row, a left margin as
                    // low as -34 still counts as left 1.
                    if (totall == "square28")
        {
            if (square28 == "Water") { person4_buildingtype = "Water"; }
            if (square28 == "Grass") { person4_buildingtype = "Grass"; }
            if (square28 == "Mall") { person4_buildingtype = "Mall"; }
            if (square28 == "House") { person4_buildingtype = "House"; }
            if (square28 == "Tree") { person4_buildingtype = "Tree"; }
            if (square28 == "Hill") { person4_buildingtype = "Hill"; }
            if (square28 == "Café") { person4_buildingtype = "Café"; }
            if (square28 == "Road") { person4_buildingtype = "Road"; }
        }

                    // Square 29: top 3 and left 2, from a left margin of 65 to 114 and a top
                    // margin of 177 to 226.
                    if (totall == "square29")
        {
            if (square29 == "Water") { person4_buildingtype = "Water"; }
            if (square29 == "Grass") { person4_buildingtype = "Grass"; }
            if (square29 == "Mall") { person4_buildingtype = "Mall"; }
            if (square29 == "House") { person4_buildingtype = "House"; }
            if (square29 == "Tree") { person4_buildingtype = "Tree"; }
            if (square29 == "Hill") { person4_buildingtype = "Hill"; }
            if (square29 == "Café") { person4_buildingtype = "Café"; }
            if (square29 == "Road") { person4_buildingtype = "Road"; }
        }

                    // Square 30: fourth row, left margin 115 to 164, giving total 27 + 3.
                    if (totall == "square30")
        {
            if (square30 == "Water") { person4_buildingtype = "Water"; }
            if (square30 == "Grass") { person4_buildingtype = "Grass"; }
            if (square30 == "Mall") { person4_buildingtype = "Mall"; }
            if (square30 == "House") { person4_buildingtype = "House"; }
            if (square30 == "Tree") { person4_buildingtype = "Tree"; }
            if (square30 == "Hill") { person4_buildingtype = "Hill"; }
            if (square30 == "Café") { person4_buildingtype = "Café"; }
            if (square30 == "Road") { person4_buildingtype = "Road"; }
        }

                    // Square 31: a left margin of 165 to 214 with a top margin of 177 to 226 gives
                    // top 3 and left 4.
                    if (totall == "square31")
        {
            if (square31 == "Water") { person4_buildingtype = "Water"; }
            if (square31 == "Grass") { person4_buildingtype = "Grass"; }
            if (square31 == "Mall") { person4_buildingtype = "Mall"; }
            if (square31 == "House") { person4_buildingtype = "House"; }
            if (square31 == "Tree") { person4_buildingtype = "Tree"; }
            if (square31 == "Hill") { person4_buildingtype = "Hill"; }
            if (square31 == "Café") { person4_buildingtype = "Café"; }
            if (square31 == "Road") { person4_buildingtype = "Road"; }
        }

                    // Square 32: top 3 and left 5, from a left margin of 215 to 264, where p1lefti
                    // is 200 to 249.
                    if (totall == "square32")
        {
            if (square32 == "Water") { person4_buildingtype = "Water"; }
            if (square32 == "Grass") { person4_buildingtype = "Grass"; }
            if (square32 == "Mall") { person4_buildingtype = "Mall"; }
            if (square32 == "House") { person4_buildingtype = "House"; }
            if (square32 == "Tree") { person4_buildingtype = "Tree"; }
            if (square32 == "Hill") { person4_buildingtype = "Hill"; }
            if (square32 == "Café") { person4_buildingtype = "Café"; }
            if (square32 == "Road") { person4_buildingtype = "Road"; }
        }

                    // Square 33: fourth row, left margin 265 to 314, so the total is 27 + 6.
                    if (totall == "square33")
        {
            if (square33 == "Water") { person4_buildingtype = "Water"; }
            if (square33 == "Grass") { person4_buildingtype = "Grass"; }
            if (square33 == "Mall") { person4_buildingtype = "Mall"; }
            if (square33 == "House") { person4_buildingtype = "House"; }
            if (square33 == "Tree") { person4_buildingtype = "Tree"; }
            if (square33 == "Hill") { person4_buildingtype = "Hill"; }
            if (square33 == "Café") { person4_buildingtype = "Café"; }
            if (square33 == "Road") { person4_buildingtype = "Road"; }
        }

                    // Square 34: a left margin of 315 to 364 and a top margin of 177 to 226 give
                    // top 3 and left 7.
                    if (totall == "square34")
        {
            if (square34 == "Water") { person4_buildingtype = "Water"; }
            if (square34 == "Grass") { person4_buildingtype = "Grass"; }
            if (square34 == "Mall") { person4_buildingtype = "Mall"; }
            if (square34 == "House") { person4_buildingtype = "House"; }
            if (square34 == "Tree") { person4_buildingtype = "Tree"; }
            if (square34 == "Hill") { person4_buildingtype = "Hill"; }
            if (square34 == "Café") { person4_buildingtype = "Café"; }
            if (square34 == "Road") { person4_buildingtype = "Road"; }
        }

                    // Square 35: fourth row, left margin 365 to 414, so the total is 27 + 8.
                    if (totall == "square35")
        {
            if (square35 == "Water") { person4_buildingtype = "Water"; }
            if (square35 == "Grass") { person4_buildingtype = "Grass"; }
            if (square35 == "Mall") { person4_buildingtype = "Mall"; }
            if (square35 == "House") { person4_buildingtype = "House"; }
            if (square35 == "Tree") { person4_buildingtype = "Tree"; }
            if (square35 == "Hill") { person4_buildingtype = "Hill"; }
            if (square35 == "Café") { person4_buildingtype = "Café"; }
            if (square35 == "Road") { person4_buildingtype = "Road"; }
        }

                    // Square 36 ends the fourth row, with a left margin of 415 to 464. Its number
                    // is 4 * 9, because four full rows of nine end here.
                    if (totall == "square36")
        {
            if (square36 == "Water") { person4_buildingtype = "Water"; }
            if (square36 == "Grass") { person4_buildingtype = "Grass"; }
            if (square36 == "Mall") { person4_buildingtype = "Mall"; }
            if (square36 == "House") { person4_buildingtype = "House"; }
            if (square36 == "Tree") { person4_buildingtype = "Tree"; }
            if (square36 == "Hill") { person4_buildingtype = "Hill"; }
            if (square36 == "Café") { person4_buildingtype = "Café"; }
            if (square36 == "Road") { person4_buildingtype = "Road"; }
        }

                    // Square 37 opens the fifth row: a top margin of 227 to 276 gives p1topi 200
                    // to 249 and top 4, so the total is 36 + 1.
                    if (totall == "square37")
        {
            if (square37 == "Water") { person4_buildingtype = "Water"; }
            if (square37 == "Grass") { person4_buildingtype = "Grass"; }
            if (square37 == "Mall") { person4_buildingtype = "Mall"; }
            if (square37 == "House") { person4_buildingtype = "House"; }
            if (square37 == "Tree") { person4_buildingtype = "Tree"; }
            if (square37 == "Hill") { person4_buildingtype = "Hill"; }
            if (square37 == "Café") { person4_buildingtype = "Café"; }
            if (square37 == "Road") { person4_buildingtype = "Road"; }
        }

                    // Square 38: top 4 and left 2, from a left margin of 65 to 114 in the
                    // fifth-row top range.
                    if (totall == "square38")
        {
            if (square38== "Water") { person4_buildingtype = "Water"; }
            if (square38 == "Grass") { person4_buildingtype = "Grass"; }
            if (square38 == "Mall") { person4_buildingtype = "Mall"; }
            if (square38 == "House") { person4_buildingtype = "House"; }
            if (square38 == "Tree") { person4_buildingtype = "Tree"; }
            if (square38 == "Hill") { person4_buildingtype = "Hill"; }
            if (square38 == "Café") { person4_buildingtype = "Café"; }
            if (square38 == "Road") { person4_buildingtype = "Road"; }
        }

                    // Square 39: fifth row, left margin 115 to 164, so the total is 36 + 3.
                    if (totall == "square39")
        {
            if (square39 == "Water") { person4_buildingtype = "Water"; }
            if (square39 == "Grass") { person4_buildingtype = "Grass"; }
            if (square39 == "Mall") { person4_buildingtype = "Mall"; }
            if (square39 == "House") { person4_buildingtype = "House"; }
            if (square39 == "Tree") { person4_buildingtype = "Tree"; }
            if (square39 == "Hill") { person4_buildingtype = "Hill"; }
            if (square39 == "Café") { person4_buildingtype = "Café"; }
            if (square39 == "Road") { person4_buildingtype = "Road"; }
        }

                    // Square 40: a left margin of 165 to 214 with a top margin of 227 to 276 gives
                    // top 4 and left 4.
                    if (totall == "square40")
        {
            if (square40 == "Water") { person4_buildingtype = "Water"; }
            if (square40 == "Grass") { person4_buildingtype = "Grass"; }
            if (square40 == "Mall") { person4_buildingtype = "Mall"; }
            if (square40 == "House") { person4_buildingtype = "House"; }
            if (square40 == "Tree") { person4_buildingtype = "Tree"; }
            if (square40 == "Hill") { person4_buildingtype = "Hill"; }
            if (square40 == "Café") { person4_buildingtype = "Café"; }
            if (square40 == "Road") { person4_buildingtype = "Road"; }
        }

                    // Square 41: top 4 and left 5, from a left margin of 215 to 264. Moving 50
                    // units right reaches square 42, where the counter pays out.
                    if (totall == "square41")
        {
            if (square41 == "Water") { person4_buildingtype = "Water"; }
            if (square41 == "Grass") { person4_buildingtype = "Grass"; }
            if (square41== "Mall") { person4_buildingtype = "Mall"; }
            if (square41== "House") { person4_buildingtype = "House"; }
            if (square41 == "Tree") { person4_buildingtype = "Tree"; }
            if (square41 == "Hill") { person4_buildingtype = "Hill"; }
            if (square41 == "Café") { person4_buildingtype = "Café"; }
            if (square41 == "Road") { person4_buildingtype = "Road"; }
        }

                    // Square 42 is the cell that also triggers the 1000-point increment earlier in
                    // the method, so landing here both pays out and reads the terrain from
                    // square42. It is top 4, left 6: a left margin of 265 to 314 and a top margin
                    // of 227 to 276.
                    if (totall == "square42")
        {
            if (square42 == "Water") { person4_buildingtype = "Water"; }
            if (square42 == "Grass") { person4_buildingtype = "Grass"; }
            if (square42 == "Mall") { person4_buildingtype = "Mall"; }
            if (square42 == "House") { person4_buildingtype = "House"; }
            if (square42 == "Tree") { person4_buildingtype = "Tree"; }
            if (square42 == "Hill") { person4_buildingtype = "Hill"; }
            if (square42 == "Café") { person4_buildingtype = "Café"; }
            if (square42 == "Road") { person4_buildingtype = "Road"; }
        }

                    // Square 43: fifth row, left margin 315 to 364, so the total is 36 + 7.
                    if (totall == "square43")
        {
            if (square43 == "Water") { person4_buildingtype = "Water"; }
            if (square43 == "Grass") { person4_buildingtype = "Grass"; }
            if (square43== "Mall") { person4_buildingtype = "Mall"; }
            if (square43 == "House") { person4_buildingtype = "House"; }
            if (square43 == "Tree") { person4_buildingtype = "Tree"; }
            if (square43 == "Hill") { person4_buildingtype = "Hill"; }
            if (square43 == "Café") { person4_buildingtype = "Café"; }
            if (square43 == "Road") { person4_buildingtype = "Road"; }
        }

                    // Square 44: a left margin of 365 to 414 and a top margin of 227 to 276 give
                    // top 4 and left 8.
                    if (totall == "square44")
        {
            if (square44 == "Water") { person4_buildingtype = "Water"; }
            if (square44 == "Grass") { person4_buildingtype = "Grass"; }
            if (square44== "Mall") { person4_buildingtype = "Mall"; }
            if (square44== "House") { person4_buildingtype = "House"; }
            if (square44 == "Tree") { person4_buildingtype = "Tree"; }
            if (square44== "Hill") { person4_buildingtype = "Hill"; }
            if (square44== "Café") { person4_buildingtype = "Café"; }
            if (square44 == "Road") { person4_buildingtype = "Road"; }
        }

                    // Square 45 ends the fifth row, with a left margin of 415 to 464; 5 * 9 is 45.
                    if (totall == "square45")
        {
            if (square45 == "Water") { person4_buildingtype = "Water"; }
            if (square45 == "Grass") { person4_buildingtype = "Grass"; }
            if (square45== "Mall") { person4_buildingtype = "Mall"; }
            if (square45== "House") { person4_buildingtype = "House"; }
            if (square45 == "Tree") { person4_buildingtype = "Tree"; }
            if (square45== "Hill") { person4_buildingtype = "Hill"; }
            if (square45== "Café") { person4_buildingtype = "Café"; }
            if (square45 == "Road") { person4_buildingtype = "Road"; }
        }

                    // Square 46 opens the sixth row: a top margin of 277 to 326 gives top 5, so
                    // the total is 45 + 1.
                    if (totall == "square46")
        {
            if (square46 == "Water") { person4_buildingtype = "Water"; }
            if (square46 == "Grass") { person4_buildingtype = "Grass"; }
            if (square46== "Mall") { person4_buildingtype = "Mall"; }
            if (square46== "House") { person4_buildingtype = "House"; }
            if (square46 == "Tree") { person4_buildingtype = "Tree"; }
            if (square46== "Hill") { person4_buildingtype = "Hill"; }
            if (square46== "Café") { person4_buildingtype = "Café"; }
            if (square46 == "Road") { person4_buildingtype = "Road"; }
        }

                    // Square 47: top 5 and left 2, from a left margin of 65 to 114 with the
                    // sixth-row top range.
                    if (totall == "square47")
        {
            if (square47 == "Water") { person4_buildingtype = "Water"; }
            if (square47 == "Grass") { person4_buildingtype = "Grass"; }
            if (square47== "Mall") { person4_buildingtype = "Mall"; }
            if (square47== "House") { person4_buildingtype = "House"; }
            if (square47 == "Tree") { person4_buildingtype = "Tree"; }
            if (square47== "Hill") { person4_buildingtype = "Hill"; }
            if (square47== "Café") { person4_buildingtype = "Café"; }
            if (square47 == "Road") { person4_buildingtype = "Road"; }
        }

                    // Square 48: sixth row, left margin 115 to 164, so the total is 45 + 3.
                    if (totall == "square48")
        {
            if (square48 == "Water") { person4_buildingtype = "Water"; }
            if (square48 == "Grass") { person4_buildingtype = "Grass"; }
            if (square48== "Mall") { person4_buildingtype = "Mall"; }
            if (square48== "House") { person4_buildingtype = "House"; }
            if (square48 == "Tree") { person4_buildingtype = "Tree"; }
            if (square48== "Hill") { person4_buildingtype = "Hill"; }
            if (square48== "Café") { person4_buildingtype = "Café"; }
            if (square48 == "Road") { person4_buildingtype = "Road"; }
        }

                    // Square 49: a left margin of 165 to 214 with a top margin of 277 to 326 gives
                    // top 5 and left 4.
                    if (totall == "square49")
        {
            if (square49 == "Water") { person4_buildingtype = "Water"; }
            if (square49 == "Grass") { person4_buildingtype = "Grass"; }
            if (square49== "Mall") { person4_buildingtype = "Mall"; }
            if (square49== "House") { person4_buildingtype = "House"; }
            if (square49 == "Tree") { person4_buildingtype = "Tree"; }
            if (square49== "Hill") { person4_buildingtype = "Hill"; }
            if (square49== "Café") { person4_buildingtype = "Café"; }
            if (square49 == "Road") { person4_buildingtype = "Road"; }
        }

                    // Square 50: top 5 and left 5, from a left margin of 215 to 264, so the total
                    // is 45 + 5.
                    if (totall == "square50")
        {
            if (square50 == "Water") { person4_buildingtype = "Water"; }
            if (square50 == "Grass") { person4_buildingtype = "Grass"; }
            if (square50== "Mall") { person4_buildingtype = "Mall"; }
            if (square50== "House") { person4_buildingtype = "House"; }
            if (square50 == "Tree") { person4_buildingtype = "Tree"; }
            if (square50== "Hill") { person4_buildingtype = "Hill"; }
            if (square50== "Café") { person4_buildingtype = "Café"; }
            if (square50 == "Road") { person4_buildingtype = "Road"; }
        }

                    // Square 51: sixth row, left margin 265 to 314, so the total is 45 + 6.
                    if (totall == "square51")
        {
            if (square51 == "Water") { person4_buildingtype = "Water"; }
            if (square51 == "Grass") { person4_buildingtype = "Grass"; }
            if (square51== "Mall") { person4_buildingtype = "Mall"; }
            if (square51== "House") { person4_buildingtype = "House"; }
            if (square51 == "Tree") { person4_buildingtype = "Tree"; }
            if (square51== "Hill") { person4_buildingtype = "Hill"; }
            if (square51== "Café") { person4_buildingtype = "Café"; }
            if (square51 == "Road") { person4_buildingtype = "Road"; }
        }

                    // Square 52: a left margin of 315 to 364 and a top margin of 277 to 326 give
                    // top 5 and left 7.
                    if (totall == "square52")
        {
            if (square52 == "Water") { person4_buildingtype = "Water"; }
            if (square52 == "Grass") { person4_buildingtype = "Grass"; }
            if (square52== "Mall") { person4_buildingtype = "Mall"; }
            if (square52== "House") { person4_buildingtype = "House"; }
            if (square52 == "Tree") { person4_buildingtype = "Tree"; }
            if (square52== "Hill") { person4_buildingtype = "Hill"; }
            if (square52== "Café") { person4_buildingtype = "Café"; }
            if (square52 == "Road") { person4_buildingtype = "Road"; }
        }

                    // Square 53: top 5 and left 8, from a left margin of 365 to 414.
                    if (totall == "square53")
        {
            if (square53 == "Water") { person4_buildingtype = "Water"; }
            if (square53 == "Grass") { person4_buildingtype = "Grass"; }
            if (square53== "Mall") { person4_buildingtype = "Mall"; }
            if (square53== "House") { person4_buildingtype = "House"; }
            if (square53 == "Tree") { person4_buildingtype = "Tree"; }
            if (square53== "Hill") { person4_buildingtype = "Hill"; }
            if (square53== "Café") { person4_buildingtype = "Café"; }
            if (square53 == "Road") { person4_buildingtype = "Road"; }
        }

                    // Square 54 ends the sixth row: a left margin of 415 to 464 gives 45 + 9.
                    if (totall == "square54")
        {
            if (square54 == "Water") { person4_buildingtype = "Water"; }
            if (square54 == "Grass") { person4_buildingtype = "Grass"; }
            if (square54== "Mall") { person4_buildingtype = "Mall"; }
            if (square54== "House") { person4_buildingtype = "House"; }
            if (square54 == "Tree") { person4_buildingtype = "Tree"; }
            if (square54== "Hill") { person4_buildingtype = "Hill"; }
            if (square54== "Café") { person4_buildingtype = "Café"; }
            if (square54 == "Road") { person4_buildingtype = "Road"; }
        }

                    // Square 55 opens the seventh row: a top margin of 327 to 376 gives p1topi 300
                    // to 349 and top 6, so the total is 54 + 1.
                    if (totall == "square55")
        {
            if (square55 == "Water") { person4_buildingtype = "Water"; }
            if (square55 == "Grass") { person4_buildingtype = "Grass"; }
            if (square55== "Mall") { person4_buildingtype = "Mall"; }
            if (square55== "House") { person4_buildingtype = "House"; }
            if (square55 == "Tree") { person4_buildingtype = "Tree"; }
            if (square55== "Hill") { person4_buildingtype = "Hill"; }
            if (square55== "Café") { person4_buildingtype = "Café"; }
            if (square55 == "Road") { person4_buildingtype = "Road"; }
        }

                    // Square 56: top 6 and left 2, from a left margin of 65 to 114.
                    if (totall == "square56")
        {
            if (square56 == "Water") { person4_buildingtype = "Water"; }
            if (square56 == "Grass") { person4_buildingtype = "Grass"; }
            if (square56== "Mall") { person4_buildingtype = "Mall"; }
            if (square56== "House") { person4_buildingtype = "House"; }
            if (square56 == "Tree") { person4_buildingtype = "Tree"; }
            if (square56== "Hill") { person4_buildingtype = "Hill"; }
            if (square56== "Café") { person4_buildingtype = "Café"; }
            if (square56 == "Road") { person4_buildingtype = "Road"; }
        }

                    // Square 57: seventh row, left margin 115 to 164, so the total is 54 + 3.
                    if (totall == "square57")
        {
            if (square57 == "Water") { person4_buildingtype = "Water"; }
            if (square57 == "Grass") { person4_buildingtype = "Grass"; }
            if (square57== "Mall") { person4_buildingtype = "Mall"; }
            if (square57== "House") { person4_buildingtype = "House"; }
            if (square57 == "Tree") { person4_buildingtype = "Tree"; }
            if (square57== "Hill") { person4_buildingtype = "Hill"; }
            if (square57== "Café") { person4_buildingtype = "Café"; }
            if (square57 == "Road") { person4_buildingtype = "Road"; }
        }

                    // Square 58: a left margin of 165 to 214 with a top margin of 327 to 376 gives
                    // top 6 and left 4.
                    if (totall == "square58")
        {
            if (square58 == "Water") { person4_buildingtype = "Water"; }
            if (square58 == "Grass") { person4_buildingtype = "Grass"; }
            if (square58== "Mall") { person4_buildingtype = "Mall"; }
            if (square58== "House") { person4_buildingtype = "House"; }
            if (square58 == "Tree") { person4_buildingtype = "Tree"; }
            if (square58== "Hill") { person4_buildingtype = "Hill"; }
            if (square58== "Café") { person4_buildingtype = "Café"; }
            if (square58 == "Road") { person4_buildingtype = "Road"; }
        }

                    // Square 59: top 6 and left 5, from a left margin of 215 to 264.
                    if (totall == "square59")
        {
            if (square59 == "Water") { person4_buildingtype = "Water"; }
            if (square59 == "Grass") { person4_buildingtype = "Grass"; }
            if (square59== "Mall") { person4_buildingtype = "Mall"; }
            if (square59== "House") { person4_buildingtype = "House"; }
            if (square59 == "Tree") { person4_buildingtype = "Tree"; }
            if (square59== "Hill") { person4_buildingtype = "Hill"; }
            if (square59== "Café") { person4_buildingtype = "Café"; }
            if (square59 == "Road") { person4_buildingtype = "Road"; }
        }

                    // Square 60: seventh row, left margin 265 to 314, so the total is 54 + 6.
                    if (totall == "square60")
        {
            if (square60== "Water") { person4_buildingtype = "Water"; }
            if (square60 == "Grass") { person4_buildingtype = "Grass"; }
            if (square60== "Mall") { person4_buildingtype = "Mall"; }
            if (square60== "House") { person4_buildingtype = "House"; }
            if (square60 == "Tree") { person4_buildingtype = "Tree"; }
            if (square60== "Hill") { person4_buildingtype = "Hill"; }
            if (square60== "Café") { person4_buildingtype = "Café"; }
            if (square60 == "Road") { person4_buildingtype = "Road"; }
        }

                    // Square 61: a left margin of 315 to 364 and a top margin of 327 to 376 give
                    // top 6 and left 7.
                    if (totall == "square61")
        {
            if (square61 == "Water") { person4_buildingtype = "Water"; }
            if (square61 == "Grass") { person4_buildingtype = "Grass"; }
            if (square61== "Mall") { person4_buildingtype = "Mall"; }
            if (square61== "House") { person4_buildingtype = "House"; }
            if (square61 == "Tree") { person4_buildingtype = "Tree"; }
            if (square61== "Hill") { person4_buildingtype = "Hill"; }
            if (square61== "Café") { person4_buildingtype = "Café"; }
            if (square61 == "Road") { person4_buildingtype = "Road"; }
        }

                    // Square 62: top 6 and left 8, from a left margin of 365 to 414.
                    if (totall == "square62")
        {
            if (square62 == "Water") { person4_buildingtype = "Water"; }
            if (square62 == "Grass") { person4_buildingtype = "Grass"; }
            if (square62== "Mall") { person4_buildingtype = "Mall"; }
            if (square62== "House") { person4_buildingtype = "House"; }
            if (square62 == "Tree") { person4_buildingtype = "Tree"; }
            if (square62== "Hill") { person4_buildingtype = "Hill"; }
            if (square62== "Café") { person4_buildingtype = "Café"; }
            if (square62 == "Road") { person4_buildingtype = "Road"; }
        }

                    // Square 63 ends the seventh row with a left margin of 415 to 464; 7 * 9 is
                    // 63.
                    if (totall == "square63")
        {
            if (square63== "Water") { person4_buildingtype = "Water"; }
            if (square63 == "Grass") { person4_buildingtype = "Grass"; }
            if (square63== "Mall") { person4_buildingtype = "Mall"; }
            if (square63== "House") { person4_buildingtype = "House"; }
            if (square63 == "Tree") { person4_buildingtype = "Tree"; }
            if (square63== "Hill") { person4_buildingtype = "Hill"; }
            if (square63== "Café") { person4_buildingtype = "Café"; }
            if (square63 == "Road") { person4_buildingtype = "Road"; }
        }

                    // Square 64 opens the eighth row: a top margin of 377 to 426 gives top 7, so
                    // the total is 63 + 1.
                    if (totall == "square64")
        {
            if (square64 == "Water") { person4_buildingtype = "Water"; }
            if (square64== "Grass") { person4_buildingtype = "Grass"; }
            if (square64== "Mall") { person4_buildingtype = "Mall"; }
            if (square64== "House") { person4_buildingtype = "House"; }
            if (square64 == "Tree") { person4_buildingtype = "Tree"; }
            if (square64== "Hill") { person4_buildingtype = "Hill"; }
            if (square64== "Café") { person4_buildingtype = "Café"; }
            if (square64 == "Road") { person4_buildingtype = "Road"; }
        }

                    // Square 65: top 7 and left 2, from a left margin of 65 to 114 in the
                    // eighth-row top range.
                    if (totall == "square65")
        {
            if (square65 == "Water") { person4_buildingtype = "Water"; }
            if (square65 == "Grass") { person4_buildingtype = "Grass"; }
            if (square65== "Mall") { person4_buildingtype = "Mall"; }
            if (square65== "House") { person4_buildingtype = "House"; }
            if (square65 == "Tree") { person4_buildingtype = "Tree"; }
            if (square65== "Hill") { person4_buildingtype = "Hill"; }
            if (square65== "Café") { person4_buildingtype = "Café"; }
            if (square65 == "Road") { person4_buildingtype = "Road"; }
        }

                    // Square 66: eighth row, left margin 115 to 164, so the total is 63 + 3.
                    if (totall == "square66")
        {
            if (square66 == "Water") { person4_buildingtype = "Water"; }
            if (square66 == "Grass") { person4_buildingtype = "Grass"; }
            if (square66== "Mall") { person4_buildingtype = "Mall"; }
            if (square66== "House") { person4_buildingtype = "House"; }
            if (square66 == "Tree") { person4_buildingtype = "Tree"; }
            if (square66== "Hill") { person4_buildingtype = "Hill"; }
            if (square66== "Café") { person4_buildingtype = "Café"; }
            if (square66 == "Road") { person4_buildingtype = "Road"; }
        }

                    // Square 67: a left margin of 165 to 214 with a top margin of 377 to 426 gives
                    // top 7 and left 4.
                    if (totall == "square67")
        {
            if (square67 == "Water") { person4_buildingtype = "Water"; }
            if (square67 == "Grass") { person4_buildingtype = "Grass"; }
            if (square67== "Mall") { person4_buildingtype = "Mall"; }
            if (square67== "House") { person4_buildingtype = "House"; }
            if (square67 == "Tree") { person4_buildingtype = "Tree"; }
            if (square67== "Hill") { person4_buildingtype = "Hill"; }
            if (square67== "Café") { person4_buildingtype = "Café"; }
            if (square67 == "Road") { person4_buildingtype = "Road"; }
        }

                    // Square 68: top 7 and left 5, from a left margin of 215 to 264.
                    if (totall == "square68")
        {
            if (square68 == "Water") { person4_buildingtype = "Water"; }
            if (square68 == "Grass") { person4_buildingtype = "Grass"; }
            if (square68== "Mall") { person4_buildingtype = "Mall"; }
            if (square68== "House") { person4_buildingtype = "House"; }
            if (square68 == "Tree") { person4_buildingtype = "Tree"; }
            if (square68== "Hill") { person4_buildingtype = "Hill"; }
            if (square68== "Café") { person4_buildingtype = "Café"; }
            if (square68 == "Road") { person4_buildingtype = "Road"; }
        }

                    // Square 69: eighth row, left margin 265 to 314, so the total is 63 + 6.
                    if (totall == "square69")
        {
            if (square69 == "Water") { person4_buildingtype = "Water"; }
            if (square69 == "Grass") { person4_buildingtype = "Grass"; }
            if (square69== "Mall") { person4_buildingtype = "Mall"; }
            if (square69== "House") { person4_buildingtype = "House"; }
            if (square69 == "Tree") { person4_buildingtype = "Tree"; }
            if (square69== "Hill") { person4_buildingtype = "Hill"; }
            if (square69== "Café") { person4_buildingtype = "Café"; }
            if (square69 == "Road") { person4_buildingtype = "Road"; }
        }
            
                    // Square 70: a left margin of 315 to 364 and a top margin of 377 to 426 give
                    // top 7 and left 7.
                    if (totall == "square70")
        {
            if (square70 == "Water") { person4_buildingtype = "Water"; }
            if (square70== "Grass") { person4_buildingtype = "Grass"; }
            if (square70== "Mall") { person4_buildingtype = "Mall"; }
            if (square70== "House") { person4_buildingtype = "House"; }
            if (square70 == "Tree") { person4_buildingtype = "Tree"; }
            if (square70== "Hill") { person4_buildingtype = "Hill"; }
            if (square70== "Café") { person4_buildingtype = "Café"; }
            if (square70 == "Road") { person4_buildingtype = "Road"; }
        }

                    // Square 71: top 7 and left 8, from a left margin of 365 to 414.
                    if (totall == "square71")
        {
            if (square71 == "Water") { person4_buildingtype = "Water"; }
            if (square71 == "Grass") { person4_buildingtype = "Grass"; }
            if (square71== "Mall") { person4_buildingtype = "Mall"; }
            if (square71== "House") { person4_buildingtype = "House"; }
            if (square71 == "Tree") { person4_buildingtype = "Tree"; }
            if (square71== "Hill") { person4_buildingtype = "Hill"; }
            if (square71== "Café") { person4_buildingtype = "Café"; }
            if (square71 == "Road") { person4_buildingtype = "Road"; }
        }

                    // Square 72 ends the eighth row with a left margin of 415 to 464; 8 * 9 is 72.
                    if (totall == "square72")
        {
            if (square72 == "Water") { person4_buildingtype = "Water"; }
            if (square72 == "Grass") { person4_buildingtype = "Grass"; }
            if (square72== "Mall") { person4_buildingtype = "Mall"; }
            if (square72== "House") { person4_buildingtype = "House"; }
            if (square72 == "Tree") { person4_buildingtype = "Tree"; }
            if (square72== "Hill") { person4_buildingtype = "Hill"; }
            if (square72== "Café") { person4_buildingtype = "Café"; }
            if (square72 == "Road") { person4_buildingtype = "Road"; }
        }

                    // Square 73 opens the ninth row: a top margin of 427 to 476 gives top 8, so
                    // the total is 72 + 1.
                    if (totall == "square73")
        {
            if (square73 == "Water") { person4_buildingtype = "Water"; }
            if (square73== "Grass") { person4_buildingtype = "Grass"; }
            if (square73== "Mall") { person4_buildingtype = "Mall"; }
            if (square73== "House") { person4_buildingtype = "House"; }
            if (square73 == "Tree") { person4_buildingtype = "Tree"; }
            if (square73== "Hill") { person4_buildingtype = "Hill"; }
            if (square73== "Café") { person4_buildingtype = "Café"; }
            if (square73 == "Road") { person4_buildingtype = "Road"; }
        }

                    // Square 74: top 8 and left 2, from a left margin of 65 to 114.
                    if (totall == "square74")
        {
            if (square74 == "Water") { person4_buildingtype = "Water"; }
            if (square74== "Grass") { person4_buildingtype = "Grass"; }
            if (square74== "Mall") { person4_buildingtype = "Mall"; }
            if (square74== "House") { person4_buildingtype = "House"; }
            if (square74 == "Tree") { person4_buildingtype = "Tree"; }
            if (square74== "Hill") { person4_buildingtype = "Hill"; }
            if (square74== "Café") { person4_buildingtype = "Café"; }
            if (square74 == "Road") { person4_buildingtype = "Road"; }
        }

                    // Square 75: ninth row, left margin 115 to 164, so the total is 72 + 3.
                    if (totall == "square75")
        {
            if (square75 == "Water") { person4_buildingtype = "Water"; }
            if (square75== "Grass") { person4_buildingtype = "Grass"; }
            if (square75== "Mall") { person4_buildingtype = "Mall"; }
            if (square75== "House") { person4_buildingtype = "House"; }
            if (square75 == "Tree") { person4_buildingtype = "Tree"; }
            if (square75== "Hill") { person4_buildingtype = "Hill"; }
            if (square75== "Café") { person4_buildingtype = "Café"; }
            if (square75 == "Road") { person4_buildingtype = "Road"; }
        }

                    // Square 76: a left margin of 165 to 214 with a top margin of 427 to 476 gives
                    // top 8 and left 4.
                    if (totall == "square76")
        {
            if (square76 == "Water") { person4_buildingtype = "Water"; }
            if (square76== "Grass") { person4_buildingtype = "Grass"; }
            if (square76== "Mall") { person4_buildingtype = "Mall"; }
            if (square76== "House") { person4_buildingtype = "House"; }
            if (square76 == "Tree") { person4_buildingtype = "Tree"; }
            if (square76== "Hill") { person4_buildingtype = "Hill"; }
            if (square76== "Café") { person4_buildingtype = "Café"; }
            if (square76 == "Road") { person4_buildingtype = "Road"; }
        }

                    // Square 77: top 8 and left 5, from a left margin of 215 to 264.
                    if (totall == "square77")
        {
            if (square77 == "Water") { person4_buildingtype = "Water"; }
            if (square77== "Grass") { person4_buildingtype = "Grass"; }
            if (square77== "Mall") { person4_buildingtype = "Mall"; }
            if (square77== "House") { person4_buildingtype = "House"; }
            if (square77 == "Tree") { person4_buildingtype = "Tree"; }
            if (square77== "Hill") { person4_buildingtype = "Hill"; }
            if (square77== "Café") { person4_buildingtype = "Café"; }
            if (square77 == "Road") { person4_buildingtype = "Road"; }
        }

                    // Square 78: ninth row, left margin 265 to 314, so the total is 72 + 6.
                    if (totall == "square78")
        {
            if (square78 == "Water") { person4_buildingtype = "Water"; }
            if (square78== "Grass") { person4_buildingtype = "Grass"; }
            if (square78== "Mall") { person4_buildingtype = "Mall"; }
            if (square78== "House") { person4_buildingtype = "House"; }
            if (square78 == "Tree") { person4_buildingtype = "Tree"; }
            if (square78== "Hill") { person4_buildingtype = "Hill"; }
            if (square78== "Café") { person4_buildingtype = "Café"; }
            if (square78 == "Road") { person4_buildingtype = "Road"; }
        }

                    // Square 79: a left margin of 315 to 364 and a top margin of 427 to 476 give
                    // top 8 and left 7.
                    if (totall == "square79")
        {
            if (square79 == "Water") { person4_buildingtype = "Water"; }
            if (square79== "Grass") { person4_buildingtype = "Grass"; }
            if (square79== "Mall") { person4_buildingtype = "Mall"; }
            if (square79== "House") { person4_buildingtype = "House"; }
            if (square79 == "Tree") { person4_buildingtype = "Tree"; }
            if (square79== "Hill") { person4_buildingtype = "Hill"; }
            if (square79== "Café") { person4_buildingtype = "Café"; }
            if (square79 == "Road") { person4_buildingtype = "Road"; }
        }

                    // Square 80: top 8 and left 8, from a left margin of 365 to 414.
                    if (totall == "square80")
        {
            if (square80 == "Water") { person4_buildingtype = "Water"; }
            if (square80== "Grass") { person4_buildingtype = "Grass"; }
            if (square80== "Mall") { person4_buildingtype = "Mall"; }
            if (square80== "House") { person4_buildingtype = "House"; }
            if (square80 == "Tree") { person4_buildingtype = "Tree"; }
            if (square80== "Hill") { person4_buildingtype = "Hill"; }
            if (square80== "Café") { person4_buildingtype = "Café"; }
            if (square80 == "Road") { person4_buildingtype = "Road"; }
        }

                    // Square 81 ends the ninth row with a left margin of 415 to 464; 9 * 9 is 81.
                    if (totall == "square81")
        {
            if (square81 == "Water") { person4_buildingtype = "Water"; }
            if (square81 == "Grass") { person4_buildingtype = "Grass"; }
            if (square81== "Mall") { person4_buildingtype = "Mall"; }
            if (square81== "House") { person4_buildingtype = "House"; }
            if (square81 == "Tree") { person4_buildingtype = "Tree"; }
            if (square81== "Hill") { person4_buildingtype = "Hill"; }
            if (square81== "Café") { person4_buildingtype = "Café"; }
            if (square81 == "Road") { person4_buildingtype = "Road"; }
        }

                    // Square 82 opens the tenth row: a top margin of 477 to 526 gives top 9, so
                    // the total is 81 + 1.
                    if (totall == "square82")
        {
            if (square82 == "Water") { person4_buildingtype = "Water"; }
            if (square82== "Grass") { person4_buildingtype = "Grass"; }
            if (square82== "Mall") { person4_buildingtype = "Mall"; }
            if (square82== "House") { person4_buildingtype = "House"; }
            if (square82 == "Tree") { person4_buildingtype = "Tree"; }
            if (square82== "Hill") { person4_buildingtype = "Hill"; }
            if (square82== "Café") { person4_buildingtype = "Café"; }
            if (square82 == "Road") { person4_buildingtype = "Road"; }
        }

                    // Square 83: top 9 and left 2, from a left margin of 65 to 114.
                    if (totall == "square83")
        {
            if (square83 == "Water") { person4_buildingtype = "Water"; }
            if (square83== "Grass") { person4_buildingtype = "Grass"; }
            if (square83== "Mall") { person4_buildingtype = "Mall"; }
            if (square83== "House") { person4_buildingtype = "House"; }
            if (square83 == "Tree") { person4_buildingtype = "Tree"; }
            if (square83== "Hill") { person4_buildingtype = "Hill"; }
            if (square83== "Café") { person4_buildingtype = "Café"; }
            if (square83 == "Road") { person4_buildingtype = "Road"; }
        }

                    // Square 84: tenth row, left margin 115 to 164, so the total is 81 + 3.
                    if (totall == "square84")
        {
            if (square84 == "Water") { person4_buildingtype = "Water"; }
            if (square84== "Grass") { person4_buildingtype = "Grass"; }
            if (square84== "Mall") { person4_buildingtype = "Mall"; }
            if (square84== "House") { person4_buildingtype = "House"; }
            if (square84 == "Tree") { person4_buildingtype = "Tree"; }
            if (square84== "Hill") { person4_buildingtype = "Hill"; }
            if (square84== "Café") { person4_buildingtype = "Café"; }
            if (square84 == "Road") { person4_buildingtype = "Road"; }
        }

                    // Square 85: a left margin of 165 to 214 with a top margin of 477 to 526 gives
                    // top 9 and left 4.
                    if (totall == "square85")
        {
            if (square85 == "Water") { person4_buildingtype = "Water"; }
            if (square85== "Grass") { person4_buildingtype = "Grass"; }
            if (square85== "Mall") { person4_buildingtype = "Mall"; }
            if (square85== "House") { person4_buildingtype = "House"; }
            if (square85 == "Tree") { person4_buildingtype = "Tree"; }
            if (square85== "Hill") { person4_buildingtype = "Hill"; }
            if (square85== "Café") { person4_buildingtype = "Café"; }
            if (square85 == "Road") { person4_buildingtype = "Road"; }
        }

                    // Square 86: top 9 and left 5, from a left margin of 215 to 264.
                    if (totall == "square86")
        {
            if (square86 == "Water") { person4_buildingtype = "Water"; }
            if (square86== "Grass") { person4_buildingtype = "Grass"; }
            if (square86== "Mall") { person4_buildingtype = "Mall"; }
            if (square86== "House") { person4_buildingtype = "House"; }
            if (square86 == "Tree") { person4_buildingtype = "Tree"; }
            if (square86== "Hill") { person4_buildingtype = "Hill"; }
            if (square86== "Café") { person4_buildingtype = "Café"; }
            if (square86 == "Road") { person4_buildingtype = "Road"; }
        }

                    // Square 87: tenth row, left margin 265 to 314, so the total is 81 + 6.
                    if (totall == "square87")
        {
            if (square87 == "Water") { person4_buildingtype = "Water"; }
            if (square87== "Grass") { person4_buildingtype = "Grass"; }
            if (square87== "Mall") { person4_buildingtype = "Mall"; }
            if (square87== "House") { person4_buildingtype = "House"; }
            if (square87 == "Tree") { person4_buildingtype = "Tree"; }
            if (square87== "Hill") { person4_buildingtype = "Hill"; }
            if (square87== "Café") { person4_buildingtype = "Café"; }
            if (square87 == "Road") { person4_buildingtype = "Road"; }
        }

                    // Square 88: a left margin of 315 to 364 and a top margin of 477 to 526 give
                    // top 9 and left 7.
                    if (totall == "square88")
        {
            if (square88 == "Water") { person4_buildingtype = "Water"; }
            if (square88== "Grass") { person4_buildingtype = "Grass"; }
            if (square88== "Mall") { person4_buildingtype = "Mall"; }
            if (square88== "House") { person4_buildingtype = "House"; }
            if (square88 == "Tree") { person4_buildingtype = "Tree"; }
            if (square88== "Hill") { person4_buildingtype = "Hill"; }
            if (square88== "Café") { person4_buildingtype = "Café"; }
            if (square88 == "Road") { person4_buildingtype = "Road"; }
        }

                    // Square 89: top 9 and left 8, from a left margin of 365 to 414.
                    if (totall == "square89")
        {
            if (square89 == "Water") { person4_buildingtype = "Water"; }
            if (square89== "Grass") { person4_buildingtype = "Grass"; }
            if (square89== "Mall") { person4_buildingtype = "Mall"; }
            if (square89== "House") { person4_buildingtype = "House"; }
            if (square89 == "Tree") { person4_buildingtype = "Tree"; }
            if (square89== "Hill") { person4_buildingtype = "Hill"; }
            if (square89== "Café") { person4_buildingtype = "Café"; }
            if (square89 == "Road") { person4_buildingtype = "Road"; }
        }

                    // Square 90 ends the tenth row with a left margin of 415 to 464; 10 * 9 is 90.
                    if (totall == "square90")
        {
            if (square90 == "Water") { person4_buildingtype = "Water"; }
            if (square90== "Grass") { person4_buildingtype = "Grass"; }
            if (square90== "Mall") { person4_buildingtype = "Mall"; }
            if (square90== "House") { person4_buildingtype = "House"; }
            if (square90 == "Tree") { person4_buildingtype = "Tree"; }
            if (square90== "Hill") { person4_buildingtype = "Hill"; }
            if (square90== "Café") { person4_buildingtype = "Café"; }
            if (square90 == "Road") { person4_buildingtype = "Road"; }
        }
            
                    // Square 91 opens the eleventh row: a top margin of 527 to 576 gives top 10,
                    // so the total is 90 + 1.
                    if (totall == "square91")
        {
            if (square91 == "Water") { person4_buildingtype = "Water"; }
            if (square91 == "Grass") { person4_buildingtype = "Grass"; }
            if (square91== "Mall") { person4_buildingtype = "Mall"; }
            if (square91== "House") { person4_buildingtype = "House"; }
            if (square91 == "Tree") { person4_buildingtype = "Tree"; }
            if (square91== "Hill") { person4_buildingtype = "Hill"; }
            if (square91== "Café") { person4_buildingtype = "Café"; }
            if (square91 == "Road") { person4_buildingtype = "Road"; }
        }

                    // Square 92: top 10 and left 2, from a left margin of 65 to 114.
                    if (totall == "square92")
        {
            if (square92 == "Water") { person4_buildingtype = "Water"; }
            if (square92 == "Grass") { person4_buildingtype = "Grass"; }
            if (square92== "Mall") { person4_buildingtype = "Mall"; }
            if (square92== "House") { person4_buildingtype = "House"; }
            if (square92 == "Tree") { person4_buildingtype = "Tree"; }
            if (square92== "Hill") { person4_buildingtype = "Hill"; }
            if (square92== "Café") { person4_buildingtype = "Café"; }
            if (square92 == "Road") { person4_buildingtype = "Road"; }
        }

                    // Square 93: eleventh row, left margin 115 to 164, so the total is 90 + 3.
                    if (totall == "square93")
        {
            if (square93 == "Water") { person4_buildingtype = "Water"; }
            if (square93== "Grass") { person4_buildingtype = "Grass"; }
            if (square93== "Mall") { person4_buildingtype = "Mall"; }
            if (square93== "House") { person4_buildingtype = "House"; }
            if (square93 == "Tree") { person4_buildingtype = "Tree"; }
            if (square93== "Hill") { person4_buildingtype = "Hill"; }
            if (square93== "Café") { person4_buildingtype = "Café"; }
            if (square93 == "Road") { person4_buildingtype = "Road"; }
        }

                    // Square 94: a left margin of 165 to 214 with a top margin of 527 to 576 gives
                    // top 10 and left 4.
                    if (totall == "square94")
        {
            if (square94 == "Water") { person4_buildingtype = "Water"; }
            if (square94== "Grass") { person4_buildingtype = "Grass"; }
            if (square94== "Mall") { person4_buildingtype = "Mall"; }
            if (square94== "House") { person4_buildingtype = "House"; }
            if (square94 == "Tree") { person4_buildingtype = "Tree"; }
            if (square94== "Hill") { person4_buildingtype = "Hill"; }
            if (square94== "Café") { person4_buildingtype = "Café"; }
            if (square94 == "Road") { person4_buildingtype = "Road"; }
        }

                    // Square 95: top 10 and left 5, from a left margin of 215 to 264.
                    if (totall == "square95")
        {
            if (square95 == "Water") { person4_buildingtype = "Water"; }
            if (square95== "Grass") { person4_buildingtype = "Grass"; }
            if (square95== "Mall") { person4_buildingtype = "Mall"; }
            if (square95== "House") { person4_buildingtype = "House"; }
            if (square95 == "Tree") { person4_buildingtype = "Tree"; }
            if (square95== "Hill") { person4_buildingtype = "Hill"; }
            if (square95== "Café") { person4_buildingtype = "Café"; }
            if (square95 == "Road") { person4_buildingtype = "Road"; }
        }

                    // Square 96: eleventh row, left margin 265 to 314, so the total is 90 + 6.
                    if (totall == "square96")
        {
            if (square96 == "Water") { person4_buildingtype = "Water"; }
            if (square96 == "Grass") { person4_buildingtype = "Grass"; }
            if (square96== "Mall") { person4_buildingtype = "Mall"; }
            if (square96== "House") { person4_buildingtype = "House"; }
            if (square96 == "Tree") { person4_buildingtype = "Tree"; }
            if (square96== "Hill") { person4_buildingtype = "Hill"; }
            if (square96== "Café") { person4_buildingtype = "Café"; }
            if (square96 == "Road") { person4_buildingtype = "Road"; }
        }

                    // Square 97: a left margin of 315 to 364 and a top margin of 527 to 576 give
                    // top 10 and left 7.
                    if (totall == "square97")
        {
            if (square97 == "Water") { person4_buildingtype = "Water"; }
            if (square97 == "Grass") { person4_buildingtype = "Grass"; }
            if (square97== "Mall") { person4_buildingtype = "Mall"; }
            if (square97== "House") { person4_buildingtype = "House"; }
            if (square97 == "Tree") { person4_buildingtype = "Tree"; }
            if (square97== "Hill") { person4_buildingtype = "Hill"; }
            if (square97== "Café") { person4_buildingtype = "Café"; }
            if (square97 == "Road") { person4_buildingtype = "Road"; }
        }

                    // Square 98: top 10 and left 8, from a left margin of 365 to 414.
                    if (totall == "square98")
        {
            if (square98 == "Water") { person4_buildingtype = "Water"; }
            if (square98 == "Grass") { person4_buildingtype = "Grass"; }
            if (square98== "Mall") { person4_buildingtype = "Mall"; }
            if (square98== "House") { person4_buildingtype = "House"; }
            if (square98 == "Tree") { person4_buildingtype = "Tree"; }
            if (square98== "Hill") { person4_buildingtype = "Hill"; }
            if (square98== "Café") { person4_buildingtype = "Café"; }
            if (square98 == "Road") { person4_buildingtype = "Road"; }
        }

                    // Square 99 ends the eleventh row with a left margin of 415 to 464; 11 * 9 is
                    // 99.
                    if (totall == "square99")
        {
            if (square99== "Water") { person4_buildingtype = "Water"; }
            if (square99 == "Grass") { person4_buildingtype = "Grass"; }
            if (square99== "Mall") { person4_buildingtype = "Mall"; }
            if (square99== "House") { person4_buildingtype = "House"; }
            if (square99 == "Tree") { person4_buildingtype = "Tree"; }
            if (square99== "Hill") { person4_buildingtype = "Hill"; }
            if (square99== "Café") { person4_buildingtype = "Café"; }
            if (square99 == "Road") { person4_buildingtype = "Road"; }
        }

                    // Square 100 opens the twelfth row: a top margin of 577 to 626 gives p1topi
                    // 550 to 599 and top 11, so the total is 99 + 1.
                    if (totall == "square100")
        {
            if (square100 == "Water") { person4_buildingtype = "Water"; }
            if (square100 == "Grass") { person4_buildingtype = "Grass"; }
            if (square100 == "Mall") { person4_buildingtype = "Mall"; }
            if (square100 == "House") { person4_buildingtype = "House"; }
            if (square100 == "Tree") { person4_buildingtype = "Tree"; }
            if (square100 == "Hill") { person4_buildingtype = "Hill"; }
            if (square100 == "Café") { person4_buildingtype = "Café"; }
            if (square100 == "Road") { person4_buildingtype = "Road"; }
        }

                    // Square 101: top 11 and left 2, from a left margin of 65 to 114.
                    if (totall == "square101")
        {
            if (square101 == "Water") { person4_buildingtype = "Water"; }
            if (square101 == "Grass") { person4_buildingtype = "Grass"; }
            if (square101 == "Mall") { person4_buildingtype = "Mall"; }
            if (square101 == "House") { person4_buildingtype = "House"; }
            if (square101 == "Tree") { person4_buildingtype = "Tree"; }
            if (square101 == "Hill") { person4_buildingtype = "Hill"; }
            if (square101 == "Café") { person4_buildingtype = "Café"; }
            if (square101 == "Road") { person4_buildingtype = "Road"; }
        }

                    // Square 102: twelfth row, left margin 115 to 164, so the total is 99 + 3.
                    if (totall == "square102")
        {
            if (square102 == "Water") { person4_buildingtype = "Water"; }
            if (square102 == "Grass") { person4_buildingtype = "Grass"; }
            if (square102 == "Mall") { person4_buildingtype = "Mall"; }
            if (square102 == "House") { person4_buildingtype = "House"; }
            if (square102 == "Tree") { person4_buildingtype = "Tree"; }
            if (square102 == "Hill") { person4_buildingtype = "Hill"; }
            if (square102 == "Café") { person4_buildingtype = "Café"; }
            if (square102 == "Road") { person4_buildingtype = "Road"; }
        }

                    // Square 103: a left margin of 165 to 214 with a top margin of 577 to 626
                    // gives top 11 and left 4.
                    if (totall == "square103")
        {
            if (square103 == "Water") { person4_buildingtype = "Water"; }
            if (square103 == "Grass") { person4_buildingtype = "Grass"; }
            if (square103 == "Mall") { person4_buildingtype = "Mall"; }
            if (square103 == "House") { person4_buildingtype = "House"; }
            if (square103 == "Tree") { person4_buildingtype = "Tree"; }
            if (square103 == "Hill") { person4_buildingtype = "Hill"; }
            if (square103 == "Café") { person4_buildingtype = "Café"; }
            if (square103 == "Road") { person4_buildingtype = "Road"; }
        }

                    // Square 104: top 11 and left 5, from a left margin of 215 to 264.
                    if (totall == "square104")
        {
            if (square104 == "Water") { person4_buildingtype = "Water"; }
            if (square104 == "Grass") { person4_buildingtype = "Grass"; }
            if (square104 == "Mall") { person4_buildingtype = "Mall"; }
            if (square104 == "House") { person4_buildingtype = "House"; }
            if (square104 == "Tree") { person4_buildingtype = "Tree"; }
            if (square104 == "Hill") { person4_buildingtype = "Hill"; }
            if (square104 == "Café") { person4_buildingtype = "Café"; }
            if (square104 == "Road") { person4_buildingtype = "Road"; }
        }

                    // Square 105: twelfth row, left margin 265 to 314, so the total is 99 + 6.
                    if (totall == "square105")
        {
            if (square105 == "Water") { person4_buildingtype = "Water"; }
            if (square105 == "Grass") { person4_buildingtype = "Grass"; }
            if (square105 == "Mall") { person4_buildingtype = "Mall"; }
            if (square105 == "House") { person4_buildingtype = "House"; }
            if (square105 == "Tree") { person4_buildingtype = "Tree"; }
            if (square105 == "Hill") { person4_buildingtype = "Hill"; }
            if (square105 == "Café") { person4_buildingtype = "Café"; }
            if (square105 == "Road") { person4_buildingtype = "Road"; }
        }

                    // Square 106: a left margin of 315 to 364 and a top margin of 577 to 626 give
                    // top 11 and left 7.
                    if (totall == "square106")
        {
            if (square106 == "Water") { person4_buildingtype = "Water"; }
            if (square106 == "Grass") { person4_buildingtype = "Grass"; }
            if (square106 == "Mall") { person4_buildingtype = "Mall"; }
            if (square106 == "House") { person4_buildingtype = "House"; }
            if (square106 == "Tree") { person4_buildingtype = "Tree"; }
            if (square106 == "Hill") { person4_buildingtype = "Hill"; }
            if (square106 == "Café") { person4_buildingtype = "Café"; }
            if (square106 == "Road") { person4_buildingtype = "Road"; }
        }

                    // Square 107: top 11 and left 8, from a left margin of 365 to 414.
                    if (totall == "square107")
        {
            if (square107 == "Water") { person4_buildingtype = "Water"; }
            if (square107 == "Grass") { person4_buildingtype = "Grass"; }
            if (square107 == "Mall") { person4_buildingtype = "Mall"; }
            if (square107 == "House") { person4_buildingtype = "House"; }
            if (square107 == "Tree") { person4_buildingtype = "Tree"; }
            if (square107 == "Hill") { person4_buildingtype = "Hill"; }
            if (square107 == "Café") { person4_buildingtype = "Café"; }
            if (square107 == "Road") { person4_buildingtype = "Road"; }
        }

                    // Square 108 ends the twelfth row with a left margin of 415 to 464; 12 * 9 is
                    // 108.
                    if (totall == "square108")
        {
            if (square108 == "Water") { person4_buildingtype = "Water"; }
            if (square108 == "Grass") { person4_buildingtype = "Grass"; }
            if (square108 == "Mall") { person4_buildingtype = "Mall"; }
            if (square108 == "House") { person4_buildingtype = "House"; }
            if (square108 == "Tree") { person4_buildingtype = "Tree"; }
            if (square108 == "Hill") { person4_buildingtype = "Hill"; }
            if (square108 == "Café") { person4_buildingtype = "Café"; }
            if (square108 == "Road") { person4_buildingtype = "Road"; }
        }

                    // Square 109 opens the thirteenth row: a top margin of 627 to 676 gives top
                    // 12, so the total is 108 + 1.
                    if (totall == "square109")
        {
            if (square109 == "Water") { person4_buildingtype = "Water"; }
            if (square109== "Grass") { person4_buildingtype = "Grass"; }
            if (square109== "Mall") { person4_buildingtype = "Mall"; }
            if (square109== "House") { person4_buildingtype = "House"; }
            if (square109 == "Tree") { person4_buildingtype = "Tree"; }
            if (square109== "Hill") { person4_buildingtype = "Hill"; }
            if (square109== "Café") { person4_buildingtype = "Café"; }
            if (square109 == "Road") { person4_buildingtype = "Road"; }
        }

                    // Square 110: top 12 and left 2, from a left margin of 65 to 114.
                    if (totall == "square110")
        {
            if (square110 == "Water") { person4_buildingtype = "Water"; }
            if (square110== "Grass") { person4_buildingtype = "Grass"; }
            if (square110== "Mall") { person4_buildingtype = "Mall"; }
            if (square110== "House") { person4_buildingtype = "House"; }
            if (square110 == "Tree") { person4_buildingtype = "Tree"; }
            if (square110== "Hill") { person4_buildingtype = "Hill"; }
            if (square110== "Café") { person4_buildingtype = "Café"; }
            if (square110 == "Road") { person4_buildingtype = "Road"; }
        }
            
                    // Square 111: thirteenth row, left margin 115 to 164, so the total is 108 + 3.
                    if (totall == "square111")
        {
            if (square111 == "Water") { person4_buildingtype = "Water"; }
            if (square111 == "Grass") { person4_buildingtype = "Grass"; }
            if (square111== "Mall") { person4_buildingtype = "Mall"; }
            if (square111== "House") { person4_buildingtype = "House"; }
            if (square111 == "Tree") { person4_buildingtype = "Tree"; }
            if (square111== "Hill") { person4_buildingtype = "Hill"; }
            if (square111== "Café") { person4_buildingtype = "Café"; }
            if (square111 == "Road") { person4_buildingtype = "Road"; }
        }

                    // Square 112: a left margin of 165 to 214 with a top margin of 627 to 676
                    // gives top 12 and left 4.
                    if (totall == "square112")
        {
            if (square112 == "Water") { person4_buildingtype = "Water"; }
            if (square112== "Grass") { person4_buildingtype = "Grass"; }
            if (square112== "Mall") { person4_buildingtype = "Mall"; }
            if (square112== "House") { person4_buildingtype = "House"; }
            if (square112 == "Tree") { person4_buildingtype = "Tree"; }
            if (square112== "Hill") { person4_buildingtype = "Hill"; }
            if (square112== "Café") { person4_buildingtype = "Café"; }
            if (square112 == "Road") { person4_buildingtype = "Road"; }
        }
            
                // Square 113: top 12 and left 5, from a left margin of 215 to 264.
                if (totall == "square113")
        {
            if (square113 == "Water") { person4_buildingtype = "Water"; }
            if (square113== "Grass") { person4_buildingtype = "Grass"; }
            if (square113== "Mall") { person4_buildingtype = "Mall"; }
            if (square113== "House") { person4_buildingtype = "House"; }
            if (square113 == "Tree") { person4_buildingtype = "Tree"; }
            if (square113== "Hill") { person4_buildingtype = "Hill"; }
            if (square113== "Café") { person4_buildingtype = "Café"; }
            if (square113 == "Road") { person4_buildingtype = "Road"; }
        }
            
            // Square 114: thirteenth row, left margin 265 to 314, so the total is 108 + 6.
            if (totall == "square114")
        {
            if (square114 == "Water") { person4_buildingtype = "Water"; }
            if (square114== "Grass") { person4_buildingtype = "Grass"; }
            if (square114== "Mall") { person4_buildingtype = "Mall"; }
            if (square114== "House") { person4_buildingtype = "House"; }
            if (square114 == "Tree") { person4_buildingtype = "Tree"; }
            if (square114== "Hill") { person4_buildingtype = "Hill"; }
            if (square114== "Café") { person4_buildingtype = "Café"; }
            if (square114 == "Road") { person4_buildingtype = "Road"; }
        }

                    // Square 115: a left margin of 315 to 364 and a top margin of 627 to 676 give
                    // top 12 and left 7.
                    if (totall == "square115")
        {
            if (square115 == "Water") { person4_buildingtype = "Water"; }
            if (square115 == "Grass") { person4_buildingtype = "Grass"; }
            if (square115== "Mall") { person4_buildingtype = "Mall"; }
            if (square115== "House") { person4_buildingtype = "House"; }
            if (square115 == "Tree") { person4_buildingtype = "Tree"; }
            if (square115== "Hill") { person4_buildingtype = "Hill"; }
            if (square115== "Café") { person4_buildingtype = "Café"; }
            if (square115 == "Road") { person4_buildingtype = "Road"; }
        }

                    // Square 116: top 12 and left 8, from a left margin of 365 to 414.
                    if (totall == "square116")
        {
            if (square116 == "Water") { person4_buildingtype = "Water"; }
            if (square116== "Grass") { person4_buildingtype = "Grass"; }
            if (square116== "Mall") { person4_buildingtype = "Mall"; }
            if (square116== "House") { person4_buildingtype = "House"; }
            if (square116 == "Tree") { person4_buildingtype = "Tree"; }
            if (square116== "Hill") { person4_buildingtype = "Hill"; }
            if (square116== "Café") { person4_buildingtype = "Café"; }
            if (square116 == "Road") { person4_buildingtype = "Road"; }
        }
            
                // Square 117 ends the thirteenth row with a left margin of 415 to 464; 13 * 9 is
                // 117.
                if (totall == "square117")
        {
            if (square117 == "Water") { person4_buildingtype = "Water"; }
            if (square117== "Grass") { person4_buildingtype = "Grass"; }
            if (square117== "Mall") { person4_buildingtype = "Mall"; }
            if (square117== "House") { person4_buildingtype = "House"; }
            if (square117 == "Tree") { person4_buildingtype = "Tree"; }
            if (square117== "Hill") { person4_buildingtype = "Hill"; }
            if (square117== "Café") { person4_buildingtype = "Café"; }
            if (square117 == "Road") { person4_buildingtype = "Road"; }
        }
            
            // Square 118 opens the fourteenth and last row: a top margin of 677 to 726 gives top
            // 13, so the total is 117 + 1.
            if (totall == "square118")
        {
            if (square118 == "Water") { person4_buildingtype = "Water"; }
            if (square118== "Grass") { person4_buildingtype = "Grass"; }
            if (square118== "Mall") { person4_buildingtype = "Mall"; }
            if (square118== "House") { person4_buildingtype = "House"; }
            if (square118 == "Tree") { person4_buildingtype = "Tree"; }
            if (square118== "Hill") { person4_buildingtype = "Hill"; }
            if (square118== "Café") { person4_buildingtype = "Café"; }
            if (square118 == "Road") { person4_buildingtype = "Road"; }
        }

                    // Square 119: top 13 and left 2, from a left margin of 65 to 114.
                    if (totall == "square119")
        {
            if (square119 == "Water") { person4_buildingtype = "Water"; }
            if (square119== "Grass") { person4_buildingtype = "Grass"; }
            if (square119== "Mall") { person4_buildingtype = "Mall"; }
            if (square119== "House") { person4_buildingtype = "House"; }
            if (square119 == "Tree") { person4_buildingtype = "Tree"; }
            if (square119== "Hill") { person4_buildingtype = "Hill"; }
            if (square119== "Café") { person4_buildingtype = "Café"; }
            if (square119 == "Road") { person4_buildingtype = "Road"; }
        }

                    // Square 120: last row, left margin 115 to 164, so the total is 117 + 3.
                    if (totall == "square120")
        {
            if (square120 == "Water") { person4_buildingtype = "Water"; }
            if (square120== "Grass") { person4_buildingtype = "Grass"; }
            if (square120== "Mall") { person4_buildingtype = "Mall"; }
            if (square120== "House") { person4_buildingtype = "House"; }
            if (square120 == "Tree") { person4_buildingtype = "Tree"; }
            if (square120== "Hill") { person4_buildingtype = "Hill"; }
            if (square120== "Café") { person4_buildingtype = "Café"; }
            if (square120 == "Road") { person4_buildingtype = "Road"; }
        }

                    // Square 121: a left margin of 165 to 214 with a top margin of 677 to 726
                    // gives top 13 and left 4.
                    if (totall == "square121")
        {
            if (square121 == "Water") { person4_buildingtype = "Water"; }
            if (square121 == "Grass") { person4_buildingtype = "Grass"; }
            if (square121== "Mall") { person4_buildingtype = "Mall"; }
            if (square121== "House") { person4_buildingtype = "House"; }
            if (square121 == "Tree") { person4_buildingtype = "Tree"; }
            if (square121== "Hill") { person4_buildingtype = "Hill"; }
            if (square121== "Café") { person4_buildingtype = "Café"; }
            if (square121 == "Road") { person4_buildingtype = "Road"; }
        }

                    // Square 122: top 13 and left 5, from a left margin of 215 to 264.
                    if (totall == "square122")
        {
            if (square122 == "Water") { person4_buildingtype = "Water"; }
            if (square122 == "Grass") { person4_buildingtype = "Grass"; }
            if (square122== "Mall") { person4_buildingtype = "Mall"; }
            if (square122== "House") { person4_buildingtype = "House"; }
            if (square122 == "Tree") { person4_buildingtype = "Tree"; }
            if (square122== "Hill") { person4_buildingtype = "Hill"; }
            if (square122== "Café") { person4_buildingtype = "Café"; }
            if (square122 == "Road") { person4_buildingtype = "Road"; }
        }

                    // Square 123: last row, left margin 265 to 314, so the total is 117 + 6.
                    if (totall == "square123")
        {
            if (square123 == "Water") { person4_buildingtype = "Water"; }
            if (square123== "Grass") { person4_buildingtype = "Grass"; }
            if (square123== "Mall") { person4_buildingtype = "Mall"; }
            if (square123== "House") { person4_buildingtype = "House"; }
            if (square123 == "Tree") { person4_buildingtype = "Tree"; }
            if (square123== "Hill") { person4_buildingtype = "Hill"; }
            if (square123== "Café") { person4_buildingtype = "Café"; }
            if (square123 == "Road") { person4_buildingtype = "Road"; }
        }

                    // Square 124: a left margin of 315 to 364 and a top margin of 677 to 726 give
                    // top 13 and left 7.
                    if (totall == "square124")
        {
            if (square124 == "Water") { person4_buildingtype = "Water"; }
            if (square124== "Grass") { person4_buildingtype = "Grass"; }
            if (square124== "Mall") { person4_buildingtype = "Mall"; }
            if (square124== "House") { person4_buildingtype = "House"; }
            if (square124 == "Tree") { person4_buildingtype = "Tree"; }
            if (square124== "Hill") { person4_buildingtype = "Hill"; }
            if (square124== "Café") { person4_buildingtype = "Café"; }
            if (square124 == "Road") { person4_buildingtype = "Road"; }
        }

                    // Square 125: top 13 and left 8, from a left margin of 365 to 414.
                    if (totall == "square125")
        {
            if (square125 == "Water") { person4_buildingtype = "Water"; }
            if (square125 == "Grass") { person4_buildingtype = "Grass"; }
            if (square125== "Mall") { person4_buildingtype = "Mall"; }
            if (square125== "House") { person4_buildingtype = "House"; }
            if (square125 == "Tree") { person4_buildingtype = "Tree"; }
            if (square125== "Hill") { person4_buildingtype = "Hill"; }
            if (square125== "Café") { person4_buildingtype = "Café"; }
            if (square125 == "Road") { person4_buildingtype = "Road"; }
        }

                    // Square 126 is the last numbered cell, at a left margin of 415 to 464; 14 * 9
                    // is 126. A top margin of 727 or more gives top 14 and totals of 127 and up,
                    // which match no block. The type then stays empty.
                    if (totall == "square126")
        {
            if (square126 == "Water") { person4_buildingtype = "Water"; }
            if (square126== "Grass") { person4_buildingtype = "Grass"; }
            if (square126== "Mall") { person4_buildingtype = "Mall"; }
            if (square126== "House") { person4_buildingtype = "House"; }
            if (square126 == "Tree") { person4_buildingtype = "Tree"; }
            if (square126== "Hill") { person4_buildingtype = "Hill"; }
            if (square126== "Café") { person4_buildingtype = "Café"; }
            if (square126 == "Road") { person4_buildingtype = "Road"; }
        }

                    // At most one of these eight branches runs, because person4_buildingtype holds
                    // a single string. When it is empty, none runs and person4's picture and
                    // personDoSomething are left untouched for this call. Water, Mall, House,
                    // Tree, Hill, Café and Road each switch to a fixed packaged image. Grass
                    // instead loads a picture kept in isolated storage.
                    if (person4_buildingtype == "Water")
            {
                // The path text is converted through imgs and applied with SetValue on
                // Image.SourceProperty, which replaces whatever person4 showed before.
                person4.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/WaterP.png"));
                // The picture is set before personDoSomething runs, so that call sees the water
                // image already in place. The argument 4 identifies this person to the shared
                // method.
                personDoSomething(4, "Water");
            }

                if (person4_buildingtype == "Grass")
                {
                    // For grass, personDoSomething runs before any picture is loaded. It has
                    // therefore already run even if both loading paths below throw.
                    personDoSomething(4, "Grass");
                    try
                    {
                        // The whole file is copied into a byte array, and both stores are closed
                        // before the bitmap is built. The BitmapImage then decodes from memory
                        // rather than from an open isolated-storage stream.
                        byte[] data;
                        // GetUserStoreForApplication opens this app's own isolated store.
                        // FileMode.Open throws when Person4.png does not exist yet, which sends
                        // control to the catch block.
                        using (IsolatedStorageFile isoStore = IsolatedStorageFile.GetUserStoreForApplication())
                        using (IsolatedStorageFileStream stream = isoStore.OpenFile("Person4.png", FileMode.Open, FileAccess.Read))
                        {
                            // The array is sized from the stream's Length, so the entire file fits
                            // in one buffer.
                            data = new byte[stream.Length];
                            stream.Read(data, 0, data.Length);
                        }

                        // SetSource decodes the bytes from the MemoryStream, and assigning the
                        // BitmapImage to person4.Source displays it.
                        MemoryStream memoryStream = new MemoryStream(data);
                        BitmapImage bimg = new BitmapImage();
                        bimg.SetSource(memoryStream);
                        person4.Source = bimg;
                    }
                    catch
                    {
                        // Any exception above lands here: a missing Person4.png, a read failure or
                        // an image that fails to decode. The packaged Images/Person1p.png resource
                        // is then copied into isolated storage under the name Person4.png. Later
                        // calls find that file and stay on the try path.
                        Stream resourceStream = Application.GetResourceStream(new Uri("Images/Person1p.png", UriKind.Relative)).Stream;
                        // The copy goes through a 1024-byte buffer, so a resource of any size is
                        // moved in chunks without loading it whole first.
                        byte[] buffer = new byte[1024];
                        // FileMode.Create replaces any existing Person4.png, so a file that failed
                        // to load above is overwritten by the fresh copy.
                        using (IsolatedStorageFile isoStore = IsolatedStorageFile.GetUserStoreForApplication())
                        using (IsolatedStorageFileStream stream = new IsolatedStorageFileStream("Person4.png", FileMode.Create, isoStore))
                        {
                            int len;
                            // Read returns 0 at the end of the resource stream, which ends the
                            // loop. Each pass writes only len bytes, so the last, shorter chunk is
                            // not padded with stale buffer contents.
                            while (0 < (len = resourceStream.Read(buffer, 0, buffer.Length)))
                            {
                                stream.Write(buffer, 0, len);
                            }
                            // The resource stream is closed after the loop. The isolated-storage
                            // stream closes when its using block ends, which has to happen before
                            // the same file is reopened below for reading.
                            resourceStream.Close();
                        }

                        // The new copy is read back exactly as in the try path. If this second
                        // attempt also throws, nothing catches it and the exception leaves the
                        // method.
                        byte[] data;
                        using (IsolatedStorageFile isoStore = IsolatedStorageFile.GetUserStoreForApplication())
                        using (IsolatedStorageFileStream stream = isoStore.OpenFile("Person4.png", FileMode.Open, FileAccess.Read))
                        {
                            data = new byte[stream.Length];
                            stream.Read(data, 0, data.Length);
                        }

                        // This is the same decode-and-assign step as in the try path, now working
                        // on the freshly copied file.
                        MemoryStream memoryStream = new MemoryStream(data);
                        BitmapImage bimg = new BitmapImage();
                        bimg.SetSource(memoryStream);
                        person4.Source = bimg;
                    }
                }


                    // The mall picture is set first, then the shared call gets the same text as
                    // the building type.
                    if (person4_buildingtype == "Mall")
            {
                person4.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/MallP.png"));
                personDoSomething(4, "Mall");
            }

                    // The house branch follows the same order: picture first, then
                    // personDoSomething with "House".
                    if (person4_buildingtype == "House")
            {
                person4.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/HouseP.png"));
                personDoSomething(4, "House");
            }

                    // The tree branch changes person4 to the tree image and then passes "Tree" on.
                    if (person4_buildingtype == "Tree")
            {
                person4.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/TreeP.png"));
                personDoSomething(4, "Tree");
            }

                    // The hill branch changes person4 to the hill image and then passes "Hill" on.
                    if (person4_buildingtype == "Hill")
            {
                person4.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/HillP.png"));
                personDoSomething(4, "Hill");
            }

                    // This branch matches "Café" with an accented e, the same spelling the squareN
                    // fields are compared against above. It passes "Cafe" without the accent to
                    // personDoSomething and uses CafeP.png. Code that compares that argument must
                    // therefore expect the unaccented spelling.
                    if (person4_buildingtype == "Café")
            {
                person4.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/CafeP.png"));
                personDoSomething(4, "Cafe");
            }

                    // Road is the last branch. Like the others it is a separate if rather than an
                    // else-if, but the type holds one value, so at most one branch matches.
                    if (person4_buildingtype == "Road")
            {
                person4.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/RoadP.png"));
                personDoSomething(4, "Road");
            }
        }
    }
}
