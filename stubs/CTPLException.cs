// Stand-in for CTPLDotNetLib.CTPLException, the maker's error-logging exception, which no registry
// serves. Constructing it appends one line (time, title, level, form, procedure, message) to the
// error log file it is given, creating the file when missing.
using System;
using System.IO;

namespace CTPLDotNetLib
{
	public class CTPLException : Exception
	{
		public enum enumErrorLevel
		{
			Severe
		}

		public CTPLException(string message, string title, enumErrorLevel errorLevel, string formName, string procedureName, string logPath) : base(message)
		{
			File.AppendAllText(logPath, string.Join("\t", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), title, errorLevel, formName, procedureName, message) + Environment.NewLine);
		}
	}
}
