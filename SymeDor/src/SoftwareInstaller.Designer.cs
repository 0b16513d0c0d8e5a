namespace SymeDor.Controls
{
    partial class SoftwareInstaller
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SoftwareInstaller));
            this.toolStripButtons = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonDummy1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonReadMe = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonDummy2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonDrivers = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonDummy3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonSetup = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonDummy4 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonMigration = new System.Windows.Forms.ToolStripButton();
            this.timerRefreshButtons = new System.Windows.Forms.Timer(this.components);
            this.toolStripButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStripButtons
            // 
            this.toolStripButtons.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStripButtons.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripButtons.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonDummy1,
            this.toolStripButtonReadMe,
            this.toolStripButtonDummy2,
            this.toolStripButtonDrivers,
            this.toolStripButtonDummy3,
            this.toolStripButtonSetup,
            this.toolStripButtonDummy4,
            this.toolStripButtonMigration});
            this.toolStripButtons.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.toolStripButtons.Location = new System.Drawing.Point(0, 0);
            this.toolStripButtons.Name = "toolStripButtons";
            this.toolStripButtons.Size = new System.Drawing.Size(500, 100);
            this.toolStripButtons.TabIndex = 1;
            // 
            // toolStripButtonDummy1
            // 
            this.toolStripButtonDummy1.AutoSize = false;
            this.toolStripButtonDummy1.AutoToolTip = false;
            this.toolStripButtonDummy1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.None;
            this.toolStripButtonDummy1.Enabled = false;
            this.toolStripButtonDummy1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonDummy1.Name = "toolStripButtonDummy1";
            this.toolStripButtonDummy1.Size = new System.Drawing.Size(15, 97);
            // 
            // toolStripButtonReadMe
            // 
            this.toolStripButtonReadMe.AutoSize = false;
            this.toolStripButtonReadMe.AutoToolTip = false;
            this.toolStripButtonReadMe.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripButtonReadMe.ForeColor = System.Drawing.Color.Blue;
            this.toolStripButtonReadMe.Image = global::SymeDor.Properties.Resources.Txt_Document;
            this.toolStripButtonReadMe.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButtonReadMe.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonReadMe.Name = "toolStripButtonReadMe";
            this.toolStripButtonReadMe.Size = new System.Drawing.Size(100, 97);
            this.toolStripButtonReadMe.Text = "ReadMe File";
            this.toolStripButtonReadMe.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButtonReadMe.Click += new System.EventHandler(this.toolStripButtonReadMe_Click);
            // 
            // toolStripButtonDummy2
            // 
            this.toolStripButtonDummy2.AutoSize = false;
            this.toolStripButtonDummy2.AutoToolTip = false;
            this.toolStripButtonDummy2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.None;
            this.toolStripButtonDummy2.Enabled = false;
            this.toolStripButtonDummy2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonDummy2.Name = "toolStripButtonDummy2";
            this.toolStripButtonDummy2.Size = new System.Drawing.Size(5, 97);
            // 
            // toolStripButtonDrivers
            // 
            this.toolStripButtonDrivers.AutoSize = false;
            this.toolStripButtonDrivers.AutoToolTip = false;
            this.toolStripButtonDrivers.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripButtonDrivers.ForeColor = System.Drawing.Color.Blue;
            this.toolStripButtonDrivers.Image = global::SymeDor.Properties.Resources.Drivers_48;
            this.toolStripButtonDrivers.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButtonDrivers.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonDrivers.Name = "toolStripButtonDrivers";
            this.toolStripButtonDrivers.Size = new System.Drawing.Size(150, 97);
            this.toolStripButtonDrivers.Text = "Install Driver (ADMIN)";
            this.toolStripButtonDrivers.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButtonDrivers.Click += new System.EventHandler(this.toolStripButtonDrivers_Click);
            // 
            // toolStripButtonDummy3
            // 
            this.toolStripButtonDummy3.AutoSize = false;
            this.toolStripButtonDummy3.AutoToolTip = false;
            this.toolStripButtonDummy3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.None;
            this.toolStripButtonDummy3.Enabled = false;
            this.toolStripButtonDummy3.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonDummy3.Image")));
            this.toolStripButtonDummy3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonDummy3.Name = "toolStripButtonDummy3";
            this.toolStripButtonDummy3.Size = new System.Drawing.Size(5, 97);
            // 
            // toolStripButtonSetup
            // 
            this.toolStripButtonSetup.AutoSize = false;
            this.toolStripButtonSetup.AutoToolTip = false;
            this.toolStripButtonSetup.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripButtonSetup.ForeColor = System.Drawing.Color.Blue;
            this.toolStripButtonSetup.Image = global::SymeDor.Properties.Resources.CalleLor_Icon;
            this.toolStripButtonSetup.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButtonSetup.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonSetup.Name = "toolStripButtonSetup";
            this.toolStripButtonSetup.Size = new System.Drawing.Size(150, 97);
            this.toolStripButtonSetup.Tag = "";
            this.toolStripButtonSetup.Text = "Install Software";
            this.toolStripButtonSetup.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButtonSetup.Click += new System.EventHandler(this.toolStripButtonSetup_Click);
            // 
            // toolStripButtonDummy4
            // 
            this.toolStripButtonDummy4.AutoSize = false;
            this.toolStripButtonDummy4.AutoToolTip = false;
            this.toolStripButtonDummy4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.None;
            this.toolStripButtonDummy4.Enabled = false;
            this.toolStripButtonDummy4.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonDummy4.Image")));
            this.toolStripButtonDummy4.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonDummy4.Name = "toolStripButtonDummy4";
            this.toolStripButtonDummy4.Size = new System.Drawing.Size(5, 97);
            // 
            // toolStripButtonMigration
            // 
            this.toolStripButtonMigration.AutoSize = false;
            this.toolStripButtonMigration.AutoToolTip = false;
            this.toolStripButtonMigration.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripButtonMigration.ForeColor = System.Drawing.Color.Blue;
            this.toolStripButtonMigration.Image = global::SymeDor.Properties.Resources.DB_Migration_48;
            this.toolStripButtonMigration.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButtonMigration.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonMigration.Name = "toolStripButtonMigration";
            this.toolStripButtonMigration.Size = new System.Drawing.Size(140, 97);
            this.toolStripButtonMigration.Tag = "";
            this.toolStripButtonMigration.Text = "DB Migration";
            this.toolStripButtonMigration.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButtonMigration.Click += new System.EventHandler(this.toolStripButtonMigration_Click);
            // 
            // timerRefreshButtons
            // 
            this.timerRefreshButtons.Interval = 5000;
            this.timerRefreshButtons.Tick += new System.EventHandler(this.timerRefreshButtons_Tick);
            // 
            // SoftwareInstaller
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.toolStripButtons);
            this.Name = "SoftwareInstaller";
            this.Size = new System.Drawing.Size(500, 100);
            this.Load += new System.EventHandler(this.SoftwareInstaller_Load);
            this.toolStripButtons.ResumeLayout(false);
            this.toolStripButtons.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStripButtons;
        private System.Windows.Forms.ToolStripButton toolStripButtonReadMe;
        private System.Windows.Forms.ToolStripButton toolStripButtonSetup;
        private System.Windows.Forms.ToolStripButton toolStripButtonDummy1;
        private System.Windows.Forms.ToolStripButton toolStripButtonDummy2;
        private System.Windows.Forms.ToolStripButton toolStripButtonDrivers;
        private System.Windows.Forms.ToolStripButton toolStripButtonDummy3;
        private System.Windows.Forms.ToolStripButton toolStripButtonDummy4;
        private System.Windows.Forms.ToolStripButton toolStripButtonMigration;
        internal System.Windows.Forms.Timer timerRefreshButtons;
    }
}
