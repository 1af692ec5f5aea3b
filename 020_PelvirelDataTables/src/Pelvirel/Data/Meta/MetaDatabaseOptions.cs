/*
 * Holds the settings that shape the metadata database. Create fills them from the SETUP and SYSTEM
 * sections of an ini file spec and passes the result to the connection before returning it.
 */
using Pelvirel.Data.Linq;
using Pelvirel.Data.Meta;

namespace Pelvirel.Data.Meta
{
  public class MetaDatabaseOptions
  {
    public bool EigenFacturering { get; set; }
    public bool PartijTxt2IndexWijzigen { get; set; }
    public bool Fhisbak { get; set; }
    public string[] TriggerTabellen { get; set; }
    public string[] VersionTabellen { get; set; }
    public string[] ModTimeTabellen { get; set; }
    public bool ConfigTellerSequences { get; set; }
    /// <summary>
    /// Create does not read this from the file, so it keeps its default unless it is set elsewhere.
    /// </summary>
    public bool IndexFieldsNotNull { get; set; }

    public static MetaDatabaseOptions Create(IniFileSpec fssystem, IDbConnection connection)
    {
      MetaDatabaseOptions options = new MetaDatabaseOptions
      {
        EigenFacturering = fssystem.GetBool("SETUP", "EIGENFACTURERING"),
        PartijTxt2IndexWijzigen = fssystem.GetBool("SETUP", "PartijTxt2IndexWijzigen", false, true),
        Fhisbak = fssystem.GetBool("SETUP", "FHISBAK", false, true),
        TriggerTabellen = fssystem.GetStringArray("SYSTEM", "TriggerTabellen", "", true, true),
        ConfigTellerSequences = fssystem.GetBool("SETUP", "ConfigSequences", true, true),
        VersionTabellen = fssystem.GetStringArray("SETUP", "VersionTabellen", "", true, true),
        ModTimeTabellen = fssystem.GetStringArray("SETUP", "ModTimeTabellen", "", true, true),
      };
      // Called after every property is filled, so the connection sees the complete options.
      connection.Initialize(options);
      return options;
    }
  }
}
