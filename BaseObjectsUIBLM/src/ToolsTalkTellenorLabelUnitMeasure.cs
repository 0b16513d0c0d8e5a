/*
 * A label that shows a localized unit-of-measure name chosen by its Tag. On each paint it builds a
 * resource key from the trimmed Tag text and sets Text from it. It remembers the last Tag so the
 * lookup runs again only when the Tag changes.
 */
using System;
using System.Windows;
using System.Windows.Forms;
using System.ComponentModel;

namespace BaseObjectsUIBLM
{
    public class ToolsTalkTellenorLabelUnitMeasure : System.Windows.Forms.Label
    {
        #region Constructor/Destructor

        /// <summary>
        /// Standard constructor.
        /// </summary>
        public ToolsTalkTellenorLabelUnitMeasure()
        {
            InitializeComponent();

            this.oOldUnitMeasure = null;
        }

        #endregion

        #region Overridden events

        /// <summary>
        /// Takes care of the paint event.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            RefreshUnitMeasureLabel();

            base.OnPaint(e);
        }

        #endregion

        #region Private methods

        private void RefreshUnitMeasureLabel()
        {
            // A null Tag leaves Text as it is. While the Tag equals the cached value the lookup is
            // skipped, so repeated repaints don't set Text again.
            if (this.Tag != null && !this.Tag.Equals(this.oOldUnitMeasure))
            {
                this.oOldUnitMeasure = this.Tag;

                // For example, a Tag of " kg " gives the key IDS_UNIT_MEASURE_kg.
                this.Text = Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_" + this.Tag.ToString().Trim());
            }
        }

        #endregion

        #region Component Designer generated code

        private System.ComponentModel.IContainer components;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // ToolsTalkTellenorLabelUnitMeasure
            // 
            this.ResumeLayout(false);
        }

        #endregion

        #region Private attributes

        /// <summary>
        /// The Tag last translated into Text; it stays null until a paint happens with a Tag set.
        /// </summary>
        private object oOldUnitMeasure;

        #endregion
    }
}
