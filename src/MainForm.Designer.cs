namespace Basemapz
{
	partial class frmMain
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		private System.Windows.Forms.TextBox txtImage;
		private System.Windows.Forms.Label lblImage;
		private System.Windows.Forms.Button btnImage;
		private System.Windows.Forms.Label lblXDim;
		private System.Windows.Forms.Label lblYDim;
		private System.Windows.Forms.ComboBox cboScale;
		private System.Windows.Forms.Label lblScale;
		private System.Windows.Forms.Button btnRender;
		private System.Windows.Forms.Button btnGenerateBasemaps;
		private System.Windows.Forms.Panel pnlPreview;
		private System.Windows.Forms.Label lblXBB;
		private System.Windows.Forms.TextBox txtXBB;
		private System.Windows.Forms.TextBox txtYBB;
		private System.Windows.Forms.Label lblYBB;
		private System.Windows.Forms.Label lblTotalBB;
		private System.Windows.Forms.Label lblStep1a;
		private System.Windows.Forms.Label lblStep2;
		private System.Windows.Forms.Label lblStep3a;
		private System.Windows.Forms.Label lblSepBar1;
		private System.Windows.Forms.Label lblSepBar2;
		private System.Windows.Forms.ProgressBar pbrRenderRoute;
		private System.Windows.Forms.Label lblStep4;
		private System.Windows.Forms.Label lblSepBar3;
		private System.Windows.Forms.TextBox txtTotalBBValue;
		private System.Windows.Forms.ProgressBar pbrGenerateBasemaps;
		private System.Windows.Forms.Label lblStep1b;
		private System.Windows.Forms.TextBox txtResultsLocation;
		private System.Windows.Forms.Button btnOpenResultsLocation;
		private System.Windows.Forms.Label lblStep5;
		private System.Windows.Forms.Label lblSepBar4;
		private System.Windows.Forms.Label lblResultsLocation;
		private System.Windows.Forms.Button btnExit;
		private Basemapz.PictureBoxEx picPreview;
		private System.Windows.Forms.Button btnCopyDataLocation;
		private System.Windows.Forms.Label lblXDimFeet;
		private System.Windows.Forms.NumericUpDown updXDimFeet;
		private System.Windows.Forms.Label lblXDimInches;
		private System.Windows.Forms.NumericUpDown updXDimInches;
		private System.Windows.Forms.Label lblYDimFeet;
		private System.Windows.Forms.Label lblYDimInches;
		private System.Windows.Forms.NumericUpDown updYDimFeet;
		private System.Windows.Forms.NumericUpDown updYDimInches;
		private System.Windows.Forms.LinkLabel lnkAbout;
		private System.Windows.Forms.LinkLabel lnkHelp;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose ( bool disposing )
		{
			if ( disposing && components != null )
			{
				components.Dispose ( );
			}
			base.Dispose ( disposing );
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent ( )
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager ( typeof ( frmMain ) );
			this.txtImage = new System.Windows.Forms.TextBox ( );
			this.lblImage = new System.Windows.Forms.Label ( );
			this.btnImage = new System.Windows.Forms.Button ( );
			this.lblXDim = new System.Windows.Forms.Label ( );
			this.lblYDim = new System.Windows.Forms.Label ( );
			this.cboScale = new System.Windows.Forms.ComboBox ( );
			this.lblScale = new System.Windows.Forms.Label ( );
			this.btnRender = new System.Windows.Forms.Button ( );
			this.btnGenerateBasemaps = new System.Windows.Forms.Button ( );
			this.pnlPreview = new System.Windows.Forms.Panel ( );
			this.picPreview = new Basemapz.PictureBoxEx ( );
			this.lblXBB = new System.Windows.Forms.Label ( );
			this.txtXBB = new System.Windows.Forms.TextBox ( );
			this.txtYBB = new System.Windows.Forms.TextBox ( );
			this.lblYBB = new System.Windows.Forms.Label ( );
			this.lblTotalBB = new System.Windows.Forms.Label ( );
			this.lblStep1a = new System.Windows.Forms.Label ( );
			this.lblStep2 = new System.Windows.Forms.Label ( );
			this.lblStep3a = new System.Windows.Forms.Label ( );
			this.lblSepBar1 = new System.Windows.Forms.Label ( );
			this.lblSepBar2 = new System.Windows.Forms.Label ( );
			this.pbrRenderRoute = new System.Windows.Forms.ProgressBar ( );
			this.lblStep4 = new System.Windows.Forms.Label ( );
			this.lblSepBar3 = new System.Windows.Forms.Label ( );
			this.txtTotalBBValue = new System.Windows.Forms.TextBox ( );
			this.pbrGenerateBasemaps = new System.Windows.Forms.ProgressBar ( );
			this.lblStep1b = new System.Windows.Forms.Label ( );
			this.txtResultsLocation = new System.Windows.Forms.TextBox ( );
			this.btnOpenResultsLocation = new System.Windows.Forms.Button ( );
			this.lblStep5 = new System.Windows.Forms.Label ( );
			this.lblSepBar4 = new System.Windows.Forms.Label ( );
			this.lblResultsLocation = new System.Windows.Forms.Label ( );
			this.btnExit = new System.Windows.Forms.Button ( );
			this.btnCopyDataLocation = new System.Windows.Forms.Button ( );
			this.lblXDimFeet = new System.Windows.Forms.Label ( );
			this.updXDimFeet = new System.Windows.Forms.NumericUpDown ( );
			this.lblXDimInches = new System.Windows.Forms.Label ( );
			this.updXDimInches = new System.Windows.Forms.NumericUpDown ( );
			this.lblYDimFeet = new System.Windows.Forms.Label ( );
			this.lblYDimInches = new System.Windows.Forms.Label ( );
			this.updYDimFeet = new System.Windows.Forms.NumericUpDown ( );
			this.updYDimInches = new System.Windows.Forms.NumericUpDown ( );
			this.lnkAbout = new System.Windows.Forms.LinkLabel ( );
			this.lnkHelp = new System.Windows.Forms.LinkLabel ( );
			this.pnlPreview.SuspendLayout ( );
			( ( System.ComponentModel.ISupportInitialize ) ( this.picPreview ) ).BeginInit ( );
			( ( System.ComponentModel.ISupportInitialize ) ( this.updXDimFeet ) ).BeginInit ( );
			( ( System.ComponentModel.ISupportInitialize ) ( this.updXDimInches ) ).BeginInit ( );
			( ( System.ComponentModel.ISupportInitialize ) ( this.updYDimFeet ) ).BeginInit ( );
			( ( System.ComponentModel.ISupportInitialize ) ( this.updYDimInches ) ).BeginInit ( );
			this.SuspendLayout ( );
			// 
			// txtImage
			// 
			this.txtImage.Anchor = ( ( System.Windows.Forms.AnchorStyles ) ( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left )
						| System.Windows.Forms.AnchorStyles.Right ) ) );
			this.txtImage.Location = new System.Drawing.Point ( 57, 28 );
			this.txtImage.Name = "txtImage";
			this.txtImage.ReadOnly = true;
			this.txtImage.Size = new System.Drawing.Size ( 894, 21 );
			this.txtImage.TabIndex = 3;
			this.txtImage.TextChanged += new System.EventHandler ( this.anyText_TextChanged );
			// 
			// lblImage
			// 
			this.lblImage.AutoSize = true;
			this.lblImage.Location = new System.Drawing.Point ( 10, 31 );
			this.lblImage.Name = "lblImage";
			this.lblImage.Size = new System.Drawing.Size ( 41, 13 );
			this.lblImage.TabIndex = 2;
			this.lblImage.Text = "Image:";
			// 
			// btnImage
			// 
			this.btnImage.Anchor = ( ( System.Windows.Forms.AnchorStyles ) ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right ) ) );
			this.btnImage.BackColor = System.Drawing.Color.LightGray;
			this.btnImage.Location = new System.Drawing.Point ( 957, 26 );
			this.btnImage.Name = "btnImage";
			this.btnImage.Size = new System.Drawing.Size ( 75, 23 );
			this.btnImage.TabIndex = 4;
			this.btnImage.Text = "Browse...";
			this.btnImage.UseVisualStyleBackColor = false;
			this.btnImage.Click += new System.EventHandler ( this.btnImage_Click );
			// 
			// lblXDim
			// 
			this.lblXDim.AutoSize = true;
			this.lblXDim.Location = new System.Drawing.Point ( 194, 90 );
			this.lblXDim.Name = "lblXDim";
			this.lblXDim.Size = new System.Drawing.Size ( 38, 13 );
			this.lblXDim.TabIndex = 9;
			this.lblXDim.Text = "X-Dim:";
			// 
			// lblYDim
			// 
			this.lblYDim.AutoSize = true;
			this.lblYDim.Location = new System.Drawing.Point ( 395, 90 );
			this.lblYDim.Name = "lblYDim";
			this.lblYDim.Size = new System.Drawing.Size ( 38, 13 );
			this.lblYDim.TabIndex = 14;
			this.lblYDim.Text = "Y-Dim:";
			// 
			// cboScale
			// 
			this.cboScale.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboScale.Font = new System.Drawing.Font ( "Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( ( byte ) ( 0 ) ) );
			this.cboScale.FormattingEnabled = true;
			this.cboScale.Items.AddRange ( new object[ ] {
            "Z",
            "N",
            "TT",
            "HO",
            "OO",
            "S",
            "O",
            "I",
            "G",
            "1/8"} );
			this.cboScale.Location = new System.Drawing.Point ( 57, 87 );
			this.cboScale.Name = "cboScale";
			this.cboScale.Size = new System.Drawing.Size ( 120, 22 );
			this.cboScale.TabIndex = 8;
			this.cboScale.SelectedIndexChanged += new System.EventHandler ( this.cboScale_SelectedIndexChanged );
			// 
			// lblScale
			// 
			this.lblScale.AutoSize = true;
			this.lblScale.Location = new System.Drawing.Point ( 10, 92 );
			this.lblScale.Name = "lblScale";
			this.lblScale.Size = new System.Drawing.Size ( 36, 13 );
			this.lblScale.TabIndex = 7;
			this.lblScale.Text = "Scale:";
			// 
			// btnRender
			// 
			this.btnRender.BackColor = System.Drawing.Color.LightGray;
			this.btnRender.Location = new System.Drawing.Point ( 597, 87 );
			this.btnRender.Name = "btnRender";
			this.btnRender.Size = new System.Drawing.Size ( 130, 22 );
			this.btnRender.TabIndex = 19;
			this.btnRender.Text = "Render Route Image";
			this.btnRender.UseVisualStyleBackColor = false;
			this.btnRender.Click += new System.EventHandler ( this.btnRender_Click );
			// 
			// btnGenerateBasemaps
			// 
			this.btnGenerateBasemaps.Anchor = ( ( System.Windows.Forms.AnchorStyles ) ( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left ) ) );
			this.btnGenerateBasemaps.BackColor = System.Drawing.Color.LightGray;
			this.btnGenerateBasemaps.Enabled = false;
			this.btnGenerateBasemaps.Location = new System.Drawing.Point ( 597, 439 );
			this.btnGenerateBasemaps.Name = "btnGenerateBasemaps";
			this.btnGenerateBasemaps.Size = new System.Drawing.Size ( 130, 23 );
			this.btnGenerateBasemaps.TabIndex = 30;
			this.btnGenerateBasemaps.Text = "Generate Basemaps...";
			this.btnGenerateBasemaps.UseVisualStyleBackColor = false;
			this.btnGenerateBasemaps.Click += new System.EventHandler ( this.btnGenerateBasemaps_Click );
			// 
			// pnlPreview
			// 
			this.pnlPreview.Anchor = ( ( System.Windows.Forms.AnchorStyles ) ( ( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom )
						| System.Windows.Forms.AnchorStyles.Left )
						| System.Windows.Forms.AnchorStyles.Right ) ) );
			this.pnlPreview.AutoScroll = true;
			this.pnlPreview.AutoScrollMargin = new System.Drawing.Size ( 10, 10 );
			this.pnlPreview.BackColor = System.Drawing.Color.White;
			this.pnlPreview.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlPreview.Controls.Add ( this.picPreview );
			this.pnlPreview.Location = new System.Drawing.Point ( 13, 118 );
			this.pnlPreview.Name = "pnlPreview";
			this.pnlPreview.Size = new System.Drawing.Size ( 1019, 285 );
			this.pnlPreview.TabIndex = 21;
			// 
			// picPreview
			// 
			this.picPreview.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.picPreview.Location = new System.Drawing.Point ( 3, 3 );
			this.picPreview.Name = "picPreview";
			this.picPreview.Size = new System.Drawing.Size ( 100, 50 );
			this.picPreview.TabIndex = 0;
			this.picPreview.TabStop = false;
			this.picPreview.Visible = false;
			// 
			// lblXBB
			// 
			this.lblXBB.Anchor = ( ( System.Windows.Forms.AnchorStyles ) ( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left ) ) );
			this.lblXBB.AutoSize = true;
			this.lblXBB.Location = new System.Drawing.Point ( 10, 445 );
			this.lblXBB.Name = "lblXBB";
			this.lblXBB.Size = new System.Drawing.Size ( 58, 13 );
			this.lblXBB.TabIndex = 24;
			this.lblXBB.Text = "X-Extents:";
			// 
			// txtXBB
			// 
			this.txtXBB.Anchor = ( ( System.Windows.Forms.AnchorStyles ) ( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left ) ) );
			this.txtXBB.Font = new System.Drawing.Font ( "Courier New", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( ( byte ) ( 0 ) ) );
			this.txtXBB.Location = new System.Drawing.Point ( 74, 441 );
			this.txtXBB.Name = "txtXBB";
			this.txtXBB.ReadOnly = true;
			this.txtXBB.Size = new System.Drawing.Size ( 75, 20 );
			this.txtXBB.TabIndex = 25;
			this.txtXBB.Text = "0";
			this.txtXBB.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// txtYBB
			// 
			this.txtYBB.Anchor = ( ( System.Windows.Forms.AnchorStyles ) ( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left ) ) );
			this.txtYBB.Font = new System.Drawing.Font ( "Courier New", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( ( byte ) ( 0 ) ) );
			this.txtYBB.Location = new System.Drawing.Point ( 241, 441 );
			this.txtYBB.Name = "txtYBB";
			this.txtYBB.ReadOnly = true;
			this.txtYBB.Size = new System.Drawing.Size ( 75, 20 );
			this.txtYBB.TabIndex = 27;
			this.txtYBB.Text = "0";
			this.txtYBB.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// lblYBB
			// 
			this.lblYBB.Anchor = ( ( System.Windows.Forms.AnchorStyles ) ( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left ) ) );
			this.lblYBB.AutoSize = true;
			this.lblYBB.Location = new System.Drawing.Point ( 174, 445 );
			this.lblYBB.Name = "lblYBB";
			this.lblYBB.Size = new System.Drawing.Size ( 58, 13 );
			this.lblYBB.TabIndex = 26;
			this.lblYBB.Text = "Y-Extents:";
			// 
			// lblTotalBB
			// 
			this.lblTotalBB.Anchor = ( ( System.Windows.Forms.AnchorStyles ) ( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left ) ) );
			this.lblTotalBB.AutoSize = true;
			this.lblTotalBB.Font = new System.Drawing.Font ( "Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( ( byte ) ( 0 ) ) );
			this.lblTotalBB.Location = new System.Drawing.Point ( 336, 445 );
			this.lblTotalBB.Name = "lblTotalBB";
			this.lblTotalBB.Size = new System.Drawing.Size ( 86, 13 );
			this.lblTotalBB.TabIndex = 28;
			this.lblTotalBB.Text = "Total Basemaps:";
			// 
			// lblStep1a
			// 
			this.lblStep1a.AutoSize = true;
			this.lblStep1a.Font = new System.Drawing.Font ( "Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( ( byte ) ( 0 ) ) );
			this.lblStep1a.Location = new System.Drawing.Point ( 10, 9 );
			this.lblStep1a.Name = "lblStep1a";
			this.lblStep1a.Size = new System.Drawing.Size ( 483, 13 );
			this.lblStep1a.TabIndex = 0;
			this.lblStep1a.Text = "1.  Select the track plan image from which you would like to create Trainz basemaps" +
				".";
			// 
			// lblStep2
			// 
			this.lblStep2.AutoSize = true;
			this.lblStep2.Font = new System.Drawing.Font ( "Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( ( byte ) ( 0 ) ) );
			this.lblStep2.Location = new System.Drawing.Point ( 10, 70 );
			this.lblStep2.Name = "lblStep2";
			this.lblStep2.Size = new System.Drawing.Size ( 830, 13 );
			this.lblStep2.TabIndex = 6;
			this.lblStep2.Text = "2.  Specify the original scale of the plan and its overall X-Y dimensions in Feet " +
				"and Inches.  Then, click Render Route Image to see a Trainz preview.";
			// 
			// lblStep3a
			// 
			this.lblStep3a.Anchor = ( ( System.Windows.Forms.AnchorStyles ) ( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left ) ) );
			this.lblStep3a.AutoSize = true;
			this.lblStep3a.Font = new System.Drawing.Font ( "Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( ( byte ) ( 0 ) ) );
			this.lblStep3a.Location = new System.Drawing.Point ( 10, 421 );
			this.lblStep3a.Name = "lblStep3a";
			this.lblStep3a.Size = new System.Drawing.Size ( 982, 13 );
			this.lblStep3a.TabIndex = 23;
			this.lblStep3a.Text = "3.  When you are satisfied with the preview, click Generate Basemaps and supply t" +
				"he information requested in the dialog that appears; then wait for the process t" +
				"o complete.";
			// 
			// lblSepBar1
			// 
			this.lblSepBar1.Anchor = ( ( System.Windows.Forms.AnchorStyles ) ( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left )
						| System.Windows.Forms.AnchorStyles.Right ) ) );
			this.lblSepBar1.BackColor = System.Drawing.Color.SteelBlue;
			this.lblSepBar1.Location = new System.Drawing.Point ( 13, 58 );
			this.lblSepBar1.Name = "lblSepBar1";
			this.lblSepBar1.Size = new System.Drawing.Size ( 1017, 2 );
			this.lblSepBar1.TabIndex = 5;
			// 
			// lblSepBar2
			// 
			this.lblSepBar2.Anchor = ( ( System.Windows.Forms.AnchorStyles ) ( ( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left )
						| System.Windows.Forms.AnchorStyles.Right ) ) );
			this.lblSepBar2.BackColor = System.Drawing.Color.SteelBlue;
			this.lblSepBar2.Location = new System.Drawing.Point ( 13, 410 );
			this.lblSepBar2.Name = "lblSepBar2";
			this.lblSepBar2.Size = new System.Drawing.Size ( 1017, 2 );
			this.lblSepBar2.TabIndex = 22;
			// 
			// pbrRenderRoute
			// 
			this.pbrRenderRoute.Anchor = ( ( System.Windows.Forms.AnchorStyles ) ( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left )
						| System.Windows.Forms.AnchorStyles.Right ) ) );
			this.pbrRenderRoute.Location = new System.Drawing.Point ( 734, 87 );
			this.pbrRenderRoute.Name = "pbrRenderRoute";
			this.pbrRenderRoute.Size = new System.Drawing.Size ( 299, 22 );
			this.pbrRenderRoute.TabIndex = 20;
			// 
			// lblStep4
			// 
			this.lblStep4.Anchor = ( ( System.Windows.Forms.AnchorStyles ) ( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left ) ) );
			this.lblStep4.AutoSize = true;
			this.lblStep4.Font = new System.Drawing.Font ( "Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( ( byte ) ( 0 ) ) );
			this.lblStep4.Location = new System.Drawing.Point ( 10, 481 );
			this.lblStep4.Name = "lblStep4";
			this.lblStep4.Size = new System.Drawing.Size ( 683, 13 );
			this.lblStep4.TabIndex = 33;
			this.lblStep4.Text = "4.  In Trainz, use Content Manager to import the results of the Basemapz export p" +
				"rocess from the location shown below.";
			// 
			// lblSepBar3
			// 
			this.lblSepBar3.Anchor = ( ( System.Windows.Forms.AnchorStyles ) ( ( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left )
						| System.Windows.Forms.AnchorStyles.Right ) ) );
			this.lblSepBar3.BackColor = System.Drawing.Color.SteelBlue;
			this.lblSepBar3.Location = new System.Drawing.Point ( 13, 470 );
			this.lblSepBar3.Name = "lblSepBar3";
			this.lblSepBar3.Size = new System.Drawing.Size ( 1017, 2 );
			this.lblSepBar3.TabIndex = 32;
			// 
			// txtTotalBBValue
			// 
			this.txtTotalBBValue.Anchor = ( ( System.Windows.Forms.AnchorStyles ) ( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left ) ) );
			this.txtTotalBBValue.Font = new System.Drawing.Font ( "Courier New", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( ( byte ) ( 0 ) ) );
			this.txtTotalBBValue.Location = new System.Drawing.Point ( 428, 441 );
			this.txtTotalBBValue.Name = "txtTotalBBValue";
			this.txtTotalBBValue.ReadOnly = true;
			this.txtTotalBBValue.Size = new System.Drawing.Size ( 75, 20 );
			this.txtTotalBBValue.TabIndex = 29;
			this.txtTotalBBValue.Text = "0";
			this.txtTotalBBValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// pbrGenerateBasemaps
			// 
			this.pbrGenerateBasemaps.Anchor = ( ( System.Windows.Forms.AnchorStyles ) ( ( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left )
						| System.Windows.Forms.AnchorStyles.Right ) ) );
			this.pbrGenerateBasemaps.Location = new System.Drawing.Point ( 734, 439 );
			this.pbrGenerateBasemaps.Name = "pbrGenerateBasemaps";
			this.pbrGenerateBasemaps.Size = new System.Drawing.Size ( 299, 23 );
			this.pbrGenerateBasemaps.TabIndex = 31;
			// 
			// lblStep1b
			// 
			this.lblStep1b.AutoSize = true;
			this.lblStep1b.Font = new System.Drawing.Font ( "Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( ( byte ) ( 0 ) ) );
			this.lblStep1b.ForeColor = System.Drawing.Color.Red;
			this.lblStep1b.Location = new System.Drawing.Point ( 489, 9 );
			this.lblStep1b.Name = "lblStep1b";
			this.lblStep1b.Size = new System.Drawing.Size ( 460, 13 );
			this.lblStep1b.TabIndex = 1;
			this.lblStep1b.Text = "  The image must be in its own folder, with no other files present at that locati" +
				"on.";
			// 
			// txtResultsLocation
			// 
			this.txtResultsLocation.Anchor = ( ( System.Windows.Forms.AnchorStyles ) ( ( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left )
						| System.Windows.Forms.AnchorStyles.Right ) ) );
			this.txtResultsLocation.Location = new System.Drawing.Point ( 57, 500 );
			this.txtResultsLocation.Name = "txtResultsLocation";
			this.txtResultsLocation.ReadOnly = true;
			this.txtResultsLocation.Size = new System.Drawing.Size ( 813, 21 );
			this.txtResultsLocation.TabIndex = 35;
			// 
			// btnOpenResultsLocation
			// 
			this.btnOpenResultsLocation.Anchor = ( ( System.Windows.Forms.AnchorStyles ) ( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right ) ) );
			this.btnOpenResultsLocation.BackColor = System.Drawing.Color.LightGray;
			this.btnOpenResultsLocation.Location = new System.Drawing.Point ( 958, 498 );
			this.btnOpenResultsLocation.Name = "btnOpenResultsLocation";
			this.btnOpenResultsLocation.Size = new System.Drawing.Size ( 75, 23 );
			this.btnOpenResultsLocation.TabIndex = 37;
			this.btnOpenResultsLocation.Text = "Open...";
			this.btnOpenResultsLocation.UseVisualStyleBackColor = false;
			this.btnOpenResultsLocation.Click += new System.EventHandler ( this.btnOpenResultsLocation_Click );
			// 
			// lblStep5
			// 
			this.lblStep5.Anchor = ( ( System.Windows.Forms.AnchorStyles ) ( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left ) ) );
			this.lblStep5.AutoSize = true;
			this.lblStep5.Font = new System.Drawing.Font ( "Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( ( byte ) ( 0 ) ) );
			this.lblStep5.Location = new System.Drawing.Point ( 10, 545 );
			this.lblStep5.Name = "lblStep5";
			this.lblStep5.Size = new System.Drawing.Size ( 830, 13 );
			this.lblStep5.TabIndex = 39;
			this.lblStep5.Text = "5.  Open the auto-created route (or create a new route with the necessary baseboa" +
				"rds and place the basemaps as appropriate), and start tracing!";
			// 
			// lblSepBar4
			// 
			this.lblSepBar4.Anchor = ( ( System.Windows.Forms.AnchorStyles ) ( ( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left )
						| System.Windows.Forms.AnchorStyles.Right ) ) );
			this.lblSepBar4.BackColor = System.Drawing.Color.SteelBlue;
			this.lblSepBar4.Location = new System.Drawing.Point ( 13, 530 );
			this.lblSepBar4.Name = "lblSepBar4";
			this.lblSepBar4.Size = new System.Drawing.Size ( 1017, 2 );
			this.lblSepBar4.TabIndex = 38;
			// 
			// lblResultsLocation
			// 
			this.lblResultsLocation.Anchor = ( ( System.Windows.Forms.AnchorStyles ) ( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left ) ) );
			this.lblResultsLocation.AutoSize = true;
			this.lblResultsLocation.Location = new System.Drawing.Point ( 10, 504 );
			this.lblResultsLocation.Name = "lblResultsLocation";
			this.lblResultsLocation.Size = new System.Drawing.Size ( 46, 13 );
			this.lblResultsLocation.TabIndex = 34;
			this.lblResultsLocation.Text = "Results:";
			// 
			// btnExit
			// 
			this.btnExit.Anchor = ( ( System.Windows.Forms.AnchorStyles ) ( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right ) ) );
			this.btnExit.BackColor = System.Drawing.Color.LightGray;
			this.btnExit.Location = new System.Drawing.Point ( 957, 540 );
			this.btnExit.Name = "btnExit";
			this.btnExit.Size = new System.Drawing.Size ( 75, 23 );
			this.btnExit.TabIndex = 42;
			this.btnExit.Text = "Exit";
			this.btnExit.UseVisualStyleBackColor = false;
			this.btnExit.Click += new System.EventHandler ( this.btnExit_Click );
			// 
			// btnCopyDataLocation
			// 
			this.btnCopyDataLocation.Anchor = ( ( System.Windows.Forms.AnchorStyles ) ( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right ) ) );
			this.btnCopyDataLocation.BackColor = System.Drawing.Color.LightGray;
			this.btnCopyDataLocation.Location = new System.Drawing.Point ( 876, 498 );
			this.btnCopyDataLocation.Name = "btnCopyDataLocation";
			this.btnCopyDataLocation.Size = new System.Drawing.Size ( 75, 23 );
			this.btnCopyDataLocation.TabIndex = 36;
			this.btnCopyDataLocation.Text = "Copy";
			this.btnCopyDataLocation.UseVisualStyleBackColor = false;
			this.btnCopyDataLocation.Click += new System.EventHandler ( this.btnCopyDataLocation_Click );
			// 
			// lblXDimFeet
			// 
			this.lblXDimFeet.AutoSize = true;
			this.lblXDimFeet.Location = new System.Drawing.Point ( 285, 90 );
			this.lblXDimFeet.Name = "lblXDimFeet";
			this.lblXDimFeet.Size = new System.Drawing.Size ( 15, 13 );
			this.lblXDimFeet.TabIndex = 11;
			this.lblXDimFeet.Text = "ft";
			// 
			// updXDimFeet
			// 
			this.updXDimFeet.Location = new System.Drawing.Point ( 235, 87 );
			this.updXDimFeet.Maximum = new decimal ( new int[ ] {
            200,
            0,
            0,
            0} );
			this.updXDimFeet.Name = "updXDimFeet";
			this.updXDimFeet.Size = new System.Drawing.Size ( 50, 21 );
			this.updXDimFeet.TabIndex = 10;
			this.updXDimFeet.Value = new decimal ( new int[ ] {
            100,
            0,
            0,
            0} );
			// 
			// lblXDimInches
			// 
			this.lblXDimInches.AutoSize = true;
			this.lblXDimInches.Location = new System.Drawing.Point ( 355, 90 );
			this.lblXDimInches.Name = "lblXDimInches";
			this.lblXDimInches.Size = new System.Drawing.Size ( 15, 13 );
			this.lblXDimInches.TabIndex = 13;
			this.lblXDimInches.Text = "in";
			// 
			// updXDimInches
			// 
			this.updXDimInches.DecimalPlaces = 2;
			this.updXDimInches.Increment = new decimal ( new int[ ] {
            25,
            0,
            0,
            131072} );
			this.updXDimInches.Location = new System.Drawing.Point ( 305, 87 );
			this.updXDimInches.Maximum = new decimal ( new int[ ] {
            1175,
            0,
            0,
            131072} );
			this.updXDimInches.Name = "updXDimInches";
			this.updXDimInches.Size = new System.Drawing.Size ( 50, 21 );
			this.updXDimInches.TabIndex = 12;
			this.updXDimInches.Value = new decimal ( new int[ ] {
            1175,
            0,
            0,
            131072} );
			// 
			// lblYDimFeet
			// 
			this.lblYDimFeet.AutoSize = true;
			this.lblYDimFeet.Location = new System.Drawing.Point ( 485, 90 );
			this.lblYDimFeet.Name = "lblYDimFeet";
			this.lblYDimFeet.Size = new System.Drawing.Size ( 15, 13 );
			this.lblYDimFeet.TabIndex = 16;
			this.lblYDimFeet.Text = "ft";
			// 
			// lblYDimInches
			// 
			this.lblYDimInches.AutoSize = true;
			this.lblYDimInches.Location = new System.Drawing.Point ( 555, 90 );
			this.lblYDimInches.Name = "lblYDimInches";
			this.lblYDimInches.Size = new System.Drawing.Size ( 15, 13 );
			this.lblYDimInches.TabIndex = 18;
			this.lblYDimInches.Text = "in";
			// 
			// updYDimFeet
			// 
			this.updYDimFeet.Location = new System.Drawing.Point ( 435, 87 );
			this.updYDimFeet.Maximum = new decimal ( new int[ ] {
            200,
            0,
            0,
            0} );
			this.updYDimFeet.Name = "updYDimFeet";
			this.updYDimFeet.Size = new System.Drawing.Size ( 50, 21 );
			this.updYDimFeet.TabIndex = 15;
			this.updYDimFeet.Value = new decimal ( new int[ ] {
            100,
            0,
            0,
            0} );
			// 
			// updYDimInches
			// 
			this.updYDimInches.DecimalPlaces = 2;
			this.updYDimInches.Increment = new decimal ( new int[ ] {
            25,
            0,
            0,
            131072} );
			this.updYDimInches.Location = new System.Drawing.Point ( 505, 87 );
			this.updYDimInches.Maximum = new decimal ( new int[ ] {
            1175,
            0,
            0,
            131072} );
			this.updYDimInches.Name = "updYDimInches";
			this.updYDimInches.Size = new System.Drawing.Size ( 50, 21 );
			this.updYDimInches.TabIndex = 17;
			this.updYDimInches.Value = new decimal ( new int[ ] {
            1175,
            0,
            0,
            131072} );
			// 
			// lnkAbout
			// 
			this.lnkAbout.Anchor = ( ( System.Windows.Forms.AnchorStyles ) ( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right ) ) );
			this.lnkAbout.AutoSize = true;
			this.lnkAbout.Location = new System.Drawing.Point ( 913, 545 );
			this.lnkAbout.Name = "lnkAbout";
			this.lnkAbout.Size = new System.Drawing.Size ( 36, 13 );
			this.lnkAbout.TabIndex = 41;
			this.lnkAbout.TabStop = true;
			this.lnkAbout.Text = "About";
			this.lnkAbout.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler ( this.lnkAbout_LinkClicked );
			// 
			// lnkHelp
			// 
			this.lnkHelp.Anchor = ( ( System.Windows.Forms.AnchorStyles ) ( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right ) ) );
			this.lnkHelp.AutoSize = true;
			this.lnkHelp.Location = new System.Drawing.Point ( 873, 545 );
			this.lnkHelp.Name = "lnkHelp";
			this.lnkHelp.Size = new System.Drawing.Size ( 28, 13 );
			this.lnkHelp.TabIndex = 40;
			this.lnkHelp.TabStop = true;
			this.lnkHelp.Text = "Help";
			this.lnkHelp.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler ( this.lnkHelp_LinkClicked );
			// 
			// frmMain
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF ( 6F, 13F );
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Gainsboro;
			this.ClientSize = new System.Drawing.Size ( 1044, 571 );
			this.Controls.Add ( this.lnkHelp );
			this.Controls.Add ( this.lnkAbout );
			this.Controls.Add ( this.updYDimInches );
			this.Controls.Add ( this.updXDimInches );
			this.Controls.Add ( this.updYDimFeet );
			this.Controls.Add ( this.updXDimFeet );
			this.Controls.Add ( this.pbrRenderRoute );
			this.Controls.Add ( this.pbrGenerateBasemaps );
			this.Controls.Add ( this.btnGenerateBasemaps );
			this.Controls.Add ( this.lblTotalBB );
			this.Controls.Add ( this.txtTotalBBValue );
			this.Controls.Add ( this.txtYBB );
			this.Controls.Add ( this.lblYDim );
			this.Controls.Add ( this.lblXDim );
			this.Controls.Add ( this.lblYBB );
			this.Controls.Add ( this.lblYDimInches );
			this.Controls.Add ( this.pnlPreview );
			this.Controls.Add ( this.lblXDimInches );
			this.Controls.Add ( this.lblYDimFeet );
			this.Controls.Add ( this.lblXBB );
			this.Controls.Add ( this.lblXDimFeet );
			this.Controls.Add ( this.btnRender );
			this.Controls.Add ( this.cboScale );
			this.Controls.Add ( this.txtXBB );
			this.Controls.Add ( this.btnExit );
			this.Controls.Add ( this.btnCopyDataLocation );
			this.Controls.Add ( this.btnOpenResultsLocation );
			this.Controls.Add ( this.btnImage );
			this.Controls.Add ( this.lblSepBar4 );
			this.Controls.Add ( this.lblSepBar3 );
			this.Controls.Add ( this.lblSepBar2 );
			this.Controls.Add ( this.lblSepBar1 );
			this.Controls.Add ( this.lblScale );
			this.Controls.Add ( this.lblStep5 );
			this.Controls.Add ( this.lblStep4 );
			this.Controls.Add ( this.lblStep3a );
			this.Controls.Add ( this.lblStep2 );
			this.Controls.Add ( this.lblStep1b );
			this.Controls.Add ( this.lblStep1a );
			this.Controls.Add ( this.lblResultsLocation );
			this.Controls.Add ( this.lblImage );
			this.Controls.Add ( this.txtResultsLocation );
			this.Controls.Add ( this.txtImage );
			this.Font = new System.Drawing.Font ( "Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( ( byte ) ( 0 ) ) );
			this.ForeColor = System.Drawing.Color.Black;
			this.Icon = ( ( System.Drawing.Icon ) ( resources.GetObject ( "$this.Icon" ) ) );
			this.MinimumSize = new System.Drawing.Size ( 1060, 550 );
			this.Name = "frmMain";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Basemapz";
			this.Activated += new System.EventHandler ( this.frmMain_Activated );
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler ( this.frmMain_FormClosing );
			this.Load += new System.EventHandler ( this.frmMain_Load );
			this.pnlPreview.ResumeLayout ( false );
			( ( System.ComponentModel.ISupportInitialize ) ( this.picPreview ) ).EndInit ( );
			( ( System.ComponentModel.ISupportInitialize ) ( this.updXDimFeet ) ).EndInit ( );
			( ( System.ComponentModel.ISupportInitialize ) ( this.updXDimInches ) ).EndInit ( );
			( ( System.ComponentModel.ISupportInitialize ) ( this.updYDimFeet ) ).EndInit ( );
			( ( System.ComponentModel.ISupportInitialize ) ( this.updYDimInches ) ).EndInit ( );
			this.ResumeLayout ( false );
			this.PerformLayout ( );
		}
		#endregion
	}
}
