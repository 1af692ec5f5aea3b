using System.Text;

namespace Pelvirel.Text
{
  public static class CodePagesInitializer
  {
    static bool initialized;

    public static void Initialize()
    {
      if (!initialized)
      {
        initialized = true;

        //Encod− en decoding van codepages zijn niet standaard beschikbaar voor .NET Core (in tegenstelling 
        //tot het .NET Framerwork). Toevoeging van een (ander) NuGet pakket lost dit op. Wel moet de Provider 
        //worden geregistreerd. Dit gebeurt één keer bij het opstarten van het programma, via bovenstaande Initialize-methode.
        System.Text.Encoding.RegisterProvider(System.Text.CodePagesEncodingProvider.Instance);
      }
    }
  }

  //Encoding.Default is niet standaard beschikbaar voor .NET Core (in tegenstelling tot het .NET Framerwork).
  //Met onderstaande static-class wordt de functionaliteit opgevangen.
  public static class Encoding
  {
    /// <summary>
    /// Inside Pelvirel.Text this class hides System.Text.Encoding, hence the fully qualified names.
    /// </summary>
    private static System.Text.Encoding _defaultEncoding;

    public static System.Text.Encoding GetEncoding(int codepage)
    {
      // Code page 1252 is only available after the provider is registered; without it GetEncoding
      // throws NotSupportedException.
      CodePagesInitializer.Initialize();
      return System.Text.Encoding.GetEncoding(codepage);
    }

    public static System.Text.Encoding Default
    {
      // Created on first access and reused afterwards.
      get => _defaultEncoding ?? (_defaultEncoding = Pelvirel.Text.Encoding.GetEncoding(1252));
    }
  }
}
