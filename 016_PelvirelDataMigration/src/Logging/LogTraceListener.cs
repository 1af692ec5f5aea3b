/*
 * Sends every trace message to log.txt in the working directory, deleting any earlier file at
 * construction; AutoFlush writes each message through immediately.
 */
using System.Diagnostics;

namespace Pelvirel.Data.Migration.Logging;

class LogTraceListener : TraceListener
	{
	private StreamWriter writer;


	public LogTraceListener()
		{
		const string fileName = "log.txt";
		File.Delete(fileName);
		writer = File.CreateText(fileName);
		writer.AutoFlush = true;
		}

	public override void Close()
		{
		base.Close();
		writer?.Flush();
		writer?.Close();
		}

	public override void Write(string message)
		{
		writer.Write(message);
		}

	public override void WriteLine(string message)
		{
		writer.WriteLine(message);
		}
	}
