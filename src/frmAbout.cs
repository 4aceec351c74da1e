/*
 * Shows a fixed-size About dialog whose labels are filled from Program's name, version and
 * release-date values; OK serves as both accept and cancel button, so Enter or Escape closes it
 * with DialogResult.OK.
 */
using System.Windows.Forms;

namespace Basemapz
{
	public class frmAbout : Form
	{
		private Label lblAppName;
		private Label lblVersion;
		private Label lblRelDate;
		private Button btnOK;

		#region Construction and Destruction

		public frmAbout()
		{
			// This call is required by the Windows Form Designer.
			InitializeComponent();

			// This must follow InitializeComponent, which creates the labels; before it these
			// fields are null.
			this.lblAppName.Text = Program.APP_NAME;
			this.lblVersion.Text = "Version " + Program.APP_VERSION;
			this.lblRelDate.Text = "Released " + Program.APP_RELDATE;
		}

		#endregion

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.lblAppName = new System.Windows.Forms.Label();
			this.lblVersion = new System.Windows.Forms.Label();
			this.lblRelDate = new System.Windows.Forms.Label();
			this.btnOK = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// lblAppName
			// 
			this.lblAppName.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblAppName.Location = new System.Drawing.Point(10, 10);
			this.lblAppName.Name = "lblAppName";
			this.lblAppName.Size = new System.Drawing.Size(250, 23);
			this.lblAppName.TabIndex = 0;
			// 
			// lblVersion
			// 
			this.lblVersion.Location = new System.Drawing.Point(10, 40);
			this.lblVersion.Name = "lblVersion";
			this.lblVersion.Size = new System.Drawing.Size(250, 13);
			this.lblVersion.TabIndex = 1;
			// 
			// lblRelDate
			// 
			this.lblRelDate.Location = new System.Drawing.Point(10, 60);
			this.lblRelDate.Name = "lblRelDate";
			this.lblRelDate.Size = new System.Drawing.Size(250, 13);
			this.lblRelDate.TabIndex = 2;
			// 
			// btnOK
			// 
			this.btnOK.BackColor = System.Drawing.Color.LightGray;
			this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOK.Location = new System.Drawing.Point(185, 90);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(75, 23);
			this.btnOK.TabIndex = 3;
			this.btnOK.Text = "OK";
			this.btnOK.UseVisualStyleBackColor = false;
			// 
			// frmAbout
			// 
			this.AcceptButton = this.btnOK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Gainsboro;
			this.CancelButton = this.btnOK;
			this.ClientSize = new System.Drawing.Size(270, 123);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.lblRelDate);
			this.Controls.Add(this.lblVersion);
			this.Controls.Add(this.lblAppName);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ForeColor = System.Drawing.Color.Black;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmAbout";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "About " + Program.APP_NAME;
			this.ResumeLayout(false);

		}

		#endregion
	}

}
