/*
 * Nested private types for ToolDetailsCtrl: a small class holding a number, name, index and device
 * family byte, plus three int-backed enums whose members take consecutive values from zero in
 * declaration order.
 */
using System;
using System.Windows.Forms;
using System.Xml.Serialization;




namespace STanalyser
{
	public partial class ToolDetailsCtrl : UserControl
    {
        #region Private classes

        /// <summary>
        /// Number and Name are fixed once the constructor runs, while Index and DeviceFamilyType
        /// have setters and may be reassigned afterwards; nothing is validated, so any Int16 or
        /// Byte value is accepted.
        /// </summary>
        class LinkedPset
        {
            private Int16 _number;
            private String _name;
            private Int16 _index;
            private Byte _deviceFamilyType;
            public Int16 Number
            {
                get { return _number; }
            }
            public String Name
            {
                get { return _name; }
            }
            public Int16 Index
            {
                get { return _index; }
                set { _index = value; }
            }
            public Byte DeviceFamilyType
            {
                get { return _deviceFamilyType; }
                set { _deviceFamilyType = value; }
            }
            public LinkedPset(Int16 number, String name, Int16 index, Byte deviceFamilyType)
            {
                _number = number;
                _name = name;
                _index = index;
                _deviceFamilyType = deviceFamilyType;
            }
        }


        #endregion


        #region Private Enums

        /// <summary>
        /// Control Strategy Enum
        /// </summary>
        private enum ControlStategyIndex : int
        {
            /// <summary>
            /// Members run from 0 to 4 in the order listed, so inserting or reordering a member
            /// shifts the numeric value of every member after it.
            /// </summary>
            ClickWrench = 0,
            Nutrunner,
            Peak,
            PulseTool,
            PulseToolPreloaded,
        }

        /// <summary>
        /// Tolerance Enum for different Tolerance settings
        /// </summary>
        private enum ToleranceIndex : int
        {
            /// <summary>
            /// Each numeric value is one less than the name's suffix, so Percentage_01 is 0,
            /// Percentage_10 is 9 and Percentage_25 is 24.
            /// </summary>
            Percentage_01 = 0,
            Percentage_02,
            Percentage_03,
            Percentage_04,
            Percentage_05,
            Percentage_06,
            Percentage_07,
            Percentage_08,
            Percentage_09,
            Percentage_10,
            Percentage_11,
            Percentage_12,
            Percentage_13,
            Percentage_14,
            Percentage_15,
            Percentage_16,
            Percentage_17,
            Percentage_18,
            Percentage_19,
            Percentage_20,
            Percentage_21,
            Percentage_22,
            Percentage_23,
            Percentage_24,
            Percentage_25,
        }

        private enum TreeViewAction : int
        {
            /// <summary>
            /// With no explicit values, Insert is 0, Update is 1 and Delete is 2.
            /// </summary>
            Insert,
            Update,
            Delete
        }

        #endregion
	}
}
