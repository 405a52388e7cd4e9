/*
 * Keeps three groups of numeric spinners in a usable order whenever one of them changes. The
 * twenty Time_NN_TCI spinners are first truncated to whole thousands. Then the Time_NN_TCI and
 * Perc_NN_TCI spinners are each walked in index order so that every spinner is strictly above its
 * predecessor, one step higher where needed and capped at the spinner's Maximum. The sixteen plain
 * Time_NN spinners are only kept non-decreasing. Each method reads only the controls' current
 * Value and Maximum and writes back into the same controls, so the form's spinners are the only
 * state. Each pass relies on running from the lowest index upward.
 */
using System.Net.Sockets;
using System.Windows.Forms;
using NORTAVIO.Core;
using System.Data.SqlClient;
using Syncfusion.Drawing;


namespace Lettore_NFC
{
    public partial class Form1 : Form, INotificationListener
    {
                /// <summary>
                /// Normalises the twenty TCI time spinners in two passes: first every value is cut
                /// down to a whole multiple of 1000, then each spinner from 02 to 20 is raised
                /// above its predecessor. The ValueChanged handlers named for these spinners call
                /// this method, so when they are attached, every assignment that really changes a
                /// Value re-enters it before the current pass ends. The nesting stops because a
                /// pass that finds all values already rounded and ascending assigns nothing, and
                /// assigning an unchanged Value raises no event.
                /// </summary>
                private void CLO_Control_Value()
        {
            // Control round to thousands
            if ((this.numericUpDown_CLO_Time_01_TCI.Value % (decimal)1000) != 0)
                this.numericUpDown_CLO_Time_01_TCI.Value = (this.numericUpDown_CLO_Time_01_TCI.Value - (this.numericUpDown_CLO_Time_01_TCI.Value % (decimal)1000));
            if ((this.numericUpDown_CLO_Time_02_TCI.Value % (decimal)1000) != 0)
                this.numericUpDown_CLO_Time_02_TCI.Value = (this.numericUpDown_CLO_Time_02_TCI.Value - (this.numericUpDown_CLO_Time_02_TCI.Value % (decimal)1000));
            if ((this.numericUpDown_CLO_Time_03_TCI.Value % (decimal)1000) != 0)
                this.numericUpDown_CLO_Time_03_TCI.Value = (this.numericUpDown_CLO_Time_03_TCI.Value - (this.numericUpDown_CLO_Time_03_TCI.Value % (decimal)1000));
            if ((this.numericUpDown_CLO_Time_04_TCI.Value % (decimal)1000) != 0)
                this.numericUpDown_CLO_Time_04_TCI.Value = (this.numericUpDown_CLO_Time_04_TCI.Value - (this.numericUpDown_CLO_Time_04_TCI.Value % (decimal)1000));
            if ((this.numericUpDown_CLO_Time_05_TCI.Value % (decimal)1000) != 0)
                this.numericUpDown_CLO_Time_05_TCI.Value = (this.numericUpDown_CLO_Time_05_TCI.Value - (this.numericUpDown_CLO_Time_05_TCI.Value % (decimal)1000));
            if ((this.numericUpDown_CLO_Time_06_TCI.Value % (decimal)1000) != 0)
                this.numericUpDown_CLO_Time_06_TCI.Value = (this.numericUpDown_CLO_Time_06_TCI.Value - (this.numericUpDown_CLO_Time_06_TCI.Value % (decimal)1000));
            if ((this.numericUpDown_CLO_Time_07_TCI.Value % (decimal)1000) != 0)
                this.numericUpDown_CLO_Time_07_TCI.Value = (this.numericUpDown_CLO_Time_07_TCI.Value - (this.numericUpDown_CLO_Time_07_TCI.Value % (decimal)1000));
            if ((this.numericUpDown_CLO_Time_08_TCI.Value % (decimal)1000) != 0)
                this.numericUpDown_CLO_Time_08_TCI.Value = (this.numericUpDown_CLO_Time_08_TCI.Value - (this.numericUpDown_CLO_Time_08_TCI.Value % (decimal)1000));
            if ((this.numericUpDown_CLO_Time_09_TCI.Value % (decimal)1000) != 0)
                this.numericUpDown_CLO_Time_09_TCI.Value = (this.numericUpDown_CLO_Time_09_TCI.Value - (this.numericUpDown_CLO_Time_09_TCI.Value % (decimal)1000));
            if ((this.numericUpDown_CLO_Time_10_TCI.Value % (decimal)1000) != 0)
                this.numericUpDown_CLO_Time_10_TCI.Value = (this.numericUpDown_CLO_Time_10_TCI.Value - (this.numericUpDown_CLO_Time_10_TCI.Value % (decimal)1000));
            // Every spinner gets the same truncation independently. No neighbour is consulted
            // here, so after this block the values are multiples of 1000 but are not yet ordered.
            if ((this.numericUpDown_CLO_Time_11_TCI.Value % (decimal)1000) != 0)
                this.numericUpDown_CLO_Time_11_TCI.Value = (this.numericUpDown_CLO_Time_11_TCI.Value - (this.numericUpDown_CLO_Time_11_TCI.Value % (decimal)1000));
            if ((this.numericUpDown_CLO_Time_12_TCI.Value % (decimal)1000) != 0)
                this.numericUpDown_CLO_Time_12_TCI.Value = (this.numericUpDown_CLO_Time_12_TCI.Value - (this.numericUpDown_CLO_Time_12_TCI.Value % (decimal)1000));
            if ((this.numericUpDown_CLO_Time_13_TCI.Value % (decimal)1000) != 0)
                this.numericUpDown_CLO_Time_13_TCI.Value = (this.numericUpDown_CLO_Time_13_TCI.Value - (this.numericUpDown_CLO_Time_13_TCI.Value % (decimal)1000));
            if ((this.numericUpDown_CLO_Time_14_TCI.Value % (decimal)1000) != 0)
                this.numericUpDown_CLO_Time_14_TCI.Value = (this.numericUpDown_CLO_Time_14_TCI.Value - (this.numericUpDown_CLO_Time_14_TCI.Value % (decimal)1000));
            if ((this.numericUpDown_CLO_Time_15_TCI.Value % (decimal)1000) != 0)
                this.numericUpDown_CLO_Time_15_TCI.Value = (this.numericUpDown_CLO_Time_15_TCI.Value - (this.numericUpDown_CLO_Time_15_TCI.Value % (decimal)1000));
            if ((this.numericUpDown_CLO_Time_16_TCI.Value % (decimal)1000) != 0)
                this.numericUpDown_CLO_Time_16_TCI.Value = (this.numericUpDown_CLO_Time_16_TCI.Value - (this.numericUpDown_CLO_Time_16_TCI.Value % (decimal)1000));
            if ((this.numericUpDown_CLO_Time_17_TCI.Value % (decimal)1000) != 0)
                this.numericUpDown_CLO_Time_17_TCI.Value = (this.numericUpDown_CLO_Time_17_TCI.Value - (this.numericUpDown_CLO_Time_17_TCI.Value % (decimal)1000));
            if ((this.numericUpDown_CLO_Time_18_TCI.Value % (decimal)1000) != 0)
                this.numericUpDown_CLO_Time_18_TCI.Value = (this.numericUpDown_CLO_Time_18_TCI.Value - (this.numericUpDown_CLO_Time_18_TCI.Value % (decimal)1000));
            if ((this.numericUpDown_CLO_Time_19_TCI.Value % (decimal)1000) != 0)
                this.numericUpDown_CLO_Time_19_TCI.Value = (this.numericUpDown_CLO_Time_19_TCI.Value - (this.numericUpDown_CLO_Time_19_TCI.Value % (decimal)1000));
            // Rounding is finished for all twenty spinners before any ordering step runs. This way
            // every nextValue below is built from a value that is already a multiple of 1000, and
            // pushed values stay on whole thousands unless a Maximum cap that is not a multiple
            // intervenes.
            if ((this.numericUpDown_CLO_Time_20_TCI.Value % (decimal)1000) != 0)
                this.numericUpDown_CLO_Time_20_TCI.Value = (this.numericUpDown_CLO_Time_20_TCI.Value - (this.numericUpDown_CLO_Time_20_TCI.Value % (decimal)1000));

            // Candidate for the next spinner is one step of 1000 above the previous one, as the
            // inline comment says. For example, Time_01 = 4000 gives nextValue = 5000. It is only
            // used if the check below finds Time_02 out of order.
            decimal nextValue = this.numericUpDown_CLO_Time_01_TCI.Value + (decimal)1000; // 1 sec
            // The cap keeps the assignment inside Time_02's range, since a NumericUpDown rejects
            // values above Maximum. For example, with Time_01 = 60000 and a Time_02 Maximum of
            // 60000, nextValue is clamped from 61000 to 60000. At the ceiling two neighbours can
            // then end up equal, so strict ordering is not possible there.
            if (nextValue > this.numericUpDown_CLO_Time_02_TCI.Maximum)
                nextValue = this.numericUpDown_CLO_Time_02_TCI.Maximum;
            // Only a spinner that is equal to or below its predecessor is moved. One already above
            // is kept as the user set it, even when the gap is larger than 1000. For example,
            // Time_01 = 4000 and Time_02 = 9000 stays 9000, while Time_02 = 4000 becomes 5000.
            if (this.numericUpDown_CLO_Time_02_TCI.Value <= this.numericUpDown_CLO_Time_01_TCI.Value)
                this.numericUpDown_CLO_Time_02_TCI.Value = nextValue;

            // Reads Time_02 after the step above may have raised it, so a push ripples forward.
            // For example, if Time_01 becomes 8000 while Time_02 = 3000 and Time_03 = 6000, then
            // Time_02 becomes 9000. Time_03 is then below 9000 and becomes 10000, and so on down
            // the chain.
            nextValue = this.numericUpDown_CLO_Time_02_TCI.Value + (decimal)1000; // 1 sec
            if (nextValue > this.numericUpDown_CLO_Time_03_TCI.Maximum)
                nextValue = this.numericUpDown_CLO_Time_03_TCI.Maximum;
            if (this.numericUpDown_CLO_Time_03_TCI.Value <= this.numericUpDown_CLO_Time_02_TCI.Value)
                this.numericUpDown_CLO_Time_03_TCI.Value = nextValue;

            nextValue = this.numericUpDown_CLO_Time_03_TCI.Value + (decimal)1000; // 1 sec
            if (nextValue > this.numericUpDown_CLO_Time_04_TCI.Maximum)
                nextValue = this.numericUpDown_CLO_Time_04_TCI.Maximum;
            if (this.numericUpDown_CLO_Time_04_TCI.Value <= this.numericUpDown_CLO_Time_03_TCI.Value)
                this.numericUpDown_CLO_Time_04_TCI.Value = nextValue;

            nextValue = this.numericUpDown_CLO_Time_04_TCI.Value + (decimal)1000; // 1 sec
            if (nextValue > this.numericUpDown_CLO_Time_05_TCI.Maximum)
                nextValue = this.numericUpDown_CLO_Time_05_TCI.Maximum;
            if (this.numericUpDown_CLO_Time_05_TCI.Value <= this.numericUpDown_CLO_Time_04_TCI.Value)
                this.numericUpDown_CLO_Time_05_TCI.Value = nextValue;

            nextValue = this.numericUpDown_CLO_Time_05_TCI.Value + (decimal)1000; // 1 sec
            if (nextValue > this.numericUpDown_CLO_Time_06_TCI.Maximum)
                nextValue = this.numericUpDown_CLO_Time_06_TCI.Maximum;
            if (this.numericUpDown_CLO_Time_06_TCI.Value <= this.numericUpDown_CLO_Time_05_TCI.Value)
                this.numericUpDown_CLO_Time_06_TCI.Value = nextValue;

            nextValue = this.numericUpDown_CLO_Time_06_TCI.Value + (decimal)1000; // 1 sec
            if (nextValue > this.numericUpDown_CLO_Time_07_TCI.Maximum)
                nextValue = this.numericUpDown_CLO_Time_07_TCI.Maximum;
            if (this.numericUpDown_CLO_Time_07_TCI.Value <= this.numericUpDown_CLO_Time_06_TCI.Value)
                this.numericUpDown_CLO_Time_07_TCI.Value = nextValue;

            nextValue = this.numericUpDown_CLO_Time_07_TCI.Value + (decimal)1000; // 1 sec
            if (nextValue > this.numericUpDown_CLO_Time_08_TCI.Maximum)
                nextValue = this.numericUpDown_CLO_Time_08_TCI.Maximum;
            if (this.numericUpDown_CLO_Time_08_TCI.Value <= this.numericUpDown_CLO_Time_07_TCI.Value)
                this.numericUpDown_CLO_Time_08_TCI.Value = nextValue;

            nextValue = this.numericUpDown_CLO_Time_08_TCI.Value + (decimal)1000; // 1 sec
            if (nextValue > this.numericUpDown_CLO_Time_09_TCI.Maximum)
                nextValue = this.numericUpDown_CLO_Time_09_TCI.Maximum;
            if (this.numericUpDown_CLO_Time_09_TCI.Value <= this.numericUpDown_CLO_Time_08_TCI.Value)
                this.numericUpDown_CLO_Time_09_TCI.Value = nextValue;

            // Same rule applied to the pair 09/10. Because the steps run from 02 upward in a
            // single sequence, one raised value near the start can shift every later spinner by
            // 1000 each, as long as they were packed closely.
            nextValue = this.numericUpDown_CLO_Time_09_TCI.Value + (decimal)1000; // 1 sec
            if (nextValue > this.numericUpDown_CLO_Time_10_TCI.Maximum)
                nextValue = this.numericUpDown_CLO_Time_10_TCI.Maximum;
            if (this.numericUpDown_CLO_Time_10_TCI.Value <= this.numericUpDown_CLO_Time_09_TCI.Value)
                this.numericUpDown_CLO_Time_10_TCI.Value = nextValue;

            nextValue = this.numericUpDown_CLO_Time_10_TCI.Value + (decimal)1000; // 1 sec
            if (nextValue > this.numericUpDown_CLO_Time_11_TCI.Maximum)
                nextValue = this.numericUpDown_CLO_Time_11_TCI.Maximum;
            if (this.numericUpDown_CLO_Time_11_TCI.Value <= this.numericUpDown_CLO_Time_10_TCI.Value)
                this.numericUpDown_CLO_Time_11_TCI.Value = nextValue;

            nextValue = this.numericUpDown_CLO_Time_11_TCI.Value + (decimal)1000; // 1 sec
            if (nextValue > this.numericUpDown_CLO_Time_12_TCI.Maximum)
                nextValue = this.numericUpDown_CLO_Time_12_TCI.Maximum;
            if (this.numericUpDown_CLO_Time_12_TCI.Value <= this.numericUpDown_CLO_Time_11_TCI.Value)
                this.numericUpDown_CLO_Time_12_TCI.Value = nextValue;

            nextValue = this.numericUpDown_CLO_Time_12_TCI.Value + (decimal)1000; // 1 sec
            if (nextValue > this.numericUpDown_CLO_Time_13_TCI.Maximum)
                nextValue = this.numericUpDown_CLO_Time_13_TCI.Maximum;
            if (this.numericUpDown_CLO_Time_13_TCI.Value <= this.numericUpDown_CLO_Time_12_TCI.Value)
                this.numericUpDown_CLO_Time_13_TCI.Value = nextValue;

            nextValue = this.numericUpDown_CLO_Time_13_TCI.Value + (decimal)1000; // 1 sec
            if (nextValue > this.numericUpDown_CLO_Time_14_TCI.Maximum)
                nextValue = this.numericUpDown_CLO_Time_14_TCI.Maximum;
            if (this.numericUpDown_CLO_Time_14_TCI.Value <= this.numericUpDown_CLO_Time_13_TCI.Value)
                this.numericUpDown_CLO_Time_14_TCI.Value = nextValue;

            nextValue = this.numericUpDown_CLO_Time_14_TCI.Value + (decimal)1000; // 1 sec
            if (nextValue > this.numericUpDown_CLO_Time_15_TCI.Maximum)
                nextValue = this.numericUpDown_CLO_Time_15_TCI.Maximum;
            if (this.numericUpDown_CLO_Time_15_TCI.Value <= this.numericUpDown_CLO_Time_14_TCI.Value)
                this.numericUpDown_CLO_Time_15_TCI.Value = nextValue;

            nextValue = this.numericUpDown_CLO_Time_15_TCI.Value + (decimal)1000; // 1 sec
            if (nextValue > this.numericUpDown_CLO_Time_16_TCI.Maximum)
                nextValue = this.numericUpDown_CLO_Time_16_TCI.Maximum;
            if (this.numericUpDown_CLO_Time_16_TCI.Value <= this.numericUpDown_CLO_Time_15_TCI.Value)
                this.numericUpDown_CLO_Time_16_TCI.Value = nextValue;

            nextValue = this.numericUpDown_CLO_Time_16_TCI.Value + (decimal)1000; // 1 sec
            if (nextValue > this.numericUpDown_CLO_Time_17_TCI.Maximum)
                nextValue = this.numericUpDown_CLO_Time_17_TCI.Maximum;
            if (this.numericUpDown_CLO_Time_17_TCI.Value <= this.numericUpDown_CLO_Time_16_TCI.Value)
                this.numericUpDown_CLO_Time_17_TCI.Value = nextValue;

            nextValue = this.numericUpDown_CLO_Time_17_TCI.Value + (decimal)1000; // 1 sec
            if (nextValue > this.numericUpDown_CLO_Time_18_TCI.Maximum)
                nextValue = this.numericUpDown_CLO_Time_18_TCI.Maximum;
            if (this.numericUpDown_CLO_Time_18_TCI.Value <= this.numericUpDown_CLO_Time_17_TCI.Value)
                this.numericUpDown_CLO_Time_18_TCI.Value = nextValue;

            nextValue = this.numericUpDown_CLO_Time_18_TCI.Value + (decimal)1000; // 1 sec
            if (nextValue > this.numericUpDown_CLO_Time_19_TCI.Maximum)
                nextValue = this.numericUpDown_CLO_Time_19_TCI.Maximum;
            if (this.numericUpDown_CLO_Time_19_TCI.Value <= this.numericUpDown_CLO_Time_18_TCI.Value)
                this.numericUpDown_CLO_Time_19_TCI.Value = nextValue;

            // Last link of the chain. Time_20 is compared only with Time_19, and nothing after it
            // is adjusted, so Time_20 is the only spinner whose value never feeds another
            // nextValue.
            nextValue = this.numericUpDown_CLO_Time_19_TCI.Value + (decimal)1000; // 1 sec
            if (nextValue > this.numericUpDown_CLO_Time_20_TCI.Maximum)
                nextValue = this.numericUpDown_CLO_Time_20_TCI.Maximum;
            // If Time_19 already sits at Time_20's Maximum, this assignment sets Time_20 to that
            // same Maximum. The final pair is then equal rather than increasing, which is the one
            // case where the strict order is given up.
            if (this.numericUpDown_CLO_Time_20_TCI.Value <= this.numericUpDown_CLO_Time_19_TCI.Value)
                this.numericUpDown_CLO_Time_20_TCI.Value = nextValue;
        }


