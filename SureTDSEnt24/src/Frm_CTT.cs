/*
 * Modal dialog with three text boxes for an address, city and PIN code; its OK and Cancel buttons
 * carry their DialogResult, so ShowDialog returns OK or Cancel with no click handlers.
 */
using System.Runtime.CompilerServices;
namespace SureTDSEnt24
{
	/// <summary>
	/// CIT (TDS) address dialog: address, city and PIN code, answered with OK or Cancel.
	/// </summary>
	[global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
	public partial class Frm_CTT : System.Windows.Forms.Form
	{
		[AccessedThroughProperty("txtAddress")]
		private System.Windows.Forms.TextBox _txtAddress;

		[AccessedThroughProperty("txtCity")]
		private System.Windows.Forms.TextBox _txtCity;

		[AccessedThroughProperty("txtPinCode")]
		private System.Windows.Forms.TextBox _txtPinCode;

		public Frm_CTT()
		{
			InitializeComponent();
		}

		internal virtual System.Windows.Forms.TextBox txtAddress
		{
			get { return this._txtAddress; }
			// Synchronized setters lock the form instance while a text box is assigned.
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { this._txtAddress = value; }
		}
		internal virtual System.Windows.Forms.TextBox txtCity
		{
			get { return this._txtCity; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { this._txtCity = value; }
		}
		internal virtual System.Windows.Forms.TextBox txtPinCode
		{
			get { return this._txtPinCode; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { this._txtPinCode = value; }
		}

		private void InitializeComponent()
		{
			System.Windows.Forms.Label lblAddressCaption = new System.Windows.Forms.Label();
			System.Windows.Forms.Label lblCityCaption = new System.Windows.Forms.Label();
			System.Windows.Forms.Label lblPinCodeCaption = new System.Windows.Forms.Label();
			System.Windows.Forms.Button cmdOK = new System.Windows.Forms.Button();
			System.Windows.Forms.Button cmdCancel = new System.Windows.Forms.Button();
			this.txtAddress = new System.Windows.Forms.TextBox();
			this.txtCity = new System.Windows.Forms.TextBox();
			this.txtPinCode = new System.Windows.Forms.TextBox();
			lblAddressCaption.Location = new System.Drawing.Point(12, 15);
			lblAddressCaption.Size = new System.Drawing.Size(70, 20);
			lblAddressCaption.Text = "Address";
			this.txtAddress.Location = new System.Drawing.Point(90, 12);
			this.txtAddress.Multiline = true;
			this.txtAddress.Size = new System.Drawing.Size(280, 60);
			this.txtAddress.TabIndex = 0;
			lblCityCaption.Location = new System.Drawing.Point(12, 83);
			lblCityCaption.Size = new System.Drawing.Size(70, 20);
			lblCityCaption.Text = "City";
			this.txtCity.Location = new System.Drawing.Point(90, 80);
			this.txtCity.Size = new System.Drawing.Size(180, 20);
			this.txtCity.TabIndex = 1;
			lblPinCodeCaption.Location = new System.Drawing.Point(12, 111);
			lblPinCodeCaption.Size = new System.Drawing.Size(70, 20);
			lblPinCodeCaption.Text = "PIN Code";
			this.txtPinCode.Location = new System.Drawing.Point(90, 108);
			this.txtPinCode.Size = new System.Drawing.Size(80, 20);
			this.txtPinCode.TabIndex = 2;
			cmdOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			cmdOK.Location = new System.Drawing.Point(214, 142);
			cmdOK.TabIndex = 3;
			cmdOK.Text = "OK";
			cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			cmdCancel.Location = new System.Drawing.Point(295, 142);
			cmdCancel.TabIndex = 4;
			cmdCancel.Text = "Cancel";
			this.AcceptButton = cmdOK;
			this.CancelButton = cmdCancel;
			this.ClientSize = new System.Drawing.Size(384, 177);
			this.Controls.AddRange(new System.Windows.Forms.Control[] { lblAddressCaption, this.txtAddress, lblCityCaption, this.txtCity, lblPinCodeCaption, this.txtPinCode, cmdOK, cmdCancel });
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Frm_CTT";
			this.ShowInTaskbar = false;
			this.Text = "CIT (TDS) Address";
		}
	}
}
