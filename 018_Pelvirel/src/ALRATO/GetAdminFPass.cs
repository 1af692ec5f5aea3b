namespace ALRATO;

/// <summary>
/// Stand-in for the admin master password that opens the password dialog of the event loop
/// (Tool_EventLoop). There is no admin password here: it answers null, which no typed input
/// equals, so only the expected password passes and the check stays in force.
/// </summary>
public static class GetAdminFPass
{
   public static string GetWachtwoordAdminF()
   {
      return null;
   }
}
