/*
 * Base for resources kept in a session's resource repository. Initialize gives a resource without
 * an id a new GUID string and records its creation time. An id set beforehand is kept, and
 * CreatedOn stays unset in that case. Disposing removes the resource from its own session's
 * repository, or from the global session's repository when none is set, and takes effect only
 * once.
 */
namespace Pelvirel.Application.Resources
{
    using System;

    public abstract class Resource : IResource, IDisposable
    {
        #region Instance Properties

        public string ResourceId { get; set; }
        internal DateTime CreatedOn { get; private set; }
        internal DateTime LastUsedOn { get; private set; }

        internal ISession Session { get; set; }

        #endregion

        #region Constructors

        public Resource()
        {
        }

        #endregion

        #region Instance Methods

        internal void Initialize()
        {
            if (this.ResourceId == null)
            {
                this.ResourceId = Guid.NewGuid().ToString();
                this.CreatedOn = DateTime.Now;
            }
        }

        #endregion

        #region IDisposable

        private bool disposedValue;

        protected virtual void Dispose(bool disposing)
        {
            if (!this.disposedValue)
            {
                // The flag is set before deletion, so a second Dispose call, even one made during
                // Delete, does nothing.
                this.disposedValue = true;

                if (disposing)
                {
                    ((this.Session == null) ? GlobalSession.Instance : this.Session).ResourceRepository.Delete(this);
                }
            }
        }

        /// <summary>
        /// Resources can be disposed by calling this method.
        /// </summary>
        public void Dispose()
        {
            // Do not change this code. Put cleanup code in Dispose(bool disposing) above.
            this.Dispose(disposing: true);
            GC.SuppressFinalize(this);
        }

        #endregion
    }
}
