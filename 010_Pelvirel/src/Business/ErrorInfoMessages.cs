using System;

namespace Pelvirel.Business;

/// <summary>
/// The form the purge reports its errors in: a message text. It reaches the ErrorInfo listeners
/// as the subject, with no error kind.
/// </summary>
public static class ErrorInfoMessages
{
    extension(ErrorInfoFeedback feedback)
    {
        public void OnErrorInfo(string message) => feedback.OnErrorInfo(message, (Enum)null);
    }
}
