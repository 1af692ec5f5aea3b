using System;

namespace Pelvirel.Business
{
    /// <summary>
    /// Deze class kan gebruikt worden om feedback over fouten uit te wisselen.
    /// Deze informatie kan bijvoorbeeld naar de gebruiker worden gerapporteerd.
    /// </summary>
    public class ErrorInfoFeedback : Pelvirel.Domein.Feedback
    {
        /// <summary>
        /// Set by both On methods and never reset here; callers clear it between runs if needed.
        /// </summary>
        public bool HasError
        {
            get;
            set;
        }

        public string ShowMessage
        { get; set; } = "";

        /// <summary>
        /// Informeer luisteraars over fouten die tijdens het uitvoeren ontstaan.
        /// </summary>
        /// <param name="subject"></param>
        /// <param name="error"></param>
        public virtual void OnErrorInfo(object subject, Enum error)
        {
            // Set before firing so handlers already see HasError as true.
            HasError = true;
            Fire(this.ErrorInfo, this, new ErrorInfoEventArgs(subject, error));
        }

        /// <summary>
        /// Informeer de luisteraars over een opgetreden exception.
        /// </summary>
        /// <param name="subject"></param>
        /// <param name="exc"></param>
        public virtual void OnExceptionInfo(object subject, Exception exc)
        {
            HasError = true;
            Fire(this.ExceptionInfo, this, exc);
        }

        /// <summary>
        /// Errors reported as enum values, so a handler can switch on the kind of error.
        /// </summary>
        public delegate void ErrorInfoEventHandler(object sender, ErrorInfoEventArgs e);

        public event ErrorInfoEventHandler ErrorInfo;

        /// <summary>
        /// Separate from ErrorInfo: handlers listening to one do not hear the other.
        /// </summary>
        public delegate void ExceptionInfoEventHandler(object sender, Exception e);

        public event ExceptionInfoEventHandler ExceptionInfo;
    }


    /// <summary>
    /// EventArgs voor het ErrorInfoEventHandler delegate. Deze class wordt 
    /// gebruikt voor het communiceren van fouten .
    /// </summary>
    public class ErrorInfoEventArgs : EventArgs
    {
        /// <summary>
        /// Both values are fixed at construction; the args are read-only.
        /// </summary>
        private object m_subject;
        private Enum m_error;

        public ErrorInfoEventArgs(object subject, Enum error)
        {
            this.m_subject = subject;
            this.m_error = error;
        }

        public object Subject
        {
            get
            {
                return this.m_subject;
            }
        }

        public Enum Error
        {
            get
            {
                return this.m_error;
            }
        }
    }

}
