/*
 * On each timer tick, moves five on-screen people one random step at a time and keeps per-person
 * counters in the application's IsolatedStorageSettings. Each person in turn draws a random entry
 * from a twelve-string list. Drawing one of the four direction words raises that person's hunger,
 * thirst and awesomeness, and takes ten awesomeness off once thirst passes 100. The person's
 * margins are then checked: at any of four fixed margin values a forced move is made, otherwise
 * the drawn direction is carried out and a square count is raised. Each counter change is saved as
 * soon as it is made.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using Microsoft.Phone.Controls;
using System.IO.IsolatedStorage;
namespace Little_World
{
    public partial class LittleWorld : PhoneApplicationPage
    {
       /// <summary>
       /// Handler for the timer's tick; sender and args are not read. People are handled strictly
       /// in order 1 to 5, each with its own move methods (moveDown, moveDown2 up to moveDown5) and
       /// its own GetCurrentSquare method. Person 2 draws only after person 1 has already moved,
       /// and so on down the list. Each block uses its own "PersonN" key prefix, so a new person
       /// needs a full copy of a block with its own prefix and methods.
       /// </summary>
       private void brainTimer_Tick(object sender, EventArgs args)
        {
            // Only the first four entries are moves; the other eight all mean no step. With
            // Next(Length) each entry has a 1 in 12 chance, so a person draws a direction 4 times
            // in 12, one tick in three, and each single direction once in 12. Adding more non-move
            // strings makes people walk less often without touching any other code, because every
            // test below compares only against "Up", "Down", "Left" and "Right".
            string[] personMoves = new string[] { "Down", "Up", "Left", "Right", "Remain", "Stay", "Don't move", "Freeze", "Remain stationary", "Freeze!", "Don't move!", "Stay, Fido!" };
            // One generator serves all five draws in this tick, so the people take successive
            // values from a single sequence. A new generator is created on every tick.
            Random rndtemp = new Random();
            // Next(12) returns 0 to 11, so the index is always within the array.
            string firstperson = personMoves[rndtemp.Next(personMoves.Length)];
            // Stats change only on a direction draw. They change here even when a margin check
            // below then forces a move in another direction, and they stay unchanged when a
            // non-move string is drawn, even if a forced move still happens.
            if ((firstperson == "Up") || (firstperson == "Down") || (firstperson == "Left") || (firstperson == "Right"))
            {
                // ApplicationSettings is a single shared store, so hungersetting, thirstsetting,
                // awesomesetting and minusawesomesetting all refer to the same object. Each Save
                // writes the whole store, not just the key set just before it.
                IsolatedStorageSettings hungersetting = IsolatedStorageSettings.ApplicationSettings;
                Int64 hunger = 0;
                // When the key has never been saved, TryGetValue leaves hunger at 0, so a person's
                // first direction draw stores 1.
                hungersetting.TryGetValue("Person1Hunger", out hunger);
                hunger = hunger + 1;
                hungersetting["Person1Hunger"] = hunger;
                hungersetting.Save();

                IsolatedStorageSettings thirstsetting = IsolatedStorageSettings.ApplicationSettings;
                Int64 thirst = 0;
                // awesome is filled from Person1Awesomeness below; its starting 0 only stands when
                // that key has never been saved.
                Int64 awesome = 0;
                thirstsetting.TryGetValue("Person1Thirst", out thirst);
                thirst = thirst + 1;
                thirstsetting["Person1Thirst"] = thirst;
                thirstsetting.Save();

                // Awesomeness gains one on every direction draw, before the thirst test, so the
                // gain is saved even on draws that are then penalised.
                IsolatedStorageSettings awesomesetting = IsolatedStorageSettings.ApplicationSettings;
                awesomesetting.TryGetValue("Person1Awesomeness", out awesome);
                awesome = awesome + 1;
                awesomesetting["Person1Awesomeness"] = awesome;
                awesomesetting.Save();

                // Thirst is tested after its increment, so the penalty first applies on the draw
                // that takes stored thirst from 100 to 101, and on every direction draw after
                // that. This method only ever raises thirst.
                if (thirst > 100)
                {
                    IsolatedStorageSettings minusawesomesetting = IsolatedStorageSettings.ApplicationSettings;
                    // Reading the key again gives the value just saved above. Example: awesomeness
                    // 50 and thirst 100 before a direction draw; thirst becomes 101, awesomeness
                    // is saved as 51, then this block saves 41. Past that point each direction
                    // draw costs a net 9.
                    minusawesomesetting.TryGetValue("Person1Awesomeness", out awesome);
                    awesome = awesome - 10;
                    minusawesomesetting["Person1Awesomeness"] = awesome;
                    minusawesomesetting.Save();
                }
            }

                // The four margin checks run whatever was drawn and take priority over the draw.
                // Order matters: top 27 is tested before left 15 and left 415, so a person whose
                // top is 27 and left is 15 moves down, not right. These compare doubles for exact
                // equality, so they only match when the move methods leave a margin on exactly one
                // of these values.
                if (person1.Margin.Top == 27)
                {
                    // Forced moves never raise Person1SquareCount; only moves made from the draw
                    // below do.
                    moveDown();
                    firstperson = "Stay";
                    // Every move, forced or drawn, ends with the person's GetCurrentSquare call,
                    // made after the margin has changed.
                    person1_GetCurrentSquare();
                }
                else if (person1.Margin.Left == 15)
                {

                    moveRight();
                    firstperson = "Stay";
                    person1_GetCurrentSquare();
                }
                else if (person1.Margin.Left == 415)
                {
                    moveLeft();
                    firstperson = "Stay";
                    person1_GetCurrentSquare();

                }
                else if (person1.Margin.Top == 677)
                {
                    moveUp();
                    firstperson = "Stay";
                    person1_GetCurrentSquare();
                }
                else
                {

                    // Reached only when none of the margin checks matched. The four ifs test
                    // different strings, so at most one runs. A non-move draw falls through all of
                    // them, so the person stays put with no GetCurrentSquare call and no
                    // square-count change.
                    if (firstperson == "Down")
                    {
                        moveDown();
                        firstperson = "Stay";
                        
                        IsolatedStorageSettings scsetting = IsolatedStorageSettings.ApplicationSettings;
                        // Square counts are handled as int here, while hunger, thirst and
                        // awesomeness use Int64.
                        int sqcount = 0;
                        scsetting.TryGetValue("Person1SquareCount", out sqcount);
                        // One per drawn step: a person who takes three drawn steps from an unset
                        // key ends with Person1SquareCount at 3.
                        sqcount = sqcount + 1;
                        scsetting["Person1SquareCount"] = sqcount;
                        scsetting.Save();
                        person1_GetCurrentSquare();
                    }
                    if (firstperson == "Up")
                    {
                        moveUp();
                        firstperson = "Stay";

                        IsolatedStorageSettings scsetting = IsolatedStorageSettings.ApplicationSettings;
                        int sqcount = 0;
                        scsetting.TryGetValue("Person1SquareCount", out sqcount);
                        sqcount = sqcount + 1;
                        scsetting["Person1SquareCount"] = sqcount;
                        scsetting.Save();
                        person1_GetCurrentSquare();
                    }
                    if (firstperson == "Left")
                    {
                        moveLeft();
                        firstperson = "Stay";

                        IsolatedStorageSettings scsetting = IsolatedStorageSettings.ApplicationSettings;
                        int sqcount = 0;
                        scsetting.TryGetValue("Person1SquareCount", out sqcount);
                        sqcount = sqcount + 1;
                        scsetting["Person1SquareCount"] = sqcount;
                        scsetting.Save();
                        person1_GetCurrentSquare();
                    }
                    if (firstperson == "Right")
                    {
                        moveRight();
                        firstperson = "Stay";

                        IsolatedStorageSettings scsetting = IsolatedStorageSettings.ApplicationSettings;
                        int sqcount = 0;
                        scsetting.TryGetValue("Person1SquareCount", out sqcount);
                        sqcount = sqcount + 1;
                        scsetting["Person1SquareCount"] = sqcount;
                        scsetting.Save();
                        person1_GetCurrentSquare();
                    }
                }

                // Person 2's block has the same structure, keys and thresholds as person 1's, with
                // "Person2" keys and the moveX2 and person2_GetCurrentSquare calls. It reuses the
                // same generator, so its draw is the next value after person 1's.
                string secondperson = personMoves[rndtemp.Next(personMoves.Length)];
                if ((secondperson == "Up") || (secondperson == "Down") || (secondperson == "Left") || (secondperson == "Right"))
                {
                    // The locals here are scoped to this if block, which is why each person's
                    // block can redeclare hunger, thirst and awesome under the same names.
                    IsolatedStorageSettings hungersetting = IsolatedStorageSettings.ApplicationSettings;
                    Int64 hunger = 0;
                    hungersetting.TryGetValue("Person2Hunger", out hunger);
                    hunger = hunger + 1;
                    hungersetting["Person2Hunger"] = hunger;
                    hungersetting.Save();

                    IsolatedStorageSettings thirstsetting = IsolatedStorageSettings.ApplicationSettings;
                    Int64 thirst = 0;
                    Int64 awesome = 0;
                    thirstsetting.TryGetValue("Person2Thirst", out thirst);
                    thirst = thirst + 1;
                    thirstsetting["Person2Thirst"] = thirst;
                    thirstsetting.Save();

                    IsolatedStorageSettings awesomesetting = IsolatedStorageSettings.ApplicationSettings;
                    awesomesetting.TryGetValue("Person2Awesomeness", out awesome);
                    awesome = awesome + 1;
                    awesomesetting["Person2Awesomeness"] = awesome;
                    awesomesetting.Save();

                    // Same penalty rule as person 1: the test reads the thirst just incremented,
                    // so it fires on the draw that takes thirst from 100 to 101 and on every later
                    // direction draw.
                    if (thirst > 100)
                    {
                        IsolatedStorageSettings minusawesomesetting = IsolatedStorageSettings.ApplicationSettings;
                        minusawesomesetting.TryGetValue("Person2Awesomeness", out awesome);
                        awesome = awesome - 10;
                        minusawesomesetting["Person2Awesomeness"] = awesome;
                        minusawesomesetting.Save();
                    }
                }

                // This method checks each person only against the four fixed margin values, never
                // against another person's margins.
                if (person2.Margin.Top == 27)
                {
                    moveDown2();
                    secondperson = "Stay";
                    person2_GetCurrentSquare();
                }
                else if (person2.Margin.Left == 15)
                {

                    moveRight2();
                    secondperson = "Stay";
                    person2_GetCurrentSquare();
                }
                else if (person2.Margin.Left == 415)
                {
                    moveLeft2();
                    secondperson = "Stay";
                    person2_GetCurrentSquare();

                }
                else if (person2.Margin.Top == 677)
                {
                    moveUp2();
                    secondperson = "Stay";
                    person2_GetCurrentSquare();
                }
                else
                {

                    // As for person 1, these ifs run only when no margin check matched, and only a
                    // direction draw moves the person and raises Person2SquareCount.
                    if (secondperson == "Down")
                    {
                        moveDown2();
                        secondperson = "Stay";


                        IsolatedStorageSettings scsetting = IsolatedStorageSettings.ApplicationSettings;
                        int sqcount1 = 0;
                        // Missing key leaves sqcount1 at 0, so the first drawn step stores 1.
                        scsetting.TryGetValue("Person2SquareCount", out sqcount1);
                        sqcount1 = sqcount1 + 1;
                        scsetting["Person2SquareCount"] = sqcount1;
                        scsetting.Save();
                        person2_GetCurrentSquare();
                    }
                    if (secondperson == "Up")
                    {
                        moveUp2();
                        secondperson = "Stay";

                        IsolatedStorageSettings scsetting = IsolatedStorageSettings.ApplicationSettings;
                        int sqcount1 = 0;
                        scsetting.TryGetValue("Person2SquareCount", out sqcount1);
                        sqcount1 = sqcount1 + 1;
                        scsetting["Person2SquareCount"] = sqcount1;
                        scsetting.Save();
                        person2_GetCurrentSquare();
                    }
                    if (secondperson == "Left")
                    {
                        moveLeft2();
                        secondperson = "Stay";

                        IsolatedStorageSettings scsetting = IsolatedStorageSettings.ApplicationSettings;
                        int sqcount1 = 0;
                        scsetting.TryGetValue("Person2SquareCount", out sqcount1);
                        sqcount1 = sqcount1 + 1;
                        scsetting["Person2SquareCount"] = sqcount1;
                        scsetting.Save();
                        person2_GetCurrentSquare();
                    }
                    if (secondperson == "Right")
                    {
                        moveRight2();
                        secondperson = "Stay";


                        IsolatedStorageSettings scsetting = IsolatedStorageSettings.ApplicationSettings;
                        int sqcount1 = 0;
                        scsetting.TryGetValue("Person2SquareCount", out sqcount1);
                        sqcount1 = sqcount1 + 1;
                        scsetting["Person2SquareCount"] = sqcount1;
                        scsetting.Save();
                        person2_GetCurrentSquare();
                    }
                }


                // Person 3's draw follows the same odds: one in three to step, one in twelve for
                // each direction.
                string thirdperson = personMoves[rndtemp.Next(personMoves.Length)];
                if ((thirdperson == "Up") || (thirdperson == "Down") || (thirdperson == "Left") || (thirdperson == "Right"))
                {
                    IsolatedStorageSettings hungersetting = IsolatedStorageSettings.ApplicationSettings;
                    Int64 hunger = 0;
                    hungersetting.TryGetValue("Person3Hunger", out hunger);
                    hunger = hunger + 1;
                    hungersetting["Person3Hunger"] = hunger;
                    hungersetting.Save();

                    IsolatedStorageSettings thirstsetting = IsolatedStorageSettings.ApplicationSettings;
                    Int64 thirst = 0;
                    Int64 awesome = 0;
                    thirstsetting.TryGetValue("Person3Thirst", out thirst);
                    thirst = thirst + 1;
                    thirstsetting["Person3Thirst"] = thirst;
                    thirstsetting.Save();

                    IsolatedStorageSettings awesomesetting = IsolatedStorageSettings.ApplicationSettings;
                    awesomesetting.TryGetValue("Person3Awesomeness", out awesome);
                    awesome = awesome + 1;
                    awesomesetting["Person3Awesomeness"] = awesome;
                    awesomesetting.Save();

                    // Thirst past 100 costs person 3 ten awesomeness per direction draw, after the
                    // one-point gain above.
                    if (thirst > 100)
                    {
                        IsolatedStorageSettings minusawesomesetting = IsolatedStorageSettings.ApplicationSettings;
                        minusawesomesetting.TryGetValue("Person3Awesomeness", out awesome);
                        awesome = awesome - 10;
                        minusawesomesetting["Person3Awesomeness"] = awesome;
                        minusawesomesetting.Save();
                    }
                }

                // Same check order as the other people: top 27, then left 15, then left 415, then
                // top 677. The first match alone decides the forced move.
                if (person3.Margin.Top == 27)
                {
                    moveDown3();
                    thirdperson = "Stay";
                    person3_GetCurrentSquare();
                }
                else if (person3.Margin.Left == 15)
                {

                    moveRight3();
                    thirdperson = "Stay";
                    person3_GetCurrentSquare();
                }
                else if (person3.Margin.Left == 415)
                {
                    moveLeft3();
                    thirdperson = "Stay";
                    person3_GetCurrentSquare();

                }
                else if (person3.Margin.Top == 677)
                {
                    moveUp3();
                    thirdperson = "Stay";
                    person3_GetCurrentSquare();
                }
                else
                {

                    // Only reached with margins off all four fixed values. Each branch moves
                    // first, then saves the count, then calls person3_GetCurrentSquare.
                    if (thirdperson == "Down")
                    {
                        moveDown3();
                        thirdperson = "Stay";

                        IsolatedStorageSettings scsetting = IsolatedStorageSettings.ApplicationSettings;
                        int sqcount1 = 0;
                        // Persons 3 to 5 store their square counts under "Person" + number +
                        // "SquareCount", the key PersonEditor reads and ClearData resets.
                        scsetting.TryGetValue("Person3SquareCount", out sqcount1);
                        sqcount1 = sqcount1 + 1;
                        scsetting["Person3SquareCount"] = sqcount1;
                        scsetting.Save();
                        person3_GetCurrentSquare();
                    }
                    if (thirdperson == "Up")
                    {
                        moveUp3();
                        thirdperson = "Stay";
                        IsolatedStorageSettings scsetting = IsolatedStorageSettings.ApplicationSettings;
                        int sqcount1 = 0;
                        scsetting.TryGetValue("Person3SquareCount", out sqcount1);
                        sqcount1 = sqcount1 + 1;
                        scsetting["Person3SquareCount"] = sqcount1;
                        scsetting.Save();
                        person3_GetCurrentSquare();
                    }
                    if (thirdperson == "Left")
                    {
                        moveLeft3();
                        thirdperson = "Stay";

                        IsolatedStorageSettings scsetting = IsolatedStorageSettings.ApplicationSettings;
                        int sqcount1 = 0;
                        scsetting.TryGetValue("Person3SquareCount", out sqcount1);
                        sqcount1 = sqcount1 + 1;
                        scsetting["Person3SquareCount"] = sqcount1;
                        scsetting.Save();
                        person3_GetCurrentSquare();
                    }
                    if (thirdperson == "Right")
                    {
                        moveRight3();
                        thirdperson = "Stay";

                        IsolatedStorageSettings scsetting = IsolatedStorageSettings.ApplicationSettings;
                        int sqcount1 = 0;
                        scsetting.TryGetValue("Person3SquareCount", out sqcount1);
                        sqcount1 = sqcount1 + 1;
                        scsetting["Person3SquareCount"] = sqcount1;
                        scsetting.Save();
                        person3_GetCurrentSquare();
                    }
                }
                // Person 4 uses "Person4" keys and the moveX4 methods; the logic matches the
                // earlier blocks.
                string fourthperson = personMoves[rndtemp.Next(personMoves.Length)];
                if ((fourthperson == "Up") || (fourthperson == "Down") || (fourthperson == "Left") || (fourthperson == "Right"))
                {
                    IsolatedStorageSettings hungersetting = IsolatedStorageSettings.ApplicationSettings;
                    Int64 hunger = 0;
                    hungersetting.TryGetValue("Person4Hunger", out hunger);
                    hunger = hunger + 1;
                    hungersetting["Person4Hunger"] = hunger;
                    hungersetting.Save();

                    IsolatedStorageSettings thirstsetting = IsolatedStorageSettings.ApplicationSettings;
                    Int64 thirst = 0;
                    Int64 awesome = 0;
                    thirstsetting.TryGetValue("Person4Thirst", out thirst);
                    thirst = thirst + 1;
                    thirstsetting["Person4Thirst"] = thirst;
                    thirstsetting.Save();

                    IsolatedStorageSettings awesomesetting = IsolatedStorageSettings.ApplicationSettings;
                    awesomesetting.TryGetValue("Person4Awesomeness", out awesome);
                    awesome = awesome + 1;
                    awesomesetting["Person4Awesomeness"] = awesome;
                    awesomesetting.Save();

                    // Example: stored thirst 150 and awesomeness 5 give thirst 151 and awesomeness
                    // 6, then 6 minus 10 stores -4. Nothing in this method stops awesomeness going
                    // negative.
                    if (thirst > 100)
                    {
                        IsolatedStorageSettings minusawesomesetting = IsolatedStorageSettings.ApplicationSettings;
                        minusawesomesetting.TryGetValue("Person4Awesomeness", out awesome);
                        awesome = awesome - 10;
                        minusawesomesetting["Person4Awesomeness"] = awesome;
                        minusawesomesetting.Save();
                    }
                }

                // Forced moves here skip the square count, so Person4SquareCount counts drawn
                // steps only, not every change of square.
                if (person4.Margin.Top == 27)
                {
                    moveDown4();
                    fourthperson = "Stay";
                    person4_GetCurrentSquare();
                }
                else if (person4.Margin.Left == 15)
                {

                    moveRight4();
                    fourthperson = "Stay";
                    person4_GetCurrentSquare();
                }
                else if (person4.Margin.Left == 415)
                {
                    moveLeft4();
                    fourthperson = "Stay";
                    person4_GetCurrentSquare();

                }
                else if (person4.Margin.Top == 677)
                {
                    moveUp4();
                    fourthperson = "Stay";
                    person4_GetCurrentSquare();
                }
                else
                {

                    // A non-move draw, such as "Freeze" or "Stay, Fido!", matches none of these
                    // tests and leaves person 4 where it is for this tick.
                    if (fourthperson == "Down")
                    {
                        moveDown4();
                        fourthperson = "Stay";



                        IsolatedStorageSettings scsetting = IsolatedStorageSettings.ApplicationSettings;
                        int sqcount1 = 0;
                        scsetting.TryGetValue("Person4SquareCount", out sqcount1);
                        sqcount1 = sqcount1 + 1;
                        scsetting["Person4SquareCount"] = sqcount1;
                        scsetting.Save();
                        person4_GetCurrentSquare();
                    }
                    if (fourthperson == "Up")
                    {
                        moveUp4();
                        fourthperson = "Stay";

                        IsolatedStorageSettings scsetting = IsolatedStorageSettings.ApplicationSettings;
                        int sqcount1 = 0;
                        scsetting.TryGetValue("Person4SquareCount", out sqcount1);
                        sqcount1 = sqcount1 + 1;
                        scsetting["Person4SquareCount"] = sqcount1;
                        scsetting.Save();
                        person4_GetCurrentSquare();
                    }
                    if (fourthperson == "Left")
                    {
                        moveLeft4();
                        fourthperson = "Stay";

                        IsolatedStorageSettings scsetting = IsolatedStorageSettings.ApplicationSettings;
                        int sqcount1 = 0;
                        scsetting.TryGetValue("Person4SquareCount", out sqcount1);
                        sqcount1 = sqcount1 + 1;
                        scsetting["Person4SquareCount"] = sqcount1;
                        scsetting.Save();
                        person4_GetCurrentSquare();
                    }
                    if (fourthperson == "Right")
                    {
                        moveRight4();
                        fourthperson = "Stay";

                        IsolatedStorageSettings scsetting = IsolatedStorageSettings.ApplicationSettings;
                        int sqcount1 = 0;
                        scsetting.TryGetValue("Person4SquareCount", out sqcount1);
                        sqcount1 = sqcount1 + 1;
                        scsetting["Person4SquareCount"] = sqcount1;
                        scsetting.Save();
                        person4_GetCurrentSquare();
                    }
                }



                // Person 5 is drawn last, after the first four people have already moved and saved
                // their counters.
                string fifthperson = personMoves[rndtemp.Next(personMoves.Length)];
                if ((fifthperson == "Up") || (fifthperson == "Down") || (fifthperson == "Left") || (fifthperson == "Right"))
                {
                    IsolatedStorageSettings hungersetting = IsolatedStorageSettings.ApplicationSettings;
                    Int64 hunger = 0;
                    hungersetting.TryGetValue("Person5Hunger", out hunger);
                    hunger = hunger + 1;
                    hungersetting["Person5Hunger"] = hunger;
                    hungersetting.Save();

                    IsolatedStorageSettings thirstsetting = IsolatedStorageSettings.ApplicationSettings;
                    Int64 thirst = 0;
                    Int64 awesome = 0;
                    thirstsetting.TryGetValue("Person5Thirst", out thirst);
                    thirst = thirst + 1;
                    thirstsetting["Person5Thirst"] = thirst;
                    thirstsetting.Save();

                    IsolatedStorageSettings awesomesetting = IsolatedStorageSettings.ApplicationSettings;
                    awesomesetting.TryGetValue("Person5Awesomeness", out awesome);
                    awesome = awesome + 1;
                    awesomesetting["Person5Awesomeness"] = awesome;
                    awesomesetting.Save();

                    // The penalty reads Person5Awesomeness again after its increment, so the value
                    // saved is the old value plus one minus ten.
                    if (thirst > 100)
                    {
                        IsolatedStorageSettings minusawesomesetting = IsolatedStorageSettings.ApplicationSettings;
                        minusawesomesetting.TryGetValue("Person5Awesomeness", out awesome);
                        awesome = awesome - 10;
                        minusawesomesetting["Person5Awesomeness"] = awesome;
                        minusawesomesetting.Save();
                    }
                }

                // The forced moves for person 5 use the same four margin values as the other
                // people, and they run even on ticks where the draw was a non-move string.
                if (person5.Margin.Top == 27)
                {
                    moveDown5();
                    fifthperson = "Stay";
                    person5_GetCurrentSquare();
                }
                else if (person5.Margin.Left == 15)
                {

                    moveRight5();
                    fifthperson = "Stay";
                    person5_GetCurrentSquare();
                }
                else if (person5.Margin.Left == 415)
                {
                    moveLeft5();
                    fifthperson = "Stay";
                    person5_GetCurrentSquare();
                }
                else if (person5.Margin.Top == 677)
                {
                    moveUp5();
                    fifthperson = "Stay";
                    person5_GetCurrentSquare();
                }
                else
                {

                    // Drawn moves for person 5 raise Person5SquareCount by one each and end with
                    // person5_GetCurrentSquare.
                    if (fifthperson == "Down")
                    {
                        moveDown5();
                        fifthperson = "Stay";


                        IsolatedStorageSettings scsetting = IsolatedStorageSettings.ApplicationSettings;
                        int sqcount1 = 0;
                        scsetting.TryGetValue("Person5SquareCount", out sqcount1);
                        sqcount1 = sqcount1 + 1;
                        scsetting["Person5SquareCount"] = sqcount1;
                        scsetting.Save();
                        person5_GetCurrentSquare();
                    }
                    if (fifthperson == "Up")
                    {
                        moveUp5();
                        fifthperson = "Stay";


                        IsolatedStorageSettings scsetting = IsolatedStorageSettings.ApplicationSettings;
                        int sqcount1 = 0;
                        scsetting.TryGetValue("Person5SquareCount", out sqcount1);
                        sqcount1 = sqcount1 + 1;
                        scsetting["Person5SquareCount"] = sqcount1;
                        scsetting.Save();
                        person5_GetCurrentSquare();
                    }
                    if (fifthperson == "Left")
                    {
                        moveLeft5();
                        fifthperson = "Stay";

                        IsolatedStorageSettings scsetting = IsolatedStorageSettings.ApplicationSettings;
                        int sqcount1 = 0;
                        scsetting.TryGetValue("Person5SquareCount", out sqcount1);
                        sqcount1 = sqcount1 + 1;
                        scsetting["Person5SquareCount"] = sqcount1;
                        scsetting.Save();
                        person5_GetCurrentSquare();
                    }
                    if (fifthperson == "Right")
                    {
                        moveRight5();
                        fifthperson = "Stay";

                        IsolatedStorageSettings scsetting = IsolatedStorageSettings.ApplicationSettings;
                        int sqcount1 = 0;
                        scsetting.TryGetValue("Person5SquareCount", out sqcount1);
                        sqcount1 = sqcount1 + 1;
                        // This Save is the last write of the tick; every earlier counter change
                        // has already been saved on its own.
                        scsetting["Person5SquareCount"] = sqcount1;
                        scsetting.Save();
                        person5_GetCurrentSquare();
                    }
                }
            }
        }
    }