        /// <summary>
        /// Applies the same forward ordering as the time method to the twenty percentage spinners,
        /// with a step of 1 instead of 1000 and no rounding pass. Each spinner from 02 to 20 ends
        /// at least one unit above its predecessor, unless it is clamped at its own Maximum.
        /// </summary>
        private void CLO_Control_Value_Perc()
        {
            // For example, Perc_01 = 10 gives nextValue = 11. This is the value Perc_02 receives
            // if it is currently 10 or lower.
            decimal nextValue = this.numericUpDown_CLO_Perc_01_TCI.Value + (decimal)1; // 1%
            if (nextValue > this.numericUpDown_CLO_Perc_02_TCI.Maximum)
                nextValue = this.numericUpDown_CLO_Perc_02_TCI.Maximum;
            // An equal value counts as out of order because of the <= check. So Perc_02 = 10 after
            // Perc_01 = 10 is raised to 11, while Perc_02 = 25 is left as is.
            if (this.numericUpDown_CLO_Perc_02_TCI.Value <= this.numericUpDown_CLO_Perc_01_TCI.Value)
                this.numericUpDown_CLO_Perc_02_TCI.Value = nextValue;

            nextValue = this.numericUpDown_CLO_Perc_02_TCI.Value + (decimal)1; // 1%
            if (nextValue > this.numericUpDown_CLO_Perc_03_TCI.Maximum)
                nextValue = this.numericUpDown_CLO_Perc_03_TCI.Maximum;
            if (this.numericUpDown_CLO_Perc_03_TCI.Value <= this.numericUpDown_CLO_Perc_02_TCI.Value)
                this.numericUpDown_CLO_Perc_03_TCI.Value = nextValue;

            nextValue = this.numericUpDown_CLO_Perc_03_TCI.Value + (decimal)1; // 1%
            if (nextValue > this.numericUpDown_CLO_Perc_04_TCI.Maximum)
                nextValue = this.numericUpDown_CLO_Perc_04_TCI.Maximum;
            if (this.numericUpDown_CLO_Perc_04_TCI.Value <= this.numericUpDown_CLO_Perc_03_TCI.Value)
                this.numericUpDown_CLO_Perc_04_TCI.Value = nextValue;

            nextValue = this.numericUpDown_CLO_Perc_04_TCI.Value + (decimal)1; // 1%
            if (nextValue > this.numericUpDown_CLO_Perc_05_TCI.Maximum)
                nextValue = this.numericUpDown_CLO_Perc_05_TCI.Maximum;
            if (this.numericUpDown_CLO_Perc_05_TCI.Value <= this.numericUpDown_CLO_Perc_04_TCI.Value)
                this.numericUpDown_CLO_Perc_05_TCI.Value = nextValue;

            nextValue = this.numericUpDown_CLO_Perc_05_TCI.Value + (decimal)1; // 1%
            if (nextValue > this.numericUpDown_CLO_Perc_06_TCI.Maximum)
                nextValue = this.numericUpDown_CLO_Perc_06_TCI.Maximum;
            if (this.numericUpDown_CLO_Perc_06_TCI.Value <= this.numericUpDown_CLO_Perc_05_TCI.Value)
                this.numericUpDown_CLO_Perc_06_TCI.Value = nextValue;

            nextValue = this.numericUpDown_CLO_Perc_06_TCI.Value + (decimal)1; // 1%
            if (nextValue > this.numericUpDown_CLO_Perc_07_TCI.Maximum)
                nextValue = this.numericUpDown_CLO_Perc_07_TCI.Maximum;
            if (this.numericUpDown_CLO_Perc_07_TCI.Value <= this.numericUpDown_CLO_Perc_06_TCI.Value)
                this.numericUpDown_CLO_Perc_07_TCI.Value = nextValue;

            nextValue = this.numericUpDown_CLO_Perc_07_TCI.Value + (decimal)1; // 1%
            if (nextValue > this.numericUpDown_CLO_Perc_08_TCI.Maximum)
                nextValue = this.numericUpDown_CLO_Perc_08_TCI.Maximum;
            if (this.numericUpDown_CLO_Perc_08_TCI.Value <= this.numericUpDown_CLO_Perc_07_TCI.Value)
                this.numericUpDown_CLO_Perc_08_TCI.Value = nextValue;

            nextValue = this.numericUpDown_CLO_Perc_08_TCI.Value + (decimal)1; // 1%
            if (nextValue > this.numericUpDown_CLO_Perc_09_TCI.Maximum)
                nextValue = this.numericUpDown_CLO_Perc_09_TCI.Maximum;
            if (this.numericUpDown_CLO_Perc_09_TCI.Value <= this.numericUpDown_CLO_Perc_08_TCI.Value)
                this.numericUpDown_CLO_Perc_09_TCI.Value = nextValue;

            nextValue = this.numericUpDown_CLO_Perc_09_TCI.Value + (decimal)1; // 1%
            if (nextValue > this.numericUpDown_CLO_Perc_10_TCI.Maximum)
                nextValue = this.numericUpDown_CLO_Perc_10_TCI.Maximum;
            if (this.numericUpDown_CLO_Perc_10_TCI.Value <= this.numericUpDown_CLO_Perc_09_TCI.Value)
                this.numericUpDown_CLO_Perc_10_TCI.Value = nextValue;

            // Uses Perc_10 as it stands after any push made in the previous step. A raise at the
            // low end therefore cascades upward one index at a time within this single call.
            nextValue = this.numericUpDown_CLO_Perc_10_TCI.Value + (decimal)1; // 1%
            if (nextValue > this.numericUpDown_CLO_Perc_11_TCI.Maximum)
                nextValue = this.numericUpDown_CLO_Perc_11_TCI.Maximum;
            if (this.numericUpDown_CLO_Perc_11_TCI.Value <= this.numericUpDown_CLO_Perc_10_TCI.Value)
                this.numericUpDown_CLO_Perc_11_TCI.Value = nextValue;

            nextValue = this.numericUpDown_CLO_Perc_11_TCI.Value + (decimal)1; // 1%
            if (nextValue > this.numericUpDown_CLO_Perc_12_TCI.Maximum)
                nextValue = this.numericUpDown_CLO_Perc_12_TCI.Maximum;
            if (this.numericUpDown_CLO_Perc_12_TCI.Value <= this.numericUpDown_CLO_Perc_11_TCI.Value)
                this.numericUpDown_CLO_Perc_12_TCI.Value = nextValue;

            nextValue = this.numericUpDown_CLO_Perc_12_TCI.Value + (decimal)1; // 1%
            if (nextValue > this.numericUpDown_CLO_Perc_13_TCI.Maximum)
                nextValue = this.numericUpDown_CLO_Perc_13_TCI.Maximum;
            if (this.numericUpDown_CLO_Perc_13_TCI.Value <= this.numericUpDown_CLO_Perc_12_TCI.Value)
                this.numericUpDown_CLO_Perc_13_TCI.Value = nextValue;

            nextValue = this.numericUpDown_CLO_Perc_13_TCI.Value + (decimal)1; // 1%
            if (nextValue > this.numericUpDown_CLO_Perc_14_TCI.Maximum)
                nextValue = this.numericUpDown_CLO_Perc_14_TCI.Maximum;
            if (this.numericUpDown_CLO_Perc_14_TCI.Value <= this.numericUpDown_CLO_Perc_13_TCI.Value)
                this.numericUpDown_CLO_Perc_14_TCI.Value = nextValue;

            nextValue = this.numericUpDown_CLO_Perc_14_TCI.Value + (decimal)1; // 1%
            if (nextValue > this.numericUpDown_CLO_Perc_15_TCI.Maximum)
                nextValue = this.numericUpDown_CLO_Perc_15_TCI.Maximum;
            if (this.numericUpDown_CLO_Perc_15_TCI.Value <= this.numericUpDown_CLO_Perc_14_TCI.Value)
                this.numericUpDown_CLO_Perc_15_TCI.Value = nextValue;

            nextValue = this.numericUpDown_CLO_Perc_15_TCI.Value + (decimal)1; // 1%
            if (nextValue > this.numericUpDown_CLO_Perc_16_TCI.Maximum)
                nextValue = this.numericUpDown_CLO_Perc_16_TCI.Maximum;
            if (this.numericUpDown_CLO_Perc_16_TCI.Value <= this.numericUpDown_CLO_Perc_15_TCI.Value)
                this.numericUpDown_CLO_Perc_16_TCI.Value = nextValue;

            nextValue = this.numericUpDown_CLO_Perc_16_TCI.Value + (decimal)1; // 1%
            if (nextValue > this.numericUpDown_CLO_Perc_17_TCI.Maximum)
                nextValue = this.numericUpDown_CLO_Perc_17_TCI.Maximum;
            if (this.numericUpDown_CLO_Perc_17_TCI.Value <= this.numericUpDown_CLO_Perc_16_TCI.Value)
                this.numericUpDown_CLO_Perc_17_TCI.Value = nextValue;

            nextValue = this.numericUpDown_CLO_Perc_17_TCI.Value + (decimal)1; // 1%
            if (nextValue > this.numericUpDown_CLO_Perc_18_TCI.Maximum)
                nextValue = this.numericUpDown_CLO_Perc_18_TCI.Maximum;
            if (this.numericUpDown_CLO_Perc_18_TCI.Value <= this.numericUpDown_CLO_Perc_17_TCI.Value)
                this.numericUpDown_CLO_Perc_18_TCI.Value = nextValue;

            nextValue = this.numericUpDown_CLO_Perc_18_TCI.Value + (decimal)1; // 1%
            if (nextValue > this.numericUpDown_CLO_Perc_19_TCI.Maximum)
                nextValue = this.numericUpDown_CLO_Perc_19_TCI.Maximum;
            if (this.numericUpDown_CLO_Perc_19_TCI.Value <= this.numericUpDown_CLO_Perc_18_TCI.Value)
                this.numericUpDown_CLO_Perc_19_TCI.Value = nextValue;

            // Final pair, 19 to 20. If Perc_19 is at Perc_20's Maximum, the cap makes the two
            // spinners equal. No spinner after 20 is checked.
            nextValue = this.numericUpDown_CLO_Perc_19_TCI.Value + (decimal)1; // 1%
            if (nextValue > this.numericUpDown_CLO_Perc_20_TCI.Maximum)
                nextValue = this.numericUpDown_CLO_Perc_20_TCI.Maximum;
            if (this.numericUpDown_CLO_Perc_20_TCI.Value <= this.numericUpDown_CLO_Perc_19_TCI.Value)
                this.numericUpDown_CLO_Perc_20_TCI.Value = nextValue;
        }
        /// <summary>
        /// Keeps the sixteen Time_01 to Time_16 spinners, which have no TCI suffix, non-decreasing.
        /// Each one is lifted to its predecessor's exact value when it is lower. There is no
        /// rounding to thousands, no step is added, and no Maximum check is made here. The
        /// ValueChanged handlers for these spinners call back into this method.
        /// </summary>
        private void CLO_Control_Value_Philips()
        {

            // Strict less-than means equal neighbours are accepted. For example, Time_01 = 30 and
            // Time_02 = 30 stays, while Time_02 = 20 becomes 30.
            if(numericUpDown_CLO_Time_02.Value < numericUpDown_CLO_Time_01.Value)
            {
                // Copies the previous value rather than adding a step, so a raised spinner lands
                // exactly on its predecessor. Later checks in this pass then compare against the
                // raised value.
                numericUpDown_CLO_Time_02.Value = numericUpDown_CLO_Time_01.Value;
            }
            if (numericUpDown_CLO_Time_03.Value < numericUpDown_CLO_Time_02.Value)
            {
                numericUpDown_CLO_Time_03.Value = numericUpDown_CLO_Time_02.Value;
            }
            if (numericUpDown_CLO_Time_04.Value < numericUpDown_CLO_Time_03.Value)
            {
                numericUpDown_CLO_Time_04.Value = numericUpDown_CLO_Time_03.Value;
            }
            if (numericUpDown_CLO_Time_05.Value < numericUpDown_CLO_Time_04.Value)
            {
                numericUpDown_CLO_Time_05.Value = numericUpDown_CLO_Time_04.Value;
            }
            if (numericUpDown_CLO_Time_06.Value < numericUpDown_CLO_Time_05.Value)
            {
                numericUpDown_CLO_Time_06.Value = numericUpDown_CLO_Time_05.Value;
            }
            if (numericUpDown_CLO_Time_07.Value < numericUpDown_CLO_Time_06.Value)
            {
                numericUpDown_CLO_Time_07.Value = numericUpDown_CLO_Time_06.Value;
            }
            if (numericUpDown_CLO_Time_08.Value < numericUpDown_CLO_Time_07.Value)
            {
                numericUpDown_CLO_Time_08.Value = numericUpDown_CLO_Time_07.Value;
            }
            // Like the steps before it, this reads Time_08 after any lift earlier in the pass. So
            // one raised spinner can carry every later lower spinner up to the same value.
            if (numericUpDown_CLO_Time_09.Value < numericUpDown_CLO_Time_08.Value)
            {
                numericUpDown_CLO_Time_09.Value = numericUpDown_CLO_Time_08.Value;
            }
            if (numericUpDown_CLO_Time_10.Value < numericUpDown_CLO_Time_09.Value)
            {
                numericUpDown_CLO_Time_10.Value = numericUpDown_CLO_Time_09.Value;
            }
            if (numericUpDown_CLO_Time_11.Value < numericUpDown_CLO_Time_10.Value)
            {
                numericUpDown_CLO_Time_11.Value = numericUpDown_CLO_Time_10.Value;
            }
            if (numericUpDown_CLO_Time_12.Value < numericUpDown_CLO_Time_11.Value)
            {
                numericUpDown_CLO_Time_12.Value = numericUpDown_CLO_Time_11.Value;
            }
            if (numericUpDown_CLO_Time_13.Value < numericUpDown_CLO_Time_12.Value)
            {
                numericUpDown_CLO_Time_13.Value = numericUpDown_CLO_Time_12.Value;
            }
            if (numericUpDown_CLO_Time_14.Value < numericUpDown_CLO_Time_13.Value)
            {
                numericUpDown_CLO_Time_14.Value = numericUpDown_CLO_Time_13.Value;
            }
            if (numericUpDown_CLO_Time_15.Value < numericUpDown_CLO_Time_14.Value)
            {
                numericUpDown_CLO_Time_15.Value = numericUpDown_CLO_Time_14.Value;
            }
            if (numericUpDown_CLO_Time_16.Value < numericUpDown_CLO_Time_15.Value)
            {
                // Last step covers Time_16. Any spinners with higher indexes are outside this
                // method and are not ordered by it.
                numericUpDown_CLO_Time_16.Value = numericUpDown_CLO_Time_15.Value;
            }
        }
    }
}
