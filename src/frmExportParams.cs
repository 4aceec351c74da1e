/*
 * Collects export parameters in a modal dialog: a starting content ID, author details, license
 * text, and an optional route with its own ID. On load the controls are filled from the
 * application settings. Afterwards the caller reads the results through read-only properties that
 * return the raw control text. OK runs the checks in btnOK_Click. Only when every check passes are
 * the control values copied back into the settings and DialogResult set to OK, which closes the
 * dialog. Help links pass fixed addresses to AccessOnlineHelp, which reports failures in a message
 * box.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Basemapz
{
	public class frmExportParams : Form
	{
		private Button btnOK;
		private Button btnCancel;
		private Label lblSepBar1;
		
		private Panel pnlAuthorInfo;
		private Label hdrAuthorInfo;
		private TextBox txtWebsite;
		private TextBox txtEMail;
		private TextBox txtOrganization;
		private TextBox txtAuthorName;
		private Label lblGrayBar;
		private TextBox txtUserID;
		private Label lblWebsite;
		private Label lblEMail;
		private Label lblOrganization;
		private Label lblAuthorName;
		private Label lblUserID;
		
		private Panel pnlLicenseText;
		private TextBox txtLicenseText;
		private Label hdrLicenseText;
		
		private Panel pnlKuidSettings;
		private Label lblStartingKuid;
		private TextBox txtStartingKuid;
		private Label hdrKuidSettings;
		private CheckBox chkCreateTrainzRoute;
		private TextBox txtRouteKuid;
		private Label lblSepBar2;
		private LinkLabel lnkWhatIsContentID;
		private LinkLabel lnkFindInTANE;
		private LinkLabel lnkGeneralHelp;
		private LinkLabel lnkFindInTS12;

		/// <summary>
		/// Returns the text exactly as typed. Because int.TryParse tolerates surrounding
		/// whitespace, an accepted value like " 42 " comes back with its spaces, so callers should
		/// trim before parsing.
		/// </summary>
		public string StartingKuid
		{
			// This should always be a numeric integer.
			get { return this.txtStartingKuid.Text; }
		}

		/// <summary>
		/// A fixed color, not tied to any control or setting.
		/// </summary>
		public Color ColorForBlankAreas
		{
			get { return Color.LightSteelBlue; }
		}


		public string UserID
		{
			// This should always be a numeric integer.
			get { return this.txtUserID.Text; }
		}

		public string Author
		{
			get { return this.txtAuthorName.Text; }
		}

		public string Organization
		{
			get { return this.txtOrganization.Text; }
		}

		public string ContactEMail
		{
			get { return this.txtEMail.Text; }
		}

		public string ContactWebsite
		{
			get { return this.txtWebsite.Text; }
		}

		public string License
		{
			get { return this.txtLicenseText.Text; }
		}

		public bool CreateTrainzRoute
		{
			get { return this.chkCreateTrainzRoute.Checked; }
		}

		/// <summary>
		/// Returned whatever the checkbox state is, but it is validated only when CreateTrainzRoute
		/// is true, so read it only in that case.
		/// </summary>
		public string TrainzRouteKuid
		{
			get { return this.txtRouteKuid.Text; }
		}

		#region Construction and Destruction

		public frmExportParams()
		{
			// This call is required by the Windows Form Designer.
			InitializeComponent();
		}

		// Form overrides dispose to clean up the component list.
		private System.ComponentModel.IContainer components;

		protected override void Dispose(bool disposing)
		{
			// Disposes the components container only when called from Dispose() and it exists,
			// then lets the base Form release its controls.
			if (disposing && (components != null)) {
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		#endregion

		#region Event Handlers

		/// <summary>
		/// Runs before the dialog first appears, so each field shows the last values held in the
		/// settings, including those kept from an earlier accepted export.
		/// </summary>
		private void frmExportParams_Load(object sender, EventArgs e)
		{
			this.txtAuthorName.Text = global::Basemapz.Properties.Settings.Default.Trainz_AuthorName;
			this.txtEMail.Text = global::Basemapz.Properties.Settings.Default.Trainz_ContactEMail;
			this.txtWebsite.Text = global::Basemapz.Properties.Settings.Default.Trainz_ContactWebsite;
			this.txtLicenseText.Text = global::Basemapz.Properties.Settings.Default.Trainz_License;
			this.txtOrganization.Text = global::Basemapz.Properties.Settings.Default.Trainz_Organization;
			this.txtStartingKuid.Text = global::Basemapz.Properties.Settings.Default.Trainz_StartingKuid;
			this.txtUserID.Text = global::Basemapz.Properties.Settings.Default.Trainz_UserID;
			this.txtRouteKuid.Text = global::Basemapz.Properties.Settings.Default.Trainz_RouteKuid;
			this.chkCreateTrainzRoute.Checked = global::Basemapz.Properties.Settings.Default.Trainz_CreateRoute;
		}

		/// <summary>
		/// Each failed check shows a message and returns without setting DialogResult. Because
		/// btnOK has no DialogResult of its own, the dialog stays open for correction, and the
		/// settings are written only after every check has passed.
		/// </summary>
		private void btnOK_Click(object sender, EventArgs e)
		{
			// Scratch target for TryParse; the parsed number is discarded and only success
			// matters.
			int i;

            // !!!!! WARNING !!!!!
            // To change any of this validation, you should always update the
            // COMMENTS for the settings file (Settings.Designer.cs) to reflect
            // the change. That file should accurately document the rules here.
            // -----------------

			// Validate all the fields. This is for sanity checking only, but
			// some of these would not be valid in a script, etc.

			// Starting KUID must be present and must be a valid integer.
			if (this.txtStartingKuid.Text.Trim().Length == 0) {
				MessageBox.Show(this, "Please enter a Starting KUID Number.", Program.APP_NAME, 
					MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}
			// TryParse accepts a sign and surrounding blanks, so "-5" passes, while "12a" or
			// "3000000000" (beyond the Int32 range) fail here.
			if (!int.TryParse(this.txtStartingKuid.Text, out i)) {
				MessageBox.Show(this, "The Starting KUID must be a numeric integer value.", 
					Program.APP_NAME, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}

			// Trainz User ID must be present and must be a valid integer.
			if (this.txtUserID.Text.Trim().Length == 0) {
				MessageBox.Show(this, "Please enter a Trainz User ID.", Program.APP_NAME, 
					MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}
			if (!int.TryParse(this.txtUserID.Text, out i)) {
				MessageBox.Show(this, "The Trainz User ID must be a numeric integer value.", 
					Program.APP_NAME, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}

			// Author name must be supplied.
			if (this.txtAuthorName.Text.Trim().Length == 0) {
				MessageBox.Show(this, "Please enter an Author Name.", Program.APP_NAME, 
					MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}

			// With the box unchecked, the route ID is not checked at all, yet its text is still
			// stored below, so unvalidated text can end up in the settings.
			if (this.chkCreateTrainzRoute.Checked) {
				// Route KUID (if any) must be present and must be a valid integer.
				if (this.txtRouteKuid.Text.Trim().Length == 0) {
					MessageBox.Show(this, "Please enter a Route KUID Number.",
						Program.APP_NAME, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					return;
				}
				if (!int.TryParse(this.txtRouteKuid.Text, out i)) {
					MessageBox.Show(this, "The Route KUID must be a numeric integer value.", 
						Program.APP_NAME, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					return;
				}
			}

			// Save values for future use.
			global::Basemapz.Properties.Settings.Default.Trainz_AuthorName = this.txtAuthorName.Text;
			global::Basemapz.Properties.Settings.Default.Trainz_ContactEMail = this.txtEMail.Text;
			global::Basemapz.Properties.Settings.Default.Trainz_ContactWebsite = this.txtWebsite.Text;
			global::Basemapz.Properties.Settings.Default.Trainz_License = this.txtLicenseText.Text;
			global::Basemapz.Properties.Settings.Default.Trainz_Organization = this.txtOrganization.Text;
			global::Basemapz.Properties.Settings.Default.Trainz_StartingKuid = this.txtStartingKuid.Text;
			global::Basemapz.Properties.Settings.Default.Trainz_UserID = this.txtUserID.Text;
			global::Basemapz.Properties.Settings.Default.Trainz_RouteKuid = this.txtRouteKuid.Text;
			// The checkbox state is stored alongside the texts so the next load restores the route
			// choice together with its ID.
			global::Basemapz.Properties.Settings.Default.Trainz_CreateRoute = this.chkCreateTrainzRoute.Checked;

			// And we're done.
			this.DialogResult = DialogResult.OK;
		}

		/// <summary>
		/// btnCancel is also the form's CancelButton and has DialogResult Cancel, so Escape closes
		/// the dialog too; no setting is touched on this path.
		/// </summary>
		private void btnCancel_Click(object sender, EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
		}

		/// <summary>
		/// Each link handler only passes a fixed help-page address to AccessOnlineHelp.
		/// </summary>
		private void lnkWhatIsContentID_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			AccessOnlineHelp("http://online.ts2009.com/mediaWiki/index.php/Basemapz#KUIDs_and_Content_IDs");
		}

		private void lnkFindInTANE_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			AccessOnlineHelp("http://online.ts2009.com/mediaWiki/index.php/Basemapz#Finding_Your_User_ID_and_Author_Name_in_T:ANE");
		}

		private void lnkFindInTS12_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			AccessOnlineHelp("http://online.ts2009.com/mediaWiki/index.php/Basemapz#Finding_Your_User_ID_and_Author_Name_in_TS12_and_Earlier");
		}

		private void lnkGeneralHelp_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			AccessOnlineHelp("http://online.ts2009.com/mediaWiki/index.php/Basemapz#Exporting_to_Trainz");
		}

		// Utility method to try to reach a URL. Used for HELP on this form.
		private void AccessOnlineHelp(string url)
		{
			// Process.Start on a URL lets the shell open its default handler; any exception is
			// turned into a message box, so the dialog stays open and usable.
			try {
				System.Diagnostics.Process.Start(url);
			} catch (System.Exception ex) {
				MessageBox.Show(this, "Unable to access on-line help:\n\n" + ex.Message, Program.APP_NAME,
					MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
		}

		#endregion

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.btnOK = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.lblSepBar1 = new System.Windows.Forms.Label();
			this.pnlAuthorInfo = new System.Windows.Forms.Panel();
			this.lnkFindInTS12 = new System.Windows.Forms.LinkLabel();
			this.lnkFindInTANE = new System.Windows.Forms.LinkLabel();
			this.hdrAuthorInfo = new System.Windows.Forms.Label();
			this.txtWebsite = new System.Windows.Forms.TextBox();
			this.txtEMail = new System.Windows.Forms.TextBox();
			this.txtOrganization = new System.Windows.Forms.TextBox();
			this.txtAuthorName = new System.Windows.Forms.TextBox();
			this.lblGrayBar = new System.Windows.Forms.Label();
			this.txtUserID = new System.Windows.Forms.TextBox();
			this.lblWebsite = new System.Windows.Forms.Label();
			this.lblEMail = new System.Windows.Forms.Label();
			this.lblOrganization = new System.Windows.Forms.Label();
			this.lblAuthorName = new System.Windows.Forms.Label();
			this.lblUserID = new System.Windows.Forms.Label();
			this.pnlLicenseText = new System.Windows.Forms.Panel();
			this.txtLicenseText = new System.Windows.Forms.TextBox();
			this.hdrLicenseText = new System.Windows.Forms.Label();
			this.pnlKuidSettings = new System.Windows.Forms.Panel();
			this.lnkWhatIsContentID = new System.Windows.Forms.LinkLabel();
			this.lblStartingKuid = new System.Windows.Forms.Label();
			this.txtStartingKuid = new System.Windows.Forms.TextBox();
			this.hdrKuidSettings = new System.Windows.Forms.Label();
			this.chkCreateTrainzRoute = new System.Windows.Forms.CheckBox();
			this.txtRouteKuid = new System.Windows.Forms.TextBox();
			this.lblSepBar2 = new System.Windows.Forms.Label();
			this.lnkGeneralHelp = new System.Windows.Forms.LinkLabel();
			this.pnlAuthorInfo.SuspendLayout();
			this.pnlLicenseText.SuspendLayout();
			this.pnlKuidSettings.SuspendLayout();
			this.SuspendLayout();
			// 
			// btnOK
			// 
			this.btnOK.BackColor = System.Drawing.Color.LightGray;
			this.btnOK.Location = new System.Drawing.Point(234, 506);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(75, 23);
			this.btnOK.TabIndex = 7;
			this.btnOK.Text = "OK";
			this.btnOK.UseVisualStyleBackColor = false;
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.BackColor = System.Drawing.Color.LightGray;
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(315, 506);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 23);
			this.btnCancel.TabIndex = 8;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.UseVisualStyleBackColor = false;
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// lblSepBar1
			// 
			this.lblSepBar1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblSepBar1.Location = new System.Drawing.Point(10, 439);
			this.lblSepBar1.Name = "lblSepBar1";
			this.lblSepBar1.Size = new System.Drawing.Size(380, 4);
			this.lblSepBar1.TabIndex = 3;
			// 
			// pnlAuthorInfo
			// 
			this.pnlAuthorInfo.BackColor = System.Drawing.Color.LightGray;
			this.pnlAuthorInfo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlAuthorInfo.Controls.Add(this.lnkFindInTS12);
			this.pnlAuthorInfo.Controls.Add(this.lnkFindInTANE);
			this.pnlAuthorInfo.Controls.Add(this.hdrAuthorInfo);
			this.pnlAuthorInfo.Controls.Add(this.txtWebsite);
			this.pnlAuthorInfo.Controls.Add(this.txtEMail);
			this.pnlAuthorInfo.Controls.Add(this.txtOrganization);
			this.pnlAuthorInfo.Controls.Add(this.txtAuthorName);
			this.pnlAuthorInfo.Controls.Add(this.lblGrayBar);
			this.pnlAuthorInfo.Controls.Add(this.txtUserID);
			this.pnlAuthorInfo.Controls.Add(this.lblWebsite);
			this.pnlAuthorInfo.Controls.Add(this.lblEMail);
			this.pnlAuthorInfo.Controls.Add(this.lblOrganization);
			this.pnlAuthorInfo.Controls.Add(this.lblAuthorName);
			this.pnlAuthorInfo.Controls.Add(this.lblUserID);
			this.pnlAuthorInfo.Location = new System.Drawing.Point(10, 81);
			this.pnlAuthorInfo.Name = "pnlAuthorInfo";
			this.pnlAuthorInfo.Size = new System.Drawing.Size(380, 215);
			this.pnlAuthorInfo.TabIndex = 1;
			// 
			// lnkFindInTS12
			// 
			this.lnkFindInTS12.AutoSize = true;
			this.lnkFindInTS12.Location = new System.Drawing.Point(178, 92);
			this.lnkFindInTS12.Name = "lnkFindInTS12";
			this.lnkFindInTS12.Size = new System.Drawing.Size(185, 13);
			this.lnkFindInTS12.TabIndex = 6;
			this.lnkFindInTS12.TabStop = true;
			this.lnkFindInTS12.Text = "Find this information in TS12 && Earlier";
			this.lnkFindInTS12.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkFindInTS12_LinkClicked);
			// 
			// lnkFindInTANE
			// 
			this.lnkFindInTANE.AutoSize = true;
			this.lnkFindInTANE.Location = new System.Drawing.Point(12, 92);
			this.lnkFindInTANE.Name = "lnkFindInTANE";
			this.lnkFindInTANE.Size = new System.Drawing.Size(148, 13);
			this.lnkFindInTANE.TabIndex = 5;
			this.lnkFindInTANE.TabStop = true;
			this.lnkFindInTANE.Text = "Find this information in T:ANE";
			this.lnkFindInTANE.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkFindInTANE_LinkClicked);
			// 
			// hdrAuthorInfo
			// 
			this.hdrAuthorInfo.BackColor = System.Drawing.Color.DarkSlateGray;
			this.hdrAuthorInfo.Dock = System.Windows.Forms.DockStyle.Top;
			this.hdrAuthorInfo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.hdrAuthorInfo.ForeColor = System.Drawing.Color.White;
			this.hdrAuthorInfo.Location = new System.Drawing.Point(0, 0);
			this.hdrAuthorInfo.Name = "hdrAuthorInfo";
			this.hdrAuthorInfo.Size = new System.Drawing.Size(378, 20);
			this.hdrAuthorInfo.TabIndex = 0;
			this.hdrAuthorInfo.Text = "Author Information";
			this.hdrAuthorInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtWebsite
			// 
			this.txtWebsite.Location = new System.Drawing.Point(134, 184);
			this.txtWebsite.Name = "txtWebsite";
			this.txtWebsite.Size = new System.Drawing.Size(229, 21);
			this.txtWebsite.TabIndex = 13;
			// 
			// txtEMail
			// 
			this.txtEMail.Location = new System.Drawing.Point(134, 157);
			this.txtEMail.Name = "txtEMail";
			this.txtEMail.Size = new System.Drawing.Size(229, 21);
			this.txtEMail.TabIndex = 11;
			// 
			// txtOrganization
			// 
			this.txtOrganization.Location = new System.Drawing.Point(134, 130);
			this.txtOrganization.Name = "txtOrganization";
			this.txtOrganization.Size = new System.Drawing.Size(229, 21);
			this.txtOrganization.TabIndex = 9;
			// 
			// txtAuthorName
			// 
			this.txtAuthorName.Location = new System.Drawing.Point(134, 59);
			this.txtAuthorName.Name = "txtAuthorName";
			this.txtAuthorName.Size = new System.Drawing.Size(229, 21);
			this.txtAuthorName.TabIndex = 4;
			// 
			// lblGrayBar
			// 
			this.lblGrayBar.BackColor = System.Drawing.Color.Gray;
			this.lblGrayBar.Location = new System.Drawing.Point(15, 114);
			this.lblGrayBar.Name = "lblGrayBar";
			this.lblGrayBar.Size = new System.Drawing.Size(348, 4);
			this.lblGrayBar.TabIndex = 7;
			// 
			// txtUserID
			// 
			this.txtUserID.Location = new System.Drawing.Point(134, 32);
			this.txtUserID.Name = "txtUserID";
			this.txtUserID.Size = new System.Drawing.Size(75, 21);
			this.txtUserID.TabIndex = 2;
			// 
			// lblWebsite
			// 
			this.lblWebsite.AutoSize = true;
			this.lblWebsite.Location = new System.Drawing.Point(12, 187);
			this.lblWebsite.Name = "lblWebsite";
			this.lblWebsite.Size = new System.Drawing.Size(91, 13);
			this.lblWebsite.TabIndex = 12;
			this.lblWebsite.Text = "Contact Website:";
			// 
			// lblEMail
			// 
			this.lblEMail.AutoSize = true;
			this.lblEMail.Location = new System.Drawing.Point(12, 160);
			this.lblEMail.Name = "lblEMail";
			this.lblEMail.Size = new System.Drawing.Size(80, 13);
			this.lblEMail.TabIndex = 10;
			this.lblEMail.Text = "Contact E-Mail:";
			// 
			// lblOrganization
			// 
			this.lblOrganization.AutoSize = true;
			this.lblOrganization.Location = new System.Drawing.Point(12, 133);
			this.lblOrganization.Name = "lblOrganization";
			this.lblOrganization.Size = new System.Drawing.Size(72, 13);
			this.lblOrganization.TabIndex = 8;
			this.lblOrganization.Text = "Organization:";
			// 
			// lblAuthorName
			// 
			this.lblAuthorName.AutoSize = true;
			this.lblAuthorName.Location = new System.Drawing.Point(12, 62);
			this.lblAuthorName.Name = "lblAuthorName";
			this.lblAuthorName.Size = new System.Drawing.Size(74, 13);
			this.lblAuthorName.TabIndex = 3;
			this.lblAuthorName.Text = "Author Name:";
			// 
			// lblUserID
			// 
			this.lblUserID.AutoSize = true;
			this.lblUserID.Location = new System.Drawing.Point(12, 35);
			this.lblUserID.Name = "lblUserID";
			this.lblUserID.Size = new System.Drawing.Size(79, 13);
			this.lblUserID.TabIndex = 1;
			this.lblUserID.Text = "Trainz User ID:";
			// 
			// pnlLicenseText
			// 
			this.pnlLicenseText.BackColor = System.Drawing.Color.LightGray;
			this.pnlLicenseText.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlLicenseText.Controls.Add(this.txtLicenseText);
			this.pnlLicenseText.Controls.Add(this.hdrLicenseText);
			this.pnlLicenseText.Location = new System.Drawing.Point(10, 302);
			this.pnlLicenseText.Name = "pnlLicenseText";
			this.pnlLicenseText.Size = new System.Drawing.Size(380, 125);
			this.pnlLicenseText.TabIndex = 2;
			// 
			// txtLicenseText
			// 
			this.txtLicenseText.Location = new System.Drawing.Point(15, 32);
			this.txtLicenseText.Multiline = true;
			this.txtLicenseText.Name = "txtLicenseText";
			this.txtLicenseText.Size = new System.Drawing.Size(348, 75);
			this.txtLicenseText.TabIndex = 1;
			// 
			// hdrLicenseText
			// 
			this.hdrLicenseText.BackColor = System.Drawing.Color.DarkSlateGray;
			this.hdrLicenseText.Dock = System.Windows.Forms.DockStyle.Top;
			this.hdrLicenseText.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.hdrLicenseText.ForeColor = System.Drawing.Color.White;
			this.hdrLicenseText.Location = new System.Drawing.Point(0, 0);
			this.hdrLicenseText.Name = "hdrLicenseText";
			this.hdrLicenseText.Size = new System.Drawing.Size(378, 20);
			this.hdrLicenseText.TabIndex = 0;
			this.hdrLicenseText.Text = "License Text";
			this.hdrLicenseText.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// pnlKuidSettings
			// 
			this.pnlKuidSettings.BackColor = System.Drawing.Color.LightGray;
			this.pnlKuidSettings.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlKuidSettings.Controls.Add(this.lnkWhatIsContentID);
			this.pnlKuidSettings.Controls.Add(this.lblStartingKuid);
			this.pnlKuidSettings.Controls.Add(this.txtStartingKuid);
			this.pnlKuidSettings.Controls.Add(this.hdrKuidSettings);
			this.pnlKuidSettings.Location = new System.Drawing.Point(10, 10);
			this.pnlKuidSettings.Name = "pnlKuidSettings";
			this.pnlKuidSettings.Size = new System.Drawing.Size(380, 65);
			this.pnlKuidSettings.TabIndex = 0;
			// 
			// lnkWhatIsContentID
			// 
			this.lnkWhatIsContentID.AutoSize = true;
			this.lnkWhatIsContentID.Location = new System.Drawing.Point(253, 35);
			this.lnkWhatIsContentID.Name = "lnkWhatIsContentID";
			this.lnkWhatIsContentID.Size = new System.Drawing.Size(110, 13);
			this.lnkWhatIsContentID.TabIndex = 3;
			this.lnkWhatIsContentID.TabStop = true;
			this.lnkWhatIsContentID.Text = "What\'s a Content ID?";
			this.lnkWhatIsContentID.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkWhatIsContentID_LinkClicked);
			// 
			// lblStartingKuid
			// 
			this.lblStartingKuid.AutoSize = true;
			this.lblStartingKuid.Location = new System.Drawing.Point(12, 35);
			this.lblStartingKuid.Name = "lblStartingKuid";
			this.lblStartingKuid.Size = new System.Drawing.Size(105, 13);
			this.lblStartingKuid.TabIndex = 1;
			this.lblStartingKuid.Text = "Starting Content ID:";
			// 
			// txtStartingKuid
			// 
			this.txtStartingKuid.Location = new System.Drawing.Point(134, 32);
			this.txtStartingKuid.Name = "txtStartingKuid";
			this.txtStartingKuid.Size = new System.Drawing.Size(75, 21);
			this.txtStartingKuid.TabIndex = 2;
			// 
			// hdrKuidSettings
			// 
			this.hdrKuidSettings.BackColor = System.Drawing.Color.DarkSlateGray;
			this.hdrKuidSettings.Dock = System.Windows.Forms.DockStyle.Top;
			this.hdrKuidSettings.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.hdrKuidSettings.ForeColor = System.Drawing.Color.White;
			this.hdrKuidSettings.Location = new System.Drawing.Point(0, 0);
			this.hdrKuidSettings.Name = "hdrKuidSettings";
			this.hdrKuidSettings.Size = new System.Drawing.Size(378, 20);
			this.hdrKuidSettings.TabIndex = 0;
			this.hdrKuidSettings.Text = "Content ID Settings";
			this.hdrKuidSettings.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// chkCreateTrainzRoute
			// 
			this.chkCreateTrainzRoute.AutoSize = true;
			this.chkCreateTrainzRoute.Location = new System.Drawing.Point(10, 457);
			this.chkCreateTrainzRoute.Name = "chkCreateTrainzRoute";
			this.chkCreateTrainzRoute.Size = new System.Drawing.Size(287, 17);
			this.chkCreateTrainzRoute.TabIndex = 4;
			this.chkCreateTrainzRoute.Text = "Also create a basic Trainz Route, with this Content ID:";
			this.chkCreateTrainzRoute.UseVisualStyleBackColor = true;
			// 
			// txtRouteKuid
			// 
			this.txtRouteKuid.Location = new System.Drawing.Point(299, 455);
			this.txtRouteKuid.Name = "txtRouteKuid";
			this.txtRouteKuid.Size = new System.Drawing.Size(75, 21);
			this.txtRouteKuid.TabIndex = 5;
			// 
			// lblSepBar2
			// 
			this.lblSepBar2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblSepBar2.Location = new System.Drawing.Point(10, 490);
			this.lblSepBar2.Name = "lblSepBar2";
			this.lblSepBar2.Size = new System.Drawing.Size(380, 4);
			this.lblSepBar2.TabIndex = 6;
			// 
			// lnkGeneralHelp
			// 
			this.lnkGeneralHelp.AutoSize = true;
			this.lnkGeneralHelp.Location = new System.Drawing.Point(7, 511);
			this.lnkGeneralHelp.Name = "lnkGeneralHelp";
			this.lnkGeneralHelp.Size = new System.Drawing.Size(150, 13);
			this.lnkGeneralHelp.TabIndex = 9;
			this.lnkGeneralHelp.TabStop = true;
			this.lnkGeneralHelp.Text = "Get online help for this screen";
			this.lnkGeneralHelp.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkGeneralHelp_LinkClicked);
			// 
			// frmExportParams
			// 
			this.AcceptButton = this.btnOK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Gainsboro;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(399, 536);
			this.Controls.Add(this.lnkGeneralHelp);
			this.Controls.Add(this.chkCreateTrainzRoute);
			this.Controls.Add(this.txtRouteKuid);
			this.Controls.Add(this.pnlAuthorInfo);
			this.Controls.Add(this.pnlLicenseText);
			this.Controls.Add(this.pnlKuidSettings);
			this.Controls.Add(this.lblSepBar2);
			this.Controls.Add(this.lblSepBar1);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOK);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ForeColor = System.Drawing.Color.Black;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmExportParams";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Basemapz Export Parameters";
			this.Load += new System.EventHandler(this.frmExportParams_Load);
			this.pnlAuthorInfo.ResumeLayout(false);
			this.pnlAuthorInfo.PerformLayout();
			this.pnlLicenseText.ResumeLayout(false);
			this.pnlLicenseText.PerformLayout();
			this.pnlKuidSettings.ResumeLayout(false);
			this.pnlKuidSettings.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion
	}

}
