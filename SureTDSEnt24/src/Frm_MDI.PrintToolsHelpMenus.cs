/*
 * Wires menu commands for print, tools and help items to their click handlers and supplies those
 * handlers for the main MDI frame. Each command property stores its MenuCommand in a backing
 * field. Its setter moves the Click subscription from the previous command to the new one, so the
 * command assigned last is the one that triggers the handler. Five handlers open report forms as
 * MDI children, start an external program or show an about box. The rest pass the clicked command
 * to ShowNotPartOfBuild, so adding or removing a menu item means keeping its property, its field
 * and its handler in step.
 */
using System;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Crownwood.Magic.Menus;
using Crownwood.Magic.Docking;
using Ionic.Zip;
using CT.LicManager;
using LicGen;
using RENLEZA.TDS;
using RENLEZA.TDS.Tracing;
using System.Runtime.CompilerServices;
using OpenSmtp.Mail;
using CT.OnlineSrv;
using CT.DataUtil;
using CT.DBMgmt;
using RENLEZA.TDS.TDSSynchronizeDB;
using CT.BackUpRestore;
using Microsoft.Win32;
using DetectandRepairUtilLib;
using RENLEZA.TDS.Reports;
using CT.WCL.SD;
using its = RENLEZA.TDS.CustomReports.ITStatement;
using fdf27d = RENLEZA.TDS.CustomReports.FormDetFilingStmt27D;
using itt = RENLEZA.TDS.CustomReports.ITT80D;
using forms = RENLEZA.TDS.CustomReports.Forms;
using fac = RENLEZA.TDS.CustomReports.TANFACAudit;
using fdfpcict = RENLEZA.TDS.CustomReports.FormDetFilingPartC;

using Microsoft.Win32.SafeHandles;
using HlpFac = RENLEZA.TDS.HelpFacility;
using RENLEZA.TDS.InternalSrv;
using Telerik.Reporting.Processing;
using System.Net.NetworkInformation;

