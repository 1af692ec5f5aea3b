/*
 * COM-style HRESULT codes, backed by uint so that failure codes with the high bit set fit without
 * casting.
 */
namespace WinApi.Core
{
    internal enum HResult : uint
    {
        #region Common
        S_OK = 0x00000000,
        E_NOTIMPL = 0x80004001,
        E_NOINTERFACE = 0x80004002,
        E_POINTER = 0x80004003,
        E_ABORT = 0x80004004,
        E_FAIL = 0x80004005,
        E_UNEXPECTED = 0x8000ffff,
        #endregion
        #region Advanced Error Handling
        /// <summary>
        /// These codes carry a Win32 error number in the low word.
        /// </summary>
        E_ACCESSDENIED = 0x80070005,
        E_HANDLE = 0x80070006,
        E_OUTOFMEMORY = 0x8007000e,
        E_INVALIDARG = 0x80070057,
        #endregion
    }
}
