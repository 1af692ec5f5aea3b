/*
 * Carries the object an error concerns and an enum value naming the error, both fixed at
 * construction.
 */
using System;

namespace Pelvirel.Business
{
	public class ErrorInfoEventArgs : EventArgs
	{
		private object m_subject;
		private Enum m_error;

		public ErrorInfoEventArgs(object subject, Enum error)
		{
			m_subject = subject;
			m_error = error;
		}

		public object Subject
		{
			get{return m_subject;}
		}

		public Enum Error
		{
			get{return m_error;}
		}
	}
}
