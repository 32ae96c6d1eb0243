using System;

using System.Runtime.InteropServices; //necessary for use of the GUID attribute
using System.EnterpriseServices; //needed to inherit the ServicedComponent class - used for transaction support
using System.Data; //neccesary to bring ADO.NET into play
using System.Data.SqlClient;//neccesary to bring the Sql Client into play


using log4net;
using log4net.Config;
using System.IO;

namespace busLayer
{
/// distinguish ourselves from other GUIDs
[Guid("ADF0D549-D84B-422c-A15E-5B22C1E35FB5")]
public class JayClass: ServicedComponent 
{
	private static readonly ILog log = LogManager.GetLogger("ErrorLogger");

	public JayClass()
	{
		// Every new instance reconfigures log4net from this fixed path and keeps watching the
		// file, so edits to it take effect without a restart.
		FileInfo fileInfo = new FileInfo(@"C:\Temp\Logging\busLayer\app.config"); 
		XmlConfigurator.ConfigureAndWatch(fileInfo); 
	}
	
	/// <summary>
	/// Logs at debug, warn and error, each only if that level is enabled.
	/// </summary>
	public string MyLog(string message) 
	{
		if(log.IsDebugEnabled){log.Debug(message);} 
		if(log.IsWarnEnabled){log.Warn("warn "+ message); }
		if(log.IsErrorEnabled){log.Error("error "+ message); }
		return message;
	}

	/// <summary>
	/// Writes three lines per pass, so i passes give 3*i log calls; zero or negative i logs nothing
	/// but still appends i, e.g. "abc" with 2 gives "abc2". d and dec are not read.
	/// </summary>
	public string MyLogi(string message,int i,DateTime d,Decimal dec) 
	{
		for (int j = 0; j < i; j++) {
			if(log.IsDebugEnabled){log.Debug("debug "+ message);} 
			if(log.IsWarnEnabled){log.Warn("warn "+ message); }
			if(log.IsErrorEnabled){log.Error("error "+ message); }			
		}
		return message+i.ToString();
	}

	public string MyLogs(string message,string i) 
	{
		if(log.IsDebugEnabled){log.Debug(message);} 
		if(log.IsWarnEnabled){log.Warn("warn "+ message); }
		if(log.IsErrorEnabled){log.Error("error "+ message); }					
		return message+i;
	}
}
}
