/*
 * Writes a debug line prefixed with the passed object's type name and the calling method's name.
 */
using System.Diagnostics;

namespace Pelvirel.Diagnostics
{
	public class Debug
	{
		#region Public Methods

		public static void WriteLine(object obj, string txt, params object[] args)
		{
			var objectType = obj.GetType();
			string methodName = "";
			// Skipping one frame makes frame 0 the method that called WriteLine.
			StackTrace st = new StackTrace(1, false);
			StackFrame f = st.GetFrame(0);
			methodName = f.GetMethod().Name;

			System.Diagnostics.Debug.WriteLine(string.Format("[{0}.{1}] {2}", objectType.Name, methodName,
				string.Format(txt, args)));
		}

		#endregion Public Methods
	}
} // namespace Pelvirel.Diagnostics
