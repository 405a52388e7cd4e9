using System;
using System.Windows.Forms;

namespace Lettore_NFC
{
    partial class Form1
    {
        /// <summary>
        /// Pulire le risorse in uso.
        /// </summary>
        /// <param name="disposing">ha valore true se le risorse gestite devono essere eliminate, false in caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void button5_Click(object sender, System.EventArgs e)
        {
            MessageBox.Show(Convert.ToString(5, 2).PadLeft(5, '0'));
        }

        private void numericUpDown_CLO_StepNumber_ValueChanged(object sender, System.EventArgs e)
        {
            if (chk_CLO_Status_TCI.Checked == true)
            {
                CLO_NEW_Step_Calc();
            }
            CLO_mA_Control();
        }

        private void numericUpDown_CLO_StepNumber_VisibleChanged(object sender, System.EventArgs e)
        {
        }

        private void numericUpDown_CLO_Perc_01_TCI_bis_ValueChanged(object sender, System.EventArgs e)
        {
            try
            {
                decimal asd;

                asd = (numericUpDown_CLO_Perc_01_TCI_bis.Value / 100) * numericUpDown_CLO_Perc_20_TCI.Value;
                if(asd < numericUpDown_CLO_Perc_01_TCI.Minimum)
                {
                    asd = numericUpDown_CLO_Perc_01_TCI.Minimum;
                }
                if (asd > numericUpDown_CLO_Perc_01_TCI.Maximum)
                {
                    asd = numericUpDown_CLO_Perc_01_TCI.Maximum;
                }
                numericUpDown_CLO_Perc_01_TCI.Value = asd;
                numericUpDown_CLO_Perc_01_TCI_bis.Value = (numericUpDown_CLO_Perc_01_TCI.Value * 100) / numericUpDown_CLO_Perc_20_TCI.Value;
            }
            catch
            {

            }
        }

        private void numericUpDown_CLO_Perc_02_TCI_bis_ValueChanged(object sender, System.EventArgs e)
        {
            try
            {
                decimal asd;

                asd = (numericUpDown_CLO_Perc_02_TCI_bis.Value / 100) * numericUpDown_CLO_Perc_20_TCI.Value;
                if (asd < numericUpDown_CLO_Perc_02_TCI.Minimum)
                {
                    asd = numericUpDown_CLO_Perc_02_TCI.Minimum;
                }
                if (asd > numericUpDown_CLO_Perc_02_TCI.Maximum)
                {
                    asd = numericUpDown_CLO_Perc_02_TCI.Maximum;
                }
                numericUpDown_CLO_Perc_02_TCI.Value = asd;
                numericUpDown_CLO_Perc_02_TCI_bis.Value = (numericUpDown_CLO_Perc_02_TCI.Value * 100) / numericUpDown_CLO_Perc_20_TCI.Value;
            }
            catch
            {

            }
        }

        private void numericUpDown_CLO_Perc_03_TCI_bis_ValueChanged(object sender, System.EventArgs e)
        {
            try
            {
                decimal asd;

                asd = (numericUpDown_CLO_Perc_03_TCI_bis.Value / 100) * numericUpDown_CLO_Perc_20_TCI.Value;
                if (asd < numericUpDown_CLO_Perc_03_TCI.Minimum)
                {
                    asd = numericUpDown_CLO_Perc_03_TCI.Minimum;
                }
                if (asd > numericUpDown_CLO_Perc_03_TCI.Maximum)
                {
                    asd = numericUpDown_CLO_Perc_03_TCI.Maximum;
                }
                numericUpDown_CLO_Perc_03_TCI.Value = asd;
                numericUpDown_CLO_Perc_03_TCI_bis.Value = (numericUpDown_CLO_Perc_03_TCI.Value * 100) / numericUpDown_CLO_Perc_20_TCI.Value;
            }
            catch
            {

            }
        }

        private void numericUpDown_CLO_Perc_04_TCI_bis_ValueChanged(object sender, System.EventArgs e)
        {
            try
            {
                decimal asd;

                asd = (numericUpDown_CLO_Perc_04_TCI_bis.Value / 100) * numericUpDown_CLO_Perc_20_TCI.Value;
                if (asd < numericUpDown_CLO_Perc_04_TCI.Minimum)
                {
                    asd = numericUpDown_CLO_Perc_04_TCI.Minimum;
                }
                if (asd > numericUpDown_CLO_Perc_04_TCI.Maximum)
                {
                    asd = numericUpDown_CLO_Perc_04_TCI.Maximum;
                }
                numericUpDown_CLO_Perc_04_TCI.Value = asd;
                numericUpDown_CLO_Perc_04_TCI_bis.Value = (numericUpDown_CLO_Perc_04_TCI.Value * 100) / numericUpDown_CLO_Perc_20_TCI.Value;
            }
            catch
            {

            }
        }

