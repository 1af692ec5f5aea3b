using System;
using Pelvirel.Domein;

namespace Pelvirel.Business
{
    /// <summary>
    /// This class contains the default properties
    /// that can be used. If more properties are
    /// wanted, then please use one of the derived
    /// classes
    /// </summary>
    public abstract class BusinessProcessBase : IDisposable
    {

        #region Constructors

        public BusinessProcessBase() : base()
        {
        }

        #endregion

        #region Methods

        public abstract void Execute();

        /// <summary>
        /// Does not call GC.SuppressFinalize; no finalizer is declared here.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
        }

        protected virtual void Dispose(bool disposing)
        {
        }

        #endregion
    }

    /// <summary>
    /// Een businessprocess met Feedback (event).
    /// </summary>
    public abstract class BusinessProcessFeedback : BusinessProcessBase
    {
        /// <summary>
        /// Informeer luisteraars over fouten die tijdens het uitvoeren ontstaan.
        /// </summary>
        public ErrorInfoFeedback ErrorFeedback;

        /// <summary>
        /// Informeer luisteraars over de voortgang van dit process.
        /// </summary>
        public ProgressInfoFeedback ProgressFeedback;

        public BusinessProcessFeedback() : base()
        {
        }
    }

    /// <summary>
    /// Een businessprocess met feedback (event) die kan worden geannuleerd.
    /// </summary>
    public abstract class BusinessProcessCancelFeedback : BusinessProcessBase
    {
        /// <summary>
        /// Informeer luisteraars over fouten die tijdens het uitvoeren ontstaan.
        /// </summary>
        public ErrorInfoFeedback ErrorFeedback;
        
        /// <summary>
        /// Informeer luisteraars over de voortgang.
        /// </summary>
        public ProgressInfoCancelFeedback ProgressFeedback;
        
        public BusinessProcessCancelFeedback() : base()
        {
            
        }
    }

    /// <summary>
    /// Een container voor Error en Progress feedback objecten.
    /// </summary>
    public class BusinessProcessCancelFeedbackContainer : BusinessProcessCancelFeedback
    {
        public BusinessProcessCancelFeedbackContainer() : base()
        {
            ErrorFeedback = new ErrorInfoFeedback();
            ProgressFeedback = new ProgressInfoCancelFeedback();
        }

        public override void Execute()
        {
            throw new InvalidOperationException("Alleen gebruiken als container voor Error en Progress feedback objecten.");
        }
    }
}
