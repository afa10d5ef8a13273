/*
 * Works out which numbered grid square the person5 image is standing on from its pixel margins. It
 * then reads the name stored for that square in the matching squareN member and changes person5's
 * picture and behaviour to match. Control runs straight through. First the scratch fields are
 * cleared and the margins are turned into a 1-based square number. Next a saved Person5Awesomeness
 * counter is raised when that number is 42. A chain of blocks keyed on "square1" to "square126"
 * then picks the building name, and a last chain of eight blocks acts on it. Results live in page
 * members (p1top, left, top, total, totall, person5_buildingtype) rather than locals, so they keep
 * their values after the call. Only the Grass case uses isolated storage: it loads a per-person
 * picture there, creating it from a bundled image the first time.
 */
using System;
using System.IO;
using System.IO.IsolatedStorage;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Imaging;
using Microsoft.Phone.Controls;
using Microsoft.Phone.Notification;
using System.Windows.Threading;
using System.Windows.Media.Animation;
using Microsoft.Phone.Tasks;
using System.Windows.Media;

namespace Little_World
{
    public partial class LittleWorld : PhoneApplicationPage
    {

        /// <summary>
        /// Finds the square the 5th generic person stands on and shows them based on the building there
        /// </summary>
        private void person5_GetCurrentSquare()
        {
            // Every scratch member is cleared before use, so a total or name left by an earlier
            // call cannot carry over. person5_buildingtype starting as the empty string matters:
            // if the square's stored value is not one of the eight known names, it stays empty and
            // none of the final branches run.
            p1top = "";
            p1topi = 0;
            p1left = "";
            p1lefti = 0;
            left = 0;
            top = 0;
            total = 0;
            person5_buildingtype = "";
            totall = "";
            // Margin.Top is a double and is cut to a whole number: 177 stays 177, and a fractional
            // value such as 177.5 also gives 177, so the person stays in its own row.
            p1top = person5.Margin.Top.ToString();
            // ToString and double.Parse both use the current culture, so the text turns back into
            // the same number. The int cast then truncates toward zero, so a Top of -0.5 becomes
            // 0, not -1.
            p1topi = (int)double.Parse(p1top);
            // The same rule applies to Left.
            p1left = person5.Margin.Left.ToString();
            // Left takes the same string round trip and truncation; a Left of -20.4 becomes -20.
            p1lefti = (int)double.Parse(p1left);
            // Subtracting 15 makes a Left of 15 map to pixel 0 of the first column. Example: Left
            // 140 gives 125.
            p1lefti = p1lefti - 15;
            // Subtracting 27 makes a Top of 27 map to pixel 0 of the first row. Example: Top 100
            // gives 73.
            p1topi = p1topi - 27;
            // Integer division by 50 turns pixels into a 0-based cell index: 0 to 49 gives 0, 50
            // to 99 gives 1, and 125 gives 2. C# integer division truncates toward zero, so -49 to
            // -1 also give 0. This widens the first column and first row by 49 pixels to the left
            // and above.
            left = p1lefti / 50;
            top = p1topi / 50;
            // Only the column is made 1-based and top stays 0-based, so the top-left cell works
            // out as 0*9+1 = 1 instead of 0.
            left++;
            // Nine squares per row: total = top*9 + left. Example: top 2 and left 4 give 22. The
            // column is not limited to 1 to 9, so top 0 with left 10 also gives 10, the same as
            // column 1 of the next row. Negative top values give totals below 1, which match no
            // block below.
            total = top * 9 + left;
            // The app-wide persisted settings are fetched on every call, even when the square-42
            // check below does not run.
            IsolatedStorageSettings settingss = IsolatedStorageSettings.ApplicationSettings;
            // Left unassigned here; TryGetValue's out parameter always gives it a value before it
            // is used.
            long isqueststart5;
            // Square 42 is row index 4, column 6 (4*9+6). This check runs before the building
            // lookup, and it fires on every call that lands there, not only the first.
            if (total == 42) //Quest progression to access the Dojo, specifically in this instance for generic person 5 landing on the dojo
            {
                // When the Person5Awesomeness key is not present yet, TryGetValue sets
                // isqueststart5 to 0, so the first landing stores 1000.
                settingss.TryGetValue("Person5Awesomeness", out isqueststart5);
                // Each landing adds 1000: a stored 0 becomes 1000, and the next call that lands on
                // square 42 turns it into 2000.
                isqueststart5 = isqueststart5 + 1000;
                // The indexer adds the key if it is missing and overwrites it otherwise, so no
                // separate Add is needed.
                settingss["Person5Awesomeness"] = isqueststart5;

                // Save writes the settings to isolated storage straight away, so the raised
                // counter is stored now rather than only on some later save.
                settingss.Save();
            }
        // The number is turned into a lookup string, e.g. total 42 becomes "square42". The blocks
        // below compare this string with literal names rather than comparing the number.
        totall = "square" + total;
            // Square 1: row index 0, column 1. Example: Left 35 and Top 50 give 20/50 = 0 plus 1 =
            // 1, and 23/50 = 0, so 0*9+1 = 1. Whole-pixel Left 15 to 64 and Top 27 to 76 land
            // here. Truncation toward zero stretches this down to Left -34 and Top -22.
            if (totall == "square1")
            {
                // The eight checks are separate ifs, not else-if, so all eight are evaluated. At
                // most one can match, because each is an exact, case-sensitive string comparison
                // with a different literal. Any other value of square1, including null, leaves
                // person5_buildingtype empty.
                if (square1 == "Water")
                {
                    person5_buildingtype = "Water";
                }
                if (square1 == "Grass")
                {
                    person5_buildingtype = "Grass";
                }
                if (square1 == "Mall")
                {
                    person5_buildingtype = "Mall";
                }
                if (square1 == "House")
                {
                    person5_buildingtype = "House";
                }
                if (square1 == "Tree")
                {
                    person5_buildingtype = "Tree";
                }
                if (square1 == "Hill")
                {
                    person5_buildingtype = "Hill";
                }
                // This name is written with an accented é. The final dispatch compares against the
                // same accented spelling, while personDoSomething is later handed the plain
                // "Cafe".
                if (square1 == "Café")
                {
                    person5_buildingtype = "Café";
                }
                if (square1 == "Road")
                {
                    person5_buildingtype = "Road";
                }
            }
            // Square 2: row index 0, column 2, for Left 65 to below 115 and Top 27 to below 77.
            // Left 85 traces to 70/50 = 1, plus 1 is 2. Top 50 traces to 23/50 = 0. The total is
            // 0*9+2 = 2.
            if (totall == "square2")
            {
                if (square2 == "Water")
                {
                    person5_buildingtype = "Water";
                }
                if (square2 == "Grass")
                {
                    person5_buildingtype = "Grass";
                }
                if (square2 == "Mall")
                {
                    person5_buildingtype = "Mall";
                }
                if (square2 == "House")
                {
                    person5_buildingtype = "House";
                }
                if (square2 == "Tree")
                {
                    person5_buildingtype = "Tree";
                }
                if (square2 == "Hill")
                {
                    person5_buildingtype = "Hill";
                }
                if (square2 == "Café")
                {
                    person5_buildingtype = "Café";
                }
                if (square2 == "Road")
                {
                    person5_buildingtype = "Road";
                }
            }
            if (totall == "square2")
            {
                if (square2 == "Water")
                {
                    person5_buildingtype = "Water";
                }
                if (square2 == "Grass")
                {
                    person5_buildingtype = "Grass";
                }
                if (square2 == "Mall")
                {
                    person5_buildingtype = "Mall";
                }
                if (square2 == "House")
                {
                    person5_buildingtype = "House";
                }
                if (square2 == "Tree")
                {
                    person5_buildingtype = "Tree";
                }
                if (square2 == "Hill")
                {
                    person5_buildingtype = "Hill";
                }
                if (square2 == "Café")
                {
                    person5_buildingtype = "Café";
                }
                if (square2 == "Road")
                {
                    person5_buildingtype = "Road";
                }
            }
            // Square 3: column 3 of the first row, for Left 115 to below 165 and Top 27 to below
            // 77. Example: Left 135.6 truncates to 135, and 120/50 = 2 gives column 3. Top 50
            // gives row 0, so 0*9+3 = 3.
            if (totall == "square3")
            {
                if (square3 == "Water")
                {
                    person5_buildingtype = "Water";
                }
                if (square3 == "Grass")
                {
                    person5_buildingtype = "Grass";
                }
                if (square3 == "Mall")
                {
                    person5_buildingtype = "Mall";
                }
                if (square3 == "House")
                {
                    person5_buildingtype = "House";
                }
                if (square3 == "Tree")
                {
                    person5_buildingtype = "Tree";
                }
                if (square3 == "Hill")
                {
                    person5_buildingtype = "Hill";
                }
                if (square3 == "Café")
                {
                    person5_buildingtype = "Café";
                }
                if (square3 == "Road")
                {
                    person5_buildingtype = "Road";
                }
            }
            // Square 4: row index 0, column 4, for Left 165 to below 215 and Top 27 to below 77.
            // Left 185 gives 170/50 = 3, so column 4. With Top 50 the total is 0*9+4 = 4.
            if (totall == "square4")
            {
                if (square4 == "Water")
                {
                    person5_buildingtype = "Water";
                }
                if (square4 == "Grass")
                {
                    person5_buildingtype = "Grass";
                }
                if (square4 == "Mall")
                {
                    person5_buildingtype = "Mall";
                }
                if (square4 == "House")
                {
                    person5_buildingtype = "House";
                }
                if (square4 == "Tree")
                {
                    person5_buildingtype = "Tree";
                }
                if (square4 == "Hill")
                {
                    person5_buildingtype = "Hill";
                }
                if (square4 == "Café")
                {
                    person5_buildingtype = "Café";
                }
                if (square4 == "Road")
                {
                    person5_buildingtype = "Road";
                }
            }
            // Square 5 is the middle column of the first row: Left 215 to below 265, Top 27 to
            // below 77. Left 235 gives 220/50 = 4, so column 5. Top 50 keeps top at 0, so the
            // total is 5.
            if (totall == "square5")
            {
                if (square5 == "Water")
                {
                    person5_buildingtype = "Water";
                }
                if (square5 == "Grass")
                {
                    person5_buildingtype = "Grass";
                }
                if (square5 == "Mall")
                {
                    person5_buildingtype = "Mall";
                }
                if (square5 == "House")
                {
                    person5_buildingtype = "House";
                }
                if (square5 == "Tree")
                {
                    person5_buildingtype = "Tree";
                }
                if (square5 == "Hill")
                {
                    person5_buildingtype = "Hill";
                }
                if (square5 == "Café")
                {
                    person5_buildingtype = "Café";
                }
                if (square5 == "Road")
                {
                    person5_buildingtype = "Road";
                }
            }
            // Square 6: row index 0, column 6, for Left 265 to below 315 and Top 27 to below 77.
            // Left 285 and Top 50 trace to 270/50 = 5, so column 6, and 23/50 = 0. The total is 6.
            if (totall == "square6")
            {
                if (square6 == "Water")
                {
                    person5_buildingtype = "Water";
                }
                if (square6 == "Grass")
                {
                    person5_buildingtype = "Grass";
                }
                if (square6 == "Mall")
                {
                    person5_buildingtype = "Mall";
                }
                if (square6 == "House")
                {
                    person5_buildingtype = "House";
                }
                if (square6 == "Tree")
                {
                    person5_buildingtype = "Tree";
                }
                if (square6 == "Hill")
                {
                    person5_buildingtype = "Hill";
                }
                if (square6 == "Café")
                {
                    person5_buildingtype = "Café";
                }
                if (square6 == "Road")
                {
                    person5_buildingtype = "Road";
                }
            }
            // Square 7: first row, Left 315 to below 365, Top 27 to below 77. Example: Left 335
            // gives 320/50 = 6, so column 7. Top 50 gives top 0, so the total is 0*9+7 = 7.
            if (totall == "square7")
            {
                if (square7 == "Water")
                {
                    person5_buildingtype = "Water";
                }
                if (square7 == "Grass")
                {
                    person5_buildingtype = "Grass";
                }
                if (square7 == "Mall")
                {
                    person5_buildingtype = "Mall";
                }
                if (square7 == "House")
                {
                    person5_buildingtype = "House";
                }
                if (square7 == "Tree")
                {
                    person5_buildingtype = "Tree";
                }
                if (square7 == "Hill")
                {
                    person5_buildingtype = "Hill";
                }
                if (square7 == "Café")
                {
                    person5_buildingtype = "Café";
                }
                if (square7 == "Road")
                {
                    person5_buildingtype = "Road";
                }
            }
            // Square 8: Left 365 to below 415, Top 27 to below 77. Left 385 gives 370/50 = 7, so
            // column 8. With Top 50 the total is 0*9+8 = 8.
            if (totall == "square8")
            {
                if (square8 == "Water")
                {
                    person5_buildingtype = "Water";
                }
                if (square8 == "Grass")
                {
                    person5_buildingtype = "Grass";
                }
                if (square8 == "Mall")
                {
                    person5_buildingtype = "Mall";
                }
                if (square8 == "House")
                {
                    person5_buildingtype = "House";
                }
                if (square8 == "Tree")
                {
                    person5_buildingtype = "Tree";
                }
                if (square8 == "Hill")
                {
                    person5_buildingtype = "Hill";
                }
                if (square8 == "Café")
                {
                    person5_buildingtype = "Café";
                }
                if (square8 == "Road")
                {
                    person5_buildingtype = "Road";
                }
            }
            // Square 9 is column 9 of the first row: Left 415 to below 465, Top 27 to below 77.
            // Left 435 gives 420/50 = 8, so column 9 and total 9. A Left of 465 or more gives
            // column 10, which carries the total into the numbers of the next row.
            if (totall == "square9")
            {
                if (square9 == "Water")
                {
                    person5_buildingtype = "Water";
                }
                if (square9 == "Grass")
                {
                    person5_buildingtype = "Grass";
                }
                if (square9 == "Mall")
                {
                    person5_buildingtype = "Mall";
                }
                if (square9 == "House")
                {
                    person5_buildingtype = "House";
                }
                if (square9 == "Tree")
                {
                    person5_buildingtype = "Tree";
                }
                if (square9 == "Hill")
                {
                    person5_buildingtype = "Hill";
                }
                if (square9 == "Café")
                {
                    person5_buildingtype = "Café";
                }
                if (square9 == "Road")
                {
                    person5_buildingtype = "Road";
                }
            }
            // Square 10 starts the second row: row index 1, column 1, for Left 15 to below 65 and
            // Top 77 to below 127. Left 35 and Top 100 give column 1 and 73/50 = 1, so 1*9+1 = 10.
            // Row index 0 with Left 465 to below 515 gives column 10 and also totals 10.
            if (totall == "square10")
            {
                if (square10 == "Water")
                {
                    person5_buildingtype = "Water";
                }
                if (square10 == "Grass")
                {
                    person5_buildingtype = "Grass";
                }
                if (square10 == "Mall")
                {
                    person5_buildingtype = "Mall";
                }
                if (square10 == "House")
                {
                    person5_buildingtype = "House";
                }
                if (square10 == "Tree")
                {
                    person5_buildingtype = "Tree";
                }
                if (square10 == "Hill")
                {
                    person5_buildingtype = "Hill";
                }
                if (square10 == "Café")
                {
                    person5_buildingtype = "Café";
                }
                if (square10 == "Road")
                {
                    person5_buildingtype = "Road";
                }
            }
            // Square 11: row index 1, column 2, for Left 65 to below 115 and Top 77 to below 127.
            // Left 85 and Top 100 give 70/50 = 1 plus 1 = 2, and 73/50 = 1, so 9+2 = 11.
            if (totall == "square11")
            {
                if (square11 == "Water")
                {
                    person5_buildingtype = "Water";
                }
                if (square11 == "Grass")
                {
                    person5_buildingtype = "Grass";
                }
                if (square11 == "Mall")
                {
                    person5_buildingtype = "Mall";
                }
                if (square11 == "House")
                {
                    person5_buildingtype = "House";
                }
                if (square11 == "Tree")
                {
                    person5_buildingtype = "Tree";
                }
                if (square11 == "Hill")
                {
                    person5_buildingtype = "Hill";
                }
                if (square11 == "Café")
                {
                    person5_buildingtype = "Café";
                }
                if (square11 == "Road")
                {
                    person5_buildingtype = "Road";
                }
            }
            // Square 12: row index 1, column 3, for Left 115 to below 165 and Top 77 to below 127.
            // Example: Left 140 and Top 100 give 125/50 = 2, so column 3, and 73/50 = 1. The total
            // is 1*9+3 = 12.
            if (totall == "square12")
            {
                if (square12 == "Water")
                {
                    person5_buildingtype = "Water";
                }
                if (square12 == "Grass")
                {
                    person5_buildingtype = "Grass";
                }
                if (square12 == "Mall")
                {
                    person5_buildingtype = "Mall";
                }
                if (square12 == "House")
                {
                    person5_buildingtype = "House";
                }
                if (square12 == "Tree")
                {
                    person5_buildingtype = "Tree";
                }
                if (square12 == "Hill")
                {
                    person5_buildingtype = "Hill";
                }
                if (square12 == "Café")
                {
                    person5_buildingtype = "Café";
                }
                if (square12 == "Road")
                {
                    person5_buildingtype = "Road";
                }
            }
            // Square 13: column 4 of the second row, for Left 165 to below 215 and Top 77 to below
            // 127. Left 185 gives column 4 and Top 100 gives row index 1, so 9+4 = 13.
            if (totall == "square13")
            {
                if (square13 == "Water")
                {
                    person5_buildingtype = "Water";
                }
                if (square13 == "Grass")
                {
                    person5_buildingtype = "Grass";
                }
                if (square13 == "Mall")
                {
                    person5_buildingtype = "Mall";
                }
                if (square13 == "House")
                {
                    person5_buildingtype = "House";
                }
                if (square13 == "Tree")
                {
                    person5_buildingtype = "Tree";
                }
                if (square13 == "Hill")
                {
                    person5_buildingtype = "Hill";
                }
                if (square13 == "Café")
                {
                    person5_buildingtype = "Café";
                }
                if (square13 == "Road")
                {
                    person5_buildingtype = "Road";
                }
            }
            // Square 14: row index 1, column 5, the centre of the second row, for Left 215 to
            // below 265. Left 235 gives column 5. Top 120.9 truncates to 120, and 93/50 = 1. The
            // total is 9+5 = 14.
            if (totall == "square14")
            {
                if (square14 == "Water")
                {
                    person5_buildingtype = "Water";
                }
                if (square14 == "Grass")
                {
                    person5_buildingtype = "Grass";
                }
                if (square14 == "Mall")
                {
                    person5_buildingtype = "Mall";
                }
                if (square14 == "House")
                {
                    person5_buildingtype = "House";
                }
                if (square14 == "Tree")
                {
                    person5_buildingtype = "Tree";
                }
                if (square14 == "Hill")
                {
                    person5_buildingtype = "Hill";
                }
                if (square14 == "Café")
                {
                    person5_buildingtype = "Café";
                }
                if (square14 == "Road")
                {
                    person5_buildingtype = "Road";
                }
            }
            // Square 15: row index 1, column 6, for Left 265 to below 315 and Top 77 to below 127.
            // Example: Left 285 and Top 100 give 270/50 = 5 plus 1 and 73/50 = 1, so 1*9+6 = 15.
            if (totall == "square15")
            {
                if (square15 == "Water")
                {
                    person5_buildingtype = "Water";
                }
                if (square15 == "Grass")
                {
                    person5_buildingtype = "Grass";
                }
                if (square15 == "Mall")
                {
                    person5_buildingtype = "Mall";
                }
                if (square15 == "House")
                {
                    person5_buildingtype = "House";
                }
                if (square15 == "Tree")
                {
                    person5_buildingtype = "Tree";
                }
                if (square15 == "Hill")
                {
                    person5_buildingtype = "Hill";
                }
                if (square15 == "Café")
                {
                    person5_buildingtype = "Café";
                }
                if (square15 == "Road")
                {
                    person5_buildingtype = "Road";
                }
            }
            // Square 16: row index 1, column 7, for Left 315 to below 365 and Top 77 to below 127.
            // Left 335 traces to 320/50 = 6 plus 1 = 7, and Top 100 to 1, so 9+7 = 16.
            if (totall == "square16")
            {
                if (square16 == "Water")
                {
                    person5_buildingtype = "Water";
                }
                if (square16 == "Grass")
                {
                    person5_buildingtype = "Grass";
                }
                if (square16 == "Mall")
                {
                    person5_buildingtype = "Mall";
                }
                if (square16 == "House")
                {
                    person5_buildingtype = "House";
                }
                if (square16 == "Tree")
                {
                    person5_buildingtype = "Tree";
                }
                if (square16 == "Hill")
                {
                    person5_buildingtype = "Hill";
                }
                if (square16 == "Café")
                {
                    person5_buildingtype = "Café";
                }
                if (square16 == "Road")
                {
                    person5_buildingtype = "Road";
                }
            }
            // Square 17: second row, column 8, for Left 365 to below 415 and Top 77 to below 127.
            // Left 385 and Top 100 give 7 plus 1 = 8 and top 1, so 9+8 = 17.
            if (totall == "square17")
            {
                if (square17 == "Water")
                {
                    person5_buildingtype = "Water";
                }
                if (square17 == "Grass")
                {
                    person5_buildingtype = "Grass";
                }
                if (square17 == "Mall")
                {
                    person5_buildingtype = "Mall";
                }
                if (square17 == "House")
                {
                    person5_buildingtype = "House";
                }
                if (square17 == "Tree")
                {
                    person5_buildingtype = "Tree";
                }
                if (square17 == "Hill")
                {
                    person5_buildingtype = "Hill";
                }
                if (square17 == "Café")
                {
                    person5_buildingtype = "Café";
                }
                if (square17 == "Road")
                {
                    person5_buildingtype = "Road";
                }
            }
            // Square 18 ends the second row: column 9, for Left 415 to below 465 and Top 77 to
            // below 127. Left 435 and Top 100 give 9+9 = 18. Row index 1 with column 10 (Left 465
            // or more) gives 19 instead.
            if (totall == "square18")
            {
                if (square18 == "Water")
                {
                    person5_buildingtype = "Water";
                }
                if (square18 == "Grass")
                {
                    person5_buildingtype = "Grass";
                }
                if (square18 == "Mall")
                {
                    person5_buildingtype = "Mall";
                }
                if (square18 == "House")
                {
                    person5_buildingtype = "House";
                }
                if (square18 == "Tree")
                {
                    person5_buildingtype = "Tree";
                }
                if (square18 == "Hill")
                {
                    person5_buildingtype = "Hill";
                }
                if (square18 == "Café")
                {
                    person5_buildingtype = "Café";
                }
                if (square18 == "Road")
                {
                    person5_buildingtype = "Road";
                }
            }
            // Square 19: row index 2, column 1, for Left 15 to below 65 and Top 127 to below 177.
            // Left 35 and Top 150 give column 1 and 123/50 = 2, so 2*9+1 = 19.
            if (totall == "square19")
            {
                if (square19 == "Water")
                {
                    person5_buildingtype = "Water";
                }
                if (square19 == "Grass")
                {
                    person5_buildingtype = "Grass";
                }
                if (square19 == "Mall")
                {
                    person5_buildingtype = "Mall";
                }
                if (square19 == "House")
                {
                    person5_buildingtype = "House";
                }
                if (square19 == "Tree")
                {
                    person5_buildingtype = "Tree";
                }
                if (square19 == "Hill")
                {
                    person5_buildingtype = "Hill";
                }
                if (square19 == "Café")
                {
                    person5_buildingtype = "Café";
                }
                if (square19 == "Road")
                {
                    person5_buildingtype = "Road";
                }
            }
            // Square 20: row index 2, column 2, for Left 65 to below 115 and Top 127 to below 177.
            // Left 85 and Top 150 give 70/50 = 1 plus 1 and 123/50 = 2, so 18+2 = 20.
            if (totall == "square20")
            {
                if (square20 == "Water")
                {
                    person5_buildingtype = "Water";
                }
                if (square20 == "Grass")
                {
                    person5_buildingtype = "Grass";
                }
                if (square20 == "Mall")
                {
                    person5_buildingtype = "Mall";
                }
                if (square20 == "House")
                {
                    person5_buildingtype = "House";
                }
                if (square20 == "Tree")
                {
                    person5_buildingtype = "Tree";
                }
                if (square20 == "Hill")
                {
                    person5_buildingtype = "Hill";
                }
                if (square20 == "Café")
                {
                    person5_buildingtype = "Café";
                }
                if (square20 == "Road")
                {
                    person5_buildingtype = "Road";
                }
            }
            // Square 21: row index 2, column 3, for Left 115 to below 165 and Top 127 to below
            // 177. Example: Left 135 and Top 150 give 120/50 = 2 plus 1 = 3 and top 2, so 18+3 =
            // 21.
            if (totall == "square21")
            {
                if (square21 == "Water")
                {
                    person5_buildingtype = "Water";
                }
                if (square21 == "Grass")
                {
                    person5_buildingtype = "Grass";
                }
                if (square21 == "Mall")
                {
                    person5_buildingtype = "Mall";
                }
                if (square21 == "House")
                {
                    person5_buildingtype = "House";
                }
                if (square21 == "Tree")
                {
                    person5_buildingtype = "Tree";
                }
                if (square21 == "Hill")
                {
                    person5_buildingtype = "Hill";
                }
                if (square21 == "Café")
                {
                    person5_buildingtype = "Café";
                }
                if (square21 == "Road")
                {
                    person5_buildingtype = "Road";
                }
            }
            // Square 22: row index 2, column 4, for Left 165 to below 215 and Top 127 to below
            // 177. Left 185 and Top 150 give 170/50 = 3, so column 4, and 123/50 = 2. The total is
            // 2*9+4 = 22.
            if (totall == "square22")
            {
                if (square22 == "Water")
                {
                    person5_buildingtype = "Water";
                }
                if (square22 == "Grass")
                {
                    person5_buildingtype = "Grass";
                }
                if (square22 == "Mall")
                {
                    person5_buildingtype = "Mall";
                }
                if (square22 == "House")
                {
                    person5_buildingtype = "House";
                }
                if (square22 == "Tree")
                {
                    person5_buildingtype = "Tree";
                }
                if (square22 == "Hill")
                {
                    person5_buildingtype = "Hill";
                }
                if (square22 == "Café")
                {
                    person5_buildingtype = "Café";
                }
                if (square22 == "Road")
                {
                    person5_buildingtype = "Road";
                }
            }
            // Square 23: centre of the third row, column 5, for Left 215 to below 265 and Top 127
            // to below 177. Left 235 and Top 150 give 220/50 = 4 plus 1 and top 2, so 18+5 = 23.
            if (totall == "square23")
            {
                if (square23 == "Water")
                {
                    person5_buildingtype = "Water";
                }
                if (square23 == "Grass")
                {
                    person5_buildingtype = "Grass";
                }
                if (square23 == "Mall")
                {
                    person5_buildingtype = "Mall";
                }
                if (square23 == "House")
                {
                    person5_buildingtype = "House";
                }
                if (square23 == "Tree")
                {
                    person5_buildingtype = "Tree";
                }
                if (square23 == "Hill")
                {
                    person5_buildingtype = "Hill";
                }
                if (square23 == "Café")
                {
                    person5_buildingtype = "Café";
                }
                if (square23 == "Road")
                {
                    person5_buildingtype = "Road";
                }
            }
            // Square 24: row index 2, column 6, for Left 265 to below 315 and Top 127 to below
            // 177. Left 300 gives 285/50 = 5, so column 6. Top 150 gives 2. The total is 24.
            if (totall == "square24")
            {
                if (square24 == "Water")
                {
                    person5_buildingtype = "Water";
                }
                if (square24 == "Grass")
                {
                    person5_buildingtype = "Grass";
                }
                if (square24 == "Mall")
                {
                    person5_buildingtype = "Mall";
                }
                if (square24 == "House")
                {
                    person5_buildingtype = "House";
                }
                if (square24 == "Tree")
                {
                    person5_buildingtype = "Tree";
                }
                if (square24 == "Hill")
                {
                    person5_buildingtype = "Hill";
                }
                if (square24 == "Café")
                {
                    person5_buildingtype = "Café";
                }
                if (square24 == "Road")
                {
                    person5_buildingtype = "Road";
                }
            }
            // Square 25: row index 2, column 7, for Left 315 to below 365 and Top 127 to below
            // 177. Left 335 gives column 7. Top 176.9 truncates to 176, and 149/50 = 2, so the
            // total is 18+7 = 25. A Top of 177 moves to row index 3 and total 34.
            if (totall == "square25")
            {
                if (square25 == "Water")
                {
                    person5_buildingtype = "Water";
                }
                if (square25 == "Grass")
                {
                    person5_buildingtype = "Grass";
                }
                if (square25 == "Mall")
                {
                    person5_buildingtype = "Mall";
                }
                if (square25 == "House")
                {
                    person5_buildingtype = "House";
                }
                if (square25 == "Tree")
                {
                    person5_buildingtype = "Tree";
                }
                if (square25 == "Hill")
                {
                    person5_buildingtype = "Hill";
                }
                if (square25 == "Café")
                {
                    person5_buildingtype = "Café";
                }
                if (square25 == "Road")
                {
                    person5_buildingtype = "Road";
                }
            }
            // Square 26: row index 2, column 8, for Left 365 to below 415 and Top 127 to below
            // 177. Left 385 and Top 150 give 370/50 = 7 plus 1 = 8 and top 2, so 18+8 = 26.
            if (totall == "square26")
            {
                if (square26 == "Water")
                {
                    person5_buildingtype = "Water";
                }
                if (square26 == "Grass")
                {
                    person5_buildingtype = "Grass";
                }
                if (square26 == "Mall")
                {
                    person5_buildingtype = "Mall";
                }
                if (square26 == "House")
                {
                    person5_buildingtype = "House";
                }
                if (square26 == "Tree")
                {
                    person5_buildingtype = "Tree";
                }
                if (square26 == "Hill")
                {
                    person5_buildingtype = "Hill";
                }
                if (square26 == "Café")
                {
                    person5_buildingtype = "Café";
                }
                if (square26 == "Road")
                {
                    person5_buildingtype = "Road";
                }
            }
            // Square 27 closes the third row at column 9, for Left 415 to below 465 and Top 127 to
            // below 177. Left 435 and Top 150 give 420/50 = 8 plus 1 = 9 and top 2, so 2*9+9 = 27.
            if (totall == "square27")
            {
                if (square27 == "Water")
                {
                    person5_buildingtype = "Water";
                }
                if (square27 == "Grass")
                {
                    person5_buildingtype = "Grass";
                }
                if (square27 == "Mall")
                {
                    person5_buildingtype = "Mall";
                }
                if (square27 == "House")
                {
                    person5_buildingtype = "House";
                }
                if (square27 == "Tree")
                {
                    person5_buildingtype = "Tree";
                }
                if (square27 == "Hill")
                {
                    person5_buildingtype = "Hill";
                }
                if (square27 == "Café")
                {
                    person5_buildingtype = "Café";
                }
                if (square27 == "Road")
                {
                    person5_buildingtype = "Road";
                }
            }
            // Square 28: row index 3, column 1, for Left 15 to below 65 and Top 177 to below 227.
            // Left 35 and Top 200 give 20/50 = 0 plus 1 and 173/50 = 3, so 3*9+1 = 28.
            if (totall == "square28")
            {
                if (square28 == "Water")
                {
                    person5_buildingtype = "Water";
                }
                if (square28 == "Grass")
                {
                    person5_buildingtype = "Grass";
                }
                if (square28 == "Mall")
                {
                    person5_buildingtype = "Mall";
                }
                if (square28 == "House")
                {
                    person5_buildingtype = "House";
                }
                if (square28 == "Tree")
                {
                    person5_buildingtype = "Tree";
                }
                if (square28 == "Hill")
                {
                    person5_buildingtype = "Hill";
                }
                if (square28 == "Café")
                {
                    person5_buildingtype = "Café";
                }
                if (square28 == "Road")
                {
                    person5_buildingtype = "Road";
                }
            }
            // Square 29: row index 3, column 2, for Left 65 to below 115 and Top 177 to below 227.
            // Left 85 and Top 200 give column 2 and top 3, so 27+2 = 29.
            if (totall == "square29")
            {
                if (square29 == "Water")
                {
                    person5_buildingtype = "Water";
                }
                if (square29 == "Grass")
                {
                    person5_buildingtype = "Grass";
                }
                if (square29 == "Mall")
                {
                    person5_buildingtype = "Mall";
                }
                if (square29 == "House")
                {
                    person5_buildingtype = "House";
                }
                if (square29 == "Tree")
                {
                    person5_buildingtype = "Tree";
                }
                if (square29 == "Hill")
                {
                    person5_buildingtype = "Hill";
                }
                if (square29 == "Café")
                {
                    person5_buildingtype = "Café";
                }
                if (square29 == "Road")
                {
                    person5_buildingtype = "Road";
                }
            }
            // Square 30: row index 3, column 3, for Left 115 to below 165 and Top 177 to below
            // 227. Left 135 and Top 200 trace to 120/50 = 2 plus 1 and 173/50 = 3, so 27+3 = 30.
            if (totall == "square30")
            {
                if (square30 == "Water")
                {
                    person5_buildingtype = "Water";
                }
                if (square30 == "Grass")
                {
                    person5_buildingtype = "Grass";
                }
                if (square30 == "Mall")
                {
                    person5_buildingtype = "Mall";
                }
                if (square30 == "House")
                {
                    person5_buildingtype = "House";
                }
                if (square30 == "Tree")
                {
                    person5_buildingtype = "Tree";
                }
                if (square30 == "Hill")
                {
                    person5_buildingtype = "Hill";
                }
                if (square30 == "Café")
                {
                    person5_buildingtype = "Café";
                }
                if (square30 == "Road")
                {
                    person5_buildingtype = "Road";
                }
            }
            // Square 31: row index 3, column 4, for Left 165 to below 215 and Top 177 to below
            // 227. Example: Left 185 and Top 200 give column 4 and top 3, so 3*9+4 = 31.
            if (totall == "square31")
            {
                if (square31 == "Water")
                {
                    person5_buildingtype = "Water";
                }
                if (square31 == "Grass")
                {
                    person5_buildingtype = "Grass";
                }
                if (square31 == "Mall")
                {
                    person5_buildingtype = "Mall";
                }
                if (square31 == "House")
                {
                    person5_buildingtype = "House";
                }
                if (square31 == "Tree")
                {
                    person5_buildingtype = "Tree";
                }
                if (square31 == "Hill")
                {
                    person5_buildingtype = "Hill";
                }
                if (square31 == "Café")
                {
                    person5_buildingtype = "Café";
                }
                if (square31 == "Road")
                {
                    person5_buildingtype = "Road";
                }
            }
            // Square 32: fourth row, column 5, for Left 215 to below 265 and Top 177 to below 227.
            // Left 235 gives 220/50 = 4 plus 1 = 5. Top 200 gives 3. The total is 27+5 = 32.
            if (totall == "square32")
            {
                if (square32 == "Water")
                {
                    person5_buildingtype = "Water";
                }
                if (square32 == "Grass")
                {
                    person5_buildingtype = "Grass";
                }
                if (square32 == "Mall")
                {
                    person5_buildingtype = "Mall";
                }
                if (square32 == "House")
                {
                    person5_buildingtype = "House";
                }
                if (square32 == "Tree")
                {
                    person5_buildingtype = "Tree";
                }
                if (square32 == "Hill")
                {
                    person5_buildingtype = "Hill";
                }
                if (square32 == "Café")
                {
                    person5_buildingtype = "Café";
                }
                if (square32 == "Road")
                {
                    person5_buildingtype = "Road";
                }
            }
            // Square 33: row index 3, column 6, for Left 265 to below 315 and Top 177 to below
            // 227. Left 285 and Top 200 give 270/50 = 5 plus 1 and top 3, so 27+6 = 33.
            if (totall == "square33")
            {
                if (square33 == "Water")
                {
                    person5_buildingtype = "Water";
                }
                if (square33 == "Grass")
                {
                    person5_buildingtype = "Grass";
                }
                if (square33 == "Mall")
                {
                    person5_buildingtype = "Mall";
                }
                if (square33 == "House")
                {
                    person5_buildingtype = "House";
                }
                if (square33 == "Tree")
                {
                    person5_buildingtype = "Tree";
                }
                if (square33 == "Hill")
                {
                    person5_buildingtype = "Hill";
                }
                if (square33 == "Café")
                {
                    person5_buildingtype = "Café";
                }
                if (square33 == "Road")
                {
                    person5_buildingtype = "Road";
                }
            }
            // Square 34: row index 3, column 7, for Left 315 to below 365 and Top 177 to below
            // 227. Left 335 and Top 200 give column 7 and top 3, so 3*9+7 = 34.
            if (totall == "square34")
            {
                if (square34 == "Water")
                {
                    person5_buildingtype = "Water";
                }
                if (square34 == "Grass")
                {
                    person5_buildingtype = "Grass";
                }
                if (square34 == "Mall")
                {
                    person5_buildingtype = "Mall";
                }
                if (square34 == "House")
                {
                    person5_buildingtype = "House";
                }
                if (square34 == "Tree")
                {
                    person5_buildingtype = "Tree";
                }
                if (square34 == "Hill")
                {
                    person5_buildingtype = "Hill";
                }
                if (square34 == "Café")
                {
                    person5_buildingtype = "Café";
                }
                if (square34 == "Road")
                {
                    person5_buildingtype = "Road";
                }
            }
            // Square 35: row index 3, column 8, for Left 365 to below 415 and Top 177 to below
            // 227. Left 385 gives column 8. Top 226.5 truncates to 226, and 199/50 = 3. The total
            // is 27+8 = 35.
            if (totall == "square35")
            {
                if (square35 == "Water")
                {
                    person5_buildingtype = "Water";
                }
                if (square35 == "Grass")
                {
                    person5_buildingtype = "Grass";
                }
                if (square35 == "Mall")
                {
                    person5_buildingtype = "Mall";
                }
                if (square35 == "House")
                {
                    person5_buildingtype = "House";
                }
                if (square35 == "Tree")
                {
                    person5_buildingtype = "Tree";
                }
                if (square35 == "Hill")
                {
                    person5_buildingtype = "Hill";
                }
                if (square35 == "Café")
                {
                    person5_buildingtype = "Café";
                }
                if (square35 == "Road")
                {
                    person5_buildingtype = "Road";
                }
            }
            // Square 36 ends the fourth row at column 9, for Left 415 to below 465 and Top 177 to
            // below 227. Left 435 and Top 200 give 420/50 = 8 plus 1 and top 3, so 27+9 = 36.
            if (totall == "square36")
            {
                if (square36 == "Water")
                {
                    person5_buildingtype = "Water";
                }
                if (square36 == "Grass")
                {
                    person5_buildingtype = "Grass";
                }
                if (square36 == "Mall")
                {
                    person5_buildingtype = "Mall";
                }
                if (square36 == "House")
                {
                    person5_buildingtype = "House";
                }
                if (square36 == "Tree")
                {
                    person5_buildingtype = "Tree";
                }
                if (square36 == "Hill")
                {
                    person5_buildingtype = "Hill";
                }
                if (square36 == "Café")
                {
                    person5_buildingtype = "Café";
                }
                if (square36 == "Road")
                {
                    person5_buildingtype = "Road";
                }
            }
            // Square 37: row index 4, column 1, for Left 15 to below 65 and Top 227 to below 277.
            // Left 35 and Top 250 give column 1 and 223/50 = 4, so 4*9+1 = 37.
            if (totall == "square37")
            {
                if (square37 == "Water")
                {
                    person5_buildingtype = "Water";
                }
                if (square37 == "Grass")
                {
                    person5_buildingtype = "Grass";
                }
                if (square37 == "Mall")
                {
                    person5_buildingtype = "Mall";
                }
                if (square37 == "House")
                {
                    person5_buildingtype = "House";
                }
                if (square37 == "Tree")
                {
                    person5_buildingtype = "Tree";
                }
                if (square37 == "Hill")
                {
                    person5_buildingtype = "Hill";
                }
                if (square37 == "Café")
                {
                    person5_buildingtype = "Café";
                }
                if (square37 == "Road")
                {
                    person5_buildingtype = "Road";
                }
            }
            // Square 38: row index 4, column 2, for Left 65 to below 115 and Top 227 to below 277.
            // Left 85 and Top 250 give 70/50 = 1 plus 1 and top 4, so 36+2 = 38.
            if (totall == "square38")
            {
                if (square38 == "Water")
                {
                    person5_buildingtype = "Water";
                }
                if (square38 == "Grass")
                {
                    person5_buildingtype = "Grass";
                }
                if (square38 == "Mall")
                {
                    person5_buildingtype = "Mall";
                }
                if (square38 == "House")
                {
                    person5_buildingtype = "House";
                }
                if (square38 == "Tree")
                {
                    person5_buildingtype = "Tree";
                }
                if (square38 == "Hill")
                {
                    person5_buildingtype = "Hill";
                }
                if (square38 == "Café")
                {
                    person5_buildingtype = "Café";
                }
                if (square38 == "Road")
                {
                    person5_buildingtype = "Road";
                }
            }
            // Square 39: row index 4, column 3, for Left 115 to below 165 and Top 227 to below
            // 277. Left 135 and Top 250 give 120/50 = 2 plus 1 and top 4, so 36+3 = 39.
            if (totall == "square39")
            {
                if (square39 == "Water")
                {
                    person5_buildingtype = "Water";
                }
                if (square39 == "Grass")
                {
                    person5_buildingtype = "Grass";
                }
                if (square39 == "Mall")
                {
                    person5_buildingtype = "Mall";
                }
                if (square39 == "House")
                {
                    person5_buildingtype = "House";
                }
                if (square39 == "Tree")
                {
                    person5_buildingtype = "Tree";
                }
                if (square39 == "Hill")
                {
                    person5_buildingtype = "Hill";
                }
                if (square39 == "Café")
                {
                    person5_buildingtype = "Café";
                }
                if (square39 == "Road")
                {
                    person5_buildingtype = "Road";
                }
            }
            // Square 40: row index 4, column 4, for Left 165 to below 215 and Top 227 to below
            // 277. Left 185 gives 170/50 = 3 plus 1 = 4. Top 250 gives 4. The total is 4*9+4 = 40.
            if (totall == "square40")
            {
                if (square40 == "Water")
                {
                    person5_buildingtype = "Water";
                }
                if (square40 == "Grass")
                {
                    person5_buildingtype = "Grass";
                }
                if (square40 == "Mall")
                {
                    person5_buildingtype = "Mall";
                }
                if (square40 == "House")
                {
                    person5_buildingtype = "House";
                }
                if (square40 == "Tree")
                {
                    person5_buildingtype = "Tree";
                }
                if (square40 == "Hill")
                {
                    person5_buildingtype = "Hill";
                }
                if (square40 == "Café")
                {
                    person5_buildingtype = "Café";
                }
                if (square40 == "Road")
                {
                    person5_buildingtype = "Road";
                }
            }
            // Square 41: centre column 5 of the fifth row, for Left 215 to below 265 and Top 227
            // to below 277. Left 235 and Top 250 give 220/50 = 4 plus 1 and top 4, so 36+5 = 41.
            if (totall == "square41")
            {
                if (square41 == "Water")
                {
                    person5_buildingtype = "Water";
                }
                if (square41 == "Grass")
                {
                    person5_buildingtype = "Grass";
                }
                if (square41 == "Mall")
                {
                    person5_buildingtype = "Mall";
                }
                if (square41 == "House")
                {
                    person5_buildingtype = "House";
                }
                if (square41 == "Tree")
                {
                    person5_buildingtype = "Tree";
                }
                if (square41 == "Hill")
                {
                    person5_buildingtype = "Hill";
                }
                if (square41 == "Café")
                {
                    person5_buildingtype = "Café";
                }
                if (square41 == "Road")
                {
                    person5_buildingtype = "Road";
                }
            }
            // Square 42 is row index 4, column 6, and is also the total that raised
            // Person5Awesomeness before this chain ran. Left 285 and Top 250 give 270/50 = 5 plus
            // 1 = 6 and 223/50 = 4, so 36+6 = 42. The range is Left 265 to below 315 and Top 227
            // to below 277.
            if (totall == "square42")
            {
                if (square42 == "Water")
                {
                    person5_buildingtype = "Water";
                }
                if (square42 == "Grass")
                {
                    person5_buildingtype = "Grass";
                }
                if (square42 == "Mall")
                {
                    person5_buildingtype = "Mall";
                }
                if (square42 == "House")
                {
                    person5_buildingtype = "House";
                }
                if (square42 == "Tree")
                {
                    person5_buildingtype = "Tree";
                }
                if (square42 == "Hill")
                {
                    person5_buildingtype = "Hill";
                }
                if (square42 == "Café")
                {
                    person5_buildingtype = "Café";
                }
                if (square42 == "Road")
                {
                    person5_buildingtype = "Road";
                }
            }
            // Square 43: row index 4, column 7, for Left 315 to below 365 and Top 227 to below
            // 277. Left 335 and Top 250 give 320/50 = 6 plus 1 and top 4, so 36+7 = 43.
            if (totall == "square43")
            {
                if (square43 == "Water")
                {
                    person5_buildingtype = "Water";
                }
                if (square43 == "Grass")
                {
                    person5_buildingtype = "Grass";
                }
                if (square43 == "Mall")
                {
                    person5_buildingtype = "Mall";
                }
                if (square43 == "House")
                {
                    person5_buildingtype = "House";
                }
                if (square43 == "Tree")
                {
                    person5_buildingtype = "Tree";
                }
                if (square43 == "Hill")
                {
                    person5_buildingtype = "Hill";
                }
                if (square43 == "Café")
                {
                    person5_buildingtype = "Café";
                }
                if (square43 == "Road")
                {
                    person5_buildingtype = "Road";
                }
            }
            // Square 44: row index 4, column 8, for Left 365 to below 415 and Top 227 to below
            // 277. Left 385 and Top 250 give column 8 and top 4, so 4*9+8 = 44.
            if (totall == "square44")
            {
                if (square44 == "Water")
                {
                    person5_buildingtype = "Water";
                }
                if (square44 == "Grass")
                {
                    person5_buildingtype = "Grass";
                }
                if (square44 == "Mall")
                {
                    person5_buildingtype = "Mall";
                }
                if (square44 == "House")
                {
                    person5_buildingtype = "House";
                }
                if (square44 == "Tree")
                {
                    person5_buildingtype = "Tree";
                }
                if (square44 == "Hill")
                {
                    person5_buildingtype = "Hill";
                }
                if (square44 == "Café")
                {
                    person5_buildingtype = "Café";
                }
                if (square44 == "Road")
                {
                    person5_buildingtype = "Road";
                }
            }
            // Square 45 ends the fifth row at column 9, for Left 415 to below 465 and Top 227 to
            // below 277. Left 435 and Top 250 give 420/50 = 8 plus 1 and top 4, so 36+9 = 45.
            if (totall == "square45")
            {
                if (square45 == "Water")
                {
                    person5_buildingtype = "Water";
                }
                if (square45 == "Grass")
                {
                    person5_buildingtype = "Grass";
                }
                if (square45 == "Mall")
                {
                    person5_buildingtype = "Mall";
                }
                if (square45 == "House")
                {
                    person5_buildingtype = "House";
                }
                if (square45 == "Tree")
                {
                    person5_buildingtype = "Tree";
                }
                if (square45 == "Hill")
                {
                    person5_buildingtype = "Hill";
                }
                if (square45 == "Café")
                {
                    person5_buildingtype = "Café";
                }
                if (square45 == "Road")
                {
                    person5_buildingtype = "Road";
                }
            }
            // Square 46: row index 5, column 1, for Left 15 to below 65 and Top 277 to below 327.
            // Left 35 and Top 300 give column 1 and 273/50 = 5, so 45+1 = 46.
            if (totall == "square46")
            {
                if (square46 == "Water")
                {
                    person5_buildingtype = "Water";
                }
                if (square46 == "Grass")
                {
                    person5_buildingtype = "Grass";
                }
                if (square46 == "Mall")
                {
                    person5_buildingtype = "Mall";
                }
                if (square46 == "House")
                {
                    person5_buildingtype = "House";
                }
                if (square46 == "Tree")
                {
                    person5_buildingtype = "Tree";
                }
                if (square46 == "Hill")
                {
                    person5_buildingtype = "Hill";
                }
                if (square46 == "Café")
                {
                    person5_buildingtype = "Café";
                }
                if (square46 == "Road")
                {
                    person5_buildingtype = "Road";
                }
            }
            // Square 47: row index 5, column 2, for Left 65 to below 115 and Top 277 to below 327.
            // Left 85 and Top 300 give 70/50 = 1 plus 1 and top 5, so 45+2 = 47.
            if (totall == "square47")
            {
                if (square47 == "Water")
                {
                    person5_buildingtype = "Water";
                }
                if (square47 == "Grass")
                {
                    person5_buildingtype = "Grass";
                }
                if (square47 == "Mall")
                {
                    person5_buildingtype = "Mall";
                }
                if (square47 == "House")
                {
                    person5_buildingtype = "House";
                }
                if (square47 == "Tree")
                {
                    person5_buildingtype = "Tree";
                }
                if (square47 == "Hill")
                {
                    person5_buildingtype = "Hill";
                }
                if (square47 == "Café")
                {
                    person5_buildingtype = "Café";
                }
                if (square47 == "Road")
                {
                    person5_buildingtype = "Road";
                }
            }
            // Square 48: row index 5, column 3, for Left 115 to below 165 and Top 277 to below
            // 327. Left 135 and Top 300 give column 3 and top 5, so 5*9+3 = 48.
            if (totall == "square48")
            {
                if (square48 == "Water")
                {
                    person5_buildingtype = "Water";
                }
                if (square48 == "Grass")
                {
                    person5_buildingtype = "Grass";
                }
                if (square48 == "Mall")
                {
                    person5_buildingtype = "Mall";
                }
                if (square48 == "House")
                {
                    person5_buildingtype = "House";
                }
                if (square48 == "Tree")
                {
                    person5_buildingtype = "Tree";
                }
                if (square48 == "Hill")
                {
                    person5_buildingtype = "Hill";
                }
                if (square48 == "Café")
                {
                    person5_buildingtype = "Café";
                }
                if (square48 == "Road")
                {
                    person5_buildingtype = "Road";
                }
            }
            // Square 49: row index 5, column 4, for Left 165 to below 215 and Top 277 to below
            // 327. Left 185 and Top 300 give 170/50 = 3 plus 1 and 273/50 = 5, so 45+4 = 49.
            if (totall == "square49")
            {
                if (square49 == "Water")
                {
                    person5_buildingtype = "Water";
                }
                if (square49 == "Grass")
                {
                    person5_buildingtype = "Grass";
                }
                if (square49 == "Mall")
                {
                    person5_buildingtype = "Mall";
                }
                if (square49 == "House")
                {
                    person5_buildingtype = "House";
                }
                if (square49 == "Tree")
                {
                    person5_buildingtype = "Tree";
                }
                if (square49 == "Hill")
                {
                    person5_buildingtype = "Hill";
                }
                if (square49 == "Café")
                {
                    person5_buildingtype = "Café";
                }
                if (square49 == "Road")
                {
                    person5_buildingtype = "Road";
                }
            }
            // Square 50: row index 5, column 5, for Left 215 to below 265 and Top 277 to below
            // 327. Left 235 and Top 300 give column 5 and top 5, so 5*9+5 = 50.
            if (totall == "square50")
            {
                if (square50 == "Water")
                {
                    person5_buildingtype = "Water";
                }
                if (square50 == "Grass")
                {
                    person5_buildingtype = "Grass";
                }
                if (square50 == "Mall")
                {
                    person5_buildingtype = "Mall";
                }
                if (square50 == "House")
                {
                    person5_buildingtype = "House";
                }
                if (square50 == "Tree")
                {
                    person5_buildingtype = "Tree";
                }
                if (square50 == "Hill")
                {
                    person5_buildingtype = "Hill";
                }
                if (square50 == "Café")
                {
                    person5_buildingtype = "Café";
                }
                if (square50 == "Road")
                {
                    person5_buildingtype = "Road";
                }
            }
            // Square 51: row index 5, column 6, for Left 265 to below 315 and Top 277 to below
            // 327. Left 285 and Top 300 give 270/50 = 5 plus 1 and top 5, so 45+6 = 51.
            if (totall == "square51")
            {
                if (square51 == "Water")
                {
                    person5_buildingtype = "Water";
                }
                if (square51 == "Grass")
                {
                    person5_buildingtype = "Grass";
                }
                if (square51 == "Mall")
                {
                    person5_buildingtype = "Mall";
                }
                if (square51 == "House")
                {
                    person5_buildingtype = "House";
                }
                if (square51 == "Tree")
                {
                    person5_buildingtype = "Tree";
                }
                if (square51 == "Hill")
                {
                    person5_buildingtype = "Hill";
                }
                if (square51 == "Café")
                {
                    person5_buildingtype = "Café";
                }
                if (square51 == "Road")
                {
                    person5_buildingtype = "Road";
                }
            }
            // Square 52: row index 5, column 7, for Left 315 to below 365 and Top 277 to below
            // 327. Left 335 and Top 300 give column 7 and top 5, so 45+7 = 52.
            if (totall == "square52")
            {
                if (square52 == "Water")
                {
                    person5_buildingtype = "Water";
                }
                if (square52 == "Grass")
                {
                    person5_buildingtype = "Grass";
                }
                if (square52 == "Mall")
                {
                    person5_buildingtype = "Mall";
                }
                if (square52 == "House")
                {
                    person5_buildingtype = "House";
                }
                if (square52 == "Tree")
                {
                    person5_buildingtype = "Tree";
                }
                if (square52 == "Hill")
                {
                    person5_buildingtype = "Hill";
                }
                if (square52 == "Café")
                {
                    person5_buildingtype = "Café";
                }
                if (square52 == "Road")
                {
                    person5_buildingtype = "Road";
                }
            }
            // Square 53: row index 5, column 8, for Left 365 to below 415 and Top 277 to below
            // 327. Left 385 and Top 300 give 370/50 = 7 plus 1 and top 5, so 45+8 = 53.
            if (totall == "square53")
            {
                if (square53 == "Water")
                {
                    person5_buildingtype = "Water";
                }
                if (square53 == "Grass")
                {
                    person5_buildingtype = "Grass";
                }
                if (square53 == "Mall")
                {
                    person5_buildingtype = "Mall";
                }
                if (square53 == "House")
                {
                    person5_buildingtype = "House";
                }
                if (square53 == "Tree")
                {
                    person5_buildingtype = "Tree";
                }
                if (square53 == "Hill")
                {
                    person5_buildingtype = "Hill";
                }
                if (square53 == "Café")
                {
                    person5_buildingtype = "Café";
                }
                if (square53 == "Road")
                {
                    person5_buildingtype = "Road";
                }
            }
            // Square 54 ends the sixth row at column 9, for Left 415 to below 465. Left 435 gives
            // column 9. Top 326.9 truncates to 326, and 299/50 = 5. The total is 45+9 = 54.
            if (totall == "square54")
            {
                if (square54 == "Water")
                {
                    person5_buildingtype = "Water";
                }
                if (square54 == "Grass")
                {
                    person5_buildingtype = "Grass";
                }
                if (square54 == "Mall")
                {
                    person5_buildingtype = "Mall";
                }
                if (square54 == "House")
                {
                    person5_buildingtype = "House";
                }
                if (square54 == "Tree")
                {
                    person5_buildingtype = "Tree";
                }
                if (square54 == "Hill")
                {
                    person5_buildingtype = "Hill";
                }
                if (square54 == "Café")
                {
                    person5_buildingtype = "Café";
                }
                if (square54 == "Road")
                {
                    person5_buildingtype = "Road";
                }
            }
            // Square 55: row index 6, column 1, for Left 15 to below 65 and Top 327 to below 377.
            // Left 35 and Top 350 give column 1 and 323/50 = 6, so 54+1 = 55.
            if (totall == "square55")
            {
                if (square55 == "Water")
                {
                    person5_buildingtype = "Water";
                }
                if (square55 == "Grass")
                {
                    person5_buildingtype = "Grass";
                }
                if (square55 == "Mall")
                {
                    person5_buildingtype = "Mall";
                }
                if (square55 == "House")
                {
                    person5_buildingtype = "House";
                }
                if (square55 == "Tree")
                {
                    person5_buildingtype = "Tree";
                }
                if (square55 == "Hill")
                {
                    person5_buildingtype = "Hill";
                }
                if (square55 == "Café")
                {
                    person5_buildingtype = "Café";
                }
                if (square55 == "Road")
                {
                    person5_buildingtype = "Road";
                }
            }
            // Square 56: row index 6, column 2, for Left 65 to below 115 and Top 327 to below 377.
            // Left 85 and Top 350 give 70/50 = 1 plus 1 and top 6, so 6*9+2 = 56.
            if (totall == "square56")
            {
                if (square56 == "Water")
                {
                    person5_buildingtype = "Water";
                }
                if (square56 == "Grass")
                {
                    person5_buildingtype = "Grass";
                }
                if (square56 == "Mall")
                {
                    person5_buildingtype = "Mall";
                }
                if (square56 == "House")
                {
                    person5_buildingtype = "House";
                }
                if (square56 == "Tree")
                {
                    person5_buildingtype = "Tree";
                }
                if (square56 == "Hill")
                {
                    person5_buildingtype = "Hill";
                }
                if (square56 == "Café")
                {
                    person5_buildingtype = "Café";
                }
                if (square56 == "Road")
                {
                    person5_buildingtype = "Road";
                }
            }
            // Square 57: row index 6, column 3, for Left 115 to below 165 and Top 327 to below
            // 377. Left 135 and Top 350 give 120/50 = 2 plus 1 and top 6, so 54+3 = 57.
            if (totall == "square57")
            {
                if (square57 == "Water")
                {
                    person5_buildingtype = "Water";
                }
                if (square57 == "Grass")
                {
                    person5_buildingtype = "Grass";
                }
                if (square57 == "Mall")
                {
                    person5_buildingtype = "Mall";
                }
                if (square57 == "House")
                {
                    person5_buildingtype = "House";
                }
                if (square57 == "Tree")
                {
                    person5_buildingtype = "Tree";
                }
                if (square57 == "Hill")
                {
                    person5_buildingtype = "Hill";
                }
                if (square57 == "Café")
                {
                    person5_buildingtype = "Café";
                }
                if (square57 == "Road")
                {
                    person5_buildingtype = "Road";
                }
            }
            // Square 58: row index 6, column 4, for Left 165 to below 215 and Top 327 to below
            // 377. Left 185 and Top 350 give column 4 and top 6, so 54+4 = 58.
            if (totall == "square58")
            {
                if (square58 == "Water")
                {
                    person5_buildingtype = "Water";
                }
                if (square58 == "Grass")
                {
                    person5_buildingtype = "Grass";
                }
                if (square58 == "Mall")
                {
                    person5_buildingtype = "Mall";
                }
                if (square58 == "House")
                {
                    person5_buildingtype = "House";
                }
                if (square58 == "Tree")
                {
                    person5_buildingtype = "Tree";
                }
                if (square58 == "Hill")
                {
                    person5_buildingtype = "Hill";
                }
                if (square58 == "Café")
                {
                    person5_buildingtype = "Café";
                }
                if (square58 == "Road")
                {
                    person5_buildingtype = "Road";
                }
            }
            // Square 59: centre of the seventh row, column 5, for Left 215 to below 265 and Top
            // 327 to below 377. Left 235 and Top 350 give 220/50 = 4 plus 1 and 323/50 = 6, so
            // 54+5 = 59.
            if (totall == "square59")
            {
                if (square59 == "Water")
                {
                    person5_buildingtype = "Water";
                }
                if (square59 == "Grass")
                {
                    person5_buildingtype = "Grass";
                }
                if (square59 == "Mall")
                {
                    person5_buildingtype = "Mall";
                }
                if (square59 == "House")
                {
                    person5_buildingtype = "House";
                }
                if (square59 == "Tree")
                {
                    person5_buildingtype = "Tree";
                }
                if (square59 == "Hill")
                {
                    person5_buildingtype = "Hill";
                }
                if (square59 == "Café")
                {
                    person5_buildingtype = "Café";
                }
                if (square59 == "Road")
                {
                    person5_buildingtype = "Road";
                }
            }
            // Square 60: row index 6, column 6, for Left 265 to below 315 and Top 327 to below
            // 377. Left 285 and Top 350 give column 6 and top 6, so 6*9+6 = 60.
            if (totall == "square60")
            {
                if (square60 == "Water")
                {
                    person5_buildingtype = "Water";
                }
                if (square60 == "Grass")
                {
                    person5_buildingtype = "Grass";
                }
                if (square60 == "Mall")
                {
                    person5_buildingtype = "Mall";
                }
                if (square60 == "House")
                {
                    person5_buildingtype = "House";
                }
                if (square60 == "Tree")
                {
                    person5_buildingtype = "Tree";
                }
                if (square60 == "Hill")
                {
                    person5_buildingtype = "Hill";
                }
                if (square60 == "Café")
                {
                    person5_buildingtype = "Café";
                }
                if (square60 == "Road")
                {
                    person5_buildingtype = "Road";
                }
            }
            // Square 61: row index 6, column 7, for Left 315 to below 365 and Top 327 to below
            // 377. Left 335 and Top 350 give 320/50 = 6 plus 1 and top 6, so 54+7 = 61.
            if (totall == "square61")
            {
                if (square61 == "Water")
                {
                    person5_buildingtype = "Water";
                }
                if (square61 == "Grass")
                {
                    person5_buildingtype = "Grass";
                }
                if (square61 == "Mall")
                {
                    person5_buildingtype = "Mall";
                }
                if (square61 == "House")
                {
                    person5_buildingtype = "House";
                }
                if (square61 == "Tree")
                {
                    person5_buildingtype = "Tree";
                }
                if (square61 == "Hill")
                {
                    person5_buildingtype = "Hill";
                }
                if (square61 == "Café")
                {
                    person5_buildingtype = "Café";
                }
                if (square61 == "Road")
                {
                    person5_buildingtype = "Road";
                }
            }
            // Square 62: row index 6, column 8, for Left 365 to below 415 and Top 327 to below
            // 377. Left 385 and Top 350 give column 8 and top 6, so 54+8 = 62.
            if (totall == "square62")
            {
                if (square62 == "Water")
                {
                    person5_buildingtype = "Water";
                }
                if (square62 == "Grass")
                {
                    person5_buildingtype = "Grass";
                }
                if (square62 == "Mall")
                {
                    person5_buildingtype = "Mall";
                }
                if (square62 == "House")
                {
                    person5_buildingtype = "House";
                }
                if (square62 == "Tree")
                {
                    person5_buildingtype = "Tree";
                }
                if (square62 == "Hill")
                {
                    person5_buildingtype = "Hill";
                }
                if (square62 == "Café")
                {
                    person5_buildingtype = "Café";
                }
                if (square62 == "Road")
                {
                    person5_buildingtype = "Road";
                }
            }
            // Square 63 ends the seventh row at column 9, for Left 415 to below 465 and Top 327 to
            // below 377. Left 435 and Top 350 give 420/50 = 8 plus 1 and top 6, so 54+9 = 63.
            if (totall == "square63")
            {
                if (square63 == "Water")
                {
                    person5_buildingtype = "Water";
                }
                if (square63 == "Grass")
                {
                    person5_buildingtype = "Grass";
                }
                if (square63 == "Mall")
                {
                    person5_buildingtype = "Mall";
                }
                if (square63 == "House")
                {
                    person5_buildingtype = "House";
                }
                if (square63 == "Tree")
                {
                    person5_buildingtype = "Tree";
                }
                if (square63 == "Hill")
                {
                    person5_buildingtype = "Hill";
                }
                if (square63 == "Café")
                {
                    person5_buildingtype = "Café";
                }
                if (square63 == "Road")
                {
                    person5_buildingtype = "Road";
                }
            }
            // Square 64: row index 7, column 1, for Left 15 to below 65 and Top 377 to below 427.
            // Left 35 and Top 400 give column 1 and 373/50 = 7, so 7*9+1 = 64.
            if (totall == "square64")
            {
                if (square64 == "Water")
                {
                    person5_buildingtype = "Water";
                }
                if (square64 == "Grass")
                {
                    person5_buildingtype = "Grass";
                }
                if (square64 == "Mall")
                {
                    person5_buildingtype = "Mall";
                }
                if (square64 == "House")
                {
                    person5_buildingtype = "House";
                }
                if (square64 == "Tree")
                {
                    person5_buildingtype = "Tree";
                }
                if (square64 == "Hill")
                {
                    person5_buildingtype = "Hill";
                }
                if (square64 == "Café")
                {
                    person5_buildingtype = "Café";
                }
                if (square64 == "Road")
                {
                    person5_buildingtype = "Road";
                }
            }
            // Square 65: row index 7, column 2, for Left 65 to below 115 and Top 377 to below 427.
            // Left 85 and Top 400 give 70/50 = 1 plus 1 and top 7, so 63+2 = 65.
            if (totall == "square65")
            {
                if (square65 == "Water")
                {
                    person5_buildingtype = "Water";
                }
                if (square65 == "Grass")
                {
                    person5_buildingtype = "Grass";
                }
                if (square65 == "Mall")
                {
                    person5_buildingtype = "Mall";
                }
                if (square65 == "House")
                {
                    person5_buildingtype = "House";
                }
                if (square65 == "Tree")
                {
                    person5_buildingtype = "Tree";
                }
                if (square65 == "Hill")
                {
                    person5_buildingtype = "Hill";
                }
                if (square65 == "Café")
                {
                    person5_buildingtype = "Café";
                }
                if (square65 == "Road")
                {
                    person5_buildingtype = "Road";
                }
            }
            // Square 66: row index 7, column 3, for Left 115 to below 165 and Top 377 to below
            // 427. Left 135 and Top 400 give column 3 and top 7, so 63+3 = 66.
            if (totall == "square66")
            {
                if (square66 == "Water")
                {
                    person5_buildingtype = "Water";
                }
                if (square66 == "Grass")
                {
                    person5_buildingtype = "Grass";
                }
                if (square66 == "Mall")
                {
                    person5_buildingtype = "Mall";
                }
                if (square66 == "House")
                {
                    person5_buildingtype = "House";
                }
                if (square66 == "Tree")
                {
                    person5_buildingtype = "Tree";
                }
                if (square66 == "Hill")
                {
                    person5_buildingtype = "Hill";
                }
                if (square66 == "Café")
                {
                    person5_buildingtype = "Café";
                }
                if (square66 == "Road")
                {
                    person5_buildingtype = "Road";
                }
            }
            // Square 67: row index 7, column 4, for Left 165 to below 215 and Top 377 to below
            // 427. Left 185 and Top 400 give 170/50 = 3 plus 1 and 373/50 = 7, so 63+4 = 67.
            if (totall == "square67")
            {
                if (square67 == "Water")
                {
                    person5_buildingtype = "Water";
                }
                if (square67 == "Grass")
                {
                    person5_buildingtype = "Grass";
                }
                if (square67 == "Mall")
                {
                    person5_buildingtype = "Mall";
                }
                if (square67 == "House")
                {
                    person5_buildingtype = "House";
                }
                if (square67 == "Tree")
                {
                    person5_buildingtype = "Tree";
                }
                if (square67 == "Hill")
                {
                    person5_buildingtype = "Hill";
                }
                if (square67 == "Café")
                {
                    person5_buildingtype = "Café";
                }
                if (square67 == "Road")
                {
                    person5_buildingtype = "Road";
                }
            }
            // Square 68: row index 7, column 5, for Left 215 to below 265 and Top 377 to below
            // 427. Left 235 and Top 400 give column 5 and top 7, so 7*9+5 = 68.
            if (totall == "square68")
            {
                if (square68 == "Water")
                {
                    person5_buildingtype = "Water";
                }
                if (square68 == "Grass")
                {
                    person5_buildingtype = "Grass";
                }
                if (square68 == "Mall")
                {
                    person5_buildingtype = "Mall";
                }
                if (square68 == "House")
                {
                    person5_buildingtype = "House";
                }
                if (square68 == "Tree")
                {
                    person5_buildingtype = "Tree";
                }
                if (square68 == "Hill")
                {
                    person5_buildingtype = "Hill";
                }
                if (square68 == "Café")
                {
                    person5_buildingtype = "Café";
                }
                if (square68 == "Road")
                {
                    person5_buildingtype = "Road";
                }
            }
            // Square 69: row index 7, column 6, for Left 265 to below 315 and Top 377 to below
            // 427. Left 285 and Top 400 give 270/50 = 5 plus 1 and top 7, so 63+6 = 69.
            if (totall == "square69")
            {
                if (square69 == "Water")
                {
                    person5_buildingtype = "Water";
                }
                if (square69 == "Grass")
                {
                    person5_buildingtype = "Grass";
                }
                if (square69 == "Mall")
                {
                    person5_buildingtype = "Mall";
                }
                if (square69 == "House")
                {
                    person5_buildingtype = "House";
                }
                if (square69 == "Tree")
                {
                    person5_buildingtype = "Tree";
                }
                if (square69 == "Hill")
                {
                    person5_buildingtype = "Hill";
                }
                if (square69 == "Café")
                {
                    person5_buildingtype = "Café";
                }
                if (square69 == "Road")
                {
                    person5_buildingtype = "Road";
                }
            }
            // Square 70: row index 7, column 7, for Left 315 to below 365 and Top 377 to below
            // 427. Left 335 and Top 400 give column 7 and top 7, so 63+7 = 70.
            if (totall == "square70")
            {
                if (square70 == "Water")
                {
                    person5_buildingtype = "Water";
                }
                if (square70 == "Grass")
                {
                    person5_buildingtype = "Grass";
                }
                if (square70 == "Mall")
                {
                    person5_buildingtype = "Mall";
                }
                if (square70 == "House")
                {
                    person5_buildingtype = "House";
                }
                if (square70 == "Tree")
                {
                    person5_buildingtype = "Tree";
                }
                if (square70 == "Hill")
                {
                    person5_buildingtype = "Hill";
                }
                if (square70 == "Café")
                {
                    person5_buildingtype = "Café";
                }
                if (square70 == "Road")
                {
                    person5_buildingtype = "Road";
                }
            }
            // Square 71: row index 7, column 8, for Left 365 to below 415 and Top 377 to below
            // 427. Left 385 and Top 400 give 370/50 = 7 plus 1 and top 7, so 63+8 = 71.
            if (totall == "square71")
            {
                if (square71 == "Water")
                {
                    person5_buildingtype = "Water";
                }
                if (square71 == "Grass")
                {
                    person5_buildingtype = "Grass";
                }
                if (square71 == "Mall")
                {
                    person5_buildingtype = "Mall";
                }
                if (square71 == "House")
                {
                    person5_buildingtype = "House";
                }
                if (square71 == "Tree")
                {
                    person5_buildingtype = "Tree";
                }
                if (square71 == "Hill")
                {
                    person5_buildingtype = "Hill";
                }
                if (square71 == "Café")
                {
                    person5_buildingtype = "Café";
                }
                if (square71 == "Road")
                {
                    person5_buildingtype = "Road";
                }
            }
            // Square 72 ends the eighth row at column 9, for Left 415 to below 465 and Top 377 to
            // below 427. Left 435 and Top 400 give column 9 and top 7, so 63+9 = 72.
            if (totall == "square72")
            {
                if (square72 == "Water")
                {
                    person5_buildingtype = "Water";
                }
                if (square72 == "Grass")
                {
                    person5_buildingtype = "Grass";
                }
                if (square72 == "Mall")
                {
                    person5_buildingtype = "Mall";
                }
                if (square72 == "House")
                {
                    person5_buildingtype = "House";
                }
                if (square72 == "Tree")
                {
                    person5_buildingtype = "Tree";
                }
                if (square72 == "Hill")
                {
                    person5_buildingtype = "Hill";
                }
                if (square72 == "Café")
                {
                    person5_buildingtype = "Café";
                }
                if (square72 == "Road")
                {
                    person5_buildingtype = "Road";
                }
            }
            // Square 73: row index 8, column 1, for Left 15 to below 65 and Top 427 to below 477.
            // Left 35 and Top 450 give column 1 and 423/50 = 8, so 8*9+1 = 73.
            if (totall == "square73")
            {
                if (square73 == "Water")
                {
                    person5_buildingtype = "Water";
                }
                if (square73 == "Grass")
                {
                    person5_buildingtype = "Grass";
                }
                if (square73 == "Mall")
                {
                    person5_buildingtype = "Mall";
                }
                if (square73 == "House")
                {
                    person5_buildingtype = "House";
                }
                if (square73 == "Tree")
                {
                    person5_buildingtype = "Tree";
                }
                if (square73 == "Hill")
                {
                    person5_buildingtype = "Hill";
                }
                if (square73 == "Café")
                {
                    person5_buildingtype = "Café";
                }
                if (square73 == "Road")
                {
                    person5_buildingtype = "Road";
                }
            }
            // Square 74: row index 8, column 2, for Left 65 to below 115 and Top 427 to below 477.
            // Left 85 and Top 450 give 70/50 = 1 plus 1 and top 8, so 72+2 = 74.
            if (totall == "square74")
            {
                if (square74 == "Water")
                {
                    person5_buildingtype = "Water";
                }
                if (square74 == "Grass")
                {
                    person5_buildingtype = "Grass";
                }
                if (square74 == "Mall")
                {
                    person5_buildingtype = "Mall";
                }
                if (square74 == "House")
                {
                    person5_buildingtype = "House";
                }
                if (square74 == "Tree")
                {
                    person5_buildingtype = "Tree";
                }
                if (square74 == "Hill")
                {
                    person5_buildingtype = "Hill";
                }
                if (square74 == "Café")
                {
                    person5_buildingtype = "Café";
                }
                if (square74 == "Road")
                {
                    person5_buildingtype = "Road";
                }
            }
            // Square 75: row index 8, column 3, for Left 115 to below 165 and Top 427 to below
            // 477. Left 135 and Top 450 give column 3 and top 8, so 72+3 = 75.
            if (totall == "square75")
            {
                if (square75 == "Water")
                {
                    person5_buildingtype = "Water";
                }
                if (square75 == "Grass")
                {
                    person5_buildingtype = "Grass";
                }
                if (square75 == "Mall")
                {
                    person5_buildingtype = "Mall";
                }
                if (square75 == "House")
                {
                    person5_buildingtype = "House";
                }
                if (square75 == "Tree")
                {
                    person5_buildingtype = "Tree";
                }
                if (square75 == "Hill")
                {
                    person5_buildingtype = "Hill";
                }
                if (square75 == "Café")
                {
                    person5_buildingtype = "Café";
                }
                if (square75 == "Road")
                {
                    person5_buildingtype = "Road";
                }
            }
            // Square 76: row index 8, column 4, for Left 165 to below 215 and Top 427 to below
            // 477. Left 185 and Top 450 give 170/50 = 3 plus 1 and top 8, so 72+4 = 76.
            if (totall == "square76")
            {
                if (square76 == "Water")
                {
                    person5_buildingtype = "Water";
                }
                if (square76 == "Grass")
                {
                    person5_buildingtype = "Grass";
                }
                if (square76 == "Mall")
                {
                    person5_buildingtype = "Mall";
                }
                if (square76 == "House")
                {
                    person5_buildingtype = "House";
                }
                if (square76 == "Tree")
                {
                    person5_buildingtype = "Tree";
                }
                if (square76 == "Hill")
                {
                    person5_buildingtype = "Hill";
                }
                if (square76 == "Café")
                {
                    person5_buildingtype = "Café";
                }
                if (square76 == "Road")
                {
                    person5_buildingtype = "Road";
                }
            }
            // Square 77: centre of the ninth row, column 5, for Left 215 to below 265 and Top 427
            // to below 477. Left 235 and Top 450 give column 5 and 423/50 = 8, so 72+5 = 77.
            if (totall == "square77")
            {
                if (square77 == "Water")
                {
                    person5_buildingtype = "Water";
                }
                if (square77 == "Grass")
                {
                    person5_buildingtype = "Grass";
                }
                if (square77 == "Mall")
                {
                    person5_buildingtype = "Mall";
                }
                if (square77 == "House")
                {
                    person5_buildingtype = "House";
                }
                if (square77 == "Tree")
                {
                    person5_buildingtype = "Tree";
                }
                if (square77 == "Hill")
                {
                    person5_buildingtype = "Hill";
                }
                if (square77 == "Café")
                {
                    person5_buildingtype = "Café";
                }
                if (square77 == "Road")
                {
                    person5_buildingtype = "Road";
                }
            }
            // Square 78: row index 8, column 6, for Left 265 to below 315 and Top 427 to below
            // 477. Left 285 and Top 450 give 270/50 = 5 plus 1 and top 8, so 8*9+6 = 78.
            if (totall == "square78")
            {
                if (square78 == "Water")
                {
                    person5_buildingtype = "Water";
                }
                if (square78 == "Grass")
                {
                    person5_buildingtype = "Grass";
                }
                if (square78 == "Mall")
                {
                    person5_buildingtype = "Mall";
                }
                if (square78 == "House")
                {
                    person5_buildingtype = "House";
                }
                if (square78 == "Tree")
                {
                    person5_buildingtype = "Tree";
                }
                if (square78 == "Hill")
                {
                    person5_buildingtype = "Hill";
                }
                if (square78 == "Café")
                {
                    person5_buildingtype = "Café";
                }
                if (square78 == "Road")
                {
                    person5_buildingtype = "Road";
                }
            }
            // Square 79: row index 8, column 7, for Left 315 to below 365 and Top 427 to below
            // 477. Left 335 and Top 450 give column 7 and top 8, so 72+7 = 79.
            if (totall == "square79")
            {
                if (square79 == "Water")
                {
                    person5_buildingtype = "Water";
                }
                if (square79 == "Grass")
                {
                    person5_buildingtype = "Grass";
                }
                if (square79 == "Mall")
                {
                    person5_buildingtype = "Mall";
                }
                if (square79 == "House")
                {
                    person5_buildingtype = "House";
                }
                if (square79 == "Tree")
                {
                    person5_buildingtype = "Tree";
                }
                if (square79 == "Hill")
                {
                    person5_buildingtype = "Hill";
                }
                if (square79 == "Café")
                {
                    person5_buildingtype = "Café";
                }
                if (square79 == "Road")
                {
                    person5_buildingtype = "Road";
                }
            }
            // Square 80: row index 8, column 8, for Left 365 to below 415 and Top 427 to below
            // 477. Left 385 and Top 450 give 370/50 = 7 plus 1 and top 8, so 72+8 = 80.
            if (totall == "square80")
            {
                if (square80 == "Water")
                {
                    person5_buildingtype = "Water";
                }
                if (square80 == "Grass")
                {
                    person5_buildingtype = "Grass";
                }
                if (square80 == "Mall")
                {
                    person5_buildingtype = "Mall";
                }
                if (square80 == "House")
                {
                    person5_buildingtype = "House";
                }
                if (square80 == "Tree")
                {
                    person5_buildingtype = "Tree";
                }
                if (square80 == "Hill")
                {
                    person5_buildingtype = "Hill";
                }
                if (square80 == "Café")
                {
                    person5_buildingtype = "Café";
                }
                if (square80 == "Road")
                {
                    person5_buildingtype = "Road";
                }
            }
            // Square 81 ends the ninth row at column 9, for Left 415 to below 465 and Top 427 to
            // below 477. Left 435 and Top 450 give column 9 and top 8, so 9*9 = 81.
            if (totall == "square81")
            {
                if (square81 == "Water")
                {
                    person5_buildingtype = "Water";
                }
                if (square81 == "Grass")
                {
                    person5_buildingtype = "Grass";
                }
                if (square81 == "Mall")
                {
                    person5_buildingtype = "Mall";
                }
                if (square81 == "House")
                {
                    person5_buildingtype = "House";
                }
                if (square81 == "Tree")
                {
                    person5_buildingtype = "Tree";
                }
                if (square81 == "Hill")
                {
                    person5_buildingtype = "Hill";
                }
                if (square81 == "Café")
                {
                    person5_buildingtype = "Café";
                }
                if (square81 == "Road")
                {
                    person5_buildingtype = "Road";
                }
            }
            // Square 82: row index 9, column 1, for Left 15 to below 65 and Top 477 to below 527.
            // Left 35 and Top 500 give column 1 and 473/50 = 9, so 81+1 = 82.
            if (totall == "square82")
            {
                if (square82 == "Water")
                {
                    person5_buildingtype = "Water";
                }
                if (square82 == "Grass")
                {
                    person5_buildingtype = "Grass";
                }
                if (square82 == "Mall")
                {
                    person5_buildingtype = "Mall";
                }
                if (square82 == "House")
                {
                    person5_buildingtype = "House";
                }
                if (square82 == "Tree")
                {
                    person5_buildingtype = "Tree";
                }
                if (square82 == "Hill")
                {
                    person5_buildingtype = "Hill";
                }
                if (square82 == "Café")
                {
                    person5_buildingtype = "Café";
                }
                if (square82 == "Road")
                {
                    person5_buildingtype = "Road";
                }
            }
            // Square 83: row index 9, column 2, for Left 65 to below 115 and Top 477 to below 527.
            // Left 85 and Top 500 give 70/50 = 1 plus 1 and top 9, so 81+2 = 83.
            if (totall == "square83")
            {
                if (square83 == "Water")
                {
                    person5_buildingtype = "Water";
                }
                if (square83 == "Grass")
                {
                    person5_buildingtype = "Grass";
                }
                if (square83 == "Mall")
                {
                    person5_buildingtype = "Mall";
                }
                if (square83 == "House")
                {
                    person5_buildingtype = "House";
                }
                if (square83 == "Tree")
                {
                    person5_buildingtype = "Tree";
                }
                if (square83 == "Hill")
                {
                    person5_buildingtype = "Hill";
                }
                if (square83 == "Café")
                {
                    person5_buildingtype = "Café";
                }
                if (square83 == "Road")
                {
                    person5_buildingtype = "Road";
                }
            }
            // Square 84: row index 9, column 3, for Left 115 to below 165 and Top 477 to below
            // 527. Left 135 and Top 500 give column 3 and top 9, so 81+3 = 84.
            if (totall == "square84")
            {
                if (square84 == "Water")
                {
                    person5_buildingtype = "Water";
                }
                if (square84 == "Grass")
                {
                    person5_buildingtype = "Grass";
                }
                if (square84 == "Mall")
                {
                    person5_buildingtype = "Mall";
                }
                if (square84 == "House")
                {
                    person5_buildingtype = "House";
                }
                if (square84 == "Tree")
                {
                    person5_buildingtype = "Tree";
                }
                if (square84 == "Hill")
                {
                    person5_buildingtype = "Hill";
                }
                if (square84 == "Café")
                {
                    person5_buildingtype = "Café";
                }
                if (square84 == "Road")
                {
                    person5_buildingtype = "Road";
                }
            }
            // Square 85: row index 9, column 4, for Left 165 to below 215 and Top 477 to below
            // 527. Left 185 and Top 500 give 170/50 = 3 plus 1 and top 9, so 81+4 = 85.
            if (totall == "square85")
            {
                if (square85 == "Water")
                {
                    person5_buildingtype = "Water";
                }
                if (square85 == "Grass")
                {
                    person5_buildingtype = "Grass";
                }
                if (square85 == "Mall")
                {
                    person5_buildingtype = "Mall";
                }
                if (square85 == "House")
                {
                    person5_buildingtype = "House";
                }
                if (square85 == "Tree")
                {
                    person5_buildingtype = "Tree";
                }
                if (square85 == "Hill")
                {
                    person5_buildingtype = "Hill";
                }
                if (square85 == "Café")
                {
                    person5_buildingtype = "Café";
                }
                if (square85 == "Road")
                {
                    person5_buildingtype = "Road";
                }
            }
            // Square 86: row index 9, column 5, for Left 215 to below 265 and Top 477 to below
            // 527. Left 235 and Top 500 give column 5 and 473/50 = 9, so 9*9+5 = 86.
            if (totall == "square86")
            {
                if (square86 == "Water")
                {
                    person5_buildingtype = "Water";
                }
                if (square86 == "Grass")
                {
                    person5_buildingtype = "Grass";
                }
                if (square86 == "Mall")
                {
                    person5_buildingtype = "Mall";
                }
                if (square86 == "House")
                {
                    person5_buildingtype = "House";
                }
                if (square86 == "Tree")
                {
                    person5_buildingtype = "Tree";
                }
                if (square86 == "Hill")
                {
                    person5_buildingtype = "Hill";
                }
                if (square86 == "Café")
                {
                    person5_buildingtype = "Café";
                }
                if (square86 == "Road")
                {
                    person5_buildingtype = "Road";
                }
            }
            // Square 87: row index 9, column 6, for Left 265 to below 315 and Top 477 to below
            // 527. Left 285 and Top 500 give 270/50 = 5 plus 1 and top 9, so 81+6 = 87.
            if (totall == "square87")
            {
                if (square87 == "Water")
                {
                    person5_buildingtype = "Water";
                }
                if (square87 == "Grass")
                {
                    person5_buildingtype = "Grass";
                }
                if (square87 == "Mall")
                {
                    person5_buildingtype = "Mall";
                }
                if (square87 == "House")
                {
                    person5_buildingtype = "House";
                }
                if (square87 == "Tree")
                {
                    person5_buildingtype = "Tree";
                }
                if (square87 == "Hill")
                {
                    person5_buildingtype = "Hill";
                }
                if (square87 == "Café")
                {
                    person5_buildingtype = "Café";
                }
                if (square87 == "Road")
                {
                    person5_buildingtype = "Road";
                }
            }
            // Square 88: row index 9, column 7, for Left 315 to below 365 and Top 477 to below
            // 527. Left 335 and Top 500 give column 7 and top 9, so 81+7 = 88.
            if (totall == "square88")
            {
                if (square88 == "Water")
                {
                    person5_buildingtype = "Water";
                }
                if (square88 == "Grass")
                {
                    person5_buildingtype = "Grass";
                }
                if (square88 == "Mall")
                {
                    person5_buildingtype = "Mall";
                }
                if (square88 == "House")
                {
                    person5_buildingtype = "House";
                }
                if (square88 == "Tree")
                {
                    person5_buildingtype = "Tree";
                }
                if (square88 == "Hill")
                {
                    person5_buildingtype = "Hill";
                }
                if (square88 == "Café")
                {
                    person5_buildingtype = "Café";
                }
                if (square88 == "Road")
                {
                    person5_buildingtype = "Road";
                }
            }
            // Square 89: row index 9, column 8, for Left 365 to below 415 and Top 477 to below
            // 527. Left 385 and Top 500 give 370/50 = 7 plus 1 and top 9, so 81+8 = 89.
            if (totall == "square89")
            {
                if (square89 == "Water")
                {
                    person5_buildingtype = "Water";
                }
                if (square89 == "Grass")
                {
                    person5_buildingtype = "Grass";
                }
                if (square89 == "Mall")
                {
                    person5_buildingtype = "Mall";
                }
                if (square89 == "House")
                {
                    person5_buildingtype = "House";
                }
                if (square89 == "Tree")
                {
                    person5_buildingtype = "Tree";
                }
                if (square89 == "Hill")
                {
                    person5_buildingtype = "Hill";
                }
                if (square89 == "Café")
                {
                    person5_buildingtype = "Café";
                }
                if (square89 == "Road")
                {
                    person5_buildingtype = "Road";
                }
            }
            // Square 90 ends the tenth row at column 9, for Left 415 to below 465 and Top 477 to
            // below 527. Left 435 and Top 500 give column 9 and top 9, so 81+9 = 90.
            if (totall == "square90")
            {
                if (square90 == "Water")
                {
                    person5_buildingtype = "Water";
                }
                if (square90 == "Grass")
                {
                    person5_buildingtype = "Grass";
                }
                if (square90 == "Mall")
                {
                    person5_buildingtype = "Mall";
                }
                if (square90 == "House")
                {
                    person5_buildingtype = "House";
                }
                if (square90 == "Tree")
                {
                    person5_buildingtype = "Tree";
                }
                if (square90 == "Hill")
                {
                    person5_buildingtype = "Hill";
                }
                if (square90 == "Café")
                {
                    person5_buildingtype = "Café";
                }
                if (square90 == "Road")
                {
                    person5_buildingtype = "Road";
                }
            }
            // Square 91: row index 10, column 1, for Left 15 to below 65 and Top 527 to below 577.
            // Left 35 and Top 550 give column 1 and 523/50 = 10, so 10*9+1 = 91.
            if (totall == "square91")
            {
                if (square91 == "Water")
                {
                    person5_buildingtype = "Water";
                }
                if (square91 == "Grass")
                {
                    person5_buildingtype = "Grass";
                }
                if (square91 == "Mall")
                {
                    person5_buildingtype = "Mall";
                }
                if (square91 == "House")
                {
                    person5_buildingtype = "House";
                }
                if (square91 == "Tree")
                {
                    person5_buildingtype = "Tree";
                }
                if (square91 == "Hill")
                {
                    person5_buildingtype = "Hill";
                }
                if (square91 == "Café")
                {
                    person5_buildingtype = "Café";
                }
                if (square91 == "Road")
                {
                    person5_buildingtype = "Road";
                }
            }
            // Square 92: row index 10, column 2, for Left 65 to below 115 and Top 527 to below
            // 577. Left 85 and Top 550 give 70/50 = 1 plus 1 and top 10, so 90+2 = 92.
            if (totall == "square92")
            {
                if (square92 == "Water")
                {
                    person5_buildingtype = "Water";
                }
                if (square92 == "Grass")
                {
                    person5_buildingtype = "Grass";
                }
                if (square92 == "Mall")
                {
                    person5_buildingtype = "Mall";
                }
                if (square92 == "House")
                {
                    person5_buildingtype = "House";
                }
                if (square92 == "Tree")
                {
                    person5_buildingtype = "Tree";
                }
                if (square92 == "Hill")
                {
                    person5_buildingtype = "Hill";
                }
                if (square92 == "Café")
                {
                    person5_buildingtype = "Café";
                }
                if (square92 == "Road")
                {
                    person5_buildingtype = "Road";
                }
            }
            // Square 93: row index 10, column 3, for Left 115 to below 165 and Top 527 to below
            // 577. Left 135 and Top 550 give column 3 and top 10, so 90+3 = 93.
            if (totall == "square93")
            {
                if (square93 == "Water")
                {
                    person5_buildingtype = "Water";
                }
                if (square93 == "Grass")
                {
                    person5_buildingtype = "Grass";
                }
                if (square93 == "Mall")
                {
                    person5_buildingtype = "Mall";
                }
                if (square93 == "House")
                {
                    person5_buildingtype = "House";
                }
                if (square93 == "Tree")
                {
                    person5_buildingtype = "Tree";
                }
                if (square93 == "Hill")
                {
                    person5_buildingtype = "Hill";
                }
                if (square93 == "Café")
                {
                    person5_buildingtype = "Café";
                }
                if (square93 == "Road")
                {
                    person5_buildingtype = "Road";
                }
            }
            // Square 94: row index 10, column 4, for Left 165 to below 215 and Top 527 to below
            // 577. Left 185 and Top 550 give 170/50 = 3 plus 1 and top 10, so 90+4 = 94.
            if (totall == "square94")
            {
                if (square94 == "Water")
                {
                    person5_buildingtype = "Water";
                }
                if (square94 == "Grass")
                {
                    person5_buildingtype = "Grass";
                }
                if (square94 == "Mall")
                {
                    person5_buildingtype = "Mall";
                }
                if (square94 == "House")
                {
                    person5_buildingtype = "House";
                }
                if (square94 == "Tree")
                {
                    person5_buildingtype = "Tree";
                }
                if (square94 == "Hill")
                {
                    person5_buildingtype = "Hill";
                }
                if (square94 == "Café")
                {
                    person5_buildingtype = "Café";
                }
                if (square94 == "Road")
                {
                    person5_buildingtype = "Road";
                }
            }
            // Square 95: centre of the eleventh row, column 5, for Left 215 to below 265 and Top
            // 527 to below 577. Left 235 and Top 550 give column 5 and top 10, so 90+5 = 95.
            if (totall == "square95")
            {
                if (square95 == "Water")
                {
                    person5_buildingtype = "Water";
                }
                if (square95 == "Grass")
                {
                    person5_buildingtype = "Grass";
                }
                if (square95 == "Mall")
                {
                    person5_buildingtype = "Mall";
                }
                if (square95 == "House")
                {
                    person5_buildingtype = "House";
                }
                if (square95 == "Tree")
                {
                    person5_buildingtype = "Tree";
                }
                if (square95 == "Hill")
                {
                    person5_buildingtype = "Hill";
                }
                if (square95 == "Café")
                {
                    person5_buildingtype = "Café";
                }
                if (square95 == "Road")
                {
                    person5_buildingtype = "Road";
                }
            }
            // Square 96: row index 10, column 6, for Left 265 to below 315 and Top 527 to below
            // 577. Left 285 and Top 550 give 270/50 = 5 plus 1 and 523/50 = 10, so 90+6 = 96.
            if (totall == "square96")
            {
                if (square96 == "Water")
                {
                    person5_buildingtype = "Water";
                }
                if (square96 == "Grass")
                {
                    person5_buildingtype = "Grass";
                }
                if (square96 == "Mall")
                {
                    person5_buildingtype = "Mall";
                }
                if (square96 == "House")
                {
                    person5_buildingtype = "House";
                }
                if (square96 == "Tree")
                {
                    person5_buildingtype = "Tree";
                }
                if (square96 == "Hill")
                {
                    person5_buildingtype = "Hill";
                }
                if (square96 == "Café")
                {
                    person5_buildingtype = "Café";
                }
                if (square96 == "Road")
                {
                    person5_buildingtype = "Road";
                }
            }
            // Square 97: row index 10, column 7, for Left 315 to below 365 and Top 527 to below
            // 577. Left 335 and Top 550 give column 7 and top 10, so 10*9+7 = 97.
            if (totall == "square97")
            {
                if (square97 == "Water")
                {
                    person5_buildingtype = "Water";
                }
                if (square97 == "Grass")
                {
                    person5_buildingtype = "Grass";
                }
                if (square97 == "Mall")
                {
                    person5_buildingtype = "Mall";
                }
                if (square97 == "House")
                {
                    person5_buildingtype = "House";
                }
                if (square97 == "Tree")
                {
                    person5_buildingtype = "Tree";
                }
                if (square97 == "Hill")
                {
                    person5_buildingtype = "Hill";
                }
                if (square97 == "Café")
                {
                    person5_buildingtype = "Café";
                }
                if (square97 == "Road")
                {
                    person5_buildingtype = "Road";
                }
            }
            // Square 98: row index 10, column 8, for Left 365 to below 415 and Top 527 to below
            // 577. Left 385 and Top 550 give 370/50 = 7 plus 1 and top 10, so 90+8 = 98.
            if (totall == "square98")
            {
                if (square98 == "Water")
                {
                    person5_buildingtype = "Water";
                }
                if (square98 == "Grass")
                {
                    person5_buildingtype = "Grass";
                }
                if (square98 == "Mall")
                {
                    person5_buildingtype = "Mall";
                }
                if (square98 == "House")
                {
                    person5_buildingtype = "House";
                }
                if (square98 == "Tree")
                {
                    person5_buildingtype = "Tree";
                }
                if (square98 == "Hill")
                {
                    person5_buildingtype = "Hill";
                }
                if (square98 == "Café")
                {
                    person5_buildingtype = "Café";
                }
                if (square98 == "Road")
                {
                    person5_buildingtype = "Road";
                }
            }
            // Square 99 ends the eleventh row at column 9, for Left 415 to below 465 and Top 527
            // to below 577. Left 435 and Top 550 give column 9 and top 10, so 90+9 = 99.
            if (totall == "square99")
            {
                if (square99 == "Water")
                {
                    person5_buildingtype = "Water";
                }
                if (square99 == "Grass")
                {
                    person5_buildingtype = "Grass";
                }
                if (square99 == "Mall")
                {
                    person5_buildingtype = "Mall";
                }
                if (square99 == "House")
                {
                    person5_buildingtype = "House";
                }
                if (square99 == "Tree")
                {
                    person5_buildingtype = "Tree";
                }
                if (square99 == "Hill")
                {
                    person5_buildingtype = "Hill";
                }
                if (square99 == "Café")
                {
                    person5_buildingtype = "Café";
                }
                if (square99 == "Road")
                {
                    person5_buildingtype = "Road";
                }
            }
            // Square 100: row index 11, column 1, for Left 15 to below 65 and Top 577 to below
            // 627. Left 35 and Top 600 give column 1 and 573/50 = 11, so 11*9+1 = 100.
            if (totall == "square100")
            {
                if (square100 == "Water")
                {
                    person5_buildingtype = "Water";
                }
                if (square100 == "Grass")
                {
                    person5_buildingtype = "Grass";
                }
                if (square100 == "Mall")
                {
                    person5_buildingtype = "Mall";
                }
                if (square100 == "House")
                {
                    person5_buildingtype = "House";
                }
                if (square100 == "Tree")
                {
                    person5_buildingtype = "Tree";
                }
                if (square100 == "Hill")
                {
                    person5_buildingtype = "Hill";
                }
                if (square100 == "Café")
                {
                    person5_buildingtype = "Café";
                }
                if (square100 == "Road")
                {
                    person5_buildingtype = "Road";
                }
            }
            // Square 101: row index 11, column 2, for Left 65 to below 115 and Top 577 to below
            // 627. Left 85 and Top 600 give 70/50 = 1 plus 1 and top 11, so 99+2 = 101.
            if (totall == "square101")
            {
                if (square101 == "Water")
                {
                    person5_buildingtype = "Water";
                }
                if (square101 == "Grass")
                {
                    person5_buildingtype = "Grass";
                }
                if (square101 == "Mall")
                {
                    person5_buildingtype = "Mall";
                }
                if (square101 == "House")
                {
                    person5_buildingtype = "House";
                }
                if (square101 == "Tree")
                {
                    person5_buildingtype = "Tree";
                }
                if (square101 == "Hill")
                {
                    person5_buildingtype = "Hill";
                }
                if (square101 == "Café")
                {
                    person5_buildingtype = "Café";
                }
                if (square101 == "Road")
                {
                    person5_buildingtype = "Road";
                }
            }
            // Square 102: row index 11, column 3, for Left 115 to below 165 and Top 577 to below
            // 627. Left 135 and Top 600 give column 3 and top 11, so 99+3 = 102.
            if (totall == "square102")
            {
                if (square102 == "Water")
                {
                    person5_buildingtype = "Water";
                }
                if (square102 == "Grass")
                {
                    person5_buildingtype = "Grass";
                }
                if (square102 == "Mall")
                {
                    person5_buildingtype = "Mall";
                }
                if (square102 == "House")
                {
                    person5_buildingtype = "House";
                }
                if (square102 == "Tree")
                {
                    person5_buildingtype = "Tree";
                }
                if (square102 == "Hill")
                {
                    person5_buildingtype = "Hill";
                }
                if (square102 == "Café")
                {
                    person5_buildingtype = "Café";
                }
                if (square102 == "Road")
                {
                    person5_buildingtype = "Road";
                }
            }
            // Square 103: row index 11, column 4, for Left 165 to below 215 and Top 577 to below
            // 627. Left 185 and Top 600 give 170/50 = 3 plus 1 and top 11, so 99+4 = 103.
            if (totall == "square103")
            {
                if (square103 == "Water")
                {
                    person5_buildingtype = "Water";
                }
                if (square103 == "Grass")
                {
                    person5_buildingtype = "Grass";
                }
                if (square103 == "Mall")
                {
                    person5_buildingtype = "Mall";
                }
                if (square103 == "House")
                {
                    person5_buildingtype = "House";
                }
                if (square103 == "Tree")
                {
                    person5_buildingtype = "Tree";
                }
                if (square103 == "Hill")
                {
                    person5_buildingtype = "Hill";
                }
                if (square103 == "Café")
                {
                    person5_buildingtype = "Café";
                }
                if (square103 == "Road")
                {
                    person5_buildingtype = "Road";
                }
            }
            // Square 104: centre of the twelfth row, column 5, for Left 215 to below 265 and Top
            // 577 to below 627. Left 235 and Top 600 give column 5 and 573/50 = 11, so 99+5 = 104.
            if (totall == "square104")
            {
                if (square104 == "Water")
                {
                    person5_buildingtype = "Water";
                }
                if (square104 == "Grass")
                {
                    person5_buildingtype = "Grass";
                }
                if (square104 == "Mall")
                {
                    person5_buildingtype = "Mall";
                }
                if (square104 == "House")
                {
                    person5_buildingtype = "House";
                }
                if (square104 == "Tree")
                {
                    person5_buildingtype = "Tree";
                }
                if (square104 == "Hill")
                {
                    person5_buildingtype = "Hill";
                }
                if (square104 == "Café")
                {
                    person5_buildingtype = "Café";
                }
                if (square104 == "Road")
                {
                    person5_buildingtype = "Road";
                }
            }
            // Square 105: row index 11, column 6, for Left 265 to below 315 and Top 577 to below
            // 627. Left 285 and Top 600 give 270/50 = 5 plus 1 and top 11, so 11*9+6 = 105.
            if (totall == "square105")
            {
                if (square105 == "Water")
                {
                    person5_buildingtype = "Water";
                }
                if (square105 == "Grass")
                {
                    person5_buildingtype = "Grass";
                }
                if (square105 == "Mall")
                {
                    person5_buildingtype = "Mall";
                }
                if (square105 == "House")
                {
                    person5_buildingtype = "House";
                }
                if (square105 == "Tree")
                {
                    person5_buildingtype = "Tree";
                }
                if (square105 == "Hill")
                {
                    person5_buildingtype = "Hill";
                }
                if (square105 == "Café")
                {
                    person5_buildingtype = "Café";
                }
                if (square105 == "Road")
                {
                    person5_buildingtype = "Road";
                }
            }
            // Square 106: row index 11, column 7, for Left 315 to below 365 and Top 577 to below
            // 627. Left 335 and Top 600 give column 7 and top 11, so 99+7 = 106.
            if (totall == "square106")
            {
                if (square106 == "Water")
                {
                    person5_buildingtype = "Water";
                }
                if (square106 == "Grass")
                {
                    person5_buildingtype = "Grass";
                }
                if (square106 == "Mall")
                {
                    person5_buildingtype = "Mall";
                }
                if (square106 == "House")
                {
                    person5_buildingtype = "House";
                }
                if (square106 == "Tree")
                {
                    person5_buildingtype = "Tree";
                }
                if (square106 == "Hill")
                {
                    person5_buildingtype = "Hill";
                }
                if (square106 == "Café")
                {
                    person5_buildingtype = "Café";
                }
                if (square106 == "Road")
                {
                    person5_buildingtype = "Road";
                }
            }
            // Square 107: row index 11, column 8, for Left 365 to below 415 and Top 577 to below
            // 627. Left 385 and Top 600 give 370/50 = 7 plus 1 and top 11, so 99+8 = 107.
            if (totall == "square107")
            {
                if (square107 == "Water")
                {
                    person5_buildingtype = "Water";
                }
                if (square107 == "Grass")
                {
                    person5_buildingtype = "Grass";
                }
                if (square107 == "Mall")
                {
                    person5_buildingtype = "Mall";
                }
                if (square107 == "House")
                {
                    person5_buildingtype = "House";
                }
                if (square107 == "Tree")
                {
                    person5_buildingtype = "Tree";
                }
                if (square107 == "Hill")
                {
                    person5_buildingtype = "Hill";
                }
                if (square107 == "Café")
                {
                    person5_buildingtype = "Café";
                }
                if (square107 == "Road")
                {
                    person5_buildingtype = "Road";
                }
            }
            // Square 108 ends the twelfth row at column 9, for Left 415 to below 465 and Top 577
            // to below 627. Left 435 and Top 600 give column 9 and top 11, so 99+9 = 108.
            if (totall == "square108")
            {
                if (square108 == "Water")
                {
                    person5_buildingtype = "Water";
                }
                if (square108 == "Grass")
                {
                    person5_buildingtype = "Grass";
                }
                if (square108 == "Mall")
                {
                    person5_buildingtype = "Mall";
                }
                if (square108 == "House")
                {
                    person5_buildingtype = "House";
                }
                if (square108 == "Tree")
                {
                    person5_buildingtype = "Tree";
                }
                if (square108 == "Hill")
                {
                    person5_buildingtype = "Hill";
                }
                if (square108 == "Café")
                {
                    person5_buildingtype = "Café";
                }
                if (square108 == "Road")
                {
                    person5_buildingtype = "Road";
                }
            }
            // Square 109: row index 12, column 1, for Left 15 to below 65 and Top 627 to below
            // 677. Left 35 and Top 650 give column 1 and 623/50 = 12, so 12*9+1 = 109.
            if (totall == "square109")
            {
                if (square109 == "Water")
                {
                    person5_buildingtype = "Water";
                }
                if (square109 == "Grass")
                {
                    person5_buildingtype = "Grass";
                }
                if (square109 == "Mall")
                {
                    person5_buildingtype = "Mall";
                }
                if (square109 == "House")
                {
                    person5_buildingtype = "House";
                }
                if (square109 == "Tree")
                {
                    person5_buildingtype = "Tree";
                }
                if (square109 == "Hill")
                {
                    person5_buildingtype = "Hill";
                }
                if (square109 == "Café")
                {
                    person5_buildingtype = "Café";
                }
                if (square109 == "Road")
                {
                    person5_buildingtype = "Road";
                }
            }
            // Square 110: row index 12, column 2, for Left 65 to below 115 and Top 627 to below
            // 677. Left 85 and Top 650 give 70/50 = 1 plus 1 and top 12, so 108+2 = 110.
            if (totall == "square110")
            {
                if (square110 == "Water")
                {
                    person5_buildingtype = "Water";
                }
                if (square110 == "Grass")
                {
                    person5_buildingtype = "Grass";
                }
                if (square110 == "Mall")
                {
                    person5_buildingtype = "Mall";
                }
                if (square110 == "House")
                {
                    person5_buildingtype = "House";
                }
                if (square110 == "Tree")
                {
                    person5_buildingtype = "Tree";
                }
                if (square110 == "Hill")
                {
                    person5_buildingtype = "Hill";
                }
                if (square110 == "Café")
                {
                    person5_buildingtype = "Café";
                }
                if (square110 == "Road")
                {
                    person5_buildingtype = "Road";
                }
            }
            // Square 111: row index 12, column 3, for Left 115 to below 165 and Top 627 to below
            // 677. Left 135 and Top 650 give column 3 and top 12, so 108+3 = 111.
            if (totall == "square111")
            {
                if (square111 == "Water")
                {
                    person5_buildingtype = "Water";
                }
                if (square111 == "Grass")
                {
                    person5_buildingtype = "Grass";
                }
                if (square111 == "Mall")
                {
                    person5_buildingtype = "Mall";
                }
                if (square111 == "House")
                {
                    person5_buildingtype = "House";
                }
                if (square111 == "Tree")
                {
                    person5_buildingtype = "Tree";
                }
                if (square111 == "Hill")
                {
                    person5_buildingtype = "Hill";
                }
                if (square111 == "Café")
                {
                    person5_buildingtype = "Café";
                }
                if (square111 == "Road")
                {
                    person5_buildingtype = "Road";
                }
            }
            // Square 112: row index 12, column 4, for Left 165 to below 215 and Top 627 to below
            // 677. Left 185 and Top 650 give 170/50 = 3 plus 1 and top 12, so 108+4 = 112.
            if (totall == "square112")
            {
                if (square112 == "Water")
                {
                    person5_buildingtype = "Water";
                }
                if (square112 == "Grass")
                {
                    person5_buildingtype = "Grass";
                }
                if (square112 == "Mall")
                {
                    person5_buildingtype = "Mall";
                }
                if (square112 == "House")
                {
                    person5_buildingtype = "House";
                }
                if (square112 == "Tree")
                {
                    person5_buildingtype = "Tree";
                }
                if (square112 == "Hill")
                {
                    person5_buildingtype = "Hill";
                }
                if (square112 == "Café")
                {
                    person5_buildingtype = "Café";
                }
                if (square112 == "Road")
                {
                    person5_buildingtype = "Road";
                }
            }
            // Square 113: centre of the thirteenth row, column 5, for Left 215 to below 265 and
            // Top 627 to below 677. Left 235 and Top 650 give column 5 and 623/50 = 12, so 108+5 =
            // 113.
            if (totall == "square113")
            {
                if (square113 == "Water")
                {
                    person5_buildingtype = "Water";
                }
                if (square113 == "Grass")
                {
                    person5_buildingtype = "Grass";
                }
                if (square113 == "Mall")
                {
                    person5_buildingtype = "Mall";
                }
                if (square113 == "House")
                {
                    person5_buildingtype = "House";
                }
                if (square113 == "Tree")
                {
                    person5_buildingtype = "Tree";
                }
                if (square113 == "Hill")
                {
                    person5_buildingtype = "Hill";
                }
                if (square113 == "Café")
                {
                    person5_buildingtype = "Café";
                }
                if (square113 == "Road")
                {
                    person5_buildingtype = "Road";
                }
            }
            // Square 114: row index 12, column 6, for Left 265 to below 315 and Top 627 to below
            // 677. Left 285 and Top 650 give 270/50 = 5 plus 1 and top 12, so 12*9+6 = 114.
            if (totall == "square114")
            {
                if (square114 == "Water")
                {
                    person5_buildingtype = "Water";
                }
                if (square114 == "Grass")
                {
                    person5_buildingtype = "Grass";
                }
                if (square114 == "Mall")
                {
                    person5_buildingtype = "Mall";
                }
                if (square114 == "House")
                {
                    person5_buildingtype = "House";
                }
                if (square114 == "Tree")
                {
                    person5_buildingtype = "Tree";
                }
                if (square114 == "Hill")
                {
                    person5_buildingtype = "Hill";
                }
                if (square114 == "Café")
                {
                    person5_buildingtype = "Café";
                }
                if (square114 == "Road")
                {
                    person5_buildingtype = "Road";
                }
            }
            // Square 115: row index 12, column 7, for Left 315 to below 365 and Top 627 to below
            // 677. Left 335 and Top 650 give column 7 and top 12, so 108+7 = 115.
            if (totall == "square115")
            {
                if (square115 == "Water")
                {
                    person5_buildingtype = "Water";
                }
                if (square115 == "Grass")
                {
                    person5_buildingtype = "Grass";
                }
                if (square115 == "Mall")
                {
                    person5_buildingtype = "Mall";
                }
                if (square115 == "House")
                {
                    person5_buildingtype = "House";
                }
                if (square115 == "Tree")
                {
                    person5_buildingtype = "Tree";
                }
                if (square115 == "Hill")
                {
                    person5_buildingtype = "Hill";
                }
                if (square115 == "Café")
                {
                    person5_buildingtype = "Café";
                }
                if (square115 == "Road")
                {
                    person5_buildingtype = "Road";
                }
            }
            // Square 116: row index 12, column 8, for Left 365 to below 415 and Top 627 to below
            // 677. Left 385 and Top 650 give 370/50 = 7 plus 1 and top 12, so 108+8 = 116.
            if (totall == "square116")
            {
                if (square116 == "Water")
                {
                    person5_buildingtype = "Water";
                }
                if (square116 == "Grass")
                {
                    person5_buildingtype = "Grass";
                }
                if (square116 == "Mall")
                {
                    person5_buildingtype = "Mall";
                }
                if (square116 == "House")
                {
                    person5_buildingtype = "House";
                }
                if (square116 == "Tree")
                {
                    person5_buildingtype = "Tree";
                }
                if (square116 == "Hill")
                {
                    person5_buildingtype = "Hill";
                }
                if (square116 == "Café")
                {
                    person5_buildingtype = "Café";
                }
                if (square116 == "Road")
                {
                    person5_buildingtype = "Road";
                }
            }
            // Square 117 ends the thirteenth row at column 9, for Left 415 to below 465 and Top
            // 627 to below 677. Left 435 and Top 650 give column 9 and top 12, so 108+9 = 117.
            if (totall == "square117")
            {
                if (square117 == "Water")
                {
                    person5_buildingtype = "Water";
                }
                if (square117 == "Grass")
                {
                    person5_buildingtype = "Grass";
                }
                if (square117 == "Mall")
                {
                    person5_buildingtype = "Mall";
                }
                if (square117 == "House")
                {
                    person5_buildingtype = "House";
                }
                if (square117 == "Tree")
                {
                    person5_buildingtype = "Tree";
                }
                if (square117 == "Hill")
                {
                    person5_buildingtype = "Hill";
                }
                if (square117 == "Café")
                {
                    person5_buildingtype = "Café";
                }
                if (square117 == "Road")
                {
                    person5_buildingtype = "Road";
                }
            }
            // Square 118 starts the last row: row index 13, column 1, for Left 15 to below 65 and
            // Top 677 to below 727. Left 35 and Top 700 give column 1 and 673/50 = 13, so 13*9+1 =
            // 118.
            if (totall == "square118")
            {
                if (square118 == "Water")
                {
                    person5_buildingtype = "Water";
                }
                if (square118 == "Grass")
                {
                    person5_buildingtype = "Grass";
                }
                if (square118 == "Mall")
                {
                    person5_buildingtype = "Mall";
                }
                if (square118 == "House")
                {
                    person5_buildingtype = "House";
                }
                if (square118 == "Tree")
                {
                    person5_buildingtype = "Tree";
                }
                if (square118 == "Hill")
                {
                    person5_buildingtype = "Hill";
                }
                if (square118 == "Café")
                {
                    person5_buildingtype = "Café";
                }
                if (square118 == "Road")
                {
                    person5_buildingtype = "Road";
                }
            }
            // Square 119: row index 13, column 2, for Left 65 to below 115 and Top 677 to below
            // 727. Left 85 and Top 700 give 70/50 = 1 plus 1 and top 13, so 117+2 = 119.
            if (totall == "square119")
            {
                if (square119 == "Water")
                {
                    person5_buildingtype = "Water";
                }
                if (square119 == "Grass")
                {
                    person5_buildingtype = "Grass";
                }
                if (square119 == "Mall")
                {
                    person5_buildingtype = "Mall";
                }
                if (square119 == "House")
                {
                    person5_buildingtype = "House";
                }
                if (square119 == "Tree")
                {
                    person5_buildingtype = "Tree";
                }
                if (square119 == "Hill")
                {
                    person5_buildingtype = "Hill";
                }
                if (square119 == "Café")
                {
                    person5_buildingtype = "Café";
                }
                if (square119 == "Road")
                {
                    person5_buildingtype = "Road";
                }
            }
            // Square 120: row index 13, column 3, for Left 115 to below 165 and Top 677 to below
            // 727. Left 135 and Top 700 give column 3 and top 13, so 117+3 = 120.
            if (totall == "square120")
            {
                if (square120 == "Water")
                {
                    person5_buildingtype = "Water";
                }
                if (square120 == "Grass")
                {
                    person5_buildingtype = "Grass";
                }
                if (square120 == "Mall")
                {
                    person5_buildingtype = "Mall";
                }
                if (square120 == "House")
                {
                    person5_buildingtype = "House";
                }
                if (square120 == "Tree")
                {
                    person5_buildingtype = "Tree";
                }
                if (square120 == "Hill")
                {
                    person5_buildingtype = "Hill";
                }
                if (square120 == "Café")
                {
                    person5_buildingtype = "Café";
                }
                if (square120 == "Road")
                {
                    person5_buildingtype = "Road";
                }
            }
            // Square 121: row index 13, column 4, for Left 165 to below 215 and Top 677 to below
            // 727. Left 185 and Top 700 give 170/50 = 3 plus 1 and top 13, so 117+4 = 121.
            if (totall == "square121")
            {
                if (square121 == "Water")
                {
                    person5_buildingtype = "Water";
                }
                if (square121 == "Grass")
                {
                    person5_buildingtype = "Grass";
                }
                if (square121 == "Mall")
                {
                    person5_buildingtype = "Mall";
                }
                if (square121 == "House")
                {
                    person5_buildingtype = "House";
                }
                if (square121 == "Tree")
                {
                    person5_buildingtype = "Tree";
                }
                if (square121 == "Hill")
                {
                    person5_buildingtype = "Hill";
                }
                if (square121 == "Café")
                {
                    person5_buildingtype = "Café";
                }
                if (square121 == "Road")
                {
                    person5_buildingtype = "Road";
                }
            }
            // Square 122: centre of the last row, column 5, for Left 215 to below 265 and Top 677
            // to below 727. Left 235 and Top 700 give column 5 and 673/50 = 13, so 117+5 = 122.
            if (totall == "square122")
            {
                if (square122 == "Water")
                {
                    person5_buildingtype = "Water";
                }
                if (square122 == "Grass")
                {
                    person5_buildingtype = "Grass";
                }
                if (square122 == "Mall")
                {
                    person5_buildingtype = "Mall";
                }
                if (square122 == "House")
                {
                    person5_buildingtype = "House";
                }
                if (square122 == "Tree")
                {
                    person5_buildingtype = "Tree";
                }
                if (square122 == "Hill")
                {
                    person5_buildingtype = "Hill";
                }
                if (square122 == "Café")
                {
                    person5_buildingtype = "Café";
                }
                if (square122 == "Road")
                {
                    person5_buildingtype = "Road";
                }
            }
            // Square 123: row index 13, column 6, for Left 265 to below 315 and Top 677 to below
            // 727. Left 285 and Top 700 give 270/50 = 5 plus 1 and top 13, so 13*9+6 = 123.
            if (totall == "square123")
            {
                if (square123 == "Water")
                {
                    person5_buildingtype = "Water";
                }
                if (square123 == "Grass")
                {
                    person5_buildingtype = "Grass";
                }
                if (square123 == "Mall")
                {
                    person5_buildingtype = "Mall";
                }
                if (square123 == "House")
                {
                    person5_buildingtype = "House";
                }
                if (square123 == "Tree")
                {
                    person5_buildingtype = "Tree";
                }
                if (square123 == "Hill")
                {
                    person5_buildingtype = "Hill";
                }
                if (square123 == "Café")
                {
                    person5_buildingtype = "Café";
                }
                if (square123 == "Road")
                {
                    person5_buildingtype = "Road";
                }
            }
            // Square 124: row index 13, column 7, for Left 315 to below 365 and Top 677 to below
            // 727. Left 335 and Top 700 give column 7 and top 13, so 117+7 = 124.
            if (totall == "square124")
            {
                if (square124 == "Water")
                {
                    person5_buildingtype = "Water";
                }
                if (square124 == "Grass")
                {
                    person5_buildingtype = "Grass";
                }
                if (square124 == "Mall")
                {
                    person5_buildingtype = "Mall";
                }
                if (square124 == "House")
                {
                    person5_buildingtype = "House";
                }
                if (square124 == "Tree")
                {
                    person5_buildingtype = "Tree";
                }
                if (square124 == "Hill")
                {
                    person5_buildingtype = "Hill";
                }
                if (square124 == "Café")
                {
                    person5_buildingtype = "Café";
                }
                if (square124 == "Road")
                {
                    person5_buildingtype = "Road";
                }
            }
            // Square 125: row index 13, column 8, for Left 365 to below 415 and Top 677 to below
            // 727. Left 385 and Top 700 give 370/50 = 7 plus 1 and top 13, so 117+8 = 125.
            if (totall == "square125")
            {
                if (square125 == "Water")
                {
                    person5_buildingtype = "Water";
                }
                if (square125 == "Grass")
                {
                    person5_buildingtype = "Grass";
                }
                if (square125 == "Mall")
                {
                    person5_buildingtype = "Mall";
                }
                if (square125 == "House")
                {
                    person5_buildingtype = "House";
                }
                if (square125 == "Tree")
                {
                    person5_buildingtype = "Tree";
                }
                if (square125 == "Hill")
                {
                    person5_buildingtype = "Hill";
                }
                if (square125 == "Café")
                {
                    person5_buildingtype = "Café";
                }
                if (square125 == "Road")
                {
                    person5_buildingtype = "Road";
                }
            }
            // Square 126 is the last block: row index 13, column 9, for Left 415 to below 465 and
            // Top 677 to below 727. Left 435 and Top 700 give 117+9 = 126. A Top of 727 or more,
            // or any total above 126 or below 1, matches no block, so person5_buildingtype stays
            // empty.
            if (totall == "square126")
            {
                if (square126 == "Water")
                {
                    person5_buildingtype = "Water";
                }
                if (square126 == "Grass")
                {
                    person5_buildingtype = "Grass";
                }
                if (square126 == "Mall")
                {
                    person5_buildingtype = "Mall";
                }
                if (square126 == "House")
                {
                    person5_buildingtype = "House";
                }
                if (square126 == "Tree")
                {
                    person5_buildingtype = "Tree";
                }
                if (square126 == "Hill")
                {
                    person5_buildingtype = "Hill";
                }
                if (square126 == "Café")
                {
                    person5_buildingtype = "Café";
                }
                if (square126 == "Road")
                {
                    person5_buildingtype = "Road";
                }
            }
            // At most one of these branches can run, because person5_buildingtype holds at most
            // one of the eight names. When it is still empty, no branch runs and person5 keeps
            // whatever Source it already had.
            if (person5_buildingtype == "Water")
            {
                // The converted value is cast with as, so a result that is not an ImageSource sets
                // Source to null instead of throwing.
                person5.Source = imgs.ConvertFromString("/Images/WaterP.png") as ImageSource;
                // Passes the person number 5 and the building name on. For Water, as for every
                // case except Grass, the picture is changed before this call.
                personDoSomething(5, "Water");
            }
            // Grass is the only case that shows a per-person picture instead of a fixed resource.
            // The picture is read from the file Person5.png in the app's isolated storage.
            if (person5_buildingtype == "Grass")
            {
                // In this branch personDoSomething runs before the picture is loaded, the reverse
                // of the order in the other seven branches.
                personDoSomething(5, "Grass");
                // Any exception in this block sends control to the catch, which creates the file
                // and then loads it; a missing Person5.png is one such case.
                try //try to get picture they already have
                {
                    // Declared here so that it outlives the using blocks; the bytes are still
                    // needed after the storage streams are closed.
                    byte[] data;
                    // Load the Image from the Isolated Storage
                    using (IsolatedStorageFile isfile = IsolatedStorageFile.GetUserStoreForApplication())
                    {
                        // FileMode.Open throws when Person5.png does not exist yet. That exception
                        // is what routes the first call for this person to the catch block.
                        using (IsolatedStorageFileStream imageStream = isfile.OpenFile("Person5.png", FileMode.Open, FileAccess.Read))
                        {
                            // The buffer is sized from the stream length so the whole file is held
                            // in memory. Both storage streams can then be disposed before the
                            // bitmap decodes.
                            data = new byte[imageStream.Length];
                            imageStream.Read(data, 0, data.Length);

                        }
                    }
                    // Wraps the byte array in a MemoryStream; SetSource decodes the image from it,
                    // and the result becomes person5's Source.
                    MemoryStream ms = new MemoryStream(data);
                    BitmapImage bitmap = new BitmapImage();
                    bitmap.SetSource(ms);
                    person5.Source = bitmap;
                }
                catch //else get base image
                {
                    // Falls back to the bundled resource Images/Person1p.png. It is copied into
                    // Person5.png, so later calls find the file and take the try path.
                    Stream stm = Application.GetResourceStream(new Uri("Images/Person1p.png", UriKind.Relative)).Stream;
                    // A 1024-byte buffer moves the resource in chunks. Example: a 2500-byte image
                    // takes reads of 1024, 1024 and 452 bytes, then a read of 0 ends the loop.
                    byte[] bytes = new byte[1024];
                    using (IsolatedStorageFile appStorage = IsolatedStorageFile.GetUserStoreForApplication())
                    {
                        // FileMode.Create makes the file, or truncates it if it already exists, so
                        // anything there before is replaced by the copied resource.
                        using (IsolatedStorageFileStream isoFileStream = new IsolatedStorageFileStream("Person5.png", FileMode.Create, appStorage))
                        {
                            int count = 0;
                            // Read returns 0 only at the end of the stream, which ends the loop.
                            // Only count bytes are written each time, so the last short chunk
                            // carries no leftover bytes from the buffer.
                            while ((count = stm.Read(bytes, 0, bytes.Length)) > 0)
                            {
                                isoFileStream.Write(bytes, 0, count);
                            }
                            // Closes the resource stream. The isolated storage stream is disposed
                            // when its using block ends, which completes the file before it is
                            // reopened just below.
                            stm.Close();
                        }
                    }
                    // The new file is read back the same way as in the try block, so both paths
                    // end with a bitmap decoded from Person5.png.
                    byte[] data;
                    using (IsolatedStorageFile isfile = IsolatedStorageFile.GetUserStoreForApplication())
                    {
                        using (IsolatedStorageFileStream imageStream = isfile.OpenFile("Person5.png", FileMode.Open, FileAccess.Read))
                        {
                            data = new byte[imageStream.Length];
                            imageStream.Read(data, 0, data.Length);

                        }
                    }
                    MemoryStream ms = new MemoryStream(data);
                    BitmapImage bitmap = new BitmapImage();
                    bitmap.SetSource(ms);
                    person5.Source = bitmap;
                }
            }

            // Mall, like the other fixed-image cases, swaps in a resource picture by path and then
            // calls personDoSomething with the same name it matched.
            if (person5_buildingtype == "Mall")
            {
                person5.Source = imgs.ConvertFromString("/Images/MallP.png") as ImageSource;
                personDoSomething(5, "Mall");
            }
            // House uses the same two steps: set the picture from its resource path, then call
            // personDoSomething with "House".
            if (person5_buildingtype == "House")
            {
                person5.Source = imgs.ConvertFromString("/Images/HouseP.png") as ImageSource;
                personDoSomething(5, "House");
            }
            // Tree follows the same pattern, using TreeP.png and the name "Tree".
            if (person5_buildingtype == "Tree")
            {
                person5.Source = imgs.ConvertFromString("/Images/TreeP.png") as ImageSource;
                personDoSomething(5, "Tree");
            }
            // Hill follows the same pattern, using HillP.png and the name "Hill".
            if (person5_buildingtype == "Hill")
            {
                person5.Source = imgs.ConvertFromString("/Images/HillP.png") as ImageSource;
                personDoSomething(5, "Hill");
            }
            // The stored and compared name carries the accent, but the image path is CafeP.png and
            // personDoSomething receives "Cafe" without it. Any code reached through that call
            // therefore sees the plain spelling.
            if (person5_buildingtype == "Café")
            {
                person5.Source = imgs.ConvertFromString("/Images/CafeP.png") as ImageSource;
                personDoSomething(5, "Cafe");
            }
            // Road is the last of the eight names. With no else branch, any other value leaves the
            // picture unchanged and makes no personDoSomething call.
            if (person5_buildingtype == "Road")
            {
                person5.Source = imgs.ConvertFromString("/Images/RoadP.png") as ImageSource;
                personDoSomething(5, "Road");
            }
        }
    }
}