        private void numericUpDown_CLO_Perc_05_TCI_bis_ValueChanged(object sender, System.EventArgs e)
        {
            try
            {
                decimal asd;

                asd = (numericUpDown_CLO_Perc_05_TCI_bis.Value / 100) * numericUpDown_CLO_Perc_20_TCI.Value;
                if (asd < numericUpDown_CLO_Perc_05_TCI.Minimum)
                {
                    asd = numericUpDown_CLO_Perc_05_TCI.Minimum;
                }
                if (asd > numericUpDown_CLO_Perc_05_TCI.Maximum)
                {
                    asd = numericUpDown_CLO_Perc_05_TCI.Maximum;
                }
                numericUpDown_CLO_Perc_05_TCI.Value = asd;
                numericUpDown_CLO_Perc_05_TCI_bis.Value = (numericUpDown_CLO_Perc_05_TCI.Value * 100) / numericUpDown_CLO_Perc_20_TCI.Value;
            }
            catch
            {

            }
        }

        private void numericUpDown_CLO_Perc_06_TCI_bis_ValueChanged(object sender, System.EventArgs e)
        {
            try
            {
                decimal asd;

                asd = (numericUpDown_CLO_Perc_06_TCI_bis.Value / 100) * numericUpDown_CLO_Perc_20_TCI.Value;
                if (asd < numericUpDown_CLO_Perc_06_TCI.Minimum)
                {
                    asd = numericUpDown_CLO_Perc_06_TCI.Minimum;
                }
                if (asd > numericUpDown_CLO_Perc_06_TCI.Maximum)
                {
                    asd = numericUpDown_CLO_Perc_06_TCI.Maximum;
                }
                numericUpDown_CLO_Perc_06_TCI.Value = asd;
                numericUpDown_CLO_Perc_06_TCI_bis.Value = (numericUpDown_CLO_Perc_06_TCI.Value * 100) / numericUpDown_CLO_Perc_20_TCI.Value;
            }
            catch
            {

            }
        }

        private void numericUpDown_CLO_Perc_07_TCI_bis_ValueChanged(object sender, System.EventArgs e)
        {
            try
            {
                decimal asd;

                asd = (numericUpDown_CLO_Perc_07_TCI_bis.Value / 100) * numericUpDown_CLO_Perc_20_TCI.Value;
                if (asd < numericUpDown_CLO_Perc_07_TCI.Minimum)
                {
                    asd = numericUpDown_CLO_Perc_07_TCI.Minimum;
                }
                if (asd > numericUpDown_CLO_Perc_07_TCI.Maximum)
                {
                    asd = numericUpDown_CLO_Perc_07_TCI.Maximum;
                }
                numericUpDown_CLO_Perc_07_TCI.Value = asd;
                numericUpDown_CLO_Perc_07_TCI_bis.Value = (numericUpDown_CLO_Perc_07_TCI.Value * 100) / numericUpDown_CLO_Perc_20_TCI.Value;
            }
            catch
            {

            }
        }

        private void numericUpDown_CLO_Perc_08_TCI_bis_ValueChanged(object sender, System.EventArgs e)
        {
            try
            {
                decimal asd;

                asd = (numericUpDown_CLO_Perc_08_TCI_bis.Value / 100) * numericUpDown_CLO_Perc_20_TCI.Value;
                if (asd < numericUpDown_CLO_Perc_08_TCI.Minimum)
                {
                    asd = numericUpDown_CLO_Perc_08_TCI.Minimum;
                }
                if (asd > numericUpDown_CLO_Perc_08_TCI.Maximum)
                {
                    asd = numericUpDown_CLO_Perc_08_TCI.Maximum;
                }
                numericUpDown_CLO_Perc_08_TCI.Value = asd;
                numericUpDown_CLO_Perc_08_TCI_bis.Value = (numericUpDown_CLO_Perc_08_TCI.Value * 100) / numericUpDown_CLO_Perc_20_TCI.Value;
            }
            catch
            {

            }
        }

