namespace STanalyser
{
    partial class PreTighteningCtrl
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
            this.labelPretightening = new System.Windows.Forms.Label();
            this.buttonSet = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelPretightening
            // 
            this.labelPretightening.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelPretightening.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelPretightening.Location = new System.Drawing.Point(0, 0);
            this.labelPretightening.Name = "labelPretightening";
            this.labelPretightening.Size = new System.Drawing.Size(140, 37);
            this.labelPretightening.TabIndex = 0;
            this.labelPretightening.Text = "Pre-Tightening";
            this.labelPretightening.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // buttonSet
            // 
            this.buttonSet.Location = new System.Drawing.Point(28, 38);
            this.buttonSet.Name = "buttonSet";
            this.buttonSet.Size = new System.Drawing.Size(80, 30);
            this.buttonSet.TabIndex = 2;
            this.buttonSet.Text = "Set";
            this.buttonSet.UseVisualStyleBackColor = true;
            this.buttonSet.Click += new System.EventHandler(this.buttonSet_Click);
            // 
            // PreTighteningCtrl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.buttonSet);
            this.Controls.Add(this.labelPretightening);
            this.Name = "PreTighteningCtrl";
            this.Size = new System.Drawing.Size(140, 80);
            this.Load += new System.EventHandler(this.PreTighteningCtrl_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label labelPretightening;
        private System.Windows.Forms.Button buttonSet;
    }
}
