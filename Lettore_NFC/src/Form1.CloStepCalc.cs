/*
 * Keeps the enabled state of twenty pairs of time and percentage inputs in line with the step
 * count chosen on the form. The single method reads the step-count control once and picks the case
 * section whose label equals that value. That section writes the Enabled flag of all forty inputs,
 * so the outcome depends only on the count and never on what was enabled before. For a count N
 * from 2 through 20, pairs 01 to N are switched on and pairs N+1 to 20 are switched off; any other
 * value switches all of them on. Nothing is stored between calls: the controls themselves hold the
 * state.
 */
using NORTAVIO.Core;
using System.Windows.Forms;

namespace Lettore_NFC
{
    public partial class Form1 : Form, INotificationListener
    {
        /// <summary>
        /// Takes no arguments and returns nothing; its only input is the step-count control and its
        /// only effect is on the forty Enabled flags. Every section assigns every flag, so the
        /// layout it leaves is the same whether it runs once or many times in a row, and the order
        /// in which counts were chosen earlier never matters. All of these control fields must
        /// already be created when it runs, since a null field would throw on the first assignment.
        /// It touches WinForms controls, so it has to run on the thread that created the form.
        /// </summary>
        private void CLO_NEW_Step_Calc()
        {
            // NumericUpDown.Value is a decimal, so the count is kept as a decimal rather than
            // converted to an integer. Reading it once into a local means the control is queried a
            // single time and every section below works from that same number.
            decimal Step_Number = numericUpDown_CLO_StepNumber.Value;

            // A switch on a decimal compares by numeric value, so a count held as 5.0 still
            // matches case 5, while a count with a fractional part such as 5.5 equals no label and
            // goes to default. The integer labels are converted to decimal for the comparison. The
            // switch makes no range check of its own: values outside 2 through 20 are handled only
            // by the default section at the end. Each section ends with break, and nothing follows
            // the switch, so the method returns straight after the chosen section.
            switch (Step_Number)
            {
                // Smallest count with its own label. Count 2 gives 2 × 2 = 4 enabled inputs, pairs
                // 01 and 02, and 18 × 2 = 36 disabled ones, pairs 03 through 20. In general
                // section N sets 2 × N flags to true and 2 × (20 − N) to false, and the two always
                // add up to 40.
                case 2:
                    
                    // The time and percentage of one step always receive the same flag, here and
                    // in every other section, so a step is either fully editable or fully locked.
                    // Keeping the two lines of a pair next to each other makes that rule easy to
                    // check when editing a section.
                    numericUpDown_CLO_Time_01_TCI.Enabled = true;
                    numericUpDown_CLO_Perc_01_TCI.Enabled = true;
                    // Pair 02 is the last enabled pair for count 2 and marks the upper end of the
                    // editable range; every pair numbered above the chosen count is handled by the
                    // false lines that follow.
                    numericUpDown_CLO_Time_02_TCI.Enabled = true;
                    numericUpDown_CLO_Perc_02_TCI.Enabled = true;
                    // Only Enabled is written, so a disabled pair keeps its current Value. Numbers
                    // entered while a higher count was chosen stay in these controls, greyed out,
                    // and reappear unchanged if the count is raised again. For example, choosing
                    // 5, typing into pair 04, then choosing 2 and back to 5 shows the same pair 04
                    // values.
                    numericUpDown_CLO_Time_03_TCI.Enabled = false;
                    numericUpDown_CLO_Perc_03_TCI.Enabled = false;
                    // A disabled input cannot be edited by the user, but code can still read its
                    // Value. Any code that reads all twenty pairs sees the old numbers of pairs
                    // above the count as well, so it has to apply the count itself if only the
                    // active steps matter.
                    numericUpDown_CLO_Time_04_TCI.Enabled = false;
                    numericUpDown_CLO_Perc_04_TCI.Enabled = false;
                    // From pair 03 onwards all lines in this section are false; the pattern of
                    // every section is one run of true lines followed by one run of false lines,
                    // in pair order 01 to 20, with no gaps.
                    numericUpDown_CLO_Time_05_TCI.Enabled = false;
                    numericUpDown_CLO_Perc_05_TCI.Enabled = false;
                    numericUpDown_CLO_Time_06_TCI.Enabled = false;
                    numericUpDown_CLO_Perc_06_TCI.Enabled = false;
                    numericUpDown_CLO_Time_07_TCI.Enabled = false;
                    numericUpDown_CLO_Perc_07_TCI.Enabled = false;
                    numericUpDown_CLO_Time_08_TCI.Enabled = false;
                    numericUpDown_CLO_Perc_08_TCI.Enabled = false;
                    numericUpDown_CLO_Time_09_TCI.Enabled = false;
                    numericUpDown_CLO_Perc_09_TCI.Enabled = false;
                    numericUpDown_CLO_Time_10_TCI.Enabled = false;
                    numericUpDown_CLO_Perc_10_TCI.Enabled = false;
                    numericUpDown_CLO_Time_11_TCI.Enabled = false;
                    numericUpDown_CLO_Perc_11_TCI.Enabled = false;
                    numericUpDown_CLO_Time_12_TCI.Enabled = false;
                    numericUpDown_CLO_Perc_12_TCI.Enabled = false;
                    numericUpDown_CLO_Time_13_TCI.Enabled = false;
                    numericUpDown_CLO_Perc_13_TCI.Enabled = false;
                    numericUpDown_CLO_Time_14_TCI.Enabled = false;
                    numericUpDown_CLO_Perc_14_TCI.Enabled = false;
                    numericUpDown_CLO_Time_15_TCI.Enabled = false;
                    numericUpDown_CLO_Perc_15_TCI.Enabled = false;
                    numericUpDown_CLO_Time_16_TCI.Enabled = false;
                    numericUpDown_CLO_Perc_16_TCI.Enabled = false;
                    numericUpDown_CLO_Time_17_TCI.Enabled = false;
                    numericUpDown_CLO_Perc_17_TCI.Enabled = false;
                    numericUpDown_CLO_Time_18_TCI.Enabled = false;
                    numericUpDown_CLO_Perc_18_TCI.Enabled = false;
                    numericUpDown_CLO_Time_19_TCI.Enabled = false;
                    numericUpDown_CLO_Perc_19_TCI.Enabled = false;
                    // Pair 20 is the highest pair this method knows about. A further pair would
                    // need its own two lines in every one of the twenty sections, default
                    // included; any section left without them would leave that pair with whatever
                    // Enabled state it had before the call.
                    numericUpDown_CLO_Time_20_TCI.Enabled = false;
                    numericUpDown_CLO_Perc_20_TCI.Enabled = false;
                    // C# does not let control fall from one case section into the next, so each
                    // section needs this break to compile. Since nothing follows the switch,
                    // leaving the section here also ends the method.
                    break;

                // Count 3 moves the boundary by one pair compared with count 2: pair 03 switches
                // from disabled to enabled, giving 6 enabled and 34 disabled inputs. Every section
                // differs from its neighbour in exactly one pair in this way, which is the pair
                // whose number equals the larger of the two counts.
                case 3:
                    numericUpDown_CLO_Time_01_TCI.Enabled = true;
                    numericUpDown_CLO_Perc_01_TCI.Enabled = true;
                    numericUpDown_CLO_Time_02_TCI.Enabled = true;
                    numericUpDown_CLO_Perc_02_TCI.Enabled = true;
                    // Pair 03 is the only pair whose flags differ from the count-2 section; here
                    // it turns true.
                    numericUpDown_CLO_Time_03_TCI.Enabled = true;
                    numericUpDown_CLO_Perc_03_TCI.Enabled = true;
                    // Each section restates all forty flags rather than only the pair that
                    // changed, which is what makes the result independent of the previous count.
                    // Going straight from 20 down to 3 in one step still disables pairs 04 to 20
                    // in a single call, because every one of those lines is written here.
                    numericUpDown_CLO_Time_04_TCI.Enabled = false;
                    numericUpDown_CLO_Perc_04_TCI.Enabled = false;
                    numericUpDown_CLO_Time_05_TCI.Enabled = false;
                    numericUpDown_CLO_Perc_05_TCI.Enabled = false;
                    numericUpDown_CLO_Time_06_TCI.Enabled = false;
                    numericUpDown_CLO_Perc_06_TCI.Enabled = false;
                    numericUpDown_CLO_Time_07_TCI.Enabled = false;
                    numericUpDown_CLO_Perc_07_TCI.Enabled = false;
                    numericUpDown_CLO_Time_08_TCI.Enabled = false;
                    numericUpDown_CLO_Perc_08_TCI.Enabled = false;
                    numericUpDown_CLO_Time_09_TCI.Enabled = false;
                    numericUpDown_CLO_Perc_09_TCI.Enabled = false;
                    numericUpDown_CLO_Time_10_TCI.Enabled = false;
                    numericUpDown_CLO_Perc_10_TCI.Enabled = false;
                    numericUpDown_CLO_Time_11_TCI.Enabled = false;
                    numericUpDown_CLO_Perc_11_TCI.Enabled = false;
                    numericUpDown_CLO_Time_12_TCI.Enabled = false;
                    numericUpDown_CLO_Perc_12_TCI.Enabled = false;
                    numericUpDown_CLO_Time_13_TCI.Enabled = false;
                    numericUpDown_CLO_Perc_13_TCI.Enabled = false;
                    numericUpDown_CLO_Time_14_TCI.Enabled = false;
                    numericUpDown_CLO_Perc_14_TCI.Enabled = false;
                    numericUpDown_CLO_Time_15_TCI.Enabled = false;
                    numericUpDown_CLO_Perc_15_TCI.Enabled = false;
                    numericUpDown_CLO_Time_16_TCI.Enabled = false;
                    numericUpDown_CLO_Perc_16_TCI.Enabled = false;
                    numericUpDown_CLO_Time_17_TCI.Enabled = false;
                    numericUpDown_CLO_Perc_17_TCI.Enabled = false;
                    numericUpDown_CLO_Time_18_TCI.Enabled = false;
                    numericUpDown_CLO_Perc_18_TCI.Enabled = false;
                    numericUpDown_CLO_Time_19_TCI.Enabled = false;
                    numericUpDown_CLO_Perc_19_TCI.Enabled = false;
                    numericUpDown_CLO_Time_20_TCI.Enabled = false;
                    numericUpDown_CLO_Perc_20_TCI.Enabled = false;
                    break;

                // Count 4 enables 8 inputs, pairs 01 to 04, and disables 32, pairs 05 to 20. The
                // first false line in each section always belongs to pair N+1, here pair 05.
                case 4:
                    numericUpDown_CLO_Time_01_TCI.Enabled = true;
                    numericUpDown_CLO_Perc_01_TCI.Enabled = true;
                    numericUpDown_CLO_Time_02_TCI.Enabled = true;
                    numericUpDown_CLO_Perc_02_TCI.Enabled = true;
                    numericUpDown_CLO_Time_03_TCI.Enabled = true;
                    numericUpDown_CLO_Perc_03_TCI.Enabled = true;
                    // Pair 04 turns on for counts 4 and above; pair k is enabled exactly when the
                    // count is at least k, for every count that has its own label.
                    numericUpDown_CLO_Time_04_TCI.Enabled = true;
                    numericUpDown_CLO_Perc_04_TCI.Enabled = true;
                    // Pair 05 is the first one locked for count 4. Lowering the count from 5 to 4
                    // therefore changes only this pair's two flags, although all forty are written
                    // again.
                    numericUpDown_CLO_Time_05_TCI.Enabled = false;
                    numericUpDown_CLO_Perc_05_TCI.Enabled = false;
                    numericUpDown_CLO_Time_06_TCI.Enabled = false;
                    numericUpDown_CLO_Perc_06_TCI.Enabled = false;
                    numericUpDown_CLO_Time_07_TCI.Enabled = false;
                    numericUpDown_CLO_Perc_07_TCI.Enabled = false;
                    numericUpDown_CLO_Time_08_TCI.Enabled = false;
                    numericUpDown_CLO_Perc_08_TCI.Enabled = false;
                    numericUpDown_CLO_Time_09_TCI.Enabled = false;
                    numericUpDown_CLO_Perc_09_TCI.Enabled = false;
                    numericUpDown_CLO_Time_10_TCI.Enabled = false;
                    numericUpDown_CLO_Perc_10_TCI.Enabled = false;
                    numericUpDown_CLO_Time_11_TCI.Enabled = false;
                    numericUpDown_CLO_Perc_11_TCI.Enabled = false;
                    numericUpDown_CLO_Time_12_TCI.Enabled = false;
                    numericUpDown_CLO_Perc_12_TCI.Enabled = false;
                    numericUpDown_CLO_Time_13_TCI.Enabled = false;
                    numericUpDown_CLO_Perc_13_TCI.Enabled = false;
                    numericUpDown_CLO_Time_14_TCI.Enabled = false;
                    numericUpDown_CLO_Perc_14_TCI.Enabled = false;
                    numericUpDown_CLO_Time_15_TCI.Enabled = false;
                    numericUpDown_CLO_Perc_15_TCI.Enabled = false;
                    numericUpDown_CLO_Time_16_TCI.Enabled = false;
                    numericUpDown_CLO_Perc_16_TCI.Enabled = false;
                    numericUpDown_CLO_Time_17_TCI.Enabled = false;
                    numericUpDown_CLO_Perc_17_TCI.Enabled = false;
                    numericUpDown_CLO_Time_18_TCI.Enabled = false;
                    numericUpDown_CLO_Perc_18_TCI.Enabled = false;
                    numericUpDown_CLO_Time_19_TCI.Enabled = false;
                    numericUpDown_CLO_Perc_19_TCI.Enabled = false;
                    numericUpDown_CLO_Time_20_TCI.Enabled = false;
                    numericUpDown_CLO_Perc_20_TCI.Enabled = false;
                    break;

                // Count 5 leaves a quarter of the steps editable: 10 of the 40 inputs on and 30
                // off, with pairs 06 to 20 locked.
                case 5:
                    numericUpDown_CLO_Time_01_TCI.Enabled = true;
                    numericUpDown_CLO_Perc_01_TCI.Enabled = true;
                    numericUpDown_CLO_Time_02_TCI.Enabled = true;
                    numericUpDown_CLO_Perc_02_TCI.Enabled = true;
                    numericUpDown_CLO_Time_03_TCI.Enabled = true;
                    numericUpDown_CLO_Perc_03_TCI.Enabled = true;
                    numericUpDown_CLO_Time_04_TCI.Enabled = true;
                    numericUpDown_CLO_Perc_04_TCI.Enabled = true;
                    // Pair 05 is enabled for counts 5 and higher and disabled for 2, 3 and 4,
                    // matching the rule that pair k is on exactly when the count is at least k.
                    numericUpDown_CLO_Time_05_TCI.Enabled = true;
                    numericUpDown_CLO_Perc_05_TCI.Enabled = true;
                    numericUpDown_CLO_Time_06_TCI.Enabled = false;
                    numericUpDown_CLO_Perc_06_TCI.Enabled = false;
                    numericUpDown_CLO_Time_07_TCI.Enabled = false;
                    numericUpDown_CLO_Perc_07_TCI.Enabled = false;
                    numericUpDown_CLO_Time_08_TCI.Enabled = false;
                    numericUpDown_CLO_Perc_08_TCI.Enabled = false;
                    numericUpDown_CLO_Time_09_TCI.Enabled = false;
                    numericUpDown_CLO_Perc_09_TCI.Enabled = false;
                    numericUpDown_CLO_Time_10_TCI.Enabled = false;
                    numericUpDown_CLO_Perc_10_TCI.Enabled = false;
                    numericUpDown_CLO_Time_11_TCI.Enabled = false;
                    numericUpDown_CLO_Perc_11_TCI.Enabled = false;
                    numericUpDown_CLO_Time_12_TCI.Enabled = false;
                    numericUpDown_CLO_Perc_12_TCI.Enabled = false;
                    numericUpDown_CLO_Time_13_TCI.Enabled = false;
                    numericUpDown_CLO_Perc_13_TCI.Enabled = false;
                    numericUpDown_CLO_Time_14_TCI.Enabled = false;
                    numericUpDown_CLO_Perc_14_TCI.Enabled = false;
                    numericUpDown_CLO_Time_15_TCI.Enabled = false;
                    numericUpDown_CLO_Perc_15_TCI.Enabled = false;
                    numericUpDown_CLO_Time_16_TCI.Enabled = false;
                    numericUpDown_CLO_Perc_16_TCI.Enabled = false;
                    numericUpDown_CLO_Time_17_TCI.Enabled = false;
                    numericUpDown_CLO_Perc_17_TCI.Enabled = false;
                    numericUpDown_CLO_Time_18_TCI.Enabled = false;
                    numericUpDown_CLO_Perc_18_TCI.Enabled = false;
                    numericUpDown_CLO_Time_19_TCI.Enabled = false;
                    numericUpDown_CLO_Perc_19_TCI.Enabled = false;
                    numericUpDown_CLO_Time_20_TCI.Enabled = false;
                    numericUpDown_CLO_Perc_20_TCI.Enabled = false;
                    break;

                // Count 6 gives 12 enabled and 28 disabled inputs. Pair 06 is the newest enabled
                // pair compared with count 5, and pair 07 is the first locked one.
                case 6:
                    numericUpDown_CLO_Time_01_TCI.Enabled = true;
                    numericUpDown_CLO_Perc_01_TCI.Enabled = true;
                    numericUpDown_CLO_Time_02_TCI.Enabled = true;
                    numericUpDown_CLO_Perc_02_TCI.Enabled = true;
                    numericUpDown_CLO_Time_03_TCI.Enabled = true;
                    numericUpDown_CLO_Perc_03_TCI.Enabled = true;
                    numericUpDown_CLO_Time_04_TCI.Enabled = true;
                    numericUpDown_CLO_Perc_04_TCI.Enabled = true;
                    numericUpDown_CLO_Time_05_TCI.Enabled = true;
                    numericUpDown_CLO_Perc_05_TCI.Enabled = true;
                    numericUpDown_CLO_Time_06_TCI.Enabled = true;
                    numericUpDown_CLO_Perc_06_TCI.Enabled = true;
                    // Pairs 07 to 20 stay locked for count 6: fourteen pairs, 28 controls, all set
                    // false even if they were already disabled before the call.
                    numericUpDown_CLO_Time_07_TCI.Enabled = false;
                    numericUpDown_CLO_Perc_07_TCI.Enabled = false;
                    numericUpDown_CLO_Time_08_TCI.Enabled = false;
                    numericUpDown_CLO_Perc_08_TCI.Enabled = false;
                    numericUpDown_CLO_Time_09_TCI.Enabled = false;
                    numericUpDown_CLO_Perc_09_TCI.Enabled = false;
                    numericUpDown_CLO_Time_10_TCI.Enabled = false;
                    numericUpDown_CLO_Perc_10_TCI.Enabled = false;
                    numericUpDown_CLO_Time_11_TCI.Enabled = false;
                    numericUpDown_CLO_Perc_11_TCI.Enabled = false;
                    numericUpDown_CLO_Time_12_TCI.Enabled = false;
                    numericUpDown_CLO_Perc_12_TCI.Enabled = false;
                    numericUpDown_CLO_Time_13_TCI.Enabled = false;
                    numericUpDown_CLO_Perc_13_TCI.Enabled = false;
                    numericUpDown_CLO_Time_14_TCI.Enabled = false;
                    numericUpDown_CLO_Perc_14_TCI.Enabled = false;
                    numericUpDown_CLO_Time_15_TCI.Enabled = false;
                    numericUpDown_CLO_Perc_15_TCI.Enabled = false;
                    numericUpDown_CLO_Time_16_TCI.Enabled = false;
                    numericUpDown_CLO_Perc_16_TCI.Enabled = false;
                    numericUpDown_CLO_Time_17_TCI.Enabled = false;
                    numericUpDown_CLO_Perc_17_TCI.Enabled = false;
                    numericUpDown_CLO_Time_18_TCI.Enabled = false;
                    numericUpDown_CLO_Perc_18_TCI.Enabled = false;
                    numericUpDown_CLO_Time_19_TCI.Enabled = false;
                    numericUpDown_CLO_Perc_19_TCI.Enabled = false;
                    numericUpDown_CLO_Time_20_TCI.Enabled = false;
                    numericUpDown_CLO_Perc_20_TCI.Enabled = false;
                    break;

                // Count 7 enables pairs 01 to 07, 14 inputs, and locks the thirteen pairs 08 to
                // 20, 26 inputs.
                case 7:
                    numericUpDown_CLO_Time_01_TCI.Enabled = true;
                    numericUpDown_CLO_Perc_01_TCI.Enabled = true;
                    numericUpDown_CLO_Time_02_TCI.Enabled = true;
                    numericUpDown_CLO_Perc_02_TCI.Enabled = true;
                    numericUpDown_CLO_Time_03_TCI.Enabled = true;
                    numericUpDown_CLO_Perc_03_TCI.Enabled = true;
                    numericUpDown_CLO_Time_04_TCI.Enabled = true;
                    numericUpDown_CLO_Perc_04_TCI.Enabled = true;
                    numericUpDown_CLO_Time_05_TCI.Enabled = true;
                    numericUpDown_CLO_Perc_05_TCI.Enabled = true;
                    numericUpDown_CLO_Time_06_TCI.Enabled = true;
                    numericUpDown_CLO_Perc_06_TCI.Enabled = true;
                    // Pair 07 is the highest editable pair for count 7; it is the one pair whose
                    // flags differ from the count-6 section.
                    numericUpDown_CLO_Time_07_TCI.Enabled = true;
                    numericUpDown_CLO_Perc_07_TCI.Enabled = true;
                    // Pair 08 is where count 7 stops. Raising the count to 8 re-enables exactly
                    // this pair and leaves every other flag as it was, while lowering it to 6
                    // locks pair 07 instead.
                    numericUpDown_CLO_Time_08_TCI.Enabled = false;
                    numericUpDown_CLO_Perc_08_TCI.Enabled = false;
                    numericUpDown_CLO_Time_09_TCI.Enabled = false;
                    numericUpDown_CLO_Perc_09_TCI.Enabled = false;
                    numericUpDown_CLO_Time_10_TCI.Enabled = false;
                    numericUpDown_CLO_Perc_10_TCI.Enabled = false;
                    numericUpDown_CLO_Time_11_TCI.Enabled = false;
                    numericUpDown_CLO_Perc_11_TCI.Enabled = false;
                    numericUpDown_CLO_Time_12_TCI.Enabled = false;
                    numericUpDown_CLO_Perc_12_TCI.Enabled = false;
                    numericUpDown_CLO_Time_13_TCI.Enabled = false;
                    numericUpDown_CLO_Perc_13_TCI.Enabled = false;
                    numericUpDown_CLO_Time_14_TCI.Enabled = false;
                    numericUpDown_CLO_Perc_14_TCI.Enabled = false;
                    numericUpDown_CLO_Time_15_TCI.Enabled = false;
                    numericUpDown_CLO_Perc_15_TCI.Enabled = false;
                    numericUpDown_CLO_Time_16_TCI.Enabled = false;
                    numericUpDown_CLO_Perc_16_TCI.Enabled = false;
                    numericUpDown_CLO_Time_17_TCI.Enabled = false;
                    numericUpDown_CLO_Perc_17_TCI.Enabled = false;
                    numericUpDown_CLO_Time_18_TCI.Enabled = false;
                    numericUpDown_CLO_Perc_18_TCI.Enabled = false;
                    numericUpDown_CLO_Time_19_TCI.Enabled = false;
                    numericUpDown_CLO_Perc_19_TCI.Enabled = false;
                    numericUpDown_CLO_Time_20_TCI.Enabled = false;
                    numericUpDown_CLO_Perc_20_TCI.Enabled = false;
                    break;

                // Count 8 gives 16 enabled inputs, pairs 01 to 08, and 24 disabled ones, the
                // twelve pairs 09 to 20.
                case 8:
                    numericUpDown_CLO_Time_01_TCI.Enabled = true;
                    numericUpDown_CLO_Perc_01_TCI.Enabled = true;
                    numericUpDown_CLO_Time_02_TCI.Enabled = true;
                    numericUpDown_CLO_Perc_02_TCI.Enabled = true;
                    numericUpDown_CLO_Time_03_TCI.Enabled = true;
                    numericUpDown_CLO_Perc_03_TCI.Enabled = true;
                    numericUpDown_CLO_Time_04_TCI.Enabled = true;
                    numericUpDown_CLO_Perc_04_TCI.Enabled = true;
                    numericUpDown_CLO_Time_05_TCI.Enabled = true;
                    numericUpDown_CLO_Perc_05_TCI.Enabled = true;
                    numericUpDown_CLO_Time_06_TCI.Enabled = true;
                    numericUpDown_CLO_Perc_06_TCI.Enabled = true;
                    numericUpDown_CLO_Time_07_TCI.Enabled = true;
                    numericUpDown_CLO_Perc_07_TCI.Enabled = true;
                    numericUpDown_CLO_Time_08_TCI.Enabled = true;
                    numericUpDown_CLO_Perc_08_TCI.Enabled = true;
                    // The false run for count 8 starts at pair 09; every line from here to the
                    // break writes false.
                    numericUpDown_CLO_Time_09_TCI.Enabled = false;
                    numericUpDown_CLO_Perc_09_TCI.Enabled = false;
                    numericUpDown_CLO_Time_10_TCI.Enabled = false;
                    numericUpDown_CLO_Perc_10_TCI.Enabled = false;
                    numericUpDown_CLO_Time_11_TCI.Enabled = false;
                    numericUpDown_CLO_Perc_11_TCI.Enabled = false;
                    numericUpDown_CLO_Time_12_TCI.Enabled = false;
                    numericUpDown_CLO_Perc_12_TCI.Enabled = false;
                    numericUpDown_CLO_Time_13_TCI.Enabled = false;
                    numericUpDown_CLO_Perc_13_TCI.Enabled = false;
                    numericUpDown_CLO_Time_14_TCI.Enabled = false;
                    numericUpDown_CLO_Perc_14_TCI.Enabled = false;
                    numericUpDown_CLO_Time_15_TCI.Enabled = false;
                    numericUpDown_CLO_Perc_15_TCI.Enabled = false;
                    numericUpDown_CLO_Time_16_TCI.Enabled = false;
                    numericUpDown_CLO_Perc_16_TCI.Enabled = false;
                    numericUpDown_CLO_Time_17_TCI.Enabled = false;
                    numericUpDown_CLO_Perc_17_TCI.Enabled = false;
                    numericUpDown_CLO_Time_18_TCI.Enabled = false;
                    numericUpDown_CLO_Perc_18_TCI.Enabled = false;
                    numericUpDown_CLO_Time_19_TCI.Enabled = false;
                    numericUpDown_CLO_Perc_19_TCI.Enabled = false;
                    numericUpDown_CLO_Time_20_TCI.Enabled = false;
                    numericUpDown_CLO_Perc_20_TCI.Enabled = false;
                    break;

                // Count 9 gives 18 enabled and 22 disabled inputs. As in every section, the lines
                // run in pair order 01 to 20, so the switch from true to false happens exactly
                // once, between pair 09 and pair 10.
                case 9:
                    numericUpDown_CLO_Time_01_TCI.Enabled = true;
                    numericUpDown_CLO_Perc_01_TCI.Enabled = true;
                    numericUpDown_CLO_Time_02_TCI.Enabled = true;
                    numericUpDown_CLO_Perc_02_TCI.Enabled = true;
                    numericUpDown_CLO_Time_03_TCI.Enabled = true;
                    numericUpDown_CLO_Perc_03_TCI.Enabled = true;
                    numericUpDown_CLO_Time_04_TCI.Enabled = true;
                    numericUpDown_CLO_Perc_04_TCI.Enabled = true;
                    numericUpDown_CLO_Time_05_TCI.Enabled = true;
                    numericUpDown_CLO_Perc_05_TCI.Enabled = true;
                    numericUpDown_CLO_Time_06_TCI.Enabled = true;
                    numericUpDown_CLO_Perc_06_TCI.Enabled = true;
                    numericUpDown_CLO_Time_07_TCI.Enabled = true;
                    numericUpDown_CLO_Perc_07_TCI.Enabled = true;
                    numericUpDown_CLO_Time_08_TCI.Enabled = true;
                    numericUpDown_CLO_Perc_08_TCI.Enabled = true;
                    numericUpDown_CLO_Time_09_TCI.Enabled = true;
                    numericUpDown_CLO_Perc_09_TCI.Enabled = true;
                    numericUpDown_CLO_Time_10_TCI.Enabled = false;
                    numericUpDown_CLO_Perc_10_TCI.Enabled = false;
                    numericUpDown_CLO_Time_11_TCI.Enabled = false;
                    numericUpDown_CLO_Perc_11_TCI.Enabled = false;
                    numericUpDown_CLO_Time_12_TCI.Enabled = false;
                    numericUpDown_CLO_Perc_12_TCI.Enabled = false;
                    numericUpDown_CLO_Time_13_TCI.Enabled = false;
                    numericUpDown_CLO_Perc_13_TCI.Enabled = false;
                    numericUpDown_CLO_Time_14_TCI.Enabled = false;
                    numericUpDown_CLO_Perc_14_TCI.Enabled = false;
                    numericUpDown_CLO_Time_15_TCI.Enabled = false;
                    numericUpDown_CLO_Perc_15_TCI.Enabled = false;
                    numericUpDown_CLO_Time_16_TCI.Enabled = false;
                    numericUpDown_CLO_Perc_16_TCI.Enabled = false;
                    numericUpDown_CLO_Time_17_TCI.Enabled = false;
                    numericUpDown_CLO_Perc_17_TCI.Enabled = false;
                    numericUpDown_CLO_Time_18_TCI.Enabled = false;
                    numericUpDown_CLO_Perc_18_TCI.Enabled = false;
                    numericUpDown_CLO_Time_19_TCI.Enabled = false;
                    numericUpDown_CLO_Perc_19_TCI.Enabled = false;
                    numericUpDown_CLO_Time_20_TCI.Enabled = false;
                    numericUpDown_CLO_Perc_20_TCI.Enabled = false;
                    break;

                // Count 10 splits the table in half: pairs 01 to 10, 20 inputs, editable, and
                // pairs 11 to 20, 20 inputs, locked.
                case 10:
                    numericUpDown_CLO_Time_01_TCI.Enabled = true;
                    numericUpDown_CLO_Perc_01_TCI.Enabled = true;
                    numericUpDown_CLO_Time_02_TCI.Enabled = true;
                    numericUpDown_CLO_Perc_02_TCI.Enabled = true;
                    numericUpDown_CLO_Time_03_TCI.Enabled = true;
                    numericUpDown_CLO_Perc_03_TCI.Enabled = true;
                    numericUpDown_CLO_Time_04_TCI.Enabled = true;
                    numericUpDown_CLO_Perc_04_TCI.Enabled = true;
                    numericUpDown_CLO_Time_05_TCI.Enabled = true;
                    numericUpDown_CLO_Perc_05_TCI.Enabled = true;
                    numericUpDown_CLO_Time_06_TCI.Enabled = true;
                    numericUpDown_CLO_Perc_06_TCI.Enabled = true;
                    numericUpDown_CLO_Time_07_TCI.Enabled = true;
                    numericUpDown_CLO_Perc_07_TCI.Enabled = true;
                    numericUpDown_CLO_Time_08_TCI.Enabled = true;
                    numericUpDown_CLO_Perc_08_TCI.Enabled = true;
                    numericUpDown_CLO_Time_09_TCI.Enabled = true;
                    numericUpDown_CLO_Perc_09_TCI.Enabled = true;
                    numericUpDown_CLO_Time_10_TCI.Enabled = true;
                    numericUpDown_CLO_Perc_10_TCI.Enabled = true;
                    // Pair 11 is the first locked pair for count 10; for counts 11 and above it
                    // becomes editable.
                    numericUpDown_CLO_Time_11_TCI.Enabled = false;
                    numericUpDown_CLO_Perc_11_TCI.Enabled = false;
                    numericUpDown_CLO_Time_12_TCI.Enabled = false;
                    numericUpDown_CLO_Perc_12_TCI.Enabled = false;
                    numericUpDown_CLO_Time_13_TCI.Enabled = false;
                    numericUpDown_CLO_Perc_13_TCI.Enabled = false;
                    numericUpDown_CLO_Time_14_TCI.Enabled = false;
                    numericUpDown_CLO_Perc_14_TCI.Enabled = false;
                    numericUpDown_CLO_Time_15_TCI.Enabled = false;
                    numericUpDown_CLO_Perc_15_TCI.Enabled = false;
                    numericUpDown_CLO_Time_16_TCI.Enabled = false;
                    numericUpDown_CLO_Perc_16_TCI.Enabled = false;
                    numericUpDown_CLO_Time_17_TCI.Enabled = false;
                    numericUpDown_CLO_Perc_17_TCI.Enabled = false;
                    numericUpDown_CLO_Time_18_TCI.Enabled = false;
                    numericUpDown_CLO_Perc_18_TCI.Enabled = false;
                    numericUpDown_CLO_Time_19_TCI.Enabled = false;
                    numericUpDown_CLO_Perc_19_TCI.Enabled = false;
                    numericUpDown_CLO_Time_20_TCI.Enabled = false;
                    numericUpDown_CLO_Perc_20_TCI.Enabled = false;
                    break;

                // Count 11 gives 22 enabled and 18 disabled inputs, with pairs 12 to 20 locked.
                case 11:
                    numericUpDown_CLO_Time_01_TCI.Enabled = true;
                    numericUpDown_CLO_Perc_01_TCI.Enabled = true;
                    numericUpDown_CLO_Time_02_TCI.Enabled = true;
                    numericUpDown_CLO_Perc_02_TCI.Enabled = true;
                    numericUpDown_CLO_Time_03_TCI.Enabled = true;
                    numericUpDown_CLO_Perc_03_TCI.Enabled = true;
                    numericUpDown_CLO_Time_04_TCI.Enabled = true;
                    numericUpDown_CLO_Perc_04_TCI.Enabled = true;
                    numericUpDown_CLO_Time_05_TCI.Enabled = true;
                    numericUpDown_CLO_Perc_05_TCI.Enabled = true;
                    numericUpDown_CLO_Time_06_TCI.Enabled = true;
                    numericUpDown_CLO_Perc_06_TCI.Enabled = true;
                    numericUpDown_CLO_Time_07_TCI.Enabled = true;
                    numericUpDown_CLO_Perc_07_TCI.Enabled = true;
                    numericUpDown_CLO_Time_08_TCI.Enabled = true;
                    numericUpDown_CLO_Perc_08_TCI.Enabled = true;
                    numericUpDown_CLO_Time_09_TCI.Enabled = true;
                    numericUpDown_CLO_Perc_09_TCI.Enabled = true;
                    numericUpDown_CLO_Time_10_TCI.Enabled = true;
                    numericUpDown_CLO_Perc_10_TCI.Enabled = true;
                    numericUpDown_CLO_Time_11_TCI.Enabled = true;
                    numericUpDown_CLO_Perc_11_TCI.Enabled = true;
                    // From count 11 the false run starts at pair 12; only nine pairs remain
                    // locked.
                    numericUpDown_CLO_Time_12_TCI.Enabled = false;
                    numericUpDown_CLO_Perc_12_TCI.Enabled = false;
                    numericUpDown_CLO_Time_13_TCI.Enabled = false;
                    numericUpDown_CLO_Perc_13_TCI.Enabled = false;
                    numericUpDown_CLO_Time_14_TCI.Enabled = false;
                    numericUpDown_CLO_Perc_14_TCI.Enabled = false;
                    numericUpDown_CLO_Time_15_TCI.Enabled = false;
                    numericUpDown_CLO_Perc_15_TCI.Enabled = false;
                    numericUpDown_CLO_Time_16_TCI.Enabled = false;
                    numericUpDown_CLO_Perc_16_TCI.Enabled = false;
                    numericUpDown_CLO_Time_17_TCI.Enabled = false;
                    numericUpDown_CLO_Perc_17_TCI.Enabled = false;
                    numericUpDown_CLO_Time_18_TCI.Enabled = false;
                    numericUpDown_CLO_Perc_18_TCI.Enabled = false;
                    numericUpDown_CLO_Time_19_TCI.Enabled = false;
                    numericUpDown_CLO_Perc_19_TCI.Enabled = false;
                    numericUpDown_CLO_Time_20_TCI.Enabled = false;
                    numericUpDown_CLO_Perc_20_TCI.Enabled = false;
                    break;

                // Count 12 gives 24 enabled and 16 disabled inputs; pairs 01 to 12 are editable
                // and pairs 13 to 20 locked.
                case 12:
                    numericUpDown_CLO_Time_01_TCI.Enabled = true;
                    numericUpDown_CLO_Perc_01_TCI.Enabled = true;
                    numericUpDown_CLO_Time_02_TCI.Enabled = true;
                    numericUpDown_CLO_Perc_02_TCI.Enabled = true;
                    numericUpDown_CLO_Time_03_TCI.Enabled = true;
                    numericUpDown_CLO_Perc_03_TCI.Enabled = true;
                    numericUpDown_CLO_Time_04_TCI.Enabled = true;
                    numericUpDown_CLO_Perc_04_TCI.Enabled = true;
                    numericUpDown_CLO_Time_05_TCI.Enabled = true;
                    numericUpDown_CLO_Perc_05_TCI.Enabled = true;
                    numericUpDown_CLO_Time_06_TCI.Enabled = true;
                    numericUpDown_CLO_Perc_06_TCI.Enabled = true;
                    numericUpDown_CLO_Time_07_TCI.Enabled = true;
                    numericUpDown_CLO_Perc_07_TCI.Enabled = true;
                    numericUpDown_CLO_Time_08_TCI.Enabled = true;
                    numericUpDown_CLO_Perc_08_TCI.Enabled = true;
                    numericUpDown_CLO_Time_09_TCI.Enabled = true;
                    numericUpDown_CLO_Perc_09_TCI.Enabled = true;
                    numericUpDown_CLO_Time_10_TCI.Enabled = true;
                    numericUpDown_CLO_Perc_10_TCI.Enabled = true;
                    numericUpDown_CLO_Time_11_TCI.Enabled = true;
                    numericUpDown_CLO_Perc_11_TCI.Enabled = true;
                    numericUpDown_CLO_Time_12_TCI.Enabled = true;
                    numericUpDown_CLO_Perc_12_TCI.Enabled = true;
                    numericUpDown_CLO_Time_13_TCI.Enabled = false;
                    numericUpDown_CLO_Perc_13_TCI.Enabled = false;
                    numericUpDown_CLO_Time_14_TCI.Enabled = false;
                    numericUpDown_CLO_Perc_14_TCI.Enabled = false;
                    numericUpDown_CLO_Time_15_TCI.Enabled = false;
                    numericUpDown_CLO_Perc_15_TCI.Enabled = false;
                    numericUpDown_CLO_Time_16_TCI.Enabled = false;
                    numericUpDown_CLO_Perc_16_TCI.Enabled = false;
                    numericUpDown_CLO_Time_17_TCI.Enabled = false;
                    numericUpDown_CLO_Perc_17_TCI.Enabled = false;
                    numericUpDown_CLO_Time_18_TCI.Enabled = false;
                    numericUpDown_CLO_Perc_18_TCI.Enabled = false;
                    numericUpDown_CLO_Time_19_TCI.Enabled = false;
                    numericUpDown_CLO_Perc_19_TCI.Enabled = false;
                    numericUpDown_CLO_Time_20_TCI.Enabled = false;
                    numericUpDown_CLO_Perc_20_TCI.Enabled = false;
                    break;

                // Count 13 gives 26 enabled and 14 disabled inputs; the seven pairs 14 to 20 are
                // locked.
                case 13:
                    numericUpDown_CLO_Time_01_TCI.Enabled = true;
                    numericUpDown_CLO_Perc_01_TCI.Enabled = true;
                    numericUpDown_CLO_Time_02_TCI.Enabled = true;
                    numericUpDown_CLO_Perc_02_TCI.Enabled = true;
                    numericUpDown_CLO_Time_03_TCI.Enabled = true;
                    numericUpDown_CLO_Perc_03_TCI.Enabled = true;
                    numericUpDown_CLO_Time_04_TCI.Enabled = true;
                    numericUpDown_CLO_Perc_04_TCI.Enabled = true;
                    numericUpDown_CLO_Time_05_TCI.Enabled = true;
                    numericUpDown_CLO_Perc_05_TCI.Enabled = true;
                    numericUpDown_CLO_Time_06_TCI.Enabled = true;
                    numericUpDown_CLO_Perc_06_TCI.Enabled = true;
                    numericUpDown_CLO_Time_07_TCI.Enabled = true;
                    numericUpDown_CLO_Perc_07_TCI.Enabled = true;
                    numericUpDown_CLO_Time_08_TCI.Enabled = true;
                    numericUpDown_CLO_Perc_08_TCI.Enabled = true;
                    numericUpDown_CLO_Time_09_TCI.Enabled = true;
                    numericUpDown_CLO_Perc_09_TCI.Enabled = true;
                    numericUpDown_CLO_Time_10_TCI.Enabled = true;
                    numericUpDown_CLO_Perc_10_TCI.Enabled = true;
                    numericUpDown_CLO_Time_11_TCI.Enabled = true;
                    numericUpDown_CLO_Perc_11_TCI.Enabled = true;
                    numericUpDown_CLO_Time_12_TCI.Enabled = true;
                    numericUpDown_CLO_Perc_12_TCI.Enabled = true;
                    numericUpDown_CLO_Time_13_TCI.Enabled = true;
                    numericUpDown_CLO_Perc_13_TCI.Enabled = true;
                    numericUpDown_CLO_Time_14_TCI.Enabled = false;
                    numericUpDown_CLO_Perc_14_TCI.Enabled = false;
                    numericUpDown_CLO_Time_15_TCI.Enabled = false;
                    numericUpDown_CLO_Perc_15_TCI.Enabled = false;
                    numericUpDown_CLO_Time_16_TCI.Enabled = false;
                    numericUpDown_CLO_Perc_16_TCI.Enabled = false;
                    numericUpDown_CLO_Time_17_TCI.Enabled = false;
                    numericUpDown_CLO_Perc_17_TCI.Enabled = false;
                    numericUpDown_CLO_Time_18_TCI.Enabled = false;
                    numericUpDown_CLO_Perc_18_TCI.Enabled = false;
                    numericUpDown_CLO_Time_19_TCI.Enabled = false;
                    numericUpDown_CLO_Perc_19_TCI.Enabled = false;
                    numericUpDown_CLO_Time_20_TCI.Enabled = false;
                    numericUpDown_CLO_Perc_20_TCI.Enabled = false;
                    break;

                // Count 14 gives 28 enabled and 12 disabled inputs; pairs 15 to 20, six pairs, are
                // locked.
                case 14:
                    numericUpDown_CLO_Time_01_TCI.Enabled = true;
                    numericUpDown_CLO_Perc_01_TCI.Enabled = true;
                    numericUpDown_CLO_Time_02_TCI.Enabled = true;
                    numericUpDown_CLO_Perc_02_TCI.Enabled = true;
                    numericUpDown_CLO_Time_03_TCI.Enabled = true;
                    numericUpDown_CLO_Perc_03_TCI.Enabled = true;
                    numericUpDown_CLO_Time_04_TCI.Enabled = true;
                    numericUpDown_CLO_Perc_04_TCI.Enabled = true;
                    numericUpDown_CLO_Time_05_TCI.Enabled = true;
                    numericUpDown_CLO_Perc_05_TCI.Enabled = true;
                    numericUpDown_CLO_Time_06_TCI.Enabled = true;
                    numericUpDown_CLO_Perc_06_TCI.Enabled = true;
                    numericUpDown_CLO_Time_07_TCI.Enabled = true;
                    numericUpDown_CLO_Perc_07_TCI.Enabled = true;
                    numericUpDown_CLO_Time_08_TCI.Enabled = true;
                    numericUpDown_CLO_Perc_08_TCI.Enabled = true;
                    numericUpDown_CLO_Time_09_TCI.Enabled = true;
                    numericUpDown_CLO_Perc_09_TCI.Enabled = true;
                    numericUpDown_CLO_Time_10_TCI.Enabled = true;
                    numericUpDown_CLO_Perc_10_TCI.Enabled = true;
                    numericUpDown_CLO_Time_11_TCI.Enabled = true;
                    numericUpDown_CLO_Perc_11_TCI.Enabled = true;
                    numericUpDown_CLO_Time_12_TCI.Enabled = true;
                    numericUpDown_CLO_Perc_12_TCI.Enabled = true;
                    numericUpDown_CLO_Time_13_TCI.Enabled = true;
                    numericUpDown_CLO_Perc_13_TCI.Enabled = true;
                    numericUpDown_CLO_Time_14_TCI.Enabled = true;
                    numericUpDown_CLO_Perc_14_TCI.Enabled = true;
                    numericUpDown_CLO_Time_15_TCI.Enabled = false;
                    numericUpDown_CLO_Perc_15_TCI.Enabled = false;
                    numericUpDown_CLO_Time_16_TCI.Enabled = false;
                    numericUpDown_CLO_Perc_16_TCI.Enabled = false;
                    numericUpDown_CLO_Time_17_TCI.Enabled = false;
                    numericUpDown_CLO_Perc_17_TCI.Enabled = false;
                    numericUpDown_CLO_Time_18_TCI.Enabled = false;
                    numericUpDown_CLO_Perc_18_TCI.Enabled = false;
                    numericUpDown_CLO_Time_19_TCI.Enabled = false;
                    numericUpDown_CLO_Perc_19_TCI.Enabled = false;
                    numericUpDown_CLO_Time_20_TCI.Enabled = false;
                    numericUpDown_CLO_Perc_20_TCI.Enabled = false;
                    break;

                // Count 15 leaves three quarters of the steps editable: 30 inputs on, 10 off,
                // pairs 16 to 20 locked.
                case 15:
                    numericUpDown_CLO_Time_01_TCI.Enabled = true;
                    numericUpDown_CLO_Perc_01_TCI.Enabled = true;
                    numericUpDown_CLO_Time_02_TCI.Enabled = true;
                    numericUpDown_CLO_Perc_02_TCI.Enabled = true;
                    numericUpDown_CLO_Time_03_TCI.Enabled = true;
                    numericUpDown_CLO_Perc_03_TCI.Enabled = true;
                    numericUpDown_CLO_Time_04_TCI.Enabled = true;
                    numericUpDown_CLO_Perc_04_TCI.Enabled = true;
                    numericUpDown_CLO_Time_05_TCI.Enabled = true;
                    numericUpDown_CLO_Perc_05_TCI.Enabled = true;
                    numericUpDown_CLO_Time_06_TCI.Enabled = true;
                    numericUpDown_CLO_Perc_06_TCI.Enabled = true;
                    numericUpDown_CLO_Time_07_TCI.Enabled = true;
                    numericUpDown_CLO_Perc_07_TCI.Enabled = true;
                    numericUpDown_CLO_Time_08_TCI.Enabled = true;
                    numericUpDown_CLO_Perc_08_TCI.Enabled = true;
                    numericUpDown_CLO_Time_09_TCI.Enabled = true;
                    numericUpDown_CLO_Perc_09_TCI.Enabled = true;
                    numericUpDown_CLO_Time_10_TCI.Enabled = true;
                    numericUpDown_CLO_Perc_10_TCI.Enabled = true;
                    numericUpDown_CLO_Time_11_TCI.Enabled = true;
                    numericUpDown_CLO_Perc_11_TCI.Enabled = true;
                    numericUpDown_CLO_Time_12_TCI.Enabled = true;
                    numericUpDown_CLO_Perc_12_TCI.Enabled = true;
                    numericUpDown_CLO_Time_13_TCI.Enabled = true;
                    numericUpDown_CLO_Perc_13_TCI.Enabled = true;
                    numericUpDown_CLO_Time_14_TCI.Enabled = true;
                    numericUpDown_CLO_Perc_14_TCI.Enabled = true;
                    numericUpDown_CLO_Time_15_TCI.Enabled = true;
                    numericUpDown_CLO_Perc_15_TCI.Enabled = true;
                    numericUpDown_CLO_Time_16_TCI.Enabled = false;
                    numericUpDown_CLO_Perc_16_TCI.Enabled = false;
                    numericUpDown_CLO_Time_17_TCI.Enabled = false;
                    numericUpDown_CLO_Perc_17_TCI.Enabled = false;
                    numericUpDown_CLO_Time_18_TCI.Enabled = false;
                    numericUpDown_CLO_Perc_18_TCI.Enabled = false;
                    numericUpDown_CLO_Time_19_TCI.Enabled = false;
                    numericUpDown_CLO_Perc_19_TCI.Enabled = false;
                    numericUpDown_CLO_Time_20_TCI.Enabled = false;
                    numericUpDown_CLO_Perc_20_TCI.Enabled = false;
                    break;

                // Count 16 gives 32 enabled and 8 disabled inputs; only pairs 17 to 20 are locked.
                case 16:
                    numericUpDown_CLO_Time_01_TCI.Enabled = true;
                    numericUpDown_CLO_Perc_01_TCI.Enabled = true;
                    numericUpDown_CLO_Time_02_TCI.Enabled = true;
                    numericUpDown_CLO_Perc_02_TCI.Enabled = true;
                    numericUpDown_CLO_Time_03_TCI.Enabled = true;
                    numericUpDown_CLO_Perc_03_TCI.Enabled = true;
                    numericUpDown_CLO_Time_04_TCI.Enabled = true;
                    numericUpDown_CLO_Perc_04_TCI.Enabled = true;
                    numericUpDown_CLO_Time_05_TCI.Enabled = true;
                    numericUpDown_CLO_Perc_05_TCI.Enabled = true;
                    numericUpDown_CLO_Time_06_TCI.Enabled = true;
                    numericUpDown_CLO_Perc_06_TCI.Enabled = true;
                    numericUpDown_CLO_Time_07_TCI.Enabled = true;
                    numericUpDown_CLO_Perc_07_TCI.Enabled = true;
                    numericUpDown_CLO_Time_08_TCI.Enabled = true;
                    numericUpDown_CLO_Perc_08_TCI.Enabled = true;
                    numericUpDown_CLO_Time_09_TCI.Enabled = true;
                    numericUpDown_CLO_Perc_09_TCI.Enabled = true;
                    numericUpDown_CLO_Time_10_TCI.Enabled = true;
                    numericUpDown_CLO_Perc_10_TCI.Enabled = true;
                    numericUpDown_CLO_Time_11_TCI.Enabled = true;
                    numericUpDown_CLO_Perc_11_TCI.Enabled = true;
                    numericUpDown_CLO_Time_12_TCI.Enabled = true;
                    numericUpDown_CLO_Perc_12_TCI.Enabled = true;
                    numericUpDown_CLO_Time_13_TCI.Enabled = true;
                    numericUpDown_CLO_Perc_13_TCI.Enabled = true;
                    numericUpDown_CLO_Time_14_TCI.Enabled = true;
                    numericUpDown_CLO_Perc_14_TCI.Enabled = true;
                    numericUpDown_CLO_Time_15_TCI.Enabled = true;
                    numericUpDown_CLO_Perc_15_TCI.Enabled = true;
                    numericUpDown_CLO_Time_16_TCI.Enabled = true;
                    numericUpDown_CLO_Perc_16_TCI.Enabled = true;
                    numericUpDown_CLO_Time_17_TCI.Enabled = false;
                    numericUpDown_CLO_Perc_17_TCI.Enabled = false;
                    numericUpDown_CLO_Time_18_TCI.Enabled = false;
                    numericUpDown_CLO_Perc_18_TCI.Enabled = false;
                    numericUpDown_CLO_Time_19_TCI.Enabled = false;
                    numericUpDown_CLO_Perc_19_TCI.Enabled = false;
                    numericUpDown_CLO_Time_20_TCI.Enabled = false;
                    numericUpDown_CLO_Perc_20_TCI.Enabled = false;
                    break;

                // Count 17 gives 34 enabled and 6 disabled inputs; the last three pairs, 18 to 20,
                // are locked.
                case 17:
                    numericUpDown_CLO_Time_01_TCI.Enabled = true;
                    numericUpDown_CLO_Perc_01_TCI.Enabled = true;
                    numericUpDown_CLO_Time_02_TCI.Enabled = true;
                    numericUpDown_CLO_Perc_02_TCI.Enabled = true;
                    numericUpDown_CLO_Time_03_TCI.Enabled = true;
                    numericUpDown_CLO_Perc_03_TCI.Enabled = true;
                    numericUpDown_CLO_Time_04_TCI.Enabled = true;
                    numericUpDown_CLO_Perc_04_TCI.Enabled = true;
                    numericUpDown_CLO_Time_05_TCI.Enabled = true;
                    numericUpDown_CLO_Perc_05_TCI.Enabled = true;
                    numericUpDown_CLO_Time_06_TCI.Enabled = true;
                    numericUpDown_CLO_Perc_06_TCI.Enabled = true;
                    numericUpDown_CLO_Time_07_TCI.Enabled = true;
                    numericUpDown_CLO_Perc_07_TCI.Enabled = true;
                    numericUpDown_CLO_Time_08_TCI.Enabled = true;
                    numericUpDown_CLO_Perc_08_TCI.Enabled = true;
                    numericUpDown_CLO_Time_09_TCI.Enabled = true;
                    numericUpDown_CLO_Perc_09_TCI.Enabled = true;
                    numericUpDown_CLO_Time_10_TCI.Enabled = true;
                    numericUpDown_CLO_Perc_10_TCI.Enabled = true;
                    numericUpDown_CLO_Time_11_TCI.Enabled = true;
                    numericUpDown_CLO_Perc_11_TCI.Enabled = true;
                    numericUpDown_CLO_Time_12_TCI.Enabled = true;
                    numericUpDown_CLO_Perc_12_TCI.Enabled = true;
                    numericUpDown_CLO_Time_13_TCI.Enabled = true;
                    numericUpDown_CLO_Perc_13_TCI.Enabled = true;
                    numericUpDown_CLO_Time_14_TCI.Enabled = true;
                    numericUpDown_CLO_Perc_14_TCI.Enabled = true;
                    numericUpDown_CLO_Time_15_TCI.Enabled = true;
                    numericUpDown_CLO_Perc_15_TCI.Enabled = true;
                    numericUpDown_CLO_Time_16_TCI.Enabled = true;
                    numericUpDown_CLO_Perc_16_TCI.Enabled = true;
                    numericUpDown_CLO_Time_17_TCI.Enabled = true;
                    numericUpDown_CLO_Perc_17_TCI.Enabled = true;
                    numericUpDown_CLO_Time_18_TCI.Enabled = false;
                    numericUpDown_CLO_Perc_18_TCI.Enabled = false;
                    numericUpDown_CLO_Time_19_TCI.Enabled = false;
                    numericUpDown_CLO_Perc_19_TCI.Enabled = false;
                    numericUpDown_CLO_Time_20_TCI.Enabled = false;
                    numericUpDown_CLO_Perc_20_TCI.Enabled = false;
                    break;

                // Count 18 gives 36 enabled and 4 disabled inputs; only pairs 19 and 20 are
                // locked, the mirror image of count 2, where only pairs 01 and 02 are editable.
                case 18:
                    numericUpDown_CLO_Time_01_TCI.Enabled = true;
                    numericUpDown_CLO_Perc_01_TCI.Enabled = true;
                    numericUpDown_CLO_Time_02_TCI.Enabled = true;
                    numericUpDown_CLO_Perc_02_TCI.Enabled = true;
                    numericUpDown_CLO_Time_03_TCI.Enabled = true;
                    numericUpDown_CLO_Perc_03_TCI.Enabled = true;
                    numericUpDown_CLO_Time_04_TCI.Enabled = true;
                    numericUpDown_CLO_Perc_04_TCI.Enabled = true;
                    numericUpDown_CLO_Time_05_TCI.Enabled = true;
                    numericUpDown_CLO_Perc_05_TCI.Enabled = true;
                    numericUpDown_CLO_Time_06_TCI.Enabled = true;
                    numericUpDown_CLO_Perc_06_TCI.Enabled = true;
                    numericUpDown_CLO_Time_07_TCI.Enabled = true;
                    numericUpDown_CLO_Perc_07_TCI.Enabled = true;
                    numericUpDown_CLO_Time_08_TCI.Enabled = true;
                    numericUpDown_CLO_Perc_08_TCI.Enabled = true;
                    numericUpDown_CLO_Time_09_TCI.Enabled = true;
                    numericUpDown_CLO_Perc_09_TCI.Enabled = true;
                    numericUpDown_CLO_Time_10_TCI.Enabled = true;
                    numericUpDown_CLO_Perc_10_TCI.Enabled = true;
                    numericUpDown_CLO_Time_11_TCI.Enabled = true;
                    numericUpDown_CLO_Perc_11_TCI.Enabled = true;
                    numericUpDown_CLO_Time_12_TCI.Enabled = true;
                    numericUpDown_CLO_Perc_12_TCI.Enabled = true;
                    numericUpDown_CLO_Time_13_TCI.Enabled = true;
                    numericUpDown_CLO_Perc_13_TCI.Enabled = true;
                    numericUpDown_CLO_Time_14_TCI.Enabled = true;
                    numericUpDown_CLO_Perc_14_TCI.Enabled = true;
                    numericUpDown_CLO_Time_15_TCI.Enabled = true;
                    numericUpDown_CLO_Perc_15_TCI.Enabled = true;
                    numericUpDown_CLO_Time_16_TCI.Enabled = true;
                    numericUpDown_CLO_Perc_16_TCI.Enabled = true;
                    numericUpDown_CLO_Time_17_TCI.Enabled = true;
                    numericUpDown_CLO_Perc_17_TCI.Enabled = true;
                    numericUpDown_CLO_Time_18_TCI.Enabled = true;
                    numericUpDown_CLO_Perc_18_TCI.Enabled = true;
                    // The false run for count 18 is just four lines, pairs 19 and 20.
                    numericUpDown_CLO_Time_19_TCI.Enabled = false;
                    numericUpDown_CLO_Perc_19_TCI.Enabled = false;
                    numericUpDown_CLO_Time_20_TCI.Enabled = false;
                    numericUpDown_CLO_Perc_20_TCI.Enabled = false;
                    break;

                // Count 19 gives 38 enabled inputs and 2 disabled ones; pair 20 is the only step
                // that stays locked.
                case 19:
                    numericUpDown_CLO_Time_01_TCI.Enabled = true;
                    numericUpDown_CLO_Perc_01_TCI.Enabled = true;
                    numericUpDown_CLO_Time_02_TCI.Enabled = true;
                    numericUpDown_CLO_Perc_02_TCI.Enabled = true;
                    numericUpDown_CLO_Time_03_TCI.Enabled = true;
                    numericUpDown_CLO_Perc_03_TCI.Enabled = true;
                    numericUpDown_CLO_Time_04_TCI.Enabled = true;
                    numericUpDown_CLO_Perc_04_TCI.Enabled = true;
                    numericUpDown_CLO_Time_05_TCI.Enabled = true;
                    numericUpDown_CLO_Perc_05_TCI.Enabled = true;
                    numericUpDown_CLO_Time_06_TCI.Enabled = true;
                    numericUpDown_CLO_Perc_06_TCI.Enabled = true;
                    numericUpDown_CLO_Time_07_TCI.Enabled = true;
                    numericUpDown_CLO_Perc_07_TCI.Enabled = true;
                    numericUpDown_CLO_Time_08_TCI.Enabled = true;
                    numericUpDown_CLO_Perc_08_TCI.Enabled = true;
                    numericUpDown_CLO_Time_09_TCI.Enabled = true;
                    numericUpDown_CLO_Perc_09_TCI.Enabled = true;
                    numericUpDown_CLO_Time_10_TCI.Enabled = true;
                    numericUpDown_CLO_Perc_10_TCI.Enabled = true;
                    numericUpDown_CLO_Time_11_TCI.Enabled = true;
                    numericUpDown_CLO_Perc_11_TCI.Enabled = true;
                    numericUpDown_CLO_Time_12_TCI.Enabled = true;
                    numericUpDown_CLO_Perc_12_TCI.Enabled = true;
                    numericUpDown_CLO_Time_13_TCI.Enabled = true;
                    numericUpDown_CLO_Perc_13_TCI.Enabled = true;
                    numericUpDown_CLO_Time_14_TCI.Enabled = true;
                    numericUpDown_CLO_Perc_14_TCI.Enabled = true;
                    numericUpDown_CLO_Time_15_TCI.Enabled = true;
                    numericUpDown_CLO_Perc_15_TCI.Enabled = true;
                    numericUpDown_CLO_Time_16_TCI.Enabled = true;
                    numericUpDown_CLO_Perc_16_TCI.Enabled = true;
                    numericUpDown_CLO_Time_17_TCI.Enabled = true;
                    numericUpDown_CLO_Perc_17_TCI.Enabled = true;
                    numericUpDown_CLO_Time_18_TCI.Enabled = true;
                    numericUpDown_CLO_Perc_18_TCI.Enabled = true;
                    numericUpDown_CLO_Time_19_TCI.Enabled = true;
                    numericUpDown_CLO_Perc_19_TCI.Enabled = true;
                    // Pair 20 is locked for every labelled count below 20; this is the last
                    // section where it is set false.
                    numericUpDown_CLO_Time_20_TCI.Enabled = false;
                    numericUpDown_CLO_Perc_20_TCI.Enabled = false;
                    break;

                // Count 20 enables all forty inputs and disables none. The result is the same as
                // the default section, but this section is reached only when the value equals 20.
                case 20:
                    numericUpDown_CLO_Time_01_TCI.Enabled = true;
                    numericUpDown_CLO_Perc_01_TCI.Enabled = true;
                    numericUpDown_CLO_Time_02_TCI.Enabled = true;
                    numericUpDown_CLO_Perc_02_TCI.Enabled = true;
                    numericUpDown_CLO_Time_03_TCI.Enabled = true;
                    numericUpDown_CLO_Perc_03_TCI.Enabled = true;
                    numericUpDown_CLO_Time_04_TCI.Enabled = true;
                    numericUpDown_CLO_Perc_04_TCI.Enabled = true;
                    numericUpDown_CLO_Time_05_TCI.Enabled = true;
                    numericUpDown_CLO_Perc_05_TCI.Enabled = true;
                    numericUpDown_CLO_Time_06_TCI.Enabled = true;
                    numericUpDown_CLO_Perc_06_TCI.Enabled = true;
                    numericUpDown_CLO_Time_07_TCI.Enabled = true;
                    numericUpDown_CLO_Perc_07_TCI.Enabled = true;
                    numericUpDown_CLO_Time_08_TCI.Enabled = true;
                    numericUpDown_CLO_Perc_08_TCI.Enabled = true;
                    numericUpDown_CLO_Time_09_TCI.Enabled = true;
                    numericUpDown_CLO_Perc_09_TCI.Enabled = true;
                    numericUpDown_CLO_Time_10_TCI.Enabled = true;
                    numericUpDown_CLO_Perc_10_TCI.Enabled = true;
                    numericUpDown_CLO_Time_11_TCI.Enabled = true;
                    numericUpDown_CLO_Perc_11_TCI.Enabled = true;
                    numericUpDown_CLO_Time_12_TCI.Enabled = true;
                    numericUpDown_CLO_Perc_12_TCI.Enabled = true;
                    numericUpDown_CLO_Time_13_TCI.Enabled = true;
                    numericUpDown_CLO_Perc_13_TCI.Enabled = true;
                    numericUpDown_CLO_Time_14_TCI.Enabled = true;
                    numericUpDown_CLO_Perc_14_TCI.Enabled = true;
                    numericUpDown_CLO_Time_15_TCI.Enabled = true;
                    numericUpDown_CLO_Perc_15_TCI.Enabled = true;
                    numericUpDown_CLO_Time_16_TCI.Enabled = true;
                    numericUpDown_CLO_Perc_16_TCI.Enabled = true;
                    numericUpDown_CLO_Time_17_TCI.Enabled = true;
                    numericUpDown_CLO_Perc_17_TCI.Enabled = true;
                    numericUpDown_CLO_Time_18_TCI.Enabled = true;
                    numericUpDown_CLO_Perc_18_TCI.Enabled = true;
                    numericUpDown_CLO_Time_19_TCI.Enabled = true;
                    numericUpDown_CLO_Perc_19_TCI.Enabled = true;
                    // Pair 20 turns on only here and in default; every labelled count from 2 to 19
                    // writes false to it.
                    numericUpDown_CLO_Time_20_TCI.Enabled = true;
                    numericUpDown_CLO_Perc_20_TCI.Enabled = true;
                    break;

                // Taken for every value that matches no label: values below 2, values above 20 and
                // values with a fractional part. It enables all forty inputs, the same layout as
                // count 20, so for example a count of 25 or 2.5 leaves every step editable. The
                // controls keep the values they already hold; only their Enabled flags change.
                default:
                    numericUpDown_CLO_Time_01_TCI.Enabled = true;
                    numericUpDown_CLO_Perc_01_TCI.Enabled = true;
                    numericUpDown_CLO_Time_02_TCI.Enabled = true;
                    numericUpDown_CLO_Perc_02_TCI.Enabled = true;
                    numericUpDown_CLO_Time_03_TCI.Enabled = true;
                    numericUpDown_CLO_Perc_03_TCI.Enabled = true;
                    numericUpDown_CLO_Time_04_TCI.Enabled = true;
                    numericUpDown_CLO_Perc_04_TCI.Enabled = true;
                    numericUpDown_CLO_Time_05_TCI.Enabled = true;
                    numericUpDown_CLO_Perc_05_TCI.Enabled = true;
                    numericUpDown_CLO_Time_06_TCI.Enabled = true;
                    numericUpDown_CLO_Perc_06_TCI.Enabled = true;
                    numericUpDown_CLO_Time_07_TCI.Enabled = true;
                    numericUpDown_CLO_Perc_07_TCI.Enabled = true;
                    numericUpDown_CLO_Time_08_TCI.Enabled = true;
                    numericUpDown_CLO_Perc_08_TCI.Enabled = true;
                    numericUpDown_CLO_Time_09_TCI.Enabled = true;
                    numericUpDown_CLO_Perc_09_TCI.Enabled = true;
                    numericUpDown_CLO_Time_10_TCI.Enabled = true;
                    numericUpDown_CLO_Perc_10_TCI.Enabled = true;
                    numericUpDown_CLO_Time_11_TCI.Enabled = true;
                    numericUpDown_CLO_Perc_11_TCI.Enabled = true;
                    numericUpDown_CLO_Time_12_TCI.Enabled = true;
                    numericUpDown_CLO_Perc_12_TCI.Enabled = true;
                    numericUpDown_CLO_Time_13_TCI.Enabled = true;
                    numericUpDown_CLO_Perc_13_TCI.Enabled = true;
                    numericUpDown_CLO_Time_14_TCI.Enabled = true;
                    numericUpDown_CLO_Perc_14_TCI.Enabled = true;
                    numericUpDown_CLO_Time_15_TCI.Enabled = true;
                    numericUpDown_CLO_Perc_15_TCI.Enabled = true;
                    numericUpDown_CLO_Time_16_TCI.Enabled = true;
                    numericUpDown_CLO_Perc_16_TCI.Enabled = true;
                    numericUpDown_CLO_Time_17_TCI.Enabled = true;
                    numericUpDown_CLO_Perc_17_TCI.Enabled = true;
                    numericUpDown_CLO_Time_18_TCI.Enabled = true;
                    numericUpDown_CLO_Perc_18_TCI.Enabled = true;
                    numericUpDown_CLO_Time_19_TCI.Enabled = true;
                    numericUpDown_CLO_Perc_19_TCI.Enabled = true;
                    numericUpDown_CLO_Time_20_TCI.Enabled = true;
                    numericUpDown_CLO_Perc_20_TCI.Enabled = true;
                    // C# requires this break even on the last section of a switch, since falling
                    // off the end of a section is not allowed.
                    break;
            }
        }
    }
}