        private void numericUpDown_CLO_Perc_09_TCI_bis_ValueChanged(object sender, System.EventArgs e)
        {
            try
            {
                decimal asd;

                asd = (numericUpDown_CLO_Perc_09_TCI_bis.Value / 100) * numericUpDown_CLO_Perc_20_TCI.Value;
                if (asd < numericUpDown_CLO_Perc_09_TCI.Minimum)
                {
                    asd = numericUpDown_CLO_Perc_09_TCI.Minimum;
                }
                if (asd > numericUpDown_CLO_Perc_09_TCI.Maximum)
                {
                    asd = numericUpDown_CLO_Perc_09_TCI.Maximum;
                }
                numericUpDown_CLO_Perc_09_TCI.Value = asd;
                numericUpDown_CLO_Perc_09_TCI_bis.Value = (numericUpDown_CLO_Perc_09_TCI.Value * 100) / numericUpDown_CLO_Perc_20_TCI.Value;
            }
            catch
            {

            }
        }

        private void numericUpDown_CLO_Perc_10_TCI_bis_ValueChanged(object sender, System.EventArgs e)
        {
            try
            {
                decimal asd;

                asd = (numericUpDown_CLO_Perc_10_TCI_bis.Value / 100) * numericUpDown_CLO_Perc_20_TCI.Value;
                if (asd < numericUpDown_CLO_Perc_10_TCI.Minimum)
                {
                    asd = numericUpDown_CLO_Perc_10_TCI.Minimum;
                }
                if (asd > numericUpDown_CLO_Perc_10_TCI.Maximum)
                {
                    asd = numericUpDown_CLO_Perc_10_TCI.Maximum;
                }
                numericUpDown_CLO_Perc_10_TCI.Value = asd;
                numericUpDown_CLO_Perc_10_TCI_bis.Value = (numericUpDown_CLO_Perc_10_TCI.Value * 100) / numericUpDown_CLO_Perc_20_TCI.Value;
            }
            catch
            {

            }
        }

        private void numericUpDown_CLO_Perc_11_TCI_bis_ValueChanged(object sender, System.EventArgs e)
        {
            try
            {
                decimal asd;

                asd = (numericUpDown_CLO_Perc_11_TCI_bis.Value / 100) * numericUpDown_CLO_Perc_20_TCI.Value;
                if (asd < numericUpDown_CLO_Perc_11_TCI.Minimum)
                {
                    asd = numericUpDown_CLO_Perc_11_TCI.Minimum;
                }
                if (asd > numericUpDown_CLO_Perc_11_TCI.Maximum)
                {
                    asd = numericUpDown_CLO_Perc_11_TCI.Maximum;
                }
                numericUpDown_CLO_Perc_11_TCI.Value = asd;
                numericUpDown_CLO_Perc_11_TCI_bis.Value = (numericUpDown_CLO_Perc_11_TCI.Value * 100) / numericUpDown_CLO_Perc_20_TCI.Value;
            }
            catch
            {

            }
        }

        private void numericUpDown_CLO_Perc_12_TCI_bis_ValueChanged(object sender, System.EventArgs e)
        {
            try
            {
                decimal asd;

                asd = (numericUpDown_CLO_Perc_12_TCI_bis.Value / 100) * numericUpDown_CLO_Perc_20_TCI.Value;
                if (asd < numericUpDown_CLO_Perc_12_TCI.Minimum)
                {
                    asd = numericUpDown_CLO_Perc_12_TCI.Minimum;
                }
                if (asd > numericUpDown_CLO_Perc_12_TCI.Maximum)
                {
                    asd = numericUpDown_CLO_Perc_12_TCI.Maximum;
                }
                numericUpDown_CLO_Perc_12_TCI.Value = asd;
                numericUpDown_CLO_Perc_12_TCI_bis.Value = (numericUpDown_CLO_Perc_12_TCI.Value * 100) / numericUpDown_CLO_Perc_20_TCI.Value;
            }
            catch
            {

            }
        }

