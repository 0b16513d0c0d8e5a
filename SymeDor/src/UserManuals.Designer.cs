namespace SymeDor.Controls
{
    partial class UserManuals
    {
        private System.ComponentModel.IContainer components = null;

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
            this.toolStripButtons = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonQshield = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonAlpha = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonDelta = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonDwta = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonCart = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonDummy = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStripButtons
            // 
            this.toolStripButtons.BackColor = System.Drawing.Color.White;
            this.toolStripButtons.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStripButtons.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripButtons.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonDummy,
            this.toolStripButtonAlpha,
            this.toolStripButtonDelta,
            this.toolStripButtonDwta,
            this.toolStripButtonCart,
            this.toolStripButtonQshield});
            this.toolStripButtons.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.toolStripButtons.Location = new System.Drawing.Point(0, 0);
            this.toolStripButtons.Name = "toolStripButtons";
            this.toolStripButtons.Size = new System.Drawing.Size(500, 100);
            this.toolStripButtons.TabIndex = 0;
            this.toolStripButtons.Text = "toolStrip1";
            // 
            // toolStripButtonQshield
            // 
            this.toolStripButtonQshield.AutoSize = false;
            this.toolStripButtonQshield.BackColor = System.Drawing.Color.White;
            this.toolStripButtonQshield.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold);
            this.toolStripButtonQshield.ForeColor = System.Drawing.Color.Blue;
            this.toolStripButtonQshield.Image = global::SymeDor.Properties.Resources.Pdf_Icon;
            this.toolStripButtonQshield.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButtonQshield.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonQshield.Name = "toolStripButtonQshield";
            this.toolStripButtonQshield.Size = new System.Drawing.Size(100, 97);
            this.toolStripButtonQshield.Text = " QShield";
            this.toolStripButtonQshield.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButtonQshield.Click += new System.EventHandler(this.toolStripButtonQshield_Click);
            // 
            // toolStripButtonAlpha
            // 
            this.toolStripButtonAlpha.AutoSize = false;
            this.toolStripButtonAlpha.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripButtonAlpha.ForeColor = System.Drawing.Color.Blue;
            this.toolStripButtonAlpha.Image = global::SymeDor.Properties.Resources.Pdf_Icon;
            this.toolStripButtonAlpha.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButtonAlpha.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonAlpha.Name = "toolStripButtonAlpha";
            this.toolStripButtonAlpha.Size = new System.Drawing.Size(100, 97);
            this.toolStripButtonAlpha.Text = " Alpha";
            this.toolStripButtonAlpha.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButtonAlpha.Click += new System.EventHandler(this.toolStripButtonAlpha_Click);
            // 
            // toolStripButtonDelta
            // 
            this.toolStripButtonDelta.AutoSize = false;
            this.toolStripButtonDelta.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripButtonDelta.ForeColor = System.Drawing.Color.Blue;
            this.toolStripButtonDelta.Image = global::SymeDor.Properties.Resources.Pdf_Icon;
            this.toolStripButtonDelta.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButtonDelta.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonDelta.Name = "toolStripButtonDelta";
            this.toolStripButtonDelta.Size = new System.Drawing.Size(100, 97);
            this.toolStripButtonDelta.Text = " Delta";
            this.toolStripButtonDelta.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButtonDelta.Click += new System.EventHandler(this.toolStripButtonDelta_Click);
            // 
            // toolStripButtonDwta
            // 
            this.toolStripButtonDwta.AutoSize = false;
            this.toolStripButtonDwta.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripButtonDwta.ForeColor = System.Drawing.Color.Blue;
            this.toolStripButtonDwta.Image = global::SymeDor.Properties.Resources.Pdf_Icon;
            this.toolStripButtonDwta.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButtonDwta.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonDwta.Name = "toolStripButtonDwta";
            this.toolStripButtonDwta.Size = new System.Drawing.Size(100, 97);
            this.toolStripButtonDwta.Text = " Delta Wrench";
            this.toolStripButtonDwta.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButtonDwta.Click += new System.EventHandler(this.toolStripButtonDwta_Click);
            // 
            // toolStripButtonCart
            // 
            this.toolStripButtonCart.AutoSize = false;
            this.toolStripButtonCart.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripButtonCart.ForeColor = System.Drawing.Color.Blue;
            this.toolStripButtonCart.Image = global::SymeDor.Properties.Resources.Pdf_Icon;
            this.toolStripButtonCart.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButtonCart.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonCart.Name = "toolStripButtonCart";
            this.toolStripButtonCart.Size = new System.Drawing.Size(100, 97);
            this.toolStripButtonCart.Text = "  Delta Cart";
            this.toolStripButtonCart.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButtonCart.Click += new System.EventHandler(this.toolStripButtonCart_Click);
            // 
            // toolStripButtonDummy
            // 
            this.toolStripButtonDummy.AutoSize = false;
            this.toolStripButtonDummy.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonDummy.Enabled = false;
            this.toolStripButtonDummy.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonDummy.Name = "toolStripButtonDummy";
            this.toolStripButtonDummy.Size = new System.Drawing.Size(35, 97);
            // 
            // UserManuals
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.toolStripButtons);
            this.Name = "UserManuals";
            this.Size = new System.Drawing.Size(500, 100);
            this.Load += new System.EventHandler(this.UserManuals_Load);
            this.toolStripButtons.ResumeLayout(false);
            this.toolStripButtons.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ToolStrip toolStripButtons;
        private System.Windows.Forms.ToolStripButton toolStripButtonAlpha;
        private System.Windows.Forms.ToolStripButton toolStripButtonDelta;
        private System.Windows.Forms.ToolStripButton toolStripButtonDwta;
        private System.Windows.Forms.ToolStripButton toolStripButtonCart;
        private System.Windows.Forms.ToolStripButton toolStripButtonQshield;
        private System.Windows.Forms.ToolStripButton toolStripButtonDummy;
    }
}
