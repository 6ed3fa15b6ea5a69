using System.ComponentModel;
using System.Runtime.CompilerServices;
namespace SureTDSEnt24
{
	[global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
	public partial class Frm_Rep12BA : System.Windows.Forms.Form
	{
        [AccessedThroughProperty("mskDateofIssue")]
        private System.Windows.Forms.MaskedTextBox _mskDateofIssue;

        [AccessedThroughProperty("pic12BA")]
        private System.Windows.Forms.PictureBox _pic12BA;

        [AccessedThroughProperty("lblAddress")]
        private System.Windows.Forms.Label _lblAddress;

        [AccessedThroughProperty("lblCity")]
        private System.Windows.Forms.Label _lblCity;

        [AccessedThroughProperty("lblPincode")]
        private System.Windows.Forms.Label _lblPincode;

        [AccessedThroughProperty("cmdCIT")]
        private System.Windows.Forms.Button _cmdCIT;

		private void InitializeComponent()
		{
			System.Windows.Forms.Label lblDateofIssue = new System.Windows.Forms.Label();
			this.pic12BA = new System.Windows.Forms.PictureBox();
			this.mskDateofIssue = new System.Windows.Forms.MaskedTextBox();
			this.cmdCIT = new System.Windows.Forms.Button();
			this.lblAddress = new System.Windows.Forms.Label();
			this.lblCity = new System.Windows.Forms.Label();
			this.lblPincode = new System.Windows.Forms.Label();
			this.pic12BA.Location = new System.Drawing.Point(12, 12);
			this.pic12BA.Size = new System.Drawing.Size(64, 64);
			lblDateofIssue.Location = new System.Drawing.Point(90, 15);
			lblDateofIssue.Size = new System.Drawing.Size(90, 20);
			lblDateofIssue.Text = "Date of Issue";
			this.mskDateofIssue.Location = new System.Drawing.Point(190, 12);
			this.mskDateofIssue.Mask = "00/00/0000";
			this.mskDateofIssue.Size = new System.Drawing.Size(90, 20);
			this.mskDateofIssue.TabIndex = 0;
			this.cmdCIT.Location = new System.Drawing.Point(90, 45);
			this.cmdCIT.Size = new System.Drawing.Size(190, 25);
			this.cmdCIT.TabIndex = 1;
			this.cmdCIT.Text = "CIT (TDS) Address...";
			this.lblAddress.Location = new System.Drawing.Point(90, 80);
			this.lblAddress.Size = new System.Drawing.Size(370, 45);
			this.lblCity.Location = new System.Drawing.Point(90, 130);
			this.lblCity.Size = new System.Drawing.Size(370, 20);
			this.lblPincode.Location = new System.Drawing.Point(90, 155);
			this.lblPincode.Size = new System.Drawing.Size(370, 20);
			this.ClientSize = new System.Drawing.Size(480, 190);
			this.Controls.AddRange(new System.Windows.Forms.Control[] { this.pic12BA, lblDateofIssue, this.mskDateofIssue, this.cmdCIT, this.lblAddress, this.lblCity, this.lblPincode });
			this.Name = "Frm_Rep12BA";
		}


		internal virtual System.Windows.Forms.MaskedTextBox mskDateofIssue
		{
			get
			{
				return this._mskDateofIssue;
			}

			// Synchronized locks the form instance, so concurrent assignments cannot interleave
			// the unhook and rehook steps.
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
                // The four handlers are built once and used for both unhooking and rehooking, so
                // replacing the control moves every subscription to the new instance instead of
                // leaving the old one wired or attaching twice.
                System.Windows.Forms.KeyPressEventHandler enterKeyHandler = this.txtName_KeyPress;
                System.EventHandler gotFocusHandler = this.txtName_GotFocus;
                CancelEventHandler validatingHandler = this.mskDateofIssue_Validating;
                // KeyPress carries two handlers, raised in the order they were attached:
                // txtName_KeyPress before mskDateofIssue_KeyPressEvent.
                System.Windows.Forms.KeyPressEventHandler keyFilterHandler = mskDateofIssue_KeyPressEvent;
                // A null old or new value is allowed; only the non-null side gets handlers removed
                // or added.
                if (this._mskDateofIssue != null)
                {
                    this._mskDateofIssue.KeyPress -= enterKeyHandler;
                    this._mskDateofIssue.GotFocus -= gotFocusHandler;
                    this._mskDateofIssue.Validating -= validatingHandler;
                    this._mskDateofIssue.KeyPress -= keyFilterHandler;
                }
                this._mskDateofIssue = value;
                if (this._mskDateofIssue != null)
                {
                    this._mskDateofIssue.KeyPress += enterKeyHandler;
                    this._mskDateofIssue.GotFocus += gotFocusHandler;
                    this._mskDateofIssue.Validating += validatingHandler;
                    this._mskDateofIssue.KeyPress += keyFilterHandler;
                }
            }
		}
		internal virtual System.Windows.Forms.PictureBox pic12BA
		{
			get
			{
				return this._pic12BA;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				// No events are attached here, so swapping the picture box needs no unhooking.
				this._pic12BA = value;
			}
		}
		internal virtual System.Windows.Forms.Label lblAddress
		{
			get { return this._lblAddress; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set { this._lblAddress = value; }
		}
		internal virtual System.Windows.Forms.Label lblCity
		{
			get { return this._lblCity; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set { this._lblCity = value; }
		}
		internal virtual System.Windows.Forms.Label lblPincode
		{
			get { return this._lblPincode; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set { this._lblPincode = value; }
		}
		internal virtual System.Windows.Forms.Button cmdCIT
		{
			get
			{
				return this._cmdCIT;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				System.EventHandler eventHandler = this.cmdCIT_Click;
				if (this._cmdCIT != null)
				{
					this._cmdCIT.Click -= eventHandler;
				}
				this._cmdCIT = value;
				if (this._cmdCIT != null)
				{
					this._cmdCIT.Click += eventHandler;
				}
			}
		}
	}
}