        private void numericUpDown_CLO_Perc_13_TCI_bis_ValueChanged(object sender, System.EventArgs e)
        {
            try
            {
                decimal asd;

                asd = (numericUpDown_CLO_Perc_13_TCI_bis.Value / 100) * numericUpDown_CLO_Perc_20_TCI.Value;
                if (asd < numericUpDown_CLO_Perc_13_TCI.Minimum)
                {
                    asd = numericUpDown_CLO_Perc_13_TCI.Minimum;
                }
                if (asd > numericUpDown_CLO_Perc_13_TCI.Maximum)
                {
                    asd = numericUpDown_CLO_Perc_13_TCI.Maximum;
                }
                numericUpDown_CLO_Perc_13_TCI.Value = asd;
                numericUpDown_CLO_Perc_13_TCI_bis.Value = (numericUpDown_CLO_Perc_13_TCI.Value * 100) / numericUpDown_CLO_Perc_20_TCI.Value;
            }
            catch
            {

            }
        }

        private void numericUpDown_CLO_Perc_14_TCI_bis_ValueChanged(object sender, System.EventArgs e)
        {
            try
            {
                decimal asd;

                asd = (numericUpDown_CLO_Perc_14_TCI_bis.Value / 100) * numericUpDown_CLO_Perc_20_TCI.Value;
                if (asd < numericUpDown_CLO_Perc_14_TCI.Minimum)
                {
                    asd = numericUpDown_CLO_Perc_14_TCI.Minimum;
                }
                if (asd > numericUpDown_CLO_Perc_14_TCI.Maximum)
                {
                    asd = numericUpDown_CLO_Perc_14_TCI.Maximum;
                }
                numericUpDown_CLO_Perc_14_TCI.Value = asd;
                numericUpDown_CLO_Perc_14_TCI_bis.Value = (numericUpDown_CLO_Perc_14_TCI.Value * 100) / numericUpDown_CLO_Perc_20_TCI.Value;
            }
            catch
            {

            }
        }

        private void numericUpDown_CLO_Perc_15_TCI_bis_ValueChanged(object sender, System.EventArgs e)
        {
            try
            {
                decimal asd;

                asd = (numericUpDown_CLO_Perc_15_TCI_bis.Value / 100) * numericUpDown_CLO_Perc_20_TCI.Value;
                if (asd < numericUpDown_CLO_Perc_15_TCI.Minimum)
                {
                    asd = numericUpDown_CLO_Perc_15_TCI.Minimum;
                }
                if (asd > numericUpDown_CLO_Perc_15_TCI.Maximum)
                {
                    asd = numericUpDown_CLO_Perc_15_TCI.Maximum;
                }
                numericUpDown_CLO_Perc_15_TCI.Value = asd;
                numericUpDown_CLO_Perc_15_TCI_bis.Value = (numericUpDown_CLO_Perc_15_TCI.Value * 100) / numericUpDown_CLO_Perc_20_TCI.Value;
            }
            catch
            {

            }
        }

        private void numericUpDown_CLO_Perc_16_TCI_bis_ValueChanged(object sender, System.EventArgs e)
        {
            try
            {
                decimal asd;

                asd = (numericUpDown_CLO_Perc_16_TCI_bis.Value / 100) * numericUpDown_CLO_Perc_20_TCI.Value;
                if (asd < numericUpDown_CLO_Perc_16_TCI.Minimum)
                {
                    asd = numericUpDown_CLO_Perc_16_TCI.Minimum;
                }
                if (asd > numericUpDown_CLO_Perc_16_TCI.Maximum)
                {
                    asd = numericUpDown_CLO_Perc_16_TCI.Maximum;
                }
                numericUpDown_CLO_Perc_16_TCI.Value = asd;
                numericUpDown_CLO_Perc_16_TCI_bis.Value = (numericUpDown_CLO_Perc_16_TCI.Value * 100) / numericUpDown_CLO_Perc_20_TCI.Value;
            }
            catch
            {

            }
        }

        private void numericUpDown_CLO_Perc_17_TCI_bis_ValueChanged(object sender, System.EventArgs e)
        {
            try
            {
                decimal asd;

                asd = (numericUpDown_CLO_Perc_17_TCI_bis.Value / 100) * numericUpDown_CLO_Perc_20_TCI.Value;
                if (asd < numericUpDown_CLO_Perc_17_TCI.Minimum)
                {
                    asd = numericUpDown_CLO_Perc_17_TCI.Minimum;
                }
                if (asd > numericUpDown_CLO_Perc_17_TCI.Maximum)
                {
                    asd = numericUpDown_CLO_Perc_17_TCI.Maximum;
                }
                numericUpDown_CLO_Perc_17_TCI.Value = asd;
                numericUpDown_CLO_Perc_17_TCI_bis.Value = (numericUpDown_CLO_Perc_17_TCI.Value * 100) / numericUpDown_CLO_Perc_20_TCI.Value;
            }
            catch
            {

            }
        }

