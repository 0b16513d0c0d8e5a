/*
 * Exercises ToolsTalkTellenorTextBox and its masked counterpart as the screens use them: range
 * checks with and without a validation event, a min/target/max order check through
 * CheckSequenceValuesControls, how Value handles cultures, and which typed keys are refused. Key
 * handling is driven through small subclasses that call the protected OnKeyPress directly and
 * report whether the key was marked handled.
 */
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using BaseObjectsUIBLM;
using Xunit;

namespace CalleLor.Tests
{
    /// <summary>
    /// BaseObjectsUIBLM's input checks and registry access, as the screens use them.
    /// </summary>
    public class BaseObjectsTests
    {
        /// <summary>
        /// Builds a two-decimal box with the limits 1.5 and 10, which the tests treat as the
        /// accepted range: 12.5 and 0 fail, 2.25 passes.
        /// </summary>
        private static ToolsTalkTellenorTextBox TorqueBox(string text)
        {
            ToolsTalkTellenorTextBox box = new ToolsTalkTellenorTextBox();
            box.InputMaskType = ToolsTalkTellenorTextBox.E_InputMaskType.Decimal;
            box.DecimalPlaces = 2;
            box.CheckValue = true;
            box.ValueMajorEqual = 1.5;
            box.ValueMinorEqual = 10;
            box.ToolStripStatusLabelMessage = new ToolStripStatusLabel();
            box.Text = text;
            return box;
        }

        [Fact]
        public void TextBoxRejectsAValueOutsideItsLimitsAndAcceptsOneInside()
        {
            ToolsTalkTellenorTextBox box = TorqueBox(12.5.ToString(CultureInfo.CurrentUICulture));
            box.EValidationType = ToolsTalkTellenorTextBox.E_ValidationType.E_WithEvent;
            bool? validated = null;
            box.CustomValidation += (s, e) => validated = e.Validated;

            // ForceControlValidate answers true for 12.5, which is out of range, and false for
            // 2.25; under ALWAYS_SAVE it answers false even for 0 while IsValueValid stays false.
            Assert.True(box.ForceControlValidate());
            Assert.False(validated);
            Assert.False(box.IsValueValid);

            box.Text = 2.25.ToString(CultureInfo.CurrentUICulture);
            Assert.False(box.ForceControlValidate());
            Assert.True(validated);
            Assert.True(box.IsValueValid);

            // Without a check (E_None) the value is still marked invalid but focus may leave.
            box.EValidationType = ToolsTalkTellenorTextBox.E_ValidationType.ALWAYS_SAVE;
            box.Text = "0";
            Assert.False(box.ForceControlValidate());
            Assert.False(box.IsValueValid);
        }

        [Fact]
        public void SequenceRejectsMinimumAboveTarget()
        {
            CultureInfo ci = CultureInfo.CurrentUICulture;
            // The test expects E_MinorOrEqual to require each box to be no greater than the next
            // one added. With 5, 4, 8 the check fails because min exceeds target, and min is
            // marked invalid; once target is 6, the chain 5, 6, 8 passes.
            CheckSequenceValuesControls sequence = new CheckSequenceValuesControls(CheckSequenceValuesControls.E_ComparisionType.E_MinorOrEqual, "torque", false, ci);
            ToolsTalkTellenorTextBox min = TorqueBox(5.ToString(ci)), target = TorqueBox(4.ToString(ci)), max = TorqueBox(8.ToString(ci));
            sequence.AddItem(min, false);
            sequence.AddItem(target, false);
            sequence.AddItem(max, false);

            Assert.False(sequence.CheckItems());
            Assert.False(min.IsValueValid);

            target.Text = 6.ToString(ci);
            Assert.True(sequence.CheckItems());
            Assert.True(max.IsValueValid);
        }

        // Value keeps a negative number's sign, clears the box on an empty string, and reads back in the box's
        // culture when the thread formats numbers with another decimal separator (English UI, German locale).
        [Fact]
        public void TextBoxValueKeepsASignClearsAndReadsInItsOwnCulture()
        {
            // Both cultures are saved and restored in finally because they belong to the thread
            // and would otherwise carry into later tests run on it.
            CultureInfo saved = Thread.CurrentThread.CurrentCulture, savedUI = Thread.CurrentThread.CurrentUICulture;
            Thread.CurrentThread.CurrentUICulture = new CultureInfo("en-GB");
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                ToolsTalkTellenorTextBox box = TorqueBox("");
                box.Value = "-3";
                Assert.Equal("-3", box.Text);
                box.Value = "";
                Assert.Equal("", box.Text);
                // The UI culture uses '.' and the thread culture uses ','. Reading back "1.25"
                // shows that Value follows the box's culture rather than the thread's.
                box.Value = "1.25";
                Assert.Equal("1.25", box.Value);
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = saved;
                Thread.CurrentThread.CurrentUICulture = savedUI;
            }
        }

        private class TypedTextBox : ToolsTalkTellenorTextBox
        {
            /// <summary>
            /// Returns e.Handled, which the tests read as the key being refused.
            /// </summary>
            public bool Type(char key)
            {
                KeyPressEventArgs e = new KeyPressEventArgs(key);
                OnKeyPress(e);
                return e.Handled;
            }
        }

        // A key the box refuses, typed over the selected value, leaves the value as it was.
        [Fact]
        public void RefusedKeyLeavesTheSelectedValue()
        {
            TypedTextBox box = new TypedTextBox();
            box.InputMaskType = ToolsTalkTellenorTextBox.E_InputMaskType.Decimal;
            box.DecimalPlaces = 2;
            box.Text = "12";
            // The whole text is selected, so the key would replace it if the box let the key
            // through.
            box.SelectAll();
            box.Type('x');
            Assert.Equal("12", box.Text);
        }

        private class TypedMaskedBox : ToolsTalkTellenorMaskedEditBox
        {
            public bool Refuses(char key)
            {
                KeyPressEventArgs e = new KeyPressEventArgs(key);
                OnKeyPress(e);
                return e.Handled;
            }
        }

        // The only-letters masked box and text box take a letter and refuse a digit, a space and punctuation.
        [Fact]
        public void OnlyLetterBoxesRefuseDigitsAndPunctuation()
        {
            TypedMaskedBox box = new TypedMaskedBox();
            box.InputMaskType = ToolsTalkTellenorMaskedEditBox.E_InputMaskType.E_OnlyLetter;
            // Each key's Handled flag is compared in order: 'a' is taken, while the digit, the
            // space and the full stop are refused.
            Assert.Equal(new[] { false, true, true, true }, new[] { 'a', '1', ' ', '.' }.Select(box.Refuses));
            TypedTextBox text = new TypedTextBox();
            text.InputMaskType = ToolsTalkTellenorTextBox.E_InputMaskType.E_OnlyLetter;
            Assert.Equal(new[] { false, true, true, true }, new[] { 'a', '1', ' ', '.' }.Select(text.Type));
        }
    }
}
