/*
 * Finds which square of a nine-column grid the image element person2 sits on, reads the name
 * stored in that square's own field, then shows a matching picture for person2 and passes the name
 * to personDoSomething. The margins become a 1-based square number, which is turned into a key
 * such as "square42" and matched against 126 cases, each reading its own squareN field. Landing on
 * square 42 also adds 1000 to a long kept in the application's isolated storage settings. Grass is
 * the only name whose picture comes from a file in isolated storage, which is copied there from a
 * packaged image whenever it cannot be read.
 */
using System;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Windows.Resources;
using System.IO.IsolatedStorage;
using Microsoft.Phone.Controls;

namespace Little_World
{
    public partial class LittleWorld : PhoneApplicationPage
    {
        #region Person Starter

        /// <summary>
        /// Takes no arguments and returns nothing: it reads person2's current Margin and the
        /// squareN fields, and its results are person2_buildingtype, a new Source on person2 and
        /// the personDoSomething call. All the working values are class fields rather than locals,
        /// so after a call they hold the numbers for the last square checked.
        /// </summary>
        void person2_GetCurrentSquare()
        {
            // Every working field is cleared first. person2_buildingtype in particular must start
            // empty, because a square whose value matches none of the eight names, or a number
            // with no case, leaves it untouched, and then no picture branch below runs.
            p1top = "";
            p1topi = 0;
            p1left = "";
            p1lefti = 0;
            left = 0;
            top = 0;
            total = 0;
            person2_buildingtype = "";
            totall = "";

            // The margin is a double cut to a whole number, so a value such as 127.5 counts as 127
            // and the person stays in its own row.
            p1top = person2.Margin.Top.ToString();
            p1topi = (int)double.Parse(p1top);
            // Same rule as the top margin: a fractional Margin.Left stays in its own column.
            p1left = person2.Margin.Left.ToString();
            p1lefti = (int)double.Parse(p1left);
            // The 15-pixel offset is taken off before dividing, so each column's range starts
            // there. A Margin.Left of 15 gives 0 and 64 gives 49, both column index 0, while 65
            // gives 50 and moves to index 1.
            p1lefti -= 15;
            // Same shift for rows with a 27-pixel offset: Margin.Top 27 to 76 gives 0 to 49, row
            // index 0, and 77 gives 50, row index 1.
            p1topi -= 27;

            
            // Integer division by the 50-pixel cell size gives a 0-based column. C# division
            // truncates toward zero, so every p1lefti from -49 to 49 gives 0, and only -50 or less
            // gives -1.
            left = p1lefti / 50;
            // 0-based row from the same division. A Margin.Top of 300 gives 300 - 27 = 273, and
            // 273 / 50 = 5, the sixth row.
            top = p1topi / 50;

            

            // Only the column is made 1-based; the row stays 0-based so that top * 9 counts the
            // squares in the rows above. A left index of -1 becomes 0 here, and the sum then names
            // the previous row's last square, or 0 on the first row, which no case matches.
            left++;
            // Nine squares per row, numbered across and then down. Example: Margin.Left 280 and
            // Margin.Top 300 give left (280 - 15) / 50 = 5, plus 1 is 6, and top 5, so total = 5 *
            // 9 + 6 = 51. The column is not capped at 9, so Margin.Left 465 on the first row gives
            // 0 * 9 + 10 = 10, the first square of the second row.
            total = (top * 9) + left;

            // Square 42 is row 5, column 6, reached with Margin.Left 265–314 and Margin.Top
            // 227–276. The bonus is added on every call made while person2 is there, not only on
            // arrival, because nothing in this method records that it was already given.
            if(total==42)
            {
                // Get the settings for this application.
                IsolatedStorageSettings userSettings = IsolatedStorageSettings.ApplicationSettings;
                // Starts at 0 so the sum is right when the key has never been stored; TryGetValue
                // also leaves the default 0 when the key is missing.
                long Person2Awesomeness = 0;

                // The returned bool is not checked, because a missing key simply yields 0. The
                // first visit therefore stores 1000.
                userSettings.TryGetValue<long>("Person2Awesomeness", out Person2Awesomeness);
                
                // Worked numbers: a stored 2000 becomes 3000, and each later call on square 42
                // adds another 1000 to the long.
                Person2Awesomeness += 1000;
                // Writing through the indexer adds the key when it is absent and replaces the old
                // value otherwise, so no separate Add call is needed.
                userSettings["Person2Awesomeness"] = Person2Awesomeness;

                // Save writes the settings out to isolated storage straight away, so the new total
                // is kept beyond the current session.
                userSettings.Save();

            }

            // The number becomes a key such as "square51" for the string switch. Any total below 1
            // or above 126 produces a key with no case, so person2_buildingtype stays empty and no
            // picture changes.
            totall = "square" + total;

            // Each case reads only its own squareN field. Within a case the eight ifs are not
            // chained with else, but a field holds one string, so at most one matches. The ==
            // comparison is ordinal and case-sensitive, so a value such as "water" matches
            // nothing.
            switch (totall)
            {

                #region squares
                //PERSON TWO
                //PERSON TWO
                case "square1":
                    // Square 1 is row 1, column 1: top 0 and left 1 give 0 * 9 + 1 = 1.
                    // Margin.Left from -34 to 64 and Margin.Top from -22 to 76, in whole pixels,
                    // all land here, because division toward zero maps small negatives to index 0
                    // as well. The same eight comparisons repeat in every case below with only the
                    // field name changed.
                    if (square1 == "Water")
                    {
                        person2_buildingtype = "Water";
                    }

                    if (square1 == "Grass")
                    {
                        person2_buildingtype = "Grass";
                    }

                    if (square1 == "Mall")
                    {
                        person2_buildingtype = "Mall";
                    }

                    if (square1 == "House")
                    {
                        person2_buildingtype = "House";
                    }

                    if (square1 == "Tree")
                    {
                        person2_buildingtype = "Tree";
                    }

                    if (square1 == "Hill")
                    {
                        person2_buildingtype = "Hill";
                    }

                    // The stored name carries the accented é and is copied unchanged. A square
                    // holding "Cafe" without the accent matches none of these checks.
                    if (square1 == "Café")
                    {
                        person2_buildingtype = "Café";
                    }

                    if (square1 == "Road")
                    {
                        person2_buildingtype = "Road";
                    }
                    // A case only sets person2_buildingtype. The picture and the personDoSomething
                    // call happen after the switch, once, for whichever name was found.
                    break;
                // Square 2 is row 1, column 2: top 0 and left 2 give 0 * 9 + 2 = 2. It is reached
                // when Margin.Left is 65–114 and Margin.Top is 27–76 in whole pixels, and square2
                // then decides person2_buildingtype.
                case "square2":
                    if (square2 == "Water")
                    {
                        person2_buildingtype = "Water";
                    }

                    if (square2 == "Grass")
                    {
                        person2_buildingtype = "Grass";
                    }

                    if (square2 == "Mall")
                    {
                        person2_buildingtype = "Mall";
                    }

                    if (square2 == "House")
                    {
                        person2_buildingtype = "House";
                    }

                    if (square2 == "Tree")
                    {
                        person2_buildingtype = "Tree";
                    }

                    if (square2 == "Hill")
                    {
                        person2_buildingtype = "Hill";
                    }

                    if (square2 == "Café")
                    {
                        person2_buildingtype = "Café";
                    }

                    if (square2 == "Road")
                    {
                        person2_buildingtype = "Road";
                    }
                    break;
                // Square 3 is row 1, column 3, from 0 * 9 + 3. Margin.Left 115–164 gives p1lefti
                // 100–149 and left index 2; Margin.Top 27–76 keeps the row at 0. The field square3
                // supplies the name.
                case "square3":
                    if (square3 == "Water")
                    {
                        person2_buildingtype = "Water";
                    }

                    if (square3 == "Grass")
                    {
                        person2_buildingtype = "Grass";
                    }

                    if (square3 == "Mall")
                    {
                        person2_buildingtype = "Mall";
                    }

                    if (square3 == "House")
                    {
                        person2_buildingtype = "House";
                    }

                    if (square3 == "Tree")
                    {
                        person2_buildingtype = "Tree";
                    }

                    if (square3 == "Hill")
                    {
                        person2_buildingtype = "Hill";
                    }

                    if (square3 == "Café")
                    {
                        person2_buildingtype = "Café";
                    }

                    if (square3 == "Road")
                    {
                        person2_buildingtype = "Road";
                    }
                    break;
                // Square 4 is row 1, column 4: left index 3 plus 1 is 4, top 0, total 4. It needs
                // Margin.Left 165–214 and Margin.Top 27–76, and the name is read from square4.
                case "square4":
                    if (square4 == "Water")
                    {
                        person2_buildingtype = "Water";
                    }

                    if (square4 == "Grass")
                    {
                        person2_buildingtype = "Grass";
                    }

                    if (square4 == "Mall")
                    {
                        person2_buildingtype = "Mall";
                    }

                    if (square4 == "House")
                    {
                        person2_buildingtype = "House";
                    }

                    if (square4 == "Tree")
                    {
                        person2_buildingtype = "Tree";
                    }

                    if (square4 == "Hill")
                    {
                        person2_buildingtype = "Hill";
                    }

                    if (square4 == "Café")
                    {
                        person2_buildingtype = "Café";
                    }

                    if (square4 == "Road")
                    {
                        person2_buildingtype = "Road";
                    }
                    break;
                // Square 5 is row 1, column 5, the middle of the first row: 0 * 9 + 5. It is
                // reached when Margin.Left is 215–264 and Margin.Top is 27–76; square5 holds the
                // name checked here.
                case "square5":
                    if (square5 == "Water")
                    {
                        person2_buildingtype = "Water";
                    }

                    if (square5 == "Grass")
                    {
                        person2_buildingtype = "Grass";
                    }

                    if (square5 == "Mall")
                    {
                        person2_buildingtype = "Mall";
                    }

                    if (square5 == "House")
                    {
                        person2_buildingtype = "House";
                    }

                    if (square5 == "Tree")
                    {
                        person2_buildingtype = "Tree";
                    }

                    if (square5 == "Hill")
                    {
                        person2_buildingtype = "Hill";
                    }

                    if (square5 == "Café")
                    {
                        person2_buildingtype = "Café";
                    }

                    if (square5 == "Road")
                    {
                        person2_buildingtype = "Road";
                    }
                    break;
                // Square 6 is row 1, column 6: total 0 * 9 + 6 = 6. Margin.Left 265–314 gives
                // (p1lefti 250–299) / 50 = 5 and Margin.Top 27–76 gives row 0; the value of
                // square6 is copied when it is one of the eight names.
                case "square6":
                    if (square6 == "Water")
                    {
                        person2_buildingtype = "Water";
                    }

                    if (square6 == "Grass")
                    {
                        person2_buildingtype = "Grass";
                    }

                    if (square6 == "Mall")
                    {
                        person2_buildingtype = "Mall";
                    }

                    if (square6 == "House")
                    {
                        person2_buildingtype = "House";
                    }

                    if (square6 == "Tree")
                    {
                        person2_buildingtype = "Tree";
                    }

                    if (square6 == "Hill")
                    {
                        person2_buildingtype = "Hill";
                    }

                    if (square6 == "Café")
                    {
                        person2_buildingtype = "Café";
                    }

                    if (square6 == "Road")
                    {
                        person2_buildingtype = "Road";
                    }
                    break;
                // Square 7 is row 1, column 7, from left index 6 plus 1 and top 0. It applies for
                // Margin.Left 315–364 and Margin.Top 27–76 in whole pixels, and square7 decides
                // the building type.
                case "square7":
                    if (square7 == "Water")
                    {
                        person2_buildingtype = "Water";
                    }

                    if (square7 == "Grass")
                    {
                        person2_buildingtype = "Grass";
                    }

                    if (square7 == "Mall")
                    {
                        person2_buildingtype = "Mall";
                    }

                    if (square7 == "House")
                    {
                        person2_buildingtype = "House";
                    }

                    if (square7 == "Tree")
                    {
                        person2_buildingtype = "Tree";
                    }

                    if (square7 == "Hill")
                    {
                        person2_buildingtype = "Hill";
                    }

                    if (square7 == "Café")
                    {
                        person2_buildingtype = "Café";
                    }

                    if (square7 == "Road")
                    {
                        person2_buildingtype = "Road";
                    }
                    break;
                // Square 8 is row 1, column 8: 0 * 9 + 8. It is reached with Margin.Left 365–414
                // and Margin.Top 27–76, so p1lefti is 350–399 and left index 7. The field square8
                // is compared.
                case "square8":
                    if (square8 == "Water")
                    {
                        person2_buildingtype = "Water";
                    }

                    if (square8 == "Grass")
                    {
                        person2_buildingtype = "Grass";
                    }

                    if (square8 == "Mall")
                    {
                        person2_buildingtype = "Mall";
                    }

                    if (square8 == "House")
                    {
                        person2_buildingtype = "House";
                    }

                    if (square8 == "Tree")
                    {
                        person2_buildingtype = "Tree";
                    }

                    if (square8 == "Hill")
                    {
                        person2_buildingtype = "Hill";
                    }

                    if (square8 == "Café")
                    {
                        person2_buildingtype = "Café";
                    }

                    if (square8 == "Road")
                    {
                        person2_buildingtype = "Road";
                    }
                    break;
                // Square 9 is row 1, column 9, the last column: 0 * 9 + 9. It needs Margin.Left
                // 415–464 and Margin.Top 27–76. A Margin.Left of -84 to -35 on row 2 also gives 1
                // * 9 + 0 = 9 and so lands here.
                case "square9":
                    if (square9 == "Water")
                    {
                        person2_buildingtype = "Water";
                    }

                    if (square9 == "Grass")
                    {
                        person2_buildingtype = "Grass";
                    }

                    if (square9 == "Mall")
                    {
                        person2_buildingtype = "Mall";
                    }

                    if (square9 == "House")
                    {
                        person2_buildingtype = "House";
                    }

                    if (square9 == "Tree")
                    {
                        person2_buildingtype = "Tree";
                    }

                    if (square9 == "Hill")
                    {
                        person2_buildingtype = "Hill";
                    }

                    if (square9 == "Café")
                    {
                        person2_buildingtype = "Café";
                    }

                    if (square9 == "Road")
                    {
                        person2_buildingtype = "Road";
                    }
                    break;
                // Square 10 is row 2, column 1: top 1 and left 1 give 1 * 9 + 1 = 10. It is
                // reached with Margin.Left 15–64 and Margin.Top 77–126, and also on row 1 when
                // Margin.Left is 465–514, since left then becomes 10.
                case "square10":
                    if (square10 == "Water")
                    {
                        person2_buildingtype = "Water";
                    }

                    if (square10 == "Grass")
                    {
                        person2_buildingtype = "Grass";
                    }

                    if (square10 == "Mall")
                    {
                        person2_buildingtype = "Mall";
                    }

                    if (square10 == "House")
                    {
                        person2_buildingtype = "House";
                    }

                    if (square10 == "Tree")
                    {
                        person2_buildingtype = "Tree";
                    }

                    if (square10 == "Hill")
                    {
                        person2_buildingtype = "Hill";
                    }

                    if (square10 == "Café")
                    {
                        person2_buildingtype = "Café";
                    }

                    if (square10 == "Road")
                    {
                        person2_buildingtype = "Road";
                    }
                    break;
                // Square 11 is row 2, column 2, from 1 * 9 + 2. Margin.Left 65–114 with Margin.Top
                // 77–126 (p1topi 50–99, row index 1) lands here, and square11 supplies the name.
                case "square11":
                    if (square11 == "Water")
                    {
                        person2_buildingtype = "Water";
                    }

                    if (square11 == "Grass")
                    {
                        person2_buildingtype = "Grass";
                    }

                    if (square11 == "Mall")
                    {
                        person2_buildingtype = "Mall";
                    }

                    if (square11 == "House")
                    {
                        person2_buildingtype = "House";
                    }

                    if (square11 == "Tree")
                    {
                        person2_buildingtype = "Tree";
                    }

                    if (square11 == "Hill")
                    {
                        person2_buildingtype = "Hill";
                    }

                    if (square11 == "Café")
                    {
                        person2_buildingtype = "Café";
                    }

                    if (square11 == "Road")
                    {
                        person2_buildingtype = "Road";
                    }
                    break;
                // Square 12 is row 2, column 3: 1 * 9 + 3 = 12. It is reached when Margin.Left is
                // 115–164 and Margin.Top is 77–126 in whole pixels; the name comes from square12.
                case "square12":
                    if (square12 == "Water")
                    {
                        person2_buildingtype = "Water";
                    }

                    if (square12 == "Grass")
                    {
                        person2_buildingtype = "Grass";
                    }

                    if (square12 == "Mall")
                    {
                        person2_buildingtype = "Mall";
                    }

                    if (square12 == "House")
                    {
                        person2_buildingtype = "House";
                    }

                    if (square12 == "Tree")
                    {
                        person2_buildingtype = "Tree";
                    }

                    if (square12 == "Hill")
                    {
                        person2_buildingtype = "Hill";
                    }

                    if (square12 == "Café")
                    {
                        person2_buildingtype = "Café";
                    }

                    if (square12 == "Road")
                    {
                        person2_buildingtype = "Road";
                    }
                    break;
                // Square 13 is row 2, column 4, from top 1 and left 4: 9 + 4 = 13. It needs
                // Margin.Left 165–214 and Margin.Top 77–126, and square13 is checked against the
                // eight names.
                case "square13":
                    if (square13 == "Water")
                    {
                        person2_buildingtype = "Water";
                    }

                    if (square13 == "Grass")
                    {
                        person2_buildingtype = "Grass";
                    }

                    if (square13 == "Mall")
                    {
                        person2_buildingtype = "Mall";
                    }

                    if (square13 == "House")
                    {
                        person2_buildingtype = "House";
                    }

                    if (square13 == "Tree")
                    {
                        person2_buildingtype = "Tree";
                    }

                    if (square13 == "Hill")
                    {
                        person2_buildingtype = "Hill";
                    }

                    if (square13 == "Café")
                    {
                        person2_buildingtype = "Café";
                    }

                    if (square13 == "Road")
                    {
                        person2_buildingtype = "Road";
                    }
                    break;
                // Square 14 is row 2, column 5: 1 * 9 + 5 = 14. Margin.Left 215–264 and Margin.Top
                // 77–126 map here; square14 decides person2_buildingtype.
                case "square14":
                    if (square14 == "Water")
                    {
                        person2_buildingtype = "Water";
                    }

                    if (square14 == "Grass")
                    {
                        person2_buildingtype = "Grass";
                    }

                    if (square14 == "Mall")
                    {
                        person2_buildingtype = "Mall";
                    }

                    if (square14 == "House")
                    {
                        person2_buildingtype = "House";
                    }

                    if (square14 == "Tree")
                    {
                        person2_buildingtype = "Tree";
                    }

                    if (square14 == "Hill")
                    {
                        person2_buildingtype = "Hill";
                    }

                    if (square14 == "Café")
                    {
                        person2_buildingtype = "Café";
                    }

                    if (square14 == "Road")
                    {
                        person2_buildingtype = "Road";
                    }
                    break;
                // Square 15 is row 2, column 6, from left index 5 plus 1 and top 1. It is reached
                // with Margin.Left 265–314 and Margin.Top 77–126, reading square15.
                case "square15":
                    if (square15 == "Water")
                    {
                        person2_buildingtype = "Water";
                    }

                    if (square15 == "Grass")
                    {
                        person2_buildingtype = "Grass";
                    }

                    if (square15 == "Mall")
                    {
                        person2_buildingtype = "Mall";
                    }

                    if (square15 == "House")
                    {
                        person2_buildingtype = "House";
                    }

                    if (square15 == "Tree")
                    {
                        person2_buildingtype = "Tree";
                    }

                    if (square15 == "Hill")
                    {
                        person2_buildingtype = "Hill";
                    }

                    if (square15 == "Café")
                    {
                        person2_buildingtype = "Café";
                    }

                    if (square15 == "Road")
                    {
                        person2_buildingtype = "Road";
                    }
                    break;
                // Square 16 is row 2, column 7: 1 * 9 + 7 = 16. It applies for Margin.Left 315–364
                // and Margin.Top 77–126 in whole pixels, and the field square16 gives the name.
                case "square16":
                    if (square16 == "Water")
                    {
                        person2_buildingtype = "Water";
                    }

                    if (square16 == "Grass")
                    {
                        person2_buildingtype = "Grass";
                    }

                    if (square16 == "Mall")
                    {
                        person2_buildingtype = "Mall";
                    }

                    if (square16 == "House")
                    {
                        person2_buildingtype = "House";
                    }

                    if (square16 == "Tree")
                    {
                        person2_buildingtype = "Tree";
                    }

                    if (square16 == "Hill")
                    {
                        person2_buildingtype = "Hill";
                    }

                    if (square16 == "Café")
                    {
                        person2_buildingtype = "Café";
                    }

                    if (square16 == "Road")
                    {
                        person2_buildingtype = "Road";
                    }
                    break;
                // Square 17 is row 2, column 8, from 9 + 8 = 17. It is reached when Margin.Left is
                // 365–414 and Margin.Top is 77–126; square17 is the value compared below.
                case "square17":
                    if (square17 == "Water")
                    {
                        person2_buildingtype = "Water";
                    }

                    if (square17 == "Grass")
                    {
                        person2_buildingtype = "Grass";
                    }

                    if (square17 == "Mall")
                    {
                        person2_buildingtype = "Mall";
                    }

                    if (square17 == "House")
                    {
                        person2_buildingtype = "House";
                    }

                    if (square17 == "Tree")
                    {
                        person2_buildingtype = "Tree";
                    }

                    if (square17 == "Hill")
                    {
                        person2_buildingtype = "Hill";
                    }

                    if (square17 == "Café")
                    {
                        person2_buildingtype = "Café";
                    }

                    if (square17 == "Road")
                    {
                        person2_buildingtype = "Road";
                    }
                    break;
                // Square 18 is row 2, column 9, the row's last square: 1 * 9 + 9 = 18. It needs
                // Margin.Left 415–464 and Margin.Top 77–126, and is also reached from row 3 with
                // Margin.Left -84 to -35, where left becomes 0.
                case "square18":
                    if (square18 == "Water")
                    {
                        person2_buildingtype = "Water";
                    }

                    if (square18 == "Grass")
                    {
                        person2_buildingtype = "Grass";
                    }

                    if (square18 == "Mall")
                    {
                        person2_buildingtype = "Mall";
                    }

                    if (square18 == "House")
                    {
                        person2_buildingtype = "House";
                    }

                    if (square18 == "Tree")
                    {
                        person2_buildingtype = "Tree";
                    }

                    if (square18 == "Hill")
                    {
                        person2_buildingtype = "Hill";
                    }

                    if (square18 == "Café")
                    {
                        person2_buildingtype = "Café";
                    }

                    if (square18 == "Road")
                    {
                        person2_buildingtype = "Road";
                    }
                    break;
                // Square 19 is row 3, column 1: top 2 and left 1 give 2 * 9 + 1 = 19. It is
                // reached with Margin.Left 15–64 and Margin.Top 127–176, the range the comment on
                // the top margin refers to; square19 supplies the name.
                case "square19":
                    if (square19 == "Water")
                    {
                        person2_buildingtype = "Water";
                    }

                    if (square19 == "Grass")
                    {
                        person2_buildingtype = "Grass";
                    }

                    if (square19 == "Mall")
                    {
                        person2_buildingtype = "Mall";
                    }

                    if (square19 == "House")
                    {
                        person2_buildingtype = "House";
                    }

                    if (square19 == "Tree")
                    {
                        person2_buildingtype = "Tree";
                    }

                    if (square19 == "Hill")
                    {
                        person2_buildingtype = "Hill";
                    }

                    if (square19 == "Café")
                    {
                        person2_buildingtype = "Café";
                    }

                    if (square19 == "Road")
                    {
                        person2_buildingtype = "Road";
                    }
                    break;
                // Square 20 is row 3, column 2, from 18 + 2. Margin.Left 65–114 and Margin.Top
                // 127–176 (p1topi 100–149, row index 2) land here, and square20 decides the type.
                case "square20":
                    if (square20 == "Water")
                    {
                        person2_buildingtype = "Water";
                    }

                    if (square20 == "Grass")
                    {
                        person2_buildingtype = "Grass";
                    }

                    if (square20 == "Mall")
                    {
                        person2_buildingtype = "Mall";
                    }

                    if (square20 == "House")
                    {
                        person2_buildingtype = "House";
                    }

                    if (square20 == "Tree")
                    {
                        person2_buildingtype = "Tree";
                    }

                    if (square20 == "Hill")
                    {
                        person2_buildingtype = "Hill";
                    }

                    if (square20 == "Café")
                    {
                        person2_buildingtype = "Café";
                    }

                    if (square20 == "Road")
                    {
                        person2_buildingtype = "Road";
                    }
                    break;
                // Square 21 is row 3, column 3: 2 * 9 + 3 = 21. It applies when Margin.Left is
                // 115–164 and Margin.Top is 127–176 in whole pixels; square21 is read.
                case "square21":
                    if (square21 == "Water")
                    {
                        person2_buildingtype = "Water";
                    }

                    if (square21 == "Grass")
                    {
                        person2_buildingtype = "Grass";
                    }

                    if (square21 == "Mall")
                    {
                        person2_buildingtype = "Mall";
                    }

                    if (square21 == "House")
                    {
                        person2_buildingtype = "House";
                    }

                    if (square21 == "Tree")
                    {
                        person2_buildingtype = "Tree";
                    }

                    if (square21 == "Hill")
                    {
                        person2_buildingtype = "Hill";
                    }

                    if (square21 == "Café")
                    {
                        person2_buildingtype = "Café";
                    }

                    if (square21 == "Road")
                    {
                        person2_buildingtype = "Road";
                    }
                    break;
                // Square 22 is row 3, column 4, from top 2 and left 4. It needs Margin.Left
                // 165–214 and Margin.Top 127–176, and the eight checks compare square22.
                case "square22":
                    if (square22 == "Water")
                    {
                        person2_buildingtype = "Water";
                    }

                    if (square22 == "Grass")
                    {
                        person2_buildingtype = "Grass";
                    }

                    if (square22 == "Mall")
                    {
                        person2_buildingtype = "Mall";
                    }

                    if (square22 == "House")
                    {
                        person2_buildingtype = "House";
                    }

                    if (square22 == "Tree")
                    {
                        person2_buildingtype = "Tree";
                    }

                    if (square22 == "Hill")
                    {
                        person2_buildingtype = "Hill";
                    }

                    if (square22 == "Café")
                    {
                        person2_buildingtype = "Café";
                    }

                    if (square22 == "Road")
                    {
                        person2_buildingtype = "Road";
                    }
                    break;
                // Square 23 is row 3, column 5: 18 + 5 = 23. It is reached with Margin.Left
                // 215–264 and Margin.Top 127–176, and square23 gives person2_buildingtype.
                case "square23":
                    if (square23 == "Water")
                    {
                        person2_buildingtype = "Water";
                    }

                    if (square23 == "Grass")
                    {
                        person2_buildingtype = "Grass";
                    }

                    if (square23 == "Mall")
                    {
                        person2_buildingtype = "Mall";
                    }

                    if (square23 == "House")
                    {
                        person2_buildingtype = "House";
                    }

                    if (square23 == "Tree")
                    {
                        person2_buildingtype = "Tree";
                    }

                    if (square23 == "Hill")
                    {
                        person2_buildingtype = "Hill";
                    }

                    if (square23 == "Café")
                    {
                        person2_buildingtype = "Café";
                    }

                    if (square23 == "Road")
                    {
                        person2_buildingtype = "Road";
                    }
                    break;
                // Square 24 is row 3, column 6, from 2 * 9 + 6. Margin.Left 265–314 and Margin.Top
                // 127–176 map here; the name comes from square24.
                case "square24":
                    if (square24 == "Water")
                    {
                        person2_buildingtype = "Water";
                    }

                    if (square24 == "Grass")
                    {
                        person2_buildingtype = "Grass";
                    }

                    if (square24 == "Mall")
                    {
                        person2_buildingtype = "Mall";
                    }

                    if (square24 == "House")
                    {
                        person2_buildingtype = "House";
                    }

                    if (square24 == "Tree")
                    {
                        person2_buildingtype = "Tree";
                    }

                    if (square24 == "Hill")
                    {
                        person2_buildingtype = "Hill";
                    }

                    if (square24 == "Café")
                    {
                        person2_buildingtype = "Café";
                    }

                    if (square24 == "Road")
                    {
                        person2_buildingtype = "Road";
                    }
                    break;
                // Square 25 is row 3, column 7: 2 * 9 + 7 = 25. It applies for Margin.Left 315–364
                // and Margin.Top 127–176 in whole pixels, reading square25.
                case "square25":
                    if (square25 == "Water")
                    {
                        person2_buildingtype = "Water";
                    }

                    if (square25 == "Grass")
                    {
                        person2_buildingtype = "Grass";
                    }

                    if (square25 == "Mall")
                    {
                        person2_buildingtype = "Mall";
                    }

                    if (square25 == "House")
                    {
                        person2_buildingtype = "House";
                    }

                    if (square25 == "Tree")
                    {
                        person2_buildingtype = "Tree";
                    }

                    if (square25 == "Hill")
                    {
                        person2_buildingtype = "Hill";
                    }

                    if (square25 == "Café")
                    {
                        person2_buildingtype = "Café";
                    }

                    if (square25 == "Road")
                    {
                        person2_buildingtype = "Road";
                    }
                    break;
                // Square 26 is row 3, column 8, from left index 7 plus 1 and top 2. It is reached
                // when Margin.Left is 365–414 and Margin.Top is 127–176; square26 decides the
                // type.
                case "square26":
                    if (square26 == "Water")
                    {
                        person2_buildingtype = "Water";
                    }

                    if (square26 == "Grass")
                    {
                        person2_buildingtype = "Grass";
                    }

                    if (square26 == "Mall")
                    {
                        person2_buildingtype = "Mall";
                    }

                    if (square26 == "House")
                    {
                        person2_buildingtype = "House";
                    }

                    if (square26 == "Tree")
                    {
                        person2_buildingtype = "Tree";
                    }

                    if (square26 == "Hill")
                    {
                        person2_buildingtype = "Hill";
                    }

                    if (square26 == "Café")
                    {
                        person2_buildingtype = "Café";
                    }

                    if (square26 == "Road")
                    {
                        person2_buildingtype = "Road";
                    }
                    break;
                // Square 27 is row 3, column 9: 18 + 9 = 27, the last square of the row. It needs
                // Margin.Left 415–464 and Margin.Top 127–176, and square27 is compared.
                case "square27":
                    if (square27 == "Water")
                    {
                        person2_buildingtype = "Water";
                    }

                    if (square27 == "Grass")
                    {
                        person2_buildingtype = "Grass";
                    }

                    if (square27 == "Mall")
                    {
                        person2_buildingtype = "Mall";
                    }

                    if (square27 == "House")
                    {
                        person2_buildingtype = "House";
                    }

                    if (square27 == "Tree")
                    {
                        person2_buildingtype = "Tree";
                    }

                    if (square27 == "Hill")
                    {
                        person2_buildingtype = "Hill";
                    }

                    if (square27 == "Café")
                    {
                        person2_buildingtype = "Café";
                    }

                    if (square27 == "Road")
                    {
                        person2_buildingtype = "Road";
                    }
                    break;
                // Square 28 is row 4, column 1: top 3 and left 1 give 3 * 9 + 1 = 28. It is
                // reached with Margin.Left 15–64 and Margin.Top 177–226, or from row 3 with
                // Margin.Left 465–514; square28 supplies the name.
                case "square28":
                    if (square28 == "Water")
                    {
                        person2_buildingtype = "Water";
                    }

                    if (square28 == "Grass")
                    {
                        person2_buildingtype = "Grass";
                    }

                    if (square28 == "Mall")
                    {
                        person2_buildingtype = "Mall";
                    }

                    if (square28 == "House")
                    {
                        person2_buildingtype = "House";
                    }

                    if (square28 == "Tree")
                    {
                        person2_buildingtype = "Tree";
                    }

                    if (square28 == "Hill")
                    {
                        person2_buildingtype = "Hill";
                    }

                    if (square28 == "Café")
                    {
                        person2_buildingtype = "Café";
                    }

                    if (square28 == "Road")
                    {
                        person2_buildingtype = "Road";
                    }
                    break;
                // Square 29 is row 4, column 2, from 27 + 2. Margin.Left 65–114 and Margin.Top
                // 177–226 (p1topi 150–199, row index 3) land here, reading square29.
                case "square29":
                    if (square29 == "Water")
                    {
                        person2_buildingtype = "Water";
                    }

                    if (square29 == "Grass")
                    {
                        person2_buildingtype = "Grass";
                    }

                    if (square29 == "Mall")
                    {
                        person2_buildingtype = "Mall";
                    }

                    if (square29 == "House")
                    {
                        person2_buildingtype = "House";
                    }

                    if (square29 == "Tree")
                    {
                        person2_buildingtype = "Tree";
                    }

                    if (square29 == "Hill")
                    {
                        person2_buildingtype = "Hill";
                    }

                    if (square29 == "Café")
                    {
                        person2_buildingtype = "Café";
                    }

                    if (square29 == "Road")
                    {
                        person2_buildingtype = "Road";
                    }
                    break;
                // Square 30 is row 4, column 3: 3 * 9 + 3 = 30. It applies when Margin.Left is
                // 115–164 and Margin.Top is 177–226 in whole pixels; square30 decides
                // person2_buildingtype.
                case "square30":
                    if (square30 == "Water")
                    {
                        person2_buildingtype = "Water";
                    }

                    if (square30 == "Grass")
                    {
                        person2_buildingtype = "Grass";
                    }

                    if (square30 == "Mall")
                    {
                        person2_buildingtype = "Mall";
                    }

                    if (square30 == "House")
                    {
                        person2_buildingtype = "House";
                    }

                    if (square30 == "Tree")
                    {
                        person2_buildingtype = "Tree";
                    }

                    if (square30 == "Hill")
                    {
                        person2_buildingtype = "Hill";
                    }

                    if (square30 == "Café")
                    {
                        person2_buildingtype = "Café";
                    }

                    if (square30 == "Road")
                    {
                        person2_buildingtype = "Road";
                    }
                    break;
                // Square 31 is row 4, column 4, from top 3 and left 4. It needs Margin.Left
                // 165–214 and Margin.Top 177–226, and the checks compare square31.
                case "square31":
                    if (square31 == "Water")
                    {
                        person2_buildingtype = "Water";
                    }

                    if (square31 == "Grass")
                    {
                        person2_buildingtype = "Grass";
                    }

                    if (square31 == "Mall")
                    {
                        person2_buildingtype = "Mall";
                    }

                    if (square31 == "House")
                    {
                        person2_buildingtype = "House";
                    }

                    if (square31 == "Tree")
                    {
                        person2_buildingtype = "Tree";
                    }

                    if (square31 == "Hill")
                    {
                        person2_buildingtype = "Hill";
                    }

                    if (square31 == "Café")
                    {
                        person2_buildingtype = "Café";
                    }

                    if (square31 == "Road")
                    {
                        person2_buildingtype = "Road";
                    }
                    break;
                // Square 32 is row 4, column 5: 27 + 5 = 32. It is reached with Margin.Left
                // 215–264 and Margin.Top 177–226; the name comes from square32.
                case "square32":
                    if (square32 == "Water")
                    {
                        person2_buildingtype = "Water";
                    }

                    if (square32 == "Grass")
                    {
                        person2_buildingtype = "Grass";
                    }

                    if (square32 == "Mall")
                    {
                        person2_buildingtype = "Mall";
                    }

                    if (square32 == "House")
                    {
                        person2_buildingtype = "House";
                    }

                    if (square32 == "Tree")
                    {
                        person2_buildingtype = "Tree";
                    }

                    if (square32 == "Hill")
                    {
                        person2_buildingtype = "Hill";
                    }

                    if (square32 == "Café")
                    {
                        person2_buildingtype = "Café";
                    }

                    if (square32 == "Road")
                    {
                        person2_buildingtype = "Road";
                    }
                    break;
                // Square 33 is row 4, column 6, from 3 * 9 + 6. Margin.Left 265–314 and Margin.Top
                // 177–226 map here, and square33 is read.
                case "square33":
                    if (square33 == "Water")
                    {
                        person2_buildingtype = "Water";
                    }

                    if (square33 == "Grass")
                    {
                        person2_buildingtype = "Grass";
                    }

                    if (square33 == "Mall")
                    {
                        person2_buildingtype = "Mall";
                    }

                    if (square33 == "House")
                    {
                        person2_buildingtype = "House";
                    }

                    if (square33 == "Tree")
                    {
                        person2_buildingtype = "Tree";
                    }

                    if (square33 == "Hill")
                    {
                        person2_buildingtype = "Hill";
                    }

                    if (square33 == "Café")
                    {
                        person2_buildingtype = "Café";
                    }

                    if (square33 == "Road")
                    {
                        person2_buildingtype = "Road";
                    }
                    break;
                // Square 34 is row 4, column 7: 3 * 9 + 7 = 34. It applies for Margin.Left 315–364
                // and Margin.Top 177–226 in whole pixels; square34 gives the type.
                case "square34":
                    if (square34 == "Water")
                    {
                        person2_buildingtype = "Water";
                    }

                    if (square34 == "Grass")
                    {
                        person2_buildingtype = "Grass";
                    }

                    if (square34 == "Mall")
                    {
                        person2_buildingtype = "Mall";
                    }

                    if (square34 == "House")
                    {
                        person2_buildingtype = "House";
                    }

                    if (square34 == "Tree")
                    {
                        person2_buildingtype = "Tree";
                    }

                    if (square34 == "Hill")
                    {
                        person2_buildingtype = "Hill";
                    }

                    if (square34 == "Café")
                    {
                        person2_buildingtype = "Café";
                    }

                    if (square34 == "Road")
                    {
                        person2_buildingtype = "Road";
                    }
                    break;
                // Square 35 is row 4, column 8, from left index 7 plus 1 and top 3. It is reached
                // when Margin.Left is 365–414 and Margin.Top is 177–226, reading square35.
                case "square35":
                    if (square35 == "Water")
                    {
                        person2_buildingtype = "Water";
                    }

                    if (square35 == "Grass")
                    {
                        person2_buildingtype = "Grass";
                    }

                    if (square35 == "Mall")
                    {
                        person2_buildingtype = "Mall";
                    }

                    if (square35 == "House")
                    {
                        person2_buildingtype = "House";
                    }

                    if (square35 == "Tree")
                    {
                        person2_buildingtype = "Tree";
                    }

                    if (square35 == "Hill")
                    {
                        person2_buildingtype = "Hill";
                    }

                    if (square35 == "Café")
                    {
                        person2_buildingtype = "Café";
                    }

                    if (square35 == "Road")
                    {
                        person2_buildingtype = "Road";
                    }
                    break;
                // Square 36 is row 4, column 9: 27 + 9 = 36, the row's last square. It needs
                // Margin.Left 415–464 and Margin.Top 177–226, and square36 is compared below.
                case "square36":
                    if (square36 == "Water")
                    {
                        person2_buildingtype = "Water";
                    }

                    if (square36 == "Grass")
                    {
                        person2_buildingtype = "Grass";
                    }

                    if (square36 == "Mall")
                    {
                        person2_buildingtype = "Mall";
                    }

                    if (square36 == "House")
                    {
                        person2_buildingtype = "House";
                    }

                    if (square36 == "Tree")
                    {
                        person2_buildingtype = "Tree";
                    }

                    if (square36 == "Hill")
                    {
                        person2_buildingtype = "Hill";
                    }

                    if (square36 == "Café")
                    {
                        person2_buildingtype = "Café";
                    }

                    if (square36 == "Road")
                    {
                        person2_buildingtype = "Road";
                    }
                    break;
                // Square 37 is row 5, column 1: top 4 and left 1 give 4 * 9 + 1 = 37. It is
                // reached with Margin.Left 15–64 and Margin.Top 227–276; square37 supplies the
                // name.
                case "square37":
                    if (square37 == "Water")
                    {
                        person2_buildingtype = "Water";
                    }

                    if (square37 == "Grass")
                    {
                        person2_buildingtype = "Grass";
                    }

                    if (square37 == "Mall")
                    {
                        person2_buildingtype = "Mall";
                    }

                    if (square37 == "House")
                    {
                        person2_buildingtype = "House";
                    }

                    if (square37 == "Tree")
                    {
                        person2_buildingtype = "Tree";
                    }

                    if (square37 == "Hill")
                    {
                        person2_buildingtype = "Hill";
                    }

                    if (square37 == "Café")
                    {
                        person2_buildingtype = "Café";
                    }

                    if (square37 == "Road")
                    {
                        person2_buildingtype = "Road";
                    }
                    break;
                // Square 38 is row 5, column 2, from 36 + 2. Margin.Left 65–114 and Margin.Top
                // 227–276 (p1topi 200–249, row index 4) land here, and square38 decides the type.
                case "square38":
                    if (square38 == "Water")
                    {
                        person2_buildingtype = "Water";
                    }

                    if (square38 == "Grass")
                    {
                        person2_buildingtype = "Grass";
                    }

                    if (square38 == "Mall")
                    {
                        person2_buildingtype = "Mall";
                    }

                    if (square38 == "House")
                    {
                        person2_buildingtype = "House";
                    }

                    if (square38 == "Tree")
                    {
                        person2_buildingtype = "Tree";
                    }

                    if (square38 == "Hill")
                    {
                        person2_buildingtype = "Hill";
                    }

                    if (square38 == "Café")
                    {
                        person2_buildingtype = "Café";
                    }

                    if (square38 == "Road")
                    {
                        person2_buildingtype = "Road";
                    }
                    break;
                // Square 39 is row 5, column 3: 4 * 9 + 3 = 39. It applies when Margin.Left is
                // 115–164 and Margin.Top is 227–276 in whole pixels; square39 is read.
                case "square39":
                    if (square39 == "Water")
                    {
                        person2_buildingtype = "Water";
                    }

                    if (square39 == "Grass")
                    {
                        person2_buildingtype = "Grass";
                    }

                    if (square39 == "Mall")
                    {
                        person2_buildingtype = "Mall";
                    }

                    if (square39 == "House")
                    {
                        person2_buildingtype = "House";
                    }

                    if (square39 == "Tree")
                    {
                        person2_buildingtype = "Tree";
                    }

                    if (square39 == "Hill")
                    {
                        person2_buildingtype = "Hill";
                    }

                    if (square39 == "Café")
                    {
                        person2_buildingtype = "Café";
                    }

                    if (square39 == "Road")
                    {
                        person2_buildingtype = "Road";
                    }
                    break;
                // Square 40 is row 5, column 4, from top 4 and left 4. It needs Margin.Left
                // 165–214 and Margin.Top 227–276, and the checks compare square40.
                case "square40":
                    if (square40 == "Water")
                    {
                        person2_buildingtype = "Water";
                    }

                    if (square40 == "Grass")
                    {
                        person2_buildingtype = "Grass";
                    }

                    if (square40 == "Mall")
                    {
                        person2_buildingtype = "Mall";
                    }

                    if (square40 == "House")
                    {
                        person2_buildingtype = "House";
                    }

                    if (square40 == "Tree")
                    {
                        person2_buildingtype = "Tree";
                    }

                    if (square40 == "Hill")
                    {
                        person2_buildingtype = "Hill";
                    }

                    if (square40 == "Café")
                    {
                        person2_buildingtype = "Café";
                    }

                    if (square40 == "Road")
                    {
                        person2_buildingtype = "Road";
                    }
                    break;
                // Square 41 is row 5, column 5: 36 + 5 = 41. It is reached with Margin.Left
                // 215–264 and Margin.Top 227–276; square41 gives person2_buildingtype.
                case "square41":
                    if (square41 == "Water")
                    {
                        person2_buildingtype = "Water";
                    }

                    if (square41 == "Grass")
                    {
                        person2_buildingtype = "Grass";
                    }

                    if (square41 == "Mall")
                    {
                        person2_buildingtype = "Mall";
                    }

                    if (square41 == "House")
                    {
                        person2_buildingtype = "House";
                    }

                    if (square41 == "Tree")
                    {
                        person2_buildingtype = "Tree";
                    }

                    if (square41 == "Hill")
                    {
                        person2_buildingtype = "Hill";
                    }

                    if (square41 == "Café")
                    {
                        person2_buildingtype = "Café";
                    }

                    if (square41 == "Road")
                    {
                        person2_buildingtype = "Road";
                    }
                    break;
                // Square 42 is row 5, column 6, from 4 * 9 + 6. This is the square that earned the
                // 1000-point bonus before the switch; the lookup itself works like every other
                // case and reads square42.
                case "square42":
                    if (square42 == "Water")
                    {
                        person2_buildingtype = "Water";
                    }

                    if (square42 == "Grass")
                    {
                        person2_buildingtype = "Grass";
                    }

                    if (square42 == "Mall")
                    {
                        person2_buildingtype = "Mall";
                    }

                    if (square42 == "House")
                    {
                        person2_buildingtype = "House";
                    }

                    if (square42 == "Tree")
                    {
                        person2_buildingtype = "Tree";
                    }

                    if (square42 == "Hill")
                    {
                        person2_buildingtype = "Hill";
                    }

                    if (square42 == "Café")
                    {
                        person2_buildingtype = "Café";
                    }

                    if (square42 == "Road")
                    {
                        person2_buildingtype = "Road";
                    }
                    break;
                // Square 43 is row 5, column 7: 4 * 9 + 7 = 43. It applies for Margin.Left 315–364
                // and Margin.Top 227–276 in whole pixels, and the name comes from square43.
                case "square43":
                    if (square43 == "Water")
                    {
                        person2_buildingtype = "Water";
                    }

                    if (square43 == "Grass")
                    {
                        person2_buildingtype = "Grass";
                    }

                    if (square43 == "Mall")
                    {
                        person2_buildingtype = "Mall";
                    }

                    if (square43 == "House")
                    {
                        person2_buildingtype = "House";
                    }

                    if (square43 == "Tree")
                    {
                        person2_buildingtype = "Tree";
                    }

                    if (square43 == "Hill")
                    {
                        person2_buildingtype = "Hill";
                    }

                    if (square43 == "Café")
                    {
                        person2_buildingtype = "Café";
                    }

                    if (square43 == "Road")
                    {
                        person2_buildingtype = "Road";
                    }
                    break;
                // Square 44 is row 5, column 8, from left index 7 plus 1 and top 4. It is reached
                // when Margin.Left is 365–414 and Margin.Top is 227–276; square44 is compared.
                case "square44":
                    if (square44 == "Water")
                    {
                        person2_buildingtype = "Water";
                    }

                    if (square44 == "Grass")
                    {
                        person2_buildingtype = "Grass";
                    }

                    if (square44 == "Mall")
                    {
                        person2_buildingtype = "Mall";
                    }

                    if (square44 == "House")
                    {
                        person2_buildingtype = "House";
                    }

                    if (square44 == "Tree")
                    {
                        person2_buildingtype = "Tree";
                    }

                    if (square44 == "Hill")
                    {
                        person2_buildingtype = "Hill";
                    }

                    if (square44 == "Café")
                    {
                        person2_buildingtype = "Café";
                    }

                    if (square44 == "Road")
                    {
                        person2_buildingtype = "Road";
                    }
                    break;
                // Square 45 is row 5, column 9: 36 + 9 = 45, the row's last square. It needs
                // Margin.Left 415–464 and Margin.Top 227–276, and square45 decides the type.
                case "square45":
                    if (square45 == "Water")
                    {
                        person2_buildingtype = "Water";
                    }

                    if (square45 == "Grass")
                    {
                        person2_buildingtype = "Grass";
                    }

                    if (square45 == "Mall")
                    {
                        person2_buildingtype = "Mall";
                    }

                    if (square45 == "House")
                    {
                        person2_buildingtype = "House";
                    }

                    if (square45 == "Tree")
                    {
                        person2_buildingtype = "Tree";
                    }

                    if (square45 == "Hill")
                    {
                        person2_buildingtype = "Hill";
                    }

                    if (square45 == "Café")
                    {
                        person2_buildingtype = "Café";
                    }

                    if (square45 == "Road")
                    {
                        person2_buildingtype = "Road";
                    }
                    break;
                // Square 46 is row 6, column 1: top 5 and left 1 give 5 * 9 + 1 = 46. It is
                // reached with Margin.Left 15–64 and Margin.Top 277–326; square46 supplies the
                // name.
                case "square46":
                    if (square46 == "Water")
                    {
                        person2_buildingtype = "Water";
                    }

                    if (square46 == "Grass")
                    {
                        person2_buildingtype = "Grass";
                    }

                    if (square46 == "Mall")
                    {
                        person2_buildingtype = "Mall";
                    }

                    if (square46 == "House")
                    {
                        person2_buildingtype = "House";
                    }

                    if (square46 == "Tree")
                    {
                        person2_buildingtype = "Tree";
                    }

                    if (square46 == "Hill")
                    {
                        person2_buildingtype = "Hill";
                    }

                    if (square46 == "Café")
                    {
                        person2_buildingtype = "Café";
                    }

                    if (square46 == "Road")
                    {
                        person2_buildingtype = "Road";
                    }
                    break;
                // Square 47 is row 6, column 2, from 45 + 2. Margin.Left 65–114 and Margin.Top
                // 277–326 (p1topi 250–299, row index 5) land here, reading square47.
                case "square47":
                    if (square47 == "Water")
                    {
                        person2_buildingtype = "Water";
                    }

                    if (square47 == "Grass")
                    {
                        person2_buildingtype = "Grass";
                    }

                    if (square47 == "Mall")
                    {
                        person2_buildingtype = "Mall";
                    }

                    if (square47 == "House")
                    {
                        person2_buildingtype = "House";
                    }

                    if (square47 == "Tree")
                    {
                        person2_buildingtype = "Tree";
                    }

                    if (square47 == "Hill")
                    {
                        person2_buildingtype = "Hill";
                    }

                    if (square47 == "Café")
                    {
                        person2_buildingtype = "Café";
                    }

                    if (square47 == "Road")
                    {
                        person2_buildingtype = "Road";
                    }
                    break;
                // Square 48 is row 6, column 3: 5 * 9 + 3 = 48. It applies when Margin.Left is
                // 115–164 and Margin.Top is 277–326 in whole pixels; square48 gives the type.
                case "square48":
                    if (square48 == "Water")
                    {
                        person2_buildingtype = "Water";
                    }

                    if (square48 == "Grass")
                    {
                        person2_buildingtype = "Grass";
                    }

                    if (square48 == "Mall")
                    {
                        person2_buildingtype = "Mall";
                    }

                    if (square48 == "House")
                    {
                        person2_buildingtype = "House";
                    }

                    if (square48 == "Tree")
                    {
                        person2_buildingtype = "Tree";
                    }

                    if (square48 == "Hill")
                    {
                        person2_buildingtype = "Hill";
                    }

                    if (square48 == "Café")
                    {
                        person2_buildingtype = "Café";
                    }

                    if (square48 == "Road")
                    {
                        person2_buildingtype = "Road";
                    }
                    break;
                // Square 49 is row 6, column 4, from top 5 and left 4. It needs Margin.Left
                // 165–214 and Margin.Top 277–326, and the eight checks compare square49.
                case "square49":
                    if (square49 == "Water")
                    {
                        person2_buildingtype = "Water";
                    }

                    if (square49 == "Grass")
                    {
                        person2_buildingtype = "Grass";
                    }

                    if (square49 == "Mall")
                    {
                        person2_buildingtype = "Mall";
                    }

                    if (square49 == "House")
                    {
                        person2_buildingtype = "House";
                    }

                    if (square49 == "Tree")
                    {
                        person2_buildingtype = "Tree";
                    }

                    if (square49 == "Hill")
                    {
                        person2_buildingtype = "Hill";
                    }

                    if (square49 == "Café")
                    {
                        person2_buildingtype = "Café";
                    }

                    if (square49 == "Road")
                    {
                        person2_buildingtype = "Road";
                    }
                    break;
                // Square 50 is row 6, column 5: 45 + 5 = 50. It is reached with Margin.Left
                // 215–264 and Margin.Top 277–326; the name comes from square50.
                case "square50":
                    if (square50 == "Water")
                    {
                        person2_buildingtype = "Water";
                    }

                    if (square50 == "Grass")
                    {
                        person2_buildingtype = "Grass";
                    }

                    if (square50 == "Mall")
                    {
                        person2_buildingtype = "Mall";
                    }

                    if (square50 == "House")
                    {
                        person2_buildingtype = "House";
                    }

                    if (square50 == "Tree")
                    {
                        person2_buildingtype = "Tree";
                    }

                    if (square50 == "Hill")
                    {
                        person2_buildingtype = "Hill";
                    }

                    if (square50 == "Café")
                    {
                        person2_buildingtype = "Café";
                    }

                    if (square50 == "Road")
                    {
                        person2_buildingtype = "Road";
                    }
                    break;
                // Square 51 is row 6, column 6, the square traced in the worked example above:
                // Margin.Left 280 and Margin.Top 300 give 5 * 9 + 6. Any Margin.Left 265–314 with
                // Margin.Top 277–326 lands here, reading square51.
                case "square51":
                    if (square51 == "Water")
                    {
                        person2_buildingtype = "Water";
                    }

                    if (square51 == "Grass")
                    {
                        person2_buildingtype = "Grass";
                    }

                    if (square51 == "Mall")
                    {
                        person2_buildingtype = "Mall";
                    }

                    if (square51 == "House")
                    {
                        person2_buildingtype = "House";
                    }

                    if (square51 == "Tree")
                    {
                        person2_buildingtype = "Tree";
                    }

                    if (square51 == "Hill")
                    {
                        person2_buildingtype = "Hill";
                    }

                    if (square51 == "Café")
                    {
                        person2_buildingtype = "Café";
                    }

                    if (square51 == "Road")
                    {
                        person2_buildingtype = "Road";
                    }
                    break;
                // Square 52 is row 6, column 7: 5 * 9 + 7 = 52. It applies for Margin.Left 315–364
                // and Margin.Top 277–326 in whole pixels, and square52 decides
                // person2_buildingtype.
                case "square52":
                    if (square52 == "Water")
                    {
                        person2_buildingtype = "Water";
                    }

                    if (square52 == "Grass")
                    {
                        person2_buildingtype = "Grass";
                    }

                    if (square52 == "Mall")
                    {
                        person2_buildingtype = "Mall";
                    }

                    if (square52 == "House")
                    {
                        person2_buildingtype = "House";
                    }

                    if (square52 == "Tree")
                    {
                        person2_buildingtype = "Tree";
                    }

                    if (square52 == "Hill")
                    {
                        person2_buildingtype = "Hill";
                    }

                    if (square52 == "Café")
                    {
                        person2_buildingtype = "Café";
                    }

                    if (square52 == "Road")
                    {
                        person2_buildingtype = "Road";
                    }
                    break;
                // Square 53 is row 6, column 8, from left index 7 plus 1 and top 5. It is reached
                // when Margin.Left is 365–414 and Margin.Top is 277–326; square53 is read.
                case "square53":
                    if (square53 == "Water")
                    {
                        person2_buildingtype = "Water";
                    }

                    if (square53 == "Grass")
                    {
                        person2_buildingtype = "Grass";
                    }

                    if (square53 == "Mall")
                    {
                        person2_buildingtype = "Mall";
                    }

                    if (square53 == "House")
                    {
                        person2_buildingtype = "House";
                    }

                    if (square53 == "Tree")
                    {
                        person2_buildingtype = "Tree";
                    }

                    if (square53 == "Hill")
                    {
                        person2_buildingtype = "Hill";
                    }

                    if (square53 == "Café")
                    {
                        person2_buildingtype = "Café";
                    }

                    if (square53 == "Road")
                    {
                        person2_buildingtype = "Road";
                    }
                    break;
                // Square 54 is row 6, column 9: 45 + 9 = 54, the row's last square. It needs
                // Margin.Left 415–464 and Margin.Top 277–326, and square54 is compared.
                case "square54":
                    if (square54 == "Water")
                    {
                        person2_buildingtype = "Water";
                    }

                    if (square54 == "Grass")
                    {
                        person2_buildingtype = "Grass";
                    }

                    if (square54 == "Mall")
                    {
                        person2_buildingtype = "Mall";
                    }

                    if (square54 == "House")
                    {
                        person2_buildingtype = "House";
                    }

                    if (square54 == "Tree")
                    {
                        person2_buildingtype = "Tree";
                    }

                    if (square54 == "Hill")
                    {
                        person2_buildingtype = "Hill";
                    }

                    if (square54 == "Café")
                    {
                        person2_buildingtype = "Café";
                    }

                    if (square54 == "Road")
                    {
                        person2_buildingtype = "Road";
                    }
                    break;
                // Square 55 is row 7, column 1: top 6 and left 1 give 6 * 9 + 1 = 55. It is
                // reached with Margin.Left 15–64 and Margin.Top 327–376, or from row 6 with
                // Margin.Left 465–514; square55 supplies the name.
                case "square55":
                    if (square55 == "Water")
                    {
                        person2_buildingtype = "Water";
                    }

                    if (square55 == "Grass")
                    {
                        person2_buildingtype = "Grass";
                    }

                    if (square55 == "Mall")
                    {
                        person2_buildingtype = "Mall";
                    }

                    if (square55 == "House")
                    {
                        person2_buildingtype = "House";
                    }

                    if (square55 == "Tree")
                    {
                        person2_buildingtype = "Tree";
                    }

                    if (square55 == "Hill")
                    {
                        person2_buildingtype = "Hill";
                    }

                    if (square55 == "Café")
                    {
                        person2_buildingtype = "Café";
                    }

                    if (square55 == "Road")
                    {
                        person2_buildingtype = "Road";
                    }
                    break;
                // Square 56 is row 7, column 2, from 54 + 2. Margin.Left 65–114 and Margin.Top
                // 327–376 (p1topi 300–349, row index 6) land here, reading square56.
                case "square56":
                    if (square56 == "Water")
                    {
                        person2_buildingtype = "Water";
                    }

                    if (square56 == "Grass")
                    {
                        person2_buildingtype = "Grass";
                    }

                    if (square56 == "Mall")
                    {
                        person2_buildingtype = "Mall";
                    }

                    if (square56 == "House")
                    {
                        person2_buildingtype = "House";
                    }

                    if (square56 == "Tree")
                    {
                        person2_buildingtype = "Tree";
                    }

                    if (square56 == "Hill")
                    {
                        person2_buildingtype = "Hill";
                    }

                    if (square56 == "Café")
                    {
                        person2_buildingtype = "Café";
                    }

                    if (square56 == "Road")
                    {
                        person2_buildingtype = "Road";
                    }
                    break;
                // Square 57 is row 7, column 3: 6 * 9 + 3 = 57. It applies when Margin.Left is
                // 115–164 and Margin.Top is 327–376 in whole pixels; square57 gives the type.
                case "square57":
                    if (square57 == "Water")
                    {
                        person2_buildingtype = "Water";
                    }

                    if (square57 == "Grass")
                    {
                        person2_buildingtype = "Grass";
                    }

                    if (square57 == "Mall")
                    {
                        person2_buildingtype = "Mall";
                    }

                    if (square57 == "House")
                    {
                        person2_buildingtype = "House";
                    }

                    if (square57 == "Tree")
                    {
                        person2_buildingtype = "Tree";
                    }

                    if (square57 == "Hill")
                    {
                        person2_buildingtype = "Hill";
                    }

                    if (square57 == "Café")
                    {
                        person2_buildingtype = "Café";
                    }

                    if (square57 == "Road")
                    {
                        person2_buildingtype = "Road";
                    }
                    break;
                // Square 58 is row 7, column 4, from top 6 and left 4. It needs Margin.Left
                // 165–214 and Margin.Top 327–376, and the checks compare square58.
                case "square58":
                    if (square58 == "Water")
                    {
                        person2_buildingtype = "Water";
                    }

                    if (square58 == "Grass")
                    {
                        person2_buildingtype = "Grass";
                    }

                    if (square58 == "Mall")
                    {
                        person2_buildingtype = "Mall";
                    }

                    if (square58 == "House")
                    {
                        person2_buildingtype = "House";
                    }

                    if (square58 == "Tree")
                    {
                        person2_buildingtype = "Tree";
                    }

                    if (square58 == "Hill")
                    {
                        person2_buildingtype = "Hill";
                    }

                    if (square58 == "Café")
                    {
                        person2_buildingtype = "Café";
                    }

                    if (square58 == "Road")
                    {
                        person2_buildingtype = "Road";
                    }
                    break;
                // Square 59 is row 7, column 5: 54 + 5 = 59. It is reached with Margin.Left
                // 215–264 and Margin.Top 327–376; the name comes from square59.
                case "square59":
                    if (square59 == "Water")
                    {
                        person2_buildingtype = "Water";
                    }

                    if (square59 == "Grass")
                    {
                        person2_buildingtype = "Grass";
                    }

                    if (square59 == "Mall")
                    {
                        person2_buildingtype = "Mall";
                    }

                    if (square59 == "House")
                    {
                        person2_buildingtype = "House";
                    }

                    if (square59 == "Tree")
                    {
                        person2_buildingtype = "Tree";
                    }

                    if (square59 == "Hill")
                    {
                        person2_buildingtype = "Hill";
                    }

                    if (square59 == "Café")
                    {
                        person2_buildingtype = "Café";
                    }

                    if (square59 == "Road")
                    {
                        person2_buildingtype = "Road";
                    }
                    break;
                // Square 60 is row 7, column 6, from 6 * 9 + 6. Margin.Left 265–314 and Margin.Top
                // 327–376 map here, and square60 decides person2_buildingtype.
                case "square60":
                    if (square60 == "Water")
                    {
                        person2_buildingtype = "Water";
                    }

                    if (square60 == "Grass")
                    {
                        person2_buildingtype = "Grass";
                    }

                    if (square60 == "Mall")
                    {
                        person2_buildingtype = "Mall";
                    }

                    if (square60 == "House")
                    {
                        person2_buildingtype = "House";
                    }

                    if (square60 == "Tree")
                    {
                        person2_buildingtype = "Tree";
                    }

                    if (square60 == "Hill")
                    {
                        person2_buildingtype = "Hill";
                    }

                    if (square60 == "Café")
                    {
                        person2_buildingtype = "Café";
                    }

                    if (square60 == "Road")
                    {
                        person2_buildingtype = "Road";
                    }
                    break;
                // Square 61 is row 7, column 7: 6 * 9 + 7 = 61. It applies for Margin.Left 315–364
                // and Margin.Top 327–376 in whole pixels; square61 is read.
                case "square61":
                    if (square61 == "Water")
                    {
                        person2_buildingtype = "Water";
                    }

                    if (square61 == "Grass")
                    {
                        person2_buildingtype = "Grass";
                    }

                    if (square61 == "Mall")
                    {
                        person2_buildingtype = "Mall";
                    }

                    if (square61 == "House")
                    {
                        person2_buildingtype = "House";
                    }

                    if (square61 == "Tree")
                    {
                        person2_buildingtype = "Tree";
                    }

                    if (square61 == "Hill")
                    {
                        person2_buildingtype = "Hill";
                    }

                    if (square61 == "Café")
                    {
                        person2_buildingtype = "Café";
                    }

                    if (square61 == "Road")
                    {
                        person2_buildingtype = "Road";
                    }
                    break;
                // Square 62 is row 7, column 8, from left index 7 plus 1 and top 6. It is reached
                // when Margin.Left is 365–414 and Margin.Top is 327–376, and square62 is compared.
                case "square62":
                    if (square62 == "Water")
                    {
                        person2_buildingtype = "Water";
                    }

                    if (square62 == "Grass")
                    {
                        person2_buildingtype = "Grass";
                    }

                    if (square62 == "Mall")
                    {
                        person2_buildingtype = "Mall";
                    }

                    if (square62 == "House")
                    {
                        person2_buildingtype = "House";
                    }

                    if (square62 == "Tree")
                    {
                        person2_buildingtype = "Tree";
                    }

                    if (square62 == "Hill")
                    {
                        person2_buildingtype = "Hill";
                    }

                    if (square62 == "Café")
                    {
                        person2_buildingtype = "Café";
                    }

                    if (square62 == "Road")
                    {
                        person2_buildingtype = "Road";
                    }
                    break;
                // Square 63 is row 7, column 9: 54 + 9 = 63, the row's last square. It needs
                // Margin.Left 415–464 and Margin.Top 327–376; square63 gives the type.
                case "square63":
                    if (square63 == "Water")
                    {
                        person2_buildingtype = "Water";
                    }

                    if (square63 == "Grass")
                    {
                        person2_buildingtype = "Grass";
                    }

                    if (square63 == "Mall")
                    {
                        person2_buildingtype = "Mall";
                    }

                    if (square63 == "House")
                    {
                        person2_buildingtype = "House";
                    }

                    if (square63 == "Tree")
                    {
                        person2_buildingtype = "Tree";
                    }

                    if (square63 == "Hill")
                    {
                        person2_buildingtype = "Hill";
                    }

                    if (square63 == "Café")
                    {
                        person2_buildingtype = "Café";
                    }

                    if (square63 == "Road")
                    {
                        person2_buildingtype = "Road";
                    }
                    break;
                // Square 64 is row 8, column 1: top 7 and left 1 give 7 * 9 + 1 = 64. It is
                // reached with Margin.Left 15–64 and Margin.Top 377–426; square64 supplies the
                // name.
                case "square64":
                    if (square64 == "Water")
                    {
                        person2_buildingtype = "Water";
                    }

                    if (square64 == "Grass")
                    {
                        person2_buildingtype = "Grass";
                    }

                    if (square64 == "Mall")
                    {
                        person2_buildingtype = "Mall";
                    }

                    if (square64 == "House")
                    {
                        person2_buildingtype = "House";
                    }

                    if (square64 == "Tree")
                    {
                        person2_buildingtype = "Tree";
                    }

                    if (square64 == "Hill")
                    {
                        person2_buildingtype = "Hill";
                    }

                    if (square64 == "Café")
                    {
                        person2_buildingtype = "Café";
                    }

                    if (square64 == "Road")
                    {
                        person2_buildingtype = "Road";
                    }
                    break;
                // Square 65 is row 8, column 2, from 63 + 2. Margin.Left 65–114 and Margin.Top
                // 377–426 (p1topi 350–399, row index 7) land here, reading square65.
                case "square65":
                    if (square65 == "Water")
                    {
                        person2_buildingtype = "Water";
                    }

                    if (square65 == "Grass")
                    {
                        person2_buildingtype = "Grass";
                    }

                    if (square65 == "Mall")
                    {
                        person2_buildingtype = "Mall";
                    }

                    if (square65 == "House")
                    {
                        person2_buildingtype = "House";
                    }

                    if (square65 == "Tree")
                    {
                        person2_buildingtype = "Tree";
                    }

                    if (square65 == "Hill")
                    {
                        person2_buildingtype = "Hill";
                    }

                    if (square65 == "Café")
                    {
                        person2_buildingtype = "Café";
                    }

                    if (square65 == "Road")
                    {
                        person2_buildingtype = "Road";
                    }
                    break;
                // Square 66 is row 8, column 3: 7 * 9 + 3 = 66. It applies when Margin.Left is
                // 115–164 and Margin.Top is 377–426 in whole pixels; square66 decides the type.
                case "square66":
                    if (square66 == "Water")
                    {
                        person2_buildingtype = "Water";
                    }

                    if (square66 == "Grass")
                    {
                        person2_buildingtype = "Grass";
                    }

                    if (square66 == "Mall")
                    {
                        person2_buildingtype = "Mall";
                    }

                    if (square66 == "House")
                    {
                        person2_buildingtype = "House";
                    }

                    if (square66 == "Tree")
                    {
                        person2_buildingtype = "Tree";
                    }

                    if (square66 == "Hill")
                    {
                        person2_buildingtype = "Hill";
                    }

                    if (square66 == "Café")
                    {
                        person2_buildingtype = "Café";
                    }

                    if (square66 == "Road")
                    {
                        person2_buildingtype = "Road";
                    }
                    break;
                // Square 67 is row 8, column 4, from top 7 and left 4. It needs Margin.Left
                // 165–214 and Margin.Top 377–426, and the eight checks compare square67.
                case "square67":
                    if (square67 == "Water")
                    {
                        person2_buildingtype = "Water";
                    }

                    if (square67 == "Grass")
                    {
                        person2_buildingtype = "Grass";
                    }

                    if (square67 == "Mall")
                    {
                        person2_buildingtype = "Mall";
                    }

                    if (square67 == "House")
                    {
                        person2_buildingtype = "House";
                    }

                    if (square67 == "Tree")
                    {
                        person2_buildingtype = "Tree";
                    }

                    if (square67 == "Hill")
                    {
                        person2_buildingtype = "Hill";
                    }

                    if (square67 == "Café")
                    {
                        person2_buildingtype = "Café";
                    }

                    if (square67 == "Road")
                    {
                        person2_buildingtype = "Road";
                    }
                    break;
                // Square 68 is row 8, column 5: 63 + 5 = 68. It is reached with Margin.Left
                // 215–264 and Margin.Top 377–426; the name comes from square68.
                case "square68":
                    if (square68 == "Water")
                    {
                        person2_buildingtype = "Water";
                    }

                    if (square68 == "Grass")
                    {
                        person2_buildingtype = "Grass";
                    }

                    if (square68 == "Mall")
                    {
                        person2_buildingtype = "Mall";
                    }

                    if (square68 == "House")
                    {
                        person2_buildingtype = "House";
                    }

                    if (square68 == "Tree")
                    {
                        person2_buildingtype = "Tree";
                    }

                    if (square68 == "Hill")
                    {
                        person2_buildingtype = "Hill";
                    }

                    if (square68 == "Café")
                    {
                        person2_buildingtype = "Café";
                    }

                    if (square68 == "Road")
                    {
                        person2_buildingtype = "Road";
                    }
                    break;
                // Square 69 is row 8, column 6, from 7 * 9 + 6. Margin.Left 265–314 and Margin.Top
                // 377–426 map here, and square69 is read.
                case "square69":
                    if (square69 == "Water")
                    {
                        person2_buildingtype = "Water";
                    }

                    if (square69 == "Grass")
                    {
                        person2_buildingtype = "Grass";
                    }

                    if (square69 == "Mall")
                    {
                        person2_buildingtype = "Mall";
                    }

                    if (square69 == "House")
                    {
                        person2_buildingtype = "House";
                    }

                    if (square69 == "Tree")
                    {
                        person2_buildingtype = "Tree";
                    }

                    if (square69 == "Hill")
                    {
                        person2_buildingtype = "Hill";
                    }

                    if (square69 == "Café")
                    {
                        person2_buildingtype = "Café";
                    }

                    if (square69 == "Road")
                    {
                        person2_buildingtype = "Road";
                    }
                    break;
                // Square 70 is row 8, column 7: 7 * 9 + 7 = 70. It applies for Margin.Left 315–364
                // and Margin.Top 377–426 in whole pixels; square70 gives person2_buildingtype.
                case "square70":
                    if (square70 == "Water")
                    {
                        person2_buildingtype = "Water";
                    }

                    if (square70 == "Grass")
                    {
                        person2_buildingtype = "Grass";
                    }

                    if (square70 == "Mall")
                    {
                        person2_buildingtype = "Mall";
                    }

                    if (square70 == "House")
                    {
                        person2_buildingtype = "House";
                    }

                    if (square70 == "Tree")
                    {
                        person2_buildingtype = "Tree";
                    }

                    if (square70 == "Hill")
                    {
                        person2_buildingtype = "Hill";
                    }

                    if (square70 == "Café")
                    {
                        person2_buildingtype = "Café";
                    }

                    if (square70 == "Road")
                    {
                        person2_buildingtype = "Road";
                    }
                    break;
                // Square 71 is row 8, column 8, from left index 7 plus 1 and top 7. It is reached
                // when Margin.Left is 365–414 and Margin.Top is 377–426, and square71 is compared.
                case "square71":
                    if (square71 == "Water")
                    {
                        person2_buildingtype = "Water";
                    }

                    if (square71 == "Grass")
                    {
                        person2_buildingtype = "Grass";
                    }

                    if (square71 == "Mall")
                    {
                        person2_buildingtype = "Mall";
                    }

                    if (square71 == "House")
                    {
                        person2_buildingtype = "House";
                    }

                    if (square71 == "Tree")
                    {
                        person2_buildingtype = "Tree";
                    }

                    if (square71 == "Hill")
                    {
                        person2_buildingtype = "Hill";
                    }

                    if (square71 == "Café")
                    {
                        person2_buildingtype = "Café";
                    }

                    if (square71 == "Road")
                    {
                        person2_buildingtype = "Road";
                    }
                    break;
                // Square 72 is row 8, column 9: 63 + 9 = 72, the row's last square. It needs
                // Margin.Left 415–464 and Margin.Top 377–426; square72 decides the type.
                case "square72":
                    if (square72 == "Water")
                    {
                        person2_buildingtype = "Water";
                    }

                    if (square72 == "Grass")
                    {
                        person2_buildingtype = "Grass";
                    }

                    if (square72 == "Mall")
                    {
                        person2_buildingtype = "Mall";
                    }

                    if (square72 == "House")
                    {
                        person2_buildingtype = "House";
                    }

                    if (square72 == "Tree")
                    {
                        person2_buildingtype = "Tree";
                    }

                    if (square72 == "Hill")
                    {
                        person2_buildingtype = "Hill";
                    }

                    if (square72 == "Café")
                    {
                        person2_buildingtype = "Café";
                    }

                    if (square72 == "Road")
                    {
                        person2_buildingtype = "Road";
                    }
                    break;
                // Square 73 is row 9, column 1: top 8 and left 1 give 8 * 9 + 1 = 73. It is
                // reached with Margin.Left 15–64 and Margin.Top 427–476; square73 supplies the
                // name.
                case "square73":
                    if (square73 == "Water")
                    {
                        person2_buildingtype = "Water";
                    }

                    if (square73 == "Grass")
                    {
                        person2_buildingtype = "Grass";
                    }

                    if (square73 == "Mall")
                    {
                        person2_buildingtype = "Mall";
                    }

                    if (square73 == "House")
                    {
                        person2_buildingtype = "House";
                    }

                    if (square73 == "Tree")
                    {
                        person2_buildingtype = "Tree";
                    }

                    if (square73 == "Hill")
                    {
                        person2_buildingtype = "Hill";
                    }

                    if (square73 == "Café")
                    {
                        person2_buildingtype = "Café";
                    }

                    if (square73 == "Road")
                    {
                        person2_buildingtype = "Road";
                    }
                    break;
                // Square 74 is row 9, column 2, from 72 + 2. Margin.Left 65–114 and Margin.Top
                // 427–476 (p1topi 400–449, row index 8) land here, reading square74.
                case "square74":
                    if (square74 == "Water")
                    {
                        person2_buildingtype = "Water";
                    }

                    if (square74 == "Grass")
                    {
                        person2_buildingtype = "Grass";
                    }

                    if (square74 == "Mall")
                    {
                        person2_buildingtype = "Mall";
                    }

                    if (square74 == "House")
                    {
                        person2_buildingtype = "House";
                    }

                    if (square74 == "Tree")
                    {
                        person2_buildingtype = "Tree";
                    }

                    if (square74 == "Hill")
                    {
                        person2_buildingtype = "Hill";
                    }

                    if (square74 == "Café")
                    {
                        person2_buildingtype = "Café";
                    }

                    if (square74 == "Road")
                    {
                        person2_buildingtype = "Road";
                    }
                    break;
                // Square 75 is row 9, column 3: 8 * 9 + 3 = 75. It applies when Margin.Left is
                // 115–164 and Margin.Top is 427–476 in whole pixels; square75 gives the type.
                case "square75":
                    if (square75 == "Water")
                    {
                        person2_buildingtype = "Water";
                    }

                    if (square75 == "Grass")
                    {
                        person2_buildingtype = "Grass";
                    }

                    if (square75 == "Mall")
                    {
                        person2_buildingtype = "Mall";
                    }

                    if (square75 == "House")
                    {
                        person2_buildingtype = "House";
                    }

                    if (square75 == "Tree")
                    {
                        person2_buildingtype = "Tree";
                    }

                    if (square75 == "Hill")
                    {
                        person2_buildingtype = "Hill";
                    }

                    if (square75 == "Café")
                    {
                        person2_buildingtype = "Café";
                    }

                    if (square75 == "Road")
                    {
                        person2_buildingtype = "Road";
                    }
                    break;
                // Square 76 is row 9, column 4, from top 8 and left 4. It needs Margin.Left
                // 165–214 and Margin.Top 427–476, and the checks compare square76.
                case "square76":
                    if (square76 == "Water")
                    {
                        person2_buildingtype = "Water";
                    }

                    if (square76 == "Grass")
                    {
                        person2_buildingtype = "Grass";
                    }

                    if (square76 == "Mall")
                    {
                        person2_buildingtype = "Mall";
                    }

                    if (square76 == "House")
                    {
                        person2_buildingtype = "House";
                    }

                    if (square76 == "Tree")
                    {
                        person2_buildingtype = "Tree";
                    }

                    if (square76 == "Hill")
                    {
                        person2_buildingtype = "Hill";
                    }

                    if (square76 == "Café")
                    {
                        person2_buildingtype = "Café";
                    }

                    if (square76 == "Road")
                    {
                        person2_buildingtype = "Road";
                    }
                    break;
                // Square 77 is row 9, column 5: 72 + 5 = 77. It is reached with Margin.Left
                // 215–264 and Margin.Top 427–476; the name comes from square77.
                case "square77":
                    if (square77 == "Water")
                    {
                        person2_buildingtype = "Water";
                    }

                    if (square77 == "Grass")
                    {
                        person2_buildingtype = "Grass";
                    }

                    if (square77 == "Mall")
                    {
                        person2_buildingtype = "Mall";
                    }

                    if (square77 == "House")
                    {
                        person2_buildingtype = "House";
                    }

                    if (square77 == "Tree")
                    {
                        person2_buildingtype = "Tree";
                    }

                    if (square77 == "Hill")
                    {
                        person2_buildingtype = "Hill";
                    }

                    if (square77 == "Café")
                    {
                        person2_buildingtype = "Café";
                    }

                    if (square77 == "Road")
                    {
                        person2_buildingtype = "Road";
                    }
                    break;
                // Square 78 is row 9, column 6, from 8 * 9 + 6. Margin.Left 265–314 and Margin.Top
                // 427–476 map here, and square78 decides person2_buildingtype.
                case "square78":
                    if (square78 == "Water")
                    {
                        person2_buildingtype = "Water";
                    }

                    if (square78 == "Grass")
                    {
                        person2_buildingtype = "Grass";
                    }

                    if (square78 == "Mall")
                    {
                        person2_buildingtype = "Mall";
                    }

                    if (square78 == "House")
                    {
                        person2_buildingtype = "House";
                    }

                    if (square78 == "Tree")
                    {
                        person2_buildingtype = "Tree";
                    }

                    if (square78 == "Hill")
                    {
                        person2_buildingtype = "Hill";
                    }

                    if (square78 == "Café")
                    {
                        person2_buildingtype = "Café";
                    }

                    if (square78 == "Road")
                    {
                        person2_buildingtype = "Road";
                    }
                    break;
                // Square 79 is row 9, column 7: 8 * 9 + 7 = 79. It applies for Margin.Left 315–364
                // and Margin.Top 427–476 in whole pixels; square79 is read.
                case "square79":
                    if (square79 == "Water")
                    {
                        person2_buildingtype = "Water";
                    }

                    if (square79 == "Grass")
                    {
                        person2_buildingtype = "Grass";
                    }

                    if (square79 == "Mall")
                    {
                        person2_buildingtype = "Mall";
                    }

                    if (square79 == "House")
                    {
                        person2_buildingtype = "House";
                    }

                    if (square79 == "Tree")
                    {
                        person2_buildingtype = "Tree";
                    }

                    if (square79 == "Hill")
                    {
                        person2_buildingtype = "Hill";
                    }

                    if (square79 == "Café")
                    {
                        person2_buildingtype = "Café";
                    }

                    if (square79 == "Road")
                    {
                        person2_buildingtype = "Road";
                    }
                    break;
                // Square 80 is row 9, column 8, from left index 7 plus 1 and top 8. It is reached
                // when Margin.Left is 365–414 and Margin.Top is 427–476, and square80 is compared.
                case "square80":
                    if (square80 == "Water")
                    {
                        person2_buildingtype = "Water";
                    }

                    if (square80 == "Grass")
                    {
                        person2_buildingtype = "Grass";
                    }

                    if (square80 == "Mall")
                    {
                        person2_buildingtype = "Mall";
                    }

                    if (square80 == "House")
                    {
                        person2_buildingtype = "House";
                    }

                    if (square80 == "Tree")
                    {
                        person2_buildingtype = "Tree";
                    }

                    if (square80 == "Hill")
                    {
                        person2_buildingtype = "Hill";
                    }

                    if (square80 == "Café")
                    {
                        person2_buildingtype = "Café";
                    }

                    if (square80 == "Road")
                    {
                        person2_buildingtype = "Road";
                    }
                    break;
                // Square 81 is row 9, column 9: 72 + 9 = 81, the row's last square. It needs
                // Margin.Left 415–464 and Margin.Top 427–476; square81 gives the type.
                case "square81":
                    if (square81 == "Water")
                    {
                        person2_buildingtype = "Water";
                    }

                    if (square81 == "Grass")
                    {
                        person2_buildingtype = "Grass";
                    }

                    if (square81 == "Mall")
                    {
                        person2_buildingtype = "Mall";
                    }

                    if (square81 == "House")
                    {
                        person2_buildingtype = "House";
                    }

                    if (square81 == "Tree")
                    {
                        person2_buildingtype = "Tree";
                    }

                    if (square81 == "Hill")
                    {
                        person2_buildingtype = "Hill";
                    }

                    if (square81 == "Café")
                    {
                        person2_buildingtype = "Café";
                    }

                    if (square81 == "Road")
                    {
                        person2_buildingtype = "Road";
                    }
                    break;
                // Square 82 is row 10, column 1: top 9 and left 1 give 9 * 9 + 1 = 82. It is
                // reached with Margin.Left 15–64 and Margin.Top 477–526, or from row 9 with
                // Margin.Left 465–514; square82 supplies the name.
                case "square82":
                    if (square82 == "Water")
                    {
                        person2_buildingtype = "Water";
                    }

                    if (square82 == "Grass")
                    {
                        person2_buildingtype = "Grass";
                    }

                    if (square82 == "Mall")
                    {
                        person2_buildingtype = "Mall";
                    }

                    if (square82 == "House")
                    {
                        person2_buildingtype = "House";
                    }

                    if (square82 == "Tree")
                    {
                        person2_buildingtype = "Tree";
                    }

                    if (square82 == "Hill")
                    {
                        person2_buildingtype = "Hill";
                    }

                    if (square82 == "Café")
                    {
                        person2_buildingtype = "Café";
                    }

                    if (square82 == "Road")
                    {
                        person2_buildingtype = "Road";
                    }
                    break;
                // Square 83 is row 10, column 2, from 81 + 2. Margin.Left 65–114 and Margin.Top
                // 477–526 (p1topi 450–499, row index 9) land here, reading square83.
                case "square83":
                    if (square83 == "Water")
                    {
                        person2_buildingtype = "Water";
                    }

                    if (square83 == "Grass")
                    {
                        person2_buildingtype = "Grass";
                    }

                    if (square83 == "Mall")
                    {
                        person2_buildingtype = "Mall";
                    }

                    if (square83 == "House")
                    {
                        person2_buildingtype = "House";
                    }

                    if (square83 == "Tree")
                    {
                        person2_buildingtype = "Tree";
                    }

                    if (square83 == "Hill")
                    {
                        person2_buildingtype = "Hill";
                    }

                    if (square83 == "Café")
                    {
                        person2_buildingtype = "Café";
                    }

                    if (square83 == "Road")
                    {
                        person2_buildingtype = "Road";
                    }
                    break;
                // Square 84 is row 10, column 3: 9 * 9 + 3 = 84. It applies when Margin.Left is
                // 115–164 and Margin.Top is 477–526 in whole pixels; square84 decides the type.
                case "square84":
                    if (square84 == "Water")
                    {
                        person2_buildingtype = "Water";
                    }

                    if (square84 == "Grass")
                    {
                        person2_buildingtype = "Grass";
                    }

                    if (square84 == "Mall")
                    {
                        person2_buildingtype = "Mall";
                    }

                    if (square84 == "House")
                    {
                        person2_buildingtype = "House";
                    }

                    if (square84 == "Tree")
                    {
                        person2_buildingtype = "Tree";
                    }

                    if (square84 == "Hill")
                    {
                        person2_buildingtype = "Hill";
                    }

                    if (square84 == "Café")
                    {
                        person2_buildingtype = "Café";
                    }

                    if (square84 == "Road")
                    {
                        person2_buildingtype = "Road";
                    }
                    break;
                // Square 85 is row 10, column 4, from top 9 and left 4. It needs Margin.Left
                // 165–214 and Margin.Top 477–526, and the eight checks compare square85.
                case "square85":
                    if (square85 == "Water")
                    {
                        person2_buildingtype = "Water";
                    }

                    if (square85 == "Grass")
                    {
                        person2_buildingtype = "Grass";
                    }

                    if (square85 == "Mall")
                    {
                        person2_buildingtype = "Mall";
                    }

                    if (square85 == "House")
                    {
                        person2_buildingtype = "House";
                    }

                    if (square85 == "Tree")
                    {
                        person2_buildingtype = "Tree";
                    }

                    if (square85 == "Hill")
                    {
                        person2_buildingtype = "Hill";
                    }

                    if (square85 == "Café")
                    {
                        person2_buildingtype = "Café";
                    }

                    if (square85 == "Road")
                    {
                        person2_buildingtype = "Road";
                    }
                    break;
                // Square 86 is row 10, column 5: 81 + 5 = 86. It is reached with Margin.Left
                // 215–264 and Margin.Top 477–526; the name comes from square86.
                case "square86":
                    if (square86 == "Water")
                    {
                        person2_buildingtype = "Water";
                    }

                    if (square86 == "Grass")
                    {
                        person2_buildingtype = "Grass";
                    }

                    if (square86 == "Mall")
                    {
                        person2_buildingtype = "Mall";
                    }

                    if (square86 == "House")
                    {
                        person2_buildingtype = "House";
                    }

                    if (square86 == "Tree")
                    {
                        person2_buildingtype = "Tree";
                    }

                    if (square86 == "Hill")
                    {
                        person2_buildingtype = "Hill";
                    }

                    if (square86 == "Café")
                    {
                        person2_buildingtype = "Café";
                    }

                    if (square86 == "Road")
                    {
                        person2_buildingtype = "Road";
                    }
                    break;
                // Square 87 is row 10, column 6, from 9 * 9 + 6. Margin.Left 265–314 and
                // Margin.Top 477–526 map here, and square87 is read.
                case "square87":
                    if (square87 == "Water")
                    {
                        person2_buildingtype = "Water";
                    }

                    if (square87 == "Grass")
                    {
                        person2_buildingtype = "Grass";
                    }

                    if (square87 == "Mall")
                    {
                        person2_buildingtype = "Mall";
                    }

                    if (square87 == "House")
                    {
                        person2_buildingtype = "House";
                    }

                    if (square87 == "Tree")
                    {
                        person2_buildingtype = "Tree";
                    }

                    if (square87 == "Hill")
                    {
                        person2_buildingtype = "Hill";
                    }

                    if (square87 == "Café")
                    {
                        person2_buildingtype = "Café";
                    }

                    if (square87 == "Road")
                    {
                        person2_buildingtype = "Road";
                    }
                    break;
                // Square 88 is row 10, column 7: 9 * 9 + 7 = 88. It applies for Margin.Left
                // 315–364 and Margin.Top 477–526 in whole pixels; square88 gives
                // person2_buildingtype.
                case "square88":
                    if (square88 == "Water")
                    {
                        person2_buildingtype = "Water";
                    }

                    if (square88 == "Grass")
                    {
                        person2_buildingtype = "Grass";
                    }

                    if (square88 == "Mall")
                    {
                        person2_buildingtype = "Mall";
                    }

                    if (square88 == "House")
                    {
                        person2_buildingtype = "House";
                    }

                    if (square88 == "Tree")
                    {
                        person2_buildingtype = "Tree";
                    }

                    if (square88 == "Hill")
                    {
                        person2_buildingtype = "Hill";
                    }

                    if (square88 == "Café")
                    {
                        person2_buildingtype = "Café";
                    }

                    if (square88 == "Road")
                    {
                        person2_buildingtype = "Road";
                    }
                    break;
                // Square 89 is row 10, column 8, from left index 7 plus 1 and top 9. It is reached
                // when Margin.Left is 365–414 and Margin.Top is 477–526, and square89 is compared.
                case "square89":
                    if (square89 == "Water")
                    {
                        person2_buildingtype = "Water";
                    }

                    if (square89 == "Grass")
                    {
                        person2_buildingtype = "Grass";
                    }

                    if (square89 == "Mall")
                    {
                        person2_buildingtype = "Mall";
                    }

                    if (square89 == "House")
                    {
                        person2_buildingtype = "House";
                    }

                    if (square89 == "Tree")
                    {
                        person2_buildingtype = "Tree";
                    }

                    if (square89 == "Hill")
                    {
                        person2_buildingtype = "Hill";
                    }

                    if (square89 == "Café")
                    {
                        person2_buildingtype = "Café";
                    }

                    if (square89 == "Road")
                    {
                        person2_buildingtype = "Road";
                    }
                    break;
                // Square 90 is row 10, column 9: 81 + 9 = 90, the row's last square. It needs
                // Margin.Left 415–464 and Margin.Top 477–526; square90 decides the type.
                case "square90":
                    if (square90 == "Water")
                    {
                        person2_buildingtype = "Water";
                    }

                    if (square90 == "Grass")
                    {
                        person2_buildingtype = "Grass";
                    }

                    if (square90 == "Mall")
                    {
                        person2_buildingtype = "Mall";
                    }

                    if (square90 == "House")
                    {
                        person2_buildingtype = "House";
                    }

                    if (square90 == "Tree")
                    {
                        person2_buildingtype = "Tree";
                    }

                    if (square90 == "Hill")
                    {
                        person2_buildingtype = "Hill";
                    }

                    if (square90 == "Café")
                    {
                        person2_buildingtype = "Café";
                    }

                    if (square90 == "Road")
                    {
                        person2_buildingtype = "Road";
                    }
                    break;
                // Square 91 is row 11, column 1: top 10 and left 1 give 10 * 9 + 1 = 91. It is
                // reached with Margin.Left 15–64 and Margin.Top 527–576; square91 supplies the
                // name.
                case "square91":
                    if (square91 == "Water")
                    {
                        person2_buildingtype = "Water";
                    }

                    if (square91 == "Grass")
                    {
                        person2_buildingtype = "Grass";
                    }

                    if (square91 == "Mall")
                    {
                        person2_buildingtype = "Mall";
                    }

                    if (square91 == "House")
                    {
                        person2_buildingtype = "House";
                    }

                    if (square91 == "Tree")
                    {
                        person2_buildingtype = "Tree";
                    }

                    if (square91 == "Hill")
                    {
                        person2_buildingtype = "Hill";
                    }

                    if (square91 == "Café")
                    {
                        person2_buildingtype = "Café";
                    }

                    if (square91 == "Road")
                    {
                        person2_buildingtype = "Road";
                    }
                    break;
                // Square 92 is row 11, column 2, from 90 + 2. Margin.Left 65–114 and Margin.Top
                // 527–576 (p1topi 500–549, row index 10) land here, reading square92.
                case "square92":
                    if (square92 == "Water")
                    {
                        person2_buildingtype = "Water";
                    }

                    if (square92 == "Grass")
                    {
                        person2_buildingtype = "Grass";
                    }

                    if (square92 == "Mall")
                    {
                        person2_buildingtype = "Mall";
                    }

                    if (square92 == "House")
                    {
                        person2_buildingtype = "House";
                    }

                    if (square92 == "Tree")
                    {
                        person2_buildingtype = "Tree";
                    }

                    if (square92 == "Hill")
                    {
                        person2_buildingtype = "Hill";
                    }

                    if (square92 == "Café")
                    {
                        person2_buildingtype = "Café";
                    }

                    if (square92 == "Road")
                    {
                        person2_buildingtype = "Road";
                    }
                    break;
                // Square 93 is row 11, column 3: 10 * 9 + 3 = 93. It applies when Margin.Left is
                // 115–164 and Margin.Top is 527–576 in whole pixels; square93 gives the type.
                case "square93":
                    if (square93 == "Water")
                    {
                        person2_buildingtype = "Water";
                    }

                    if (square93 == "Grass")
                    {
                        person2_buildingtype = "Grass";
                    }

                    if (square93 == "Mall")
                    {
                        person2_buildingtype = "Mall";
                    }

                    if (square93 == "House")
                    {
                        person2_buildingtype = "House";
                    }

                    if (square93 == "Tree")
                    {
                        person2_buildingtype = "Tree";
                    }

                    if (square93 == "Hill")
                    {
                        person2_buildingtype = "Hill";
                    }

                    if (square93 == "Café")
                    {
                        person2_buildingtype = "Café";
                    }

                    if (square93 == "Road")
                    {
                        person2_buildingtype = "Road";
                    }
                    break;
                // Square 94 is row 11, column 4, from top 10 and left 4. It needs Margin.Left
                // 165–214 and Margin.Top 527–576, and the checks compare square94.
                case "square94":
                    if (square94 == "Water")
                    {
                        person2_buildingtype = "Water";
                    }

                    if (square94 == "Grass")
                    {
                        person2_buildingtype = "Grass";
                    }

                    if (square94 == "Mall")
                    {
                        person2_buildingtype = "Mall";
                    }

                    if (square94 == "House")
                    {
                        person2_buildingtype = "House";
                    }

                    if (square94 == "Tree")
                    {
                        person2_buildingtype = "Tree";
                    }

                    if (square94 == "Hill")
                    {
                        person2_buildingtype = "Hill";
                    }

                    if (square94 == "Café")
                    {
                        person2_buildingtype = "Café";
                    }

                    if (square94 == "Road")
                    {
                        person2_buildingtype = "Road";
                    }
                    break;
                // Square 95 is row 11, column 5: 90 + 5 = 95. It is reached with Margin.Left
                // 215–264 and Margin.Top 527–576; the name comes from square95.
                case "square95":
                    if (square95 == "Water")
                    {
                        person2_buildingtype = "Water";
                    }

                    if (square95 == "Grass")
                    {
                        person2_buildingtype = "Grass";
                    }

                    if (square95 == "Mall")
                    {
                        person2_buildingtype = "Mall";
                    }

                    if (square95 == "House")
                    {
                        person2_buildingtype = "House";
                    }

                    if (square95 == "Tree")
                    {
                        person2_buildingtype = "Tree";
                    }

                    if (square95 == "Hill")
                    {
                        person2_buildingtype = "Hill";
                    }

                    if (square95 == "Café")
                    {
                        person2_buildingtype = "Café";
                    }

                    if (square95 == "Road")
                    {
                        person2_buildingtype = "Road";
                    }
                    break;
                // Square 96 is row 11, column 6, from 10 * 9 + 6. Margin.Left 265–314 and
                // Margin.Top 527–576 map here, and square96 decides person2_buildingtype.
                case "square96":
                    if (square96 == "Water")
                    {
                        person2_buildingtype = "Water";
                    }

                    if (square96 == "Grass")
                    {
                        person2_buildingtype = "Grass";
                    }

                    if (square96 == "Mall")
                    {
                        person2_buildingtype = "Mall";
                    }

                    if (square96 == "House")
                    {
                        person2_buildingtype = "House";
                    }

                    if (square96 == "Tree")
                    {
                        person2_buildingtype = "Tree";
                    }

                    if (square96 == "Hill")
                    {
                        person2_buildingtype = "Hill";
                    }

                    if (square96 == "Café")
                    {
                        person2_buildingtype = "Café";
                    }

                    if (square96 == "Road")
                    {
                        person2_buildingtype = "Road";
                    }
                    break;
                // Square 97 is row 11, column 7: 10 * 9 + 7 = 97. It applies for Margin.Left
                // 315–364 and Margin.Top 527–576 in whole pixels; square97 is read.
                case "square97":
                    if (square97 == "Water")
                    {
                        person2_buildingtype = "Water";
                    }

                    if (square97 == "Grass")
                    {
                        person2_buildingtype = "Grass";
                    }

                    if (square97 == "Mall")
                    {
                        person2_buildingtype = "Mall";
                    }

                    if (square97 == "House")
                    {
                        person2_buildingtype = "House";
                    }

                    if (square97 == "Tree")
                    {
                        person2_buildingtype = "Tree";
                    }

                    if (square97 == "Hill")
                    {
                        person2_buildingtype = "Hill";
                    }

                    if (square97 == "Café")
                    {
                        person2_buildingtype = "Café";
                    }

                    if (square97 == "Road")
                    {
                        person2_buildingtype = "Road";
                    }
                    break;
                // Square 98 is row 11, column 8, from left index 7 plus 1 and top 10. It is
                // reached when Margin.Left is 365–414 and Margin.Top is 527–576, and square98 is
                // compared.
                case "square98":
                    if (square98 == "Water")
                    {
                        person2_buildingtype = "Water";
                    }

                    if (square98 == "Grass")
                    {
                        person2_buildingtype = "Grass";
                    }

                    if (square98 == "Mall")
                    {
                        person2_buildingtype = "Mall";
                    }

                    if (square98 == "House")
                    {
                        person2_buildingtype = "House";
                    }

                    if (square98 == "Tree")
                    {
                        person2_buildingtype = "Tree";
                    }

                    if (square98 == "Hill")
                    {
                        person2_buildingtype = "Hill";
                    }

                    if (square98 == "Café")
                    {
                        person2_buildingtype = "Café";
                    }

                    if (square98 == "Road")
                    {
                        person2_buildingtype = "Road";
                    }
                    break;
                // Square 99 is row 11, column 9: 90 + 9 = 99, the row's last square. It needs
                // Margin.Left 415–464 and Margin.Top 527–576; square99 gives the type.
                case "square99":
                    if (square99 == "Water")
                    {
                        person2_buildingtype = "Water";
                    }

                    if (square99 == "Grass")
                    {
                        person2_buildingtype = "Grass";
                    }

                    if (square99 == "Mall")
                    {
                        person2_buildingtype = "Mall";
                    }

                    if (square99 == "House")
                    {
                        person2_buildingtype = "House";
                    }

                    if (square99 == "Tree")
                    {
                        person2_buildingtype = "Tree";
                    }

                    if (square99 == "Hill")
                    {
                        person2_buildingtype = "Hill";
                    }

                    if (square99 == "Café")
                    {
                        person2_buildingtype = "Café";
                    }

                    if (square99 == "Road")
                    {
                        person2_buildingtype = "Road";
                    }
                    break;
                // Square 100 is row 12, column 1: top 11 and left 1 give 11 * 9 + 1 = 100. It is
                // reached with Margin.Left 15–64 and Margin.Top 577–626; the key is "square100",
                // and the field square100 supplies the name.
                case "square100":
                    if (square100 == "Water")
                    {
                        person2_buildingtype = "Water";
                    }

                    if (square100 == "Grass")
                    {
                        person2_buildingtype = "Grass";
                    }

                    if (square100 == "Mall")
                    {
                        person2_buildingtype = "Mall";
                    }

                    if (square100 == "House")
                    {
                        person2_buildingtype = "House";
                    }

                    if (square100 == "Tree")
                    {
                        person2_buildingtype = "Tree";
                    }

                    if (square100 == "Hill")
                    {
                        person2_buildingtype = "Hill";
                    }

                    if (square100 == "Café")
                    {
                        person2_buildingtype = "Café";
                    }

                    if (square100 == "Road")
                    {
                        person2_buildingtype = "Road";
                    }
                    break;
                // Square 101 is row 12, column 2, from 99 + 2. Margin.Left 65–114 and Margin.Top
                // 577–626 (p1topi 550–599, row index 11) land here, reading square101.
                case "square101":
                    if (square101 == "Water")
                    {
                        person2_buildingtype = "Water";
                    }

                    if (square101 == "Grass")
                    {
                        person2_buildingtype = "Grass";
                    }

                    if (square101 == "Mall")
                    {
                        person2_buildingtype = "Mall";
                    }

                    if (square101 == "House")
                    {
                        person2_buildingtype = "House";
                    }

                    if (square101 == "Tree")
                    {
                        person2_buildingtype = "Tree";
                    }

                    if (square101 == "Hill")
                    {
                        person2_buildingtype = "Hill";
                    }

                    if (square101 == "Café")
                    {
                        person2_buildingtype = "Café";
                    }

                    if (square101 == "Road")
                    {
                        person2_buildingtype = "Road";
                    }
                    break;
                // Square 102 is row 12, column 3: 11 * 9 + 3 = 102. It applies when Margin.Left is
                // 115–164 and Margin.Top is 577–626 in whole pixels; square102 decides the type.
                case "square102":
                    if (square102 == "Water")
                    {
                        person2_buildingtype = "Water";
                    }

                    if (square102 == "Grass")
                    {
                        person2_buildingtype = "Grass";
                    }

                    if (square102 == "Mall")
                    {
                        person2_buildingtype = "Mall";
                    }

                    if (square102 == "House")
                    {
                        person2_buildingtype = "House";
                    }

                    if (square102 == "Tree")
                    {
                        person2_buildingtype = "Tree";
                    }

                    if (square102 == "Hill")
                    {
                        person2_buildingtype = "Hill";
                    }

                    if (square102 == "Café")
                    {
                        person2_buildingtype = "Café";
                    }

                    if (square102 == "Road")
                    {
                        person2_buildingtype = "Road";
                    }
                    break;
                // Square 103 is row 12, column 4, from top 11 and left 4. It needs Margin.Left
                // 165–214 and Margin.Top 577–626, and the eight checks compare square103.
                case "square103":
                    if (square103 == "Water")
                    {
                        person2_buildingtype = "Water";
                    }

                    if (square103 == "Grass")
                    {
                        person2_buildingtype = "Grass";
                    }

                    if (square103 == "Mall")
                    {
                        person2_buildingtype = "Mall";
                    }

                    if (square103 == "House")
                    {
                        person2_buildingtype = "House";
                    }

                    if (square103 == "Tree")
                    {
                        person2_buildingtype = "Tree";
                    }

                    if (square103 == "Hill")
                    {
                        person2_buildingtype = "Hill";
                    }

                    if (square103 == "Café")
                    {
                        person2_buildingtype = "Café";
                    }

                    if (square103 == "Road")
                    {
                        person2_buildingtype = "Road";
                    }
                    break;
                // Square 104 is row 12, column 5: 99 + 5 = 104. It is reached with Margin.Left
                // 215–264 and Margin.Top 577–626; the name comes from square104.
                case "square104":
                    if (square104 == "Water")
                    {
                        person2_buildingtype = "Water";
                    }

                    if (square104 == "Grass")
                    {
                        person2_buildingtype = "Grass";
                    }

                    if (square104 == "Mall")
                    {
                        person2_buildingtype = "Mall";
                    }

                    if (square104 == "House")
                    {
                        person2_buildingtype = "House";
                    }

                    if (square104 == "Tree")
                    {
                        person2_buildingtype = "Tree";
                    }

                    if (square104 == "Hill")
                    {
                        person2_buildingtype = "Hill";
                    }

                    if (square104 == "Café")
                    {
                        person2_buildingtype = "Café";
                    }

                    if (square104 == "Road")
                    {
                        person2_buildingtype = "Road";
                    }
                    break;
                // Square 105 is row 12, column 6, from 11 * 9 + 6. Margin.Left 265–314 and
                // Margin.Top 577–626 map here, and square105 is read.
                case "square105":
                    if (square105 == "Water")
                    {
                        person2_buildingtype = "Water";
                    }

                    if (square105 == "Grass")
                    {
                        person2_buildingtype = "Grass";
                    }

                    if (square105 == "Mall")
                    {
                        person2_buildingtype = "Mall";
                    }

                    if (square105 == "House")
                    {
                        person2_buildingtype = "House";
                    }

                    if (square105 == "Tree")
                    {
                        person2_buildingtype = "Tree";
                    }

                    if (square105 == "Hill")
                    {
                        person2_buildingtype = "Hill";
                    }

                    if (square105 == "Café")
                    {
                        person2_buildingtype = "Café";
                    }

                    if (square105 == "Road")
                    {
                        person2_buildingtype = "Road";
                    }
                    break;
                // Square 106 is row 12, column 7: 11 * 9 + 7 = 106. It applies for Margin.Left
                // 315–364 and Margin.Top 577–626 in whole pixels; square106 gives
                // person2_buildingtype.
                case "square106":
                    if (square106 == "Water")
                    {
                        person2_buildingtype = "Water";
                    }

                    if (square106 == "Grass")
                    {
                        person2_buildingtype = "Grass";
                    }

                    if (square106 == "Mall")
                    {
                        person2_buildingtype = "Mall";
                    }

                    if (square106 == "House")
                    {
                        person2_buildingtype = "House";
                    }

                    if (square106 == "Tree")
                    {
                        person2_buildingtype = "Tree";
                    }

                    if (square106 == "Hill")
                    {
                        person2_buildingtype = "Hill";
                    }

                    if (square106 == "Café")
                    {
                        person2_buildingtype = "Café";
                    }

                    if (square106 == "Road")
                    {
                        person2_buildingtype = "Road";
                    }
                    break;
                // Square 107 is row 12, column 8, from left index 7 plus 1 and top 11. It is
                // reached when Margin.Left is 365–414 and Margin.Top is 577–626, and square107 is
                // compared.
                case "square107":
                    if (square107 == "Water")
                    {
                        person2_buildingtype = "Water";
                    }

                    if (square107 == "Grass")
                    {
                        person2_buildingtype = "Grass";
                    }

                    if (square107 == "Mall")
                    {
                        person2_buildingtype = "Mall";
                    }

                    if (square107 == "House")
                    {
                        person2_buildingtype = "House";
                    }

                    if (square107 == "Tree")
                    {
                        person2_buildingtype = "Tree";
                    }

                    if (square107 == "Hill")
                    {
                        person2_buildingtype = "Hill";
                    }

                    if (square107 == "Café")
                    {
                        person2_buildingtype = "Café";
                    }

                    if (square107 == "Road")
                    {
                        person2_buildingtype = "Road";
                    }
                    break;
                // Square 108 is row 12, column 9: 99 + 9 = 108, the row's last square. It needs
                // Margin.Left 415–464 and Margin.Top 577–626; square108 decides the type.
                case "square108":
                    if (square108 == "Water")
                    {
                        person2_buildingtype = "Water";
                    }

                    if (square108 == "Grass")
                    {
                        person2_buildingtype = "Grass";
                    }

                    if (square108 == "Mall")
                    {
                        person2_buildingtype = "Mall";
                    }

                    if (square108 == "House")
                    {
                        person2_buildingtype = "House";
                    }

                    if (square108 == "Tree")
                    {
                        person2_buildingtype = "Tree";
                    }

                    if (square108 == "Hill")
                    {
                        person2_buildingtype = "Hill";
                    }

                    if (square108 == "Café")
                    {
                        person2_buildingtype = "Café";
                    }

                    if (square108 == "Road")
                    {
                        person2_buildingtype = "Road";
                    }
                    break;
                // Square 109 is row 13, column 1: top 12 and left 1 give 12 * 9 + 1 = 109. It is
                // reached with Margin.Left 15–64 and Margin.Top 627–676, or from row 12 with
                // Margin.Left 465–514; square109 supplies the name.
                case "square109":
                    if (square109 == "Water")
                    {
                        person2_buildingtype = "Water";
                    }

                    if (square109 == "Grass")
                    {
                        person2_buildingtype = "Grass";
                    }

                    if (square109 == "Mall")
                    {
                        person2_buildingtype = "Mall";
                    }

                    if (square109 == "House")
                    {
                        person2_buildingtype = "House";
                    }

                    if (square109 == "Tree")
                    {
                        person2_buildingtype = "Tree";
                    }

                    if (square109 == "Hill")
                    {
                        person2_buildingtype = "Hill";
                    }

                    if (square109 == "Café")
                    {
                        person2_buildingtype = "Café";
                    }

                    if (square109 == "Road")
                    {
                        person2_buildingtype = "Road";
                    }
                    break;
                // Square 110 is row 13, column 2, from 108 + 2. Margin.Left 65–114 and Margin.Top
                // 627–676 (p1topi 600–649, row index 12) land here, reading square110.
                case "square110":
                    if (square110 == "Water")
                    {
                        person2_buildingtype = "Water";
                    }

                    if (square110 == "Grass")
                    {
                        person2_buildingtype = "Grass";
                    }

                    if (square110 == "Mall")
                    {
                        person2_buildingtype = "Mall";
                    }

                    if (square110 == "House")
                    {
                        person2_buildingtype = "House";
                    }

                    if (square110 == "Tree")
                    {
                        person2_buildingtype = "Tree";
                    }

                    if (square110 == "Hill")
                    {
                        person2_buildingtype = "Hill";
                    }

                    if (square110 == "Café")
                    {
                        person2_buildingtype = "Café";
                    }

                    if (square110 == "Road")
                    {
                        person2_buildingtype = "Road";
                    }
                    break;
                // Square 111 is row 13, column 3: 12 * 9 + 3 = 111. It applies when Margin.Left is
                // 115–164 and Margin.Top is 627–676 in whole pixels; square111 gives the type.
                case "square111":
                    if (square111 == "Water")
                    {
                        person2_buildingtype = "Water";
                    }

                    if (square111 == "Grass")
                    {
                        person2_buildingtype = "Grass";
                    }

                    if (square111 == "Mall")
                    {
                        person2_buildingtype = "Mall";
                    }

                    if (square111 == "House")
                    {
                        person2_buildingtype = "House";
                    }

                    if (square111 == "Tree")
                    {
                        person2_buildingtype = "Tree";
                    }

                    if (square111 == "Hill")
                    {
                        person2_buildingtype = "Hill";
                    }

                    if (square111 == "Café")
                    {
                        person2_buildingtype = "Café";
                    }

                    if (square111 == "Road")
                    {
                        person2_buildingtype = "Road";
                    }
                    break;
                // Square 112 is row 13, column 4, from top 12 and left 4. It needs Margin.Left
                // 165–214 and Margin.Top 627–676, and the checks compare square112.
                case "square112":
                    if (square112 == "Water")
                    {
                        person2_buildingtype = "Water";
                    }

                    if (square112 == "Grass")
                    {
                        person2_buildingtype = "Grass";
                    }

                    if (square112 == "Mall")
                    {
                        person2_buildingtype = "Mall";
                    }

                    if (square112 == "House")
                    {
                        person2_buildingtype = "House";
                    }

                    if (square112 == "Tree")
                    {
                        person2_buildingtype = "Tree";
                    }

                    if (square112 == "Hill")
                    {
                        person2_buildingtype = "Hill";
                    }

                    if (square112 == "Café")
                    {
                        person2_buildingtype = "Café";
                    }

                    if (square112 == "Road")
                    {
                        person2_buildingtype = "Road";
                    }
                    break;
                // Square 113 is row 13, column 5: 108 + 5 = 113. It is reached with Margin.Left
                // 215–264 and Margin.Top 627–676; the name comes from square113.
                case "square113":
                    if (square113 == "Water")
                    {
                        person2_buildingtype = "Water";
                    }

                    if (square113 == "Grass")
                    {
                        person2_buildingtype = "Grass";
                    }

                    if (square113 == "Mall")
                    {
                        person2_buildingtype = "Mall";
                    }

                    if (square113 == "House")
                    {
                        person2_buildingtype = "House";
                    }

                    if (square113 == "Tree")
                    {
                        person2_buildingtype = "Tree";
                    }

                    if (square113 == "Hill")
                    {
                        person2_buildingtype = "Hill";
                    }

                    if (square113 == "Café")
                    {
                        person2_buildingtype = "Café";
                    }

                    if (square113 == "Road")
                    {
                        person2_buildingtype = "Road";
                    }
                    break;
                // Square 114 is row 13, column 6, from 12 * 9 + 6. Margin.Left 265–314 and
                // Margin.Top 627–676 map here, and square114 decides person2_buildingtype.
                case "square114":
                    if (square114 == "Water")
                    {
                        person2_buildingtype = "Water";
                    }

                    if (square114 == "Grass")
                    {
                        person2_buildingtype = "Grass";
                    }

                    if (square114 == "Mall")
                    {
                        person2_buildingtype = "Mall";
                    }

                    if (square114 == "House")
                    {
                        person2_buildingtype = "House";
                    }

                    if (square114 == "Tree")
                    {
                        person2_buildingtype = "Tree";
                    }

                    if (square114 == "Hill")
                    {
                        person2_buildingtype = "Hill";
                    }

                    if (square114 == "Café")
                    {
                        person2_buildingtype = "Café";
                    }

                    if (square114 == "Road")
                    {
                        person2_buildingtype = "Road";
                    }
                    break;
                // Square 115 is row 13, column 7: 12 * 9 + 7 = 115. It applies for Margin.Left
                // 315–364 and Margin.Top 627–676 in whole pixels; square115 is read.
                case "square115":
                    if (square115 == "Water")
                    {
                        person2_buildingtype = "Water";
                    }

                    if (square115 == "Grass")
                    {
                        person2_buildingtype = "Grass";
                    }

                    if (square115 == "Mall")
                    {
                        person2_buildingtype = "Mall";
                    }

                    if (square115 == "House")
                    {
                        person2_buildingtype = "House";
                    }

                    if (square115 == "Tree")
                    {
                        person2_buildingtype = "Tree";
                    }

                    if (square115 == "Hill")
                    {
                        person2_buildingtype = "Hill";
                    }

                    if (square115 == "Café")
                    {
                        person2_buildingtype = "Café";
                    }

                    if (square115 == "Road")
                    {
                        person2_buildingtype = "Road";
                    }
                    break;
                // Square 116 is row 13, column 8, from left index 7 plus 1 and top 12. It is
                // reached when Margin.Left is 365–414 and Margin.Top is 627–676, and square116 is
                // compared.
                case "square116":
                    if (square116 == "Water")
                    {
                        person2_buildingtype = "Water";
                    }

                    if (square116 == "Grass")
                    {
                        person2_buildingtype = "Grass";
                    }

                    if (square116 == "Mall")
                    {
                        person2_buildingtype = "Mall";
                    }

                    if (square116 == "House")
                    {
                        person2_buildingtype = "House";
                    }

                    if (square116 == "Tree")
                    {
                        person2_buildingtype = "Tree";
                    }

                    if (square116 == "Hill")
                    {
                        person2_buildingtype = "Hill";
                    }

                    if (square116 == "Café")
                    {
                        person2_buildingtype = "Café";
                    }

                    if (square116 == "Road")
                    {
                        person2_buildingtype = "Road";
                    }
                    break;
                // Square 117 is row 13, column 9: 108 + 9 = 117, the row's last square. It needs
                // Margin.Left 415–464 and Margin.Top 627–676; square117 gives the type.
                case "square117":
                    if (square117 == "Water")
                    {
                        person2_buildingtype = "Water";
                    }

                    if (square117 == "Grass")
                    {
                        person2_buildingtype = "Grass";
                    }

                    if (square117 == "Mall")
                    {
                        person2_buildingtype = "Mall";
                    }

                    if (square117 == "House")
                    {
                        person2_buildingtype = "House";
                    }

                    if (square117 == "Tree")
                    {
                        person2_buildingtype = "Tree";
                    }

                    if (square117 == "Hill")
                    {
                        person2_buildingtype = "Hill";
                    }

                    if (square117 == "Café")
                    {
                        person2_buildingtype = "Café";
                    }

                    if (square117 == "Road")
                    {
                        person2_buildingtype = "Road";
                    }
                    break;
                // Square 118 is row 14, column 1, the start of the last row: top 13 and left 1
                // give 13 * 9 + 1 = 118. It is reached with Margin.Left 15–64 and Margin.Top
                // 677–726; square118 supplies the name.
                case "square118":
                    if (square118 == "Water")
                    {
                        person2_buildingtype = "Water";
                    }

                    if (square118 == "Grass")
                    {
                        person2_buildingtype = "Grass";
                    }

                    if (square118 == "Mall")
                    {
                        person2_buildingtype = "Mall";
                    }

                    if (square118 == "House")
                    {
                        person2_buildingtype = "House";
                    }

                    if (square118 == "Tree")
                    {
                        person2_buildingtype = "Tree";
                    }

                    if (square118 == "Hill")
                    {
                        person2_buildingtype = "Hill";
                    }

                    if (square118 == "Café")
                    {
                        person2_buildingtype = "Café";
                    }

                    if (square118 == "Road")
                    {
                        person2_buildingtype = "Road";
                    }
                    break;
                // Square 119 is row 14, column 2, from 117 + 2. Margin.Left 65–114 and Margin.Top
                // 677–726 (p1topi 650–699, row index 13) land here, reading square119.
                case "square119":
                    if (square119 == "Water")
                    {
                        person2_buildingtype = "Water";
                    }

                    if (square119 == "Grass")
                    {
                        person2_buildingtype = "Grass";
                    }

                    if (square119 == "Mall")
                    {
                        person2_buildingtype = "Mall";
                    }

                    if (square119 == "House")
                    {
                        person2_buildingtype = "House";
                    }

                    if (square119 == "Tree")
                    {
                        person2_buildingtype = "Tree";
                    }

                    if (square119 == "Hill")
                    {
                        person2_buildingtype = "Hill";
                    }

                    if (square119 == "Café")
                    {
                        person2_buildingtype = "Café";
                    }

                    if (square119 == "Road")
                    {
                        person2_buildingtype = "Road";
                    }
                    break;
                // Square 120 is row 14, column 3: 13 * 9 + 3 = 120. It applies when Margin.Left is
                // 115–164 and Margin.Top is 677–726 in whole pixels; square120 decides the type.
                case "square120":
                    if (square120 == "Water")
                    {
                        person2_buildingtype = "Water";
                    }

                    if (square120 == "Grass")
                    {
                        person2_buildingtype = "Grass";
                    }

                    if (square120 == "Mall")
                    {
                        person2_buildingtype = "Mall";
                    }

                    if (square120 == "House")
                    {
                        person2_buildingtype = "House";
                    }

                    if (square120 == "Tree")
                    {
                        person2_buildingtype = "Tree";
                    }

                    if (square120 == "Hill")
                    {
                        person2_buildingtype = "Hill";
                    }

                    if (square120 == "Café")
                    {
                        person2_buildingtype = "Café";
                    }

                    if (square120 == "Road")
                    {
                        person2_buildingtype = "Road";
                    }
                    break;
                // Square 121 is row 14, column 4, from top 13 and left 4. It needs Margin.Left
                // 165–214 and Margin.Top 677–726, and the eight checks compare square121.
                case "square121":
                    if (square121 == "Water")
                    {
                        person2_buildingtype = "Water";
                    }

                    if (square121 == "Grass")
                    {
                        person2_buildingtype = "Grass";
                    }

                    if (square121 == "Mall")
                    {
                        person2_buildingtype = "Mall";
                    }

                    if (square121 == "House")
                    {
                        person2_buildingtype = "House";
                    }

                    if (square121 == "Tree")
                    {
                        person2_buildingtype = "Tree";
                    }

                    if (square121 == "Hill")
                    {
                        person2_buildingtype = "Hill";
                    }

                    if (square121 == "Café")
                    {
                        person2_buildingtype = "Café";
                    }

                    if (square121 == "Road")
                    {
                        person2_buildingtype = "Road";
                    }
                    break;
                // Square 122 is row 14, column 5: 117 + 5 = 122. It is reached with Margin.Left
                // 215–264 and Margin.Top 677–726; the name comes from square122.
                case "square122":
                    if (square122 == "Water")
                    {
                        person2_buildingtype = "Water";
                    }

                    if (square122 == "Grass")
                    {
                        person2_buildingtype = "Grass";
                    }

                    if (square122 == "Mall")
                    {
                        person2_buildingtype = "Mall";
                    }

                    if (square122 == "House")
                    {
                        person2_buildingtype = "House";
                    }

                    if (square122 == "Tree")
                    {
                        person2_buildingtype = "Tree";
                    }

                    if (square122 == "Hill")
                    {
                        person2_buildingtype = "Hill";
                    }

                    if (square122 == "Café")
                    {
                        person2_buildingtype = "Café";
                    }

                    if (square122 == "Road")
                    {
                        person2_buildingtype = "Road";
                    }
                    break;
                // Square 123 is row 14, column 6, from 13 * 9 + 6. Margin.Left 265–314 and
                // Margin.Top 677–726 map here, and square123 is read.
                case "square123":
                    if (square123 == "Water")
                    {
                        person2_buildingtype = "Water";
                    }

                    if (square123 == "Grass")
                    {
                        person2_buildingtype = "Grass";
                    }

                    if (square123 == "Mall")
                    {
                        person2_buildingtype = "Mall";
                    }

                    if (square123 == "House")
                    {
                        person2_buildingtype = "House";
                    }

                    if (square123 == "Tree")
                    {
                        person2_buildingtype = "Tree";
                    }

                    if (square123 == "Hill")
                    {
                        person2_buildingtype = "Hill";
                    }

                    if (square123 == "Café")
                    {
                        person2_buildingtype = "Café";
                    }

                    if (square123 == "Road")
                    {
                        person2_buildingtype = "Road";
                    }
                    break;
                // Square 124 is row 14, column 7: 13 * 9 + 7 = 124. It applies for Margin.Left
                // 315–364 and Margin.Top 677–726 in whole pixels; square124 gives
                // person2_buildingtype.
                case "square124":
                    if (square124 == "Water")
                    {
                        person2_buildingtype = "Water";
                    }

                    if (square124 == "Grass")
                    {
                        person2_buildingtype = "Grass";
                    }

                    if (square124 == "Mall")
                    {
                        person2_buildingtype = "Mall";
                    }

                    if (square124 == "House")
                    {
                        person2_buildingtype = "House";
                    }

                    if (square124 == "Tree")
                    {
                        person2_buildingtype = "Tree";
                    }

                    if (square124 == "Hill")
                    {
                        person2_buildingtype = "Hill";
                    }

                    if (square124 == "Café")
                    {
                        person2_buildingtype = "Café";
                    }

                    if (square124 == "Road")
                    {
                        person2_buildingtype = "Road";
                    }
                    break;
                // Square 125 is row 14, column 8, from left index 7 plus 1 and top 13. It is
                // reached when Margin.Left is 365–414 and Margin.Top is 677–726, and square125 is
                // compared.
                case "square125":
                    if (square125 == "Water")
                    {
                        person2_buildingtype = "Water";
                    }

                    if (square125 == "Grass")
                    {
                        person2_buildingtype = "Grass";
                    }

                    if (square125 == "Mall")
                    {
                        person2_buildingtype = "Mall";
                    }

                    if (square125 == "House")
                    {
                        person2_buildingtype = "House";
                    }

                    if (square125 == "Tree")
                    {
                        person2_buildingtype = "Tree";
                    }

                    if (square125 == "Hill")
                    {
                        person2_buildingtype = "Hill";
                    }

                    if (square125 == "Café")
                    {
                        person2_buildingtype = "Café";
                    }

                    if (square125 == "Road")
                    {
                        person2_buildingtype = "Road";
                    }
                    break;
                // Square 126 is row 14, column 9, the highest number with a case: 117 + 9 = 126.
                // It needs Margin.Left 415–464 and Margin.Top 677–726. A Margin.Top of 727 or more
                // gives row index 14 and totals from 127 up, which match no case.
                case "square126":
                    if (square126 == "Water")
                    {
                        person2_buildingtype = "Water";
                    }

                    if (square126 == "Grass")
                    {
                        person2_buildingtype = "Grass";
                    }

                    if (square126 == "Mall")
                    {
                        person2_buildingtype = "Mall";
                    }

                    if (square126 == "House")
                    {
                        person2_buildingtype = "House";
                    }

                    if (square126 == "Tree")
                    {
                        person2_buildingtype = "Tree";
                    }

                    if (square126 == "Hill")
                    {
                        person2_buildingtype = "Hill";
                    }

                    if (square126 == "Café")
                    {
                        person2_buildingtype = "Café";
                    }

                    if (square126 == "Road")
                    {
                        person2_buildingtype = "Road";
                    }
                    break;
                #endregion
            }

            #region hello

            // The picture branches test the name left by the switch. Only one can run, and none
            // runs when the name is empty, so person2 then keeps its current image and
            // personDoSomething is not called.
            if (person2_buildingtype == "Water")
            {
                // The pack path is turned into an ImageSource by imgs, cast, and set through the
                // dependency property. This replaces whatever Source person2 had, including a
                // bitmap loaded by the Grass branch on an earlier call.
                person2.SetValue(Image.SourceProperty, (ImageSource)imgs.ConvertFromString("/Images/WaterP.png"));
                // The action call comes after the picture change, so anything personDoSomething
                // does with person2 starts from the water picture.
                personDoSomething(2, "Water");
            }


            // Grass works differently from the other names: it shows a picture kept as a file in
            // isolated storage instead of a packaged path, and the action call comes before the
            // picture is loaded.
            if (person2_buildingtype == "Grass")
            {
                // Called before the file is read, so the Source left on person2 when this method
                // returns is the one built from the stored file.
                personDoSomething(2, "Grass");

                #region size

                // The try block expects Person2.png to exist already in the application's store.
                // When it does not, OpenFile with FileMode.Open throws and the catch creates the
                // file.
                try
                {
                    Byte[] imageBytes;
                    // The store and the file are opened only for this read and disposed before the
                    // bitmap is built, so the file is not held open while the page shows the
                    // image.
                    using (var storage = IsolatedStorageFile.GetUserStoreForApplication())
                    {
                        using (var iis = storage.OpenFile("Person2.png", FileMode.Open, FileAccess.Read))
                        {
                            // The buffer is sized to the whole file, so a single Read call is
                            // asked for every byte.
                            imageBytes = new Byte[iis.Length];
                            iis.Read(imageBytes, 0, imageBytes.Length);
                        }
                    }

                    // The bytes are wrapped in a MemoryStream so the bitmap decodes from memory
                    // and does not depend on the storage stream, which is already closed at this
                    // point.
                    var ms = new MemoryStream(imageBytes);
                    var image = new BitmapImage();
                    // SetSource decodes the image. Any failure here, like any failure above it, is
                    // caught by the bare catch below and leads to the file being rewritten from
                    // the packaged image.
                    image.SetSource(ms);
                    // Assigning Source directly has the same effect as the SetValue calls in the
                    // other branches.
                    person2.Source = image;

                }
                catch
                {
                    // The fallback reads the packaged image Images/Person1p.png from the
                    // application's resources. Its bytes become the new Person2.png, so a later
                    // Grass visit can read the file in the try block.
                    Stream resourceStreamPerson2 = Application.GetResourceStream(new Uri("Images/Person1p.png", UriKind.Relative)).Stream;

                    // Copy buffer of 1024 bytes; the resource is copied in chunks of at most this
                    // size rather than loaded whole.
                    byte[] buffer = new byte[1024];

                    using (var store = IsolatedStorageFile.GetUserStoreForApplication())
                    {
                        // FileMode.Create makes the file or truncates an existing one, so a
                        // partial or unreadable Person2.png that failed in the try block is
                        // replaced in full.
                        using (var fileStreamPerson2 = new IsolatedStorageFileStream("Person2.png", FileMode.Create, store))
                        {
                            int bytesRead = 0;
                            // Read returns how many bytes it actually read and 0 at the end of the
                            // stream. Writing bytesRead rather than buffer.Length keeps the last,
                            // shorter chunk from adding stale bytes. Example: a 2500-byte image is
                            // copied as 1024, 1024 and 452.
                            while (0 < (bytesRead = resourceStreamPerson2.Read(buffer, 0, buffer.Length)))
                            {
                                fileStreamPerson2.Write(buffer, 0, bytesRead);
                            }

                            // The resource stream is closed once the copy finishes, inside the
                            // using that then disposes the file stream.
                            resourceStreamPerson2.Close();
                        }
                    }

                    // The new file is read back with the same steps as the try block, now that the
                    // store holds a copy. This read sits inside the catch, so an exception raised
                    // here is not caught by this method.
                    Byte[] imageBytes;
                    using (var storage = IsolatedStorageFile.GetUserStoreForApplication())
                    {
                        using (var iis = storage.OpenFile("Person2.png", FileMode.Open, FileAccess.Read))
                        {
                            imageBytes = new Byte[iis.Length];
                            iis.Read(imageBytes, 0, imageBytes.Length);
                        }
                    }

                    // Decoded from memory as in the try block, so both paths end with person2
                    // showing the picture from the stored file.
                    var ms = new MemoryStream(imageBytes);
                    var image = new BitmapImage();
                    image.SetSource(ms);
                    person2.Source = image;
                }

                #endregion

            }



            // Mall, House, Tree, Hill, Café and Road follow the Water pattern: a packaged picture
            // named after the place, then the action call with the name.
            if (person2_buildingtype == "Mall")
            {
                // Each place has its own pack path under /Images. The pictures set here do not
                // touch Person2.png, which only the Grass branch reads and writes.
                person2.SetValue(Image.SourceProperty, (ImageSource)imgs.ConvertFromString("/Images/MallP.png"));
                personDoSomething(2, "Mall");
            }


            // House: the picture becomes HouseP.png before personDoSomething receives "House".
            if (person2_buildingtype == "House")
            {
                person2.SetValue(Image.SourceProperty, (ImageSource)imgs.ConvertFromString("/Images/HouseP.png"));
                personDoSomething(2, "House");
            }


            // Tree: the picture becomes TreeP.png, then personDoSomething receives "Tree".
            if (person2_buildingtype == "Tree")
            {
                person2.SetValue(Image.SourceProperty, (ImageSource)imgs.ConvertFromString("/Images/TreeP.png"));
                personDoSomething(2, "Tree");
            }


            // Hill: the picture becomes HillP.png, then personDoSomething receives "Hill".
            if (person2_buildingtype == "Hill")
            {
                person2.SetValue(Image.SourceProperty, (ImageSource)imgs.ConvertFromString("/Images/HillP.png"));
                personDoSomething(2, "Hill");
            }


            // The test uses the accented Café stored in the squares, but the picture file is
            // CafeP.png and the name passed on is spelled without the accent.
            if (person2_buildingtype == "Café")
            {
                person2.SetValue(Image.SourceProperty, (ImageSource)imgs.ConvertFromString("/Images/CafeP.png"));
                // personDoSomething receives "Cafe", not "Café", so any code it reaches that
                // compares against the name has to use the unaccented spelling.
                personDoSomething(2, "Cafe");
            }


            // Road is the last check. If none of the eight names matched, execution reaches this
            // point with person2 unchanged and ends the method without an action call.
            if (person2_buildingtype == "Road")
            {
                person2.SetValue(Image.SourceProperty, (ImageSource)imgs.ConvertFromString("/Images/RoadP.png"));
                personDoSomething(2, "Road");
            }

            #endregion
        }

        #endregion
    }
}
