/*
 * Extends Feedback with two events, one for enum-coded errors and one for exceptions; each raising
 * method sets HasError before passing the event to the inherited Fire helper.
 */
using System;
using Pelvirel.Domein;

namespace Pelvirel.Business
{
	public class ErrorInfoFeedback : Feedback
	{

		public event ErrorInfoEventHandler ErrorInfo;
		public event ExceptionInfoEventHandler ExceptionInfo;

		public bool HasError { get; set; }
		public string ShowMessage { get; set; } = "";

		public ErrorInfoFeedback()
		{
		}

		public virtual void OnErrorInfo(object subject, Enum error)
		{
			// The flag is set first, so handlers reached through Fire already see it as true.
			HasError = true;

			Fire(ErrorInfo, this, new ErrorInfoEventArgs(subject, error));
		}

		public virtual void OnExceptionInfo(object subject, Exception exc)
		{
			HasError = true;

			Fire(ExceptionInfo, this, exc);
		}

		public delegate void ErrorInfoEventHandler(object sender, ErrorInfoEventArgs e);
		public delegate void ExceptionInfoEventHandler(object sender, Exception e);

	}
}