        private void numericUpDown_CLO_Perc_18_TCI_bis_ValueChanged(object sender, System.EventArgs e)
        {
            try
            {
                decimal asd;

                asd = (numericUpDown_CLO_Perc_18_TCI_bis.Value / 100) * numericUpDown_CLO_Perc_20_TCI.Value;
                if (asd < numericUpDown_CLO_Perc_18_TCI.Minimum)
                {
                    asd = numericUpDown_CLO_Perc_18_TCI.Minimum;
                }
                if (asd > numericUpDown_CLO_Perc_18_TCI.Maximum)
                {
                    asd = numericUpDown_CLO_Perc_18_TCI.Maximum;
                }
                numericUpDown_CLO_Perc_18_TCI.Value = asd;
                numericUpDown_CLO_Perc_18_TCI_bis.Value = (numericUpDown_CLO_Perc_18_TCI.Value * 100) / numericUpDown_CLO_Perc_20_TCI.Value;
            }
            catch
            {

            }
        }

        private void numericUpDown_CLO_Perc_19_TCI_bis_ValueChanged(object sender, System.EventArgs e)
        {
            try
            {
                decimal asd;

                asd = (numericUpDown_CLO_Perc_19_TCI_bis.Value / 100) * numericUpDown_CLO_Perc_20_TCI.Value;
                if (asd < numericUpDown_CLO_Perc_19_TCI.Minimum)
                {
                    asd = numericUpDown_CLO_Perc_19_TCI.Minimum;
                }
                if (asd > numericUpDown_CLO_Perc_19_TCI.Maximum)
                {
                    asd = numericUpDown_CLO_Perc_19_TCI.Maximum;
                }
                numericUpDown_CLO_Perc_19_TCI.Value = asd;
                numericUpDown_CLO_Perc_19_TCI_bis.Value = (numericUpDown_CLO_Perc_19_TCI.Value * 100) / numericUpDown_CLO_Perc_20_TCI.Value;
            }
            catch
            {

            }
        }

        private void numericUpDown_CLO_Perc_20_TCI_bis_ValueChanged(object sender, System.EventArgs e)
        {
            try
            {
                decimal asd;

                asd = numericUpDown_CLO_Perc_20_TCI.Value;
                if (asd < numericUpDown_CLO_Perc_20_TCI.Minimum)
                {
                    asd = numericUpDown_CLO_Perc_20_TCI.Minimum;
                }
                if (asd > numericUpDown_CLO_Perc_20_TCI.Maximum)
                {
                    asd = numericUpDown_CLO_Perc_20_TCI.Maximum;
                }
                numericUpDown_CLO_Perc_20_TCI.Value = asd;
                numericUpDown_CLO_Perc_20_TCI_bis.Value = (numericUpDown_CLO_Perc_20_TCI.Value * 100) / numericUpDown_CLO_Perc_20_TCI.Value;
            }
            catch
            {

            }
        }

        private void numericUpDown_CLO_Perc_01_TCI_EnabledChanged(object sender, System.EventArgs e)
        {
            numericUpDown_CLO_Perc_01_TCI_bis.Enabled = numericUpDown_CLO_Perc_01_TCI.Enabled;
        }

        private void numericUpDown_CLO_Perc_02_TCI_EnabledChanged(object sender, System.EventArgs e)
        {
            numericUpDown_CLO_Perc_02_TCI_bis.Enabled = numericUpDown_CLO_Perc_02_TCI.Enabled;
        }

        private void numericUpDown_CLO_Perc_03_TCI_EnabledChanged(object sender, System.EventArgs e)
        {
            numericUpDown_CLO_Perc_03_TCI_bis.Enabled = numericUpDown_CLO_Perc_03_TCI.Enabled;
        }

        private void numericUpDown_CLO_Perc_04_TCI_EnabledChanged(object sender, System.EventArgs e)
        {
            numericUpDown_CLO_Perc_04_TCI_bis.Enabled = numericUpDown_CLO_Perc_04_TCI.Enabled;
        }

