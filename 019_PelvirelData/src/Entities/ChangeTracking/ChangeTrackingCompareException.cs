/*
 * An exception whose Message puts the debug and info text of an optional Navigation in front of
 * the base message, showing "none" and an empty info part when no navigation is set; Entity and
 * Original can be attached internally for context.
 */
using System;
using Pelvirel.Data.Entities.Metadata;

namespace Pelvirel.Data.Entities.ChangeTracking
{
    public class ChangeTrackingCompareException : Exception
    {
        internal Navigation Navigation { get; set; }
        internal object Entity { get; set; }
        internal object Original { get; set; }

        public ChangeTrackingCompareException() : base()
        {

        }

        public ChangeTrackingCompareException(string message, Exception innerException = null) : base(message, innerException)
        {

        }

        public override string Message
        {
            get
            {
                return "Navigation: "+(Navigation?.ToDebugString() ?? "none") + " " + (Navigation?.ToInfoString()) + " " + base.Message;
            }
        }
    }
}
