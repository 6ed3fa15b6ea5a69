/*
 * A Windows Forms dialog that serves both Form 16 and Form 12BA, titled by the enum value passed
 * to its constructor. A button opens a second dialog modally and, only on OK, copies its address,
 * city and pin code into this form's labels. The other handlers shape input: Enter moves focus on,
 * focusing a text box selects its text, and the date box accepts only digits and must be empty or
 * hold a real dd/MM/yyyy date.
 */
using System;
using System.Windows.Forms;
using CTST = CT.SystemDirectory.Basic;
using CTMD = CT.DataDirectory;
using OraDB = CT.DBMgmt.SQLDatabase;
using SQLS = CT.DBMgmt.SQLHandler;
using MrDBTool = CT.DataDirectory.MasterDB_Table_Query_CS;
using CT.DataDirectory;
using CTSN = CT.Net;
using CTPrin = CT.Printing.Common;

namespace SureTDSEnt24
{
    public partial class Frm_Rep12BA : System.Windows.Forms.Form
    {
        public Frm_Rep12BA(enumForm1612BA pForm)
        {
            InitializeComponent();
            // Any value other than Form16, Form12BA included, gives the "Form 12BA" title.
            this.Text = (pForm == enumForm1612BA.Form16 ? "Form 16" : "Form 12BA");
        }

        private void cmdCIT_Click(System.Object sender, System.EventArgs e)
        {
            Frm_CTT frmCTT = new Frm_CTT();
            frmCTT.Owner = this;
            frmCTT.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            // Cancelling or closing the dialog leaves the labels unchanged.
            if (frmCTT.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                lblAddress.Text = frmCTT.txtAddress.Text;
                lblCity.Text = frmCTT.txtCity.Text;
                lblPincode.Text = frmCTT.txtPinCode.Text;
            }
        }

        private void txtName_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter moves on to the next control, as Tab does.
            if (e.KeyChar == (char)Keys.Return)
            {
                e.Handled = true;
                // Moves forward among tab-stop controls, nested ones included, and wraps past the
                // last control.
                this.SelectNextControl((Control)sender, true, true, true, true);
            }
        }

        private void txtName_GotFocus(object sender, EventArgs e)
        {
            ((TextBoxBase)sender).SelectAll();
        }

        private void mskDateofIssue_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // An empty box passes; a partly typed date, or one that is not a real date, is refused.
            DateTime dateofIssue;
            // A count of zero means nothing was typed, so the check is skipped; "12/05/20__" fails
            // MaskCompleted and "31/02/2024" fails parsing.
            if (mskDateofIssue.MaskedTextProvider.AssignedEditPositionCount > 0
                && !(mskDateofIssue.MaskCompleted && DateTime.TryParseExact(mskDateofIssue.Text, "dd/MM/yyyy", mskDateofIssue.Culture, System.Globalization.DateTimeStyles.None, out dateofIssue)))
            {
                MessageBox.Show("Enter a valid date of issue (dd/mm/yyyy).", Mod_GBVariables.gb_strErrorMsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                // Cancelling keeps focus in the box until the date is corrected or cleared.
                e.Cancel = true;
            }
        }

        private void mskDateofIssue_KeyPressEvent(object sender, KeyPressEventArgs e)
        {
            // Only digits and editing keys such as Backspace reach the box.
            if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        public enum enumForm1612BA
        {
            Form16 = 1,
            /// <summary>
            /// Form12BA takes the value 2.
            /// </summary>
            Form12BA
        }
    }
}
