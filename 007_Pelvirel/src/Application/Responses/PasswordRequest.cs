/*
 * Password request answered with a dialog outcome and an authorization flag.
 */
namespace Pelvirel.Application.Responses
{
  public class PasswordRequest : Framework.Shared.Application.IResponse<PasswordRequestResult>
  {
    public string Password { get; set; }
    public PasswordRequest( string password)
    {
      Password = password;
    }
  }

  public class PasswordRequestResult
  {
    public DialogRequestResult Result { get; set; }
    public bool Geautoriseerd { get; set; }

    /// <summary>
    /// A single shared fallback instance: cancelled and not authorized.
    /// </summary>
    public static PasswordRequestResult Default = new PasswordRequestResult() { Result = DialogRequestResult.Cancel, Geautoriseerd = false };
  }
}
