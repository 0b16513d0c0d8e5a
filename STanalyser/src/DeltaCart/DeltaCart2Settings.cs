using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BaseObjectsUIBLM;

namespace STanalyser.DeltaCart
{
    public partial class DeltaCart2Settings : Form
    {
        public DeltaCart2Settings()
        {
            InitializeComponent();
        }

        #region METHODS
        /// <summary>
        /// The warning text is set before LoadClassTypes runs, so it still appears if loading the
        /// stored values fails.
        /// </summary>
        private void DeltaCart2Settings_Load(object sender, EventArgs e)
        {
            labelClassWarning.Text = Utilities.GetLocalizedStringResource("CLASS_TYPE_WARNING");
            LoadClassTypes();
        }

        /// <summary>
        /// Every slider handler works the same way. A value of 37 shows as "37 %" and is stored as
        /// the string "37". Each move writes to storage, so dragging a slider saves many times.
        /// </summary>
        private void trackBarClassA_Scroll(object sender, EventArgs e)
        {
            labelClassAValue.Text = trackBarClassA.Value.ToString() + " %";
            RegistryInfo.SetPsetClassTypeA(trackBarClassA.Value.ToString());
        }

        private void trackBarClassB_Scroll(object sender, EventArgs e)
        {
            labelClassBValue.Text = trackBarClassB.Value.ToString() + " %";
            RegistryInfo.SetPsetClassTypeB(trackBarClassB.Value.ToString());
        }

        private void trackBarClassC_Scroll(object sender, EventArgs e)
        {
            labelClassCValue.Text = trackBarClassC.Value.ToString() + " %";
            RegistryInfo.SetPsetClassTypeC(trackBarClassC.Value.ToString());
        }

        private void trackBarClassD_Scroll(object sender, EventArgs e)
        {
            labelClassDValue.Text = trackBarClassD.Value.ToString() + " %";
            RegistryInfo.SetPsetClassTypeD(trackBarClassD.Value.ToString());
        }

        private void trackBarClassE_Scroll(object sender, EventArgs e)
        {
            labelClassEValue.Text = trackBarClassE.Value.ToString() + " %";
            RegistryInfo.SetPsetClassTypeE(trackBarClassE.Value.ToString());
        }

        private void trackBarClassF_Scroll(object sender, EventArgs e)
        {
            labelClassFValue.Text = trackBarClassF.Value.ToString() + " %";
            RegistryInfo.SetPsetClassTypeF(trackBarClassF.Value.ToString());
        }

        private void trackBarClassG_Scroll(object sender, EventArgs e)
        {
            labelClassGValue.Text = trackBarClassG.Value.ToString() + " %";
            RegistryInfo.SetPsetClassTypeG(trackBarClassG.Value.ToString());
        }

        private void trackBarClassH_Scroll(object sender, EventArgs e)
        {
            labelClassHValue.Text = trackBarClassH.Value.ToString() + " %";
            RegistryInfo.SetPsetClassTypeH(trackBarClassH.Value.ToString());
        }

        private void trackBarClassI_Scroll(object sender, EventArgs e)
        {
            labelClassIValue.Text = trackBarClassI.Value.ToString() + " %";
            RegistryInfo.SetPsetClassTypeI(trackBarClassI.Value.ToString());
        }

        private void trackBarClassL_Scroll(object sender, EventArgs e)
        {
            labelClassLValue.Text = trackBarClassL.Value.ToString() + " %";
            RegistryInfo.SetPsetClassTypeL(trackBarClassL.Value.ToString());
        }

        /// <summary>
        /// The stored list is read by position: indexes 0 to 8 fill A to I, and index 9 fills L.
        /// Setting Value in code does not raise Scroll, so loading does not write the values back
        /// to storage.
        /// </summary>
        private void LoadClassTypes()
        {
            try
            {
                List<string> classTypes = RegistryInfo.GetPsetClassTypes();
                // Any count other than ten leaves every slider at the default set in the designer,
                // from 5 for A up to 50 for L.
                if (classTypes.Count == 10)
                {
                    // A slider only accepts whole numbers from 1 to 100. A stored "0", "150" or
                    // non-numeric text throws, and the empty catch ends loading there. Sliders set
                    // before that keep their loaded values, and the rest keep their defaults.
                    trackBarClassA.Value = Convert.ToInt32(classTypes[0]);
                    labelClassAValue.Text = classTypes[0] + " %";

                    trackBarClassB.Value = Convert.ToInt32(classTypes[1]);
                    labelClassBValue.Text = classTypes[1] + " %";

                    trackBarClassC.Value = Convert.ToInt32(classTypes[2]);
                    labelClassCValue.Text = classTypes[2] + " %";

                    trackBarClassD.Value = Convert.ToInt32(classTypes[3]);
                    labelClassDValue.Text = classTypes[3] + " %";

                    trackBarClassE.Value = Convert.ToInt32(classTypes[4]);
                    labelClassEValue.Text = classTypes[4] + " %";

                    trackBarClassF.Value = Convert.ToInt32(classTypes[5]);
                    labelClassFValue.Text = classTypes[5] + " %";

                    trackBarClassG.Value = Convert.ToInt32(classTypes[6]);
                    labelClassGValue.Text = classTypes[6] + " %";

                    trackBarClassH.Value = Convert.ToInt32(classTypes[7]);
                    labelClassHValue.Text = classTypes[7] + " %";

                    trackBarClassI.Value = Convert.ToInt32(classTypes[8]);
                    labelClassIValue.Text = classTypes[8] + " %";

                    trackBarClassL.Value = Convert.ToInt32(classTypes[9]);
                    labelClassLValue.Text = classTypes[9] + " %";
                }
            }
            catch { }
        }
        #endregion
    }
}
