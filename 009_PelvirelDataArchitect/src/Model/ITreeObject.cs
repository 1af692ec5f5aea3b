using Pelvirel.Data.Architect.Windows.Forms;

namespace Pelvirel.Data.Architect.Model
{
    /// <summary>
    /// Anything the server explorer tree can host. The tree calls
    /// <see cref="LoadContent"/> on an object to have it load its content.
    /// </summary>
    internal interface ITreeObject
    {
        /// <summary>
        /// Called by the tree when the object's content is needed.
        /// </summary>
        void LoadContent();
    }
}
