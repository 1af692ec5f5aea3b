/*
 * Builds the metadata database for a data path and keeps the last one built. ReadFrom opens a
 * connection for the path, and the connection overload reads settings from FSSYSTEM.DBF there. The
 * options overload creates a FactureringDatabase or a ZenviLio, stores it on DbContext, copies the
 * settings onto it and initializes it. A later call with the same DataPath returns the stored
 * instance without rereading the file.
 */
using Pelvirel.Data.Linq;
using Pelvirel.Data.Meta;
using Pelvirel.Data.Reporting;
using System;
using System.Collections.Concurrent;
using System.Data;
using System.IO;

namespace Pelvirel.Data.Meta
{
  public static class MetaDatabaseFactory
  {
    static Database _cached = null;
    static string _cachedDataPath;

    public static Database ReadFrom(string dataPath)
    {
      AdsConnection connection = new AdsConnection(dataPath, AdsServerType.LocalOrAxisDataPath);
      Database db = BuildMetaDatabase(connection);
      connection.Close();
      return db;
    }

    public static Database BuildMetaDatabase(IDbConnection conn)
    {
      // Only the path string is compared, so a different path rebuilds and replaces the single
      // stored entry.
      if (_cachedDataPath == conn.DataPath) return _cached;

      // The file name is appended directly, so DataPath must already end with a separator.
      IniFileSpec fssystem = new IniFileSpec(conn.DataPath + "FSSYSTEM.DBF", conn);
      Database db = BuildMetaDatabase(MetaDatabaseOptions.Create(fssystem, conn));
      fssystem.Close();

      // The stored entry changes only after a successful build, so an exception above leaves the
      // previous entry in place.
      _cached = db;
      _cachedDataPath = conn.DataPath;

      return db;
    }

    public static Database BuildMetaDatabase(MetaDatabaseOptions options)
    {
      ZenviLio db = null;

      if (options.EigenFacturering)
      {
        FactureringDatabase fctrdb = new FactureringDatabase();
        DbContext.Facturering = fctrdb;
        db = fctrdb;
      }
      else
      {
        ZenviLio flDb = new ZenviLio();
        DbContext.Pelvirel = flDb;
        db = flDb;
      }
      db.PartijTxt2IndexWijzigen = options.PartijTxt2IndexWijzigen;
      db.FHISBAK = options.Fhisbak;
      db.TriggerTables = options.TriggerTabellen;
      if (db.TriggerTables != null)
      {
        // Trims each name in place; null entries stay null.
        for (int i = 0; i < db.TriggerTables.Length; i++)
          db.TriggerTables[i] = db.TriggerTables[i]?.Trim();
      }

      db.VersionTables = options.VersionTabellen;
      db.ModTimeTables = options.ModTimeTabellen;
      db.Options.IndexFieldNonNull = options.IndexFieldsNotNull;
      db.Options.ConfigTellerSequences = options.ConfigTellerSequences;
      // Runs last so it sees every setting assigned above.
      db.Initialize();
      return db;
    }
  }
}
