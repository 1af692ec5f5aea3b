/*
 * Base view with a HasChanged flag that setters raise through MarkHasChanged and that
 * serialization callbacks reset.
 */
using Pelvirel.Presentation.Abstractions.Views;
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace Pelvirel.Application.Views
{
    public class View : IView
    {
        #region Properties

        [JsonIgnore]
        public bool HasChanged { get; set; }
        #endregion
        #region Methods

        protected void MarkHasChanged()
        {
            HasChanged = true;
        }

        /// <summary>
        /// Newtonsoft honours these attributes, so a freshly read or freshly written view reports
        /// no pending change.
        /// </summary>
        [OnDeserialized]
        internal void OnDeserializedMethod(StreamingContext context)
        {
            HasChanged = false;
        }

        [OnSerialized]
        internal void OnSerializedMethod(StreamingContext context)
        {
            HasChanged = false;
        }
        #endregion
    }
}
