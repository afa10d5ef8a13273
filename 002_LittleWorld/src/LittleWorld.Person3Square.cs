/*
 * Works out which cell of a 9-wide grid the image control person3 stands on, looks up what that
 * cell holds, and reacts to it. The top and left margins are reduced by fixed offsets and divided
 * into 50-unit cells. The result is a 1-based index, and that index picks one of the string fields
 * square1 to square126. A name found there that is one of eight known kinds is copied into
 * person3_buildingtype. Landing on index 42 also adds 1000 to a counter kept in application
 * settings before the lookup. The kind then sets a picture for person3 and is passed with person
 * number 3 to personDoSomething; for Grass the picture is read from a file in isolated storage,
 * and that file is first written from a packaged image if reading it fails.
 */
using System.Windows;
using System.Windows.Controls;
using Microsoft.Phone.Controls;
using Microsoft.Phone.Shell;
using System;
using System.IO;
using System.Windows.Media.Imaging;
using System.IO.IsolatedStorage;

namespace Little_World
{
    public partial class LittleWorld : PhoneApplicationPage
    {
        /// <summary>
        /// Takes no arguments and reads only person3.Margin, so the margin must already hold the
        /// position to be tested. Runs in one pass with no early return: reset, position to index,
        /// bonus check, lookup, then at most one reaction. Its working values are class fields
        /// rather than locals, so they still hold this call's numbers when it returns.
        /// </summary>
        private void person3_GetCurrentSquare()
        {
            // Every working field is cleared first. Without this, a cell whose stored name matches
            // none of the eight kinds would leave person3_buildingtype holding the previous call's
            // kind, and that kind's reaction would run again.
            p1top = "";
            p1topi = 0;
            p1left = "";
            p1lefti = 0;
            left = 0;
            top = 0;
            // total is rebuilt from scratch below. Clearing it here only matters to code that
            // reads it while this call is still in progress.
            total = 0;
            person3_buildingtype = "";
            totall = "";
            // The double margin is cut to an int. A whole value such as 127 stays 127, and a
            // fractional one such as 127.5 also gives 127, so the person stays in its own row.
            p1top = person3.Margin.Top.ToString(); p1topi = (int)double.Parse(p1top);
            // Same conversion for the left margin.
            p1left = person3.Margin.Left.ToString(); p1lefti = (int)double.Parse(p1left);
            // Removes the horizontal offset of the grid, so a Margin.Left of 15 maps to the start
            // of column 1. Worked case: a Margin.Left of 180.0 becomes 165.
            p1lefti = p1lefti - 15;
            // Removes the vertical offset the same way. Worked case: a Margin.Top of 140.0 becomes
            // 113.
            p1topi = p1topi - 27;
            // Integer division by the 50-unit cell width gives a 0-based column: 165 / 50 = 3.
            // Because C# division truncates toward zero, values from -49 to 49 all give 0, which
            // is why column 1 starts at a Margin.Left of -34.
            left = p1lefti / 50;
            // Same cell size for rows: 113 / 50 = 2, a 0-based row. Values from -49 to 49 give row
            // 0.
            top = p1topi / 50;
            // Adding 1 makes columns start at 1. Multiplying the row by 9 lays nine cells per row,
            // so the index runs left to right and then downward. Worked case: left 3 + 1 = 4,
            // total = 2 * 9 + 4 = 22, which is row 3, column 4.
            left = left + 1; total = top * 9 + left;
            // Index 42 is row 5, column 6 (4 * 9 + 6), which covers a Margin.Left of 265 to 314
            // and a Margin.Top of 227 to 276. The bonus is checked on every call, so each call
            // made while person3 is on this cell adds another 1000.
            if (total == 42)
            {
                // The application-wide settings dictionary is stored in isolated storage, so the
                // counter outlives the page and the app session.
                var settings = IsolatedStorageSettings.ApplicationSettings;
                // A long holds the running total; it grows by 1000 per qualifying call.
                long person3awesomeness;
                // When the key is missing, TryGetValue leaves person3awesomeness at 0, so the first
                // bonus stores 1000.
                settings.TryGetValue("Person3Awesomeness", out person3awesomeness);
                // Worked case: a stored 3000 becomes 4000. A missing key gives 0 + 1000.
                person3awesomeness = person3awesomeness + 1000;
                // The indexer adds the key when it is absent and overwrites it when present, so
                // one entry holds the whole running total.
                settings["Person3Awesomeness"] = person3awesomeness;
                // Save writes the settings to isolated storage at once, rather than leaving the
                // change only in memory.
                settings.Save();
            }
            // The index becomes a name such as "square22", and that name is compared against each
            // block below. An index outside 1 to 126 matches no block, so person3_buildingtype
            // stays empty and none of the reactions at the end run.
            totall = String.Format("square{0}", total);
            // Row 1, column 1: Margin.Left -34 to 64, Margin.Top -22 to 76.
            if (totall == "square1")
            {
                // Each block copies the cell's stored name only when it is one of the eight known
                // kinds. Any other value, including null, leaves the empty string set at the
                // start. Only one block can match a given totall, and the matched name then drives
                // exactly one of the reactions at the end of the method.
                if (square1 == "Water") { person3_buildingtype = "Water"; }
                if (square1 == "Grass") { person3_buildingtype = "Grass"; }
                if (square1 == "Mall") { person3_buildingtype = "Mall"; }
                if (square1 == "House") { person3_buildingtype = "House"; }
                if (square1 == "Tree") { person3_buildingtype = "Tree"; }
                if (square1 == "Hill") { person3_buildingtype = "Hill"; }
                if (square1 == "Café") { person3_buildingtype = "Café"; }
                if (square1 == "Road") { person3_buildingtype = "Road"; }
            }
            // Row 1, column 2: top 0 and left 2 give 0 * 9 + 2 = 2; Margin.Left 65 to 114,
            // Margin.Top -22 to 76.
            if (totall == "square2")
            {
                if (square2 == "Water") { person3_buildingtype = "Water"; }
                if (square2 == "Grass") { person3_buildingtype = "Grass"; }
                if (square2 == "Mall") { person3_buildingtype = "Mall"; }
                if (square2 == "House") { person3_buildingtype = "House"; }
                if (square2 == "Tree") { person3_buildingtype = "Tree"; }
                if (square2 == "Hill") { person3_buildingtype = "Hill"; }
                if (square2 == "Café") { person3_buildingtype = "Café"; }
                if (square2 == "Road") { person3_buildingtype = "Road"; }
            }
            if (totall == "square2")
            {
                if (square2 == "Water") { person3_buildingtype = "Water"; }
                if (square2 == "Grass") { person3_buildingtype = "Grass"; }
                if (square2 == "Mall") { person3_buildingtype = "Mall"; }
                if (square2 == "House") { person3_buildingtype = "House"; }
                if (square2 == "Tree") { person3_buildingtype = "Tree"; }
                if (square2 == "Hill") { person3_buildingtype = "Hill"; }
                if (square2 == "Café") { person3_buildingtype = "Café"; }
                if (square2 == "Road") { person3_buildingtype = "Road"; }
            }
            // Row 1, column 3: top 0 and left 3 give 0 * 9 + 3 = 3; Margin.Left 115 to 164,
            // Margin.Top -22 to 76.
            if (totall == "square3")
            {
                if (square3 == "Water") { person3_buildingtype = "Water"; }
                if (square3 == "Grass") { person3_buildingtype = "Grass"; }
                if (square3 == "Mall") { person3_buildingtype = "Mall"; }
                if (square3 == "House") { person3_buildingtype = "House"; }
                if (square3 == "Tree") { person3_buildingtype = "Tree"; }
                if (square3 == "Hill") { person3_buildingtype = "Hill"; }
                if (square3 == "Café") { person3_buildingtype = "Café"; }
                if (square3 == "Road") { person3_buildingtype = "Road"; }
            }
            // Row 1, column 4: top 0 and left 4 give 0 * 9 + 4 = 4; Margin.Left 165 to 214,
            // Margin.Top -22 to 76.
            if (totall == "square4")
            {
                if (square4 == "Water") { person3_buildingtype = "Water"; }
                if (square4 == "Grass") { person3_buildingtype = "Grass"; }
                if (square4 == "Mall") { person3_buildingtype = "Mall"; }
                if (square4 == "House") { person3_buildingtype = "House"; }
                if (square4 == "Tree") { person3_buildingtype = "Tree"; }
                if (square4 == "Hill") { person3_buildingtype = "Hill"; }
                if (square4 == "Café") { person3_buildingtype = "Café"; }
                if (square4 == "Road") { person3_buildingtype = "Road"; }
            }
            // Row 1, column 5: top 0 and left 5 give 0 * 9 + 5 = 5; Margin.Left 215 to 264,
            // Margin.Top -22 to 76.
            if (totall == "square5")
            {
                if (square5 == "Water") { person3_buildingtype = "Water"; }
                if (square5 == "Grass") { person3_buildingtype = "Grass"; }
                if (square5 == "Mall") { person3_buildingtype = "Mall"; }
                if (square5 == "House") { person3_buildingtype = "House"; }
                if (square5 == "Tree") { person3_buildingtype = "Tree"; }
                if (square5 == "Hill") { person3_buildingtype = "Hill"; }
                if (square5 == "Café") { person3_buildingtype = "Café"; }
                if (square5 == "Road") { person3_buildingtype = "Road"; }
            }
            // Row 1, column 6: top 0 and left 6 give 0 * 9 + 6 = 6; Margin.Left 265 to 314,
            // Margin.Top -22 to 76.
            if (totall == "square6")
            {
                if (square6 == "Water") { person3_buildingtype = "Water"; }
                if (square6 == "Grass") { person3_buildingtype = "Grass"; }
                if (square6 == "Mall") { person3_buildingtype = "Mall"; }
                if (square6 == "House") { person3_buildingtype = "House"; }
                if (square6 == "Tree") { person3_buildingtype = "Tree"; }
                if (square6 == "Hill") { person3_buildingtype = "Hill"; }
                if (square6 == "Café") { person3_buildingtype = "Café"; }
                if (square6 == "Road") { person3_buildingtype = "Road"; }
            }
            // Row 1, column 7: top 0 and left 7 give 0 * 9 + 7 = 7; Margin.Left 315 to 364,
            // Margin.Top -22 to 76.
            if (totall == "square7")
            {
                if (square7 == "Water") { person3_buildingtype = "Water"; }
                if (square7 == "Grass") { person3_buildingtype = "Grass"; }
                if (square7 == "Mall") { person3_buildingtype = "Mall"; }
                if (square7 == "House") { person3_buildingtype = "House"; }
                if (square7 == "Tree") { person3_buildingtype = "Tree"; }
                if (square7 == "Hill") { person3_buildingtype = "Hill"; }
                if (square7 == "Café") { person3_buildingtype = "Café"; }
                if (square7 == "Road") { person3_buildingtype = "Road"; }
            }
            // Row 1, column 8: top 0 and left 8 give 0 * 9 + 8 = 8; Margin.Left 365 to 414,
            // Margin.Top -22 to 76.
            if (totall == "square8")
            {
                if (square8 == "Water") { person3_buildingtype = "Water"; }
                if (square8 == "Grass") { person3_buildingtype = "Grass"; }
                if (square8 == "Mall") { person3_buildingtype = "Mall"; }
                if (square8 == "House") { person3_buildingtype = "House"; }
                if (square8 == "Tree") { person3_buildingtype = "Tree"; }
                if (square8 == "Hill") { person3_buildingtype = "Hill"; }
                if (square8 == "Café") { person3_buildingtype = "Café"; }
                if (square8 == "Road") { person3_buildingtype = "Road"; }
            }
            // Row 1, column 9: top 0 and left 9 give 0 * 9 + 9 = 9; Margin.Left 415 to 464,
            // Margin.Top -22 to 76. This is the last cell of the first row.
            if (totall == "square9")
            {
                if (square9 == "Water") { person3_buildingtype = "Water"; }
                if (square9 == "Grass") { person3_buildingtype = "Grass"; }
                if (square9 == "Mall") { person3_buildingtype = "Mall"; }
                if (square9 == "House") { person3_buildingtype = "House"; }
                if (square9 == "Tree") { person3_buildingtype = "Tree"; }
                if (square9 == "Hill") { person3_buildingtype = "Hill"; }
                if (square9 == "Café") { person3_buildingtype = "Café"; }
                if (square9 == "Road") { person3_buildingtype = "Road"; }
            }
            // Row 2, column 1: top 1 and left 1 give 1 * 9 + 1 = 10, the index right after the
            // last cell of row 1; Margin.Left -34 to 64, Margin.Top 77 to 126.
            if (totall == "square10")
            {
                if (square10 == "Water") { person3_buildingtype = "Water"; }
                if (square10 == "Grass") { person3_buildingtype = "Grass"; }
                if (square10 == "Mall") { person3_buildingtype = "Mall"; }
                if (square10 == "House") { person3_buildingtype = "House"; }
                if (square10 == "Tree") { person3_buildingtype = "Tree"; }
                if (square10 == "Hill") { person3_buildingtype = "Hill"; }
                if (square10 == "Café") { person3_buildingtype = "Café"; }
                if (square10 == "Road") { person3_buildingtype = "Road"; }
            }
            // Row 2, column 2: top 1 and left 2 give 1 * 9 + 2 = 11; Margin.Left 65 to 114,
            // Margin.Top 77 to 126.
            if (totall == "square11")
            {
                if (square11 == "Water") { person3_buildingtype = "Water"; }
                if (square11 == "Grass") { person3_buildingtype = "Grass"; }
                if (square11 == "Mall") { person3_buildingtype = "Mall"; }
                if (square11 == "House") { person3_buildingtype = "House"; }
                if (square11 == "Tree") { person3_buildingtype = "Tree"; }
                if (square11 == "Hill") { person3_buildingtype = "Hill"; }
                if (square11 == "Café") { person3_buildingtype = "Café"; }
                if (square11 == "Road") { person3_buildingtype = "Road"; }
            }
            // Row 2, column 3: top 1 and left 3 give 1 * 9 + 3 = 12; Margin.Left 115 to 164,
            // Margin.Top 77 to 126.
            if (totall == "square12")
            {
                if (square12 == "Water") { person3_buildingtype = "Water"; }
                if (square12 == "Grass") { person3_buildingtype = "Grass"; }
                if (square12 == "Mall") { person3_buildingtype = "Mall"; }
                if (square12 == "House") { person3_buildingtype = "House"; }
                if (square12 == "Tree") { person3_buildingtype = "Tree"; }
                if (square12 == "Hill") { person3_buildingtype = "Hill"; }
                if (square12 == "Café") { person3_buildingtype = "Café"; }
                if (square12 == "Road") { person3_buildingtype = "Road"; }
            }
            // Row 2, column 4: top 1 and left 4 give 1 * 9 + 4 = 13; Margin.Left 165 to 214,
            // Margin.Top 77 to 126.
            if (totall == "square13")
            {
                if (square13 == "Water") { person3_buildingtype = "Water"; }
                if (square13 == "Grass") { person3_buildingtype = "Grass"; }
                if (square13 == "Mall") { person3_buildingtype = "Mall"; }
                if (square13 == "House") { person3_buildingtype = "House"; }
                if (square13 == "Tree") { person3_buildingtype = "Tree"; }
                if (square13 == "Hill") { person3_buildingtype = "Hill"; }
                if (square13 == "Café") { person3_buildingtype = "Café"; }
                if (square13 == "Road") { person3_buildingtype = "Road"; }
            }
            // Row 2, column 5: top 1 and left 5 give 1 * 9 + 5 = 14; Margin.Left 215 to 264,
            // Margin.Top 77 to 126.
            if (totall == "square14")
            {
                if (square14 == "Water") { person3_buildingtype = "Water"; }
                if (square14 == "Grass") { person3_buildingtype = "Grass"; }
                if (square14 == "Mall") { person3_buildingtype = "Mall"; }
                if (square14 == "House") { person3_buildingtype = "House"; }
                if (square14 == "Tree") { person3_buildingtype = "Tree"; }
                if (square14 == "Hill") { person3_buildingtype = "Hill"; }
                if (square14 == "Café") { person3_buildingtype = "Café"; }
                if (square14 == "Road") { person3_buildingtype = "Road"; }
            }
            // Row 2, column 6: top 1 and left 6 give 1 * 9 + 6 = 15; Margin.Left 265 to 314,
            // Margin.Top 77 to 126.
            if (totall == "square15")
            {
                if (square15 == "Water") { person3_buildingtype = "Water"; }
                if (square15 == "Grass") { person3_buildingtype = "Grass"; }
                if (square15 == "Mall") { person3_buildingtype = "Mall"; }
                if (square15 == "House") { person3_buildingtype = "House"; }
                if (square15 == "Tree") { person3_buildingtype = "Tree"; }
                if (square15 == "Hill") { person3_buildingtype = "Hill"; }
                if (square15 == "Café") { person3_buildingtype = "Café"; }
                if (square15 == "Road") { person3_buildingtype = "Road"; }
            }
            // Row 2, column 7: top 1 and left 7 give 1 * 9 + 7 = 16; Margin.Left 315 to 364,
            // Margin.Top 77 to 126.
            if (totall == "square16")
            {
                if (square16 == "Water") { person3_buildingtype = "Water"; }
                if (square16 == "Grass") { person3_buildingtype = "Grass"; }
                if (square16 == "Mall") { person3_buildingtype = "Mall"; }
                if (square16 == "House") { person3_buildingtype = "House"; }
                if (square16 == "Tree") { person3_buildingtype = "Tree"; }
                if (square16 == "Hill") { person3_buildingtype = "Hill"; }
                if (square16 == "Café") { person3_buildingtype = "Café"; }
                if (square16 == "Road") { person3_buildingtype = "Road"; }
            }
            // Row 2, column 8: top 1 and left 8 give 1 * 9 + 8 = 17; Margin.Left 365 to 414,
            // Margin.Top 77 to 126.
            if (totall == "square17")
            {
                if (square17 == "Water") { person3_buildingtype = "Water"; }
                if (square17 == "Grass") { person3_buildingtype = "Grass"; }
                if (square17 == "Mall") { person3_buildingtype = "Mall"; }
                if (square17 == "House") { person3_buildingtype = "House"; }
                if (square17 == "Tree") { person3_buildingtype = "Tree"; }
                if (square17 == "Hill") { person3_buildingtype = "Hill"; }
                if (square17 == "Café") { person3_buildingtype = "Café"; }
                if (square17 == "Road") { person3_buildingtype = "Road"; }
            }
            // Row 2, column 9: top 1 and left 9 give 1 * 9 + 9 = 18; Margin.Left 415 to 464,
            // Margin.Top 77 to 126.
            if (totall == "square18")
            {
                if (square18 == "Water") { person3_buildingtype = "Water"; }
                if (square18 == "Grass") { person3_buildingtype = "Grass"; }
                if (square18 == "Mall") { person3_buildingtype = "Mall"; }
                if (square18 == "House") { person3_buildingtype = "House"; }
                if (square18 == "Tree") { person3_buildingtype = "Tree"; }
                if (square18 == "Hill") { person3_buildingtype = "Hill"; }
                if (square18 == "Café") { person3_buildingtype = "Café"; }
                if (square18 == "Road") { person3_buildingtype = "Road"; }
            }
            // Row 3, column 1: top 2 and left 1 give 2 * 9 + 1 = 19; Margin.Left -34 to 64,
            // Margin.Top 127 to 176.
            if (totall == "square19")
            {
                if (square19 == "Water") { person3_buildingtype = "Water"; }
                if (square19 == "Grass") { person3_buildingtype = "Grass"; }
                if (square19 == "Mall") { person3_buildingtype = "Mall"; }
                if (square19 == "House") { person3_buildingtype = "House"; }
                if (square19 == "Tree") { person3_buildingtype = "Tree"; }
                if (square19 == "Hill") { person3_buildingtype = "Hill"; }
                if (square19 == "Café") { person3_buildingtype = "Café"; }
                if (square19 == "Road") { person3_buildingtype = "Road"; }
            }
            // Row 3, column 2: top 2 and left 2 give 2 * 9 + 2 = 20; Margin.Left 65 to 114,
            // Margin.Top 127 to 176.
            if (totall == "square20")
            {
                if (square20 == "Water") { person3_buildingtype = "Water"; }
                if (square20 == "Grass") { person3_buildingtype = "Grass"; }
                if (square20 == "Mall") { person3_buildingtype = "Mall"; }
                if (square20 == "House") { person3_buildingtype = "House"; }
                if (square20 == "Tree") { person3_buildingtype = "Tree"; }
                if (square20 == "Hill") { person3_buildingtype = "Hill"; }
                if (square20 == "Café") { person3_buildingtype = "Café"; }
                if (square20 == "Road") { person3_buildingtype = "Road"; }
            }
            // Row 3, column 3: top 2 and left 3 give 2 * 9 + 3 = 21; Margin.Left 115 to 164,
            // Margin.Top 127 to 176.
            if (totall == "square21")
            {
                if (square21 == "Water") { person3_buildingtype = "Water"; }
                if (square21 == "Grass") { person3_buildingtype = "Grass"; }
                if (square21 == "Mall") { person3_buildingtype = "Mall"; }
                if (square21 == "House") { person3_buildingtype = "House"; }
                if (square21 == "Tree") { person3_buildingtype = "Tree"; }
                if (square21 == "Hill") { person3_buildingtype = "Hill"; }
                if (square21 == "Café") { person3_buildingtype = "Café"; }
                if (square21 == "Road") { person3_buildingtype = "Road"; }
            }
            // Row 3, column 4: top 2 and left 4 give 2 * 9 + 4 = 22; Margin.Left 165 to 214,
            // Margin.Top 127 to 176. The worked case of a Margin.Left of 180 and a Margin.Top of
            // 140 lands here.
            if (totall == "square22")
            {
                if (square22 == "Water") { person3_buildingtype = "Water"; }
                if (square22 == "Grass") { person3_buildingtype = "Grass"; }
                if (square22 == "Mall") { person3_buildingtype = "Mall"; }
                if (square22 == "House") { person3_buildingtype = "House"; }
                if (square22 == "Tree") { person3_buildingtype = "Tree"; }
                if (square22 == "Hill") { person3_buildingtype = "Hill"; }
                if (square22 == "Café") { person3_buildingtype = "Café"; }
                if (square22 == "Road") { person3_buildingtype = "Road"; }
            }
            // Row 3, column 5: top 2 and left 5 give 2 * 9 + 5 = 23; Margin.Left 215 to 264,
            // Margin.Top 127 to 176.
            if (totall == "square23")
            {
                if (square23 == "Water") { person3_buildingtype = "Water"; }
                if (square23 == "Grass") { person3_buildingtype = "Grass"; }
                if (square23 == "Mall") { person3_buildingtype = "Mall"; }
                if (square23 == "House") { person3_buildingtype = "House"; }
                if (square23 == "Tree") { person3_buildingtype = "Tree"; }
                if (square23 == "Hill") { person3_buildingtype = "Hill"; }
                if (square23 == "Café") { person3_buildingtype = "Café"; }
                if (square23 == "Road") { person3_buildingtype = "Road"; }
            }
            // Row 3, column 6: top 2 and left 6 give 2 * 9 + 6 = 24; Margin.Left 265 to 314,
            // Margin.Top 127 to 176.
            if (totall == "square24")
            {
                if (square24 == "Water") { person3_buildingtype = "Water"; }
                if (square24 == "Grass") { person3_buildingtype = "Grass"; }
                if (square24 == "Mall") { person3_buildingtype = "Mall"; }
                if (square24 == "House") { person3_buildingtype = "House"; }
                if (square24 == "Tree") { person3_buildingtype = "Tree"; }
                if (square24 == "Hill") { person3_buildingtype = "Hill"; }
                if (square24 == "Café") { person3_buildingtype = "Café"; }
                if (square24 == "Road") { person3_buildingtype = "Road"; }
            }
            // Row 3, column 7: top 2 and left 7 give 2 * 9 + 7 = 25; Margin.Left 315 to 364,
            // Margin.Top 127 to 176.
            if (totall == "square25")
            {
                if (square25 == "Water") { person3_buildingtype = "Water"; }
                if (square25 == "Grass") { person3_buildingtype = "Grass"; }
                if (square25 == "Mall") { person3_buildingtype = "Mall"; }
                if (square25 == "House") { person3_buildingtype = "House"; }
                if (square25 == "Tree") { person3_buildingtype = "Tree"; }
                if (square25 == "Hill") { person3_buildingtype = "Hill"; }
                if (square25 == "Café") { person3_buildingtype = "Café"; }
                if (square25 == "Road") { person3_buildingtype = "Road"; }
            }
            // Row 3, column 8: top 2 and left 8 give 2 * 9 + 8 = 26; Margin.Left 365 to 414,
            // Margin.Top 127 to 176.
            if (totall == "square26")
            {
                if (square26 == "Water") { person3_buildingtype = "Water"; }
                if (square26 == "Grass") { person3_buildingtype = "Grass"; }
                if (square26 == "Mall") { person3_buildingtype = "Mall"; }
                if (square26 == "House") { person3_buildingtype = "House"; }
                if (square26 == "Tree") { person3_buildingtype = "Tree"; }
                if (square26 == "Hill") { person3_buildingtype = "Hill"; }
                if (square26 == "Café") { person3_buildingtype = "Café"; }
                if (square26 == "Road") { person3_buildingtype = "Road"; }
            }
            // Row 3, column 9: top 2 and left 9 give 2 * 9 + 9 = 27; Margin.Left 415 to 464,
            // Margin.Top 127 to 176.
            if (totall == "square27")
            {
                if (square27 == "Water") { person3_buildingtype = "Water"; }
                if (square27 == "Grass") { person3_buildingtype = "Grass"; }
                if (square27 == "Mall") { person3_buildingtype = "Mall"; }
                if (square27 == "House") { person3_buildingtype = "House"; }
                if (square27 == "Tree") { person3_buildingtype = "Tree"; }
                if (square27 == "Hill") { person3_buildingtype = "Hill"; }
                if (square27 == "Café") { person3_buildingtype = "Café"; }
                if (square27 == "Road") { person3_buildingtype = "Road"; }
            }
            // Row 4, column 1: top 3 and left 1 give 3 * 9 + 1 = 28; Margin.Left -34 to 64,
            // Margin.Top 177 to 226.
            if (totall == "square28")
            {
                if (square28 == "Water") { person3_buildingtype = "Water"; }
                if (square28 == "Grass") { person3_buildingtype = "Grass"; }
                if (square28 == "Mall") { person3_buildingtype = "Mall"; }
                if (square28 == "House") { person3_buildingtype = "House"; }
                if (square28 == "Tree") { person3_buildingtype = "Tree"; }
                if (square28 == "Hill") { person3_buildingtype = "Hill"; }
                if (square28 == "Café") { person3_buildingtype = "Café"; }
                if (square28 == "Road") { person3_buildingtype = "Road"; }
            }
            // Row 4, column 2: top 3 and left 2 give 3 * 9 + 2 = 29; Margin.Left 65 to 114,
            // Margin.Top 177 to 226.
            if (totall == "square29")
            {
                if (square29 == "Water") { person3_buildingtype = "Water"; }
                if (square29 == "Grass") { person3_buildingtype = "Grass"; }
                if (square29 == "Mall") { person3_buildingtype = "Mall"; }
                if (square29 == "House") { person3_buildingtype = "House"; }
                if (square29 == "Tree") { person3_buildingtype = "Tree"; }
                if (square29 == "Hill") { person3_buildingtype = "Hill"; }
                if (square29 == "Café") { person3_buildingtype = "Café"; }
                if (square29 == "Road") { person3_buildingtype = "Road"; }
            }
            // Row 4, column 3: top 3 and left 3 give 3 * 9 + 3 = 30; Margin.Left 115 to 164,
            // Margin.Top 177 to 226.
            if (totall == "square30")
            {
                if (square30 == "Water") { person3_buildingtype = "Water"; }
                if (square30 == "Grass") { person3_buildingtype = "Grass"; }
                if (square30 == "Mall") { person3_buildingtype = "Mall"; }
                if (square30 == "House") { person3_buildingtype = "House"; }
                if (square30 == "Tree") { person3_buildingtype = "Tree"; }
                if (square30 == "Hill") { person3_buildingtype = "Hill"; }
                if (square30 == "Café") { person3_buildingtype = "Café"; }
                if (square30 == "Road") { person3_buildingtype = "Road"; }
            }
            // Row 4, column 4: top 3 and left 4 give 3 * 9 + 4 = 31; Margin.Left 165 to 214,
            // Margin.Top 177 to 226.
            if (totall == "square31")
            {
                if (square31 == "Water") { person3_buildingtype = "Water"; }
                if (square31 == "Grass") { person3_buildingtype = "Grass"; }
                if (square31 == "Mall") { person3_buildingtype = "Mall"; }
                if (square31 == "House") { person3_buildingtype = "House"; }
                if (square31 == "Tree") { person3_buildingtype = "Tree"; }
                if (square31 == "Hill") { person3_buildingtype = "Hill"; }
                if (square31 == "Café") { person3_buildingtype = "Café"; }
                if (square31 == "Road") { person3_buildingtype = "Road"; }
            }
            // Row 4, column 5: top 3 and left 5 give 3 * 9 + 5 = 32; Margin.Left 215 to 264,
            // Margin.Top 177 to 226.
            if (totall == "square32")
            {
                if (square32 == "Water") { person3_buildingtype = "Water"; }
                if (square32 == "Grass") { person3_buildingtype = "Grass"; }
                if (square32 == "Mall") { person3_buildingtype = "Mall"; }
                if (square32 == "House") { person3_buildingtype = "House"; }
                if (square32 == "Tree") { person3_buildingtype = "Tree"; }
                if (square32 == "Hill") { person3_buildingtype = "Hill"; }
                if (square32 == "Café") { person3_buildingtype = "Café"; }
                if (square32 == "Road") { person3_buildingtype = "Road"; }
            }
            // Row 4, column 6: top 3 and left 6 give 3 * 9 + 6 = 33; Margin.Left 265 to 314,
            // Margin.Top 177 to 226.
            if (totall == "square33")
            {
                if (square33 == "Water") { person3_buildingtype = "Water"; }
                if (square33 == "Grass") { person3_buildingtype = "Grass"; }
                if (square33 == "Mall") { person3_buildingtype = "Mall"; }
                if (square33 == "House") { person3_buildingtype = "House"; }
                if (square33 == "Tree") { person3_buildingtype = "Tree"; }
                if (square33 == "Hill") { person3_buildingtype = "Hill"; }
                if (square33 == "Café") { person3_buildingtype = "Café"; }
                if (square33 == "Road") { person3_buildingtype = "Road"; }
            }
            // Row 4, column 7: top 3 and left 7 give 3 * 9 + 7 = 34; Margin.Left 315 to 364,
            // Margin.Top 177 to 226.
            if (totall == "square34")
            {
                if (square34 == "Water") { person3_buildingtype = "Water"; }
                if (square34 == "Grass") { person3_buildingtype = "Grass"; }
                if (square34 == "Mall") { person3_buildingtype = "Mall"; }
                if (square34 == "House") { person3_buildingtype = "House"; }
                if (square34 == "Tree") { person3_buildingtype = "Tree"; }
                if (square34 == "Hill") { person3_buildingtype = "Hill"; }
                if (square34 == "Café") { person3_buildingtype = "Café"; }
                if (square34 == "Road") { person3_buildingtype = "Road"; }
            }
            // Row 4, column 8: top 3 and left 8 give 3 * 9 + 8 = 35; Margin.Left 365 to 414,
            // Margin.Top 177 to 226.
            if (totall == "square35")
            {
                if (square35 == "Water") { person3_buildingtype = "Water"; }
                if (square35 == "Grass") { person3_buildingtype = "Grass"; }
                if (square35 == "Mall") { person3_buildingtype = "Mall"; }
                if (square35 == "House") { person3_buildingtype = "House"; }
                if (square35 == "Tree") { person3_buildingtype = "Tree"; }
                if (square35 == "Hill") { person3_buildingtype = "Hill"; }
                if (square35 == "Café") { person3_buildingtype = "Café"; }
                if (square35 == "Road") { person3_buildingtype = "Road"; }
            }
            // Row 4, column 9: top 3 and left 9 give 3 * 9 + 9 = 36; Margin.Left 415 to 464,
            // Margin.Top 177 to 226.
            if (totall == "square36")
            {
                if (square36 == "Water") { person3_buildingtype = "Water"; }
                if (square36 == "Grass") { person3_buildingtype = "Grass"; }
                if (square36 == "Mall") { person3_buildingtype = "Mall"; }
                if (square36 == "House") { person3_buildingtype = "House"; }
                if (square36 == "Tree") { person3_buildingtype = "Tree"; }
                if (square36 == "Hill") { person3_buildingtype = "Hill"; }
                if (square36 == "Café") { person3_buildingtype = "Café"; }
                if (square36 == "Road") { person3_buildingtype = "Road"; }
            }
            // Row 5, column 1: top 4 and left 1 give 4 * 9 + 1 = 37; Margin.Left -34 to 64,
            // Margin.Top 227 to 276.
            if (totall == "square37")
            {
                if (square37 == "Water") { person3_buildingtype = "Water"; }
                if (square37 == "Grass") { person3_buildingtype = "Grass"; }
                if (square37 == "Mall") { person3_buildingtype = "Mall"; }
                if (square37 == "House") { person3_buildingtype = "House"; }
                if (square37 == "Tree") { person3_buildingtype = "Tree"; }
                if (square37 == "Hill") { person3_buildingtype = "Hill"; }
                if (square37 == "Café") { person3_buildingtype = "Café"; }
                if (square37 == "Road") { person3_buildingtype = "Road"; }
            }
            // Row 5, column 2: top 4 and left 2 give 4 * 9 + 2 = 38; Margin.Left 65 to 114,
            // Margin.Top 227 to 276.
            if (totall == "square38")
            {
                if (square38 == "Water") { person3_buildingtype = "Water"; }
                if (square38 == "Grass") { person3_buildingtype = "Grass"; }
                if (square38 == "Mall") { person3_buildingtype = "Mall"; }
                if (square38 == "House") { person3_buildingtype = "House"; }
                if (square38 == "Tree") { person3_buildingtype = "Tree"; }
                if (square38 == "Hill") { person3_buildingtype = "Hill"; }
                if (square38 == "Café") { person3_buildingtype = "Café"; }
                if (square38 == "Road") { person3_buildingtype = "Road"; }
            }
            // Row 5, column 3: top 4 and left 3 give 4 * 9 + 3 = 39; Margin.Left 115 to 164,
            // Margin.Top 227 to 276.
            if (totall == "square39")
            {
                if (square39 == "Water") { person3_buildingtype = "Water"; }
                if (square39 == "Grass") { person3_buildingtype = "Grass"; }
                if (square39 == "Mall") { person3_buildingtype = "Mall"; }
                if (square39 == "House") { person3_buildingtype = "House"; }
                if (square39 == "Tree") { person3_buildingtype = "Tree"; }
                if (square39 == "Hill") { person3_buildingtype = "Hill"; }
                if (square39 == "Café") { person3_buildingtype = "Café"; }
                if (square39 == "Road") { person3_buildingtype = "Road"; }
            }
            // Row 5, column 4: top 4 and left 4 give 4 * 9 + 4 = 40; Margin.Left 165 to 214,
            // Margin.Top 227 to 276.
            if (totall == "square40")
            {
                if (square40 == "Water") { person3_buildingtype = "Water"; }
                if (square40 == "Grass") { person3_buildingtype = "Grass"; }
                if (square40 == "Mall") { person3_buildingtype = "Mall"; }
                if (square40 == "House") { person3_buildingtype = "House"; }
                if (square40 == "Tree") { person3_buildingtype = "Tree"; }
                if (square40 == "Hill") { person3_buildingtype = "Hill"; }
                if (square40 == "Café") { person3_buildingtype = "Café"; }
                if (square40 == "Road") { person3_buildingtype = "Road"; }
            }
            // Row 5, column 5: top 4 and left 5 give 4 * 9 + 5 = 41; Margin.Left 215 to 264,
            // Margin.Top 227 to 276.
            if (totall == "square41")
            {
                if (square41 == "Water") { person3_buildingtype = "Water"; }
                if (square41 == "Grass") { person3_buildingtype = "Grass"; }
                if (square41 == "Mall") { person3_buildingtype = "Mall"; }
                if (square41 == "House") { person3_buildingtype = "House"; }
                if (square41 == "Tree") { person3_buildingtype = "Tree"; }
                if (square41 == "Hill") { person3_buildingtype = "Hill"; }
                if (square41 == "Café") { person3_buildingtype = "Café"; }
                if (square41 == "Road") { person3_buildingtype = "Road"; }
            }
            // Row 5, column 6: top 4 and left 6 give 4 * 9 + 6 = 42; Margin.Left 265 to 314,
            // Margin.Top 227 to 276. By the time this block runs, the settings counter has already
            // been raised by 1000, whatever the cell holds.
            if (totall == "square42")
            {
                if (square42 == "Water") { person3_buildingtype = "Water"; }
                if (square42 == "Grass") { person3_buildingtype = "Grass"; }
                if (square42 == "Mall") { person3_buildingtype = "Mall"; }
                if (square42 == "House") { person3_buildingtype = "House"; }
                if (square42 == "Tree") { person3_buildingtype = "Tree"; }
                if (square42 == "Hill") { person3_buildingtype = "Hill"; }
                if (square42 == "Café") { person3_buildingtype = "Café"; }
                if (square42 == "Road") { person3_buildingtype = "Road"; }
            }
            // Row 5, column 7: top 4 and left 7 give 4 * 9 + 7 = 43; Margin.Left 315 to 364,
            // Margin.Top 227 to 276.
            if (totall == "square43")
            {
                if (square43 == "Water") { person3_buildingtype = "Water"; }
                if (square43 == "Grass") { person3_buildingtype = "Grass"; }
                if (square43 == "Mall") { person3_buildingtype = "Mall"; }
                if (square43 == "House") { person3_buildingtype = "House"; }
                if (square43 == "Tree") { person3_buildingtype = "Tree"; }
                if (square43 == "Hill") { person3_buildingtype = "Hill"; }
                if (square43 == "Café") { person3_buildingtype = "Café"; }
                if (square43 == "Road") { person3_buildingtype = "Road"; }
            }
            // Row 5, column 8: top 4 and left 8 give 4 * 9 + 8 = 44; Margin.Left 365 to 414,
            // Margin.Top 227 to 276.
            if (totall == "square44")
            {
                if (square44 == "Water") { person3_buildingtype = "Water"; }
                if (square44 == "Grass") { person3_buildingtype = "Grass"; }
                if (square44 == "Mall") { person3_buildingtype = "Mall"; }
                if (square44 == "House") { person3_buildingtype = "House"; }
                if (square44 == "Tree") { person3_buildingtype = "Tree"; }
                if (square44 == "Hill") { person3_buildingtype = "Hill"; }
                if (square44 == "Café") { person3_buildingtype = "Café"; }
                if (square44 == "Road") { person3_buildingtype = "Road"; }
            }
            // Row 5, column 9: top 4 and left 9 give 4 * 9 + 9 = 45; Margin.Left 415 to 464,
            // Margin.Top 227 to 276.
            if (totall == "square45")
            {
                if (square45 == "Water") { person3_buildingtype = "Water"; }
                if (square45 == "Grass") { person3_buildingtype = "Grass"; }
                if (square45 == "Mall") { person3_buildingtype = "Mall"; }
                if (square45 == "House") { person3_buildingtype = "House"; }
                if (square45 == "Tree") { person3_buildingtype = "Tree"; }
                if (square45 == "Hill") { person3_buildingtype = "Hill"; }
                if (square45 == "Café") { person3_buildingtype = "Café"; }
                if (square45 == "Road") { person3_buildingtype = "Road"; }
            }
            // Row 6, column 1: top 5 and left 1 give 5 * 9 + 1 = 46; Margin.Left -34 to 64,
            // Margin.Top 277 to 326.
            if (totall == "square46")
            {
                if (square46 == "Water") { person3_buildingtype = "Water"; }
                if (square46 == "Grass") { person3_buildingtype = "Grass"; }
                if (square46 == "Mall") { person3_buildingtype = "Mall"; }
                if (square46 == "House") { person3_buildingtype = "House"; }
                if (square46 == "Tree") { person3_buildingtype = "Tree"; }
                if (square46 == "Hill") { person3_buildingtype = "Hill"; }
                if (square46 == "Café") { person3_buildingtype = "Café"; }
                if (square46 == "Road") { person3_buildingtype = "Road"; }
            }
            // Row 6, column 2: top 5 and left 2 give 5 * 9 + 2 = 47; Margin.Left 65 to 114,
            // Margin.Top 277 to 326.
            if (totall == "square47")
            {
                if (square47 == "Water") { person3_buildingtype = "Water"; }
                if (square47 == "Grass") { person3_buildingtype = "Grass"; }
                if (square47 == "Mall") { person3_buildingtype = "Mall"; }
                if (square47 == "House") { person3_buildingtype = "House"; }
                if (square47 == "Tree") { person3_buildingtype = "Tree"; }
                if (square47 == "Hill") { person3_buildingtype = "Hill"; }
                if (square47 == "Café") { person3_buildingtype = "Café"; }
                if (square47 == "Road") { person3_buildingtype = "Road"; }
            }
            // Row 6, column 3: top 5 and left 3 give 5 * 9 + 3 = 48; Margin.Left 115 to 164,
            // Margin.Top 277 to 326.
            if (totall == "square48")
            {
                if (square48 == "Water") { person3_buildingtype = "Water"; }
                if (square48 == "Grass") { person3_buildingtype = "Grass"; }
                if (square48 == "Mall") { person3_buildingtype = "Mall"; }
                if (square48 == "House") { person3_buildingtype = "House"; }
                if (square48 == "Tree") { person3_buildingtype = "Tree"; }
                if (square48 == "Hill") { person3_buildingtype = "Hill"; }
                if (square48 == "Café") { person3_buildingtype = "Café"; }
                if (square48 == "Road") { person3_buildingtype = "Road"; }
            }
            // Row 6, column 4: top 5 and left 4 give 5 * 9 + 4 = 49; Margin.Left 165 to 214,
            // Margin.Top 277 to 326.
            if (totall == "square49")
            {
                if (square49 == "Water") { person3_buildingtype = "Water"; }
                if (square49 == "Grass") { person3_buildingtype = "Grass"; }
                if (square49 == "Mall") { person3_buildingtype = "Mall"; }
                if (square49 == "House") { person3_buildingtype = "House"; }
                if (square49 == "Tree") { person3_buildingtype = "Tree"; }
                if (square49 == "Hill") { person3_buildingtype = "Hill"; }
                if (square49 == "Café") { person3_buildingtype = "Café"; }
                if (square49 == "Road") { person3_buildingtype = "Road"; }
            }
            // Row 6, column 5: top 5 and left 5 give 5 * 9 + 5 = 50; Margin.Left 215 to 264,
            // Margin.Top 277 to 326.
            if (totall == "square50")
            {
                if (square50 == "Water") { person3_buildingtype = "Water"; }
                if (square50 == "Grass") { person3_buildingtype = "Grass"; }
                if (square50 == "Mall") { person3_buildingtype = "Mall"; }
                if (square50 == "House") { person3_buildingtype = "House"; }
                if (square50 == "Tree") { person3_buildingtype = "Tree"; }
                if (square50 == "Hill") { person3_buildingtype = "Hill"; }
                if (square50 == "Café") { person3_buildingtype = "Café"; }
                if (square50 == "Road") { person3_buildingtype = "Road"; }
            }
            // Row 6, column 6: top 5 and left 6 give 5 * 9 + 6 = 51; Margin.Left 265 to 314,
            // Margin.Top 277 to 326.
            if (totall == "square51")
            {
                if (square51 == "Water") { person3_buildingtype = "Water"; }
                if (square51 == "Grass") { person3_buildingtype = "Grass"; }
                if (square51 == "Mall") { person3_buildingtype = "Mall"; }
                if (square51 == "House") { person3_buildingtype = "House"; }
                if (square51 == "Tree") { person3_buildingtype = "Tree"; }
                if (square51 == "Hill") { person3_buildingtype = "Hill"; }
                if (square51 == "Café") { person3_buildingtype = "Café"; }
                if (square51 == "Road") { person3_buildingtype = "Road"; }
            }
            // Row 6, column 7: top 5 and left 7 give 5 * 9 + 7 = 52; Margin.Left 315 to 364,
            // Margin.Top 277 to 326.
            if (totall == "square52")
            {
                if (square52 == "Water") { person3_buildingtype = "Water"; }
                if (square52 == "Grass") { person3_buildingtype = "Grass"; }
                if (square52 == "Mall") { person3_buildingtype = "Mall"; }
                if (square52 == "House") { person3_buildingtype = "House"; }
                if (square52 == "Tree") { person3_buildingtype = "Tree"; }
                if (square52 == "Hill") { person3_buildingtype = "Hill"; }
                if (square52 == "Café") { person3_buildingtype = "Café"; }
                if (square52 == "Road") { person3_buildingtype = "Road"; }
            }
            // Row 6, column 8: top 5 and left 8 give 5 * 9 + 8 = 53; Margin.Left 365 to 414,
            // Margin.Top 277 to 326.
            if (totall == "square53")
            {
                if (square53 == "Water") { person3_buildingtype = "Water"; }
                if (square53 == "Grass") { person3_buildingtype = "Grass"; }
                if (square53 == "Mall") { person3_buildingtype = "Mall"; }
                if (square53 == "House") { person3_buildingtype = "House"; }
                if (square53 == "Tree") { person3_buildingtype = "Tree"; }
                if (square53 == "Hill") { person3_buildingtype = "Hill"; }
                if (square53 == "Café") { person3_buildingtype = "Café"; }
                if (square53 == "Road") { person3_buildingtype = "Road"; }
            }
            // Row 6, column 9: top 5 and left 9 give 5 * 9 + 9 = 54; Margin.Left 415 to 464,
            // Margin.Top 277 to 326.
            if (totall == "square54")
            {
                if (square54 == "Water") { person3_buildingtype = "Water"; }
                if (square54 == "Grass") { person3_buildingtype = "Grass"; }
                if (square54 == "Mall") { person3_buildingtype = "Mall"; }
                if (square54 == "House") { person3_buildingtype = "House"; }
                if (square54 == "Tree") { person3_buildingtype = "Tree"; }
                if (square54 == "Hill") { person3_buildingtype = "Hill"; }
                if (square54 == "Café") { person3_buildingtype = "Café"; }
                if (square54 == "Road") { person3_buildingtype = "Road"; }
            }
            // Row 7, column 1: top 6 and left 1 give 6 * 9 + 1 = 55; Margin.Left -34 to 64,
            // Margin.Top 327 to 376.
            if (totall == "square55")
            {
                if (square55 == "Water") { person3_buildingtype = "Water"; }
                if (square55 == "Grass") { person3_buildingtype = "Grass"; }
                if (square55 == "Mall") { person3_buildingtype = "Mall"; }
                if (square55 == "House") { person3_buildingtype = "House"; }
                if (square55 == "Tree") { person3_buildingtype = "Tree"; }
                if (square55 == "Hill") { person3_buildingtype = "Hill"; }
                if (square55 == "Café") { person3_buildingtype = "Café"; }
                if (square55 == "Road") { person3_buildingtype = "Road"; }
            }
            // Row 7, column 2: top 6 and left 2 give 6 * 9 + 2 = 56; Margin.Left 65 to 114,
            // Margin.Top 327 to 376.
            if (totall == "square56")
            {
                if (square56 == "Water") { person3_buildingtype = "Water"; }
                if (square56 == "Grass") { person3_buildingtype = "Grass"; }
                if (square56 == "Mall") { person3_buildingtype = "Mall"; }
                if (square56 == "House") { person3_buildingtype = "House"; }
                if (square56 == "Tree") { person3_buildingtype = "Tree"; }
                if (square56 == "Hill") { person3_buildingtype = "Hill"; }
                if (square56 == "Café") { person3_buildingtype = "Café"; }
                if (square56 == "Road") { person3_buildingtype = "Road"; }
            }
            // Row 7, column 3: top 6 and left 3 give 6 * 9 + 3 = 57; Margin.Left 115 to 164,
            // Margin.Top 327 to 376.
            if (totall == "square57")
            {
                if (square57 == "Water") { person3_buildingtype = "Water"; }
                if (square57 == "Grass") { person3_buildingtype = "Grass"; }
                if (square57 == "Mall") { person3_buildingtype = "Mall"; }
                if (square57 == "House") { person3_buildingtype = "House"; }
                if (square57 == "Tree") { person3_buildingtype = "Tree"; }
                if (square57 == "Hill") { person3_buildingtype = "Hill"; }
                if (square57 == "Café") { person3_buildingtype = "Café"; }
                if (square57 == "Road") { person3_buildingtype = "Road"; }
            }
            // Row 7, column 4: top 6 and left 4 give 6 * 9 + 4 = 58; Margin.Left 165 to 214,
            // Margin.Top 327 to 376.
            if (totall == "square58")
            {
                if (square58 == "Water") { person3_buildingtype = "Water"; }
                if (square58 == "Grass") { person3_buildingtype = "Grass"; }
                if (square58 == "Mall") { person3_buildingtype = "Mall"; }
                if (square58 == "House") { person3_buildingtype = "House"; }
                if (square58 == "Tree") { person3_buildingtype = "Tree"; }
                if (square58 == "Hill") { person3_buildingtype = "Hill"; }
                if (square58 == "Café") { person3_buildingtype = "Café"; }
                if (square58 == "Road") { person3_buildingtype = "Road"; }
            }
            // Row 7, column 5: top 6 and left 5 give 6 * 9 + 5 = 59; Margin.Left 215 to 264,
            // Margin.Top 327 to 376.
            if (totall == "square59")
            {
                if (square59 == "Water") { person3_buildingtype = "Water"; }
                if (square59 == "Grass") { person3_buildingtype = "Grass"; }
                if (square59 == "Mall") { person3_buildingtype = "Mall"; }
                if (square59 == "House") { person3_buildingtype = "House"; }
                if (square59 == "Tree") { person3_buildingtype = "Tree"; }
                if (square59 == "Hill") { person3_buildingtype = "Hill"; }
                if (square59 == "Café") { person3_buildingtype = "Café"; }
                if (square59 == "Road") { person3_buildingtype = "Road"; }
            }
            // Row 7, column 6: top 6 and left 6 give 6 * 9 + 6 = 60; Margin.Left 265 to 314,
            // Margin.Top 327 to 376.
            if (totall == "square60")
            {
                if (square60 == "Water") { person3_buildingtype = "Water"; }
                if (square60 == "Grass") { person3_buildingtype = "Grass"; }
                if (square60 == "Mall") { person3_buildingtype = "Mall"; }
                if (square60 == "House") { person3_buildingtype = "House"; }
                if (square60 == "Tree") { person3_buildingtype = "Tree"; }
                if (square60 == "Hill") { person3_buildingtype = "Hill"; }
                if (square60 == "Café") { person3_buildingtype = "Café"; }
                if (square60 == "Road") { person3_buildingtype = "Road"; }
            }
            // Row 7, column 7: top 6 and left 7 give 6 * 9 + 7 = 61; Margin.Left 315 to 364,
            // Margin.Top 327 to 376.
            if (totall == "square61")
            {
                if (square61 == "Water") { person3_buildingtype = "Water"; }
                if (square61 == "Grass") { person3_buildingtype = "Grass"; }
                if (square61 == "Mall") { person3_buildingtype = "Mall"; }
                if (square61 == "House") { person3_buildingtype = "House"; }
                if (square61 == "Tree") { person3_buildingtype = "Tree"; }
                if (square61 == "Hill") { person3_buildingtype = "Hill"; }
                if (square61 == "Café") { person3_buildingtype = "Café"; }
                if (square61 == "Road") { person3_buildingtype = "Road"; }
            }
            // Row 7, column 8: top 6 and left 8 give 6 * 9 + 8 = 62; Margin.Left 365 to 414,
            // Margin.Top 327 to 376.
            if (totall == "square62")
            {
                if (square62 == "Water") { person3_buildingtype = "Water"; }
                if (square62 == "Grass") { person3_buildingtype = "Grass"; }
                if (square62 == "Mall") { person3_buildingtype = "Mall"; }
                if (square62 == "House") { person3_buildingtype = "House"; }
                if (square62 == "Tree") { person3_buildingtype = "Tree"; }
                if (square62 == "Hill") { person3_buildingtype = "Hill"; }
                if (square62 == "Café") { person3_buildingtype = "Café"; }
                if (square62 == "Road") { person3_buildingtype = "Road"; }
            }
            // Row 7, column 9: top 6 and left 9 give 6 * 9 + 9 = 63; Margin.Left 415 to 464,
            // Margin.Top 327 to 376.
            if (totall == "square63")
            {
                if (square63 == "Water") { person3_buildingtype = "Water"; }
                if (square63 == "Grass") { person3_buildingtype = "Grass"; }
                if (square63 == "Mall") { person3_buildingtype = "Mall"; }
                if (square63 == "House") { person3_buildingtype = "House"; }
                if (square63 == "Tree") { person3_buildingtype = "Tree"; }
                if (square63 == "Hill") { person3_buildingtype = "Hill"; }
                if (square63 == "Café") { person3_buildingtype = "Café"; }
                if (square63 == "Road") { person3_buildingtype = "Road"; }
            }
            // Row 8, column 1: top 7 and left 1 give 7 * 9 + 1 = 64; Margin.Left -34 to 64,
            // Margin.Top 377 to 426.
            if (totall == "square64")
            {
                if (square64 == "Water") { person3_buildingtype = "Water"; }
                if (square64 == "Grass") { person3_buildingtype = "Grass"; }
                if (square64 == "Mall") { person3_buildingtype = "Mall"; }
                if (square64 == "House") { person3_buildingtype = "House"; }
                if (square64 == "Tree") { person3_buildingtype = "Tree"; }
                if (square64 == "Hill") { person3_buildingtype = "Hill"; }
                if (square64 == "Café") { person3_buildingtype = "Café"; }
                if (square64 == "Road") { person3_buildingtype = "Road"; }
            }
            // Row 8, column 2: top 7 and left 2 give 7 * 9 + 2 = 65; Margin.Left 65 to 114,
            // Margin.Top 377 to 426.
            if (totall == "square65")
            {
                if (square65 == "Water") { person3_buildingtype = "Water"; }
                if (square65 == "Grass") { person3_buildingtype = "Grass"; }
                if (square65 == "Mall") { person3_buildingtype = "Mall"; }
                if (square65 == "House") { person3_buildingtype = "House"; }
                if (square65 == "Tree") { person3_buildingtype = "Tree"; }
                if (square65 == "Hill") { person3_buildingtype = "Hill"; }
                if (square65 == "Café") { person3_buildingtype = "Café"; }
                if (square65 == "Road") { person3_buildingtype = "Road"; }
            }
            // Row 8, column 3: top 7 and left 3 give 7 * 9 + 3 = 66; Margin.Left 115 to 164,
            // Margin.Top 377 to 426.
            if (totall == "square66")
            {
                if (square66 == "Water") { person3_buildingtype = "Water"; }
                if (square66 == "Grass") { person3_buildingtype = "Grass"; }
                if (square66 == "Mall") { person3_buildingtype = "Mall"; }
                if (square66 == "House") { person3_buildingtype = "House"; }
                if (square66 == "Tree") { person3_buildingtype = "Tree"; }
                if (square66 == "Hill") { person3_buildingtype = "Hill"; }
                if (square66 == "Café") { person3_buildingtype = "Café"; }
                if (square66 == "Road") { person3_buildingtype = "Road"; }
            }
            // Row 8, column 4: top 7 and left 4 give 7 * 9 + 4 = 67; Margin.Left 165 to 214,
            // Margin.Top 377 to 426.
            if (totall == "square67")
            {
                if (square67 == "Water") { person3_buildingtype = "Water"; }
                if (square67 == "Grass") { person3_buildingtype = "Grass"; }
                if (square67 == "Mall") { person3_buildingtype = "Mall"; }
                if (square67 == "House") { person3_buildingtype = "House"; }
                if (square67 == "Tree") { person3_buildingtype = "Tree"; }
                if (square67 == "Hill") { person3_buildingtype = "Hill"; }
                if (square67 == "Café") { person3_buildingtype = "Café"; }
                if (square67 == "Road") { person3_buildingtype = "Road"; }
            }
            // Row 8, column 5: top 7 and left 5 give 7 * 9 + 5 = 68; Margin.Left 215 to 264,
            // Margin.Top 377 to 426.
            if (totall == "square68")
            {
                if (square68 == "Water") { person3_buildingtype = "Water"; }
                if (square68 == "Grass") { person3_buildingtype = "Grass"; }
                if (square68 == "Mall") { person3_buildingtype = "Mall"; }
                if (square68 == "House") { person3_buildingtype = "House"; }
                if (square68 == "Tree") { person3_buildingtype = "Tree"; }
                if (square68 == "Hill") { person3_buildingtype = "Hill"; }
                if (square68 == "Café") { person3_buildingtype = "Café"; }
                if (square68 == "Road") { person3_buildingtype = "Road"; }
            }
            // Row 8, column 6: top 7 and left 6 give 7 * 9 + 6 = 69; Margin.Left 265 to 314,
            // Margin.Top 377 to 426.
            if (totall == "square69")
            {
                if (square69 == "Water") { person3_buildingtype = "Water"; }
                if (square69 == "Grass") { person3_buildingtype = "Grass"; }
                if (square69 == "Mall") { person3_buildingtype = "Mall"; }
                if (square69 == "House") { person3_buildingtype = "House"; }
                if (square69 == "Tree") { person3_buildingtype = "Tree"; }
                if (square69 == "Hill") { person3_buildingtype = "Hill"; }
                if (square69 == "Café") { person3_buildingtype = "Café"; }
                if (square69 == "Road") { person3_buildingtype = "Road"; }
            }
            // Row 8, column 7: top 7 and left 7 give 7 * 9 + 7 = 70; Margin.Left 315 to 364,
            // Margin.Top 377 to 426.
            if (totall == "square70")
            {
                if (square70 == "Water") { person3_buildingtype = "Water"; }
                if (square70 == "Grass") { person3_buildingtype = "Grass"; }
                if (square70 == "Mall") { person3_buildingtype = "Mall"; }
                if (square70 == "House") { person3_buildingtype = "House"; }
                if (square70 == "Tree") { person3_buildingtype = "Tree"; }
                if (square70 == "Hill") { person3_buildingtype = "Hill"; }
                if (square70 == "Café") { person3_buildingtype = "Café"; }
                if (square70 == "Road") { person3_buildingtype = "Road"; }
            }
            // Row 8, column 8: top 7 and left 8 give 7 * 9 + 8 = 71; Margin.Left 365 to 414,
            // Margin.Top 377 to 426.
            if (totall == "square71")
            {
                if (square71 == "Water") { person3_buildingtype = "Water"; }
                if (square71 == "Grass") { person3_buildingtype = "Grass"; }
                if (square71 == "Mall") { person3_buildingtype = "Mall"; }
                if (square71 == "House") { person3_buildingtype = "House"; }
                if (square71 == "Tree") { person3_buildingtype = "Tree"; }
                if (square71 == "Hill") { person3_buildingtype = "Hill"; }
                if (square71 == "Café") { person3_buildingtype = "Café"; }
                if (square71 == "Road") { person3_buildingtype = "Road"; }
            }
            // Row 8, column 9: top 7 and left 9 give 7 * 9 + 9 = 72; Margin.Left 415 to 464,
            // Margin.Top 377 to 426.
            if (totall == "square72")
            {
                if (square72 == "Water") { person3_buildingtype = "Water"; }
                if (square72 == "Grass") { person3_buildingtype = "Grass"; }
                if (square72 == "Mall") { person3_buildingtype = "Mall"; }
                if (square72 == "House") { person3_buildingtype = "House"; }
                if (square72 == "Tree") { person3_buildingtype = "Tree"; }
                if (square72 == "Hill") { person3_buildingtype = "Hill"; }
                if (square72 == "Café") { person3_buildingtype = "Café"; }
                if (square72 == "Road") { person3_buildingtype = "Road"; }
            }
            // Row 9, column 1: top 8 and left 1 give 8 * 9 + 1 = 73; Margin.Left -34 to 64,
            // Margin.Top 427 to 476.
            if (totall == "square73")
            {
                if (square73 == "Water") { person3_buildingtype = "Water"; }
                if (square73 == "Grass") { person3_buildingtype = "Grass"; }
                if (square73 == "Mall") { person3_buildingtype = "Mall"; }
                if (square73 == "House") { person3_buildingtype = "House"; }
                if (square73 == "Tree") { person3_buildingtype = "Tree"; }
                if (square73 == "Hill") { person3_buildingtype = "Hill"; }
                if (square73 == "Café") { person3_buildingtype = "Café"; }
                if (square73 == "Road") { person3_buildingtype = "Road"; }
            }
            // Row 9, column 2: top 8 and left 2 give 8 * 9 + 2 = 74; Margin.Left 65 to 114,
            // Margin.Top 427 to 476.
            if (totall == "square74")
            {
                if (square74 == "Water") { person3_buildingtype = "Water"; }
                if (square74 == "Grass") { person3_buildingtype = "Grass"; }
                if (square74 == "Mall") { person3_buildingtype = "Mall"; }
                if (square74 == "House") { person3_buildingtype = "House"; }
                if (square74 == "Tree") { person3_buildingtype = "Tree"; }
                if (square74 == "Hill") { person3_buildingtype = "Hill"; }
                if (square74 == "Café") { person3_buildingtype = "Café"; }
                if (square74 == "Road") { person3_buildingtype = "Road"; }
            }
            // Row 9, column 3: top 8 and left 3 give 8 * 9 + 3 = 75; Margin.Left 115 to 164,
            // Margin.Top 427 to 476.
            if (totall == "square75")
            {
                if (square75 == "Water") { person3_buildingtype = "Water"; }
                if (square75 == "Grass") { person3_buildingtype = "Grass"; }
                if (square75 == "Mall") { person3_buildingtype = "Mall"; }
                if (square75 == "House") { person3_buildingtype = "House"; }
                if (square75 == "Tree") { person3_buildingtype = "Tree"; }
                if (square75 == "Hill") { person3_buildingtype = "Hill"; }
                if (square75 == "Café") { person3_buildingtype = "Café"; }
                if (square75 == "Road") { person3_buildingtype = "Road"; }
            }
            // Row 9, column 4: top 8 and left 4 give 8 * 9 + 4 = 76; Margin.Left 165 to 214,
            // Margin.Top 427 to 476.
            if (totall == "square76")
            {
                if (square76 == "Water") { person3_buildingtype = "Water"; }
                if (square76 == "Grass") { person3_buildingtype = "Grass"; }
                if (square76 == "Mall") { person3_buildingtype = "Mall"; }
                if (square76 == "House") { person3_buildingtype = "House"; }
                if (square76 == "Tree") { person3_buildingtype = "Tree"; }
                if (square76 == "Hill") { person3_buildingtype = "Hill"; }
                if (square76 == "Café") { person3_buildingtype = "Café"; }
                if (square76 == "Road") { person3_buildingtype = "Road"; }
            }
            // Row 9, column 5: top 8 and left 5 give 8 * 9 + 5 = 77; Margin.Left 215 to 264,
            // Margin.Top 427 to 476.
            if (totall == "square77")
            {
                if (square77 == "Water") { person3_buildingtype = "Water"; }
                if (square77 == "Grass") { person3_buildingtype = "Grass"; }
                if (square77 == "Mall") { person3_buildingtype = "Mall"; }
                if (square77 == "House") { person3_buildingtype = "House"; }
                if (square77 == "Tree") { person3_buildingtype = "Tree"; }
                if (square77 == "Hill") { person3_buildingtype = "Hill"; }
                if (square77 == "Café") { person3_buildingtype = "Café"; }
                if (square77 == "Road") { person3_buildingtype = "Road"; }
            }
            // Row 9, column 6: top 8 and left 6 give 8 * 9 + 6 = 78; Margin.Left 265 to 314,
            // Margin.Top 427 to 476.
            if (totall == "square78")
            {
                if (square78 == "Water") { person3_buildingtype = "Water"; }
                if (square78 == "Grass") { person3_buildingtype = "Grass"; }
                if (square78 == "Mall") { person3_buildingtype = "Mall"; }
                if (square78 == "House") { person3_buildingtype = "House"; }
                if (square78 == "Tree") { person3_buildingtype = "Tree"; }
                if (square78 == "Hill") { person3_buildingtype = "Hill"; }
                if (square78 == "Café") { person3_buildingtype = "Café"; }
                if (square78 == "Road") { person3_buildingtype = "Road"; }
            }
            // Row 9, column 7: top 8 and left 7 give 8 * 9 + 7 = 79; Margin.Left 315 to 364,
            // Margin.Top 427 to 476.
            if (totall == "square79")
            {
                if (square79 == "Water") { person3_buildingtype = "Water"; }
                if (square79 == "Grass") { person3_buildingtype = "Grass"; }
                if (square79 == "Mall") { person3_buildingtype = "Mall"; }
                if (square79 == "House") { person3_buildingtype = "House"; }
                if (square79 == "Tree") { person3_buildingtype = "Tree"; }
                if (square79 == "Hill") { person3_buildingtype = "Hill"; }
                if (square79 == "Café") { person3_buildingtype = "Café"; }
                if (square79 == "Road") { person3_buildingtype = "Road"; }
            }
            // Row 9, column 8: top 8 and left 8 give 8 * 9 + 8 = 80; Margin.Left 365 to 414,
            // Margin.Top 427 to 476.
            if (totall == "square80")
            {
                if (square80 == "Water") { person3_buildingtype = "Water"; }
                if (square80 == "Grass") { person3_buildingtype = "Grass"; }
                if (square80 == "Mall") { person3_buildingtype = "Mall"; }
                if (square80 == "House") { person3_buildingtype = "House"; }
                if (square80 == "Tree") { person3_buildingtype = "Tree"; }
                if (square80 == "Hill") { person3_buildingtype = "Hill"; }
                if (square80 == "Café") { person3_buildingtype = "Café"; }
                if (square80 == "Road") { person3_buildingtype = "Road"; }
            }
            // Row 9, column 9: top 8 and left 9 give 8 * 9 + 9 = 81; Margin.Left 415 to 464,
            // Margin.Top 427 to 476.
            if (totall == "square81")
            {
                if (square81 == "Water") { person3_buildingtype = "Water"; }
                if (square81 == "Grass") { person3_buildingtype = "Grass"; }
                if (square81 == "Mall") { person3_buildingtype = "Mall"; }
                if (square81 == "House") { person3_buildingtype = "House"; }
                if (square81 == "Tree") { person3_buildingtype = "Tree"; }
                if (square81 == "Hill") { person3_buildingtype = "Hill"; }
                if (square81 == "Café") { person3_buildingtype = "Café"; }
                if (square81 == "Road") { person3_buildingtype = "Road"; }
            }
            // Row 10, column 1: top 9 and left 1 give 9 * 9 + 1 = 82; Margin.Left -34 to 64,
            // Margin.Top 477 to 526.
            if (totall == "square82")
            {
                if (square82 == "Water") { person3_buildingtype = "Water"; }
                if (square82 == "Grass") { person3_buildingtype = "Grass"; }
                if (square82 == "Mall") { person3_buildingtype = "Mall"; }
                if (square82 == "House") { person3_buildingtype = "House"; }
                if (square82 == "Tree") { person3_buildingtype = "Tree"; }
                if (square82 == "Hill") { person3_buildingtype = "Hill"; }
                if (square82 == "Café") { person3_buildingtype = "Café"; }
                if (square82 == "Road") { person3_buildingtype = "Road"; }
            }
            // Row 10, column 2: top 9 and left 2 give 9 * 9 + 2 = 83; Margin.Left 65 to 114,
            // Margin.Top 477 to 526.
            if (totall == "square83")
            {
                if (square83 == "Water") { person3_buildingtype = "Water"; }
                if (square83 == "Grass") { person3_buildingtype = "Grass"; }
                if (square83 == "Mall") { person3_buildingtype = "Mall"; }
                if (square83 == "House") { person3_buildingtype = "House"; }
                if (square83 == "Tree") { person3_buildingtype = "Tree"; }
                if (square83 == "Hill") { person3_buildingtype = "Hill"; }
                if (square83 == "Café") { person3_buildingtype = "Café"; }
                if (square83 == "Road") { person3_buildingtype = "Road"; }
            }
            // Row 10, column 3: top 9 and left 3 give 9 * 9 + 3 = 84; Margin.Left 115 to 164,
            // Margin.Top 477 to 526.
            if (totall == "square84")
            {
                if (square84 == "Water") { person3_buildingtype = "Water"; }
                if (square84 == "Grass") { person3_buildingtype = "Grass"; }
                if (square84 == "Mall") { person3_buildingtype = "Mall"; }
                if (square84 == "House") { person3_buildingtype = "House"; }
                if (square84 == "Tree") { person3_buildingtype = "Tree"; }
                if (square84 == "Hill") { person3_buildingtype = "Hill"; }
                if (square84 == "Café") { person3_buildingtype = "Café"; }
                if (square84 == "Road") { person3_buildingtype = "Road"; }
            }
            // Row 10, column 4: top 9 and left 4 give 9 * 9 + 4 = 85; Margin.Left 165 to 214,
            // Margin.Top 477 to 526.
            if (totall == "square85")
            {
                if (square85 == "Water") { person3_buildingtype = "Water"; }
                if (square85 == "Grass") { person3_buildingtype = "Grass"; }
                if (square85 == "Mall") { person3_buildingtype = "Mall"; }
                if (square85 == "House") { person3_buildingtype = "House"; }
                if (square85 == "Tree") { person3_buildingtype = "Tree"; }
                if (square85 == "Hill") { person3_buildingtype = "Hill"; }
                if (square85 == "Café") { person3_buildingtype = "Café"; }
                if (square85 == "Road") { person3_buildingtype = "Road"; }
            }
            // Row 10, column 5: top 9 and left 5 give 9 * 9 + 5 = 86; Margin.Left 215 to 264,
            // Margin.Top 477 to 526.
            if (totall == "square86")
            {
                if (square86 == "Water") { person3_buildingtype = "Water"; }
                if (square86 == "Grass") { person3_buildingtype = "Grass"; }
                if (square86 == "Mall") { person3_buildingtype = "Mall"; }
                if (square86 == "House") { person3_buildingtype = "House"; }
                if (square86 == "Tree") { person3_buildingtype = "Tree"; }
                if (square86 == "Hill") { person3_buildingtype = "Hill"; }
                if (square86 == "Café") { person3_buildingtype = "Café"; }
                if (square86 == "Road") { person3_buildingtype = "Road"; }
            }
            // Row 10, column 6: top 9 and left 6 give 9 * 9 + 6 = 87; Margin.Left 265 to 314,
            // Margin.Top 477 to 526.
            if (totall == "square87")
            {
                if (square87 == "Water") { person3_buildingtype = "Water"; }
                if (square87 == "Grass") { person3_buildingtype = "Grass"; }
                if (square87 == "Mall") { person3_buildingtype = "Mall"; }
                if (square87 == "House") { person3_buildingtype = "House"; }
                if (square87 == "Tree") { person3_buildingtype = "Tree"; }
                if (square87 == "Hill") { person3_buildingtype = "Hill"; }
                if (square87 == "Café") { person3_buildingtype = "Café"; }
                if (square87 == "Road") { person3_buildingtype = "Road"; }
            }
            // Row 10, column 7: top 9 and left 7 give 9 * 9 + 7 = 88; Margin.Left 315 to 364,
            // Margin.Top 477 to 526.
            if (totall == "square88")
            {
                if (square88 == "Water") { person3_buildingtype = "Water"; }
                if (square88 == "Grass") { person3_buildingtype = "Grass"; }
                if (square88 == "Mall") { person3_buildingtype = "Mall"; }
                if (square88 == "House") { person3_buildingtype = "House"; }
                if (square88 == "Tree") { person3_buildingtype = "Tree"; }
                if (square88 == "Hill") { person3_buildingtype = "Hill"; }
                if (square88 == "Café") { person3_buildingtype = "Café"; }
                if (square88 == "Road") { person3_buildingtype = "Road"; }
            }
            // Row 10, column 8: top 9 and left 8 give 9 * 9 + 8 = 89; Margin.Left 365 to 414,
            // Margin.Top 477 to 526.
            if (totall == "square89")
            {
                if (square89 == "Water") { person3_buildingtype = "Water"; }
                if (square89 == "Grass") { person3_buildingtype = "Grass"; }
                if (square89 == "Mall") { person3_buildingtype = "Mall"; }
                if (square89 == "House") { person3_buildingtype = "House"; }
                if (square89 == "Tree") { person3_buildingtype = "Tree"; }
                if (square89 == "Hill") { person3_buildingtype = "Hill"; }
                if (square89 == "Café") { person3_buildingtype = "Café"; }
                if (square89 == "Road") { person3_buildingtype = "Road"; }
            }
            // Row 10, column 9: top 9 and left 9 give 9 * 9 + 9 = 90; Margin.Left 415 to 464,
            // Margin.Top 477 to 526.
            if (totall == "square90")
            {
                if (square90 == "Water") { person3_buildingtype = "Water"; }
                if (square90 == "Grass") { person3_buildingtype = "Grass"; }
                if (square90 == "Mall") { person3_buildingtype = "Mall"; }
                if (square90 == "House") { person3_buildingtype = "House"; }
                if (square90 == "Tree") { person3_buildingtype = "Tree"; }
                if (square90 == "Hill") { person3_buildingtype = "Hill"; }
                if (square90 == "Café") { person3_buildingtype = "Café"; }
                if (square90 == "Road") { person3_buildingtype = "Road"; }
            }
            // Row 11, column 1: top 10 and left 1 give 10 * 9 + 1 = 91; Margin.Left -34 to 64,
            // Margin.Top 527 to 576.
            if (totall == "square91")
            {
                if (square91 == "Water") { person3_buildingtype = "Water"; }
                if (square91 == "Grass") { person3_buildingtype = "Grass"; }
                if (square91 == "Mall") { person3_buildingtype = "Mall"; }
                if (square91 == "House") { person3_buildingtype = "House"; }
                if (square91 == "Tree") { person3_buildingtype = "Tree"; }
                if (square91 == "Hill") { person3_buildingtype = "Hill"; }
                if (square91 == "Café") { person3_buildingtype = "Café"; }
                if (square91 == "Road") { person3_buildingtype = "Road"; }
            }
            // Row 11, column 2: top 10 and left 2 give 10 * 9 + 2 = 92; Margin.Left 65 to 114,
            // Margin.Top 527 to 576.
            if (totall == "square92")
            {
                if (square92 == "Water") { person3_buildingtype = "Water"; }
                if (square92 == "Grass") { person3_buildingtype = "Grass"; }
                if (square92 == "Mall") { person3_buildingtype = "Mall"; }
                if (square92 == "House") { person3_buildingtype = "House"; }
                if (square92 == "Tree") { person3_buildingtype = "Tree"; }
                if (square92 == "Hill") { person3_buildingtype = "Hill"; }
                if (square92 == "Café") { person3_buildingtype = "Café"; }
                if (square92 == "Road") { person3_buildingtype = "Road"; }
            }
            // Row 11, column 3: top 10 and left 3 give 10 * 9 + 3 = 93; Margin.Left 115 to 164,
            // Margin.Top 527 to 576.
            if (totall == "square93")
            {
                if (square93 == "Water") { person3_buildingtype = "Water"; }
                if (square93 == "Grass") { person3_buildingtype = "Grass"; }
                if (square93 == "Mall") { person3_buildingtype = "Mall"; }
                if (square93 == "House") { person3_buildingtype = "House"; }
                if (square93 == "Tree") { person3_buildingtype = "Tree"; }
                if (square93 == "Hill") { person3_buildingtype = "Hill"; }
                if (square93 == "Café") { person3_buildingtype = "Café"; }
                if (square93 == "Road") { person3_buildingtype = "Road"; }
            }
            // Row 11, column 4: top 10 and left 4 give 10 * 9 + 4 = 94; Margin.Left 165 to 214,
            // Margin.Top 527 to 576.
            if (totall == "square94")
            {
                if (square94 == "Water") { person3_buildingtype = "Water"; }
                if (square94 == "Grass") { person3_buildingtype = "Grass"; }
                if (square94 == "Mall") { person3_buildingtype = "Mall"; }
                if (square94 == "House") { person3_buildingtype = "House"; }
                if (square94 == "Tree") { person3_buildingtype = "Tree"; }
                if (square94 == "Hill") { person3_buildingtype = "Hill"; }
                if (square94 == "Café") { person3_buildingtype = "Café"; }
                if (square94 == "Road") { person3_buildingtype = "Road"; }
            }
            // Row 11, column 5: top 10 and left 5 give 10 * 9 + 5 = 95; Margin.Left 215 to 264,
            // Margin.Top 527 to 576.
            if (totall == "square95")
            {
                if (square95 == "Water") { person3_buildingtype = "Water"; }
                if (square95 == "Grass") { person3_buildingtype = "Grass"; }
                if (square95 == "Mall") { person3_buildingtype = "Mall"; }
                if (square95 == "House") { person3_buildingtype = "House"; }
                if (square95 == "Tree") { person3_buildingtype = "Tree"; }
                if (square95 == "Hill") { person3_buildingtype = "Hill"; }
                if (square95 == "Café") { person3_buildingtype = "Café"; }
                if (square95 == "Road") { person3_buildingtype = "Road"; }
            }
            // Row 11, column 6: top 10 and left 6 give 10 * 9 + 6 = 96; Margin.Left 265 to 314,
            // Margin.Top 527 to 576.
            if (totall == "square96")
            {
                if (square96 == "Water") { person3_buildingtype = "Water"; }
                if (square96 == "Grass") { person3_buildingtype = "Grass"; }
                if (square96 == "Mall") { person3_buildingtype = "Mall"; }
                if (square96 == "House") { person3_buildingtype = "House"; }
                if (square96 == "Tree") { person3_buildingtype = "Tree"; }
                if (square96 == "Hill") { person3_buildingtype = "Hill"; }
                if (square96 == "Café") { person3_buildingtype = "Café"; }
                if (square96 == "Road") { person3_buildingtype = "Road"; }
            }
            // Row 11, column 7: top 10 and left 7 give 10 * 9 + 7 = 97; Margin.Left 315 to 364,
            // Margin.Top 527 to 576.
            if (totall == "square97")
            {
                if (square97 == "Water") { person3_buildingtype = "Water"; }
                if (square97 == "Grass") { person3_buildingtype = "Grass"; }
                if (square97 == "Mall") { person3_buildingtype = "Mall"; }
                if (square97 == "House") { person3_buildingtype = "House"; }
                if (square97 == "Tree") { person3_buildingtype = "Tree"; }
                if (square97 == "Hill") { person3_buildingtype = "Hill"; }
                if (square97 == "Café") { person3_buildingtype = "Café"; }
                if (square97 == "Road") { person3_buildingtype = "Road"; }
            }
            // Row 11, column 8: top 10 and left 8 give 10 * 9 + 8 = 98; Margin.Left 365 to 414,
            // Margin.Top 527 to 576.
            if (totall == "square98")
            {
                if (square98 == "Water") { person3_buildingtype = "Water"; }
                if (square98 == "Grass") { person3_buildingtype = "Grass"; }
                if (square98 == "Mall") { person3_buildingtype = "Mall"; }
                if (square98 == "House") { person3_buildingtype = "House"; }
                if (square98 == "Tree") { person3_buildingtype = "Tree"; }
                if (square98 == "Hill") { person3_buildingtype = "Hill"; }
                if (square98 == "Café") { person3_buildingtype = "Café"; }
                if (square98 == "Road") { person3_buildingtype = "Road"; }
            }
            // Row 11, column 9: top 10 and left 9 give 10 * 9 + 9 = 99; Margin.Left 415 to 464,
            // Margin.Top 527 to 576.
            if (totall == "square99")
            {
                if (square99 == "Water") { person3_buildingtype = "Water"; }
                if (square99 == "Grass") { person3_buildingtype = "Grass"; }
                if (square99 == "Mall") { person3_buildingtype = "Mall"; }
                if (square99 == "House") { person3_buildingtype = "House"; }
                if (square99 == "Tree") { person3_buildingtype = "Tree"; }
                if (square99 == "Hill") { person3_buildingtype = "Hill"; }
                if (square99 == "Café") { person3_buildingtype = "Café"; }
                if (square99 == "Road") { person3_buildingtype = "Road"; }
            }
            // Row 12, column 1: top 11 and left 1 give 11 * 9 + 1 = 100; Margin.Left -34 to 64,
            // Margin.Top 577 to 626.
            if (totall == "square100")
            {
                if (square100 == "Water") { person3_buildingtype = "Water"; }
                if (square100 == "Grass") { person3_buildingtype = "Grass"; }
                if (square100 == "Mall") { person3_buildingtype = "Mall"; }
                if (square100 == "House") { person3_buildingtype = "House"; }
                if (square100 == "Tree") { person3_buildingtype = "Tree"; }
                if (square100 == "Hill") { person3_buildingtype = "Hill"; }
                if (square100 == "Café") { person3_buildingtype = "Café"; }
                if (square100 == "Road") { person3_buildingtype = "Road"; }
            }
            // Row 12, column 2: top 11 and left 2 give 11 * 9 + 2 = 101; Margin.Left 65 to 114,
            // Margin.Top 577 to 626.
            if (totall == "square101")
            {
                if (square101 == "Water") { person3_buildingtype = "Water"; }
                if (square101 == "Grass") { person3_buildingtype = "Grass"; }
                if (square101 == "Mall") { person3_buildingtype = "Mall"; }
                if (square101 == "House") { person3_buildingtype = "House"; }
                if (square101 == "Tree") { person3_buildingtype = "Tree"; }
                if (square101 == "Hill") { person3_buildingtype = "Hill"; }
                if (square101 == "Café") { person3_buildingtype = "Café"; }
                if (square101 == "Road") { person3_buildingtype = "Road"; }
            }
            // Row 12, column 3: top 11 and left 3 give 11 * 9 + 3 = 102; Margin.Left 115 to 164,
            // Margin.Top 577 to 626.
            if (totall == "square102")
            {
                if (square102 == "Water") { person3_buildingtype = "Water"; }
                if (square102 == "Grass") { person3_buildingtype = "Grass"; }
                if (square102 == "Mall") { person3_buildingtype = "Mall"; }
                if (square102 == "House") { person3_buildingtype = "House"; }
                if (square102 == "Tree") { person3_buildingtype = "Tree"; }
                if (square102 == "Hill") { person3_buildingtype = "Hill"; }
                if (square102 == "Café") { person3_buildingtype = "Café"; }
                if (square102 == "Road") { person3_buildingtype = "Road"; }
            }
            // Row 12, column 4: top 11 and left 4 give 11 * 9 + 4 = 103; Margin.Left 165 to 214,
            // Margin.Top 577 to 626.
            if (totall == "square103")
            {
                if (square103 == "Water") { person3_buildingtype = "Water"; }
                if (square103 == "Grass") { person3_buildingtype = "Grass"; }
                if (square103 == "Mall") { person3_buildingtype = "Mall"; }
                if (square103 == "House") { person3_buildingtype = "House"; }
                if (square103 == "Tree") { person3_buildingtype = "Tree"; }
                if (square103 == "Hill") { person3_buildingtype = "Hill"; }
                if (square103 == "Café") { person3_buildingtype = "Café"; }
                if (square103 == "Road") { person3_buildingtype = "Road"; }
            }
            // Row 12, column 5: top 11 and left 5 give 11 * 9 + 5 = 104; Margin.Left 215 to 264,
            // Margin.Top 577 to 626.
            if (totall == "square104")
            {
                if (square104 == "Water") { person3_buildingtype = "Water"; }
                if (square104 == "Grass") { person3_buildingtype = "Grass"; }
                if (square104 == "Mall") { person3_buildingtype = "Mall"; }
                if (square104 == "House") { person3_buildingtype = "House"; }
                if (square104 == "Tree") { person3_buildingtype = "Tree"; }
                if (square104 == "Hill") { person3_buildingtype = "Hill"; }
                if (square104 == "Café") { person3_buildingtype = "Café"; }
                if (square104 == "Road") { person3_buildingtype = "Road"; }
            }
            // Row 12, column 6: top 11 and left 6 give 11 * 9 + 6 = 105; Margin.Left 265 to 314,
            // Margin.Top 577 to 626.
            if (totall == "square105")
            {
                if (square105 == "Water") { person3_buildingtype = "Water"; }
                if (square105 == "Grass") { person3_buildingtype = "Grass"; }
                if (square105 == "Mall") { person3_buildingtype = "Mall"; }
                if (square105 == "House") { person3_buildingtype = "House"; }
                if (square105 == "Tree") { person3_buildingtype = "Tree"; }
                if (square105 == "Hill") { person3_buildingtype = "Hill"; }
                if (square105 == "Café") { person3_buildingtype = "Café"; }
                if (square105 == "Road") { person3_buildingtype = "Road"; }
            }
            // Row 12, column 7: top 11 and left 7 give 11 * 9 + 7 = 106; Margin.Left 315 to 364,
            // Margin.Top 577 to 626.
            if (totall == "square106")
            {
                if (square106 == "Water") { person3_buildingtype = "Water"; }
                if (square106 == "Grass") { person3_buildingtype = "Grass"; }
                if (square106 == "Mall") { person3_buildingtype = "Mall"; }
                if (square106 == "House") { person3_buildingtype = "House"; }
                if (square106 == "Tree") { person3_buildingtype = "Tree"; }
                if (square106 == "Hill") { person3_buildingtype = "Hill"; }
                if (square106 == "Café") { person3_buildingtype = "Café"; }
                if (square106 == "Road") { person3_buildingtype = "Road"; }
            }
            // Row 12, column 8: top 11 and left 8 give 11 * 9 + 8 = 107; Margin.Left 365 to 414,
            // Margin.Top 577 to 626.
            if (totall == "square107")
            {
                if (square107 == "Water") { person3_buildingtype = "Water"; }
                if (square107 == "Grass") { person3_buildingtype = "Grass"; }
                if (square107 == "Mall") { person3_buildingtype = "Mall"; }
                if (square107 == "House") { person3_buildingtype = "House"; }
                if (square107 == "Tree") { person3_buildingtype = "Tree"; }
                if (square107 == "Hill") { person3_buildingtype = "Hill"; }
                if (square107 == "Café") { person3_buildingtype = "Café"; }
                if (square107 == "Road") { person3_buildingtype = "Road"; }
            }
            // Row 12, column 9: top 11 and left 9 give 11 * 9 + 9 = 108; Margin.Left 415 to 464,
            // Margin.Top 577 to 626.
            if (totall == "square108")
            {
                if (square108 == "Water") { person3_buildingtype = "Water"; }
                if (square108 == "Grass") { person3_buildingtype = "Grass"; }
                if (square108 == "Mall") { person3_buildingtype = "Mall"; }
                if (square108 == "House") { person3_buildingtype = "House"; }
                if (square108 == "Tree") { person3_buildingtype = "Tree"; }
                if (square108 == "Hill") { person3_buildingtype = "Hill"; }
                if (square108 == "Café") { person3_buildingtype = "Café"; }
                if (square108 == "Road") { person3_buildingtype = "Road"; }
            }
            // Row 13, column 1: top 12 and left 1 give 12 * 9 + 1 = 109; Margin.Left -34 to 64,
            // Margin.Top 627 to 676.
            if (totall == "square109")
            {
                if (square109 == "Water") { person3_buildingtype = "Water"; }
                if (square109 == "Grass") { person3_buildingtype = "Grass"; }
                if (square109 == "Mall") { person3_buildingtype = "Mall"; }
                if (square109 == "House") { person3_buildingtype = "House"; }
                if (square109 == "Tree") { person3_buildingtype = "Tree"; }
                if (square109 == "Hill") { person3_buildingtype = "Hill"; }
                if (square109 == "Café") { person3_buildingtype = "Café"; }
                if (square109 == "Road") { person3_buildingtype = "Road"; }
            }
            // Row 13, column 2: top 12 and left 2 give 12 * 9 + 2 = 110; Margin.Left 65 to 114,
            // Margin.Top 627 to 676.
            if (totall == "square110")
            {
                if (square110 == "Water") { person3_buildingtype = "Water"; }
                if (square110 == "Grass") { person3_buildingtype = "Grass"; }
                if (square110 == "Mall") { person3_buildingtype = "Mall"; }
                if (square110 == "House") { person3_buildingtype = "House"; }
                if (square110 == "Tree") { person3_buildingtype = "Tree"; }
                if (square110 == "Hill") { person3_buildingtype = "Hill"; }
                if (square110 == "Café") { person3_buildingtype = "Café"; }
                if (square110 == "Road") { person3_buildingtype = "Road"; }
            }
            // Row 13, column 3: top 12 and left 3 give 12 * 9 + 3 = 111; Margin.Left 115 to 164,
            // Margin.Top 627 to 676.
            if (totall == "square111")
            {
                if (square111 == "Water") { person3_buildingtype = "Water"; }
                if (square111 == "Grass") { person3_buildingtype = "Grass"; }
                if (square111 == "Mall") { person3_buildingtype = "Mall"; }
                if (square111 == "House") { person3_buildingtype = "House"; }
                if (square111 == "Tree") { person3_buildingtype = "Tree"; }
                if (square111 == "Hill") { person3_buildingtype = "Hill"; }
                if (square111 == "Café") { person3_buildingtype = "Café"; }
                if (square111 == "Road") { person3_buildingtype = "Road"; }
            }
            // Row 13, column 4: top 12 and left 4 give 12 * 9 + 4 = 112; Margin.Left 165 to 214,
            // Margin.Top 627 to 676.
            if (totall == "square112")
            {
                if (square112 == "Water") { person3_buildingtype = "Water"; }
                if (square112 == "Grass") { person3_buildingtype = "Grass"; }
                if (square112 == "Mall") { person3_buildingtype = "Mall"; }
                if (square112 == "House") { person3_buildingtype = "House"; }
                if (square112 == "Tree") { person3_buildingtype = "Tree"; }
                if (square112 == "Hill") { person3_buildingtype = "Hill"; }
                if (square112 == "Café") { person3_buildingtype = "Café"; }
                if (square112 == "Road") { person3_buildingtype = "Road"; }
            }
            // Row 13, column 5: top 12 and left 5 give 12 * 9 + 5 = 113; Margin.Left 215 to 264,
            // Margin.Top 627 to 676.
            if (totall == "square113")
            {
                if (square113 == "Water") { person3_buildingtype = "Water"; }
                if (square113 == "Grass") { person3_buildingtype = "Grass"; }
                if (square113 == "Mall") { person3_buildingtype = "Mall"; }
                if (square113 == "House") { person3_buildingtype = "House"; }
                if (square113 == "Tree") { person3_buildingtype = "Tree"; }
                if (square113 == "Hill") { person3_buildingtype = "Hill"; }
                if (square113 == "Café") { person3_buildingtype = "Café"; }
                if (square113 == "Road") { person3_buildingtype = "Road"; }
            }
            // Row 13, column 6: top 12 and left 6 give 12 * 9 + 6 = 114; Margin.Left 265 to 314,
            // Margin.Top 627 to 676.
            if (totall == "square114")
            {
                if (square114 == "Water") { person3_buildingtype = "Water"; }
                if (square114 == "Grass") { person3_buildingtype = "Grass"; }
                if (square114 == "Mall") { person3_buildingtype = "Mall"; }
                if (square114 == "House") { person3_buildingtype = "House"; }
                if (square114 == "Tree") { person3_buildingtype = "Tree"; }
                if (square114 == "Hill") { person3_buildingtype = "Hill"; }
                if (square114 == "Café") { person3_buildingtype = "Café"; }
                if (square114 == "Road") { person3_buildingtype = "Road"; }
            }
            // Row 13, column 7: top 12 and left 7 give 12 * 9 + 7 = 115; Margin.Left 315 to 364,
            // Margin.Top 627 to 676.
            if (totall == "square115")
            {
                if (square115 == "Water") { person3_buildingtype = "Water"; }
                if (square115 == "Grass") { person3_buildingtype = "Grass"; }
                if (square115 == "Mall") { person3_buildingtype = "Mall"; }
                if (square115 == "House") { person3_buildingtype = "House"; }
                if (square115 == "Tree") { person3_buildingtype = "Tree"; }
                if (square115 == "Hill") { person3_buildingtype = "Hill"; }
                if (square115 == "Café") { person3_buildingtype = "Café"; }
                if (square115 == "Road") { person3_buildingtype = "Road"; }
            }
            // Row 13, column 8: top 12 and left 8 give 12 * 9 + 8 = 116; Margin.Left 365 to 414,
            // Margin.Top 627 to 676.
            if (totall == "square116")
            {
                if (square116 == "Water") { person3_buildingtype = "Water"; }
                if (square116 == "Grass") { person3_buildingtype = "Grass"; }
                if (square116 == "Mall") { person3_buildingtype = "Mall"; }
                if (square116 == "House") { person3_buildingtype = "House"; }
                if (square116 == "Tree") { person3_buildingtype = "Tree"; }
                if (square116 == "Hill") { person3_buildingtype = "Hill"; }
                if (square116 == "Café") { person3_buildingtype = "Café"; }
                if (square116 == "Road") { person3_buildingtype = "Road"; }
            }
            // Row 13, column 9: top 12 and left 9 give 12 * 9 + 9 = 117; Margin.Left 415 to 464,
            // Margin.Top 627 to 676.
            if (totall == "square117")
            {
                if (square117 == "Water") { person3_buildingtype = "Water"; }
                if (square117 == "Grass") { person3_buildingtype = "Grass"; }
                if (square117 == "Mall") { person3_buildingtype = "Mall"; }
                if (square117 == "House") { person3_buildingtype = "House"; }
                if (square117 == "Tree") { person3_buildingtype = "Tree"; }
                if (square117 == "Hill") { person3_buildingtype = "Hill"; }
                if (square117 == "Café") { person3_buildingtype = "Café"; }
                if (square117 == "Road") { person3_buildingtype = "Road"; }
            }
            // Row 14, column 1: top 13 and left 1 give 13 * 9 + 1 = 118; Margin.Left -34 to 64,
            // Margin.Top 677 to 726.
            if (totall == "square118")
            {
                if (square118 == "Water") { person3_buildingtype = "Water"; }
                if (square118 == "Grass") { person3_buildingtype = "Grass"; }
                if (square118 == "Mall") { person3_buildingtype = "Mall"; }
                if (square118 == "House") { person3_buildingtype = "House"; }
                if (square118 == "Tree") { person3_buildingtype = "Tree"; }
                if (square118 == "Hill") { person3_buildingtype = "Hill"; }
                if (square118 == "Café") { person3_buildingtype = "Café"; }
                if (square118 == "Road") { person3_buildingtype = "Road"; }
            }
            // Row 14, column 2: top 13 and left 2 give 13 * 9 + 2 = 119; Margin.Left 65 to 114,
            // Margin.Top 677 to 726.
            if (totall == "square119")
            {
                if (square119 == "Water") { person3_buildingtype = "Water"; }
                if (square119 == "Grass") { person3_buildingtype = "Grass"; }
                if (square119 == "Mall") { person3_buildingtype = "Mall"; }
                if (square119 == "House") { person3_buildingtype = "House"; }
                if (square119 == "Tree") { person3_buildingtype = "Tree"; }
                if (square119 == "Hill") { person3_buildingtype = "Hill"; }
                if (square119 == "Café") { person3_buildingtype = "Café"; }
                if (square119 == "Road") { person3_buildingtype = "Road"; }
            }
            // Row 14, column 3: top 13 and left 3 give 13 * 9 + 3 = 120; Margin.Left 115 to 164,
            // Margin.Top 677 to 726.
            if (totall == "square120")
            {
                if (square120 == "Water") { person3_buildingtype = "Water"; }
                if (square120 == "Grass") { person3_buildingtype = "Grass"; }
                if (square120 == "Mall") { person3_buildingtype = "Mall"; }
                if (square120 == "House") { person3_buildingtype = "House"; }
                if (square120 == "Tree") { person3_buildingtype = "Tree"; }
                if (square120 == "Hill") { person3_buildingtype = "Hill"; }
                if (square120 == "Café") { person3_buildingtype = "Café"; }
                if (square120 == "Road") { person3_buildingtype = "Road"; }
            }
            // Row 14, column 4: top 13 and left 4 give 13 * 9 + 4 = 121; Margin.Left 165 to 214,
            // Margin.Top 677 to 726.
            if (totall == "square121")
            {
                if (square121 == "Water") { person3_buildingtype = "Water"; }
                if (square121 == "Grass") { person3_buildingtype = "Grass"; }
                if (square121 == "Mall") { person3_buildingtype = "Mall"; }
                if (square121 == "House") { person3_buildingtype = "House"; }
                if (square121 == "Tree") { person3_buildingtype = "Tree"; }
                if (square121 == "Hill") { person3_buildingtype = "Hill"; }
                if (square121 == "Café") { person3_buildingtype = "Café"; }
                if (square121 == "Road") { person3_buildingtype = "Road"; }
            }
            // Row 14, column 5: top 13 and left 5 give 13 * 9 + 5 = 122; Margin.Left 215 to 264,
            // Margin.Top 677 to 726.
            if (totall == "square122")
            {
                if (square122 == "Water") { person3_buildingtype = "Water"; }
                if (square122 == "Grass") { person3_buildingtype = "Grass"; }
                if (square122 == "Mall") { person3_buildingtype = "Mall"; }
                if (square122 == "House") { person3_buildingtype = "House"; }
                if (square122 == "Tree") { person3_buildingtype = "Tree"; }
                if (square122 == "Hill") { person3_buildingtype = "Hill"; }
                if (square122 == "Café") { person3_buildingtype = "Café"; }
                if (square122 == "Road") { person3_buildingtype = "Road"; }
            }
            // Row 14, column 6: top 13 and left 6 give 13 * 9 + 6 = 123; Margin.Left 265 to 314,
            // Margin.Top 677 to 726.
            if (totall == "square123")
            {
                if (square123 == "Water") { person3_buildingtype = "Water"; }
                if (square123 == "Grass") { person3_buildingtype = "Grass"; }
                if (square123 == "Mall") { person3_buildingtype = "Mall"; }
                if (square123 == "House") { person3_buildingtype = "House"; }
                if (square123 == "Tree") { person3_buildingtype = "Tree"; }
                if (square123 == "Hill") { person3_buildingtype = "Hill"; }
                if (square123 == "Café") { person3_buildingtype = "Café"; }
                if (square123 == "Road") { person3_buildingtype = "Road"; }
            }
            // Row 14, column 7: top 13 and left 7 give 13 * 9 + 7 = 124; Margin.Left 315 to 364,
            // Margin.Top 677 to 726.
            if (totall == "square124")
            {
                if (square124 == "Water") { person3_buildingtype = "Water"; }
                if (square124 == "Grass") { person3_buildingtype = "Grass"; }
                if (square124 == "Mall") { person3_buildingtype = "Mall"; }
                if (square124 == "House") { person3_buildingtype = "House"; }
                if (square124 == "Tree") { person3_buildingtype = "Tree"; }
                if (square124 == "Hill") { person3_buildingtype = "Hill"; }
                if (square124 == "Café") { person3_buildingtype = "Café"; }
                if (square124 == "Road") { person3_buildingtype = "Road"; }
            }
            // Row 14, column 8: top 13 and left 8 give 13 * 9 + 8 = 125; Margin.Left 365 to 414,
            // Margin.Top 677 to 726.
            if (totall == "square125")
            {
                if (square125 == "Water") { person3_buildingtype = "Water"; }
                if (square125 == "Grass") { person3_buildingtype = "Grass"; }
                if (square125 == "Mall") { person3_buildingtype = "Mall"; }
                if (square125 == "House") { person3_buildingtype = "House"; }
                if (square125 == "Tree") { person3_buildingtype = "Tree"; }
                if (square125 == "Hill") { person3_buildingtype = "Hill"; }
                if (square125 == "Café") { person3_buildingtype = "Café"; }
                if (square125 == "Road") { person3_buildingtype = "Road"; }
            }
            // Row 14, column 9: top 13 and left 9 give 13 * 9 + 9 = 126, the highest index with a
            // block; Margin.Left 415 to 464, Margin.Top 677 to 726. Any position below or to the
            // right of this gives an index that matches nothing.
            if (totall == "square126")
            {
                if (square126 == "Water") { person3_buildingtype = "Water"; }
                if (square126 == "Grass") { person3_buildingtype = "Grass"; }
                if (square126 == "Mall") { person3_buildingtype = "Mall"; }
                if (square126 == "House") { person3_buildingtype = "House"; }
                if (square126 == "Tree") { person3_buildingtype = "Tree"; }
                if (square126 == "Hill") { person3_buildingtype = "Hill"; }
                if (square126 == "Café") { person3_buildingtype = "Café"; }
                if (square126 == "Road") { person3_buildingtype = "Road"; }
            }
            // person3_buildingtype holds a single value, so at most one of the eight reactions
            // below runs. An empty value, from an unknown name or an index outside 1 to 126, runs
            // none of them and leaves person3's picture unchanged.
            if (person3_buildingtype == "Water")
            {
                // The picture path is turned into an image source by imgs and set through the
                // Source dependency property. The same pattern, with a different file, is used for
                // every kind except Grass.
                person3.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/WaterP.png"));
                // The picture is set before personDoSomething is called, with person number 3 and
                // the matched kind as its arguments.
                personDoSomething(3, "Water");
            }
            if (person3_buildingtype == "Grass")
            {
                // Unlike the other kinds, Grass calls personDoSomething before its picture is
                // loaded. If anything below throws, that call has therefore already happened.
                personDoSomething(3, "Grass");
                try
                {
                    // The buffer is sized to the whole stored file so that the picture can be
                    // decoded from memory once the storage streams are closed.
                    byte[] buffer1;

                    // The storage handle and the file stream are both disposed at the end of their
                    // using blocks, before the bytes are decoded.
                    using (IsolatedStorageFile newPhotoStorage = IsolatedStorageFile.GetUserStoreForApplication())
                    {

                        // FileMode.Open throws when Person3.png is not in the application's store.
                        // Control then moves to the catch block, which creates the file.
                        using (IsolatedStorageFileStream photoInStorage = newPhotoStorage.OpenFile("Person3.png", FileMode.Open, FileAccess.Read))
                        {

                            buffer1 = new byte[photoInStorage.Length];

                            // Reads from offset 0 into the buffer sized to the file length.
                            photoInStorage.Read(buffer1, 0, buffer1.Length);
                        }
                    }

                    // The picture is decoded from an in-memory copy of the bytes, so it does not
                    // depend on the storage file staying open.
                    MemoryStream ms = new MemoryStream(buffer1);
                    BitmapImage image = new BitmapImage();
                    image.SetSource(ms);
                    // Assigning Source directly has the same effect as the SetValue calls in the
                    // other branches.
                    person3.Source = image;
                }
                catch
                {
                    // The bare catch covers any failure in the try block, not only a missing file.
                    // The fallback is the packaged resource Images/Person1p.png, read from the
                    // application package by relative URI.
                    Stream stream = Application.GetResourceStream(new Uri("Images/Person1p.png", UriKind.Relative)).Stream;
                    // The copy uses a fixed 1024-byte chunk. Worked case: a 2500-byte resource is
                    // written as 1024, 1024 and 452 bytes, and the fourth Read returns 0 and ends
                    // the loop.
                    byte[] buffer = new byte[1024];
                    using (IsolatedStorageFile newPhotoStorage = IsolatedStorageFile.GetUserStoreForApplication())
                    {

                        // FileMode.Create makes Person3.png or truncates an existing one, so a
                        // file that failed to load is fully replaced by the packaged copy.
                        using (IsolatedStorageFileStream photoInStorage = new IsolatedStorageFileStream("Person3.png", FileMode.Create, newPhotoStorage))
                        {

                            int readCount = 0;
                            // Only readCount bytes are written each pass, so the short last chunk
                            // does not add stale bytes from the previous pass.
                            while (0 < (readCount = stream.Read(buffer, 0, buffer.Length)))
                            {
                                photoInStorage.Write(buffer, 0, readCount);
                            }

                            // The resource stream is closed here, inside the using block, once the
                            // loop has ended.
                            stream.Close();
                        }
                    }
                    // The file just written is read back by the same steps as the try block, so
                    // both paths end with person3 showing the picture held in storage.
                    byte[] buffer1;
                    using (IsolatedStorageFile newPhotoStorage = IsolatedStorageFile.GetUserStoreForApplication())
                    {

                        using (IsolatedStorageFileStream photoInStorage = newPhotoStorage.OpenFile("Person3.png", FileMode.Open, FileAccess.Read))
                        {

                            buffer1 = new byte[photoInStorage.Length];

                            photoInStorage.Read(buffer1, 0, buffer1.Length);
                        }
                    }

                    MemoryStream ms = new MemoryStream(buffer1);
                    BitmapImage image = new BitmapImage();
                    image.SetSource(ms);
                    person3.Source = image;
                }
            }
            // Mall follows the common pattern: set the picture, then call personDoSomething with
            // person number 3.
            if (person3_buildingtype == "Mall")
            {
                person3.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/MallP.png"));
                personDoSomething(3, "Mall");
            }
            // House follows the same two steps with its own picture file.
            if (person3_buildingtype == "House")
            {
                person3.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/HouseP.png"));
                personDoSomething(3, "House");
            }
            // Tree follows the same two steps with its own picture file.
            if (person3_buildingtype == "Tree")
            {
                person3.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/TreeP.png"));
                personDoSomething(3, "Tree");
            }
            // Hill follows the same two steps with its own picture file.
            if (person3_buildingtype == "Hill")
            {
                person3.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/HillP.png"));
                personDoSomething(3, "Hill");
            }
            // The comparison uses the accented "Café" stored in the cell fields, while the picture
            // path and the name passed to personDoSomething use "Cafe" without the accent.
            if (person3_buildingtype == "Café")
            {
                person3.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/CafeP.png"));
                personDoSomething(3, "Cafe");
            }
            // Road is the last of the eight kinds. A kind that is not listed here gets no picture
            // change and no personDoSomething call.
            if (person3_buildingtype == "Road")
            {
                person3.SetValue(Image.SourceProperty, imgs.ConvertFromString("/Images/RoadP.png"));
                personDoSomething(3, "Road");
            }
        }
    }
}
