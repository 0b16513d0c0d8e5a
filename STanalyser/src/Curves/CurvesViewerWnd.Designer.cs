namespace STanalyser.Curves
{
    partial class CurvesViewerWnd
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
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CurvesViewerWnd));
            this.tabPageCurve1 = new System.Windows.Forms.TabPage();
            this.tabPageCurve2 = new System.Windows.Forms.TabPage();
            this.tabPageCurve3 = new System.Windows.Forms.TabPage();
            this.tabPageCurve4 = new System.Windows.Forms.TabPage();
            this.tabPageCurve5 = new System.Windows.Forms.TabPage();
            this.tabPageCurve7 = new System.Windows.Forms.TabPage();
            this.splitContainerMain = new System.Windows.Forms.SplitContainer();
            this.buttonImage = new System.Windows.Forms.Button();
            this.buttonValues = new System.Windows.Forms.Button();
            this.buttonReport = new System.Windows.Forms.Button();
            this.labelCurveLoading = new System.Windows.Forms.Label();
            this.progressBarLoading = new System.Windows.Forms.ProgressBar();
            this.buttonDelete = new System.Windows.Forms.Button();
            this.buttonCompare = new System.Windows.Forms.Button();
            this.buttonRefresh = new System.Windows.Forms.Button();
            this.buttonClose = new System.Windows.Forms.Button();
            this.splitContainerCurves = new System.Windows.Forms.SplitContainer();
            this.tabControlCurves = new System.Windows.Forms.TabControl();
            this.tabPageCurve6 = new System.Windows.Forms.TabPage();
            this.tabPageCurve8 = new System.Windows.Forms.TabPage();
            this.tabPageCurve9 = new System.Windows.Forms.TabPage();
            this.tabPageCurve10 = new System.Windows.Forms.TabPage();
            this.tabPageCurve11 = new System.Windows.Forms.TabPage();
            this.tabPageCurve12 = new System.Windows.Forms.TabPage();
            this.tabPageCurve13 = new System.Windows.Forms.TabPage();
            this.tabPageCurve14 = new System.Windows.Forms.TabPage();
            this.tabPageCurve15 = new System.Windows.Forms.TabPage();
            this.tabPageCurve16 = new System.Windows.Forms.TabPage();
            this.tabPageCurve17 = new System.Windows.Forms.TabPage();
            this.tabPageCurve18 = new System.Windows.Forms.TabPage();
            this.tabPageCurve19 = new System.Windows.Forms.TabPage();
            this.tabPageCurve20 = new System.Windows.Forms.TabPage();
            this.tabPageCurve21 = new System.Windows.Forms.TabPage();
            this.tabPageCurve22 = new System.Windows.Forms.TabPage();
            this.tabPageCurve23 = new System.Windows.Forms.TabPage();
            this.tabPageCurve24 = new System.Windows.Forms.TabPage();
            this.tabPageCurve25 = new System.Windows.Forms.TabPage();
            this.menuStripDummy = new System.Windows.Forms.MenuStrip();
            this.timerCurveLoading = new System.Windows.Forms.Timer(this.components);
            this.splitContainerMain.Panel1.SuspendLayout();
            this.splitContainerMain.Panel2.SuspendLayout();
            this.splitContainerMain.SuspendLayout();
            this.splitContainerCurves.Panel2.SuspendLayout();
            this.splitContainerCurves.SuspendLayout();
            this.tabControlCurves.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabPageCurve1
            // 
            this.tabPageCurve1.AutoScroll = true;
            this.tabPageCurve1.Location = new System.Drawing.Point(4, 49);
            this.tabPageCurve1.Name = "tabPageCurve1";
            this.tabPageCurve1.Size = new System.Drawing.Size(960, 484);
            this.tabPageCurve1.TabIndex = 0;
            this.tabPageCurve1.Text = "Curve 1";
            this.tabPageCurve1.UseVisualStyleBackColor = true;
            // 
            // tabPageCurve2
            // 
            this.tabPageCurve2.AutoScroll = true;
            this.tabPageCurve2.Location = new System.Drawing.Point(4, 49);
            this.tabPageCurve2.Name = "tabPageCurve2";
            this.tabPageCurve2.Size = new System.Drawing.Size(960, 484);
            this.tabPageCurve2.TabIndex = 1;
            this.tabPageCurve2.Text = "Curve 2";
            this.tabPageCurve2.UseVisualStyleBackColor = true;
            // 
            // tabPageCurve3
            // 
            this.tabPageCurve3.AutoScroll = true;
            this.tabPageCurve3.Location = new System.Drawing.Point(4, 49);
            this.tabPageCurve3.Name = "tabPageCurve3";
            this.tabPageCurve3.Size = new System.Drawing.Size(960, 484);
            this.tabPageCurve3.TabIndex = 2;
            this.tabPageCurve3.Text = "Curve 3";
            this.tabPageCurve3.UseVisualStyleBackColor = true;
            // 
            // tabPageCurve4
            // 
            this.tabPageCurve4.AutoScroll = true;
            this.tabPageCurve4.Location = new System.Drawing.Point(4, 49);
            this.tabPageCurve4.Name = "tabPageCurve4";
            this.tabPageCurve4.Size = new System.Drawing.Size(960, 484);
            this.tabPageCurve4.TabIndex = 3;
            this.tabPageCurve4.Text = "Curve 4";
            this.tabPageCurve4.UseVisualStyleBackColor = true;
            // 
            // tabPageCurve5
            // 
            this.tabPageCurve5.AutoScroll = true;
            this.tabPageCurve5.Location = new System.Drawing.Point(4, 49);
            this.tabPageCurve5.Name = "tabPageCurve5";
            this.tabPageCurve5.Size = new System.Drawing.Size(960, 484);
            this.tabPageCurve5.TabIndex = 4;
            this.tabPageCurve5.Text = "Curve 5";
            this.tabPageCurve5.UseVisualStyleBackColor = true;
            // 
            // tabPageCurve7
            // 
            this.tabPageCurve7.AutoScroll = true;
            this.tabPageCurve7.Location = new System.Drawing.Point(4, 49);
            this.tabPageCurve7.Name = "tabPageCurve7";
            this.tabPageCurve7.Size = new System.Drawing.Size(960, 484);
            this.tabPageCurve7.TabIndex = 6;
            this.tabPageCurve7.Text = "Curve 7";
            this.tabPageCurve7.UseVisualStyleBackColor = true;
            // 
            // splitContainerMain
            // 
            this.splitContainerMain.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.splitContainerMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerMain.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainerMain.IsSplitterFixed = true;
            this.splitContainerMain.Location = new System.Drawing.Point(0, 3);
            this.splitContainerMain.Name = "splitContainerMain";
            this.splitContainerMain.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainerMain.Panel1
            // 
            this.splitContainerMain.Panel1.AutoScroll = true;
            this.splitContainerMain.Panel1.BackColor = System.Drawing.Color.Gainsboro;
            this.splitContainerMain.Panel1.Controls.Add(this.buttonImage);
            this.splitContainerMain.Panel1.Controls.Add(this.buttonValues);
            this.splitContainerMain.Panel1.Controls.Add(this.buttonReport);
            this.splitContainerMain.Panel1.Controls.Add(this.labelCurveLoading);
            this.splitContainerMain.Panel1.Controls.Add(this.progressBarLoading);
            this.splitContainerMain.Panel1.Controls.Add(this.buttonDelete);
            this.splitContainerMain.Panel1.Controls.Add(this.buttonCompare);
            this.splitContainerMain.Panel1.Controls.Add(this.buttonRefresh);
            this.splitContainerMain.Panel1.Controls.Add(this.buttonClose);
            // 
            // splitContainerMain.Panel2
            // 
            this.splitContainerMain.Panel2.AutoScroll = true;
            this.splitContainerMain.Panel2.Controls.Add(this.splitContainerCurves);
            this.splitContainerMain.Size = new System.Drawing.Size(974, 573);
            this.splitContainerMain.SplitterDistance = 30;
            this.splitContainerMain.TabIndex = 1;
            // 
            // buttonImage
            // 
            this.buttonImage.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonImage.Image = ((System.Drawing.Image)(resources.GetObject("buttonImage.Image")));
            this.buttonImage.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.buttonImage.Location = new System.Drawing.Point(579, 0);
            this.buttonImage.Name = "buttonImage";
            this.buttonImage.Size = new System.Drawing.Size(90, 28);
            this.buttonImage.TabIndex = 12;
            this.buttonImage.Text = "Chart";
            this.buttonImage.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonImage.UseVisualStyleBackColor = true;
            this.buttonImage.Click += new System.EventHandler(this.buttonImage_Click);
            // 
            // buttonValues
            // 
            this.buttonValues.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonValues.Image = ((System.Drawing.Image)(resources.GetObject("buttonValues.Image")));
            this.buttonValues.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.buttonValues.Location = new System.Drawing.Point(670, 0);
            this.buttonValues.Name = "buttonValues";
            this.buttonValues.Size = new System.Drawing.Size(90, 28);
            this.buttonValues.TabIndex = 11;
            this.buttonValues.Text = "Values";
            this.buttonValues.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonValues.UseVisualStyleBackColor = true;
            this.buttonValues.Click += new System.EventHandler(this.buttonValues_Click);
            // 
            // buttonReport
            // 
            this.buttonReport.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonReport.Image = ((System.Drawing.Image)(resources.GetObject("buttonReport.Image")));
            this.buttonReport.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.buttonReport.Location = new System.Drawing.Point(761, 0);
            this.buttonReport.Name = "buttonReport";
            this.buttonReport.Size = new System.Drawing.Size(90, 28);
            this.buttonReport.TabIndex = 10;
            this.buttonReport.Text = "Report";
            this.buttonReport.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonReport.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonReport.UseVisualStyleBackColor = true;
            this.buttonReport.Click += new System.EventHandler(this.buttonReport_Click);
            // 
            // labelCurveLoading
            // 
            this.labelCurveLoading.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.labelCurveLoading.AutoSize = true;
            this.labelCurveLoading.BackColor = System.Drawing.Color.White;
            this.labelCurveLoading.Location = new System.Drawing.Point(495, 7);
            this.labelCurveLoading.Name = "labelCurveLoading";
            this.labelCurveLoading.Size = new System.Drawing.Size(92, 13);
            this.labelCurveLoading.TabIndex = 9;
            this.labelCurveLoading.Text = "Loading curves ...";
            this.labelCurveLoading.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // progressBarLoading
            // 
            this.progressBarLoading.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.progressBarLoading.Location = new System.Drawing.Point(189, 2);
            this.progressBarLoading.Name = "progressBarLoading";
            this.progressBarLoading.RightToLeftLayout = true;
            this.progressBarLoading.Size = new System.Drawing.Size(300, 23);
            this.progressBarLoading.TabIndex = 8;
            // 
            // buttonDelete
            // 
            this.buttonDelete.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonDelete.Image = ((System.Drawing.Image)(resources.GetObject("buttonDelete.Image")));
            this.buttonDelete.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.buttonDelete.Location = new System.Drawing.Point(852, 0);
            this.buttonDelete.Name = "buttonDelete";
            this.buttonDelete.Size = new System.Drawing.Size(90, 28);
            this.buttonDelete.TabIndex = 7;
            this.buttonDelete.Text = "Delete";
            this.buttonDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonDelete.UseVisualStyleBackColor = true;
            this.buttonDelete.Click += new System.EventHandler(this.buttonDelete_Click);
            // 
            // buttonCompare
            // 
            this.buttonCompare.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonCompare.Image = ((System.Drawing.Image)(resources.GetObject("buttonCompare.Image")));
            this.buttonCompare.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.buttonCompare.Location = new System.Drawing.Point(95, 0);
            this.buttonCompare.Name = "buttonCompare";
            this.buttonCompare.Size = new System.Drawing.Size(90, 28);
            this.buttonCompare.TabIndex = 6;
            this.buttonCompare.Text = "Compare";
            this.buttonCompare.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonCompare.UseVisualStyleBackColor = true;
            this.buttonCompare.Click += new System.EventHandler(this.buttonCompare_Click);
            // 
            // buttonRefresh
            // 
            this.buttonRefresh.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonRefresh.Image = ((System.Drawing.Image)(resources.GetObject("buttonRefresh.Image")));
            this.buttonRefresh.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.buttonRefresh.Location = new System.Drawing.Point(4, 0);
            this.buttonRefresh.Name = "buttonRefresh";
            this.buttonRefresh.Size = new System.Drawing.Size(90, 28);
            this.buttonRefresh.TabIndex = 5;
            this.buttonRefresh.Text = "Refresh";
            this.buttonRefresh.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonRefresh.UseVisualStyleBackColor = true;
            this.buttonRefresh.Click += new System.EventHandler(this.buttonRefresh_Click);
            // 
            // buttonClose
            // 
            this.buttonClose.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonClose.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.buttonClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.buttonClose.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.buttonClose.Location = new System.Drawing.Point(944, 0);
            this.buttonClose.Margin = new System.Windows.Forms.Padding(3, 3, 6, 3);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(24, 28);
            this.buttonClose.TabIndex = 4;
            this.buttonClose.Text = "X";
            this.buttonClose.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.buttonClose.UseVisualStyleBackColor = true;
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // splitContainerCurves
            // 
            this.splitContainerCurves.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerCurves.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainerCurves.IsSplitterFixed = true;
            this.splitContainerCurves.Location = new System.Drawing.Point(0, 0);
            this.splitContainerCurves.Name = "splitContainerCurves";
            this.splitContainerCurves.Panel1MinSize = 3;
            // 
            // splitContainerCurves.Panel2
            // 
            this.splitContainerCurves.Panel2.AutoScroll = true;
            this.splitContainerCurves.Panel2.Controls.Add(this.tabControlCurves);
            this.splitContainerCurves.Size = new System.Drawing.Size(972, 537);
            this.splitContainerCurves.SplitterDistance = 3;
            this.splitContainerCurves.SplitterWidth = 1;
            this.splitContainerCurves.TabIndex = 1;
            // 
            // tabControlCurves
            // 
            this.tabControlCurves.Appearance = System.Windows.Forms.TabAppearance.Buttons;
            this.tabControlCurves.Controls.Add(this.tabPageCurve1);
            this.tabControlCurves.Controls.Add(this.tabPageCurve2);
            this.tabControlCurves.Controls.Add(this.tabPageCurve3);
            this.tabControlCurves.Controls.Add(this.tabPageCurve4);
            this.tabControlCurves.Controls.Add(this.tabPageCurve5);
            this.tabControlCurves.Controls.Add(this.tabPageCurve6);
            this.tabControlCurves.Controls.Add(this.tabPageCurve7);
            this.tabControlCurves.Controls.Add(this.tabPageCurve8);
            this.tabControlCurves.Controls.Add(this.tabPageCurve9);
            this.tabControlCurves.Controls.Add(this.tabPageCurve10);
            this.tabControlCurves.Controls.Add(this.tabPageCurve11);
            this.tabControlCurves.Controls.Add(this.tabPageCurve12);
            this.tabControlCurves.Controls.Add(this.tabPageCurve13);
            this.tabControlCurves.Controls.Add(this.tabPageCurve14);
            this.tabControlCurves.Controls.Add(this.tabPageCurve15);
            this.tabControlCurves.Controls.Add(this.tabPageCurve16);
            this.tabControlCurves.Controls.Add(this.tabPageCurve17);
            this.tabControlCurves.Controls.Add(this.tabPageCurve18);
            this.tabControlCurves.Controls.Add(this.tabPageCurve19);
            this.tabControlCurves.Controls.Add(this.tabPageCurve20);
            this.tabControlCurves.Controls.Add(this.tabPageCurve21);
            this.tabControlCurves.Controls.Add(this.tabPageCurve22);
            this.tabControlCurves.Controls.Add(this.tabPageCurve23);
            this.tabControlCurves.Controls.Add(this.tabPageCurve24);
            this.tabControlCurves.Controls.Add(this.tabPageCurve25);
            this.tabControlCurves.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlCurves.Location = new System.Drawing.Point(0, 0);
            this.tabControlCurves.Margin = new System.Windows.Forms.Padding(20, 3, 3, 3);
            this.tabControlCurves.Multiline = true;
            this.tabControlCurves.Name = "tabControlCurves";
            this.tabControlCurves.SelectedIndex = 0;
            this.tabControlCurves.Size = new System.Drawing.Size(968, 537);
            this.tabControlCurves.TabIndex = 0;
            this.tabControlCurves.SelectedIndexChanged += new System.EventHandler(this.tabControlCurves_SelectedIndexChanged);
            this.tabControlCurves.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tabControlCurves_KeyDown);
            // 
            // tabPageCurve6
            // 
            this.tabPageCurve6.AutoScroll = true;
            this.tabPageCurve6.Location = new System.Drawing.Point(4, 49);
            this.tabPageCurve6.Name = "tabPageCurve6";
            this.tabPageCurve6.Size = new System.Drawing.Size(960, 484);
            this.tabPageCurve6.TabIndex = 5;
            this.tabPageCurve6.Text = "Curve 6";
            this.tabPageCurve6.UseVisualStyleBackColor = true;
            // 
            // tabPageCurve8
            // 
            this.tabPageCurve8.AutoScroll = true;
            this.tabPageCurve8.Location = new System.Drawing.Point(4, 49);
            this.tabPageCurve8.Name = "tabPageCurve8";
            this.tabPageCurve8.Size = new System.Drawing.Size(960, 484);
            this.tabPageCurve8.TabIndex = 7;
            this.tabPageCurve8.Text = "Curve 8";
            this.tabPageCurve8.UseVisualStyleBackColor = true;
            // 
            // tabPageCurve9
            // 
            this.tabPageCurve9.AutoScroll = true;
            this.tabPageCurve9.Location = new System.Drawing.Point(4, 49);
            this.tabPageCurve9.Name = "tabPageCurve9";
            this.tabPageCurve9.Size = new System.Drawing.Size(960, 484);
            this.tabPageCurve9.TabIndex = 8;
            this.tabPageCurve9.Text = "Curve 9";
            this.tabPageCurve9.UseVisualStyleBackColor = true;
            // 
            // tabPageCurve10
            // 
            this.tabPageCurve10.AutoScroll = true;
            this.tabPageCurve10.Location = new System.Drawing.Point(4, 49);
            this.tabPageCurve10.Name = "tabPageCurve10";
            this.tabPageCurve10.Size = new System.Drawing.Size(960, 484);
            this.tabPageCurve10.TabIndex = 9;
            this.tabPageCurve10.Text = "Curve 10";
            this.tabPageCurve10.UseVisualStyleBackColor = true;
            // 
            // tabPageCurve11
            // 
            this.tabPageCurve11.Location = new System.Drawing.Point(4, 49);
            this.tabPageCurve11.Name = "tabPageCurve11";
            this.tabPageCurve11.Size = new System.Drawing.Size(960, 484);
            this.tabPageCurve11.TabIndex = 10;
            this.tabPageCurve11.Text = "Curve 11";
            this.tabPageCurve11.UseVisualStyleBackColor = true;
            // 
            // tabPageCurve12
            // 
            this.tabPageCurve12.Location = new System.Drawing.Point(4, 49);
            this.tabPageCurve12.Name = "tabPageCurve12";
            this.tabPageCurve12.Size = new System.Drawing.Size(960, 484);
            this.tabPageCurve12.TabIndex = 11;
            this.tabPageCurve12.Text = "Curve 12";
            this.tabPageCurve12.UseVisualStyleBackColor = true;
            // 
            // tabPageCurve13
            // 
            this.tabPageCurve13.Location = new System.Drawing.Point(4, 49);
            this.tabPageCurve13.Name = "tabPageCurve13";
            this.tabPageCurve13.Size = new System.Drawing.Size(960, 484);
            this.tabPageCurve13.TabIndex = 12;
            this.tabPageCurve13.Text = "Curve 13";
            this.tabPageCurve13.UseVisualStyleBackColor = true;
            // 
            // tabPageCurve14
            // 
            this.tabPageCurve14.Location = new System.Drawing.Point(4, 49);
            this.tabPageCurve14.Name = "tabPageCurve14";
            this.tabPageCurve14.Size = new System.Drawing.Size(960, 484);
            this.tabPageCurve14.TabIndex = 13;
            this.tabPageCurve14.Text = "Curve 14";
            this.tabPageCurve14.UseVisualStyleBackColor = true;
            // 
            // tabPageCurve15
            // 
            this.tabPageCurve15.Location = new System.Drawing.Point(4, 49);
            this.tabPageCurve15.Name = "tabPageCurve15";
            this.tabPageCurve15.Size = new System.Drawing.Size(960, 484);
            this.tabPageCurve15.TabIndex = 14;
            this.tabPageCurve15.Text = "Curve 15";
            this.tabPageCurve15.UseVisualStyleBackColor = true;
            // 
            // tabPageCurve16
            // 
            this.tabPageCurve16.Location = new System.Drawing.Point(4, 49);
            this.tabPageCurve16.Name = "tabPageCurve16";
            this.tabPageCurve16.Size = new System.Drawing.Size(960, 484);
            this.tabPageCurve16.TabIndex = 15;
            this.tabPageCurve16.Text = "Curve 16";
            this.tabPageCurve16.UseVisualStyleBackColor = true;
            // 
            // tabPageCurve17
            // 
            this.tabPageCurve17.Location = new System.Drawing.Point(4, 49);
            this.tabPageCurve17.Name = "tabPageCurve17";
            this.tabPageCurve17.Size = new System.Drawing.Size(960, 484);
            this.tabPageCurve17.TabIndex = 16;
            this.tabPageCurve17.Text = "Curve 17";
            this.tabPageCurve17.UseVisualStyleBackColor = true;
            // 
            // tabPageCurve18
            // 
            this.tabPageCurve18.Location = new System.Drawing.Point(4, 49);
            this.tabPageCurve18.Name = "tabPageCurve18";
            this.tabPageCurve18.Size = new System.Drawing.Size(960, 484);
            this.tabPageCurve18.TabIndex = 17;
            this.tabPageCurve18.Text = "Curve 18  ";
            this.tabPageCurve18.UseVisualStyleBackColor = true;
            // 
            // tabPageCurve19
            // 
            this.tabPageCurve19.Location = new System.Drawing.Point(4, 49);
            this.tabPageCurve19.Name = "tabPageCurve19";
            this.tabPageCurve19.Size = new System.Drawing.Size(960, 484);
            this.tabPageCurve19.TabIndex = 18;
            this.tabPageCurve19.Text = "Curve 19";
            this.tabPageCurve19.UseVisualStyleBackColor = true;
            // 
            // tabPageCurve20
            // 
            this.tabPageCurve20.Location = new System.Drawing.Point(4, 49);
            this.tabPageCurve20.Name = "tabPageCurve20";
            this.tabPageCurve20.Size = new System.Drawing.Size(960, 484);
            this.tabPageCurve20.TabIndex = 19;
            this.tabPageCurve20.Text = "Curve20";
            this.tabPageCurve20.UseVisualStyleBackColor = true;
            // 
            // tabPageCurve21
            // 
            this.tabPageCurve21.Location = new System.Drawing.Point(4, 49);
            this.tabPageCurve21.Name = "tabPageCurve21";
            this.tabPageCurve21.Size = new System.Drawing.Size(960, 484);
            this.tabPageCurve21.TabIndex = 20;
            this.tabPageCurve21.Text = "Curve 21";
            this.tabPageCurve21.UseVisualStyleBackColor = true;
            // 
            // tabPageCurve22
            // 
            this.tabPageCurve22.Location = new System.Drawing.Point(4, 49);
            this.tabPageCurve22.Name = "tabPageCurve22";
            this.tabPageCurve22.Size = new System.Drawing.Size(960, 484);
            this.tabPageCurve22.TabIndex = 21;
            this.tabPageCurve22.Text = "Curve 22";
            this.tabPageCurve22.UseVisualStyleBackColor = true;
            // 
            // tabPageCurve23
            // 
            this.tabPageCurve23.Location = new System.Drawing.Point(4, 49);
            this.tabPageCurve23.Name = "tabPageCurve23";
            this.tabPageCurve23.Size = new System.Drawing.Size(960, 484);
            this.tabPageCurve23.TabIndex = 22;
            this.tabPageCurve23.Text = "Curve 23";
            this.tabPageCurve23.UseVisualStyleBackColor = true;
            // 
            // tabPageCurve24
            // 
            this.tabPageCurve24.Location = new System.Drawing.Point(4, 49);
            this.tabPageCurve24.Name = "tabPageCurve24";
            this.tabPageCurve24.Size = new System.Drawing.Size(960, 484);
            this.tabPageCurve24.TabIndex = 23;
            this.tabPageCurve24.Text = "Curve 24";
            this.tabPageCurve24.UseVisualStyleBackColor = true;
            // 
            // tabPageCurve25
            // 
            this.tabPageCurve25.Location = new System.Drawing.Point(4, 49);
            this.tabPageCurve25.Name = "tabPageCurve25";
            this.tabPageCurve25.Size = new System.Drawing.Size(960, 484);
            this.tabPageCurve25.TabIndex = 24;
            this.tabPageCurve25.Text = "Curve 25";
            this.tabPageCurve25.UseVisualStyleBackColor = true;
            // 
            // menuStripDummy
            // 
            this.menuStripDummy.AutoSize = false;
            this.menuStripDummy.Location = new System.Drawing.Point(0, 0);
            this.menuStripDummy.Name = "menuStripDummy";
            this.menuStripDummy.Size = new System.Drawing.Size(974, 3);
            this.menuStripDummy.TabIndex = 2;
            // 
            // timerCurveLoading
            // 
            this.timerCurveLoading.Interval = 500;
            this.timerCurveLoading.Tick += new System.EventHandler(this.timerCurveLoading_Tick);
            // 
            // CurvesViewerWnd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(974, 576);
            this.ControlBox = false;
            this.Controls.Add(this.splitContainerMain);
            this.Controls.Add(this.menuStripDummy);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MainMenuStrip = this.menuStripDummy;
            this.Name = "CurvesViewerWnd";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Curves Viewer";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.CurvesViewerWnd_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.CurvesViewerWnd_FormClosing);
            this.splitContainerMain.Panel1.ResumeLayout(false);
            this.splitContainerMain.Panel1.PerformLayout();
            this.splitContainerMain.Panel2.ResumeLayout(false);
            this.splitContainerMain.ResumeLayout(false);
            this.splitContainerCurves.Panel2.ResumeLayout(false);
            this.splitContainerCurves.ResumeLayout(false);
            this.tabControlCurves.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabPage tabPageCurve1;
        private System.Windows.Forms.TabPage tabPageCurve2;
        private System.Windows.Forms.TabPage tabPageCurve3;
        private System.Windows.Forms.TabPage tabPageCurve4;
        private System.Windows.Forms.TabPage tabPageCurve5;
        private System.Windows.Forms.TabPage tabPageCurve7;
        private System.Windows.Forms.SplitContainer splitContainerMain;
        private System.Windows.Forms.Button buttonDelete;
        private System.Windows.Forms.Button buttonCompare;
        private System.Windows.Forms.Button buttonRefresh;
        private System.Windows.Forms.Button buttonClose;
        private System.Windows.Forms.TabControl tabControlCurves;
        private System.Windows.Forms.TabPage tabPageCurve6;
        private System.Windows.Forms.TabPage tabPageCurve8;
        private System.Windows.Forms.TabPage tabPageCurve9;
        private System.Windows.Forms.TabPage tabPageCurve10;
        private System.Windows.Forms.MenuStrip menuStripDummy;
        private System.Windows.Forms.SplitContainer splitContainerCurves;
        private System.Windows.Forms.Timer timerCurveLoading;
        private System.Windows.Forms.ProgressBar progressBarLoading;
        private System.Windows.Forms.Label labelCurveLoading;
        private System.Windows.Forms.Button buttonReport;
        private System.Windows.Forms.Button buttonValues;
        private System.Windows.Forms.Button buttonImage;
        private System.Windows.Forms.TabPage tabPageCurve11;
        private System.Windows.Forms.TabPage tabPageCurve12;
        private System.Windows.Forms.TabPage tabPageCurve13;
        private System.Windows.Forms.TabPage tabPageCurve14;
        private System.Windows.Forms.TabPage tabPageCurve15;
        private System.Windows.Forms.TabPage tabPageCurve16;
        private System.Windows.Forms.TabPage tabPageCurve17;
        private System.Windows.Forms.TabPage tabPageCurve18;
        private System.Windows.Forms.TabPage tabPageCurve19;
        private System.Windows.Forms.TabPage tabPageCurve20;
        private System.Windows.Forms.TabPage tabPageCurve21;
        private System.Windows.Forms.TabPage tabPageCurve22;
        private System.Windows.Forms.TabPage tabPageCurve23;
        private System.Windows.Forms.TabPage tabPageCurve24;
        private System.Windows.Forms.TabPage tabPageCurve25;
    }
}
