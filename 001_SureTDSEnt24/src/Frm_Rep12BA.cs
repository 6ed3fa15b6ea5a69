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
        private void cmdCIT_Click(System.Object sender, System.EventArgs e)
        {
            Frm_CTT H = new Frm_CTT();
            H.Owner = this;
            H.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            // The labels change only when the dialog returns OK; cancelling or closing leaves the
            // previous address, city and postal code shown.
            if (H.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                lblAddress.Text = H.txtAddress.Text;
                lblCity.Text = H.txtCity.Text;
                lblPincode.Text = H.txtPinCode.Text;
            }
        }

        public enum enumForm1612BA
        {
            Form16 = 1,
            /// <summary>
            /// Form12BA takes the value 2, following Form16 = 1.
            /// </summary>
            Form12BA
        }
    }
}
