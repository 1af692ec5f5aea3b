namespace Pelvirel.CtrlF12
{
    /// <inheritdoc />
    public class NoCtrlF12Suppressor<T> : ICtrlF12Suppressor<T>
    {
        /// <inheritdoc />
        public void Suppress(T item)
        {
        }

        /// <inheritdoc />
        public void UnsupressAll()
        {
        }
    }
}
