/*
 * Wraps one table opened through the native ACE32 calls behind the DbTable API: the constructors
 * or Init obtain a table handle, and every read, write, lock and filter call passes either that
 * handle or the current order handle to ACE32. Navigation (GoTop, Skip, Seek, scopes and key
 * counts) goes through iOrderHandle, which equals iTableHandle until SetOrder picks an index,
 * while field access goes through iTableHandle. Moves reset the cached record number currentRecno
 * and the order position RelRecno. The FieldPut overloads set isRecordModified, which
 * CheckRecordModified turns into audit fields before the next Flush, Seek, Skip or Delete. Delete
 * copies the record into a backup table first, and writes that return 5035 are retried by
 * FieldPut_ImplicitLock before a LockFailedException is thrown. Open instances are tracked in the
 * shared s_openTables list, which Init adds to and Close removes from.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;
using System.Collections;
using System.Data;
using System.Data.Common;
using System.Globalization;
using System.Text;
using System.Threading;
using System.Diagnostics;
using System.Linq.Expressions;
using System.Collections.Generic;
using Pelvirel.Linq;
using Pelvirel.Diagnostics;
using Pelvirel.Dictionary;
using Pelvirel.Ads.Components;
using Pelvirel.Ads;
using Pelvirel.Data;
using Pelvirel.Data.Exceptions;
using Pelvirel.Domein;
using Pelvirel;
using Db = Pelvirel.Data;
using Cfg = Pelvirel.Data.Util.Config;
using Pelvirel.Data.Util;
using Pelvirel.Data.Common;
using Pelvirel.Data.Builders;
using Pelvirel.Text;
using Pelvirel.Data.Meta;
using Pelvirel.Data.Linq;

namespace Pelvirel
{
    /// <summary>
    /// The attribute asks the runtime to skip the unmanaged-code permission check on native calls
    /// from this class. An instance holds two native handles: iTableHandle for record access and
    /// iOrderHandle for navigation in the current order.
    /// </summary>
    [SuppressUnmanagedCodeSecurity()]
    public class AdsTable : DbTable
    {
        /// <summary>
        /// Marker placed as the first character of string and memo values stored as UTF-8. Readers
        /// check byte 0 of the raw buffer for it and decode the rest as UTF-8. Without the marker,
        /// the bytes are decoded with Pelvirel.Text.Encoding.Default.
        /// </summary>
        internal const char UTF8CHAR = '\u0007';

        protected nint[]                         aIndexList;
        /// <summary>
        /// Owning connection. It is null when the table was built from a bare handle, and several
        /// methods check oConnection != null before notifying it or reading its settings.
        /// </summary>
        protected AdsConnection oConnection;
        /// <summary>
        /// Handle used for navigation, seeks, scopes and key counts. It equals iTableHandle for
        /// natural record order (see HasOrder) and holds an index handle after SetOrder selects
        /// one.
        /// </summary>
        protected nint iOrderHandle;
        /// <summary>
        /// Native table handle for field reads and writes, locks, filters and closing. Close sets
        /// it to zero, and ShouldClose and Close read zero as already closed.
        /// </summary>
        protected nint iTableHandle;
        /// <summary>
        /// Outcome of the last Locate call.
        /// </summary>
        protected bool lFound;
        protected string cIndexName;
        protected bool lSendNotifications;
        protected IAdsClient oClient;
        /// <summary>
        /// Table alias cached by the Name getter on its first read.
        /// </summary>
        private string _Name;
        /// <summary>
        /// Set when records were added to or removed from the AOF by record number. IsFilterSet
        /// counts it as an active filter even when there is no filter text, and ClearFilter resets
        /// it.
        /// </summary>
        private bool aOFRecordsInFilter;
        /// <summary>
        /// State saved by Suspend and read by Resume; null until Suspend has run.
        /// </summary>
        private SuspendData suspend;
        /// <summary>
        /// Cached 1-based position in the current order, which OrderKeyGoto uses to skip relative
        /// to where it is. 0 means unknown, and every move sets it back to 0.
        /// </summary>
        protected int RelRecno = 0;
        /// <summary>
        /// Cached physical record number; -1 means unknown and makes RecNoFast ask ACE32. Append
        /// and successful deletes set it to 0, which RecNoFast returns as it is but RecNoFast2
        /// reads again.
        /// </summary>
        protected int _currentRecno = -1;
        /// <summary>
        /// Last order passed to SetOrder: a name in upper case, or a position as text. SetOrderFast
        /// compares against it to skip a lookup.
        /// </summary>
        protected string cOrder = null;
        /// <summary>
        /// Text of the last value given to OrderScope(kScope, uValue).
        /// </summary>
        protected string cScope = null;
        /// <summary>
        /// Filter expression last set by one of the filter methods; empty means none. It drives
        /// IsFilterSet, and through that the counting options in OrderKeyCount and OrderKeyNo.
        /// </summary>
        protected string cFilter = "";
        /// <summary>
        /// Exact-match flag of the last filter, saved by Suspend so that Resume can apply it again.
        /// </summary>
        protected bool cFilterExact = false;
        /// <summary>
        /// Backup table that RecordToBackup opens on the first delete and reuses for later ones.
        /// Close closes its handle and drops the reference.
        /// </summary>
        protected AdsTable oDeletedTable = null;
        protected DbTable.SCOPE sScope = DbTable.SCOPE.TOP;
        /// <summary>
        /// Last count returned by OrderKeyCount; -1 until that has run.
        /// </summary>
        protected int iCurrentRecCount = -1;
        /// <summary>
        /// Set by the FieldPut overloads. CheckRecordModified consumes it to stamp audit fields,
        /// and moves and Append clear it.
        /// </summary>
        protected bool isRecordModified = false;
        internal override int currentRecno { get => _currentRecno; set => _currentRecno = value; }

        /// <summary>
        /// Upper-cased, trimmed file name given to Init. The DBF/ADT checks, the error messages and
        /// the lock-owner lookup all use it.
        /// </summary>
        public override string cFileName { get ; internal set; }


        /// <summary>
        /// Set by Pack once the table has been packed.
        /// </summary>
        public override bool lZap { get; set; }


        /// <summary>
        /// Filled on the first read of DBStructCache and not reset anywhere in this class, so a
        /// structure change made while the table is open is not picked up.
        /// </summary>
        private AdsField[] m_DBStructCache = null;
        /// <summary>
        /// Per-instance buffer reused by every FieldGetC call. Its size of 513 matches the cch
        /// limit passed to AdsGetString2 there, so all calls on one instance share its contents.
        /// </summary>
        private byte[] byteStringBuffer = new byte[513];
        /// <summary>
        /// Larger buffer reused by FieldGetAutorisatie, which FieldGetC falls back to on code 5005.
        /// </summary>
        private byte[] byteAutoStringBuffer = new byte[1025];
        /// <summary>
        /// Builder reused by FieldName. It is filled in advance with 100 spaces to match the buffer
        /// length passed to AdsGetFieldName.
        /// </summary>
        private StringBuilder cFieldName = new StringBuilder("".PadRight(100, ' '));

        public AdsTable()
        {
        }

        public AdsTable(nint tableHandle)
        {
            // Only the table handle is stored. iOrderHandle stays zero and oConnection stays null,
            // so navigation calls pass a zero order handle until a SetOrder call assigns one.
            iTableHandle = tableHandle;
        }

        /// <summary>
        /// Standaard constructor
        /// </summary>
        /// <param name="uFile">Bestandsnaam</param>
        /// <param name="lSharedMode">true=shared tabel, false=exclusive  tabel</param>
        public AdsTable( string uFile, bool lSharedMode, AdsConnection connection )
        {
            // The connection is kept before Init so that later calls such as Close, Resume and
            // RecordToBackup can use it. Init throws if the connection's handle is zero.
            oConnection = connection;
            Init(uFile, lSharedMode, connection.Handle);
        }

        public AdsTable(string uFile, bool lSharedMode, nint Handle)
        {
            // Variant without a connection object. The table opens on the given handle, but
            // oConnection stays null, so Close returns at once without closing the handle.
            Init(uFile, lSharedMode, Handle);
        }

        internal AdsTable(AdsConnection connection, nint cursor)
        {
            // Wraps a cursor that is already open. The same handle serves for both record access
            // and navigation, and the table is neither registered in s_openTables nor marked as
            // used.
            oConnection = connection;
            iTableHandle = cursor;
            iOrderHandle = cursor;
        }

        /// <summary>
        /// Roept AdsOpenTable aan om een tabel te openen.
        /// </summary>
        private void Init(string uFile, bool lSharedMode, nint iAdsHandle)
        {
            // The name is upper-cased and trimmed, so "klant.dbf " becomes "KLANT.DBF" and the
            // extension checks below ignore case.
            string cTableName = uFile.ToUpper().Trim();
            cFileName = cTableName;


            FTrace.WriteLine("Open table: " + uFile);

            // The instance is registered before the open call; Close later finds the entry by hash
            // code and removes it.
            lock (s_openTables)
            {
                s_openTables.Add(new OpenTable(cFileName, "", this));
            }

            // lSharedMode true gives lock type 0, and false gives 1.
            uint iLockType = (uint)(lSharedMode ? 0 : 1);
            // IndexOf > 0 requires at least one character before the extension, so a name that
            // begins with ".DBF" is not treated as DBF.
            bool isDBF = cFileName.IndexOf(".DBF", 0) > 0;
            // Table type is 2 for names containing .DBF, 3 for .ADT and 0 otherwise. KLANT.DBF
            // gives type 2, character type 2 unless GlobalSettings.DBFAnsi is set, and open mode
            // 0.
            ushort sTableType = isDBF ? (ushort)2 : cFileName.IndexOf(".ADT", 0) > 0 ? (ushort)3 : (ushort)0;
            ushort iCharType = ((isDBF && !Pelvirel.Ads.GlobalSettings.DBFAnsi) ? (ushort)2 : (ushort)1);
            ushort iOpenMode = isDBF ? (ushort)0 : (ushort)1;

            // A zero connection handle is rejected before any native call is made.
            if (iAdsHandle == IntPtr.Zero)
            {
                throw new Exception("Je probeert een tabel te openen op een niet geopende ads connectie. (Op 1 of andere manier gaat dit trouwens met een Ads server wel goed, maar met local niet");
            }

            nint phTable;
            int retVal = ACE32.AdsOpenTable(iAdsHandle, cFileName, "", sTableType, iCharType, iOpenMode, 2, iLockType, out phTable);

            if (retVal != 0 ) 
            {
                // Code 7008 gets a message pointing at a running backup. Every other failure
                // reports the code with the text from ACE32.GetLastError.
                if (retVal == 7008)
                {
                    throw new AdsException(retVal, "Pelvirel couldn't open table " + cFileName.Trim() + "Conn.handle: " + iAdsHandle.ToString() + "\r\n" + ACE32.GetLastError() + "\r\nProbably a backup is running. Contact your system Administrator or you could restart pelvirel and try again.\r\n");
                }
                else
                {
                    throw new AdsException(retVal, "Pelvirel couldn't open table " + cFileName.Trim() + "Conn.handle: " + iAdsHandle.ToString() + "\r\n" + ACE32.GetLastError());
                }
            }
            // The table starts in natural order with no index name, so iOrderHandle equals
            // iTableHandle until SetOrder changes it.
            iTableHandle = phTable;
            lUsed = true;
            cIndexName = "";
            iOrderHandle = iTableHandle;
        }
        

        /// <summary>
        /// Probeert een tabel te openen met een variabele bestandsnaam.
        /// </summary>
        private bool Init(string uFile)
        {
            // Opens the file with fixed ADT arguments and lock type 0 on oConnection.Handle, so a
            // connection object is required. Failure is reported through the return value instead
            // of an exception, and the handles are assigned either way.
            cFileName = uFile.ToUpper().Trim();
            nint phTable;
            int retVal = ACE32.AdsOpenTable(oConnection.Handle, cFileName, "", 3, 1, 1, 2,
                0, out phTable);
            lock (s_openTables)
            {
                s_openTables.Add(new OpenTable(cFileName, "", this));
            }
            iTableHandle = phTable;
            lUsed = true;
            cIndexName = "";
            iOrderHandle = iTableHandle;
            return retVal == 0;
        }


        public override IDbConnection GetDbConnection()
        {
            return oConnection;
        }

        /// <summary>
        /// The body is empty, so this call copies nothing.
        /// </summary>
        public override void CopyTo(DbTable _dest)
        {
        }

        public override bool Bof
        {
            get
            {
                // ACE32 is asked on every read; the flag is not cached.
                ushort bof = 0;
                ACE32.AdsAtBOF(iTableHandle, ref bof);
                return bof != 0;
            }
        }

        public override AdsField[] DBStruct
        {
            get
            {
                // ACE32 numbers field positions from 1, and Index stores them from 0, so the first
                // field has position 1 and Index 0. Type, length and decimals each take a separate
                // ACE32 call per field.
                int n = FCount;
                var dbStruct = new AdsField[n];


                var dsField = new AdsField();
                for (ushort i = 1; i <= n; i++)
                {
                    dsField.Index = (int)(i - 1);
                    dsField.FieldName = FieldName(i);
                    ushort uiType;
                    ACE32.AdsGetFieldType(iTableHandle, dsField.FieldName, out uiType);
                    dsField.FieldType = (AdsFieldType)uiType;

                    ACE32.AdsGetFieldLength(iTableHandle, dsField.FieldName, out dsField.FieldLen);
                    ACE32.AdsGetFieldDecimals(iTableHandle, dsField.FieldName, out dsField.FieldDec);
                    dsField.FieldDescription = "";

                    dbStruct[i-1] = dsField;
                }
                return dbStruct;
            }
        }

        public override AdsField[] GetDBStruct(bool includeTextFieldLengths, bool filterValidFields = true)
        {
            // Both options are ignored, and the full structure is rebuilt on every call, unlike
            // DBStructCache.
            return DBStruct;
        }

        public override AdsField[] DBStructCache
        {
            // Builds the structure once and returns the stored array after that. RecordToBackup
            // reads it on each delete.
            get { return m_DBStructCache ?? (m_DBStructCache = this.DBStruct); }
        }

        public override AdsField[] GetDBStructByFieldNames(string[] fieldNames, bool includeTextFieldLengths = false)
        {
            // Each name is cut to its first 10 characters before the lookup. Index is -1 because
            // the array follows the caller's order of names, not field positions.
            var FCountRes = FCount;
            var dbStruct = new AdsField[fieldNames.Length];

            var dsField = new AdsField();
            for (var i = 0; i < fieldNames.Length; i++)
            {
                dsField.FieldName = fieldNames[i].SubStr(0, 10);
                dsField.Index = -1;

                ushort uiType;
                ACE32.AdsGetFieldType(iTableHandle, dsField.FieldName, out uiType);
                dsField.FieldType = (AdsFieldType)uiType;

                ACE32.AdsGetFieldLength(iTableHandle, dsField.FieldName, out dsField.FieldLen);
                ACE32.AdsGetFieldDecimals(iTableHandle, dsField.FieldName, out dsField.FieldDec);
                dsField.FieldDescription = "";

                dbStruct[i] = dsField;
            }
            return dbStruct;
        }

        public override AdsField[] GetAdsStructByFieldNames(string[] fieldNames)
        {
            var FCountRes = FCount;
            var dbStruct = new AdsField[fieldNames.Length];

            var dsField = new AdsField();
            for (int i = 0; i < fieldNames.Length; i++)
            {
                // Unlike GetDBStructByFieldNames, the names are passed through without truncation.
                dsField.FieldName = fieldNames[i];
                dsField.Index = -1;

                ushort uiType;
                ACE32.AdsGetFieldType(iTableHandle, dsField.FieldName, out uiType);
                dsField.FieldType = (AdsFieldType)uiType;

                ACE32.AdsGetFieldLength(iTableHandle, dsField.FieldName, out dsField.FieldLen);
                ACE32.AdsGetFieldDecimals(iTableHandle, dsField.FieldName, out dsField.FieldDec);
                dsField.FieldDescription = "";

                dbStruct[i] = dsField;
            }
            return dbStruct;
        }


        public override bool Deleted
        {
            get
            {
                ushort puiDel = 0;
                ACE32.AdsIsRecordDeleted(iTableHandle, out puiDel);
                return puiDel != 0;
            }
        }

        public override bool Empty
        {
            get
            {
                // Counts keys through the order handle, using the option that OrderKeyCount picks
                // depending on IsFilterSet.
                return OrderKeyCount() == 0;
            }
        }

        public override bool IsEmpty(bool refresh = false, bool ignoreFilter = true)
        {
            // With the defaults this compares RecCount, the raw count from AdsGetRecordCount
            // option 2, with zero. Asking for a refresh, or not ignoring the filter, uses Empty
            // and its OrderKeyCount instead.
            if (refresh || !ignoreFilter)
                return this.Empty;
            else
                return this.RecCount == 0;
        }

        public override bool Eof
        {
            get
            {
                ushort eof = 0;
                ACE32.AdsAtEOF(iTableHandle, ref eof);
                return eof != 0;
            }
        }

        public override int FCount
        {
            get
            {
                ushort nFields;
                ACE32.AdsGetNumFields(iTableHandle, out nFields);
                return nFields;
            }
        }

        public override string Filter
        {
            get
            {
                // Asks with a buffer of 1024 characters. When ACE32 reports a longer expression
                // through iSize, the buffer is rebuilt at that size and the call is repeated.
                // Trailing padding is trimmed.
                ushort iSize = 1024;
                ushort iLargestSize = iSize;
                StringBuilder puiDel = new StringBuilder("".PadRight(iSize, ' '), iSize);
                ACE32.AdsGetAOF(iTableHandle, puiDel, ref iSize);
                if (iSize > iLargestSize)
                {
                    puiDel = new StringBuilder("".PadRight(iSize, ' '), iSize);
                    ACE32.AdsGetAOF(iTableHandle, puiDel, ref iSize);
                }


                return puiDel.ToString().Trim();
            }
            set
            {
                // Goes through SetFilter with exact set to false, so an empty or blank value
                // throws there.
                SetFilter(value, false, false);
            }
        }

        public override string FilterNoAdsCommand
        {
            get
            {
                // Returns the stored cFilter text without a native call, whereas Filter reads the
                // expression back from ACE32.
                return cFilter;
            }
        }

        public override string FileName
        {
            get
            {
                return cFileName;
            }
        }

        public override bool Found
        {
            get
            {
                ushort retVal;
                ACE32.AdsIsFound(iTableHandle, out retVal);
                return retVal != 0;
            }
        }

        public override int LastRec
        {
            get
            {
                uint iTotalRecs;
                // RecCount and IsEmpty rely on this count, which is taken on the table handle and
                // not through the order handle.
                ACE32.AdsGetRecordCount(iTableHandle, 2, out iTotalRecs);
                return (int)iTotalRecs;
            }
        }

        public override void SetEof()
        {
            // Moves to the last record of the current order and one step past it, which leaves the
            // table at EOF.
            GoBottom();
            Skip();
        }

        public override string Name
        {
            get
            {
                // The alias is read once into a padded buffer of 100 characters and cached. It is
                // not trimmed.
                if (_Name == null)
                {
                    ushort sizeOfTableName = 100;
                    var ts = new StringBuilder(sizeOfTableName);
                    ts.Append("".PadRight(sizeOfTableName, ' '));
                    ACE32.AdsGetTableAlias(iTableHandle, ts, ref sizeOfTableName);
                    _Name = ts.ToString();
                }
                return _Name;
            }
        }

        public override bool OrderKeyVal
        {
            get
            {
                return true;
            }
        }

        public override int RecCount
        {
            get
            {
                // Same raw count as LastRec.
                return LastRec;
            }
        }
        /// <summary>
        /// Returns the cached record number without a native call when the cache is 0 or more.
        /// After Append or a successful Delete the cache is 0, so this returns 0 until a move
        /// clears it; RecNoFast2 reads the number again in that case.
        /// </summary>
        public override int RecNoFast
        {
            get
            {
              //if current rec is less than 0 then get the true recno
              if (currentRecno < 0)
              {
                currentRecno = RecNo;
              }

              return currentRecno;
            }
        }
        public override int RecNoFast2
        {
            get
            {
                // Treats 0 as unknown too, so after Append (cache 0) it asks RecNo for the real
                // number.
                if (currentRecno < 1)
                    currentRecno = RecNo;
                return currentRecno;

            }
        }

        public override void ResetRecnoCache()
        {
          // Makes the next RecNoFast query ACE32.
          currentRecno = -1;
        }

        public override int RecNo
        {
            get
            {
                // Also refreshes the cache as a side effect. A failed call returns 0 and clears
                // the cache. At EOF the number is returned, but the cache is set to -1 so that
                // RecNoFast does not reuse it.
                uint n = 0;
                int lpcbValue  = 0;

                lpcbValue = ACE32.AdsGetRecordNum(iTableHandle, 2, ref n);

                if (lpcbValue != 0)
                {
                  n = 0;
                  currentRecno = -1;
                } 
                else
                {
                  currentRecno = Eof ? -1 : (int)n;
                }

                return (int)n;
            }
            set
            {
                // Assigning RecNo moves the pointer through Goto.
                Goto(value);
            }
        }

        public override int RecnoFromRowId(string last6OfRowid)
        {
            // Passes the six characters through ToBase, with the 64-character alphabet as source
            // digits and the ten decimal digits as target. ToIntJustCast then turns the resulting
            // text into an int.
            string str = last6OfRowid.ToBase("ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz0123456789+/", "0123456789", false);
            return str.ToIntJustCast();
        }
        public override int QueryRecNo
        {
            get 
            {
                // Takes the six ROWID characters that start at index 12 and puts "AA" in front,
                // giving eight base-64 characters. Convert.FromBase64String decodes these into six
                // bytes with no padding needed.
                string last6 = "AA"+FieldGetC("ROWID").Substring(12, 6);
                var bytes = Convert.FromBase64String(last6);
                int recno = 0;
                // Bytes 0 and 1 hold the 12 zero bits from "AA" plus the top four bits of the
                // first ROWID character. Bytes 2 to 5 are folded big-endian, so the result is the
                // low 32 bits. For example, "AAAAAAAB" yields bytes 0,0,0,0,0,1 and record 1.
                for (int i = 2; i < bytes.Length; i++)
                {
                    recno <<= 8;
                    recno += bytes[i];
                }
                return recno;
            }
        }

        public override bool Used
        {
            get
            {
                return lUsed;
            }
        }

        public override bool Append(bool lReleaseLocks)
        {
            // One attempt plus up to 30 retries 100 ms apart, so a busy table gets about three
            // seconds. An exception from the native call counts as failure code -1.
            var retVal = 0;
            try
            {
              retVal = ACE32.AdsAppendRecord(iTableHandle);
            }
            catch (Exception)
            {
              retVal = -1;
            }
            var counter = 30;
            while (retVal != 0 && counter > 0)
            {
              Thread.Sleep(100);
              counter--;
              try
              {
                retVal = ACE32.AdsAppendRecord(iTableHandle);
              }
              catch (Exception)
              {
                retVal = -1;
              }
            }
            // ACE32.Assert receives the last code, whether it came from ACE32 or from the -1
            // substitution.
            ACE32.Assert(retVal, string.Format("Couldn't append record to table {0}.", Name));

            // RelRecno 0 marks the order position as unknown, and currentRecno 0 makes RecNoFast2
            // read the new record's number again.
            RelRecno = 0;
            currentRecno = 0;
            isRecordModified = false;

            IsRecordGelockt();

            // On a remote server connection, non-DBF tables that received an append are recorded
            // by alias in AdsConnection.OoitGeAppendeTables. DBF files, other server types and
            // tables without a connection are not recorded.
            if (!cFileName.EndsWith(".DBF") && oConnection != null && oConnection.ServerType == AdsServerType.RemoteServer)
            {
                AdsConnection.OoitGeAppendeTables.Add(Name);
            }

            return retVal == 0;
        }

        public override bool Append()
        {
          return this.Append(true);
        }
        
        public override bool AppendBatch()
        {
            // Has no batching of its own and appends one record right away.
            return this.Append();
        }
        
        public override bool ClearFilter()
        {
            var retval = 0;
            // Removes the AOF natively and resets the local filter state, including the
            // record-customization flag. IsFilterSet becomes false and both position caches are
            // invalidated. ClearFilterAOF below takes the same steps.
            retval = ACE32.AdsClearAOF(iTableHandle);
            cFilter = "";
            aOFRecordsInFilter = false;
            currentRecno = -1;
            RelRecno = 0;
            isRecordModified = false;
            return (retval != 0);
        }

        public override bool ClearFilterAOF()
        {
            var retval = 0;
            retval = ACE32.AdsClearAOF(iTableHandle);
            cFilter = "";
            aOFRecordsInFilter = false;
            currentRecno = -1;
            RelRecno = 0;
            isRecordModified = false;
            return (retval != 0);
        }

        public bool ShouldClose()
        {
          // True only when the instance is marked as used, has a connected connection object and
          // holds a non-zero handle. The finalizer uses it to decide whether to flag the registry
          // entry.
          return
            Used && //are we using the table
            oConnection != null && //right type of database/connection
            oConnection.IsConnected() && //is the connection open
            iTableHandle != IntPtr.Zero; //the database handle is not closed or set to zero
        }



        ~AdsTable()
        {
          //when you get here the C# garbage collector is about to remove the variable from memory and you should close the table
            if (ShouldClose())
            {
                // Leaves the native handle open. It only looks up the s_openTables entry whose
                // adsTable equals this instance's hash code and marks it Finalized.
                var hashcode = GetHashCode();
                lock (s_openTables)
                {
                    var ot = s_openTables.Cast<OpenTable>().FirstOrDefault(a => (a.adsTable == hashcode));
                    // this indicates that C# did not call Close and thus the Table will stay open
                    ot.Finalized = true;
                }
            }
        }

        /// <summary>
        /// Closes this instance.
        /// This method is important because it can close open files, and you start to see these error messages:
        /// AE_ENGINE_IN_USE, - "File was still open by engine or database version issue with Ads platform"
        /// AE_NO_OPEN_FILE, - "File was still open by engine or database version issue with Ads platform"
        /// </summary>
        public override bool Close()
        {
          // Returns true without any native call when there is no connected connection object or
          // the handle is already zero. A second Close therefore returns at once, and tables
          // opened on a bare handle are not closed here.
          if (oConnection == null || !oConnection.IsConnected() || iTableHandle == IntPtr.Zero)
            return true;

            int ret = 0;

            // Locking on the instance serializes concurrent Close calls on the same table.
            lock (this)
            {
                int index = -1;
                lock (s_openTables)
                {
                    // Only the first entry whose adsTable equals this instance's hash code is
                    // removed.
                    for (int i = 0; i < s_openTables.Count; i++)
                    {
                        int hashcode = GetHashCode();
                        if (s_openTables[i].adsTable == hashcode)
                        {
                            index = i;
                            break;
                        }
                    }
                    if (index >= 0) 
                      s_openTables.RemoveAt(index);
                }

                ret = ACE32.AdsCloseTable(iTableHandle);
                FTrace.WriteLine("Close table: " + FileName + " code: " + ret + "");
                // Zeroing the handle and clearing lUsed makes ShouldClose false and sends later
                // Close calls down the early return.
                iTableHandle = IntPtr.Zero;
                lUsed = false;

                // The backup table is closed directly by its handle, not through its own Close.
                // The reference is dropped so that the next delete opens it again.
                if (oDeletedTable != null)
                {
                    ACE32.AdsCloseTable(oDeletedTable.iTableHandle);
                    oDeletedTable = null;
                }
            }
            return ret == 0;
        }

        public override bool CommitAll()
        {
            int iRetVal = 0;
            // AdsWriteAllRecords takes no table handle. Any non-zero code throws, so true is the
            // only value that can reach the caller.
            iRetVal = ACE32.AdsWriteAllRecords();
            if (iRetVal != 0)
            {
                throw new AdsException(iRetVal, "Pelvirel couldn't commit all changes on table {0}.".F(cFileName));
            }
            // The connection is notified through OnRecordCommitted only after the write has
            // succeeded. IsFlushed has an empty body.
            if (oConnection != null)
              oConnection.OnRecordCommitted(this);
            IsFlushed(true);

            return (iRetVal == 0);
        }

        public override bool Commit()
        {
            int iRetVal = 0;
            // Writes only the current record. Unlike Flush, it does not stamp audit fields first.
            iRetVal = ACE32.AdsWriteRecord(iTableHandle);
            if (iRetVal != 0)
            {
                throw new AdsException(iRetVal, "Pelvirel couldn't commit record on Table {0}.".F(cFileName));
            }
            if (oConnection != null)
              oConnection.OnRecordCommitted(this);
            IsFlushed();

            return (iRetVal == 0);
        }


        public override bool CopyDB(string cTarget)
        {
            int iRetVal = 0;

            // Copies through the table handle with option 1 to the target path. The result is
            // returned, not thrown.
            iRetVal = ACE32.AdsCopyTable(iTableHandle, 1, cTarget);

            return iRetVal == 0;
        }

        public bool CopyDBStructure(string cTarget)
        {
            int iRetVal = 0;

            iRetVal = ACE32.AdsCopyTableStructure(iTableHandle, cTarget);

            return iRetVal == 0;
        }

        public void CopyDBContents(DbTable destination)
        {
          int wRetVal;

          // The destination must be an AdsTable. Any other DbTable makes the cast return null, and
          // the handle access then throws.
          wRetVal = ACE32.AdsCopyTableContents(
              iTableHandle,
              (destination as AdsTable).iTableHandle,
              1);
          ACE32.Assert(wRetVal);
        }

        public override bool CreateOrder(string cOrderName, string cIndex, string cExpr)
        {
            nint phIndex = IntPtr.Zero;
            int iRetVal = 0;

            // cIndex names the index file and cOrderName the tag. No FOR clause or AOF string is
            // passed, and failure throws, so the method returns only true.
            iRetVal = ACE32.AdsCreateIndex(
                iTableHandle,     // handle to open AdsTable
                cIndex,           // name of the index
                cOrderName,          // tag name for index
                cExpr,        // key expression
                null,                // FOR clause
                null,         // AOF (string version)
                2,
                out phIndex          // return index handle here
                );

            System.Diagnostics.Trace.WriteLine("IndexHandle = {0}", phIndex.ToString());


            if (iRetVal != 0)
            {
                throw new AdsException(iRetVal, "Pelvirel couldn't create order " + cOrderName + ", file " + cIndex + " on table {0}.".F(cFileName));
            }
            return iRetVal == 0;
        }

        public override bool Delete(DbTable.DeleteRedenen deleteReden = DbTable.DeleteRedenen.Onbekend, Action<string> logAction = null, bool flushen = true)
        {
            // At EOF nothing is deleted: the attempt is logged and the method returns false.
            if (!Eof)
            {
                // The record is copied to the backup table before anything else. If that fails,
                // the delete is aborted with an AdsException carrying code 0.
                if (!RecordToBackup(deleteReden))
                {
                    if (logAction != null)
                    {
                        logAction.Invoke("Record {0} kon niet naar back-up geschreven worden".F(currentRecno.ToString()));
                    }
                    throw new AdsException(0, "Pelvirel couldn't backup deleted record {0}, on table {1}.".F(currentRecno.ToString(), cFileName));
                }

                // Setting the flag makes CheckRecordModified stamp _Userid and _EventInfo when
                // auditing is enabled. In that case Flush writes the stamped values before the
                // delete.
                isRecordModified = true;
                if (CheckRecordModified())
                {
                  if (logAction != null)
                  {
                    logAction.Invoke("Record {0} gewijzigd, flushen".F(currentRecno.ToString()));
                  }
                  Flush();
                }

                int iRetVal = ACE32.AdsDeleteRecord(iTableHandle);

                // Codes 0 and 5068 go to the else branch and are treated as done. Code 5035 is
                // retried up to 20 times at 200 ms, about four seconds. If it persists, a
                // LockFailedException naming the lock owner is thrown; any other code throws an
                // AdsException.
                if (iRetVal != 0 && iRetVal != 5068)
                {
                    int maxRetries = 20;
                    int sleepInterval = 200;
                    while (iRetVal == 5035 && maxRetries>0)
                    {
                        maxRetries--;
                        Thread.Sleep(sleepInterval);
                        iRetVal = ACE32.AdsDeleteRecord(iTableHandle);
                    }
                    if (iRetVal != 0 && iRetVal != 5068)
                    {
                        if (iRetVal == 5035)
                          throw CreateLockFailedException(oConnection, cFileName, this.RecNo);
                        if (logAction != null)
                        {
                            logAction.Invoke("Record {0} kon niet verwijderd worden: error code: {1}".F(currentRecno.ToString(), iRetVal.ToString()));
                        }
                        throw new AdsException(iRetVal, "Pelvirel couldn't delete record {0}, on table {1}.".F(currentRecno.ToString(), cFileName));
                    }
                }
                else
                {
                    if (logAction != null)
                    {
                        logAction.Invoke("Record {0} succesvol verwijderd".F(currentRecno.ToString()));
                    }

                    // The position caches are reset only on this branch.
                    currentRecno = 0;
                    RelRecno = 0;
                    isRecordModified = false;
                }
                // The result is true only for code 0, so code 5068 returns false without an
                // exception.
                if (flushen)
                 Flush();
                return iRetVal == 0;
            }
            else
            {
                if (logAction != null)
                {
                    logAction.Invoke("Record {0} niet verwijderd, tabel is EOF!!!!".F(currentRecno.ToString()));
                }
                return false;
            }
        }

        public override bool DeleteNoBackup()
        {
            // Skips the backup copy, the audit stamping and the retries. Any non-zero code throws
            // at once, and the record is flushed after every successful delete.
            if (!Eof)
            {
                int iRetVal = ACE32.AdsDeleteRecord(iTableHandle);
                if (iRetVal != 0)
                {
                    throw new AdsException(iRetVal, "Pelvirel couldn't delete record {0}, on table {1}.".F(currentRecno.ToString(), cFileName));
                }
                currentRecno = 0;
                RelRecno = 0;
                isRecordModified = false;
                Flush();
                return (iRetVal == 0);
            }
            else
                return false;
        }


        /// <summary>
        /// Verwijder alle records uit de huidige filter
        /// </summary>
        public override void DeleteAll()
        {
            // Walks the current order from the top, deleting with backup and skipping one record
            // each time. An exception from Delete ends the loop.
            GoTop();
            while (!Eof)
            {
               Delete();
               Skip();
            }
        }

        public override IEnumerable<int> DeleteAllNoBackupIE(ProgressInfoFeedback progressFeedback)
        {
            // As an iterator this runs nothing until it is enumerated, and each step yields the
            // record number before deleting it. Progress is reported every delta records, where
            // delta is one percent of the key count with a minimum of 1. With 250 keys, delta is 2
            // and the reports are 2/250, 4/250 and so on.
            var counter = 0;
            var aantal = 0;
            var delta = 1;

            // Without feedback, aantal stays 0 and delta stays 1, and the null check keeps
            // OnProgressInfo from being called.
            if (progressFeedback != null)
            {
                aantal = OrderKeyCount();
                delta = aantal / 100;
                if (delta==0) delta =1;
            }

            GoTop();
            while (!Eof)
            {
                yield return RecNo;
                DeleteNoBackup();
                Skip();

                counter += 1;
                if (counter % delta ==0) if (progressFeedback!=null) progressFeedback.OnProgressInfo((double)counter/(double)aantal);


            }
        }

        public override void DeleteAllNoBackup(ProgressInfoFeedback progressFeedback)
        {
            // Same loop as DeleteAllNoBackupIE, but it runs at once and yields nothing.
            var counter = 0;
            var aantal = 0;
            var delta = 1;

            if (progressFeedback != null)
            {
                aantal = OrderKeyCount();
                delta = aantal / 100;
                if (delta == 0) delta = 1;
            }

            GoTop();
            while (!Eof)
            {
                DeleteNoBackup();
                Skip();

                counter += 1;
                if (counter % delta == 0) if (progressFeedback != null) progressFeedback.OnProgressInfo((double)counter / (double)aantal);

            }
        }

        public override bool FieldIsEmpty(string fieldname)
        {
            ushort bEmpty = 0;
            // Code 5068 from AdsIsEmpty is taken as empty; otherwise the returned flag decides.
            if (ACE32.AdsIsEmpty(iTableHandle, fieldname, out bEmpty) == 5068)
            {
                return true;
            }
            return bEmpty != 0;
        }

        [Obsolete("Niet gebruiken. Is voor de support geen kijken aan. In Pelvirel zie je nl. bijv. voor een int veld gewoon een 0 staan, maar een 0 of empty kan in de code een heel ander pad bewandelen")]
        public override void SetEmpty(string fieldname)
        {
            // Asserts on the code without the lock retry that FieldPutSetEmpty adds.
            ACE32.Assert(ACE32.AdsSetEmpty(iTableHandle, fieldname));
        }

        public override void FieldPutSetEmpty(string uFieldName)
        {
            // A first 5035 result is handed to FieldPut_ImplicitLock, which retries and throws a
            // lock exception if the conflict persists. Any remaining non-zero code throws an
            // AdsException.
            var retVal = ACE32.AdsSetEmpty(iTableHandle, uFieldName);
            if (retVal == 5035)
            {
              retVal = FieldPut_ImplicitLock(() => ACE32.AdsSetEmpty(iTableHandle, uFieldName));
            }
            if (retVal != 0)
            {
                throw new AdsException(retVal, "Pelvirel couldn't put int value @ " + uFieldName);
            }
        }

        public override object FieldGet(int fieldIndex)
        {
            // Positions start at 1, as in FieldName, so FieldGet(1) reads the first field.
            return FieldGet(FieldName(fieldIndex));
        }


        public override object FieldGet(string fieldName)
        {
          return FieldGet(fieldName, AdsFieldType.Onbekend, false);
        }

        public override object FieldGet(AdsField field)
        {
            // Dispatches on the stored type, not on a fresh lookup, so an outdated AdsField reads
            // with its old type. Numeric fields with 0 decimals come back as int and the others as
            // double. RowVersion is read as a long through a double, ModTime as a timestamp, and
            // any type without a case returns null.
            object result = null;

            string cField = field.FieldName;
            
            switch (field.FieldType) 
            {
                case AdsFieldType.Logical:
                    result = FieldGetL(cField);
                    break;
                case AdsFieldType.AutoInc:
                    result = FieldGetI(cField);
                    break;
                case AdsFieldType.Integer:
                    result = FieldGetI(cField);
                    break;
                case AdsFieldType.ShortInt:
                    result = FieldGetSI(cField);
                    break;
                case AdsFieldType.Double:
                    result = FieldGetF(cField);
                    break;
                case AdsFieldType.Date:
                    result = FieldGetD(cField);
                    break;
                case AdsFieldType.Time:
                    result = FieldGetT(cField);
                    break;
                case AdsFieldType.String:
                    result = FieldGetC(cField);
                    break;
                case AdsFieldType.Binary:
                    result = FieldGetB(cField);
                    break;
                case AdsFieldType.TimeStamp:
                    result = FieldGetTS(cField);
                    break;
                case AdsFieldType.Numeric:
                    if (field.FieldDec == 0)
                    {
                        result = FieldGetI(cField);
                    }
                    else
                        result = FieldGetF(cField);
                    break;
                case AdsFieldType.Memo:
                    result = FieldGetMemo(cField);
                    break;
                case AdsFieldType.RowVersion:
                    result = FieldGetLI(cField);
                    break;
                case AdsFieldType.ModTime:
                    result = FieldGetTS(cField);
                    break;
                case AdsFieldType.VarCharFox:
                    result = FieldGetC(cField);
                    break;
            }

            return result;
        }


        /// <summary>
        /// Haalt waarde van een veld op met naam uit een bepaalde tabel
        /// </summary>
        /// <param name="cField">De veldnaam als string (bijv. "vel_code")</param>
        /// <returns>de waarde van het veld</returns>
        public override string FieldGetC(string cField)
        {
            // cch goes in as the buffer size and comes back as the number of bytes filled, which
            // bounds the decoding below.
            int cch = 513;
            int retVal = ACE32.AdsGetString2(
                iTableHandle, // handle of open table
                cField,       // fieldname
                byteStringBuffer,       // string buffer for value
                ref cch,      // IN: max chars to retrieve; OUT: actual chars retrieved
                0             // All conversion flags cleared
                );
            // 5066 throws, 5068 returns 513 spaces, 5005 reads again with the 1025-byte buffer of
            // FieldGetAutorisatie, and 5032 returns an empty string. Other non-zero codes are only
            // traced, and the buffer is decoded anyway.
            if (retVal == 5066)
            {
                throw new AdsException(5066);
            }
            if (retVal == 5068)
                return return5068Value;
            else if (retVal == 5005)
            {
                return FieldGetAutorisatie(cField);
            }
            else
            {
                if (retVal != 0)
                {
                    FTrace.WriteLine("Ophalen veld:" + cField + "gaf een ads error:" + retVal);
                }
                if (retVal == 5032)
                {
                    return "";
                }

                // With the UTF8CHAR marker in byte 0, bytes 1 to cch-1 are decoded as UTF-8 and
                // trailing spaces are trimmed. Otherwise the first cch bytes, at most 513, are
                // decoded with the default encoding and the padding is kept. For example, bytes 07
                // 61 62 with cch 3 give "ab".
                if (byteStringBuffer[0] == AdsTable.UTF8CHAR)
                    return System.Text.Encoding.UTF8.GetString(byteStringBuffer, 1, cch - 1).TrimEnd();
                else
                    return Pelvirel.Text.Encoding.Default.GetString(byteStringBuffer, 0, cch < 513 ? cch : 513);
            }
        }

        public override AdsFieldEncoding FieldGetCEncoding(string fieldName)
        {
          // Uses a fresh buffer, so the shared one is left alone, and looks only at byte 0. It
          // returns UTF8 when the marker is there, UNKNOWN on 5068 or 5032, and ANSI otherwise,
          // including for other error codes.
          byte[] stringBuffer = new byte[513];
          int cch = 513;
          int retVal = ACE32.AdsGetString2(
              iTableHandle, // handle of open table
              fieldName,       // fieldname
              stringBuffer,       // string buffer for value
              ref cch,      // IN: max chars to retrieve; OUT: actual chars retrieved
              0             // All conversion flags cleared
              );
          if (retVal == 5066)
            throw new AdsException(5066);

          if (retVal == 5068)
            return AdsFieldEncoding.UNKNOWN;

          if (retVal != 0)
            FTrace.WriteLine("Ophalen veld:" + fieldName + "gaf een ads error:" + retVal);

          if (retVal == 5032)
              return AdsFieldEncoding.UNKNOWN;

          if (stringBuffer[0] == AdsTable.UTF8CHAR)
            return AdsFieldEncoding.UTF8;
          return AdsFieldEncoding.ANSI;
        }
        
        /// <summary>
        /// Haalt de stringwaarde van een veld op met een buffer van 1025 bytes.
        /// </summary>
        /// <param name="cField">Naam van het veld</param>
        /// <returns></returns>
        public override string FieldGetAutorisatie(string cField)
        {
            // Unlike FieldGetC, code 5032 throws an exception naming the field, and 5068 returns
            // 1025 spaces. Decoding follows the same marker rule, with a cap of 1025 bytes.
            int cch = 1025;
            int retVal = ACE32.AdsGetString2(
                iTableHandle, // handle of open table
                cField,       // fieldname
                byteAutoStringBuffer,       
                // string buffer for value
                ref cch,      // IN: max chars to retrieve; OUT: actual chars retrieved
                0             // All conversion flags cleared
                );

            if (retVal == 5066)
            {
                throw new AdsException(5066);
            }
            if (retVal == 5032)
            {
                throw new Exception(this.Name + ".FieldGetC(" + cField + ") onbekend veld.");
            }
            if (retVal == 5068)
                return new string(' ', 1025);
            if (byteAutoStringBuffer[0] == AdsTable.UTF8CHAR)
                return System.Text.Encoding.UTF8.GetString(byteAutoStringBuffer, 1, cch - 1).TrimEnd();
            else
                return Pelvirel.Text.Encoding.Default.GetString(byteAutoStringBuffer, 0, cch < 1025 ? cch : 1025);

        }

        

        public override string FieldGetMemo(string cField)
        {
            uint length;
            // The memo length is read first and the buffer is made one byte larger. A zero length
            // returns an empty string without a read, and a 5068 result also returns empty.
            ACE32.AdsGetMemoLength(iTableHandle, cField, out length);
            if (length != 0)
            {
                int cch = (int)length+1;
                byte[] byteStringBuffer = new byte[cch];
                int retVal = ACE32.AdsGetString2(
                    iTableHandle, // handle of open table
                    cField,       // fieldname
                    byteStringBuffer,       // string buffer for value
                    ref cch,      // IN: max chars to retrieve; OUT: actual chars retrieved
                    0             // All conversion flags cleared
                    );
                if (retVal == 5066)
                {
                    throw new AdsException(5066);
                }
                if (retVal == 5032)
                {
                    throw new Exception(this.Name + ".FieldGetC(" + cField + ") onbekend veld.");
                }
                if (retVal != 5068)
                {
                    if (byteStringBuffer[0] == AdsTable.UTF8CHAR)
                        return System.Text.Encoding.UTF8.GetString(byteStringBuffer, 1, cch - 1).TrimEnd();
                    // In the default-encoding path all cch bytes are decoded without trimming.
                    return Pelvirel.Text.Encoding.Default.GetString(byteStringBuffer, 0, cch);
                }
            }
            return string.Empty;
        }
        /// <summary>
        /// Haalt unicode memoveld waarde uit de huidige rij van de tabel
        /// </summary>
        /// <param name="cField">Veldnaam van het memoveld</param>
        /// <returns>De opgehaalde memowaarde</returns>
        internal string FieldGetNMemo(string cField)
        {
            // Decodes the bytes as UTF-16 little-endian (Encoding.Unicode) without checking for
            // the UTF8CHAR marker, and it does not react to code 5032.
            uint length;
            ACE32.AdsGetMemoLength(iTableHandle, cField, out length);
            if (length != 0)
            {
                int cch = (int)length + 1;
                byte[] byteStringBuffer = new byte[cch];
                int retVal = ACE32.AdsGetString2(
                    iTableHandle, // handle of open table
                    cField,       // fieldname
                    byteStringBuffer,       // string buffer for value
                    ref cch,      // IN: max chars to retrieve; OUT: actual chars retrieved
                    0             // All conversion flags cleared
                    );
                if (retVal == 5066)
                {
                    throw new AdsException(5066);
                }
                if (retVal != 5068)
                {
                    return System.Text.Encoding.Unicode.GetString(byteStringBuffer, 0, cch);
                }
            }
            return string.Empty;
        }

        /// <summary>
        /// Haalt een datumwaarde van een veld op op de huidige rij
        /// </summary>
        /// <param name="cField">De veldnaam</param>
        /// <returns>Datum</returns>
        public override DateTime FieldGetD(string cField)
        {
            // ACE32 fills a 10-character buffer with the date as MM/DD/YYYY text; code 5068 gives
            // DateTime.MinValue.
            ushort uiSize = 10;
            StringBuilder suiDate = new StringBuilder("".PadRight(uiSize, ' '));

            if (ACE32.AdsGetDate(iTableHandle, cField, suiDate, ref uiSize) == 5068)
                return DateTime.MinValue;

            string dat = suiDate.ToString();
            // Replacing each slash with a space keeps the character positions, so the month is
            // read at 0-1, the day at 3-4 and the year at 6-9. A blank result, or any parse or
            // range error, gives DateTime.MinValue, and successful results are marked Local.
            dat = dat.Replace('/', ' ').Trim();

            if (dat.Length>0)
            {
              try
              {
                int intMnd = int.Parse(dat.Substring(0, 2));
                int intDag = int.Parse(dat.Substring(3, 2));
                int intJaar = int.Parse(dat.Substring(6, 4));
                return new DateTime(intJaar, intMnd, intDag, 0, 0, 0, DateTimeKind.Local);
              }
              catch 
              {
                return DateTime.MinValue;
              }
            }
            return DateTime.MinValue;

        }


        public override DateTime FieldGetD_Fast(string cField)
        {
            // Reads the Julian day number and converts it with FDate.FromJulianDate, avoiding the
            // string parsing of FieldGetD.
            int julian;
            if (ACE32.AdsGetJulian(iTableHandle, cField, out julian) == 5068)
              return DateTime.MinValue;
            return FDate.FromJulianDate(julian);
        }

        public override TimeSpan FieldGetT(string cField)
        {
            int lpusMilliSeconds;
            // The return code is not checked.
            ACE32.AdsGetMilliseconds(
              iTableHandle, // handle of open table
              cField, // fieldname
              out lpusMilliSeconds
              );
            return TimeSpan.FromMilliseconds(lpusMilliSeconds);
        }

        public override DateTime FieldGetDTime(string datumveld, string tijdveld)
        {
          // Combines the date of one field with the time that FieldGetTC reads from another. An
          // empty date gives DateTime.MinValue plus that time.
          return this.FieldGetD(datumveld) + this.FieldGetTC(tijdveld);
        }

        public override DateTime FieldGetTS(string cField)
        {
            // Reads the date and the milliseconds of the same timestamp field and adds them. A
            // date part D with 52,200,250 ms gives D at 14:30:00.250.
            DateTime dtd = FieldGetD(cField);
            DateTime dtt = dtd + this.FieldGetT(cField);
            return dtt;
        }

        public override double FieldGetF(string cField)
        {
            double fValue;
            // 5068 returns 0.0, and other codes are not checked.
            if (ACE32.AdsGetDouble(iTableHandle, cField, out fValue) == 5068)
                return 0.0;
            return fValue;
        }

        /// <summary>
        /// Haalt een long value van een veld op op de huidige rij
        /// </summary>
        /// <param name="cField">De veldnaam waarvan je de waarde wilt ophalen</param>
        /// <returns>De gevraagde long value van het veld met naam cField uit de huidige rij</returns>
        public override long FieldGetLI(string cField)
        {
            double dValue = 0.0d;
            // Reads the value as a double and truncates toward zero, so 12.9 becomes 12; 5068
            // returns 0.
            if (ACE32.AdsGetDouble(iTableHandle, cField, out dValue) == 5068)
                return 0;
            return (long)dValue;
        }

        /// <summary>
        /// Haalt een int value van een veld op op de huidige rij
        /// </summary>
        /// <param name="cField">De veldnaam waarvan je de waarde wilt ophalen</param>
        /// <returns>De gevraagde int value van het veld met naam cField uit de huidige rij</returns>
        public override int FieldGetI(string cField)
        {
            int value;
            // 5068 returns 0, which cannot be told apart from a stored 0.
            if (ACE32.AdsGetLong(iTableHandle, cField, out value) == 5068)
                return 0;
            return value;
        }

        public override short FieldGetSI(string cField)
        {
            short value;
            if (ACE32.AdsGetShort(iTableHandle, cField, out value) == 5068)
                return 0;
            return value;
        }

        /// <summary>
        /// Haalt een boolean value van een veld op op de huidige rij
        /// </summary>
        /// <param name="cField">De veldnaam waarvan je de waarde wilt ophalen</param>
        /// <returns>De gevraagde boolean value van het veld met naam cField uit de huidige rij</returns>
        public override bool FieldGetL(string cField)
        {
            bool result = false;
            ushort value;
            int retVal;

            // 5068 returns false before the error checks run. After those checks, only a value of
            // exactly 1 counts as true.
            if ((retVal = ACE32.AdsGetLogical(iTableHandle, cField, out value)) == 5068)
                return false;

            if (retVal == 5066)
            {
                throw new AdsException(5066);
            }
            if (retVal == 5032)
            {
                throw new Exception(this.Name + ".FieldGetL(" + cField + ") onbekend veld.");
            }
            result = (value == 1) ? true : false;  
            return result;
        }

        /// <summary>
        /// Haalt een byte array value van een veld op op de huidige rij
        /// </summary>
        /// <param name="cField">De veldnaam waarvan je de waarde wilt ophalen</param>
        /// <returns>De gevraagde byte array value van het veld met naam cField uit de huidige rij</returns>
        public override byte[] FieldGetB(string cField)
        {
            uint iSize;
            // A zero length returns an empty array without a read. Otherwise the binary value is
            // read into a buffer of that length and the result goes through the Assert.
            ACE32.AdsGetBinaryLength(iTableHandle, cField, out iSize);
            byte[] bBuf = new byte[iSize];
            if (iSize != 0)
            {
                ACE32.Assert(ACE32.AdsGetBinary(iTableHandle, cField, 0, bBuf, ref iSize));
            }
            return bBuf;
        }

        public override uint FieldGetBLength(string cField)
        {
            uint iSize;
            ACE32.AdsGetBinaryLength(iTableHandle, cField, out iSize);
            return iSize;
        }

        public override uint FieldGetMemoLength(string cField)
        {
          uint iSize;
          ACE32.AdsGetMemoLength(iTableHandle, cField, out iSize);
          return iSize;
        }

        public override string FieldGetMemo(string cField, uint maxLength)
        {
            uint wMemoPos = maxLength;
            // Reads at most maxLength characters into a builder padded with spaces, through
            // AdsGetString. The text is returned untrimmed, and the result code is ignored.
            StringBuilder strTue = new StringBuilder("".PadRight((int)maxLength, ' '));
            ACE32.AdsGetString(iTableHandle, cField, strTue, ref wMemoPos, 0);
            return strTue.ToString();
        }

        public override string FieldName(int wFieldPos)
        {
            ushort iBufLen = 100;
            // Positions start at 1. The shared cFieldName builder is reused, and the name is
            // trimmed.
            ACE32.AdsGetFieldName(iTableHandle, (ushort)wFieldPos, cFieldName, ref iBufLen);

            return cFieldName.ToString().Trim();
        }

        public override int FieldPos(string cFieldName)
        {
            ushort nFieldPos;
            // FieldExists treats any position above zero as present.
            ACE32.AdsGetFieldNum(iTableHandle, cFieldName, out nFieldPos);
            return nFieldPos;

        }

        public override bool FieldExists(string cFieldName)
        {
            return FieldPos(cFieldName) > 0;
        }

        public override bool HasCalculatedField(string name)
        {
          return false;
        }

        public override bool HasCalculatedFields()
        {
          return false;
        }


        public override int FieldDec( string cFieldName )
        {
            ushort wDec;
            ACE32.AdsGetFieldDecimals(iTableHandle, cFieldName, out wDec);
            return wDec;
        }

        public override AdsFieldType FieldType(string uFieldName)
        {
            ushort wType;
            ACE32.AdsGetFieldType(iTableHandle, uFieldName, out wType);
            return (AdsFieldType)wType;
        }

        /// <summary>
        /// Haalt de veldlengte van een veld met naam uFieldName op
        /// </summary>
        /// <param name="uFieldName">De gevraagde veldnaam</param>
        /// <returns>De veldlengte van het veld met naam uFieldName</returns>
        public override int FieldLen(string uFieldName)
        {
            uint iLen;
            ACE32.AdsGetFieldLength(iTableHandle, uFieldName, out iLen);
            return (int)iLen;
        }

        protected override bool CheckRecordModified()
        {
            // Does work only when a FieldPut has marked the record. It writes _Userid and
            // _EventInfo when the connection has FHISBAK_ENABLED and the table has a _Userid
            // field, and returns true only in that case.
            bool RETURNValue = false;

            if (isRecordModified)
            {
                if (oConnection != null && oConnection.FHISBAK_ENABLED)
                {
                    if (FieldPos("_Userid") > 0)
                    {
                        FieldPut("_Userid", oConnection.UserId);
                        FieldPut("_EventInfo", DbConnection.EventInfo);

                        RETURNValue = true;
                    }
                }
                // The flag is cleared after the stamping writes because those FieldPut calls set
                // it again. Clearing it earlier would leave it set.
                isRecordModified = false;
            }
            return RETURNValue;

        }

        public override void Flush()
        {
            // Audit fields are stamped before the write, so they are part of the same record
            // write.
            this.CheckRecordModified();

            int iRetVal = 0;
            iRetVal = ACE32.AdsWriteRecord(iTableHandle);
            if (iRetVal != 0)
            {
                throw new AdsException(iRetVal, "Pelvirel couldn't flush record {0}, on Table {1}.".F(currentRecno.ToString(), cFileName));
            }
            if (oConnection != null)
            {
                oConnection.OnRecordCommitted(this);
            }
            IsFlushed();
        }

        public override void Flush(bool allowSetAutoInc)
        {
            // allowSetAutoInc has no effect here.
            Flush();
        }

        /// <summary>
        /// Has no effect in this class.
        /// </summary>
        public override void UndoChanges()
        {
        }

        public override void FlushBatch()
        {
            Flush();
        }

        public override void ResetRecordModified()
        {
            // Clearing the flag skips audit stamping on the next Flush, Seek or Skip.
            isRecordModified = false;
        }

        public override string FieldPut(int uFieldName, string uNewValue)
        {
            return FieldPut(FieldName(uFieldName), uNewValue);
        }

        public override string FieldPut(string uFieldName, string uNewValue)
        {
            // A value that already starts with UTF8CHAR is routed to FieldPutUTF8 before any
            // length check or null test.
            if (uNewValue != null && uNewValue.Length > 0 && uNewValue[0] == AdsTable.UTF8CHAR)
                return FieldPutUTF8(uFieldName, uNewValue);

            // CheckFieldPutLength runs before the null test, so a null value reaches it first.
            CheckFieldPutLength(uFieldName, uNewValue);

            if (uNewValue == null) {
                throw new ArgumentNullException("uNewValue");
            }

            var retVal = ACE32.AdsSetString(iTableHandle, uFieldName, uNewValue, (uint)uNewValue.Length);
            
            // A 5035 result is retried through FieldPut_ImplicitLock, which itself throws if the
            // conflict persists.
            if (retVal == 5035)
            {
              retVal = FieldPut_ImplicitLock(() => ACE32.AdsSetString(iTableHandle, uFieldName, uNewValue, (uint)uNewValue.Length));
              if (retVal == 5035)
              {
                if (this.Eof || !this.Goto(this.currentRecno))
                {
                  throw new NoCurrentRecordException(cFileName, this.currentRecno);
                }
              }
            }

            // 5071 counts as success, like 0. Any other code throws AdsFieldPutException with the
            // table, field, record and value.
            if (retVal != 0 && retVal != 5071)
            {
              throw new AdsFieldPutException(oConnection, retVal, this.cFileName, uFieldName, this.currentRecno, uNewValue.ToString());
            }

            IsRecordGelockt();
            // Marks the record so that the next Flush, Seek or Skip stamps the audit fields.
            isRecordModified = true;
            return uNewValue;
        }

        /// <summary>
        /// Opens a separate management connection on DataPath\pelvirel.add to name the lock owner of
        /// table + ".ADT". Any failure in that lookup goes into the message text; the method always
        /// returns the exception and never throws it.
        /// </summary>
        internal static LockFailedException CreateLockFailedException(IDbConnection conn, string table, int recno)
        {
          var errorMessage = "";
          try
          {
            var adsMgr = new AdsManagement(conn.DataPath.AddBackSlash() + "pelvirel.add", "ADSSYS", DbConnection.GetBriwenPassword());
            var lockOwner = adsMgr.GetRecordLockOwner(conn.DataPath.AddBackSlash() + table + ".ADT", recno);
            // The owner's name, application ID and OS login are added to the message text.
            errorMessage += "\r\nLocked by PC user: " + lockOwner.Name + " Application: " + lockOwner.ApplicationID + " OS user: " + lockOwner.OSUserLoginName;
            adsMgr.Close();
          }
          catch (Exception e)
          {
            errorMessage += "\r\nLocked by gives error: " + e.ToString();
          }
          return new LockFailedException(table, recno, errorMessage);
        }

        private int FieldPut_ImplicitLock(Func<int> adsSet, int counter = 20, int sleep = 100)
        {
          // Sleeps before each attempt and stops after counter attempts; with the defaults that is
          // 20 attempts and about two seconds. LockRetryCount and LockRetrySleep replace both
          // values when they are set. Because the decremented counter is tested, a counter of 0 or
          // 1 still makes one attempt.
          var retVal = 5035;
          if (LockRetryCount.HasValue)
            counter = LockRetryCount.Value;
          if (LockRetrySleep.HasValue)
            sleep = LockRetrySleep.Value;
          do
          {
            Thread.Sleep(sleep);
            retVal = adsSet();
          }
          while (retVal == 5035 && --counter > 0);

          // If every attempt returned 5035, the record is first repositioned. EOF or a failed Goto
          // gives NoCurrentRecordException; otherwise a LockFailedException naming the owner is
          // thrown. Only codes other than 5035 are returned.
          if (retVal == 5035)
          {
            // first try to reposition the record
            if (this.Eof || !this.Goto(this.currentRecno))
            {
              throw new NoCurrentRecordException(cFileName, this.currentRecno);
            }
            throw CreateLockFailedException(oConnection, cFileName, RecNo);
          }

          return retVal;
        }

        /// <summary>
        /// Called on the lock and write paths, but has an empty body in this class. IsFlushed below
        /// is the same for the write and unlock paths.
        /// </summary>
        internal override void IsRecordGelockt(bool heletable = false, bool expliciet = false)
        {
        }
        private void IsFlushed(bool heleTable = false, bool expliciet = false)
        {
        }

        public override int FieldPut(int uFieldName, int uNewValue)
        {
            return FieldPut(FieldName(uFieldName), uNewValue);
        }

        public override int FieldPut(string uFieldName, int uNewValue)
        {
            // Besides 0, codes 5003 and 5179 are accepted without an exception.
            var retVal = ACE32.AdsSetLong(iTableHandle, uFieldName, uNewValue);
            if (retVal == 5035)
            {
              retVal = FieldPut_ImplicitLock(() => ACE32.AdsSetLong(iTableHandle, uFieldName, uNewValue));
            }
            if (retVal != 0 
                && retVal != 5003
                && retVal != 5179)
            {
                throw new AdsFieldPutException(oConnection, retVal, this.cFileName, uFieldName, this.currentRecno, uNewValue.ToString()); 
            }
            IsRecordGelockt();
            isRecordModified = true;
            return uNewValue;
        }

        public override bool FieldPut(int uFieldName, bool uNewValue)
        {
            return FieldPut(FieldName(uFieldName), uNewValue);
        }

        public override string FieldPutUTF8(string uFieldName, string uNewValue)
        {
            // A null value empties the field, ignores the result code and returns null.
            if (uNewValue == null)
            {
                ACE32.AdsSetEmpty(iTableHandle, uFieldName);
              return uNewValue;
            }

            CheckFieldPutLength(uFieldName, uNewValue);

            // Puts the marker "\a", the same character as UTF8CHAR, in front so that readers
            // choose UTF-8. "abc" becomes the bytes 07 61 62 63 with length 4.
            uNewValue = "\a" + uNewValue;

            byte[] uNewValue_bytes = System.Text.Encoding.UTF8.GetBytes(uNewValue);
            var retVal = ACE32.AdsSetString2(iTableHandle, uFieldName, uNewValue_bytes, (uint)uNewValue_bytes.Length);

            if (retVal == 5035)
            {
              retVal = FieldPut_ImplicitLock(() => ACE32.AdsSetString2(iTableHandle, uFieldName, uNewValue_bytes, (uint)uNewValue_bytes.Length));
            }
            
            if (retVal != 0 && retVal != 5071)
            {
                throw new AdsFieldPutException(oConnection, retVal, this.cFileName, uFieldName, this.currentRecno, uNewValue.ToString());
            }
            // Returns the stored form, including the marker. Unlike the plain string overload it
            // does not set isRecordModified, so a UTF-8 write alone does not cause audit stamping.
            return uNewValue;
        }

        public override string FieldPutUTF8IfNeeded(string uFieldName, string uNewValue)
        {
            // GetStringEncoding decides. Anything not classed as UTF8 goes through the plain
            // string overload.
            if (uNewValue.GetStringEncoding() == FString.StringEncoding.UTF8)
            {
                return FieldPutUTF8(uFieldName, uNewValue);
            }
            else
                return FieldPut(uFieldName, uNewValue);
        }

        public override bool FieldPut(string uFieldName, bool uNewValue)
        {
            // The value is stored as 1 or 0, and any non-zero result after the lock retry throws.
            var retVal = ACE32.AdsSetLogical(iTableHandle, uFieldName, uNewValue ? (ushort)1 : (ushort)0);
            if (retVal == 5035)
            {
              retVal = FieldPut_ImplicitLock(() => ACE32.AdsSetLogical(iTableHandle, uFieldName, uNewValue ? (ushort)1 : (ushort)0));
            }
            if (retVal != 0)
            {
                throw new AdsFieldPutException(oConnection, retVal, this.cFileName, uFieldName, this.currentRecno, uNewValue.ToString());
            }
            IsRecordGelockt();
            isRecordModified = true;
            return uNewValue;
        }

        public override DateTime FieldPut(int uFieldName, DateTime uNewValue)
        {
            return FieldPut(FieldName(uFieldName), uNewValue);
        }

        public override DateTime FieldPut(string uFieldName, DateTime uNewValue)
        {
            // The field type is looked up first. A Time field gets only the time of day through
            // FieldPutT, other fields get the date text, and TimeStamp fields also get the
            // milliseconds since midnight.
            AdsFieldType fieldType = FieldType(uFieldName);
            if (fieldType == AdsFieldType.Time)
            {
                this.FieldPutT(uFieldName, uNewValue);
            } else
            {

                // The slashes are quoted so they stay '/' whatever the current culture's date
                // separator.
                string date = uNewValue.ToString("MM'/'dd'/'yyyy");
                var retVal = ACE32.AdsSetDate(iTableHandle, uFieldName, date, (ushort)date.Length);
                if (retVal == 5035)
                {
                  retVal = FieldPut_ImplicitLock(() => ACE32.AdsSetDate(iTableHandle, uFieldName, date, (ushort)date.Length));
                }
                // The milliseconds are written only after the date has succeeded; 14:30:00.250
                // gives 52,200,250. This second call has no lock retry.
                if (retVal == 0 && fieldType == AdsFieldType.TimeStamp)
                {
                  retVal = ACE32.AdsSetMilliseconds(
                      iTableHandle, // handle of open table
                      uFieldName, // fieldname
                      (int)uNewValue.TimeOfDay.TotalMilliseconds
                      );
                }

                if (retVal != 0)
                {
                  throw new AdsFieldPutException(oConnection, retVal, this.cFileName, uFieldName, this.currentRecno, uNewValue.ToString());
                }
            }
            IsRecordGelockt();
            isRecordModified = true;
            return uNewValue;
        }

        public override void FieldPutT(string uFieldName, DateTime uNewValue)
        {
            // Only the time of day is kept, and the date part is dropped.
            var retVal = ACE32.AdsSetMilliseconds(
                iTableHandle, // handle of open table
                uFieldName, // fieldname
                (int)uNewValue.TimeOfDay.TotalMilliseconds
                );
            if (retVal == 5035)
            {
              retVal = FieldPut_ImplicitLock(() =>
                ACE32.AdsSetMilliseconds(iTableHandle, uFieldName, (int)uNewValue.TimeOfDay.TotalMilliseconds));
            }
            ACE32.Assert(retVal);

            IsRecordGelockt();
            isRecordModified = true;
        }

        public override void FieldPutT(string uFieldName, TimeSpan uNewValue)
        {
            // The whole span is converted to milliseconds, so 1 h 30 min is written as 5,400,000.
            var retVal = ACE32.AdsSetMilliseconds(
                iTableHandle, // handle of open table
                uFieldName, // fieldname
                (int)uNewValue.TotalMilliseconds
                );
            if (retVal == 5035)
            {
              retVal = FieldPut_ImplicitLock(() =>
                ACE32.AdsSetMilliseconds(iTableHandle, uFieldName, (int)uNewValue.TotalMilliseconds));
            }
            ACE32.Assert(retVal);

            IsRecordGelockt();
            isRecordModified = true;
        }

        public override void FieldPutTS(string uFieldName, DateTime uNewValue)
        {
            // The slashes are quoted so they stay '/' whatever the current culture's date separator.
            string date = uNewValue.ToString("MM'/'dd'/'yyyy");

            // The date is written first, with a lock retry, and checked. The milliseconds follow
            // without a retry and throw on any non-zero code.
            var retVal = ACE32.AdsSetDate(iTableHandle, uFieldName, date, (ushort)date.Length);
            if (retVal == 5035)
            {
              retVal = FieldPut_ImplicitLock(() => ACE32.AdsSetDate(iTableHandle, uFieldName, date, (ushort)date.Length));
            }
            if (retVal != 0)
            {
                throw new AdsFieldPutException(oConnection, retVal, this.cFileName, uFieldName, this.currentRecno, uNewValue.ToString());
            }

            retVal = ACE32.AdsSetMilliseconds(
                iTableHandle, // handle of open table
                uFieldName, // fieldname
                (int)uNewValue.TimeOfDay.TotalMilliseconds
                );
            if (retVal != 0)
            {
                throw new AdsFieldPutException(oConnection, retVal, this.cFileName, uFieldName, this.currentRecno, uNewValue.ToString());
            }

            IsRecordGelockt();
            isRecordModified = true;
        }

        public override void FieldPutTimestamp(string uFieldName, DateTime uNewValue)
        {

            // Same two writes as FieldPutTS, but neither final code is examined, so a failed write
            // does not raise an exception.
            string date = uNewValue.ToString("MM'/'dd'/'yyyy");

            var retVal = ACE32.AdsSetDate(iTableHandle, uFieldName, date, (ushort) date.Length);
            if (retVal == 5035)
            {
              retVal = FieldPut_ImplicitLock(() => ACE32.AdsSetDate(iTableHandle, uFieldName, date, (ushort)date.Length));
            }

            ACE32.AdsSetMilliseconds(
                iTableHandle, // handle of open table
                uFieldName, // fieldname
                (int)uNewValue.TimeOfDay.TotalMilliseconds
                );

            IsRecordGelockt();
            isRecordModified = true;
        }

        public override TimeSpan FieldPut(int uFieldName, TimeSpan uNewValue)
        {
            return FieldPut(FieldName(uFieldName), uNewValue);
        }

        public override TimeSpan FieldPut(string uFieldName, TimeSpan uNewValue)
        {
            // The whole span is converted to milliseconds, as in FieldPutT(string, TimeSpan), with
            // a lock retry on the first 5035.
            var ret = ACE32.AdsSetMilliseconds(
                iTableHandle, // handle of open table
                uFieldName, // fieldname
                (int)uNewValue.TotalMilliseconds
                );
            if (ret == 5035)
            {
              ret = FieldPut_ImplicitLock(() => ACE32.AdsSetMilliseconds(iTableHandle, uFieldName, (int)uNewValue.TotalMilliseconds));
            }
            if (ret != 0)
            {
                throw new AdsFieldPutException(oConnection, ret, this.cFileName, uFieldName, this.currentRecno, uNewValue.ToString());
            }

            IsRecordGelockt();
            isRecordModified = true;
            return uNewValue;
        }

        public override double FieldPut(int uFieldName, double uNewValue)
        {
            return FieldPut(FieldName(uFieldName), uNewValue);
        }

        public override double FieldPut(string uFieldName, double uNewValue)
        {
            // Infinity and NaN are rejected before any rounding or native call.
            if (double.IsInfinity(uNewValue) || double.IsNaN(uNewValue))
            {
                throw new Exception("Ongeldige waarde in tabel: " + cFileName + " kolom: " + uFieldName + " waarde: " + uNewValue);
            }
            // Rounding applies only to fields with decimals, and only when FsMath.decimals is not
            // negative. A 2-decimal field uses FsMath.decimals instead when that differs from 2,
            // and the count is capped at 5. With FsMath.decimals 4, a 2-decimal field rounds to 4
            // places, a 3-decimal field to 3 and an 8-decimal field to 5.
            if (this.FieldDec(uFieldName) != 0 && FsMath.decimals >= 0)
            {
                int decLen = this.FieldDec(uFieldName);
                if (FsMath.decimals != 2 && decLen == 2)
                {
                    decLen = FsMath.decimals;
                }
                uNewValue = FsMath.Round(uNewValue, Math.Min(5,decLen));
            }

            
            // The rounded value that was stored is returned, not the original argument; codes 5003
            // and 5179 pass like 0.
            var retVal = ACE32.AdsSetDouble(iTableHandle, uFieldName, uNewValue);
            if (retVal == 5035)
            {
              retVal = FieldPut_ImplicitLock(() => ACE32.AdsSetDouble(iTableHandle, uFieldName, uNewValue));
            }

            if (retVal != 0 && retVal != 5003
                && retVal != 5179)
            {
                throw new AdsFieldPutException(oConnection, retVal, this.cFileName, uFieldName, this.currentRecno, uNewValue.ToString()); 
            }
            IsRecordGelockt();
            isRecordModified = true;
            return uNewValue;

        }

        public override double FieldPutF(string uFieldName, double uNewValue, int maxDecimals = 5)
        {
            if (double.IsInfinity(uNewValue) || double.IsNaN(uNewValue))
            {
                throw new Exception("Ongeldige waarde in tabel: " + this.FileName + " kolom: " + uFieldName + " waarde: " + uNewValue.ToString());
            }
            // Rounds to maxDecimals, 5 by default, whenever the field has any decimals. The
            // field's own decimal count and FsMath.decimals play no part.
            if (this.FieldDec(uFieldName) != 0)
            {
                uNewValue = FsMath.Round(uNewValue, maxDecimals);
            }

            
            var retVal = ACE32.AdsSetDouble(iTableHandle, uFieldName, uNewValue);
            if (retVal == 5035)
            {
              retVal = FieldPut_ImplicitLock(() => ACE32.AdsSetDouble(iTableHandle, uFieldName, uNewValue));
            }

            if (retVal != 0 && retVal != 5003
                && retVal != 5179)
            {
                throw new AdsFieldPutException(oConnection, retVal, this.cFileName, uFieldName, this.currentRecno, uNewValue.ToString()); 
            }
            IsRecordGelockt();
            isRecordModified = true;
            return uNewValue;
        }

        public override object FieldPut(int uFieldName, object uNewValue)
        {
            // Turns the 1-based position into a name and lets the base class choose the typed
            // overload.
            return base.FieldPut(FieldName(uFieldName), uNewValue);
        }

        public override byte[] FieldPut(string cField, byte[] b)
        {
            // The record is marked before the write, so the flag is set even if the Assert throws.
            // The value is written from offset 0 with its full length as the total length, and 6
            // is passed as the binary type.
            IsRecordGelockt();
            this.isRecordModified = true;
            ACE32.Assert(ACE32.AdsSetBinary(
              iTableHandle, // handle of open table
              cField, // fieldname
              6,
              (uint)b.Length,
              0,                //The offset within the destination field (zero based)
              b,
              (uint)b.Length));
            return b;
        }

        /// <summary>
        /// Optional, put the record lock under a full table lock.
        /// </summary>
        /// <returns></returns>
        public override bool FLock()
        {
            // Makes a single attempt with no retry; LockTable is the retrying variant that
            // GetNewIDValue uses.
            int iRetVal = ACE32.AdsLockTable(iTableHandle);
            IsRecordGelockt(true, true);

            return (iRetVal == 0);
        }

        public override int GetLastValue(string cKey, string cField)
        {
          // An empty key returns 0 without a seek. Otherwise the last exact match in the current
          // order supplies the int field, and a miss also gives 0.
          if (cKey.Length == 0)
            return 0;

          currentRecno = -1;
          RelRecno = 0;
          isRecordModified = false;

          if (Seek(cKey, false, true))
            return FieldGetI(cField);

          return 0;
        }

        public override ArrayList GetLookUpTable(int nMaxRows, string cDisplayFieldID, string cValueFieldID, object uSearchValue)
        {
            ArrayList RETURNArray = new ArrayList();

            // Starts at the top, or at an exact seek on uSearchValue when one is given. From there
            // it collects [display, value] pairs up to EOF of the current order, with both field
            // types resolved once before the loop.
            GoTop();
            if (uSearchValue != null)
            {
                Seek(uSearchValue, false, false);
                currentRecno = -1;
                RelRecno = 0;
                isRecordModified = false;
            }
            AdsFieldType typeOfDisplayField = this.FieldType(cDisplayFieldID);
            AdsFieldType typeOfValueField = this.FieldType(cValueFieldID);
            while (!Eof)
            {
                RETURNArray.Add(new object[2]{
                    FieldGet(cDisplayFieldID, typeOfDisplayField, false),
                    FieldGet(cValueFieldID, typeOfValueField, false)
                    });
                Skip();
            }
            return RETURNArray;
        }

        public override bool GoBottom()
        {
            int iRetVal = 0;
            // Moves through the order handle, so the last record follows the current index. A
            // failure throws.
            iRetVal = ACE32.AdsGotoBottom(iOrderHandle);
            if (iRetVal != 0 )
            {
                throw new AdsException(iRetVal, "Pelvirel couldn't go bottom " + cFileName);
            }
            currentRecno = -1;
            RelRecno = 0;
            isRecordModified = false;

            return iRetVal == 0;
        }

        public override bool Goto(int nRecordNumber)
        {
            int retVal = 0;

            // Reading RecNo refreshes the cache as a side effect. When the pointer is already on
            // the target, the record is refreshed before AdsGotoRecord positions it again.
            // Otherwise the cache is set to the target first, even if the move then fails.
            if (RecNo == nRecordNumber)
            {
              ACE32.AdsRefreshRecord(iTableHandle);
            }
            else
            {
              currentRecno = nRecordNumber;
              RelRecno = 0;
              isRecordModified = false;
            }
           

            retVal = ACE32.AdsGotoRecord(iTableHandle, (uint)nRecordNumber);
            return retVal == 0;
        }

        public override bool GotoRespectFilterAndScope(int nRecordNumber)
        {
            // Moves without regard to the filter, then reports false when the record is not
            // visible through the order handle.
            return this.Goto(nRecordNumber) && IsRecordVisible();
        }

        public override int GetRecordSize()
        {
            uint iLen;
            ACE32.AdsGetRecordLength(iTableHandle, out iLen);

            return (int) iLen;
        }

        public override bool GotoDirect(int nRecordNumber)
        {
            return GotoDirect(nRecordNumber, false);
        }

        public override bool GotoDirectRespectFilterAndScope(int nRecordNumber, bool refreshRecord = false)
        {
            return GotoDirect(nRecordNumber, refreshRecord) && IsRecordVisible();
        }

        public override bool GotoDirect(int nRecordNumber, bool refreshRecord)
        {
            int retVal = 0;
              // Compares only against the cached number, with no native call. With currentRecno
              // 42, GotoDirect(42) returns true without moving and refreshes only when
              // refreshRecord is set, so an outdated cache decides whether the move happens.
              if (currentRecno != nRecordNumber)
              {
                retVal = ACE32.AdsGotoRecord(iTableHandle, (uint)nRecordNumber);
                // A failed move clears the cache to -1.
                if (retVal == 0) 
                {
                    currentRecno = nRecordNumber;
                }
                else
                    currentRecno = -1;
                RelRecno = 0;
                isRecordModified = false;

              } else 
              if (refreshRecord)
              {
                retVal = ACE32.AdsRefreshRecord(iTableHandle);
              }
            return retVal == 0;
        }

        public override bool GoTop()
        {
            int iRetVal = 0;

            // Unlike GoBottom, a failure is reported through the return value and not thrown.
            iRetVal = ACE32.AdsGotoTop(iOrderHandle);

            RelRecno = 0;
            currentRecno = -1;
            isRecordModified = false;
            return iRetVal == 0;
        }

        public override int IndexOrd()
        {
            ushort uiOrder = 0;
            ACE32.AdsGetIndexOrderByHandle(iOrderHandle, out uiOrder);

            return uiOrder;
        }

        public override bool Info(int kInfoType, object uNewSetting)
        {
            // Only info type 20 is handled, and it reports whether the table is locked.
            // uNewSetting is ignored, and every other type returns false.
            ushort lpusLocked = 0;

            if (kInfoType == 20)
            {
                ACE32.AdsIsTableLocked(iTableHandle, ref lpusLocked);
            }
            return lpusLocked == 1;
        }

        public override bool Locate(string cForCondition)
        {
            ushort sFound = 0;
            int iRetVal = 0;
            // Searches with the condition string and option 1. lFound keeps the outcome, and the
            // result is true only when the found flag is exactly 1.
            iRetVal = ACE32.AdsLocate(iTableHandle, cForCondition, 1, ref sFound);
            lFound = (sFound != 0);
            currentRecno = -1;
            RelRecno = 0;
            isRecordModified = false;
            return (sFound == 1);
        }

        public override object OrderInfo(DBOI kInfoType)
        {
            string oTmp = "";
            ushort sType = 100;
            ushort sTemp = 0;
            StringBuilder suiBuffer = new StringBuilder("".PadRight(sType, ' '));
            object RETURNValue = null;

            switch (kInfoType)
            {
                // NAME and EXPRESSION cut the padded 100-character buffer to the length ACE32
                // returns in sType. POSITION returns the order number as a boxed ushort, and other
                // info types return false.
                case DBOI.NAME:


                    ACE32.AdsGetIndexName(iOrderHandle, suiBuffer, ref sType);
                    oTmp = suiBuffer.ToString().Substring(0, sType);
                    RETURNValue = oTmp;

                    break;
                case DBOI.EXPRESSION:
                    ACE32.AdsGetIndexExpr(iOrderHandle, suiBuffer, ref sType);
                    oTmp = suiBuffer.ToString().Substring(0, sType);
                    RETURNValue = oTmp;
                    break;

                case DBOI.POSITION:
                    ACE32.AdsGetIndexOrderByHandle(iOrderHandle, out sTemp);
                    RETURNValue = sTemp;
                    break;

                default:
                    RETURNValue = false;
                    break;
            }

            return RETURNValue;

        }


        /// <summary>
        /// Virtual hook with an empty body here. In this class only Seek(bool, object[]) and
        /// Seek(object, bool, bool) call it.
        /// </summary>
        protected virtual void OnRecordMoved()
        {
        }

        public override int OrderCount()
        {
            ushort nIndexes;
            ACE32.AdsGetNumIndexes(iTableHandle, out nIndexes);
            return nIndexes;
        }

        public override string OrderIndexName
        {
            get
            {
                // The name is trimmed, whereas OrderInfo(DBOI.NAME) cuts the buffer to the
                // returned length.
                ushort usLength = 100;
                StringBuilder lpBuffer = new StringBuilder("".PadRight(usLength, ' '));

                ACE32.AdsGetIndexName(iOrderHandle, lpBuffer, ref usLength);
                return lpBuffer.ToString().Trim();
            }
        }

        public override string OrderIndexExpression
        {
            get
            {
                ushort usLength = 100;
                StringBuilder lpBuffer = new StringBuilder("".PadRight(usLength, ' '));

                ACE32.AdsGetIndexExpr(iOrderHandle, lpBuffer, ref usLength);
                return lpBuffer.ToString().Trim();
            }
        }

        public override int OrderIndexPosition
        {
            get
            {
                ushort position;
                ACE32.AdsGetIndexOrderByHandle(iOrderHandle, out position);
                return position;
            }
        }

        public override int OrderKeyCount()
        {
            uint iCount;
            // The option combines 4 with 1 when IsFilterSet is true and with 3 otherwise, which
            // gives 5 or 7. The result is also kept in iCurrentRecCount.
            ushort iSkipFiltered = (ushort)(4 | (IsFilterSet ? 1 : 3));
            ACE32.AdsGetRecordCount(iOrderHandle, iSkipFiltered, out iCount);
            iCurrentRecCount = (int)iCount;
            return (int)iCount;
        }

        public override bool IsFilterSet
        {
            get
            {
                // && binds before ||. A filter text counts unless it is ".T.", and customized AOF
                // records count on their own. With cFilter ".T." and no customization, the result
                // is false.
                return cFilter.Length > 0 && cFilter != ".T." || aOFRecordsInFilter;
            }
        }

        public override int OrderKeyCountFast()
        {
            // No cache is consulted; it counts the same way as OrderKeyCount.
            return OrderKeyCount();
        }

        //Dit is de RecNo() in de huidige volgorde
        public override bool OrderKeyGoto(int iRecNo)
        {
            // iRecNo is a 1-based position in the current order. An unknown RelRecno is fetched
            // with OrderKeyNo; if that gives 0, the table goes to the top and counts as position
            // 1.
            if (RelRecno == 0)
            {
                RelRecno = OrderKeyNo();
                if (RelRecno == 0)
                {
                    GoTop();
                    RelRecno = 1;
                }
            }
            int RelGonaarRecord = iRecNo - RelRecno;

            // Jumping from the top is chosen when the target is nearer to the top than to the
            // current position. From 50 to 10 the delta is -40 and 10 < 40, so the table goes to
            // the top and skips 9. From 50 to 60 it skips 10.
            if (iRecNo < Math.Abs(RelGonaarRecord))
            {
                GoTop();
                RelGonaarRecord = iRecNo - 1;
            }
            if (RelGonaarRecord != 0)
            {
                ACE32.AdsSkip(iOrderHandle, RelGonaarRecord);

                // Landing past the end moves to the last record and clears both caches before
                // returning false. Landing before the start returns false and leaves RelRecno at
                // its old value.
                currentRecno = RecNo;
                if (Eof)
                {
                    GoBottom();
                    currentRecno = -1;
                    RelRecno = 0;
                    return false;
                }
                if (Bof)
                {
                    return false;
                }
            }

            RelRecno = iRecNo;
            isRecordModified = false;
            return true;
        }

        public override bool OrderKeyGotoDBF(int iRowNo)
        {
            // Does not ask OrderKeyNo for the position: an unknown RelRecno starts from the top as
            // position 1. The same shortcut from the top follows, and the skip runs even for a
            // delta of 0. Running into EOF returns to the top as position 1, and the skip code
            // decides the result.
            if (RelRecno == 0)
            {
                GoTop();
                RelRecno = 1;
            }
            int RelGonaarRecord = iRowNo - RelRecno;

            if (iRowNo < Math.Abs(RelGonaarRecord))
            {
                GoTop();
                RelGonaarRecord = iRowNo - 1;
            }
            int retVal = ACE32.AdsSkip(iOrderHandle, RelGonaarRecord);

            if (Eof)
            {
                GoTop();
                iRowNo = 1;
            }


            RelRecno = iRowNo;
            isRecordModified = false;
            return retVal == 0;
        }


        //Dit is de RecNo() in de huidige volgorde
        public override int OrderKeyNo()
        {
            uint iRecNo;
            // Option 1 is used with a filter and 3 without, matching the low bits of
            // OrderKeyCount. A successful call caches the position in RelRecno; a failure returns
            // 0 and leaves the cache unchanged.
            ushort sType = IsFilterSet ? (ushort)1 : (ushort)3;

            int iRetVal = ACE32.AdsGetKeyNum(iOrderHandle, sType, out iRecNo);
            if (iRetVal == 0)
            {
              RelRecno = (int)iRecNo;
              return RelRecno;
            }
            else
              return 0;

        }

        /// <summary>
        /// Zet de scope om binnen een index en een waarde, range bottom, top of altijd gebaseerd op de huidige filters
        /// </summary>
        /// <param name="kScope">De scopemanier: TOP, BOTTOM of ALTIJD</param>
        /// <param name="uValue">De scope</param>
        /// <returns>Geeft aan of er een scope is geplaatst</returns>
        public override bool OrderScope(DbTable.SCOPE kScope, object uValue)
        {
            // TOP maps to 1 and BOTTOM to 2, and any other SCOPE member is passed as its numeric
            // value. The value is converted with ToString and sent with mode 2, and the record
            // pointer is not moved here.
            ushort sType = 0;
            sScope = kScope;
            cScope = uValue.ToString();
            switch (kScope)
            {
                case SCOPE.TOP:
                    sType = 1;
                    break;
                case SCOPE.BOTTOM:
                    sType = 2;
                    break;
                default:
                    sType = (ushort)kScope;
                    break;
            }

            String sTemp = uValue.ToString();
            UInt16 lpusScopeLen = (ushort)sTemp.Length;
            int iRetVal = ACE32.AdsSetScope(iOrderHandle, sType, sTemp, lpusScopeLen, 2);
            currentRecno = -1;
            RelRecno = 0;
            isRecordModified = false;
            return iRetVal == 0;
        }


        private bool IsRecordVisible()
        {
            // Asks through the order handle, so the answer reflects the filter and scopes of the
            // current order.
            ushort bVis = 0;
            ACE32.AdsIsRecordVisible(iOrderHandle,
            ref bVis);
            return bVis != 0;
        }


        /// <summary>
        /// Zet de scope om binnen een index en een waarde, top en bottom
        /// </summary>
        ///<param name="uValue">De scope</param>
        /// <returns>Geeft aan of er een scope is geplaatst</returns>
        public override bool OrderScope(object uValue)
        {
            // Sets top and bottom to the same value, so only keys matching it stay visible. The
            // bottom is set only if the top succeeded, and sScope is recorded as BOTTOM.
            sScope = SCOPE.BOTTOM;
            String sTemp = uValue.ToString();
            UInt16 lpusScopeLen = (ushort)sTemp.Length;
            int iRetVal = ACE32.AdsSetScope(iOrderHandle, 1, sTemp, lpusScopeLen, 2);
            if (iRetVal == 0)
                iRetVal = ACE32.AdsSetScope(iOrderHandle, 2, sTemp, lpusScopeLen, 2);
            currentRecno = -1;
            RelRecno = 0;
            isRecordModified = false;
            return iRetVal == 0;
        }

        //
        // Opzoeken van gegevens
        //

        public override bool Seek(params object[] args)
        {
            // Seeks the first match; the arguments are pairs of field name and value that make up
            // the key.
            return Seek(false, args);
        }

        public override bool Seek(bool last, params object[] args)
        {
            // Pending audit fields are stamped while the pointer is still on the old record,
            // before the seek moves away from it.
            CheckRecordModified();

            SeekKey seekKey = BuildSeekKey(args);

            ushort pfFound = 0;
            // The return codes of both seek calls are ignored, and only the found flag decides the
            // result. last selects the final matching key.
            if (last)
              ACE32.AdsSeekLast(iOrderHandle, seekKey.Key, seekKey.Length, 1, ref pfFound);
            else
              ACE32.AdsSeek(iOrderHandle, seekKey.Key, seekKey.Length, 1, 2, ref pfFound);

            RelRecno = 0;
            currentRecno = -1;
            isRecordModified = false;

            OnRecordMoved();

            // Each seek is counted per table alias and order name.
            SeekStatistics.UpdateSeekStatistics(this.Name, this.OrderIndexName);


            return pfFound != 0;
        }

        private SeekKey BuildSeekKey(params object[] args)
        {
            // args alternate between field name and value, so an odd count fails on args[i + 1].
            // The raw key is reset first, and each field is set through the order handle according
            // to its value type.
            ACE32.Assert(ACE32.AdsInitRawKey(iOrderHandle));

            for (int i = 0; i < args.Length; i = i + 2)
            {
                String uField = (string)args[i];
                object fieldValue = args[i + 1];
                int wInt = 0;
                if (fieldValue is string)
                {
                    wInt = ACE32.AdsSetString(iOrderHandle, uField, (string)fieldValue, (uint)((string) fieldValue).Length);
                } else if (fieldValue is SeekString)
                {
                    var ss = (SeekString)fieldValue;
                    // An exact SeekString is trimmed and padded on the right to the field length,
                    // so " AB " on a 6-character field becomes "AB" followed by four spaces. A
                    // non-exact one is used as given.
                    string keyString = ss.Exact ? ss.Value.Trim().PadRight(FieldLen(uField)) : ss.Value;
                    wInt = ACE32.AdsSetString(iOrderHandle, uField, keyString, (uint)keyString.Length);
                } else if (fieldValue is int)
                {
                    wInt = ACE32.AdsSetLong(iOrderHandle, uField, (int) fieldValue);
                }
                else if (fieldValue is long)
                {
                    // A long is narrowed to int before it is set.
                    wInt = ACE32.AdsSetLong(iOrderHandle, uField, (int) ((Int64) fieldValue));
                }
                else if (fieldValue is short)
                {
                    wInt = ACE32.AdsSetShort(iOrderHandle, uField, (short) fieldValue);
                }
                else if (fieldValue is double)
                {
                    wInt = ACE32.AdsSetDouble(iOrderHandle, uField, (double) fieldValue);
                }
                else if (fieldValue is DateTime)
                {
                    string dat = ((DateTime) fieldValue).ToString("MM'/'dd'/'yyyy");
                    wInt = ACE32.AdsSetDate(iOrderHandle, uField, dat, (ushort) dat.Length);
                }
                else if (fieldValue is bool)
                {
                    wInt = ACE32.AdsSetLogical(iOrderHandle, uField, ((bool) fieldValue) ? (ushort) 1 : (ushort) 0);
                }
                else if (fieldValue is StringUTF)
                {
                    byte[] uNewValue_bytes = System.Text.Encoding.UTF8.GetBytes(AdsTable.UTF8CHAR + ((StringUTF) fieldValue).Value);
                    wInt = ACE32.AdsSetString2(iOrderHandle, uField, uNewValue_bytes, (uint)uNewValue_bytes.Length);
                }
                else if (fieldValue is byte[])
                {
                    wInt = ACE32.AdsSetString2(iOrderHandle, uField, (byte[])fieldValue, (uint)(((byte[])fieldValue).Length));
                }
                else if (fieldValue == null) {
                    wInt = ACE32.AdsSetEmpty(iOrderHandle, uField);
                }
                // 5071 is accepted like 0, and any other set error throws with the field and
                // value.
                if (wInt != 0 && wInt != 5071)
                {
                    throw new Exception($"DEBUG MELDING: Fout met seeken adserror: {wInt}. Veld: {uField}, waarde: {fieldValue}");
                }
            }

            ushort wLength;

            // The buffer is sized from the order's key length. AdsBuildRawKey writes the composed
            // key and its final length, which are returned together as a SeekKey.
            ACE32.AdsGetKeyLength(iOrderHandle, out wLength);

            byte[] lpucKeyBuffer = new byte[wLength];

            ACE32.AdsBuildRawKey(iOrderHandle, lpucKeyBuffer, ref wLength);

            return new SeekKey() {Key = lpucKeyBuffer, Length = wLength};
        }
        /// <summary>
        /// Opzoeken van gegevens met een softseek
        /// </summary>
        /// <param name="args">De key concatineerd met velden en hun waardes: "FILE_NAME", oFile.cFileName, "RECNO", oFile.RecNo</param>
        /// <returns>Geeft aan of het opzoeken gelukt is</returns>
        public override bool SeekSoft(params object[] args)
        {
            // Soft seek without the timestamp milliseconds.
            return SeekSoft(false, args);
        }

        public override bool SeekSoft(bool adsTimeStamp, params object[] args)
        {
            // The raw key is reset before the DTOS check. An order whose expression starts with
            // DTOS makes the call break into the debugger and throw.
            ACE32.Assert(ACE32.AdsInitRawKey(iOrderHandle));

            if (OrderIndexExpression.StartsWith("DTOS"))
            {
                Debugger.Break();
                throw new Exception("Je kan niet een softseek doen op index met een DTOS in het begin.");
            }
            // Set results are kept in locals and not checked. Compared with BuildSeekKey, TimeSpan
            // is supported, and DateTime also adds milliseconds when adsTimeStamp is set.
            // SeekString, StringUTF, short and byte[] values are left out.
            for (int i = 0; i < args.Length; i = i + 2)
            {
                string cField = (string)args[i];
                object uKey = args[i + 1];
                if (uKey == null)
                {
                    int wInt = ACE32.AdsSetEmpty(iOrderHandle, cField);
                }
                else if (uKey is string)
                {
                    int wInt = ACE32.AdsSetString(iOrderHandle,
                        cField,
                        (string)uKey,
                        (uint)((string)uKey).Length);
                }
                else if (uKey is int)
                {

                    int wInt = ACE32.AdsSetLong(iOrderHandle, cField, (int)uKey);
                }
                else if (uKey is long)
                {
                    int wInt = ACE32.AdsSetLong(iOrderHandle, cField, (int)((long)uKey));
                }
                else if (uKey is double)
                {
                    int lpusValueLen = ACE32.AdsSetDouble(iOrderHandle, cField, (double)uKey);
                }
                else if (uKey is DateTime)
                {
                    string dat = ((DateTime)uKey).ToString("MM'/'dd'/'yyyy");
                    int wInt = ACE32.AdsSetDate(iOrderHandle, cField, dat, (ushort)dat.Length);
                    if (adsTimeStamp)
                    {
                        wInt = ACE32.AdsSetMilliseconds(
                            iOrderHandle, // handle to the field's parent table
                            cField, // Name of the field
                            (int)((DateTime)uKey).TimeOfDay.TotalMilliseconds
                            );
                    }
                }
                else if (uKey is bool)
                {
                    int wInt = ACE32.AdsSetLogical(iOrderHandle, cField, ((bool)uKey) ? (ushort)1 : (ushort)0);
                }
                else if (uKey is TimeSpan)
                {
                    int wInt = ACE32.AdsSetMilliseconds(
                       iOrderHandle, // handle to the field's parent table
                       cField, // Name of the field
                       (int)((TimeSpan)uKey).TotalMilliseconds
                       );
                }
            }

            ushort lpusLength;

            ACE32.AdsGetKeyLength(iOrderHandle, out lpusLength);

            // prepare buffer
            byte[] aucKeyBuffer = new byte[lpusLength];

            ACE32.AdsBuildRawKey(iOrderHandle, aucKeyBuffer, ref lpusLength);

            ushort pfFound = 0;

            // Flag 1 makes this a soft seek, as in Seek(object, bool, bool), where soft seeks pass
            // 1.
            ACE32.AdsSeek(iOrderHandle, aucKeyBuffer, lpusLength, 1, 1, ref pfFound);

            RelRecno = 0;
            currentRecno = -1;
            isRecordModified = false;

            // Success means the pointer sits on a record with a number above zero, not that the
            // key matched exactly.
            return RecNo > 0;
        }

        public override bool OrderScopeRaw( params object[] args)
        {
            return OrderScopeRaw(false, args);
        }

        public override bool OrderScopeRaw(bool timeStamp, params object[] args)
        {
            // Builds one raw key from the pairs and sets it as both top and bottom with mode 1,
            // then goes to the top. Supported value types are string, int, long, double, DateTime
            // and bool; any others are left out of the key.
            ACE32.Assert(ACE32.AdsInitRawKey(iOrderHandle));

            for (int i = 0; i < args.Length; i = i + 2)
            {
                String uField = (string)args[i];
                object uKey = args[i + 1];
                if (uKey is string)
                {
                    ACE32.AdsSetString(iOrderHandle, uField, (string)uKey, (uint)((string)uKey).Length);
                }
                else if (uKey is int)
                {
                    ACE32.AdsSetLong(iOrderHandle, uField, (int)uKey);
                }
                else if (uKey is long)
                {
                    ACE32.AdsSetLong(iOrderHandle, uField, (int)((long)uKey));
                }
                else if (uKey is double)
                {
                    int lpusValueLen = ACE32.AdsSetDouble(iOrderHandle, uField, (double)uKey);
                }
                else if (uKey is DateTime)
                {
                    string dat = ((DateTime)uKey).ToString("MM'/'dd'/'yyyy");
                    var retvar = ACE32.AdsSetDate(iOrderHandle, uField, dat, (ushort)dat.Length);
                    if (timeStamp)
                    {
                        ACE32.Assert(ACE32.AdsSetMilliseconds(
                            iOrderHandle, // handle to the field's parent table
                            uField, // Name of the field
                            (int)((DateTime)uKey).TimeOfDay.TotalMilliseconds
                            ));
                    }
                }
                else if (uKey is bool)
                {
                    int wInt = ACE32.AdsSetLogical(iOrderHandle, uField, ((bool)uKey) ? (ushort)1 : (ushort)0);
                }
            }

            ushort lpusLength;
            ACE32.AdsGetKeyLength(iOrderHandle, out lpusLength);
            byte[] lpucKeyBuffer = new byte[lpusLength];
            ACE32.AdsBuildRawKey(iOrderHandle, lpucKeyBuffer, ref lpusLength);
            int retVal = ACE32.AdsSetScope(iOrderHandle, 1, lpucKeyBuffer, lpusLength, 1);
            retVal = ACE32.AdsSetScope(iOrderHandle, 2, lpucKeyBuffer, lpusLength, 1);
            GoTop();
            // Only the bottom scope's code is asserted and returned.
            ACE32.Assert(retVal);
            return retVal == 0;
        }
        public override bool OrderScopeTopRaw(params object[] args)
        {
            return OrderScopeTopRaw(false, args);
        }

        public override bool OrderScopeTopRaw(bool timeStamp, params object[] args)
        {
            // Sets only the top boundary. Unlike OrderScopeRaw, bool values are not handled.
            ACE32.Assert(ACE32.AdsInitRawKey(iOrderHandle));

            for (int i = 0; i < args.Length; i = i + 2)
            {
                String uField = (string)args[i];
                object uKey = args[i + 1];
                if (uKey is string)
                {
                    ACE32.AdsSetString(iOrderHandle, uField, (string)uKey, (uint)((string)uKey).Length);
                }
                else if (uKey is int)
                {
                    ACE32.AdsSetLong(iOrderHandle, uField, (int)uKey);
                }
                else if (uKey is long)
                {
                    ACE32.AdsSetLong(iOrderHandle, uField, (int)((long)uKey));
                }
                else if (uKey is double)
                {
                    int lpusValueLen = ACE32.AdsSetDouble(iOrderHandle, uField, (double)uKey);
                }
                else if (uKey is DateTime)
                {
                    string dat = ((DateTime)uKey).ToString("MM'/'dd'/'yyyy");
                    var retvar = ACE32.AdsSetDate(iOrderHandle, uField, dat, (ushort)dat.Length);
                    if (timeStamp)
                    {
                        ACE32.Assert(ACE32.AdsSetMilliseconds(
                          iOrderHandle, // handle to the field's parent table
                          uField, // Name of the field
                          (int)((DateTime)uKey).TimeOfDay.TotalMilliseconds
                          ));
                    }
                }
            }

            ushort lpusLength;
            ACE32.AdsGetKeyLength(iOrderHandle, out lpusLength);
            byte[] lpucKeyBuffer = new byte[lpusLength];
            ACE32.AdsBuildRawKey(iOrderHandle, lpucKeyBuffer, ref lpusLength);
            int retVal = ACE32.AdsSetScope(iOrderHandle, 1, lpucKeyBuffer, lpusLength, 1);
            GoTop();
            ACE32.Assert(retVal);
            return retVal == 0;

        }

        public override bool OrderScopeBottomRaw(params object[] args)
        {
            return OrderScopeBottomRaw(false, args);
        }

        public override bool OrderScopeBottomRaw(bool timestamp, params object[] args)
        {
            // Sets only the bottom boundary, with the same value types as OrderScopeTopRaw.
            ACE32.Assert(ACE32.AdsInitRawKey(iOrderHandle));

            for (int i = 0; i < args.Length; i = i + 2)
            {
                String uField = (string)args[i];
                object uKey = args[i + 1];
                if (uKey is string)
                {
                    ACE32.AdsSetString(iOrderHandle, uField, (string)uKey, (uint)((string)uKey).Length);
                }
                else if (uKey is int)
                {
                    ACE32.AdsSetLong(iOrderHandle, uField, (int)uKey);
                }
                else if (uKey is long)
                {
                    ACE32.AdsSetLong(iOrderHandle, uField, (int)((long)uKey));
                }
                else if (uKey is double)
                {
                    int lpusValueLen = ACE32.AdsSetDouble(iOrderHandle, uField, (double)uKey);
                }
                else if (uKey is DateTime)
                {
                    string dat = ((DateTime)uKey).ToString("MM'/'dd'/'yyyy");
                    var retvar = ACE32.AdsSetDate(iOrderHandle, uField, dat, (ushort)dat.Length);
                    if (timestamp)
                    {
                        ACE32.Assert(ACE32.AdsSetMilliseconds(
                          iOrderHandle, // handle to the field's parent table
                          uField, // Name of the field
                          (int)((DateTime)uKey).TimeOfDay.TotalMilliseconds
                          ));
                    }
                }
            }

            ushort lpusLength;
            ACE32.AdsGetKeyLength(iOrderHandle, out lpusLength);
            byte[] lpucKeyBuffer = new byte[lpusLength];
            ACE32.AdsBuildRawKey(iOrderHandle, lpucKeyBuffer, ref lpusLength);
            int retVal = ACE32.AdsSetScope(iOrderHandle, 2, lpucKeyBuffer, lpusLength, 1);
            GoTop();
            ACE32.Assert(retVal);
            return retVal == 0;
        }

 
        /// <summary>
        /// Opgeven range indexen
        /// </summary>
        public override void ClearScope()
        {
            // Clears top (1) and bottom (2) on the current order only; ClearAllScopes goes through
            // the table handle instead.
            ACE32.AdsClearScope(iOrderHandle, 1);
            ACE32.AdsClearScope(iOrderHandle, 2);
        }
        public override void ClearAllScopes()
        {
            ACE32.AdsClearAllScopes(iTableHandle);
        }

        public override void Pack()
        {
            // lZap is set after a pack that has passed the Assert.
            ACE32.Assert(ACE32.AdsPackTable(iTableHandle));
            lZap = true;
        }

        public override void PutRecordConvertDBF(object[] aContents, string[] Velden, Func<string, Exception, bool> exceptionHandler = null)
        {
            // aContents and Velden are matched by index, so Velden must be at least as long as
            // aContents. TimeSpan values and null field names are skipped, and each write goes
            // through base.FieldPut.
            uint n = (uint)aContents.Length;
            for (int i = 0; i < n; i++)
            {
                if (!(aContents[i] is TimeSpan))
                {
                    if (Velden[i] != null)
                    {
                      try
                      {
                        base.FieldPut(Velden[i], aContents[i]);
                      }
                      catch (Exception e)
                      {
                        // If the handler returns true, the error is swallowed and the loop
                        // continues; if it returns false, the error is rethrown. Without a handler
                        // the error is traced and the loop continues.
                        if (exceptionHandler != null)
                        {
                          if (!exceptionHandler(Velden[i], e))
                          {
                            throw;
                          }
                        }
                        else
                        {
                          Trace.WriteLine("Fout bij wegschrijven veld: " + Velden[i] + "\r\n" + e.ToString());
                        }
                      }
                    }
                }
            }
        }

        public override bool Recall()
        {
            int iRetVal = 0;
            iRetVal = ACE32.AdsRecallRecord(iTableHandle);
            if (iRetVal != 0)
            {
                throw new AdsException(iRetVal, "Pelvirel couldn't recall record in Table {0}".F(cFileName));
            }
            return iRetVal == 0;
        }

        public override bool RecallAll()
        {
            // Walks the current order from top to bottom and recalls each record flagged as
            // deleted. It returns true unless Recall throws.
            GoTop();
            while (!Eof)
            {
                if (Deleted)
                {
                    Recall();
                }
                Skip(1);
            }
            return true;
        }

        public override void RefreshRecord()
        {
            // The result code is ignored. RefreshTable below refreshes only the current record as
            // well.
            int iRetVal = ACE32.AdsRefreshRecord(iTableHandle);
        }
        
        public override void RefreshTable()
        {
            RefreshRecord();
        }

        public override bool ReindexPageSize1024()
        {
            int iRetVal = 0;

            // Rebuilds the table's indexes with page size 1024; a failure throws.
            iRetVal = ACE32.AdsReindex61(iTableHandle, 1024);
            if (iRetVal != 0)
            {
                throw new AdsException(iRetVal, "Pelvirel couldn't reindex table {0}.".F(cFileName));
            }
            return iRetVal == 0;
        }
        
        public override bool Reindex(bool online)
        { 
            // online is ignored, and a failure throws.
            int iRetVal = ACE32.AdsReindex(iTableHandle);
            if (iRetVal != 0)
            {
                throw new AdsException(iRetVal, "Pelvirel couldn't reindex table {0}.".F(cFileName));
            }
            return iRetVal == 0;
        }

        public override void ResetNotification()
        {
            // Turns lSendNotifications back on after SuspendNotification has cleared it.
            lSendNotifications = true;

        }

        public override bool RLock(uint nRecordNumber, int counter = 20, int sleep = 200)
        {
            // One attempt, then up to counter retries sleep ms apart; with the defaults that is 21
            // attempts and up to four seconds of sleeping. Record 0 means the current record,
            // which is why the trace logs RecNo in that case.
            int index = 0;
            int iRetVal = 0;
            iRetVal = ACE32.AdsLockRecord(iTableHandle, nRecordNumber);

            while (index < counter && iRetVal != 0)
            {
                System.Threading.Thread.Sleep(sleep);
                iRetVal = ACE32.AdsLockRecord(iTableHandle, nRecordNumber);

                index++;
            }

            IsRecordGelockt(false, true);
            // A failed lock is traced only when retries took place. The trace reports the retry
            // count and the time spent, for example 20 of 20 and 00:00:04.
            if (index > 0)
            {
                if (iRetVal != 0)
                {
                    Pelvirel.FTrace.WriteLine("{0} van {1} RLock pogingen lukte niet (dat vertraagde: {2}). Table:{3}, recno:{4}, AdsErrorCode:{5}",
                                            index, counter, TimeSpan.FromMilliseconds(index * sleep), cFileName, (nRecordNumber != 0) ? (int)nRecordNumber : RecNo, iRetVal);
                }
            }
            return iRetVal == 0;
        }


        public override bool RLockFast()
        {
            int iRetVal = 0;
            // Locks the current record with a single attempt and no retry.
            iRetVal = ACE32.AdsLockRecord(iTableHandle, 0);
            IsRecordGelockt(false, true);
            return iRetVal == 0;
        }
        
       public override bool RLock() 
        {
            // Locks the current record with the default retries.
            return RLock(0);
        }

        public override bool RLockAdvisory()
        {
            return RLock();
        }

        public override bool RLockVerify(uint iRecNo, bool lHeldLock)
        {
            int iRetVal = 0;
            // Tests whether the record can be locked: if the caller did not already hold the lock,
            // a successful lock is released right away. With iRecNo 0, that release is Unlock(0),
            // which unlocks the whole table.
            iRetVal = ACE32.AdsLockRecord(iTableHandle, iRecNo);
            if (iRetVal == 0 && lHeldLock == false)
            {
                Unlock((int)iRecNo);
            }
            return iRetVal == 0;
        }

        public override bool RLockVerify(bool lHeldLock)
        {
            return this.RLockVerify(0, lHeldLock);
        }

        public override bool RLockVerifyAdvisory(bool lHeldLock)
        {
            return this.RLockVerify(lHeldLock);
        }

        public override bool IsRecordLocked(uint recno)
        {
          ushort lpbLocked = 0;
          ACE32.AdsIsRecordLocked(iTableHandle, recno, ref lpbLocked);
          return lpbLocked == 1;
        }

        private bool LockTable()
        {
            // One attempt plus up to 20 retries 200 ms apart.
            int counter = 20;
            int retVal = 0;

            retVal = ACE32.AdsLockTable(iTableHandle);
            while (counter > 0 && retVal != 0)
            {
                Thread.Sleep(200);
                retVal = ACE32.AdsLockTable(iTableHandle);
                counter--;
            }

            IsRecordGelockt(true, true);

            return retVal == 0;
        }

        public override bool Seek(object uKey, bool lSoftSeek, bool lLast)
        {
            CheckRecordModified();

            // The key is uKey.ToString(), sent as key type 2. A soft seek uses flag 1 and an exact
            // one flag 2; lLast uses AdsSeekLast, which takes no soft flag. The result code goes
            // to ACE32.Assert.
            ushort iSeekFlag = (ushort)(lSoftSeek ? 1 : 2);
            string cKey = uKey.ToString();
            ushort lpbFound = 0;
            int iRetVal = 0;
            if (lLast)
                iRetVal = ACE32.AdsSeekLast(iOrderHandle, cKey, (ushort)cKey.Length, 2, ref lpbFound);
            else
                iRetVal = ACE32.AdsSeek(iOrderHandle, cKey, (ushort)cKey.Length, 2, iSeekFlag, ref lpbFound);
            ACE32.Assert(iRetVal);

            RelRecno = 0;
            currentRecno = -1;
            isRecordModified = false;
            OnRecordMoved();

            SeekStatistics.UpdateSeekStatistics(this.Name, this.OrderIndexName);

            return (lpbFound != 0);
        }

        public override bool SeekDouble(double key)
        {
            CheckRecordModified();

            ushort lpbFound = 0;
            // Passes the double itself as an 8-byte key with type 4 and exact flag 2. Unlike the
            // other seeks, it does not call OnRecordMoved.
            ACE32.Assert(ACE32.AdsSeek(iOrderHandle, key, (ushort)sizeof(double), 4, 2, ref lpbFound));

            RelRecno = 0;
            currentRecno = -1;
            isRecordModified = false;


            SeekStatistics.UpdateSeekStatistics(this.Name, this.OrderIndexName);

            return (lpbFound != 0);
        }


  
        public override bool SeekSoft(object uKey)
        {
            return Seek(uKey, true, false);
        }

        public override bool Seek(object uKey)
        {
            return Seek(uKey, false, false);
        }

        public override bool SeekLast(object uKey)
        {
            return Seek(uKey, false, true);
        }

        public override bool SeekLong(long uKey)
        {
            // The long goes through Seek(object), so it is sent as its decimal text.
            return Seek(uKey);
        }

        public override bool SetFilterNOTAOF(string cFilter, bool exact = false)
        {
            int iRetVal = 0;

            // Uses AdsSetFilter instead of an AOF. An empty text sets nothing and leaves the
            // previous filter in place, but the optimization level is still read and traced.
            if (cFilter.Length > 0)
            {
                this.cFilter = cFilter;
                cFilterExact = exact;
                ACE32.AdsSetExact22(iTableHandle, exact ? (ushort)1 : (ushort)0);
                iRetVal = ACE32.AdsSetFilter(iTableHandle, cFilter);
                currentRecno = -1;
                RelRecno = 0;
                // A failed filter is reported only on a table that is not empty; on an empty table
                // the error is dropped.
                if (iRetVal != 0 && !this.Empty)
                {
                    throw new AdsException(iRetVal, "Pelvirel couldn't set filter " + cFilter + " on Table {0}.".F(cFileName));
                }
            }
            
            //Controle
            ushort oFilterOption;
            var optionBuffer = new StringBuilder(new string(' ', 500));
            ushort optionBufferLen = 500;
            ACE32.AdsGetAOFOptLevel(iTableHandle, out oFilterOption, optionBuffer, ref optionBufferLen);

            FTrace.WriteLine(cFilter + ":" + oFilterOption + ":" + optionBuffer);

            isRecordModified = false;
            return (iRetVal == 0);
        }

        public override void SetExact(bool exact)
        {
            ACE32.AdsSetExact22(iTableHandle, exact ? (ushort)1 : (ushort)0);
        }

        public override bool SetFilter(System.Linq.IQueryable filter, bool exact = false, bool raw = false)
        {
            // AdsFilterFormatter turns the expression tree into filter text, and raw is ignored.
            return SetFilter(AdsFilterFormatter.Format(filter.Expression), exact);
        }

        public override bool SetFilter(string cFilter, bool exact = false, bool validate = false)
        {
            int iRetVal = 0;

            // Sets the text as an AOF with mode 2 and stores it with the exact flag for
            // IsFilterSet and Suspend. As in SetFilterNOTAOF, an error is thrown only when the
            // table is not empty.
            if (cFilter.Length > 0)
            {
                this.cFilter = cFilter;
                cFilterExact = exact;
                ACE32.AdsSetExact22(iTableHandle, exact ? (ushort)1 : (ushort)0);
                iRetVal = ACE32.AdsSetAOF(iTableHandle, cFilter, 2);
                currentRecno = -1;
                RelRecno = 0;
                isRecordModified = false;
                if (iRetVal != 0 && !this.Empty)
                {
                    throw new AdsException(iRetVal, "Pelvirel couldn't set filter " + cFilter + " on Table {0}.".F(cFileName));
                }
            }

            // A blank text throws after the block above: "" sets nothing, while "  " is first sent
            // to ACE32 and then rejected.
            if (cFilter.Trim() == "")
                throw new Exception("Er wordt een lege filter gezet, maar dit doet niks! Wat wil je nou eigenlijk?");

            //Controle
            ushort oFilterOption;
            var optionBuffer = new StringBuilder(new string(' ', 500));
            ushort optionBufferLen = 500;
            // The optimization level is read but, unlike in SetFilterAOF, not traced.
            ACE32.AdsGetAOFOptLevel(iTableHandle, out oFilterOption, optionBuffer, ref optionBufferLen);

            return (iRetVal == 0);
        }

        public override void AOFAddRecords(Int32 RecordToAdd)
        {
              // Adds a single record with mode 1 but sets neither aOFRecordsInFilter nor
              // AOFAddedRecords, so IsFilterSet does not reflect it.
              ACE32.AdsCustomizeAOF(iTableHandle, 1, new uint[] { (uint)RecordToAdd }, 1);
        }

        private
            uint[] _AOFAddedRecords = null;

        public override uint[] AOFAddedRecords
        {
            get { return _AOFAddedRecords; }
            set { _AOFAddedRecords = value; }
        }

        public override void AOFAddRecords(int[] recordsToAdd)
        {
            AOFAddRecords(recordsToAdd.Select(a => (uint)a).ToArray());
        }

        public override void AOFAddRecords(uint[] recordsToAdd)
        {
            // Marks the filter as customized and keeps the array before passing it with mode 1;
            // AOFRemoveRecords uses mode 2.
            aOFRecordsInFilter = true;
            AOFAddedRecords = recordsToAdd;
            ACE32.AdsCustomizeAOF(iTableHandle, (uint)AOFAddedRecords.Length, AOFAddedRecords, 1);
        }

        public override void AOFRemoveRecords(uint[] recordsToRemove)
        {
          aOFRecordsInFilter = true;
          ACE32.AdsCustomizeAOF(iTableHandle, (uint)recordsToRemove.Length, recordsToRemove, 2);
        }

        public override bool SetFilterAOF( string cFilter, bool exact = false)
        {
            // Like SetFilter, but with AOF mode 1 and an Assert in place of the empty-table check.
            // An empty text sets nothing and does not throw.
            int iRetVal = 0;

            if (cFilter.Length > 0)
            {
                this.cFilter = cFilter;
                cFilterExact = exact;
                ACE32.AdsSetExact22(iTableHandle, exact ? (ushort)1 : (ushort)0);
                iRetVal = ACE32.AdsSetAOF(iTableHandle, cFilter, 1);
                currentRecno = -1;
                RelRecno = 0;
                isRecordModified = false;

                ACE32.Assert(iRetVal, "Pelvirel couldn't set filter @ Table {0}, Filter {1}.".F(cFileName, cFilter));
            }

            //Controle
            ushort oFilterOption;
            var optionBuffer = new StringBuilder(new string(' ', 500));
            ushort optionBufferLen = 500;
            ACE32.AdsGetAOFOptLevel(iTableHandle, out oFilterOption, optionBuffer, ref optionBufferLen);

            FTrace.WriteLine(cFilter + ":" + oFilterOption + ":" + optionBuffer);

            return (iRetVal == 0);
        }

        /// <summary>
        /// Zoek met contains (full text)
        /// </summary>
        public override bool FTSFilter( string veld, string tekstTeZoeken, string extraFilter, bool exact = false)
        {
            // Double quotes are removed from the search text before it is quoted, and a non-blank
            // extraFilter is joined with AND. veld NOTES, text say "hi" and no extra filter give
            // CONTAINS(NOTES, "say hi").
            var filter = string.Format("CONTAINS({0}, \"{1}\")" + ((extraFilter.Trim()=="") ? "" : " AND "+extraFilter), veld, tekstTeZoeken?.Replace("\"", ""));

            int iRetVal = 0;

            if (filter.Length > 0)
            {
                this.cFilter = filter;
                ACE32.AdsSetExact22(iTableHandle, exact ? (ushort)1 : (ushort)0);
                iRetVal = ACE32.AdsSetAOF(iTableHandle, filter, 1);
                currentRecno = -1;
                RelRecno = 0;
                isRecordModified = false;

                // Code 7103 is not asserted and only makes the method return false. The exact flag
                // is passed to ACE32 but not stored in cFilterExact.
                if (iRetVal!= 7103)
                  ACE32.Assert(iRetVal, "Pelvirel couldn't set filter @ Table {0}, Filter {1}.".F(cFileName, cFilter));
            }

            //Controle
            ushort oFilterOption;
            var optionBuffer = new StringBuilder(new string(' ', 500));
            ushort optionBufferLen = 500;
            ACE32.AdsGetAOFOptLevel(iTableHandle, out oFilterOption, optionBuffer, ref optionBufferLen);

            FTrace.WriteLine(cFilter + ":" + oFilterOption + ":" + optionBuffer);

            return (iRetVal == 0);
        }

        public override bool SetFilterAOF_Dynamic(string cFilter, bool exact = false)
        {
            int iRetVal = 0;

            // AOF mode 2 with an Assert; no optimization level is read.
            if (cFilter.Length > 0)
            {
                this.cFilter = cFilter;
                cFilterExact = exact;
                ACE32.AdsSetExact22(iTableHandle, exact ? (ushort)1 : (ushort)0);
                iRetVal = ACE32.AdsSetAOF(iTableHandle, cFilter, 2);
                currentRecno = -1;
                RelRecno = 0;
                isRecordModified = false;

                ACE32.Assert(iRetVal, "Pelvirel couldn't set filter @ Table {0}, Filter {1}.".F(cFileName, cFilter));
            }

            return (iRetVal == 0);
        }


        public override string GetFilterAOF()
        {
            // Uses a fixed buffer of 1024 characters and, unlike the Filter getter, does not try
            // again with a larger size.
            ushort sBufferLen = 1024;
            StringBuilder tueFilter = new StringBuilder("".PadRight(sBufferLen, ' '), sBufferLen);

            ACE32.AdsGetAOF(iTableHandle, tueFilter, ref sBufferLen);
            return tueFilter.ToString().Trim();
        }

        public override void DescendOrder()
        {
            // Direction 1 descends and 0 ascends, on the current order handle.
            ACE32.Assert(ACE32.AdsSetIndexDirection(iOrderHandle, 1));
        }

        public override void AscendOrder()
        {
            ACE32.Assert(ACE32.AdsSetIndexDirection(iOrderHandle, 0));
        }

        /// <summary>
        /// Zet de orde nummeriek
        /// </summary>
        /// <param name="uOrder">De order</param>
        /// <returns>Geeft aan of het zetten gelukt is</returns>
        public override bool SetOrder(int uOrder)
        {
            // Order 0 returns to natural order by pointing iOrderHandle at the table handle. Any
            // other number is looked up by position. A failed lookup returns false and keeps the
            // old handle, although cOrder already holds the new number.
            int iRetVal = 0;
            IntPtr hOrder = IntPtr.Zero;
            currentRecno = -1;
            RelRecno = 0;
            isRecordModified = false;

            cOrder = uOrder.ToString();

            if (uOrder == 0)
            {
                iOrderHandle = iTableHandle;
                GoTop();
            }
            else
            {
                iRetVal = ACE32.AdsGetIndexHandleByOrder(iTableHandle, (ushort)uOrder, ref hOrder);
                if (iRetVal != 0) return false;

                iOrderHandle = hOrder;
                // Scopes are cleared on the newly selected order, and the pointer goes to its top.
                ClearScope();
                GoTop();
            }
            ACE32.Assert(iRetVal);
            return iRetVal == 0;
        }

        public override bool HasOrder()
        {
            // True when an index order is selected, that is, when the order handle differs from
            // the table handle.
            return iOrderHandle != iTableHandle;
        }

        /// <summary>
        /// Zet de orde via character
        /// </summary>
        /// <param name="uOrder">De order</param>
        /// <returns>Geeft aan of het zetten gelukt is</returns>
        public override bool SetOrder(string uOrder)
        {
            // cOrder is stored in upper case before the lookup, even if that fails. On success the
            // pointer goes to the top. A failed lookup is asserted only for a non-blank name, so
            // SetOrder("") just returns false.
            int iRetVal;
            IntPtr hOrder = IntPtr.Zero;
            cOrder = uOrder.ToUpper();
                iRetVal = ACE32.AdsGetIndexHandle(iTableHandle, uOrder, out hOrder);
                if (iRetVal == 0)
                {
                    iOrderHandle = hOrder;
                    GoTop();
                }
            if (uOrder.Trim() != "")
            {
              ACE32.Assert(iRetVal);
            }
            return iRetVal == 0;
        }

        public override bool SetOrderFast(string uOrder)
        {
            int iRetVal;
            IntPtr hOrder = IntPtr.Zero;
            // Skips the lookup when uOrder equals cOrder exactly. Because cOrder is upper case,
            // calling SetOrderFast("ID") twice skips the second lookup, while "id" twice looks up
            // both times. The pointer is not moved to the top.
            if (cOrder == uOrder)
                return true;
            cOrder = uOrder.ToUpper();
                iRetVal = ACE32.AdsGetIndexHandle(iTableHandle, uOrder, out hOrder);
                if (iRetVal == 0)
                {
                    iOrderHandle = hOrder;
                }
            currentRecno = -1;
            RelRecno = 0;
            isRecordModified = false;
            ACE32.Assert(iRetVal);
            return iRetVal == 0;
        }

        /// <summary>
        /// Haalt de orde op
        /// </summary>
        /// <returns>De orde (huidige sortering) met een naam</returns>
        public override string GetOrder()
        {
            return cOrder;
        }

        public override bool Skip(int nRecordCount)
        {
            // Stamps pending audit fields on the record being left, then skips through the order
            // handle. A failure throws, and both caches are reset.
            CheckRecordModified();

            int iRetVal = 0;
            iRetVal = ACE32.AdsSkip(iOrderHandle, nRecordCount);
            if (iRetVal != 0)
            {
                throw new AdsException(iRetVal, "Pelvirel couldn't skip " + cFileName);
            }
            RelRecno = 0;
            currentRecno = -1;
            isRecordModified = false;
            return iRetVal == 0;
        }
        public override bool Skip()
        {
            return Skip(1);
        }

        public override bool SkipUnique(int nRecordCount)
        {
            CheckRecordModified();

            int iRetVal = 0;
            // Same as Skip, but through AdsSkipUnique.
            iRetVal = ACE32.AdsSkipUnique(iOrderHandle, nRecordCount);
            if (iRetVal != 0)
            {
                throw new AdsException(iRetVal, "Pelvirel couldn't skip unique " + cFileName);
            }
            RelRecno = 0;
            currentRecno = -1;
            isRecordModified = false;
            return iRetVal == 0;
        }

        public override void SuspendNotification()
        {
            lSendNotifications = false;
        }

        public override bool Unlock()
        {
            return Unlock(0);
        }

        public override bool Unlock(int nRecordNumber)
        {
            int iRetVal = 0;
            // 0 unlocks the whole table instead of the current record; RUnlock releases the
            // current record's lock.
            if (nRecordNumber == 0)
            {
                UnLockTable();
            }
            else
            {
                iRetVal = ACE32.AdsUnlockRecord(iTableHandle, (uint)nRecordNumber);
                IsFlushed(false, true);
            }
            return iRetVal == 0;
        }

        public override bool RUnlock()
        {
            int iRetVal = 0;
            // Record number 0 addresses the current record, as in RLock.
            iRetVal = ACE32.AdsUnlockRecord(iTableHandle, 0);
            IsFlushed(false, true);
            return iRetVal == 0;
        }

        public override void UnLockTable()
        {
            ACE32.AdsUnlockTable(iTableHandle);
            IsFlushed(true, true);
        }

        public override bool Zap()
        {
            int iRetVal = 0;
            // Any non-zero code throws, so the method returns only true.
            iRetVal = ACE32.AdsZapTable(iTableHandle);
            if (iRetVal != 0)
                throw new AdsException(iRetVal, "Pelvirel couldn't zap table {0}.".F(cFileName));
            return iRetVal == 0;
        }

        public override void CacheRecords(int number)
        {
            // The count is passed as a ushort.
            ACE32.AdsCacheRecords(iTableHandle, (ushort)number);
        }

        /// <summary>
        /// Returned by FieldGetC on code 5068; its 513 spaces match that method's buffer size.
        /// </summary>
        private static readonly String return5068Value = new string(' ', 513);

        /// <summary>
        /// Copies the current record to DataPath\FSBackup\&lt;FileName&gt;.ADT with who, when and
        /// why. This happens only when DataPath contains Pelvirel.add and FileName has no backslash.
        /// Otherwise the method returns true and Delete proceeds without a copy.
        /// </summary>
        protected virtual bool RecordToBackup(DbTable.DeleteRedenen deleteReden = DbTable.DeleteRedenen.Onbekend)
        {
            // CheckBackupConnection is called first, so oConnection must be set.
            bool retval = true;
            oConnection.CheckBackupConnection();

            if (oConnection.Assistent.FileExists(oConnection.DataPath + "Pelvirel.add") && this.FileName.IndexOf("\\") == -1)
            {
                string cBackupTable = oConnection.DataPath + "FSBackup\\" + this.FileName + ".ADT";
                AdsField[] dBStruct = DBStructCache;

                // Nog geen deleted table aanwezig? 
                if (this.oDeletedTable == null && !oConnection.Assistent.FileExists(cBackupTable))
                {
                    // The backup structure is the cached table structure plus six fields. It is
                    // created only when no backup table is open and the file does not exist yet.
                    AdsField[] dBStruct_temp = new AdsField[dBStruct.GetLength(0) + 6];
                    dBStruct.CopyTo(dBStruct_temp, 0);

                    // Standaard structuur van backup tabel
                    dBStruct_temp[dBStruct_temp.GetLength(0) - 6] = new AdsField("DEL_USER", AdsFieldType.String, 8, 0);
                    dBStruct_temp[dBStruct_temp.GetLength(0) - 5] = new AdsField("DEL_DATE", AdsFieldType.Date, 4, 0);
                    dBStruct_temp[dBStruct_temp.GetLength(0) - 4] = new AdsField("DEL_TIME", AdsFieldType.String, 5, 0);
                    dBStruct_temp[dBStruct_temp.GetLength(0) - 3] = new AdsField("DEL_FUNC", AdsFieldType.String, 64, 0);
                    dBStruct_temp[dBStruct_temp.GetLength(0) - 2] = new AdsField("DEL_IP", AdsFieldType.String, 15, 0);
                    dBStruct_temp[dBStruct_temp.GetLength(0) - 1] = new AdsField("DEL_INFO", AdsFieldType.Numeric, 4, 0);

                    retval = CreateBackupTable(cBackupTable, dBStruct_temp);
                }
                if (retval)
                {
                    if (this.oDeletedTable == null)
                    {
                        // The backup table is opened shared on BackupHandle once and kept in
                        // oDeletedTable for later deletes.
                        this.oDeletedTable = new AdsTable(cBackupTable, true, oConnection.BackupHandle);
                    }
                    this.oDeletedTable.Append();

                    // Only fields that also exist in the backup table are copied, so a backup file
                    // with fewer columns still accepts the record.
                    foreach (var f in dBStruct)
                    {
                        if (oDeletedTable.FieldPos(f.FieldName) > 0)
                            this.oDeletedTable.FieldPut(f.FieldName, (FieldGet(f.FieldName)));
                    }
                    this.oDeletedTable.FieldPut("DEL_USER", oConnection.UserId);
                    this.oDeletedTable.FieldPut("DEL_DATE", oConnection.Assistent.GetDateTimeNow());
                    // DEL_TIME holds the first five characters of the invariant long time
                    // HH:mm:ss, so 09:05:33 is stored as 09:05. DEL_DATE comes from
                    // Assistent.GetDateTimeNow, while the time comes from the local clock.
                    this.oDeletedTable.FieldPut("DEL_TIME", DateTime.Now.ToString(CultureInfo.InvariantCulture.DateTimeFormat.LongTimePattern, CultureInfo.InvariantCulture.DateTimeFormat).Substring(0,5));
                    // DEL_IP and DEL_INFO are written only when the backup file has them; DEL_INFO
                    // receives the delete reason as a number.
                    if (oDeletedTable.FieldExists("DEL_IP")) oDeletedTable.FieldPut("DEL_IP", FIPAddress.GetLocalIpAddress());
                    if (oDeletedTable.FieldExists("DEL_INFO")) oDeletedTable.FieldPut("DEL_INFO", (int)deleteReden);
                    // Unlock() without a number unlocks the whole backup table, then Commit writes
                    // the appended record.
                    this.oDeletedTable.Unlock();
                    this.oDeletedTable.Commit();
                }

            }

            return retval;
        }

        private bool CreateBackupTable(string cFullPath, AdsField[] aDBStruct)
        {
            // Builds the field list as name,type,length,decimals entries joined by semicolons,
            // such as DEL_USER,Character,8,0;DEL_DATE,Date,4,0. The file is created on
            // BackupHandle with the same numeric type arguments that Init(string) passes when
            // opening.
            int retVal = 0;
            int i = 0;
            string cTemp = "";
            string cTemp2 = "";
            IntPtr hTable = IntPtr.Zero;

            for (i = 0; i < aDBStruct.Length; i++)
            {
                if (aDBStruct[i].FieldType == AdsFieldType.String)
                {
                    cTemp = "Character";
                }
                else if (aDBStruct[i].FieldType == AdsFieldType.Date)
                {
                    cTemp = "Date";
                }
                else if (aDBStruct[i].FieldType == AdsFieldType.Logical)
                {
                    cTemp = "Logical";
                }
                else if (aDBStruct[i].FieldType == AdsFieldType.Memo)
                {
                    cTemp = "Memo";
                }
                else if (aDBStruct[i].FieldType == AdsFieldType.Double)
                {
                    cTemp = "Double";
                }
                else if (aDBStruct[i].FieldType == AdsFieldType.Integer)
                {
                    cTemp = "Integer";
                }
                else if (aDBStruct[i].FieldType == AdsFieldType.Numeric)
                {
                    cTemp = "Numeric";
                }
                else if (aDBStruct[i].FieldType == AdsFieldType.CompactDate)
                {
                    cTemp = "CompactDate";
                }
                else if (aDBStruct[i].FieldType == AdsFieldType.VarChar)
                {
                    cTemp = "VarChar";
                }
                else if (aDBStruct[i].FieldType == AdsFieldType.Image)
                {
                    cTemp = "Image";
                }
                else if (aDBStruct[i].FieldType == AdsFieldType.Binary)
                {
                    cTemp = "Binary";
                }
                else if (aDBStruct[i].FieldType == AdsFieldType.ShortInt)
                {
                    cTemp = "ShortInt";
                }
                else if (aDBStruct[i].FieldType == AdsFieldType.Time)
                {
                    cTemp = "Time";
                }
                else if (aDBStruct[i].FieldType == AdsFieldType.TimeStamp)
                {
                    cTemp = "TimeStamp";
                }
                else if (aDBStruct[i].FieldType == AdsFieldType.AutoInc)
                {
                    // AutoInc becomes Integer, so copied values are stored as plain integers.
                    // ModTime becomes TimeStamp and RowVersion becomes Double.
                    cTemp = "Integer";
                }
                else if (aDBStruct[i].FieldType == AdsFieldType.Raw)
                {
                    cTemp = "Raw";
                }
                else if (aDBStruct[i].FieldType == AdsFieldType.CurDouble)
                {
                    cTemp = "CurDouble";
                }
                else if (aDBStruct[i].FieldType == AdsFieldType.ModTime)
                {
                    cTemp = "TimeStamp";
                }
                else if (aDBStruct[i].FieldType == AdsFieldType.RowVersion)
                {
                    cTemp = "Double";
                }
                // cTemp is not reset for each field, so a type missing from the chain repeats the
                // previous field's type name, or is empty for the first field.
                cTemp2 = cTemp2 + aDBStruct[i].FieldName + "," + cTemp + "," + aDBStruct[i].FieldLen + "," + aDBStruct[i].FieldDec;
                if (i < aDBStruct.Length - 1)
                {
                    cTemp2 = cTemp2 + ";";
                }
            }
            retVal = ACE32.AdsCreateTable(oConnection.BackupHandle, cFullPath, "", 3, 1, 1, 2, 0, cTemp2, out hTable);
            ACE32.Assert(retVal);

            // The handle is closed right away; RecordToBackup opens the file again as an AdsTable.
            ACE32.AdsCloseTable(hTable);
            return retVal == 0;
        }
        public override DbTable SourceTable
        {
            get
            {
                return this;
            }
        }

        public override void Reset()
        {
        }

        public override int GetNewIDValue()
        {
            // Locks this table, reads the highest ID through a second instance ordered on ID, and
            // adds 1, so a last ID of 41 gives 42. The lock is released only after that instance
            // has closed. If the lock still fails after 21 attempts, the method throws.
            if (LockTable())
            {
                var TableID = oConnection.OpenTable(cFileName);
                TableID.SetOrder("ID");
                TableID.GoBottom();
                var retval = TableID.FieldGetI("ID") + 1;
                TableID.Close();
                UnLockTable();
                return retval;
            }
            else
            {
                throw new Exception("AdsTable.GetNewIDValue: geen lock table");
            }
        }

        public override void AttachTrigger(params object[] field_values) { }

        public override void DetachTrigger() { }

        public override bool IsValid
        {
            get
            {
                return Used;
            }
        }

        public override bool HasRecordsInFilter()
        {
            // False only when the table is at both BOF and EOF.
            return !this.Bof || !this.Eof;
        }

        public override void FieldPut(string fieldName, string value, bool unicode = false)
        {
            // UTF-8 is used only when it is requested and the value is not blank; blank values go
            // through the plain overload.
            if (unicode && value.Trim() != "")
            {
                FieldPutUTF8(fieldName, value);
            }
            else
            {
                FieldPut(fieldName, value);
            }
        }

        public override bool Exists(object uKey)
        {
          // Looks up the key as text with key type 2 and asserts the result code; only the found
          // flag is returned.
          string cKey = uKey.ToString();

          ushort lpbFound = 0;
          int lRetVal = ACE32.AdsLookupKey(iOrderHandle, cKey, (ushort)cKey.Length, 2, ref lpbFound);

          ACE32.Assert(lRetVal);
          return (lpbFound != 0);
        }

        public override bool Exists( params object[] args)
        {
          // Performs a full Seek on the field/value pairs, which moves the pointer.
          return this.Seek(args);
        }

        public override IEnumerable<IndexBTree> GetIndexes()
        {
          // Lazy: the handles are fetched when enumeration starts. Names use a 50-character buffer
          // and expressions a 500-character buffer, and each index becomes an IndexAds carrying
          // its expression.
          ushort len;
          ACE32.AdsGetNumIndexes(iTableHandle, out len);
          IntPtr[] ahIndex = new IntPtr[len];
          ACE32.AdsGetAllIndexes(iTableHandle, ahIndex, out len);
          IndexCollection indexes = new IndexCollection();
          foreach (var h in ahIndex)
          {
            var name = new StringBuilder(50);
            ushort name_len = 50;
            ACE32.AdsGetIndexName(h, name, ref name_len);
            var exp = new StringBuilder(500);
            ushort exp_len = 500;
            ACE32.AdsGetIndexExpr(h, exp, ref exp_len);
            
            var index = new IndexAds(name.ToString());
            ((IndexBase)index).IndexDbExpression = exp.ToString();
            yield return index;

          }
        }
        
        public override bool CanDeleteManyRecords()
        {
          // True when any index has the name del, compared through NameLower.
          return this.GetIndexes().Any(a => ((IndexBase)a).NameLower == "del");
        }

        
        public void Suspend()
        {
          // Saves the order position, the filter text read from ACE32, the exact flag and the
          // alias, then closes. Record customizations, scopes and the record position are not
          // saved.
          suspend = new SuspendData
          {
            IndexOrd = this.IndexOrd(),
            Filter = this.Filter,
            FilterExact = this.cFilterExact,
            Name = this.Name
          };
          this.Close();
        }

        public void Resume()
        {
          // Must follow Suspend. It reopens the table shared on the connection handle, which
          // registers it again, restores the order by position, and applies a saved filter again
          // through SetFilter with AOF mode 2.
          Init(FileName, true, oConnection.Handle);
          this.SetOrder(suspend.IndexOrd);
          if (suspend.Filter.IsSet())
          {
            this.SetFilter(suspend.Filter, suspend.FilterExact, false);
          }
        }

        public override bool RefreshCalculatedFields()
        {
          return false;
        }

        private class SuspendData
        {
          public int IndexOrd;
          public string Filter;
          public bool FilterExact;
          public string Name;

        }

        /// <summary>
        /// Static, so one AdsIsamFilter is created on first use and shared by all instances.
        /// </summary>
        private static AdsIsamFilter isamFilterBuilder;
        public override IsamFilterBuilder IsamFilterBuilder
        {
          get { return isamFilterBuilder ?? (isamFilterBuilder = new AdsIsamFilter()); }
        }

        public override bool SetFilter(IsamFilter cFilter, bool exact = false)
        {
          return SetFilter(cFilter.Filter, exact);
        }

        public override Guid FieldGetGuid(string cField)
        {
          try
          {
            // A blank field gives Guid.Empty. Text that is not a GUID is traced with the table and
            // record number and also gives Guid.Empty.
            String str = FieldGetC(cField);
            if (String.IsNullOrWhiteSpace(str)) {
              return Guid.Empty;
            }
            return new Guid(str);
          }
          catch (Exception e)
          {
            FTrace.WriteLine("Ongeldige GUID in tabel {0} op recordnumber {1}", Name, RecNo);
            FTrace.WriteLine(e.Message);
            return Guid.Empty;
          }
        }

        public override Guid FieldPutGuid(string uFieldName, Guid uNewValue)
        {
          // Writes the 32-digit form without hyphens (format N), while FieldPut(string, Guid)
          // writes the default 36-character form with hyphens.
          FieldPut(uFieldName, uNewValue.ToString("N"));
          return uNewValue;
        }

        public override DbTable MarkAsThreadSafe()
        {
          // Returns the same instance unchanged.
          return this;
        }

        public override DbTable GetRoot()
        {
          return this;
        }

        private struct SeekKey
        {
            /// <summary>
            /// Raw key bytes and their length, both filled by AdsBuildRawKey in BuildSeekKey.
            /// </summary>
            public byte[] Key;
            public ushort Length;
        }

        public override Guid FieldPut(string uFieldName, Guid uNewValue)
        {
          FieldPut(uFieldName, uNewValue.ToString());
          return uNewValue;
        }
    }
}
