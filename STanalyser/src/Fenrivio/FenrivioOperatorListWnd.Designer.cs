namespace STanalyser.Fenrivio
{
    partial class FenrivioOperatorListWnd
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label oLabelListTitle;
        private System.Windows.Forms.ListView oListViewOperators;
        private System.Windows.Forms.ColumnHeader oOperatorName;
        private System.Windows.Forms.Button oButtonClose;
        private System.Windows.Forms.ContextMenuStrip oMenuOperator;
        private System.Windows.Forms.ToolStripMenuItem newOperatorToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem modifyOperatorToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deleteOperatorToolStripMenuItem;
        private System.Windows.Forms.Button oButtonNew;
        private System.Windows.Forms.Button oButtonModify;
        private System.Windows.Forms.Button oButtonDelete;
        private System.Windows.Forms.Button oButtonSave;
        private System.Windows.Forms.TextBox textBoxOperator;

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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FenrivioOperatorListWnd));
            this.oLabelListTitle = new System.Windows.Forms.Label();
            this.oListViewOperators = new System.Windows.Forms.ListView();
            this.oOperatorName = new System.Windows.Forms.ColumnHeader();
            this.oMenuOperator = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.newOperatorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.modifyOperatorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteOperatorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.oButtonClose = new System.Windows.Forms.Button();
            this.oButtonNew = new System.Windows.Forms.Button();
            this.oButtonModify = new System.Windows.Forms.Button();
            this.oButtonDelete = new System.Windows.Forms.Button();
            this.oButtonSave = new System.Windows.Forms.Button();
            this.textBoxOperator = new System.Windows.Forms.TextBox();
            this.oMenuOperator.SuspendLayout();
            this.SuspendLayout();
            // 
            // oLabelListTitle
            // 
            resources.ApplyResources(this.oLabelListTitle, "oLabelListTitle");
            this.oLabelListTitle.Name = "oLabelListTitle";
            // 
            // oListViewOperators
            // 
            this.oListViewOperators.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.oOperatorName});
            this.oListViewOperators.ContextMenuStrip = this.oMenuOperator;
            this.oListViewOperators.FullRowSelect = true;
            this.oListViewOperators.GridLines = true;
            this.oListViewOperators.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.oListViewOperators.HideSelection = false;
            resources.ApplyResources(this.oListViewOperators, "oListViewOperators");
            this.oListViewOperators.MultiSelect = false;
            this.oListViewOperators.Name = "oListViewOperators";
            this.oListViewOperators.UseCompatibleStateImageBehavior = false;
            this.oListViewOperators.View = System.Windows.Forms.View.Details;
            this.oListViewOperators.SelectedIndexChanged += new System.EventHandler(this.oListViewOperators_SelectedIndexChanged);
            // 
            // oOperatorName
            // 
            resources.ApplyResources(this.oOperatorName, "oOperatorName");
            // 
            // oMenuOperator
            // 
            this.oMenuOperator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newOperatorToolStripMenuItem,
            this.modifyOperatorToolStripMenuItem,
            this.deleteOperatorToolStripMenuItem});
            this.oMenuOperator.Name = "oMenuOperator";
            resources.ApplyResources(this.oMenuOperator, "oMenuOperator");
            this.oMenuOperator.Opening += new System.ComponentModel.CancelEventHandler(this.oMenuOperator_Opening);
            // 
            // newOperatorToolStripMenuItem
            // 
            this.newOperatorToolStripMenuItem.Name = "newOperatorToolStripMenuItem";
            resources.ApplyResources(this.newOperatorToolStripMenuItem, "newOperatorToolStripMenuItem");
            this.newOperatorToolStripMenuItem.Click += new System.EventHandler(this.newOperatorToolStripMenuItem_Click);
            // 
            // modifyOperatorToolStripMenuItem
            // 
            this.modifyOperatorToolStripMenuItem.Name = "modifyOperatorToolStripMenuItem";
            resources.ApplyResources(this.modifyOperatorToolStripMenuItem, "modifyOperatorToolStripMenuItem");
            this.modifyOperatorToolStripMenuItem.Click += new System.EventHandler(this.modifyOperatorToolStripMenuItem_Click);
            // 
            // deleteOperatorToolStripMenuItem
            // 
            this.deleteOperatorToolStripMenuItem.Name = "deleteOperatorToolStripMenuItem";
            resources.ApplyResources(this.deleteOperatorToolStripMenuItem, "deleteOperatorToolStripMenuItem");
            this.deleteOperatorToolStripMenuItem.Click += new System.EventHandler(this.deleteOperatorToolStripMenuItem_Click);
            // 
            // oButtonClose
            // 
            resources.ApplyResources(this.oButtonClose, "oButtonClose");
            this.oButtonClose.Name = "oButtonClose";
            this.oButtonClose.UseVisualStyleBackColor = true;
            this.oButtonClose.Click += new System.EventHandler(this.oButtonClose_Click);
            // 
            // oButtonNew
            // 
            resources.ApplyResources(this.oButtonNew, "oButtonNew");
            this.oButtonNew.Name = "oButtonNew";
            this.oButtonNew.UseVisualStyleBackColor = true;
            this.oButtonNew.Click += new System.EventHandler(this.oButtonNew_Click);
            // 
            // oButtonModify
            // 
            resources.ApplyResources(this.oButtonModify, "oButtonModify");
            this.oButtonModify.Name = "oButtonModify";
            this.oButtonModify.UseVisualStyleBackColor = true;
            this.oButtonModify.Click += new System.EventHandler(this.oButtonModify_Click);
            // 
            // oButtonDelete
            // 
            resources.ApplyResources(this.oButtonDelete, "oButtonDelete");
            this.oButtonDelete.Name = "oButtonDelete";
            this.oButtonDelete.UseVisualStyleBackColor = true;
            this.oButtonDelete.Click += new System.EventHandler(this.oButtonDelete_Click);
            // 
            // oButtonSave
            // 
            resources.ApplyResources(this.oButtonSave, "oButtonSave");
            this.oButtonSave.Name = "oButtonSave";
            this.oButtonSave.UseVisualStyleBackColor = true;
            this.oButtonSave.Click += new System.EventHandler(this.oButtonSave_Click);
            // 
            // textBoxOperator
            // 
            this.textBoxOperator.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.textBoxOperator, "textBoxOperator");
            this.textBoxOperator.Name = "textBoxOperator";
            this.textBoxOperator.ReadOnly = true;
            this.textBoxOperator.TextChanged += new System.EventHandler(this.textBoxOperator_TextChanged);
            this.textBoxOperator.Leave += new System.EventHandler(this.textBoxOperator_Leave);
            // 
            // FenrivioOperatorListWnd
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.textBoxOperator);
            this.Controls.Add(this.oButtonSave);
            this.Controls.Add(this.oButtonDelete);
            this.Controls.Add(this.oButtonModify);
            this.Controls.Add(this.oButtonNew);
            this.Controls.Add(this.oButtonClose);
            this.Controls.Add(this.oListViewOperators);
            this.Controls.Add(this.oLabelListTitle);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "FenrivioOperatorListWnd";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Load += new System.EventHandler(this.FenrivioOperatorListWnd_Load);
            this.oMenuOperator.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