namespace SureTDSEnt24
{
	public partial class Frm_MDI : System.Windows.Forms.Form
	{
		/// <summary>
		/// Public virtual, unlike most of the commands in this class. The get/set pattern here is
		/// repeated for nearly every command below: the getter returns the backing field, and the
		/// setter re-points the Click subscription whenever a different command object is assigned.
		/// </summary>
		public virtual MenuCommand mnuListOfPartieswoPAN
		{
			// The getter is not synchronized, so it can read the field while another thread is
			// inside the setter.
			get { return _mnuListOfPartieswoPAN; }
			// Synchronized on an instance accessor locks on the form object itself. Two concurrent
			// assignments therefore cannot interleave their detach, store and attach steps, which
			// keeps a handler from being left on a command that was already replaced.
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				// A fresh delegate is built on every set. Removing it still works because delegate
				// equality compares the target and the method, not the delegate instance, so it
				// matches the one added earlier.
				EventHandler handler = new EventHandler(mnuListOfPartieswoPAN_Click);
				// Detaching from the outgoing command comes first. Without it, a command swapped
				// out of the menu would keep firing mnuListOfPartieswoPAN_Click.
				if (_mnuListOfPartieswoPAN != null) _mnuListOfPartieswoPAN.Click -= handler;
				_mnuListOfPartieswoPAN = value;
				// Assigning null leaves no subscription. Assigning the same command again removes
				// and then re-adds the handler, so it is attached exactly once and a click never
				// runs it twice.
				if (_mnuListOfPartieswoPAN != null) _mnuListOfPartieswoPAN.Click += handler;
			}
		}
		/// <summary>
		/// Same rewiring pattern, but private and non-virtual. Only code inside the form can
		/// replace this command.
		/// </summary>
		private MenuCommand mnuCIT
		{
			get { return _mnuCIT; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler handler = new EventHandler(mnuCIT_Click);
				if (_mnuCIT != null) _mnuCIT.Click -= handler;
				_mnuCIT = value;
				if (_mnuCIT != null) _mnuCIT.Click += handler;
			}
		}
		private MenuCommand mnuControlChart
		{
			get { return _mnuControlChart; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler handler = new EventHandler(mnuControlChart_Click);
				if (_mnuControlChart != null) _mnuControlChart.Click -= handler;
				_mnuControlChart = value;
				if (_mnuControlChart != null) _mnuControlChart.Click += handler;
			}
		}
		/// <summary>
		/// This setter targets mnuPrint16A_Click, one of the few handlers below that opens a form
		/// instead of forwarding to ShowNotPartOfBuild.
		/// </summary>
		private MenuCommand mnuPrint16A
		{
			get { return _mnuPrint16A; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler handler = new EventHandler(mnuPrint16A_Click);
				if (_mnuPrint16A != null) _mnuPrint16A.Click -= handler;
				_mnuPrint16A = value;
				if (_mnuPrint16A != null) _mnuPrint16A.Click += handler;
			}
		}
		/// <summary>
		/// The quarterly command is wired separately from mnuPrint16A. Its handler forwards to
		/// ShowNotPartOfBuild rather than opening Frm_Rep16A.
		/// </summary>
		private MenuCommand mnuPrint16A_Qtr
		{
			get { return _mnuPrint16A_Qtr; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler handler = new EventHandler(mnuPrint16A_Qtr_Click);
				if (_mnuPrint16A_Qtr != null) _mnuPrint16A_Qtr.Click -= handler;
				_mnuPrint16A_Qtr = value;
				if (_mnuPrint16A_Qtr != null) _mnuPrint16A_Qtr.Click += handler;
			}
		}
		/// <summary>
		/// Public virtual like mnuListOfPartieswoPAN. Its click target forwards to
		/// ShowNotPartOfBuild.
		/// </summary>
		public virtual MenuCommand mnuPrint27D
		{
			get { return _mnuPrint27D; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler handler = new EventHandler(mnuPrint27D_Click);
				if (_mnuPrint27D != null) _mnuPrint27D.Click -= handler;
				_mnuPrint27D = value;
				if (_mnuPrint27D != null) _mnuPrint27D.Click += handler;
			}
		}
		/// <summary>
		/// Public virtual. Clicking it opens Frm_Rep12BA in Form16 mode through mnuPrint16_Click.
		/// </summary>
		public virtual MenuCommand mnuPrint16
		{
			get { return _mnuPrint16; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler handler = new EventHandler(mnuPrint16_Click);
				if (_mnuPrint16 != null) _mnuPrint16.Click -= handler;
				_mnuPrint16 = value;
				if (_mnuPrint16 != null) _mnuPrint16.Click += handler;
			}
		}
		/// <summary>
		/// The handler for this command forwards to ShowNotPartOfBuild, so it does not share the
		/// Frm_Rep12BA path used by mnuPrint16 and mnuPrint12BA.
		/// </summary>
		private MenuCommand mnuPrint16AA
		{
			get { return _mnuPrint16AA; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler handler = new EventHandler(mnuPrint16AA_Click);
				if (_mnuPrint16AA != null) _mnuPrint16AA.Click -= handler;
				_mnuPrint16AA = value;
				if (_mnuPrint16AA != null) _mnuPrint16AA.Click += handler;
			}
		}
		/// <summary>
		/// Public virtual. It reaches the same Frm_Rep12BA class as mnuPrint16, differing only in
		/// the enum value its handler passes.
		/// </summary>
		public virtual MenuCommand mnuPrint12BA
		{
			get { return _mnuPrint12BA; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler handler = new EventHandler(mnuPrint12BA_Click);
				if (_mnuPrint12BA != null) _mnuPrint12BA.Click -= handler;
				_mnuPrint12BA = value;
				if (_mnuPrint12BA != null) _mnuPrint12BA.Click += handler;
			}
		}
		private MenuCommand mnuPANApp
		{
			get { return _mnuPANApp; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler handler = new EventHandler(mnuPANApp_Click);
				if (_mnuPANApp != null) _mnuPANApp.Click -= handler;
				_mnuPANApp = value;
				if (_mnuPANApp != null) _mnuPANApp.Click += handler;
			}
		}
		private MenuCommand mnuPANCorrApp
		{
			get { return _mnuPANCorrApp; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler handler = new EventHandler(mnuPANCorrApp_Click);
				if (_mnuPANCorrApp != null) _mnuPANCorrApp.Click -= handler;
				_mnuPANCorrApp = value;
				if (_mnuPANCorrApp != null) _mnuPANCorrApp.Click += handler;
			}
		}
		private MenuCommand mnuTANApp
		{
			get { return _mnuTANApp; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler handler = new EventHandler(mnuTANApp_Click);
				if (_mnuTANApp != null) _mnuTANApp.Click -= handler;
				_mnuTANApp = value;
				if (_mnuTANApp != null) _mnuTANApp.Click += handler;
			}
		}
		private MenuCommand mnuTANCorrApp
		{
			get { return _mnuTANCorrApp; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler handler = new EventHandler(mnuTANCorrApp_Click);
				if (_mnuTANCorrApp != null) _mnuTANCorrApp.Click -= handler;
				_mnuTANCorrApp = value;
				if (_mnuTANCorrApp != null) _mnuTANCorrApp.Click += handler;
			}
		}
		/// <summary>
		/// The challan, PAN and TAN application commands from here back to mnuPANApp all route
		/// their clicks to ShowNotPartOfBuild.
		/// </summary>
		private MenuCommand mnuChallan281
		{
			get { return _mnuChallan281; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler handler = new EventHandler(mnuChallan281_Click);
				if (_mnuChallan281 != null) _mnuChallan281.Click -= handler;
				_mnuChallan281 = value;
				if (_mnuChallan281 != null) _mnuChallan281.Click += handler;
			}
		}
		private MenuCommand mnuPrintChallan17
		{
			get { return _mnuPrintChallan17; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler handler = new EventHandler(mnuPrintChallan17_Click);
				if (_mnuPrintChallan17 != null) _mnuPrintChallan17.Click -= handler;
				_mnuPrintChallan17 = value;
				if (_mnuPrintChallan17 != null) _mnuPrintChallan17.Click += handler;
			}
		}
		private MenuCommand mnuPrintForm24C
		{
			get { return _mnuPrintForm24C; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler handler = new EventHandler(mnuPrintForm24C_Click);
				if (_mnuPrintForm24C != null) _mnuPrintForm24C.Click -= handler;
				_mnuPrintForm24C = value;
				if (_mnuPrintForm24C != null) _mnuPrintForm24C.Click += handler;
			}
		}
		private MenuCommand mnuCR
		{
			get { return _mnuCR; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler handler = new EventHandler(mnuCR_Click);
				if (_mnuCR != null) _mnuCR.Click -= handler;
				_mnuCR = value;
				if (_mnuCR != null) _mnuCR.Click += handler;
			}
		}
		private MenuCommand mnuChallanPrintUtility
		{
			get { return _mnuChallanPrintUtility; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler handler = new EventHandler(mnuChallanPrintUtility_Click);
				if (_mnuChallanPrintUtility != null) _mnuChallanPrintUtility.Click -= handler;
				_mnuChallanPrintUtility = value;
				if (_mnuChallanPrintUtility != null) _mnuChallanPrintUtility.Click += handler;
			}
		}
		private MenuCommand mnuOnlineSrv
		{
			get { return _mnuOnlineSrv; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler handler = new EventHandler(mnuOnlineSrv_Click);
				if (_mnuOnlineSrv != null) _mnuOnlineSrv.Click -= handler;
				_mnuOnlineSrv = value;
				if (_mnuOnlineSrv != null) _mnuOnlineSrv.Click += handler;
			}
		}
		private MenuCommand mnuPDFSigner
		{
			get { return _mnuPDFSigner; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler handler = new EventHandler(mnuPDFSigner_Click);
				if (_mnuPDFSigner != null) _mnuPDFSigner.Click -= handler;
				_mnuPDFSigner = value;
				if (_mnuPDFSigner != null) _mnuPDFSigner.Click += handler;
			}
		}
		/// <summary>
		/// The restore commands follow the same pattern, and their handlers also forward to
		/// ShowNotPartOfBuild rather than doing any restore work in this class.
		/// </summary>
		private MenuCommand mnuRestoreData
		{
			get { return _mnuRestoreData; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler handler = new EventHandler(mnuRestoreData_Click);
				if (_mnuRestoreData != null) _mnuRestoreData.Click -= handler;
				_mnuRestoreData = value;
				if (_mnuRestoreData != null) _mnuRestoreData.Click += handler;
			}
		}
		private MenuCommand mnuRestoreCompany
		{
			get { return _mnuRestoreCompany; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler handler = new EventHandler(mnuRestoreCompany_Click);
				if (_mnuRestoreCompany != null) _mnuRestoreCompany.Click -= handler;
				_mnuRestoreCompany = value;
				if (_mnuRestoreCompany != null) _mnuRestoreCompany.Click += handler;
			}
		}
		/// <summary>
		/// Its handler launches the system notepad directly through Process.Start.
		/// </summary>
		private MenuCommand mnuNotepad
		{
			get { return _mnuNotepad; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler handler = new EventHandler(mnuNotepad_Click);
				if (_mnuNotepad != null) _mnuNotepad.Click -= handler;
				_mnuNotepad = value;
				if (_mnuNotepad != null) _mnuNotepad.Click += handler;
			}
		}
		/// <summary>
		/// Its handler launches calc.exe the same way the notepad command launches notepad.exe.
		/// </summary>
		private MenuCommand mnuCalculator
		{
			get { return _mnuCalculator; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler handler = new EventHandler(mnuCalculator_Click);
				if (_mnuCalculator != null) _mnuCalculator.Click -= handler;
				_mnuCalculator = value;
				if (_mnuCalculator != null) _mnuCalculator.Click += handler;
			}
		}
		private MenuCommand mnuSendFeedback
		{
			get { return _mnuSendFeedback; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler handler = new EventHandler(mnuSendFeedback_Click);
				if (_mnuSendFeedback != null) _mnuSendFeedback.Click -= handler;
				_mnuSendFeedback = value;
				if (_mnuSendFeedback != null) _mnuSendFeedback.Click += handler;
			}
		}
		private MenuCommand mnuAll
		{
			get { return _mnuAll; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler handler = new EventHandler(mnuAll_Click);
				if (_mnuAll != null) _mnuAll.Click -= handler;
				_mnuAll = value;
				if (_mnuAll != null) _mnuAll.Click += handler;
			}
		}
		private MenuCommand mnuSalHeads
		{
			get { return _mnuSalHeads; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler handler = new EventHandler(mnuSalHeads_Click);
				if (_mnuSalHeads != null) _mnuSalHeads.Click -= handler;
				_mnuSalHeads = value;
				if (_mnuSalHeads != null) _mnuSalHeads.Click += handler;
			}
		}
		private MenuCommand mnuAllowances
		{
			get { return _mnuAllowances; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler handler = new EventHandler(mnuAllowances_Click);
				if (_mnuAllowances != null) _mnuAllowances.Click -= handler;
				_mnuAllowances = value;
				if (_mnuAllowances != null) _mnuAllowances.Click += handler;
			}
		}
		private MenuCommand mnuPerkHeads
		{
			get { return _mnuPerkHeads; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler handler = new EventHandler(mnuPerkHeads_Click);
				if (_mnuPerkHeads != null) _mnuPerkHeads.Click -= handler;
				_mnuPerkHeads = value;
				if (_mnuPerkHeads != null) _mnuPerkHeads.Click += handler;
			}
		}
		/// <summary>
		/// The backup command's handler forwards to ShowNotPartOfBuild like the restore commands.
		/// </summary>
		private MenuCommand mnuBackUpData
		{
			get { return _mnuBackUpData; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler handler = new EventHandler(mnuBackUpData_Click);
				if (_mnuBackUpData != null) _mnuBackUpData.Click -= handler;
				_mnuBackUpData = value;
				if (_mnuBackUpData != null) _mnuBackUpData.Click += handler;
			}
		}
		private MenuCommand mnuLaunchNSDL
		{
			get { return _mnuLaunchNSDL; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler handler = new EventHandler(mnuLaunchNSDL_Click);
				if (_mnuLaunchNSDL != null) _mnuLaunchNSDL.Click -= handler;
				_mnuLaunchNSDL = value;
				if (_mnuLaunchNSDL != null) _mnuLaunchNSDL.Click += handler;
			}
		}
		/// <summary>
		/// Clicking this shows a message box built from Application properties rather than opening
		/// a form.
		/// </summary>
		private MenuCommand mnuAboutUs
		{
			get { return _mnuAboutUs; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler handler = new EventHandler(mnuAboutUs_Click);
				if (_mnuAboutUs != null) _mnuAboutUs.Click -= handler;
				_mnuAboutUs = value;
				if (_mnuAboutUs != null) _mnuAboutUs.Click += handler;
			}
		}
		/// <summary>
		/// Unlike every other command here, this setter only stores the value and attaches no Click
		/// handler. Assigning a command to it wires no action, and nothing is detached from the
		/// previous command.
		/// </summary>
		private MenuCommand mnuSureTDSManual
		{
			get { return _mnuSureTDSManual; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _mnuSureTDSManual = value; }
		}
		/// <summary>
		/// From here to the end, the help, update, configuration and installer commands all use the
		/// detach-then-attach setter. Their handlers forward to ShowNotPartOfBuild.
		/// </summary>
		private MenuCommand mnuHelpCenter
		{
			get { return _mnuHelpCenter; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler handler = new EventHandler(mnuHelpCenter_Click);
				if (_mnuHelpCenter != null) _mnuHelpCenter.Click -= handler;
				_mnuHelpCenter = value;
				if (_mnuHelpCenter != null) _mnuHelpCenter.Click += handler;
			}
		}
		private MenuCommand mnuListOfFacCenter
		{
			get { return _mnuListOfFacCenter; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler handler = new EventHandler(mnuListOfFacCenter_Click);
				if (_mnuListOfFacCenter != null) _mnuListOfFacCenter.Click -= handler;
				_mnuListOfFacCenter = value;
				if (_mnuListOfFacCenter != null) _mnuListOfFacCenter.Click += handler;
			}
		}
		private MenuCommand mnuViewOtherForms
		{
			get { return _mnuViewOtherForms; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler handler = new EventHandler(mnuViewOtherForms_Click);
				if (_mnuViewOtherForms != null) _mnuViewOtherForms.Click -= handler;
				_mnuViewOtherForms = value;
				if (_mnuViewOtherForms != null) _mnuViewOtherForms.Click += handler;
			}
		}
		private MenuCommand mnuUpdate
		{
			get { return _mnuUpdate; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler handler = new EventHandler(mnuUpdate_Click);
				if (_mnuUpdate != null) _mnuUpdate.Click -= handler;
				_mnuUpdate = value;
				if (_mnuUpdate != null) _mnuUpdate.Click += handler;
			}
		}
		private MenuCommand mnuCheckForUpdate
		{
			get { return _mnuCheckForUpdate; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler handler = new EventHandler(mnuCheckForUpdate_Click);
				if (_mnuCheckForUpdate != null) _mnuCheckForUpdate.Click -= handler;
				_mnuCheckForUpdate = value;
				if (_mnuCheckForUpdate != null) _mnuCheckForUpdate.Click += handler;
			}
		}
		private MenuCommand mnuConfig
		{
			get { return _mnuConfig; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler handler = new EventHandler(mnuConfig_Click);
				if (_mnuConfig != null) _mnuConfig.Click -= handler;
				_mnuConfig = value;
				if (_mnuConfig != null) _mnuConfig.Click += handler;
			}
		}
		private MenuCommand mnuInstallJava
		{
			get { return _mnuInstallJava; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler handler = new EventHandler(mnuInstallJava_Click);
				if (_mnuInstallJava != null) _mnuInstallJava.Click -= handler;
				_mnuInstallJava = value;
				if (_mnuInstallJava != null) _mnuInstallJava.Click += handler;
			}
		}
		private MenuCommand mnuAcrobatRdr
		{
			get { return _mnuAcrobatRdr; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler handler = new EventHandler(mnuAcrobatRdr_Click);
				if (_mnuAcrobatRdr != null) _mnuAcrobatRdr.Click -= handler;
				_mnuAcrobatRdr = value;
				if (_mnuAcrobatRdr != null) _mnuAcrobatRdr.Click += handler;
			}
		}
		private MenuCommand mnuMDACSetup
		{
			get { return _mnuMDACSetup; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler handler = new EventHandler(mnuMDACSetup_Click);
				if (_mnuMDACSetup != null) _mnuMDACSetup.Click -= handler;
				_mnuMDACSetup = value;
				if (_mnuMDACSetup != null) _mnuMDACSetup.Click += handler;
			}
		}
		/// <summary>
		/// Opens the Form16 report. It shares Frm_Rep12BA with mnuPrint12BA_Click, and the
		/// constructor argument alone decides which form the window produces.
		/// </summary>
		private void mnuPrint16_Click(object sender, EventArgs e)
		{
			// Form16 selects the Form16 mode of the shared report form. Passing Form12BA instead,
			// as the next handler does, gives the 12BA output.
			Frm_Rep12BA frm = new Frm_Rep12BA(Frm_Rep12BA.enumForm1612BA.Form16);
			// MdiParent is set before Show so the window opens inside this frame instead of as a
			// separate top-level window.
			frm.MdiParent = this;
			// Show is modeless and a new instance is created on every click. Clicking the command
			// three times leaves three independent report windows open.
			frm.Show();
		}
		/// <summary>
		/// Same steps as mnuPrint16_Click, but with Form12BA, so both menu entries share one form
		/// class and differ only in mode.
		/// </summary>
		private void mnuPrint12BA_Click(object sender, EventArgs e)
		{
			// The enum value is the only thing separating this window from the Form16 one.
			// Changing Frm_Rep12BA's handling of it affects both menu entries.
			Frm_Rep12BA frm = new Frm_Rep12BA(Frm_Rep12BA.enumForm1612BA.Form12BA);
			frm.MdiParent = this;
			frm.Show();
		}
		/// <summary>
		/// Opens Frm_Rep16A with its parameterless constructor. Each click creates another child
		/// window, as with the 12BA report.
		/// </summary>
		private void mnuPrint16A_Click(object sender, EventArgs e)
		{
			Frm_Rep16A frm = new Frm_Rep16A();
			// Setting MdiParent to this ties the report's lifetime to the frame. Closing the frame
			// closes the child too.
			frm.MdiParent = this;
			frm.Show();
		}
		/// <summary>
		/// Starts the external Notepad process and does not wait for it or keep the returned
		/// Process.
		/// </summary>
		private void mnuNotepad_Click(object sender, EventArgs e)
		{
			// The bare file name is resolved by the operating system. If it cannot be started,
			// Process.Start throws, and nothing in this handler catches the exception.
			System.Diagnostics.Process.Start("notepad.exe");
		}
		/// <summary>
		/// Starts the calculator as a separate process, so it keeps running after this application
		/// closes.
		/// </summary>
		private void mnuCalculator_Click(object sender, EventArgs e)
		{
			// Same resolution and exception behaviour as the notepad launch. The returned Process
			// object is discarded.
			System.Diagnostics.Process.Start("calc.exe");
		}
		/// <summary>
		/// Builds a two-line about message. The first line is product name and version separated by
		/// a space, and the second is the company name.
		/// </summary>
		private void mnuAboutUs_Click(object sender, EventArgs e)
		{
			MessageBox.Show(Application.ProductName + " " + Application.ProductVersion + Environment.NewLine + Application.CompanyName, Mod_GBVariables.gb_strErrorMsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
		}
		/// <summary>
		/// The handlers from here down all pass sender, which is the MenuCommand that raised Click,
		/// to ShowNotPartOfBuild. That call can therefore tell which menu item was chosen, and each
		/// property setter above only needs a method with the EventHandler signature.
		/// </summary>
		private void mnuListOfPartieswoPAN_Click(object sender, EventArgs e) { ShowNotPartOfBuild(sender); }
		private void mnuCIT_Click(object sender, EventArgs e) { ShowNotPartOfBuild(sender); }
		private void mnuControlChart_Click(object sender, EventArgs e) { ShowNotPartOfBuild(sender); }
		/// <summary>
		/// The quarterly 16A entry forwards here, while the plain 16A entry opens Frm_Rep16A. The
		/// two similarly named commands behave differently.
		/// </summary>
		private void mnuPrint16A_Qtr_Click(object sender, EventArgs e) { ShowNotPartOfBuild(sender); }
		/// <summary>
		/// Reached through the public virtual mnuPrint27D property, so a derived form that replaces
		/// that command still ends up here.
		/// </summary>
		private void mnuPrint27D_Click(object sender, EventArgs e) { ShowNotPartOfBuild(sender); }
		private void mnuPrint16AA_Click(object sender, EventArgs e) { ShowNotPartOfBuild(sender); }
		private void mnuPANApp_Click(object sender, EventArgs e) { ShowNotPartOfBuild(sender); }
		private void mnuPANCorrApp_Click(object sender, EventArgs e) { ShowNotPartOfBuild(sender); }
		private void mnuTANApp_Click(object sender, EventArgs e) { ShowNotPartOfBuild(sender); }
		private void mnuTANCorrApp_Click(object sender, EventArgs e) { ShowNotPartOfBuild(sender); }
		private void mnuChallan281_Click(object sender, EventArgs e) { ShowNotPartOfBuild(sender); }
		private void mnuPrintChallan17_Click(object sender, EventArgs e) { ShowNotPartOfBuild(sender); }
		private void mnuPrintForm24C_Click(object sender, EventArgs e) { ShowNotPartOfBuild(sender); }
		private void mnuCR_Click(object sender, EventArgs e) { ShowNotPartOfBuild(sender); }
		private void mnuChallanPrintUtility_Click(object sender, EventArgs e) { ShowNotPartOfBuild(sender); }
		private void mnuOnlineSrv_Click(object sender, EventArgs e) { ShowNotPartOfBuild(sender); }
		private void mnuPDFSigner_Click(object sender, EventArgs e) { ShowNotPartOfBuild(sender); }
		/// <summary>
		/// Both restore entries forward the sender, so any difference between them can only come
		/// from which command object is passed.
		/// </summary>
		private void mnuRestoreData_Click(object sender, EventArgs e) { ShowNotPartOfBuild(sender); }
		private void mnuRestoreCompany_Click(object sender, EventArgs e) { ShowNotPartOfBuild(sender); }
		private void mnuSendFeedback_Click(object sender, EventArgs e) { ShowNotPartOfBuild(sender); }
		private void mnuAll_Click(object sender, EventArgs e) { ShowNotPartOfBuild(sender); }
		private void mnuSalHeads_Click(object sender, EventArgs e) { ShowNotPartOfBuild(sender); }
		private void mnuAllowances_Click(object sender, EventArgs e) { ShowNotPartOfBuild(sender); }
		private void mnuPerkHeads_Click(object sender, EventArgs e) { ShowNotPartOfBuild(sender); }
		/// <summary>
		/// The backup entry is handled the same way as the restore entries above it.
		/// </summary>
		private void mnuBackUpData_Click(object sender, EventArgs e) { ShowNotPartOfBuild(sender); }
		private void mnuLaunchNSDL_Click(object sender, EventArgs e) { ShowNotPartOfBuild(sender); }
		/// <summary>
		/// The help center entry forwards here. The manual command has no handler wired at all, so
		/// clicking it does nothing.
		/// </summary>
		private void mnuHelpCenter_Click(object sender, EventArgs e) { ShowNotPartOfBuild(sender); }
		private void mnuListOfFacCenter_Click(object sender, EventArgs e) { ShowNotPartOfBuild(sender); }
		private void mnuViewOtherForms_Click(object sender, EventArgs e) { ShowNotPartOfBuild(sender); }
		/// <summary>
		/// The update and check-for-update entries each have their own handler, yet both only
		/// forward their own command object.
		/// </summary>
		private void mnuUpdate_Click(object sender, EventArgs e) { ShowNotPartOfBuild(sender); }
		private void mnuCheckForUpdate_Click(object sender, EventArgs e) { ShowNotPartOfBuild(sender); }
		private void mnuConfig_Click(object sender, EventArgs e) { ShowNotPartOfBuild(sender); }
		private void mnuInstallJava_Click(object sender, EventArgs e) { ShowNotPartOfBuild(sender); }
		private void mnuAcrobatRdr_Click(object sender, EventArgs e) { ShowNotPartOfBuild(sender); }
		/// <summary>
		/// The last forwarding handler. A new command added to this group needs a property with the
		/// same detach-and-attach setter, a backing field, and a one-line handler like these.
		/// </summary>
		private void mnuMDACSetup_Click(object sender, EventArgs e) { ShowNotPartOfBuild(sender); }
	}
}
