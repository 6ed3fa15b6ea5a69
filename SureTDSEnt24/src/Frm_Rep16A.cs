/*
 * Form that clears its per-export state: f_ResetExportVariables nulls the issue-date array and
 * zeroes the counter, returning true, or logs a severe error through CTPLException and returns
 * false.
 */
using CTPLDotNetLib;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using SpreadsheetGear;
using System;
using System.Windows.Forms;
using vbWindowsUI;

namespace SureTDSEnt24
{
	public partial class Frm_Rep16A : Form
	{
		/// <summary>
		/// Issue date of each certificate of the current export, and their count.
		/// </summary>
		internal string[] strIndIssueDates;
		internal int intCounter;

		public Frm_Rep16A()
		{
			this.Name = "Frm_Rep16A";
			this.Text = "Form 16A";
		}

		public bool f_ResetExportVariables()
		{
			bool functionReturnValue = false;
			try
			{
				// Set before the resets, so the result stays true unless a later step throws.
				functionReturnValue = true;
				this.strIndIssueDates = null;
				this.intCounter = 0;
			}
			catch (Exception ex)
			{
				// Records the exception in the Visual Basic Err state until it is cleared after
				// logging.
				ProjectData.SetProjectError(ex);
				functionReturnValue = false;
				new CTPLDotNetLib.CTPLException(ex.Message, Mod_GBVariables.gb_strErrorMsgTitle, CTPLDotNetLib.CTPLException.enumErrorLevel.Severe, this.Name, "f_ResetExportVariables", Mod_GBVariables.gb_strErrorLogPath);
				ProjectData.ClearProjectError();
			}
			return functionReturnValue;
		}
	}
}
