#region Using

using System;

using Pelvirel.Framework.Core.Legacy.Diagnostics;
using Pelvirel.Framework.Core.Security;

using Pelvirel.Data.New;
using Pelvirel.DataObjects.Finder;
using Pelvirel.Framework.Core.Legacy;

using Pelvirel.Framework.Core;
using Pelvirel.Framework.Core.Exceptions;

#endregion

namespace Pelvirel.Data
{
    #region Exceptions

    /// <summary>
    /// De exceptie voor autorisatie problemen.
    /// </summary>
    [Serializable]
    public class AuthorizeException : Exception
    {
        public AuthorizeException()
        {
        }

        public AuthorizeException(string message, Exception inner)
            : base(message, inner)
        {
        }
    }
    #endregion

    /// <summary>
    /// De generieke codering voor de Config-tabel.
    /// </summary>
    public class Config
    {
        /// <summary>
        /// Bepaal een newe nummer-opvolging voor een key.
        /// </summary>
        /// <param name="oDB_Config">De config-tabel</param>
        /// <param name="nItem">De nieuwe nummer key</param>
        /// <returns>Een nieuwe nummeropvolging voor de oorspronkelijke waarde (standaard met een skip van 1)</returns>
        public static long GetNewNumberLong(DbTable oDB_Config, int nItem, long minGetal, int skip = 1)
        {
            long lResult = 0;

            if (oDB_Config.Used)
            {
                oDB_Config.Goto(nItem);
                if (oDB_Config.RLock())
                {
                    lResult = GetCurrentValue(oDB_Config);
                    // A current value of 0 means the counter could not be read, so the call stops
                    // instead of handing out skip as a number.
                    if (lResult == 0)
                    {
                        throw new CriticalException("BELANGRIJK!!!!!!\r\nFout bij bepalen volgnummer (foutcode " + nItem.ToString() + "01).\r\nRaadpleeg uw systeembeheerder!!!");
                    }

                    // Below the minimum, no number is issued and nothing is written. The caller
                    // receives 0.
                    if (lResult < minGetal)
                    {
                        lResult = 0;
                    }
                    else
                    {
                        // For example, a current value of 1500 with skip 1 gives 1501, which is
                        // stored and returned.
                        lResult = lResult + skip;
                        SetCurrentValue(oDB_Config, lResult);
                        // Reads the value back to confirm it was written before the lock is
                        // released.
                        if (GetCurrentValue(oDB_Config) == 0)
                        {
                            oDB_Config.Unlock(0);
                            throw new CriticalException("BELANGRIJK!!!!!!\r\nFout bij bepalen volgnummer (foutcode " + nItem.ToString() + "02).\r\nRaadpleeg uw systeembeheerder!!!");
                        }
                    }
                    // The unlock comes before the commit. A throw between the lock and this line
                    // skips the commit; only the read-back failure releases the lock first.
                    oDB_Config.Unlock(0);
                    oDB_Config.Commit();
                }
                else
                {
                    // Adds the lock holder's message to the error so the user can see who has the
                    // record locked.
                    string msgSub = DbManagement.GetRecordLockByMessage(oDB_Config);
                    throw new CriticalException("BELANGRIJK!!!!!!\r\nFout bij bepalen volgnummer (foutcode " + nItem.ToString() + "03).\r\nRaadpleeg uw systeembeheerder!!!\r\n" + msgSub);
                }
            }
            else
            {
                throw new CriticalException("BELANGRIJK!!!!!!\r\nFout bij bepalen volgnummer (foutcode " + nItem.ToString() + "01).\r\nRaadpleeg uw systeembeheerder!!!");
            }

            return lResult;
        }

#pragma warning disable SYSLIB0052 // Type or member is obsolete
        /// <summary>
        /// Both counter fields are read and the larger one counts, so either field can carry the
        /// current value.
        /// </summary>
        static long GetCurrentValue(DbTable oDB_Config)
        {
            return Math.Max(oDB_Config.FieldGetLI("VNRLONG"), oDB_Config.FieldGetI("VNR"));
        }

        /// <summary>
        /// Writes both fields. The VNR cast to int wraps once a value passes int.MaxValue, which is
        /// why VNRLONG is kept as well.
        /// </summary>
        static void SetCurrentValue(DbTable oDB_Config, long fResult)
        {
            oDB_Config.FieldPut("VNR", (int)fResult);
            oDB_Config.FieldPut("VNRLONG", (double)fResult);
        }
#pragma warning restore SYSLIB0052 // Type or member is obsolete
    }

}
