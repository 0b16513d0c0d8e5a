using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;

namespace BaseObjectsUIBLM
{
	public partial class NorvoRioTellenorBarCodeFlag
	{
        /// <summary> 

        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NorvoRioTellenorBarCodeFlag));
            this.oGroupBoxBarCodeFlag = new System.Windows.Forms.GroupBox();
            this.oLabel_25 = new System.Windows.Forms.Label();
            this.oLabel_24 = new System.Windows.Forms.Label();
            this.oLabel_23 = new System.Windows.Forms.Label();
            this.oLabel_22 = new System.Windows.Forms.Label();
            this.oLabel_21 = new System.Windows.Forms.Label();
            this.oLabel_20 = new System.Windows.Forms.Label();
            this.oLabel_19 = new System.Windows.Forms.Label();
            this.oLabel_18 = new System.Windows.Forms.Label();
            this.oLabel_17 = new System.Windows.Forms.Label();
            this.oLabel_16 = new System.Windows.Forms.Label();
            this.oLabel_15 = new System.Windows.Forms.Label();
            this.oLabel_14 = new System.Windows.Forms.Label();
            this.oLabel_13 = new System.Windows.Forms.Label();
            this.oLabel_12 = new System.Windows.Forms.Label();
            this.oLabel_11 = new System.Windows.Forms.Label();
            this.oLabel_10 = new System.Windows.Forms.Label();
            this.oLabel_9 = new System.Windows.Forms.Label();
            this.oLabel_8 = new System.Windows.Forms.Label();
            this.oLabel_7 = new System.Windows.Forms.Label();
            this.oLabel_6 = new System.Windows.Forms.Label();
            this.oLabel_5 = new System.Windows.Forms.Label();
            this.oLabel_4 = new System.Windows.Forms.Label();
            this.oLabel_3 = new System.Windows.Forms.Label();
            this.oLabel_2 = new System.Windows.Forms.Label();
            this.oLabel_1 = new System.Windows.Forms.Label();
            this.oGroupBoxBarCodeFlag.SuspendLayout();
            this.SuspendLayout();
            // 
            // oGroupBoxBarCodeFlag
            // 
            this.oGroupBoxBarCodeFlag.BackColor = System.Drawing.Color.Transparent;
            this.oGroupBoxBarCodeFlag.Controls.Add(this.oLabel_25);
            this.oGroupBoxBarCodeFlag.Controls.Add(this.oLabel_24);
            this.oGroupBoxBarCodeFlag.Controls.Add(this.oLabel_23);
            this.oGroupBoxBarCodeFlag.Controls.Add(this.oLabel_22);
            this.oGroupBoxBarCodeFlag.Controls.Add(this.oLabel_21);
            this.oGroupBoxBarCodeFlag.Controls.Add(this.oLabel_20);
            this.oGroupBoxBarCodeFlag.Controls.Add(this.oLabel_19);
            this.oGroupBoxBarCodeFlag.Controls.Add(this.oLabel_18);
            this.oGroupBoxBarCodeFlag.Controls.Add(this.oLabel_17);
            this.oGroupBoxBarCodeFlag.Controls.Add(this.oLabel_16);
            this.oGroupBoxBarCodeFlag.Controls.Add(this.oLabel_15);
            this.oGroupBoxBarCodeFlag.Controls.Add(this.oLabel_14);
            this.oGroupBoxBarCodeFlag.Controls.Add(this.oLabel_13);
            this.oGroupBoxBarCodeFlag.Controls.Add(this.oLabel_12);
            this.oGroupBoxBarCodeFlag.Controls.Add(this.oLabel_11);
            this.oGroupBoxBarCodeFlag.Controls.Add(this.oLabel_10);
            this.oGroupBoxBarCodeFlag.Controls.Add(this.oLabel_9);
            this.oGroupBoxBarCodeFlag.Controls.Add(this.oLabel_8);
            this.oGroupBoxBarCodeFlag.Controls.Add(this.oLabel_7);
            this.oGroupBoxBarCodeFlag.Controls.Add(this.oLabel_6);
            this.oGroupBoxBarCodeFlag.Controls.Add(this.oLabel_5);
            this.oGroupBoxBarCodeFlag.Controls.Add(this.oLabel_4);
            this.oGroupBoxBarCodeFlag.Controls.Add(this.oLabel_3);
            this.oGroupBoxBarCodeFlag.Controls.Add(this.oLabel_2);
            this.oGroupBoxBarCodeFlag.Controls.Add(this.oLabel_1);
            this.oGroupBoxBarCodeFlag.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.oGroupBoxBarCodeFlag, "oGroupBoxBarCodeFlag");
            this.oGroupBoxBarCodeFlag.Name = "oGroupBoxBarCodeFlag";
            this.oGroupBoxBarCodeFlag.TabStop = false;
            // 
            // oLabel_25
            // 
            this.oLabel_25.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.oLabel_25, "oLabel_25");
            this.oLabel_25.ForeColor = System.Drawing.SystemColors.ControlText;
            this.oLabel_25.Name = "oLabel_25";
            this.oLabel_25.Click += new System.EventHandler(this.oLabel_Click);
            // 
            // oLabel_24
            // 
            this.oLabel_24.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.oLabel_24, "oLabel_24");
            this.oLabel_24.ForeColor = System.Drawing.SystemColors.ControlText;
            this.oLabel_24.Name = "oLabel_24";
            this.oLabel_24.Click += new System.EventHandler(this.oLabel_Click);
            // 
            // oLabel_23
            // 
            this.oLabel_23.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.oLabel_23, "oLabel_23");
            this.oLabel_23.ForeColor = System.Drawing.SystemColors.ControlText;
            this.oLabel_23.Name = "oLabel_23";
            this.oLabel_23.Click += new System.EventHandler(this.oLabel_Click);
            // 
            // oLabel_22
            // 
            this.oLabel_22.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.oLabel_22, "oLabel_22");
            this.oLabel_22.ForeColor = System.Drawing.SystemColors.ControlText;
            this.oLabel_22.Name = "oLabel_22";
            this.oLabel_22.Click += new System.EventHandler(this.oLabel_Click);
            // 
            // oLabel_21
            // 
            this.oLabel_21.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.oLabel_21, "oLabel_21");
            this.oLabel_21.ForeColor = System.Drawing.SystemColors.ControlText;
            this.oLabel_21.Name = "oLabel_21";
            this.oLabel_21.Click += new System.EventHandler(this.oLabel_Click);
            // 
            // oLabel_20
            // 
            this.oLabel_20.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.oLabel_20, "oLabel_20");
            this.oLabel_20.ForeColor = System.Drawing.SystemColors.ControlText;
            this.oLabel_20.Name = "oLabel_20";
            this.oLabel_20.Click += new System.EventHandler(this.oLabel_Click);
            // 
            // oLabel_19
            // 
            this.oLabel_19.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.oLabel_19, "oLabel_19");
            this.oLabel_19.ForeColor = System.Drawing.SystemColors.ControlText;
            this.oLabel_19.Name = "oLabel_19";
            this.oLabel_19.Click += new System.EventHandler(this.oLabel_Click);
            // 
            // oLabel_18
            // 
            this.oLabel_18.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.oLabel_18, "oLabel_18");
            this.oLabel_18.ForeColor = System.Drawing.SystemColors.ControlText;
            this.oLabel_18.Name = "oLabel_18";
            this.oLabel_18.Click += new System.EventHandler(this.oLabel_Click);
            // 
            // oLabel_17
            // 
            this.oLabel_17.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.oLabel_17, "oLabel_17");
            this.oLabel_17.ForeColor = System.Drawing.SystemColors.ControlText;
            this.oLabel_17.Name = "oLabel_17";
            this.oLabel_17.Click += new System.EventHandler(this.oLabel_Click);
            // 
            // oLabel_16
            // 
            this.oLabel_16.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.oLabel_16, "oLabel_16");
            this.oLabel_16.ForeColor = System.Drawing.SystemColors.ControlText;
            this.oLabel_16.Name = "oLabel_16";
            this.oLabel_16.Click += new System.EventHandler(this.oLabel_Click);
            // 
            // oLabel_15
            // 
            this.oLabel_15.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.oLabel_15, "oLabel_15");
            this.oLabel_15.ForeColor = System.Drawing.SystemColors.ControlText;
            this.oLabel_15.Name = "oLabel_15";
            this.oLabel_15.Click += new System.EventHandler(this.oLabel_Click);
            // 
            // oLabel_14
            // 
            this.oLabel_14.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.oLabel_14, "oLabel_14");
            this.oLabel_14.ForeColor = System.Drawing.SystemColors.ControlText;
            this.oLabel_14.Name = "oLabel_14";
            this.oLabel_14.Click += new System.EventHandler(this.oLabel_Click);
            // 
            // oLabel_13
            // 
            this.oLabel_13.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.oLabel_13, "oLabel_13");
            this.oLabel_13.ForeColor = System.Drawing.SystemColors.ControlText;
            this.oLabel_13.Name = "oLabel_13";
            this.oLabel_13.Click += new System.EventHandler(this.oLabel_Click);
            // 
            // oLabel_12
            // 
            this.oLabel_12.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.oLabel_12, "oLabel_12");
            this.oLabel_12.ForeColor = System.Drawing.SystemColors.ControlText;
            this.oLabel_12.Name = "oLabel_12";
            this.oLabel_12.Click += new System.EventHandler(this.oLabel_Click);
            // 
            // oLabel_11
            // 
            this.oLabel_11.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.oLabel_11, "oLabel_11");
            this.oLabel_11.ForeColor = System.Drawing.SystemColors.ControlText;
            this.oLabel_11.Name = "oLabel_11";
            this.oLabel_11.Click += new System.EventHandler(this.oLabel_Click);
            // 
            // oLabel_10
            // 
            this.oLabel_10.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.oLabel_10, "oLabel_10");
            this.oLabel_10.ForeColor = System.Drawing.SystemColors.ControlText;
            this.oLabel_10.Name = "oLabel_10";
            this.oLabel_10.Click += new System.EventHandler(this.oLabel_Click);
            // 
            // oLabel_9
            // 
            this.oLabel_9.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.oLabel_9, "oLabel_9");
            this.oLabel_9.ForeColor = System.Drawing.SystemColors.ControlText;
            this.oLabel_9.Name = "oLabel_9";
            this.oLabel_9.Click += new System.EventHandler(this.oLabel_Click);
            // 
            // oLabel_8
            // 
            this.oLabel_8.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.oLabel_8, "oLabel_8");
            this.oLabel_8.ForeColor = System.Drawing.SystemColors.ControlText;
            this.oLabel_8.Name = "oLabel_8";
            this.oLabel_8.Click += new System.EventHandler(this.oLabel_Click);
            // 
            // oLabel_7
            // 
            this.oLabel_7.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.oLabel_7, "oLabel_7");
            this.oLabel_7.ForeColor = System.Drawing.SystemColors.ControlText;
            this.oLabel_7.Name = "oLabel_7";
            this.oLabel_7.Click += new System.EventHandler(this.oLabel_Click);
            // 
            // oLabel_6
            // 
            this.oLabel_6.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.oLabel_6, "oLabel_6");
            this.oLabel_6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.oLabel_6.Name = "oLabel_6";
            this.oLabel_6.Click += new System.EventHandler(this.oLabel_Click);
            // 
            // oLabel_5
            // 
            this.oLabel_5.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.oLabel_5, "oLabel_5");
            this.oLabel_5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.oLabel_5.Name = "oLabel_5";
            this.oLabel_5.Click += new System.EventHandler(this.oLabel_Click);
            // 
            // oLabel_4
            // 
            this.oLabel_4.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.oLabel_4, "oLabel_4");
            this.oLabel_4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.oLabel_4.Name = "oLabel_4";
            this.oLabel_4.Click += new System.EventHandler(this.oLabel_Click);
            // 
            // oLabel_3
            // 
            this.oLabel_3.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.oLabel_3, "oLabel_3");
            this.oLabel_3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.oLabel_3.Name = "oLabel_3";
            this.oLabel_3.Click += new System.EventHandler(this.oLabel_Click);
            // 
            // oLabel_2
            // 
            this.oLabel_2.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.oLabel_2, "oLabel_2");
            this.oLabel_2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.oLabel_2.Name = "oLabel_2";
            this.oLabel_2.Click += new System.EventHandler(this.oLabel_Click);
            // 
            // oLabel_1
            // 
            this.oLabel_1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.oLabel_1, "oLabel_1");
            this.oLabel_1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.oLabel_1.Name = "oLabel_1";
            this.oLabel_1.Click += new System.EventHandler(this.oLabel_Click);
            // 
            // NorvoRioTellenorBarCodeFlag
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.oGroupBoxBarCodeFlag);
            this.MaximumSize = new System.Drawing.Size(545, 52);
            this.MinimumSize = new System.Drawing.Size(545, 52);
            this.Name = "NorvoRioTellenorBarCodeFlag";
            this.oGroupBoxBarCodeFlag.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion


		#region Controls

		private System.Windows.Forms.GroupBox oGroupBoxBarCodeFlag;
        private System.Windows.Forms.Label oLabel_25;
        private System.Windows.Forms.Label oLabel_24;
        private System.Windows.Forms.Label oLabel_23;
        private System.Windows.Forms.Label oLabel_22;
        private System.Windows.Forms.Label oLabel_21;
        private System.Windows.Forms.Label oLabel_20;
        private System.Windows.Forms.Label oLabel_19;
        private System.Windows.Forms.Label oLabel_18;
        private System.Windows.Forms.Label oLabel_17;
        private System.Windows.Forms.Label oLabel_16;
		private System.Windows.Forms.Label oLabel_15;
		private System.Windows.Forms.Label oLabel_14;
		private System.Windows.Forms.Label oLabel_13;
		private System.Windows.Forms.Label oLabel_12;
		private System.Windows.Forms.Label oLabel_11;
		private System.Windows.Forms.Label oLabel_10;
		private System.Windows.Forms.Label oLabel_9;
		private System.Windows.Forms.Label oLabel_8;
		private System.Windows.Forms.Label oLabel_7;
		private System.Windows.Forms.Label oLabel_6;
		private System.Windows.Forms.Label oLabel_5;
		private System.Windows.Forms.Label oLabel_4;
		private System.Windows.Forms.Label oLabel_3;
		private System.Windows.Forms.Label oLabel_2;
		private System.Windows.Forms.Label oLabel_1;
		#endregion
	}
}
