/*
 * Checks a group of ToolsTalkTellenorTextBox values, parsed as doubles with the given culture, and
 * marks each box valid or not through IsValueValid. Callers add boxes with AddItem and then call
 * CheckItems. With a fixed comparison type, each box is compared with the next one in order. With
 * E_Undefined and an analyzer source, each box is instead compared with the boxes that its
 * strategy constraint names on the source form. P_EComparisionType is shared state that the
 * constraint path sets for each comparison and then resets to E_Undefined, and an optional rule
 * also rejects a sequence in which no value is above zero.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Globalization;

namespace BaseObjectsUIBLM
{
	/// <summary>
	/// Descrizione di riepilogo per CheckSequenceValuesControls.
	/// </summary>
	public class CheckSequenceValuesControls
	{
        #region CLASSCONST
        private const string SEQUENCEANGLE = "angle";
        private const string SEQUENCETORQUE = "torque";
        /// <summary>
        /// Parameter code in a strategy constraint that means the bound is not checked.
        /// </summary>
        private const string NOCHECK = "_";
        #endregion
		
		#region CLASSMEMBERS
		//-Collection of controls to check
		private ArrayList ObjAL;

        /// <summary>
        /// Culture used both to parse each value and to supply the decimal separator that, standing
        /// alone, counts as zero.
        /// </summary>
        private CultureInfo ocI;

        /// <summary>
        /// Chooses the constraint path: only STanalyzer loads strategy details and checks boxes
        /// against their constraints.
        /// </summary>
        public enum E_SourceType
        {
            STwrench,
            STanalyzer
        }
        // Tipo di comparazione da fare: a < b   ->  E_Minor
        //                               a <= b  ->  E_MinorOrEqual
        //                               a = b   ->  E_Equal 
        //                               a >= b  ->  E_MajorOrEqual
        //                               a > b   ->  E_Major
        //                               a <> b  ->  E_NotEqual      
        public enum E_ComparisionType
        {
            /// <summary>
            /// Constraint codes are cast straight to this enum, so the member order fixes the
            /// numbers: E_Minor is 0 through E_NotEqual at 5. E_Undefined (6) makes every pair
            /// comparison fail.
            /// </summary>
            E_Minor,
            E_MinorOrEqual,
            E_Equal,
            E_MajorOrEqual,
            E_Major,
            E_NotEqual,
            E_Undefined
        }

        // Comparison type 
        private E_ComparisionType P_EComparisionType;

        // Sequence identifier (torque or angle)
        private string P_SequenceID;

        // Manage the Strategy Detail object
        private DataCollectorStrategySource.ManageStrategy.StrategyDetail oStrDetDataColl;

        // Source form
        private Form oSourceForm;

        // Allow the all zero values into the sequence
        bool P_AllowAllZeroValuesIntoSequence;

        // Source control type
        private E_SourceType _sourceType;
        #endregion

        #region PROPERTIES
        public E_ComparisionType EComparisionType
        {
            get { return P_EComparisionType; }
        }

        public int Count
        {
            get { return ObjAL.Count; }
        }

        public string SequenceID
        {
            get { return P_SequenceID; }
        }

        public bool AllowAllZeroValuesIntoSequence
        {
            get { return P_AllowAllZeroValuesIntoSequence; }
        }
        #endregion

        #region CONSTRUCTORS
		/// <summary>
		/// Fixed-comparison form: CheckItems compares each box with the next one using
		/// ParEComparisionType, and no source form or strategy is involved.
		/// </summary>
		public CheckSequenceValuesControls(E_ComparisionType ParEComparisionType, string ParSequenceID, bool ParAllowAllZeroValuesIntoAngleSequence, CultureInfo ParCI)
		{
            ObjAL = new ArrayList();

            ocI = ParCI;

            P_EComparisionType = ParEComparisionType;

            P_SequenceID = ParSequenceID;

            P_AllowAllZeroValuesIntoSequence = ParAllowAllZeroValuesIntoAngleSequence;

            oSourceForm = null;
            _sourceType = E_SourceType.STwrench;
		}

        /// <summary>
        /// Sets E_Undefined with a wrench source and no strategy detail, so with two or more boxes
        /// CheckItems fails on the first box and returns false.
        /// </summary>
        public CheckSequenceValuesControls(Form ParSourceForm, string ParSequenceID, short ParStrategyID, bool ParAllowAllZeroValuesIntoAngleSequence, CultureInfo ParCI)
        {
            ObjAL = new ArrayList();

            ocI = ParCI;

            P_EComparisionType = E_ComparisionType.E_Undefined;

            P_SequenceID = ParSequenceID;

            oSourceForm = ParSourceForm;

            P_AllowAllZeroValuesIntoSequence = ParAllowAllZeroValuesIntoAngleSequence;

            oStrDetDataColl = null;
            _sourceType = E_SourceType.STwrench;
        }

        /// <summary>
        /// Only an STanalyzer source loads the strategy detail for ParStrategyID. For a wrench
        /// source oStrDetDataColl stays null, and the per-box check does not read it on that path.
        /// </summary>
        public CheckSequenceValuesControls(Form ParSourceForm, string ParSequenceID, short ParStrategyID, bool ParAllowAllZeroValuesIntoAngleSequence, CultureInfo ParCI, E_SourceType ParSourceType)
        {
            ObjAL = new ArrayList();

            ocI = ParCI;

            P_EComparisionType = E_ComparisionType.E_Undefined;

            P_SequenceID = ParSequenceID;

            oSourceForm = ParSourceForm;

            P_AllowAllZeroValuesIntoSequence = ParAllowAllZeroValuesIntoAngleSequence;

            _sourceType = ParSourceType;
            if(_sourceType == E_SourceType.STanalyzer)
            {
                oStrDetDataColl = DataCollectorStrategySource.ManageStrategy.GetStrategyDetail(ParStrategyID, ParCI);
            }
        }
        #endregion

        #region METHODS
        /// <summary>
        /// Resets every box to valid before emptying the list, so boxes dropped from the check do
        /// not keep an earlier invalid mark.
        /// </summary>
        public void ClearItems()
        {
            for (int nIdx = 0; nIdx < ObjAL.Count; nIdx++)
            {
                ((SingleControlToCheck)ObjAL[nIdx]).ObjTTTellenorTxtBox.IsValueValid = true;
            }
            ObjAL.Clear();
        }

        /// <summary>
        /// Boxes are checked in the order they are added, and in fixed-comparison mode that order
        /// defines the pairs. ParApplyOnlyIfDifferentFromZero makes any pair holding this box pass
        /// whenever the box reads 0.
        /// </summary>
        public void AddItem(ToolsTalkTellenorTextBox ParObjTTTellenorTxtBox, Boolean ParApplyOnlyIfDifferentFromZero)
        {
            ObjAL.Add(new SingleControlToCheck(ParObjTTTellenorTxtBox, ParApplyOnlyIfDifferentFromZero));
        }

        /// <summary>
        /// Returns a new array that holds the same wrapper objects, so changes to the array do not
        /// affect the list.
        /// </summary>
        public SingleControlToCheck[] GetItems()
        {
            SingleControlToCheck[] aItems = new SingleControlToCheck[ObjAL.Count];
            for (int nIdx = 0; nIdx < ObjAL.Count; nIdx++)
            {
                aItems[nIdx] = ((SingleControlToCheck)ObjAL[nIdx]);
            }
            return aItems;
        }

        /// <summary>
        /// Checks one box against its strategy constraint, found by the box Name without its first
        /// character, lower-cased ("oAbc" gives key "abc"). Each bound whose parameter code is not
        /// "_" names another box, "o" plus the code, searched through all nested controls of the
        /// source form; if none matches, indexing [0] throws. For a wrench source, or when no
        /// constraint exists, the result is false and the box is marked invalid.
        /// </summary>
        private bool CheckSingleItem(ToolsTalkTellenorTextBox ObjTxt, bool BApplyOnlyIfDifferentFromZero)
        {
            bool BResult = false;
            if (_sourceType == E_SourceType.STanalyzer)
            {                
                DataCollectorStrategySource.ManageStrategy.SingleConstraint oSingleConst = oStrDetDataColl.GetConstraintDetail(ObjTxt.Name.Substring(1).ToLower());
                if (oSingleConst != null)
                {
                    E_ComparisionType EComparType1 = E_ComparisionType.E_Undefined; 
                    E_ComparisionType EComparType2 = E_ComparisionType.E_Undefined; 
                    ToolsTalkTellenorTextBox ObjCheckSeqValCtrlLower = null;
                    ToolsTalkTellenorTextBox ObjCheckSeqValCtrlUpper = null;
                    if (!oSingleConst.ParameterCodeLower.Equals(NOCHECK))
                    {
                        ObjCheckSeqValCtrlLower = (ToolsTalkTellenorTextBox)oSourceForm.Controls.Find("o" + oSingleConst.ParameterCodeLower, true)[0];
                        // The constraint's comparison code is cast by number into
                        // E_ComparisionType, so its codes follow the enum order.
                        EComparType1 = (E_ComparisionType)oSingleConst.ComparisionTypeLower;
                    }
                    if (!oSingleConst.ParameterCodeUpper.Equals(NOCHECK))
                    {
                        ObjCheckSeqValCtrlUpper = (ToolsTalkTellenorTextBox)oSourceForm.Controls.Find("o" + oSingleConst.ParameterCodeUpper, true)[0];
                        EComparType2 = (E_ComparisionType)oSingleConst.ComparisionTypeUpper;
                    }
                    // With both bounds, the lower one is checked first and the upper only if the
                    // lower passes; both bound boxes then share the combined result. The box being
                    // checked is always the left operand, so E_Minor against the upper bound means
                    // this value < the upper box value.
                    if (ObjCheckSeqValCtrlLower != null && ObjCheckSeqValCtrlUpper != null)
                    {                        
                        // The two-argument overload reads its operator from P_EComparisionType, so
                        // the field is set before each call.
                        P_EComparisionType = EComparType1;
                        if(CheckSingleItem(ObjTxt, BApplyOnlyIfDifferentFromZero, ObjCheckSeqValCtrlLower, false))
                        {
                            P_EComparisionType = EComparType2;
                            BResult = CheckSingleItem(ObjTxt, BApplyOnlyIfDifferentFromZero, ObjCheckSeqValCtrlUpper, false);
                            ObjCheckSeqValCtrlUpper.IsValueValid = ObjCheckSeqValCtrlLower.IsValueValid = BResult;
                        }
                        else
                        {
                            ObjCheckSeqValCtrlUpper.IsValueValid = ObjCheckSeqValCtrlLower.IsValueValid = false;
                        }                        
                    }
                    else if(ObjCheckSeqValCtrlLower != null)
                    {
                        P_EComparisionType = EComparType1;
                        BResult = CheckSingleItem(ObjTxt, BApplyOnlyIfDifferentFromZero, ObjCheckSeqValCtrlLower, false);
                        ObjCheckSeqValCtrlLower.IsValueValid = BResult;
                    }
                    else if (ObjCheckSeqValCtrlUpper != null)
                    {
                        P_EComparisionType = EComparType2;
                        BResult = CheckSingleItem(ObjTxt, BApplyOnlyIfDifferentFromZero, ObjCheckSeqValCtrlUpper, false);
                        ObjCheckSeqValCtrlUpper.IsValueValid = BResult;
                    }
                    // Restores E_Undefined so that the next loop pass in CheckItems, which rereads
                    // EComparisionType, stays on the constraint path.
                    P_EComparisionType = E_ComparisionType.E_Undefined;
                }
            }

            ObjTxt.IsValueValid = BResult;
            return BResult;
        }

        private bool CheckSingleItem(ToolsTalkTellenorTextBox ObjTxtA, bool BApplyOnlyIfDifferentFromZeroA, ToolsTalkTellenorTextBox ObjTxtB, bool BApplyOnlyIfDifferentFromZeroB)
        {
            bool BResult = true;

            if (ObjTxtA.Enabled && ObjTxtB.Enabled)
            {
                object ObjValueA1 = ObjTxtA.Text;

                if (ObjValueA1 == null)
                {
                    ObjValueA1 = 0;
                }

                ObjValueA1 = ObjValueA1.ToString().Trim().Replace(" ", "");
                if (ObjValueA1.ToString().Equals("") ||
                    ObjValueA1.ToString().Equals(ocI.NumberFormat.NumberDecimalSeparator))
                {
                    ObjValueA1 = 0;
                }

                object ObjValueA2 = ObjTxtB.Text;               

                if (ObjValueA2 == null)
                {
                    ObjValueA2 = 0;
                }

                ObjValueA2 = ObjValueA2.ToString().Trim().Replace(" ", "");
                if (ObjValueA2.ToString().Equals("") ||
                    ObjValueA2.ToString().Equals(ocI.NumberFormat.NumberDecimalSeparator))
                {
                    ObjValueA2 = 0;
                }

                // From here the pair fails unless a rule below sets it true; E_Undefined matches
                // no branch and so fails.
                BResult = false;
                // A flagged box that reads 0 makes the pair pass without comparing. For example, A
                // flagged with A = 0 passes under E_Major even when B is 5.
                if (BApplyOnlyIfDifferentFromZeroA || BApplyOnlyIfDifferentFromZeroB)
                {
                    if ((BApplyOnlyIfDifferentFromZeroA && Convert.ToDouble(ObjValueA1, ocI) == 0.0) ||
                        (BApplyOnlyIfDifferentFromZeroB && Convert.ToDouble(ObjValueA2, ocI) == 0.0))
                    {
                        BResult = true;
                    }
                }

                if (!BResult)
                {
                    if (EComparisionType == E_ComparisionType.E_Equal)
                    {
                        if (Convert.ToDouble(ObjValueA1, ocI) == Convert.ToDouble(ObjValueA2, ocI))
                        {
                            BResult = true;
                        }
                    }

                    else if (EComparisionType == E_ComparisionType.E_Major)
                    {
                        if (Convert.ToDouble(ObjValueA1, ocI) > Convert.ToDouble(ObjValueA2, ocI))
                        {
                            BResult = true;
                        }
                    }

                    else if (EComparisionType == E_ComparisionType.E_MajorOrEqual)
                    {
                        if (Convert.ToDouble(ObjValueA1, ocI) >= Convert.ToDouble(ObjValueA2, ocI))
                        {
                            BResult = true;
                        }

                    }
                    else if (EComparisionType == E_ComparisionType.E_Minor)
                    {
                        if (Convert.ToDouble(ObjValueA1, ocI) < Convert.ToDouble(ObjValueA2, ocI))
                        {
                            BResult = true;
                        }
                    }

                    else if (EComparisionType == E_ComparisionType.E_MinorOrEqual)
                    {
                        if (Convert.ToDouble(ObjValueA1, ocI) <= Convert.ToDouble(ObjValueA2, ocI))
                        {
                            
                            BResult = true;
                        }
                    }

                    else if (EComparisionType == E_ComparisionType.E_NotEqual)
                    {
                        if (Convert.ToDouble(ObjValueA1, ocI) != Convert.ToDouble(ObjValueA2, ocI))
                        {
                            BResult = true;
                        }
                    }
                }
            }

            return BResult;
        }

        /// <summary>
        /// With two or more boxes, fixed-comparison mode compares the pairs (0,1), (1,2) and so on,
        /// so three boxes give two comparisons; E_Undefined mode checks each box alone against its
        /// constraint. Either loop stops at the first failure. A single box is checked only by its
        /// own CheckControlValue, and an empty list returns true.
        /// </summary>
        public bool CheckItems()
        {
            bool BResult = true;
            bool BZeroSequence = false;

            if (ObjAL.Count > 1)
            {
                if (BResult)
                {
                    short nDeltaItem = 0;
                    if(EComparisionType != E_ComparisionType.E_Undefined)
                    {
                        // Pair mode stops one box early because each step also reads the next box.
                        nDeltaItem = 1;
                    }
                    for (int counter = 0; counter < ObjAL.Count - nDeltaItem; counter++)
                    {
                        if (EComparisionType != E_ComparisionType.E_Undefined)
                        {
                            BResult = CheckSingleItem(((CheckSequenceValuesControls.SingleControlToCheck)ObjAL[counter]).ObjTTTellenorTxtBox, ((CheckSequenceValuesControls.SingleControlToCheck)ObjAL[counter]).ApplyOnlyIfDifferentFromZero,
                                                      ((CheckSequenceValuesControls.SingleControlToCheck)ObjAL[counter + 1]).ObjTTTellenorTxtBox, ((CheckSequenceValuesControls.SingleControlToCheck)ObjAL[counter + 1]).ApplyOnlyIfDifferentFromZero);
                        }
                        else
                        {
                            BResult = CheckSingleItem(((CheckSequenceValuesControls.SingleControlToCheck)ObjAL[counter]).ObjTTTellenorTxtBox, ((CheckSequenceValuesControls.SingleControlToCheck)ObjAL[counter]).ApplyOnlyIfDifferentFromZero);
                        }

                        if (!BResult)
                        {
                            break;
                        }
                    }
                }

                if (BResult)
                {
                    // When all-zero sequences are not allowed, the check passes only if some value
                    // is above 0, and blank or negative values count like zeros here. So 0, 0, -1
                    // fails while 0, 3, 0 passes.
                    if (!P_AllowAllZeroValuesIntoSequence)
                    {
                        bool BValid = true;
                        object ObjValue = null;
                        for (int counter = 0; counter < ObjAL.Count; counter++)
                        {
                            ObjValue = ((CheckSequenceValuesControls.SingleControlToCheck)ObjAL[counter]).ObjTTTellenorTxtBox.Text;                           
                            if (ObjValue == null)
                            {
                                ObjValue = 0;
                            }

                            ObjValue = ObjValue.ToString().Trim().Replace(" ", "");
                            if (ObjValue.ToString().Equals("") ||
                                ObjValue.ToString().Equals(ocI.NumberFormat.NumberDecimalSeparator))
                            {
                                ObjValue = 0;
                            }

                            if (Convert.ToDouble(ObjValue, ocI) > 0.0)
                            {
                                BValid = false;
                                break;
                            }
                        }
                        // BZeroSequence records the rejection so that the marking step below also
                        // runs in E_Undefined mode.
                        BZeroSequence = BValid;
                        BResult = !BValid;
                    }
                }
            }
            else if (ObjAL.Count == 1)
            {
                // The single box's own result is both stored in IsValueValid and returned, and the
                // pair and zero checks are skipped.
                BResult = true;
                ((CheckSequenceValuesControls.SingleControlToCheck)ObjAL[0]).ObjTTTellenorTxtBox.IsValueValid =
                    BResult = ((CheckSequenceValuesControls.SingleControlToCheck)ObjAL[0]).ObjTTTellenorTxtBox.CheckControlValue();
            }

            // In pair mode, and for a rejected zero sequence, every box gets the overall result,
            // so one failing pair marks all boxes. In constraint mode each box keeps the mark set
            // by its own check.
            if (EComparisionType != E_ComparisionType.E_Undefined || BZeroSequence)
            {
                for (int nIdx = 0; nIdx < ObjAL.Count; nIdx++)
                {
                    ((SingleControlToCheck)ObjAL[nIdx]).ObjTTTellenorTxtBox.IsValueValid = BResult;
                }
            }

            return BResult;
        }

        /// <summary>
        /// Pairs a box with its zero-skip flag; both are fixed at construction.
        /// </summary>
        public class SingleControlToCheck
        {
            private ToolsTalkTellenorTextBox P_ObjTTTellenorTxtBox;
            private bool P_ApplyOnlyIfDifferentFromZero;

            public ToolsTalkTellenorTextBox ObjTTTellenorTxtBox
            {
                get { return P_ObjTTTellenorTxtBox; }
            }

            public bool ApplyOnlyIfDifferentFromZero
            {
                get { return P_ApplyOnlyIfDifferentFromZero; }
            }

            public SingleControlToCheck(ToolsTalkTellenorTextBox ParObjTTTellenorTxtBox, bool ParApplyOnlyIfDifferentFromZero)
            {
                P_ObjTTTellenorTxtBox = ParObjTTTellenorTxtBox;

                P_ApplyOnlyIfDifferentFromZero = ParApplyOnlyIfDifferentFromZero;
            }
        }

        /// <summary>
        /// Maps a comparison type to its operator text; E_Undefined and any other value give
        /// "&lt;?&gt;".
        /// </summary>
        private static string GetComparisionSymbol(E_ComparisionType EComp)
        {
            string result = "";

                switch (EComp)
                {
                    case E_ComparisionType.E_Equal:
                        result = "=";
                        break;
                    case E_ComparisionType.E_Major:
                        result = ">";
                        break;
                    case E_ComparisionType.E_MajorOrEqual:
                        result = ">=";
                        break;
                    case E_ComparisionType.E_Minor:
                        result = "<";
                        break;
                    case E_ComparisionType.E_MinorOrEqual:
                        result = "<=";
                        break;
                    case E_ComparisionType.E_NotEqual:
                        result = "<>";
                        break;
                     default:
                        result = "<?>";
                        break;
                } 

            return result;
        }
        #endregion
    }
}
