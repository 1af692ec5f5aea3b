/*
 * Hands out sequence numbers from a counter record in a config table: GetNewNumberLong moves to
 * record nItem, locks it, reads the counter, raises it by skip, writes it back, then unlocks and
 * commits. Each of its checks throws CriticalException with a code made of nItem followed by 01,
 * 02 or 03, so nItem 5 reports 501.
 */
using System;

namespace Pelvirel.Data
{
  public class Config
  {
    
    
    public static Int64 GetNewNumberLong(DbTable oDB_Config, int nItem, Int64 minGetal, int skip = 1)
    {
      Int64 fResult = 0;

      if (oDB_Config.Used)
      {
        oDB_Config.Goto(nItem);
        while (true)
        {
          if (oDB_Config.RLock())
          {
            fResult = GetCurrentValue(oDB_Config);
            if (fResult == 0)
            {
              while (true)
              {
                throw new CriticalException("BELANGRIJK!!!!!!\r\nFout bij bepalen volgnummer (foutcode " + nItem.ToString() + "01).\r\nRaadpleeg uw systeembeheerder!!!");
              }
            }
            // Below minGetal nothing is written and 0 is returned; a counter of 40 with minGetal
            // 100 gives 0.
            if (fResult < minGetal)
            {
              fResult = 0;
            }
            else
            {
              fResult += skip;

              SetCurrentValue(oDB_Config, fResult);

              // Reading the value back after the write turns a counter that still reads 0 into
              // error 02.
              if (GetCurrentValue(oDB_Config) == 0)
              {
                while (true)
                {
                  throw new CriticalException("BELANGRIJK!!!!!!\r\nFout bij bepalen volgnummer (foutcode " + nItem.ToString() + "02).\r\nRaadpleeg uw systeembeheerder!!!");
                }
              }
            }

            oDB_Config.Unlock(0);
            oDB_Config.Commit();
            break;
          }
          else
          {
            var message = DbManagement.GetRecordLockByMessage(oDB_Config);
            throw new CriticalException("BELANGRIJK!!!!!!\r\nFout bij bepalen volgnummer (foutcode " + nItem.ToString() + "03).\r\nRaadpleeg uw systeembeheerder!!!\r\n" + message);
          }
        }
      }
      else
      {
        throw new CriticalException("BELANGRIJK!!!!!!\r\nFout bij bepalen volgnummer (foutcode " + nItem.ToString() + "01).\r\nRaadpleeg uw systeembeheerder!!!");
      }

      return fResult;
    }

    private static long GetCurrentValue(DbTable oDB_Config)
    {
      // The counter lives in two fields and the larger one counts; VNRLONG 70000 with VNR 0 reads
      // as 70000.
      return Math.Max(oDB_Config.FieldGetLI("VNRLONG"), oDB_Config.FieldGetI("VNR"));
    }

    private static void SetCurrentValue(DbTable oDB_Config, long fResult)
    {
      oDB_Config.FieldPut("VNR", (int)fResult);
      oDB_Config.FieldPut("VNRLONG", (double)fResult);
    }

  }
}
