/*
 * Flashes a window through the Win32 FlashWindowEx call. One method flashes only when the form
 * behind the handle is minimized or unfocused, and then raises KnipperEvent; the other flashes
 * every time.
 */
using System.Runtime.InteropServices;
using static Pelvirel.Controls.Forms.Win_EventsLogger;
using Win_EventsLogger = Pelvirel.Controls.Forms.Win_EventsLogger;

namespace ALRATO;

public class WindowsForm
{
   public static event EventHandler KnipperEvent;

   /// <summary>
   /// Laat het scherm knipperen wanneer het geminimaliseerd is of geen focus heeft.
   /// </summary>
   public static void LaatSchermKnipperen(System.IntPtr handleKnipperScherm)
   {
      bool flag = false;
      // Control.FromHandle yields null for a handle that is no WinForms control; then no flash
      // happens, but KnipperEvent below still fires.
      System.Windows.Forms.Form form = (System.Windows.Forms.Form)System.Windows.Forms.Control.FromHandle(handleKnipperScherm);
      if (form != null)
      {
         flag = form.WindowState == System.Windows.Forms.FormWindowState.Minimized;
         if (!flag && !form.ContainsFocus)
            flag = true;
      }
      if (flag)
      {
         FLASHWINFO flashWindowInfo = new();
         flashWindowInfo.hwnd = handleKnipperScherm;
         flashWindowInfo.dwTimeout = 0;
         flashWindowInfo.dwFlags = 3;
         // cbSize must carry the struct's marshalled size for FlashWindowEx to accept it; uCount
         // asks for three flashes.
         flashWindowInfo.cbSize = Marshal.SizeOf(flashWindowInfo);
         flashWindowInfo.uCount = (uint)3;
         Win_EventsLogger.FlashWindowEx(ref flashWindowInfo);
      }
      if (KnipperEvent != null)
         KnipperEvent.Invoke(new object(), new EventArgs());
   }

   /// <summary>
   /// Laat het scherm knipperen.
   /// </summary>
   public static void Knipper(System.IntPtr handleKnipperScherm)
   {
      FLASHWINFO flashWindowInfo = new();
      flashWindowInfo.hwnd = handleKnipperScherm;
      flashWindowInfo.dwTimeout = 0;
      flashWindowInfo.dwFlags = 3;
      flashWindowInfo.cbSize = Marshal.SizeOf(flashWindowInfo);
      flashWindowInfo.uCount = (uint)3;
      Win_EventsLogger.FlashWindowEx(ref flashWindowInfo);
   }
}
