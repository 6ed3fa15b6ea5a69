// Designer part of the main window: the menu commands' backing fields and the menu bar.
using System.Windows.Forms;
using Crownwood.Magic.Menus;

namespace SureTDSEnt24
{
	[global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
	public partial class Frm_MDI : System.Windows.Forms.Form
	{
		private MenuCommand _mnuListOfPartieswoPAN;
		private MenuCommand _mnuCIT;
		private MenuCommand _mnuControlChart;
		private MenuCommand _mnuPrint16A;
		private MenuCommand _mnuPrint16A_Qtr;
		private MenuCommand _mnuPrint27D;
		private MenuCommand _mnuPrint16;
		private MenuCommand _mnuPrint16AA;
		private MenuCommand _mnuPrint12BA;
		private MenuCommand _mnuPANApp;
		private MenuCommand _mnuPANCorrApp;
		private MenuCommand _mnuTANApp;
		private MenuCommand _mnuTANCorrApp;
		private MenuCommand _mnuChallan281;
		private MenuCommand _mnuPrintChallan17;
		private MenuCommand _mnuPrintForm24C;
		private MenuCommand _mnuCR;
		private MenuCommand _mnuChallanPrintUtility;
		private MenuCommand _mnuOnlineSrv;
		private MenuCommand _mnuPDFSigner;
		private MenuCommand _mnuRestoreData;
		private MenuCommand _mnuRestoreCompany;
		private MenuCommand _mnuNotepad;
		private MenuCommand _mnuCalculator;
		private MenuCommand _mnuSendFeedback;
		private MenuCommand _mnuAll;
		private MenuCommand _mnuSalHeads;
		private MenuCommand _mnuAllowances;
		private MenuCommand _mnuPerkHeads;
		private MenuCommand _mnuBackUpData;
		private MenuCommand _mnuLaunchNSDL;
		private MenuCommand _mnuAboutUs;
		private MenuCommand _mnuSureTDSManual;
		private MenuCommand _mnuHelpCenter;
		private MenuCommand _mnuListOfFacCenter;
		private MenuCommand _mnuViewOtherForms;
		private MenuCommand _mnuUpdate;
		private MenuCommand _mnuCheckForUpdate;
		private MenuCommand _mnuConfig;
		private MenuCommand _mnuInstallJava;
		private MenuCommand _mnuAcrobatRdr;
		private MenuCommand _mnuMDACSetup;
		private MenuCommand _mnuChallan24Q;
		private MenuCommand _mnuChallan26Q;
		private MenuCommand _mnuChallan27Q;
		private MenuCommand _mnuChallan27EQ;
		private MenuCommand _mnuEmpDedWiseReports;
		private MenuCommand _mnuEmpSalaryReport;
		private MenuCommand _mnuReport_AckDetails;
		private MenuCommand _mnuChallanTDS24Q;
		private MenuCommand _mnuChallanTDS26Q;
		private MenuCommand _mnuChallanTDS27Q;
		private MenuCommand _mnuChallanTDS27EQ;
		private MenuCommand _mnuInProcessDeduction24Q;
		private MenuCommand _mnuInProcessDeduction26Q;
		private MenuCommand _mnuInProcessDeduction27Q;
		private MenuCommand _mnuInProcessDeduction27EQ;
		private MenuCommand _mnuDeductionInterest24Q;
		private MenuCommand _mnuDeductionInterest26Q;
		private MenuCommand _mnuDeductionInterest27Q;
		private MenuCommand _mnuDeductionInterest27EQ;
		private MenuCommand _mnuDelayedDeduction24Q;
		private MenuCommand _mnuDelayedDeduction26Q;
		private MenuCommand _mnuDelayedDeduction27Q;
		private MenuCommand _mnuDelayedDeduction27EQ;
		private MenuCommand _mnuLateDeduction24Q;
		private MenuCommand _mnuLateDeduction26Q;
		private MenuCommand _mnuLateDeduction27Q;
		private MenuCommand _mnuLateDeduction27EQ;
		private MenuCommand _mnuShortDeduction26Q;
		private MenuCommand _mnuShortDeduction27Q;
		private MenuCommand _mnuShortDeduction27EQ;
		private MenuCommand _mnuXL24Q;
		private MenuCommand _mnuXL26Q;
		private MenuCommand _mnuXL27Q;
		private MenuCommand _mnuXL27EQ;
		private MenuCommand _mnuListOfEmp;
		private MenuCommand _mnuListOfDeductee;
		private MenuCommand _mnuListOfParties;
		private MenuCommand _mnuListOfEmpwoPAN;
		private MenuCommand _mnuListOfDeducteewoPAN;

		public Frm_MDI()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Creates every menu command once and assigns it through its property, whose setter
		/// attaches the command's Click handler.
		/// </summary>
		private void InitializeComponent()
		{
			MenuStrip mnuMain = new MenuStrip();
			this.mnuChallan24Q = new MenuCommand("Challan 24Q");
			this.mnuChallan26Q = new MenuCommand("Challan 26Q");
			this.mnuChallan27Q = new MenuCommand("Challan 27Q");
			this.mnuChallan27EQ = new MenuCommand("Challan 27EQ");
			this.mnuEmpDedWiseReports = new MenuCommand("Employee Deduction-wise Reports");
			this.mnuEmpSalaryReport = new MenuCommand("Employee Salary Report");
			this.mnuReport_AckDetails = new MenuCommand("Acknowledgement Details");
			this.mnuChallanTDS24Q = new MenuCommand("Challan TDS 24Q");
			this.mnuChallanTDS26Q = new MenuCommand("Challan TDS 26Q");
			this.mnuChallanTDS27Q = new MenuCommand("Challan TDS 27Q");
			this.mnuChallanTDS27EQ = new MenuCommand("Challan TDS 27EQ");
			this.mnuInProcessDeduction24Q = new MenuCommand("In Process Deduction 24Q");
			this.mnuInProcessDeduction26Q = new MenuCommand("In Process Deduction 26Q");
			this.mnuInProcessDeduction27Q = new MenuCommand("In Process Deduction 27Q");
			this.mnuInProcessDeduction27EQ = new MenuCommand("In Process Deduction 27EQ");
			this.mnuDeductionInterest24Q = new MenuCommand("Deduction Interest 24Q");
			this.mnuDeductionInterest26Q = new MenuCommand("Deduction Interest 26Q");
			this.mnuDeductionInterest27Q = new MenuCommand("Deduction Interest 27Q");
			this.mnuDeductionInterest27EQ = new MenuCommand("Deduction Interest 27EQ");
			this.mnuDelayedDeduction24Q = new MenuCommand("Delayed Deduction 24Q");
			this.mnuDelayedDeduction26Q = new MenuCommand("Delayed Deduction 26Q");
			this.mnuDelayedDeduction27Q = new MenuCommand("Delayed Deduction 27Q");
			this.mnuDelayedDeduction27EQ = new MenuCommand("Delayed Deduction 27EQ");
			this.mnuLateDeduction24Q = new MenuCommand("Late Deduction 24Q");
			this.mnuLateDeduction26Q = new MenuCommand("Late Deduction 26Q");
			this.mnuLateDeduction27Q = new MenuCommand("Late Deduction 27Q");
			this.mnuLateDeduction27EQ = new MenuCommand("Late Deduction 27EQ");
			this.mnuShortDeduction26Q = new MenuCommand("Short Deduction 26Q");
			this.mnuShortDeduction27Q = new MenuCommand("Short Deduction 27Q");
			this.mnuShortDeduction27EQ = new MenuCommand("Short Deduction 27EQ");
			this.mnuXL24Q = new MenuCommand("XL 24Q");
			this.mnuXL26Q = new MenuCommand("XL 26Q");
			this.mnuXL27Q = new MenuCommand("XL 27Q");
			this.mnuXL27EQ = new MenuCommand("XL 27EQ");
			this.mnuListOfEmp = new MenuCommand("List of Employees");
			this.mnuListOfDeductee = new MenuCommand("List of Deductees");
			this.mnuListOfParties = new MenuCommand("List of Parties");
			this.mnuListOfEmpwoPAN = new MenuCommand("List of Employees without PAN");
			this.mnuListOfDeducteewoPAN = new MenuCommand("List of Deductees without PAN");
			this.mnuListOfPartieswoPAN = new MenuCommand("List of Parties without PAN");
			this.mnuPrint16 = new MenuCommand("Print Form 16");
			this.mnuPrint12BA = new MenuCommand("Print Form 12BA");
			this.mnuPrint16A = new MenuCommand("Print Form 16A");
			this.mnuPrint16A_Qtr = new MenuCommand("Print Form 16A (Quarterly)");
			this.mnuPrint16AA = new MenuCommand("Print Form 16AA");
			this.mnuPrint27D = new MenuCommand("Print Form 27D");
			this.mnuControlChart = new MenuCommand("Control Chart");
			this.mnuPANApp = new MenuCommand("PAN Application");
			this.mnuPANCorrApp = new MenuCommand("PAN Correction Application");
			this.mnuTANApp = new MenuCommand("TAN Application");
			this.mnuTANCorrApp = new MenuCommand("TAN Correction Application");
			this.mnuChallan281 = new MenuCommand("Challan 281");
			this.mnuPrintChallan17 = new MenuCommand("Print Challan 17");
			this.mnuPrintForm24C = new MenuCommand("Print Form 24C");
			this.mnuCR = new MenuCommand("CR");
			this.mnuChallanPrintUtility = new MenuCommand("Challan Print Utility");
			this.mnuCIT = new MenuCommand("CIT (TDS) Address");
			this.mnuAll = new MenuCommand("All Heads");
			this.mnuSalHeads = new MenuCommand("Salary Heads");
			this.mnuAllowances = new MenuCommand("Allowances");
			this.mnuPerkHeads = new MenuCommand("Perquisite Heads");
			this.mnuBackUpData = new MenuCommand("Back Up Data");
			this.mnuRestoreData = new MenuCommand("Restore Data");
			this.mnuRestoreCompany = new MenuCommand("Restore Company");
			this.mnuNotepad = new MenuCommand("Notepad");
			this.mnuCalculator = new MenuCommand("Calculator");
			this.mnuOnlineSrv = new MenuCommand("Online Services");
			this.mnuPDFSigner = new MenuCommand("PDF Signer");
			this.mnuLaunchNSDL = new MenuCommand("Launch NSDL");
			this.mnuViewOtherForms = new MenuCommand("View Other Forms");
			this.mnuConfig = new MenuCommand("Configuration");
			this.mnuInstallJava = new MenuCommand("Install Java");
			this.mnuAcrobatRdr = new MenuCommand("Install Acrobat Reader");
			this.mnuMDACSetup = new MenuCommand("MDAC Setup");
			this.mnuSureTDSManual = new MenuCommand("User Manual");
			this.mnuHelpCenter = new MenuCommand("Help Center");
			this.mnuListOfFacCenter = new MenuCommand("List of Facilitation Centres");
			this.mnuSendFeedback = new MenuCommand("Send Feedback");
			this.mnuUpdate = new MenuCommand("Update");
			this.mnuCheckForUpdate = new MenuCommand("Check for Update");
			this.mnuAboutUs = new MenuCommand("About Us");
			mnuMain.LayoutStyle = ToolStripLayoutStyle.Flow;
			mnuMain.Items.AddRange(new ToolStripItem[] {
				NewMenu("&Challan", this.mnuChallan24Q, this.mnuChallan26Q, this.mnuChallan27Q, this.mnuChallan27EQ),
				NewMenu("&Reports", this.mnuEmpDedWiseReports, this.mnuEmpSalaryReport, this.mnuReport_AckDetails),
				NewMenu("Challan &TDS", this.mnuChallanTDS24Q, this.mnuChallanTDS26Q, this.mnuChallanTDS27Q, this.mnuChallanTDS27EQ),
				NewMenu("&In Process Deduction", this.mnuInProcessDeduction24Q, this.mnuInProcessDeduction26Q, this.mnuInProcessDeduction27Q, this.mnuInProcessDeduction27EQ),
				NewMenu("Deduction I&nterest", this.mnuDeductionInterest24Q, this.mnuDeductionInterest26Q, this.mnuDeductionInterest27Q, this.mnuDeductionInterest27EQ),
				NewMenu("D&elayed Deduction", this.mnuDelayedDeduction24Q, this.mnuDelayedDeduction26Q, this.mnuDelayedDeduction27Q, this.mnuDelayedDeduction27EQ),
				NewMenu("L&ate Deduction", this.mnuLateDeduction24Q, this.mnuLateDeduction26Q, this.mnuLateDeduction27Q, this.mnuLateDeduction27EQ),
				NewMenu("&Short Deduction", this.mnuShortDeduction26Q, this.mnuShortDeduction27Q, this.mnuShortDeduction27EQ),
				NewMenu("&XL", this.mnuXL24Q, this.mnuXL26Q, this.mnuXL27Q, this.mnuXL27EQ),
				NewMenu("&Lists", this.mnuListOfEmp, this.mnuListOfDeductee, this.mnuListOfParties, this.mnuListOfEmpwoPAN, this.mnuListOfDeducteewoPAN, this.mnuListOfPartieswoPAN),
				NewMenu("&Print", this.mnuPrint16, this.mnuPrint12BA, this.mnuPrint16A, this.mnuPrint16A_Qtr, this.mnuPrint16AA, this.mnuPrint27D, this.mnuControlChart),
				NewMenu("Applications && Challans", this.mnuPANApp, this.mnuPANCorrApp, this.mnuTANApp, this.mnuTANCorrApp, this.mnuChallan281, this.mnuPrintChallan17, this.mnuPrintForm24C, this.mnuCR, this.mnuChallanPrintUtility),
				NewMenu("&Masters", this.mnuCIT, this.mnuAll, this.mnuSalHeads, this.mnuAllowances, this.mnuPerkHeads),
				NewMenu("&Data", this.mnuBackUpData, this.mnuRestoreData, this.mnuRestoreCompany),
				NewMenu("T&ools", this.mnuNotepad, this.mnuCalculator, this.mnuOnlineSrv, this.mnuPDFSigner, this.mnuLaunchNSDL, this.mnuViewOtherForms, this.mnuConfig, this.mnuInstallJava, this.mnuAcrobatRdr, this.mnuMDACSetup),
				NewMenu("&Help", this.mnuSureTDSManual, this.mnuHelpCenter, this.mnuListOfFacCenter, this.mnuSendFeedback, this.mnuUpdate, this.mnuCheckForUpdate, this.mnuAboutUs)
			});
			this.MainMenuStrip = mnuMain;
			this.Controls.Add(mnuMain);
			this.IsMdiContainer = true;
			this.ClientSize = new System.Drawing.Size(1024, 700);
			this.Name = "Frm_MDI";
			this.Text = Application.ProductName;
		}

		private static ToolStripMenuItem NewMenu(string text, params ToolStripItem[] commands)
		{
			ToolStripMenuItem menu = new ToolStripMenuItem(text);
			menu.DropDownItems.AddRange(commands);
			return menu;
		}
	}
}
