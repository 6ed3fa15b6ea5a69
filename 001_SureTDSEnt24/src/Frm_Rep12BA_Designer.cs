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
                System.Windows.Forms.KeyPressEventHandler eventHandler = this.txtName_KeyPress;
                System.EventHandler eventHandler1 = this.txtName_GotFocus;
                CancelEventHandler eventHandler2 = this.mskDateofIssue_Validating;
                // KeyPress carries two handlers, raised in the order they were attached:
                // txtName_KeyPress before mskDateofIssue_KeyPressEvent.
                System.Windows.Forms.KeyPressEventHandler eventHandler3 = mskDateofIssue_KeyPressEvent;
                System.Windows.Forms.MaskedTextBox maskedTextBox = this._mskDateofIssue;
                // A null old or new value is allowed; only the non-null side gets handlers removed
                // or added.
                if (maskedTextBox != null)
                {
                    maskedTextBox.KeyPress -= eventHandler;
                    maskedTextBox.GotFocus -= eventHandler1;
                    maskedTextBox.Validating -= eventHandler2;
                    maskedTextBox.KeyPress -= eventHandler3;
                }
                this._mskDateofIssue = value;
                maskedTextBox = this._mskDateofIssue;
                if (maskedTextBox != null)
                {
                    maskedTextBox.KeyPress += eventHandler;
                    maskedTextBox.GotFocus += eventHandler1;
                    maskedTextBox.Validating += eventHandler2;
                    maskedTextBox.KeyPress += eventHandler3;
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
	}
}
