namespace STanalyser
{
    partial class WiFiChannelsWnd
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WiFiChannelsWnd));
            this.checkBoxChannel1 = new System.Windows.Forms.CheckBox();
            this.checkBoxChannel2 = new System.Windows.Forms.CheckBox();
            this.checkBoxChannel3 = new System.Windows.Forms.CheckBox();
            this.checkBoxChannel4 = new System.Windows.Forms.CheckBox();
            this.checkBoxChannel5 = new System.Windows.Forms.CheckBox();
            this.checkBoxChannel6 = new System.Windows.Forms.CheckBox();
            this.checkBoxChannel7 = new System.Windows.Forms.CheckBox();
            this.checkBoxChannel8 = new System.Windows.Forms.CheckBox();
            this.checkBoxChannel9 = new System.Windows.Forms.CheckBox();
            this.checkBoxChannel10 = new System.Windows.Forms.CheckBox();
            this.checkBoxChannel11 = new System.Windows.Forms.CheckBox();
            this.checkBoxChannel12 = new System.Windows.Forms.CheckBox();
            this.checkBoxChannel13 = new System.Windows.Forms.CheckBox();
            this.checkBoxChannel14 = new System.Windows.Forms.CheckBox();
            this.groupBox24GHz = new System.Windows.Forms.GroupBox();
            this.checkBoxSelectAll24GHz = new System.Windows.Forms.CheckBox();
            this.groupBoxUNII1 = new System.Windows.Forms.GroupBox();
            this.checkBoxSelectAllUNII1 = new System.Windows.Forms.CheckBox();
            this.checkBoxChannel40 = new System.Windows.Forms.CheckBox();
            this.checkBoxChannel48 = new System.Windows.Forms.CheckBox();
            this.checkBoxChannel44 = new System.Windows.Forms.CheckBox();
            this.checkBoxChannel36 = new System.Windows.Forms.CheckBox();
            this.groupBoxUNII2 = new System.Windows.Forms.GroupBox();
            this.checkBoxSelectAllUNII2 = new System.Windows.Forms.CheckBox();
            this.checkBoxChannel56 = new System.Windows.Forms.CheckBox();
            this.checkBoxChannel64 = new System.Windows.Forms.CheckBox();
            this.checkBoxChannel60 = new System.Windows.Forms.CheckBox();
            this.checkBoxChannel52 = new System.Windows.Forms.CheckBox();
            this.groupBoxUNII2Extended = new System.Windows.Forms.GroupBox();
            this.checkBoxChannel132 = new System.Windows.Forms.CheckBox();
            this.checkBoxChannel140 = new System.Windows.Forms.CheckBox();
            this.checkBoxChannel136 = new System.Windows.Forms.CheckBox();
            this.checkBoxChannel116 = new System.Windows.Forms.CheckBox();
            this.checkBoxSelectAllUNII2Extended = new System.Windows.Forms.CheckBox();
            this.checkBoxChannel104 = new System.Windows.Forms.CheckBox();
            this.checkBoxChannel112 = new System.Windows.Forms.CheckBox();
            this.checkBoxChannel108 = new System.Windows.Forms.CheckBox();
            this.checkBoxChannel100 = new System.Windows.Forms.CheckBox();
            this.groupBoxUNII3 = new System.Windows.Forms.GroupBox();
            this.checkBoxChannel165 = new System.Windows.Forms.CheckBox();
            this.checkBoxChannel157 = new System.Windows.Forms.CheckBox();
            this.checkBoxChannel161 = new System.Windows.Forms.CheckBox();
            this.checkBoxSelectAllUNII3 = new System.Windows.Forms.CheckBox();
            this.checkBoxChannel153 = new System.Windows.Forms.CheckBox();
            this.checkBoxChannel149 = new System.Windows.Forms.CheckBox();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonOK = new System.Windows.Forms.Button();
            this.groupBox24GHz.SuspendLayout();
            this.groupBoxUNII1.SuspendLayout();
            this.groupBoxUNII2.SuspendLayout();
            this.groupBoxUNII2Extended.SuspendLayout();
            this.groupBoxUNII3.SuspendLayout();
            this.SuspendLayout();
            // 
            // checkBoxChannel1
            // 
            resources.ApplyResources(this.checkBoxChannel1, "checkBoxChannel1");
            this.checkBoxChannel1.Name = "checkBoxChannel1";
            this.checkBoxChannel1.UseVisualStyleBackColor = true;
            // 
            // checkBoxChannel2
            // 
            resources.ApplyResources(this.checkBoxChannel2, "checkBoxChannel2");
            this.checkBoxChannel2.Name = "checkBoxChannel2";
            this.checkBoxChannel2.UseVisualStyleBackColor = true;
            // 
            // checkBoxChannel3
            // 
            resources.ApplyResources(this.checkBoxChannel3, "checkBoxChannel3");
            this.checkBoxChannel3.Name = "checkBoxChannel3";
            this.checkBoxChannel3.UseVisualStyleBackColor = true;
            // 
            // checkBoxChannel4
            // 
            resources.ApplyResources(this.checkBoxChannel4, "checkBoxChannel4");
            this.checkBoxChannel4.Name = "checkBoxChannel4";
            this.checkBoxChannel4.UseVisualStyleBackColor = true;
            // 
            // checkBoxChannel5
            // 
            resources.ApplyResources(this.checkBoxChannel5, "checkBoxChannel5");
            this.checkBoxChannel5.Name = "checkBoxChannel5";
            this.checkBoxChannel5.UseVisualStyleBackColor = true;
            // 
            // checkBoxChannel6
            // 
            resources.ApplyResources(this.checkBoxChannel6, "checkBoxChannel6");
            this.checkBoxChannel6.Name = "checkBoxChannel6";
            this.checkBoxChannel6.UseVisualStyleBackColor = true;
            // 
            // checkBoxChannel7
            // 
            resources.ApplyResources(this.checkBoxChannel7, "checkBoxChannel7");
            this.checkBoxChannel7.Name = "checkBoxChannel7";
            this.checkBoxChannel7.UseVisualStyleBackColor = true;
            // 
            // checkBoxChannel8
            // 
            resources.ApplyResources(this.checkBoxChannel8, "checkBoxChannel8");
            this.checkBoxChannel8.Name = "checkBoxChannel8";
            this.checkBoxChannel8.UseVisualStyleBackColor = true;
            // 
            // checkBoxChannel9
            // 
            resources.ApplyResources(this.checkBoxChannel9, "checkBoxChannel9");
            this.checkBoxChannel9.Name = "checkBoxChannel9";
            this.checkBoxChannel9.UseVisualStyleBackColor = true;
            // 
            // checkBoxChannel10
            // 
            resources.ApplyResources(this.checkBoxChannel10, "checkBoxChannel10");
            this.checkBoxChannel10.Name = "checkBoxChannel10";
            this.checkBoxChannel10.UseVisualStyleBackColor = true;
            // 
            // checkBoxChannel11
            // 
            resources.ApplyResources(this.checkBoxChannel11, "checkBoxChannel11");
            this.checkBoxChannel11.Name = "checkBoxChannel11";
            this.checkBoxChannel11.UseVisualStyleBackColor = true;
            // 
            // checkBoxChannel12
            // 
            resources.ApplyResources(this.checkBoxChannel12, "checkBoxChannel12");
            this.checkBoxChannel12.Name = "checkBoxChannel12";
            this.checkBoxChannel12.UseVisualStyleBackColor = true;
            // 
            // checkBoxChannel13
            // 
            resources.ApplyResources(this.checkBoxChannel13, "checkBoxChannel13");
            this.checkBoxChannel13.Name = "checkBoxChannel13";
            this.checkBoxChannel13.UseVisualStyleBackColor = true;
            // 
            // checkBoxChannel14
            // 
            resources.ApplyResources(this.checkBoxChannel14, "checkBoxChannel14");
            this.checkBoxChannel14.Name = "checkBoxChannel14";
            this.checkBoxChannel14.UseVisualStyleBackColor = true;
            // 
            // groupBox24GHz
            // 
            this.groupBox24GHz.BackColor = System.Drawing.Color.Gainsboro;
            this.groupBox24GHz.Controls.Add(this.checkBoxSelectAll24GHz);
            this.groupBox24GHz.Controls.Add(this.checkBoxChannel4);
            this.groupBox24GHz.Controls.Add(this.checkBoxChannel14);
            this.groupBox24GHz.Controls.Add(this.checkBoxChannel1);
            this.groupBox24GHz.Controls.Add(this.checkBoxChannel13);
            this.groupBox24GHz.Controls.Add(this.checkBoxChannel2);
            this.groupBox24GHz.Controls.Add(this.checkBoxChannel12);
            this.groupBox24GHz.Controls.Add(this.checkBoxChannel3);
            this.groupBox24GHz.Controls.Add(this.checkBoxChannel11);
            this.groupBox24GHz.Controls.Add(this.checkBoxChannel5);
            this.groupBox24GHz.Controls.Add(this.checkBoxChannel10);
            this.groupBox24GHz.Controls.Add(this.checkBoxChannel6);
            this.groupBox24GHz.Controls.Add(this.checkBoxChannel9);
            this.groupBox24GHz.Controls.Add(this.checkBoxChannel7);
            this.groupBox24GHz.Controls.Add(this.checkBoxChannel8);
            resources.ApplyResources(this.groupBox24GHz, "groupBox24GHz");
            this.groupBox24GHz.Name = "groupBox24GHz";
            this.groupBox24GHz.TabStop = false;
            // 
            // checkBoxSelectAll24GHz
            // 
            resources.ApplyResources(this.checkBoxSelectAll24GHz, "checkBoxSelectAll24GHz");
            this.checkBoxSelectAll24GHz.Name = "checkBoxSelectAll24GHz";
            this.checkBoxSelectAll24GHz.UseVisualStyleBackColor = true;
            this.checkBoxSelectAll24GHz.CheckedChanged += new System.EventHandler(this.checkBoxSelectAll24GHz_CheckedChanged);
            // 
            // groupBoxUNII1
            // 
            this.groupBoxUNII1.BackColor = System.Drawing.Color.Gainsboro;
            this.groupBoxUNII1.Controls.Add(this.checkBoxSelectAllUNII1);
            this.groupBoxUNII1.Controls.Add(this.checkBoxChannel40);
            this.groupBoxUNII1.Controls.Add(this.checkBoxChannel48);
            this.groupBoxUNII1.Controls.Add(this.checkBoxChannel44);
            this.groupBoxUNII1.Controls.Add(this.checkBoxChannel36);
            resources.ApplyResources(this.groupBoxUNII1, "groupBoxUNII1");
            this.groupBoxUNII1.Name = "groupBoxUNII1";
            this.groupBoxUNII1.TabStop = false;
            // 
            // checkBoxSelectAllUNII1
            // 
            resources.ApplyResources(this.checkBoxSelectAllUNII1, "checkBoxSelectAllUNII1");
            this.checkBoxSelectAllUNII1.Name = "checkBoxSelectAllUNII1";
            this.checkBoxSelectAllUNII1.UseVisualStyleBackColor = true;
            this.checkBoxSelectAllUNII1.CheckedChanged += new System.EventHandler(this.checkBoxSelectAllUNII1_CheckedChanged);
            // 
            // checkBoxChannel40
            // 
            resources.ApplyResources(this.checkBoxChannel40, "checkBoxChannel40");
            this.checkBoxChannel40.Name = "checkBoxChannel40";
            this.checkBoxChannel40.UseVisualStyleBackColor = true;
            // 
            // checkBoxChannel48
            // 
            resources.ApplyResources(this.checkBoxChannel48, "checkBoxChannel48");
            this.checkBoxChannel48.Name = "checkBoxChannel48";
            this.checkBoxChannel48.UseVisualStyleBackColor = true;
            // 
            // checkBoxChannel44
            // 
            resources.ApplyResources(this.checkBoxChannel44, "checkBoxChannel44");
            this.checkBoxChannel44.Name = "checkBoxChannel44";
            this.checkBoxChannel44.UseVisualStyleBackColor = true;
            // 
            // checkBoxChannel36
            // 
            resources.ApplyResources(this.checkBoxChannel36, "checkBoxChannel36");
            this.checkBoxChannel36.Name = "checkBoxChannel36";
            this.checkBoxChannel36.UseVisualStyleBackColor = true;
            // 
            // groupBoxUNII2
            // 
            this.groupBoxUNII2.BackColor = System.Drawing.Color.Gainsboro;
            this.groupBoxUNII2.Controls.Add(this.checkBoxSelectAllUNII2);
            this.groupBoxUNII2.Controls.Add(this.checkBoxChannel56);
            this.groupBoxUNII2.Controls.Add(this.checkBoxChannel64);
            this.groupBoxUNII2.Controls.Add(this.checkBoxChannel60);
            this.groupBoxUNII2.Controls.Add(this.checkBoxChannel52);
            resources.ApplyResources(this.groupBoxUNII2, "groupBoxUNII2");
            this.groupBoxUNII2.Name = "groupBoxUNII2";
            this.groupBoxUNII2.TabStop = false;
            // 
            // checkBoxSelectAllUNII2
            // 
            resources.ApplyResources(this.checkBoxSelectAllUNII2, "checkBoxSelectAllUNII2");
            this.checkBoxSelectAllUNII2.Name = "checkBoxSelectAllUNII2";
            this.checkBoxSelectAllUNII2.UseVisualStyleBackColor = true;
            this.checkBoxSelectAllUNII2.CheckedChanged += new System.EventHandler(this.checkBoxSelectAllUNII2_CheckedChanged);
            // 
            // checkBoxChannel56
            // 
            resources.ApplyResources(this.checkBoxChannel56, "checkBoxChannel56");
            this.checkBoxChannel56.Name = "checkBoxChannel56";
            this.checkBoxChannel56.UseVisualStyleBackColor = true;
            // 
            // checkBoxChannel64
            // 
            resources.ApplyResources(this.checkBoxChannel64, "checkBoxChannel64");
            this.checkBoxChannel64.Name = "checkBoxChannel64";
            this.checkBoxChannel64.UseVisualStyleBackColor = true;
            // 
            // checkBoxChannel60
            // 
            resources.ApplyResources(this.checkBoxChannel60, "checkBoxChannel60");
            this.checkBoxChannel60.Name = "checkBoxChannel60";
            this.checkBoxChannel60.UseVisualStyleBackColor = true;
            // 
            // checkBoxChannel52
            // 
            resources.ApplyResources(this.checkBoxChannel52, "checkBoxChannel52");
            this.checkBoxChannel52.Name = "checkBoxChannel52";
            this.checkBoxChannel52.UseVisualStyleBackColor = true;
            // 
            // groupBoxUNII2Extended
            // 
            this.groupBoxUNII2Extended.BackColor = System.Drawing.Color.Gainsboro;
            this.groupBoxUNII2Extended.Controls.Add(this.checkBoxChannel132);
            this.groupBoxUNII2Extended.Controls.Add(this.checkBoxChannel140);
            this.groupBoxUNII2Extended.Controls.Add(this.checkBoxChannel136);
            this.groupBoxUNII2Extended.Controls.Add(this.checkBoxChannel116);
            this.groupBoxUNII2Extended.Controls.Add(this.checkBoxSelectAllUNII2Extended);
            this.groupBoxUNII2Extended.Controls.Add(this.checkBoxChannel104);
            this.groupBoxUNII2Extended.Controls.Add(this.checkBoxChannel112);
            this.groupBoxUNII2Extended.Controls.Add(this.checkBoxChannel108);
            this.groupBoxUNII2Extended.Controls.Add(this.checkBoxChannel100);
            resources.ApplyResources(this.groupBoxUNII2Extended, "groupBoxUNII2Extended");
            this.groupBoxUNII2Extended.Name = "groupBoxUNII2Extended";
            this.groupBoxUNII2Extended.TabStop = false;
            // 
            // checkBoxChannel132
            // 
            resources.ApplyResources(this.checkBoxChannel132, "checkBoxChannel132");
            this.checkBoxChannel132.Name = "checkBoxChannel132";
            this.checkBoxChannel132.UseVisualStyleBackColor = true;
            // 
            // checkBoxChannel140
            // 
            resources.ApplyResources(this.checkBoxChannel140, "checkBoxChannel140");
            this.checkBoxChannel140.Name = "checkBoxChannel140";
            this.checkBoxChannel140.UseVisualStyleBackColor = true;
            // 
            // checkBoxChannel136
            // 
            resources.ApplyResources(this.checkBoxChannel136, "checkBoxChannel136");
            this.checkBoxChannel136.Name = "checkBoxChannel136";
            this.checkBoxChannel136.UseVisualStyleBackColor = true;
            // 
            // checkBoxChannel116
            // 
            resources.ApplyResources(this.checkBoxChannel116, "checkBoxChannel116");
            this.checkBoxChannel116.Name = "checkBoxChannel116";
            this.checkBoxChannel116.UseVisualStyleBackColor = true;
            // 
            // checkBoxSelectAllUNII2Extended
            // 
            resources.ApplyResources(this.checkBoxSelectAllUNII2Extended, "checkBoxSelectAllUNII2Extended");
            this.checkBoxSelectAllUNII2Extended.Name = "checkBoxSelectAllUNII2Extended";
            this.checkBoxSelectAllUNII2Extended.UseVisualStyleBackColor = true;
            this.checkBoxSelectAllUNII2Extended.CheckedChanged += new System.EventHandler(this.checkBoxSelectAllUNII2Extended_CheckedChanged);
            // 
            // checkBoxChannel104
            // 
            resources.ApplyResources(this.checkBoxChannel104, "checkBoxChannel104");
            this.checkBoxChannel104.Name = "checkBoxChannel104";
            this.checkBoxChannel104.UseVisualStyleBackColor = true;
            // 
            // checkBoxChannel112
            // 
            resources.ApplyResources(this.checkBoxChannel112, "checkBoxChannel112");
            this.checkBoxChannel112.Name = "checkBoxChannel112";
            this.checkBoxChannel112.UseVisualStyleBackColor = true;
            // 
            // checkBoxChannel108
            // 
            resources.ApplyResources(this.checkBoxChannel108, "checkBoxChannel108");
            this.checkBoxChannel108.Name = "checkBoxChannel108";
            this.checkBoxChannel108.UseVisualStyleBackColor = true;
            // 
            // checkBoxChannel100
            // 
            resources.ApplyResources(this.checkBoxChannel100, "checkBoxChannel100");
            this.checkBoxChannel100.Name = "checkBoxChannel100";
            this.checkBoxChannel100.UseVisualStyleBackColor = true;
            // 
            // groupBoxUNII3
            // 
            this.groupBoxUNII3.BackColor = System.Drawing.Color.Gainsboro;
            this.groupBoxUNII3.Controls.Add(this.checkBoxChannel165);
            this.groupBoxUNII3.Controls.Add(this.checkBoxChannel157);
            this.groupBoxUNII3.Controls.Add(this.checkBoxChannel161);
            this.groupBoxUNII3.Controls.Add(this.checkBoxSelectAllUNII3);
            this.groupBoxUNII3.Controls.Add(this.checkBoxChannel153);
            this.groupBoxUNII3.Controls.Add(this.checkBoxChannel149);
            resources.ApplyResources(this.groupBoxUNII3, "groupBoxUNII3");
            this.groupBoxUNII3.Name = "groupBoxUNII3";
            this.groupBoxUNII3.TabStop = false;
            // 
            // checkBoxChannel165
            // 
            resources.ApplyResources(this.checkBoxChannel165, "checkBoxChannel165");
            this.checkBoxChannel165.Name = "checkBoxChannel165";
            this.checkBoxChannel165.UseVisualStyleBackColor = true;
            // 
            // checkBoxChannel157
            // 
            resources.ApplyResources(this.checkBoxChannel157, "checkBoxChannel157");
            this.checkBoxChannel157.Name = "checkBoxChannel157";
            this.checkBoxChannel157.UseVisualStyleBackColor = true;
            // 
            // checkBoxChannel161
            // 
            resources.ApplyResources(this.checkBoxChannel161, "checkBoxChannel161");
            this.checkBoxChannel161.Name = "checkBoxChannel161";
            this.checkBoxChannel161.UseVisualStyleBackColor = true;
            // 
            // checkBoxSelectAllUNII3
            // 
            resources.ApplyResources(this.checkBoxSelectAllUNII3, "checkBoxSelectAllUNII3");
            this.checkBoxSelectAllUNII3.Name = "checkBoxSelectAllUNII3";
            this.checkBoxSelectAllUNII3.UseVisualStyleBackColor = true;
            this.checkBoxSelectAllUNII3.CheckedChanged += new System.EventHandler(this.checkBoxSelectAllUNII3_CheckedChanged);
            // 
            // checkBoxChannel153
            // 
            resources.ApplyResources(this.checkBoxChannel153, "checkBoxChannel153");
            this.checkBoxChannel153.Name = "checkBoxChannel153";
            this.checkBoxChannel153.UseVisualStyleBackColor = true;
            // 
            // checkBoxChannel149
            // 
            resources.ApplyResources(this.checkBoxChannel149, "checkBoxChannel149");
            this.checkBoxChannel149.Name = "checkBoxChannel149";
            this.checkBoxChannel149.UseVisualStyleBackColor = true;
            // 
            // buttonCancel
            // 
            resources.ApplyResources(this.buttonCancel, "buttonCancel");
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // buttonOK
            // 
            resources.ApplyResources(this.buttonOK, "buttonOK");
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // WiFiChannelsWnd
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.groupBoxUNII3);
            this.Controls.Add(this.groupBoxUNII2Extended);
            this.Controls.Add(this.groupBoxUNII2);
            this.Controls.Add(this.groupBoxUNII1);
            this.Controls.Add(this.groupBox24GHz);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "WiFiChannelsWnd";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.WiFiChannelsWnd_FormClosing);
            this.Load += new System.EventHandler(this.WiFiChannelsWnd_Load);
            this.groupBox24GHz.ResumeLayout(false);
            this.groupBox24GHz.PerformLayout();
            this.groupBoxUNII1.ResumeLayout(false);
            this.groupBoxUNII1.PerformLayout();
            this.groupBoxUNII2.ResumeLayout(false);
            this.groupBoxUNII2.PerformLayout();
            this.groupBoxUNII2Extended.ResumeLayout(false);
            this.groupBoxUNII2Extended.PerformLayout();
            this.groupBoxUNII3.ResumeLayout(false);
            this.groupBoxUNII3.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.CheckBox checkBoxChannel1;
        private System.Windows.Forms.CheckBox checkBoxChannel2;
        private System.Windows.Forms.CheckBox checkBoxChannel3;
        private System.Windows.Forms.CheckBox checkBoxChannel4;
        private System.Windows.Forms.CheckBox checkBoxChannel5;
        private System.Windows.Forms.CheckBox checkBoxChannel6;
        private System.Windows.Forms.CheckBox checkBoxChannel7;
        private System.Windows.Forms.CheckBox checkBoxChannel8;
        private System.Windows.Forms.CheckBox checkBoxChannel9;
        private System.Windows.Forms.CheckBox checkBoxChannel10;
        private System.Windows.Forms.CheckBox checkBoxChannel11;
        private System.Windows.Forms.CheckBox checkBoxChannel12;
        private System.Windows.Forms.CheckBox checkBoxChannel13;
        private System.Windows.Forms.CheckBox checkBoxChannel14;
        private System.Windows.Forms.GroupBox groupBox24GHz;
        private System.Windows.Forms.CheckBox checkBoxSelectAll24GHz;
        private System.Windows.Forms.GroupBox groupBoxUNII1;
        private System.Windows.Forms.CheckBox checkBoxSelectAllUNII1;
        private System.Windows.Forms.CheckBox checkBoxChannel48;
        private System.Windows.Forms.CheckBox checkBoxChannel36;
        private System.Windows.Forms.CheckBox checkBoxChannel40;
        private System.Windows.Forms.CheckBox checkBoxChannel44;
        private System.Windows.Forms.GroupBox groupBoxUNII2;
        private System.Windows.Forms.CheckBox checkBoxSelectAllUNII2;
        private System.Windows.Forms.CheckBox checkBoxChannel56;
        private System.Windows.Forms.CheckBox checkBoxChannel64;
        private System.Windows.Forms.CheckBox checkBoxChannel60;
        private System.Windows.Forms.CheckBox checkBoxChannel52;
        private System.Windows.Forms.GroupBox groupBoxUNII2Extended;
        private System.Windows.Forms.CheckBox checkBoxChannel132;
        private System.Windows.Forms.CheckBox checkBoxChannel140;
        private System.Windows.Forms.CheckBox checkBoxChannel136;
        private System.Windows.Forms.CheckBox checkBoxChannel116;
        private System.Windows.Forms.CheckBox checkBoxSelectAllUNII2Extended;
        private System.Windows.Forms.CheckBox checkBoxChannel104;
        private System.Windows.Forms.CheckBox checkBoxChannel112;
        private System.Windows.Forms.CheckBox checkBoxChannel108;
        private System.Windows.Forms.CheckBox checkBoxChannel100;
        private System.Windows.Forms.GroupBox groupBoxUNII3;
        private System.Windows.Forms.CheckBox checkBoxChannel165;
        private System.Windows.Forms.CheckBox checkBoxChannel157;
        private System.Windows.Forms.CheckBox checkBoxChannel161;
        private System.Windows.Forms.CheckBox checkBoxSelectAllUNII3;
        private System.Windows.Forms.CheckBox checkBoxChannel153;
        private System.Windows.Forms.CheckBox checkBoxChannel149;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Button buttonOK;
    }
}
