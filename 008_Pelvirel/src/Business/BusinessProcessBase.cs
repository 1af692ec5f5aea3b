using System;

namespace Pelvirel.Business
{
	/// <summary>
	/// Summary description for BusinessProcessBase.
	/// </summary>
	public abstract class BusinessProcessBase : IDisposable
	{
		public BusinessProcessBase()
		{
		}

		public abstract void Execute();

		public void Dispose()
		{
			// Do not change this. Code cleanup in Dispose(bool disposing) below.
			Dispose(true);
		}

		/// <summary>
		/// Override to release resources. The shown code calls this only with disposing = true.
		/// </summary>
		protected virtual void Dispose(bool disposing)
		{
		}
	}

	/// <summary>
	/// Summary description for BusinessProcessFeedback.
	/// </summary>
	public abstract class BusinessProcessFeedback : BusinessProcessBase
	{
		/// <summary>
		/// Both fields stay null until the caller assigns them.
		/// </summary>
		public ErrorInfoFeedback ErrorFeedback;
		public Domein.ProgressInfoFeedback ProgressFeedback;

		public BusinessProcessFeedback()
		{
		}
	}

	/// <summary>
	/// Summary description for BusinessProcessCancelFeedback.
	/// </summary>
	public abstract class BusinessProcessCancelFeedback : BusinessProcessBase
	{
		public ErrorInfoFeedback ErrorFeedback;
		public Domein.ProgressInfoCancelFeedback ProgressFeedback;

		public BusinessProcessCancelFeedback()
		{
		}
	}

	/// <summary>
	/// Summary description for BusinessProcessCancelFeedbackContainer.
	/// </summary>
	public class BusinessProcessCancelFeedbackContainer : BusinessProcessCancelFeedback
	{
		/// <summary>
		/// Creates both feedback objects, so the instance can be passed around purely as their
		/// holder; Execute always throws InvalidOperationException.
		/// </summary>
		public BusinessProcessCancelFeedbackContainer()
		{
			this.ErrorFeedback = new ErrorInfoFeedback();
			this.ProgressFeedback = new Domein.ProgressInfoCancelFeedback();
		}

		public override void Execute()
		{
			throw new InvalidOperationException("Alleen gebruiken als container voor Error en Progress feedback objecten.");
		}
	}
}
