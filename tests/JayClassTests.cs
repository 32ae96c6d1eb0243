/*
 * Tests JayClass by capturing console output, where log lines come before each printed result. One
 * test edits the config file on disk, waits for the reload, then restores the file.
 */
using System;
using System.IO;
using busLayer;
using log4net;
using Xunit;

public class JayClassTests
{
	JayClass jay = new JayClass();
	const string Hi = "DEBUG hi\nWARN warn hi\nERROR error hi\n";

	static string Run(Func<string> call)
	{
		// A fresh writer for each call keeps the captured text to that call alone.
		StringWriter output = new StringWriter();
		Console.SetOut(output);
		Console.WriteLine(call());
		return output.ToString();
	}

	static void WaitForDebug(bool enabled)
	{
		// Polls up to 100 times at 100 ms, about ten seconds in all.
		for (int i = 0; i < 100 && LogManager.GetLogger("ErrorLogger").IsDebugEnabled != enabled; i++) System.Threading.Thread.Sleep(100);
	}

	[Fact]
	public void MyLog()
	{
		Assert.Equal(Hi + "hi\n", Run(() => jay.MyLog("hi")));
	}

	[Fact]
	public void MyLogi()
	{
		string pass = "DEBUG debug a\nWARN warn a\nERROR error a\n";
		// A count of 2 expects the log block twice, and -1 expects none.
		Assert.Equal(pass + pass + "a2\n", Run(() => jay.MyLogi("a", 2, DateTime.Now, 0m)));
		Assert.Equal("a-1\n", Run(() => jay.MyLogi("a", -1, DateTime.Now, 0m)));
	}

	[Fact]
	public void MyLogs()
	{
		Assert.Equal(Hi + "hi2\n", Run(() => jay.MyLogs("hi", "2")));
	}

	[Fact]
	public void ConfigEditIsReloaded()
	{
		string path = @"C:\Temp\Logging\busLayer\app.config", original = File.ReadAllText(path);
		try
		{
			File.WriteAllText(path, original.Replace("DEBUG", "WARN"));
			WaitForDebug(false);
			Assert.Equal("WARN warn hi\nERROR error hi\nhi\n", Run(() => jay.MyLog("hi")));
		}
		finally
		{
			File.WriteAllText(path, original);
			WaitForDebug(true);
		}
	}
}
