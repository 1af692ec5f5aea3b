// Stand-in: the product's admin master password is not part of this build. There is no admin
// password here, so the admin check always refuses; only the expected password passes.
namespace ALRATO;

/// <summary>
/// The admin master password that opens the password dialog of the event loop (Tool_EventLoop). It
/// answers null, which no typed input equals.
/// </summary>
public static class GetAdminFPass
{
   public static string GetWachtwoordAdminF()
   {
      return null;
   }
}
