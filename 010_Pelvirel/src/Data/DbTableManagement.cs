/*
 * Opens an ADS management connection to read server-side details: who holds a record lock, and the
 * server version. LockedRecord formats one lock holder as a line of text.
 */
using System;
using Pelvirel.Framework.Core.Legacy;

namespace Pelvirel.Data
{
    public static class DbManagement
    {
        public static string GetRecordLockByMessage(DbTable table)
        {
            var mess = "";
            IDbManagement adsM = null;
            try
            {
                adsM = DbConnection.NewManagement(table.GetDbConnection().DataPath);
                var lockinfo = adsM.GetRecordLockBy(table.Name, table.RecNo);
                // Concatenating with an empty string turns a null result into an empty string.
                return lockinfo + "";
            }
            catch (AdsException rex)
            {
                mess = "\r\nLocked by gives error: " + rex.ToString();
            }
            finally
            {
                // The management connection is closed both on success and after an AdsException.
                adsM?.Close();
            }
            return mess;
        }

        public static (string Version, int IntVersion) GetAdsServerVersion(string connectionDataPath, string dictionaryFilename)
        {
            var adsM = DbConnection.NewManagement(connectionDataPath + dictionaryFilename + ".add");
            var v = adsM.GetAdsVersion;
            // The major version is the part before the first dot, e.g. "12.0.1" gives 12; a
            // version without a dot makes IndexOf return -1 and Substring throw.
            var iv = v.Substring(0, v.IndexOf(".")).ToInt();
            adsM.Close();
            return (v, iv);
        }
    }

    public class LockedRecord
    {
        public string Table { get; set; }
        public int Recno { get; set; }
        public AdsUser User { get; set; }

        public override string ToString()
        {
            return $"{Table}:{Recno} locked by PC user: {User.Name} Application: {User.ApplicationID} OS User: {User.OSUserLoginName}";
        }
    }
}
