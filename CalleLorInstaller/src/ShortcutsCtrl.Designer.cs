namespace CalleLorInstaller
{
    partial class ShortcutsCtrl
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ShortcutsCtrl));
            this.labelMessage = new System.Windows.Forms.Label();
            this.groupBoxShortcut = new System.Windows.Forms.GroupBox();
            this.checkBoxControlPanel = new System.Windows.Forms.CheckBox();
            this.checkBoxStartMenu = new System.Windows.Forms.CheckBox();
            this.checkBoxDesktop = new System.Windows.Forms.CheckBox();
            this.pictureBoxCalleLor = new System.Windows.Forms.PictureBox();
            this.groupBoxShortcut.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCalleLor)).BeginInit();
            this.SuspendLayout();
            // 
            // labelMessage
            // 
            this.labelMessage.BackColor = System.Drawing.Color.LightSkyBlue;
            this.labelMessage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelMessage.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.labelMessage.Location = new System.Drawing.Point(11, 190);
            this.labelMessage.Name = "labelMessage";
            this.labelMessage.Size = new System.Drawing.Size(380, 54);
            this.labelMessage.TabIndex = 6;
            this.labelMessage.Text = "Press \"Next\" to create the shortcuts and complete the installation.";
            this.labelMessage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBoxShortcut
            // 
            this.groupBoxShortcut.Controls.Add(this.checkBoxControlPanel);
            this.groupBoxShortcut.Controls.Add(this.checkBoxStartMenu);
            this.groupBoxShortcut.Controls.Add(this.checkBoxDesktop);
            this.groupBoxShortcut.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.groupBoxShortcut.Location = new System.Drawing.Point(11, 14);
            this.groupBoxShortcut.Name = "groupBoxShortcut";
            this.groupBoxShortcut.Size = new System.Drawing.Size(205, 160);
            this.groupBoxShortcut.TabIndex = 5;
            this.groupBoxShortcut.TabStop = false;
            this.groupBoxShortcut.Text = "Shortcuts Creation";
            // 
            // checkBoxControlPanel
            // 
            this.checkBoxControlPanel.BackColor = System.Drawing.SystemColors.Control;
            this.checkBoxControlPanel.Checked = true;
            this.checkBoxControlPanel.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxControlPanel.Enabled = false;
            this.checkBoxControlPanel.Location = new System.Drawing.Point(16, 119);
            this.checkBoxControlPanel.Name = "checkBoxControlPanel";
            this.checkBoxControlPanel.Size = new System.Drawing.Size(170, 20);
            this.checkBoxControlPanel.TabIndex = 0;
            this.checkBoxControlPanel.Text = "Control Panel shortcut\r\n";
            this.checkBoxControlPanel.UseVisualStyleBackColor = false;
            // 
            // checkBoxStartMenu
            // 
            this.checkBoxStartMenu.BackColor = System.Drawing.SystemColors.Control;
            this.checkBoxStartMenu.Checked = true;
            this.checkBoxStartMenu.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxStartMenu.Enabled = false;
            this.checkBoxStartMenu.Location = new System.Drawing.Point(16, 77);
            this.checkBoxStartMenu.Name = "checkBoxStartMenu";
            this.checkBoxStartMenu.Size = new System.Drawing.Size(170, 20);
            this.checkBoxStartMenu.TabIndex = 2;
            this.checkBoxStartMenu.Text = "Start Menu shortcut";
            this.checkBoxStartMenu.UseVisualStyleBackColor = false;
            // 
            // checkBoxDesktop
            // 
            this.checkBoxDesktop.BackColor = System.Drawing.SystemColors.Control;
            this.checkBoxDesktop.Checked = true;
            this.checkBoxDesktop.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxDesktop.Location = new System.Drawing.Point(16, 35);
            this.checkBoxDesktop.Name = "checkBoxDesktop";
            this.checkBoxDesktop.Size = new System.Drawing.Size(170, 20);
            this.checkBoxDesktop.TabIndex = 1;
            this.checkBoxDesktop.Text = "Desktop shortcut";
            this.checkBoxDesktop.UseVisualStyleBackColor = false;
            // 
            // pictureBoxCalleLor
            // 
            this.pictureBoxCalleLor.BackColor = System.Drawing.Color.Moccasin;
            this.pictureBoxCalleLor.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxCalleLor.Image")));
            this.pictureBoxCalleLor.Location = new System.Drawing.Point(236, 14);
            this.pictureBoxCalleLor.Name = "pictureBoxCalleLor";
            this.pictureBoxCalleLor.Size = new System.Drawing.Size(155, 160);
            this.pictureBoxCalleLor.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxCalleLor.TabIndex = 4;
            this.pictureBoxCalleLor.TabStop = false;
            // 
            // ShortcutsCtrl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.labelMessage);
            this.Controls.Add(this.groupBoxShortcut);
            this.Controls.Add(this.pictureBoxCalleLor);
            this.Name = "ShortcutsCtrl";
            this.Size = new System.Drawing.Size(400, 250);
            this.Load += new System.EventHandler(this.ShortcutsCtrl_Load);
            this.groupBoxShortcut.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCalleLor)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label labelMessage;
        private System.Windows.Forms.GroupBox groupBoxShortcut;
        private System.Windows.Forms.PictureBox pictureBoxCalleLor;
        private System.Windows.Forms.CheckBox checkBoxStartMenu;
        private System.Windows.Forms.CheckBox checkBoxDesktop;
        private System.Windows.Forms.CheckBox checkBoxControlPanel;
    }
}