        private void numericUpDown_CLO_Perc_05_TCI_EnabledChanged(object sender, System.EventArgs e)
        {
            numericUpDown_CLO_Perc_05_TCI_bis.Enabled = numericUpDown_CLO_Perc_05_TCI.Enabled;
        }

        private void numericUpDown_CLO_Perc_06_TCI_EnabledChanged(object sender, System.EventArgs e)
        {
            numericUpDown_CLO_Perc_06_TCI_bis.Enabled = numericUpDown_CLO_Perc_06_TCI.Enabled;
        }

        private void numericUpDown_CLO_Perc_07_TCI_EnabledChanged(object sender, System.EventArgs e)
        {
            numericUpDown_CLO_Perc_07_TCI_bis.Enabled = numericUpDown_CLO_Perc_07_TCI.Enabled;
        }

        private void numericUpDown_CLO_Perc_08_TCI_EnabledChanged(object sender, System.EventArgs e)
        {
            numericUpDown_CLO_Perc_08_TCI_bis.Enabled = numericUpDown_CLO_Perc_08_TCI.Enabled;
        }

        private void numericUpDown_CLO_Perc_09_TCI_EnabledChanged(object sender, System.EventArgs e)
        {
            numericUpDown_CLO_Perc_09_TCI_bis.Enabled = numericUpDown_CLO_Perc_09_TCI.Enabled;
        }

        private void numericUpDown_CLO_Perc_10_TCI_EnabledChanged(object sender, System.EventArgs e)
        {
            numericUpDown_CLO_Perc_10_TCI_bis.Enabled = numericUpDown_CLO_Perc_10_TCI.Enabled;
        }

        private void numericUpDown_CLO_Perc_11_TCI_EnabledChanged(object sender, System.EventArgs e)
        {
            numericUpDown_CLO_Perc_11_TCI_bis.Enabled = numericUpDown_CLO_Perc_11_TCI.Enabled;
        }

        private void numericUpDown_CLO_Perc_12_TCI_EnabledChanged(object sender, System.EventArgs e)
        {
            numericUpDown_CLO_Perc_12_TCI_bis.Enabled = numericUpDown_CLO_Perc_12_TCI.Enabled;
        }

        private void numericUpDown_CLO_Perc_13_TCI_EnabledChanged(object sender, System.EventArgs e)
        {
            numericUpDown_CLO_Perc_13_TCI_bis.Enabled = numericUpDown_CLO_Perc_13_TCI.Enabled;
        }

        private void numericUpDown_CLO_Perc_14_TCI_EnabledChanged(object sender, System.EventArgs e)
        {
            numericUpDown_CLO_Perc_14_TCI_bis.Enabled = numericUpDown_CLO_Perc_14_TCI.Enabled;
        }

        private void numericUpDown_CLO_Perc_15_TCI_EnabledChanged(object sender, System.EventArgs e)
        {
            numericUpDown_CLO_Perc_15_TCI_bis.Enabled = numericUpDown_CLO_Perc_15_TCI.Enabled;
        }

        private void numericUpDown_CLO_Perc_16_TCI_EnabledChanged(object sender, System.EventArgs e)
        {
            numericUpDown_CLO_Perc_16_TCI_bis.Enabled = numericUpDown_CLO_Perc_16_TCI.Enabled;
        }

        private void numericUpDown_CLO_Perc_17_TCI_EnabledChanged(object sender, System.EventArgs e)
        {
            numericUpDown_CLO_Perc_17_TCI_bis.Enabled = numericUpDown_CLO_Perc_17_TCI.Enabled;
        }

        private void numericUpDown_CLO_Perc_18_TCI_EnabledChanged(object sender, System.EventArgs e)
        {
            numericUpDown_CLO_Perc_18_TCI_bis.Enabled = numericUpDown_CLO_Perc_18_TCI.Enabled;
        }

        private void numericUpDown_CLO_Perc_19_TCI_EnabledChanged(object sender, System.EventArgs e)
        {
            numericUpDown_CLO_Perc_19_TCI_bis.Enabled = numericUpDown_CLO_Perc_19_TCI.Enabled;
        }

        private void numericUpDown_CLO_Perc_20_TCI_EnabledChanged(object sender, System.EventArgs e)
        {
            numericUpDown_CLO_Perc_20_TCI_bis.Enabled = numericUpDown_CLO_Perc_20_TCI.Enabled;
        }
    }
}
