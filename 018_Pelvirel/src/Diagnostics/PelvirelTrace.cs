/*
 * Sends trace output to the console and prefixes trace lines with caller context.
 * ConsoleTraceListener writes each message straight to Console, adding a bracketed category when
 * one is given. Trace prefixes a message either with the object's type and the calling method, or
 * with a chain of stack frames built by GetStack.
 */
using System;
using System.Diagnostics;
using System.Text;

namespace Pelvirel.Diagnostics
{
	public class ConsoleTraceListener : TraceListener
	{
		#region Public Methods

		public override void Write(string message)
		{
			Console.Write(message);
		}

		public override void WriteLine(object o)
		{
			Console.WriteLine(o);
		}

		public override void WriteLine(string message)
		{
			Console.WriteLine(message);
		}

		public override void WriteLine(object o, string category)
		{
			Console.WriteLine(string.Format("[{0}] {1}", category, o));
		}

		#endregion Public Methods
	}

	public class Trace
	{
		#region Public Methods

		public static void WriteLine(object obj, string txt, params object[] args)
		{
			var objectType = obj.GetType();
			string methodName = "";
			StackTrace st = new StackTrace(1, false);
			StackFrame f = st.GetFrame(0);
			methodName = f.GetMethod().Name;

			System.Diagnostics.Trace.WriteLine(string.Format("[{0}.{1}] {2}", objectType.Name, methodName,
				string.Format(txt, args)));
		}

		public static void WriteLine(object obj, int maxStackTraceLength, string txt, params object[] args)
		{
			System.Diagnostics.Trace.WriteLine(string.Format("{0} {1}", GetStack(maxStackTraceLength), string.Format(txt, args)));
		}

		public static string GetStack(int max)
		{
			StringBuilder buffer = new StringBuilder();
			StackTrace st = new StackTrace(1, false);
			// Frames run from the deepest kept one back to the direct caller, so the chain reads
			// outer to inner: with max 2 and 5 frames, frames 2, 1 and 0 are appended.
			for (int f = Math.Min(max, st.FrameCount - 1); f >= 0; f--)
			{
				var frame = st.GetFrame(f);
				buffer.AppendFormat("->[{0}.{1}]", frame.GetFileName(), frame.GetMethod().Name);
			}

			return buffer.ToString();
		}

		#endregion Public Methods
	}
}
