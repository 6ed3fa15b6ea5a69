// Stand-in: empty namespaces for the outside libraries and the maker's own libraries that the
// forms import with `using` but that are not part of this source (CT.*, LicGen, the RENLEZA.TDS
// sub-namespaces, OpenSmtp.Mail, Telerik.Reporting.Processing, SpreadsheetGear, vbWindowsUI,
// DetectandRepairUtilLib, Crownwood.Magic.Docking). No member of them is called; an empty
// namespace lets each `using` line compile.
namespace CT.BackUpRestore { }
namespace CT.DataDirectory.MasterDB_Table_Query_CS { }
namespace CT.DataUtil { }
namespace CT.DBMgmt.SQLDatabase { }
namespace CT.DBMgmt.SQLHandler { }
namespace CT.LicManager { }
namespace CT.Net { }
namespace CT.OnlineSrv { }
namespace CT.Printing.Common { }
namespace CT.SystemDirectory.Basic { }
namespace CT.WCL.SD { }
namespace LicGen { }
namespace RENLEZA.TDS.CustomReports.Forms { }
namespace RENLEZA.TDS.CustomReports.FormDetFilingPartC { }
namespace RENLEZA.TDS.CustomReports.FormDetFilingStmt27D { }
namespace RENLEZA.TDS.CustomReports.ITStatement { }
namespace RENLEZA.TDS.CustomReports.ITT80D { }
namespace RENLEZA.TDS.CustomReports.TANFACAudit { }
namespace RENLEZA.TDS.HelpFacility { }
namespace RENLEZA.TDS.InternalSrv { }
namespace RENLEZA.TDS.Reports { }
namespace RENLEZA.TDS.TDSSynchronizeDB { }
namespace RENLEZA.TDS.Tracing { }
namespace OpenSmtp.Mail { }
namespace Telerik.Reporting.Processing { }
namespace SpreadsheetGear { }
namespace vbWindowsUI { }
namespace DetectandRepairUtilLib { }
namespace Crownwood.Magic.Docking { }
