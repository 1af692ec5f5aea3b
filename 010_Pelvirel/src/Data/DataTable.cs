/*
 * Presents the records of a wrapped DbTable in an order of its own: by article text, then by
 * article length. Nearly every other call passes straight to that wrapped table. RefreshData walks
 * the whole source, builds one sort key per record, sorts the keys and stores the result in mapper
 * as record numbers plus PARTIJNR values, with a placeholder at index 0. GoTop, GoBottom, Skip and
 * OrderKeyGoto move currentIndex through mapper, then call UpdateSourceRecord, which puts the
 * source on the mapped record and checks that its key still matches. Field reads and writes act on
 * whatever record the source is on. So RefreshData or OrderKeyCount must build the list before
 * navigating; until then mapper is empty and Eof holds.
 */
using Pelvirel.Domein;
using Pelvirel.Framework.Core.Exceptions;
using Pelvirel.Framework.Core.Legacy.Diagnostics;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace Pelvirel.Data
{
    /// <summary>
    /// Two positions must agree here: currentIndex into mapper and the source's own current record.
    /// Only the navigation members in this class update both. Goto, GotoDirect, Seek or setting
    /// RecNo move the source alone, and OrderKeyNo brings currentIndex back in line with the
    /// source's record number.
    /// </summary>
    public class DataTable : DbTable
    {
        #region Fields

        /// <summary>
        /// Every delegating member dereferences this directly, so it must be non-null before any
        /// call is made on the wrapper.
        /// </summary>
        protected DbTable source;

        /// <summary>
        /// Sorted index built by RefreshData. Slot 0 holds the placeholder Mapping(0, ""), and
        /// slots 1 to Count-1 hold one entry per source record in sort order. Entries are boxed
        /// struct values, so every read casts back with (Mapping). Example: record 5 (TULP, 50) and
        /// record 7 (ROOS, 60) give [ (0, ""), (7, key of 7), (5, key of 5) ].
        /// </summary>
        protected ArrayList mapper = new ArrayList();

        /// <summary>
        /// Pairs a source record number with the PARTIJNR text that record had when the index was
        /// built. UpdateSourceRecord uses the pair to tell whether that record number still holds
        /// the same row.
        /// </summary>
        protected struct Mapping
        {
            public Mapping(int recno, string primarykey)
            {
                RecNo = recno;
                PrimaryKey = primarykey;
            }

            public int RecNo;
            public string PrimaryKey;
        }

        /// <summary>
        /// Position in mapper: 1 is the first real entry, 0 means before the first (Bof), and Count
        /// or more means past the last (Eof). Skip clamps it to 0..Count and UpdateSourceRecord
        /// raises negatives to 0, but OrderKeyGoto can store a value above Count.
        /// </summary>
        private int currentIndex;

        private bool suspendRefreshData = false;

        #endregion

        /// <summary>
        /// Assigns through the virtual Source property, so a subclass override of its setter runs
        /// here. The index is not built yet; mapper stays empty until RefreshData or OrderKeyCount
        /// runs.
        /// </summary>
        public DataTable(DbTable source)
        {
            Source = source;
        }

        /// <summary>
        /// Working record that RefreshData fills with Recno, Primarykey and Text so the list can be
        /// sorted. After sorting it is reduced to a Mapping holding just the record number and key.
        /// </summary>
        public class MapItemDefault
        {
            private int recno;
            public string Primarykey;

            public int Recno
            {
                get { return recno; }
                set { recno = value; }
            }

            /// <summary>
            /// Starts as an empty string rather than null, so calling CompareTo on the Text of a
            /// fresh item does not throw.
            /// </summary>
            private string text = "";

            public string Text
            {
                get { return text; }
                set { text = value; }
            }

            public string Devisie { get; set; }

            public string VeilGroep { get; set; }

            public int Chrono { get; set; }

            public string ProductGroepCode { get; set; }
        }

        #region Props

        /// <summary>
        /// Definieert wat de DataTable eigenlijk beinvloedt.
        /// </summary>
        public virtual DbTable Source
        {
            get
            {
                return source;
            }
            set
            {
                source = value;
            }
        }

        public bool SuspendedRefreshData
        {
            get { return suspendRefreshData; }
            set { suspendRefreshData = value; }
        }
        #endregion

        /// <summary>
        /// Hands back the source's connection rather than one of its own.
        /// </summary>
        public override IDbConnection GetDbConnection()
        {
            return source.GetDbConnection();
        }
        #region Override DbTable
        /// <summary>
        /// Rebuilds mapper from scratch by reading every record the source yields between GoTop and
        /// Eof. It leaves the source at Eof and does not touch currentIndex, so callers must
        /// reposition afterwards; OrderKeyCount does this by restoring a saved record number. With
        /// an empty source, mapper ends up holding only the placeholder.
        /// </summary>
        public virtual void RefreshData()
        {

            // Clearing first means a rebuild never mixes old entries with new ones.
            mapper.Clear();
            List<MapItemDefault> tempList = new();
            // Starts at the source's top. The sort below, not the source's own order, decides the
            // order seen through this wrapper.
            source.GoTop();
            while (!source.Eof)
            {
                MapItemDefault newItem = new MapItemDefault();
                newItem.Recno = source.RecNo;
                // The key is read from PARTIJNR directly, while UpdateSourceRecord compares
                // against GetPrimaryKey. A subclass that overrides GetPrimaryKey must return this
                // same text, or every move fails the key check.
                newItem.Primarykey = source.FieldGetLI("PARTIJNR").ToString();
                // The sort key is the article text followed directly by the length padded with
                // zeros to ten digits. For example, text "ROOS" and length 60 give "ROOS0000000060".
                newItem.Text = source.FieldGetC("ARTTXT") + source.FieldGetI("ARTLEN").ToString("D10", System.Globalization.CultureInfo.InvariantCulture);

                tempList.Add(newItem);
                source.Skip(1);
            }

            // Sorts the keys as plain strings with culture-aware CompareTo. Because the length is
            // zero-padded, "ROOS" with length 60 sorts before "ROOS" with length 100.
            tempList.Sort((a, b) => { return a.Text.CompareTo(b.Text); });

            // The placeholder keeps real entries at 1..Count-1. That is why GoTop starts at 1 and
            // both lookup loops start at 1.
            mapper.Add(new Mapping(0, ""));

            // List.Sort is not stable, so records with equal keys can come out in any relative
            // order; this loop copies that order as it is.
            for (int t = 0; t < tempList.Count; t++)
            {
                mapper.Add(new Mapping(tempList[t].Recno, tempList[t].Primarykey));
            }

        }

        /// <summary>
        /// Writes each slot's index and record number to the trace, including the placeholder as
        /// Index 0 -&gt; Recno 0.
        /// </summary>
        public void DebugMapper()
        {
            for (int t = 0; t < mapper.Count; t++)
            {
                FTrace.WriteLine("Index {0} -> Recno {1}", t, ((Mapping)mapper[t]).RecNo);
            }
        }

        /// <summary>
        /// Moves the source to the record mapped at currentIndex. Returns true only when that
        /// record's primary key still equals the key stored at build time. An index at or past
        /// Count uses a fresh placeholder mapping. At index 0 or past the end the stored key is "",
        /// which the ToString of a long never equals, so the result there is always false. On a key
        /// mismatch the source is sent to record 0, so no stale row stays current.
        /// </summary>
        protected bool UpdateSourceRecord()
        {
            // Negatives arrive from GoBottom on an empty mapper (Count - 1 = -1) or from
            // OrderKeyGoto; raising them to 0 maps them to the placeholder.
            if (currentIndex < 0)
            {
                currentIndex = 0;
            }
            Mapping map = currentIndex < mapper.Count ? (Mapping)mapper[currentIndex] : new Mapping(0, "");
            bool resultaat = source.GotoDirect(map.RecNo);
            if (resultaat)
            {
                resultaat = (GetPrimaryKey() == map.PrimaryKey);
                if (!resultaat)
                {
                    source.GotoDirect(0);
                }
            }

            return resultaat;

        }

        /// <summary>
        /// Virtual so a subclass can compare on another key. It reads the record the source is
        /// currently on.
        /// </summary>
        protected virtual string GetPrimaryKey()
        {
            return source.FieldGetLI("PARTIJNR").ToString();
        }
        #endregion
        #region Override Table

        /// <summary>
        /// Geeft aan of DataTable op het einde is van het recordoverzicht
        /// </summary>
        public override bool Eof
        {
            // Derived from currentIndex, not from source.Eof, so moves made on the source directly
            // do not change it.
            get { return currentIndex >= mapper.Count; }
        }

        /// <summary>
        /// Geeft aan of de DataTable aan het begin staat
        /// </summary>
        public override bool Bof
        {
            // True at the placeholder slot and below. When entries exist, GoTop sets index 1, so
            // Bof is false there.
            get { return currentIndex <= 0; }
        }

        /// <summary>
        /// Bepaalt welk record momenteel aktief is.
        /// </summary>
        public override int RecNo
        {
            // Reads and sets the source's record number only. Setting it leaves currentIndex
            // unchanged; call OrderKeyNo to bring currentIndex back in line.
            get
            {
                return source.RecNo;
            }
            set
            {
                source.RecNo = value;
            }
        }
        #endregion

        #region Metoden (overridable)
        #pragma warning disable SYSLIB0052

        #region Record Positionering

        /// <summary>
        /// Closes the source; mapper keeps its entries.
        /// </summary>
        public override bool Close()
        {
            return source.Close();
        }
        #endregion
        #region Data record manipulatie methoden

        #region FieldGet datatype functies

        /// <summary>
        /// Like every FieldGet member, reads from whatever record the source is on. That is the
        /// mapped record only after a successful navigation call on this wrapper.
        /// </summary>
        public override string FieldGetC(string cField)
        {
            return source.FieldGetC(cField);
        }

        public override DateTime FieldGetD(string cField)
        {
            return source.FieldGetD(cField);
        }

        public override TimeSpan FieldGetT(string cField)
        {
            return source.FieldGetT(cField);
        }

        public override DateTime FieldGetTS(string cField)
        {
            return source.FieldGetTS(cField);
        }

        public override double FieldGetF(string cField)
        {
            return source.FieldGetF(cField);
        }

        public override long FieldGetLI(string cField)
        {
            return source.FieldGetLI(cField);

        }

        public override int FieldGetI(string cField)
        {
            return source.FieldGetI(cField);
        }

        public override short FieldGetSI(string cField)
        {
            return source.FieldGetSI(cField);
        }


        public override bool FieldGetL(string cField)
        {
            return source.FieldGetL(cField);
        }

        public override byte[] FieldGetB(string cField)
        {
            return source.FieldGetB(cField);
        }

        public override string FieldGetMemo(string cField)
        {
            return source.FieldGetMemo(cField);
        }

        public override AdsFieldEncoding FieldGetCEncoding(string fieldName)
        {
            return source.FieldGetCEncoding(fieldName);
        }
        #endregion
        #region FieldPut datatype funkties
        /// <summary>
        /// Writes go to the source's current record. A change to ARTTXT or ARTLEN does not reorder
        /// mapper until RefreshData runs again.
        /// </summary>
        public override byte[] FieldPut(string cField, byte[] b)
        {
            return source.FieldPut(cField, b);
        }
        /// <summary>
        /// Bepaalt de nieuwe waarde van een tekstveld. 
        /// </summary>
        /// <param name="uFieldName">Het veld pos waarin de nieuwe waarde geplaatst moet worden</param>
        /// <param name="uNewValue">De nieuwe waarde van uFieldName</param>
        /// <returns>De geplaatste tekstwaarde</returns>
        public override string FieldPut(int uFieldName, string uNewValue)
        {
            return source.FieldPut(uFieldName, uNewValue);
        }

        /// <summary>
        /// Bepaalt de nieuwe waarde van een tekstveld. 
        /// </summary>
        /// <param name="uFieldName">Het veldnaam waarin de nieuwe waarde geplaatst moet worden</param>
        /// <param name="uNewValue">De nieuwe waarde van uFieldName</param>
        /// <returns>De geplaatste tekstwaarde</returns>
        public override string FieldPut(string uFieldName, string uNewValue)
        {
            return source.FieldPut(uFieldName, uNewValue);
        }

        public override int FieldPut(int uFieldName, int uNewValue)
        {
            return source.FieldPut(uFieldName, uNewValue);
        }

        public override int FieldPut(string uFieldName, int uNewValue)
        {
            return source.FieldPut(uFieldName, uNewValue);
        }

        public override bool FieldPut(int uFieldName, bool uNewValue)
        {
            return source.FieldPut(uFieldName, uNewValue);
        }

        public override bool FieldPut(string uFieldName, bool uNewValue)
        {
            return source.FieldPut(uFieldName, uNewValue);
        }

        public override DateTime FieldPut(int uFieldName, DateTime uNewValue)
        {
            return source.FieldPut(uFieldName, uNewValue);
        }

        public override DateTime FieldPut(string uFieldName, DateTime uNewValue)
        {
            return source.FieldPut(uFieldName, uNewValue);
        }

        public override void FieldPutT(string uFieldName, DateTime uNewValue)
        {
            source.FieldPutT(uFieldName, uNewValue);
        }

        public override void FieldPutTS(string uFieldName, DateTime uNewValue)
        {
            source.FieldPutTS(uFieldName, uNewValue);
        }

        public override TimeSpan FieldPut(int uFieldName, TimeSpan uNewValue)
        {
            return source.FieldPut(uFieldName, uNewValue);
        }

        public override TimeSpan FieldPut(string uFieldName, TimeSpan uNewValue)
        {
            return source.FieldPut(uFieldName, uNewValue);
        }

        public override double FieldPut(int uFieldName, double uNewValue)
        {
            return source.FieldPut(uFieldName, uNewValue);
        }

        public override double FieldPut(string uFieldName, double uNewValue)
        {
            return source.FieldPut(uFieldName, uNewValue);
        }

        public override object FieldPut(int uFieldName, object uNewValue)
        {
            return source.FieldPut(uFieldName, uNewValue);
        }
        #endregion
        #endregion
        #region Record data in record buffer wegschrijven
        /// <summary>
        /// Flush, UndoChanges and FlushBatch act on the source's buffer only; none of them rebuilds
        /// the index.
        /// </summary>
        public override void Flush()
        {
            source.Flush();
        }

        public override void Flush(bool allowSetAutoInc)
        {
            source.Flush(allowSetAutoInc);
        }

        public override void UndoChanges()
        {
            source.UndoChanges();
        }
        #endregion

        #region Meerdere records gelijk wegschrijven
        public override void FlushBatch()
        {
            source.FlushBatch();
        }
        #endregion

        #region record positionering

        /// <summary>
        /// Puts currentIndex on the last slot. On an empty mapper this gives -1, which
        /// UpdateSourceRecord raises to 0, and the call returns false.
        /// </summary>
        public override bool GoBottom()
        {
            currentIndex = mapper.Count - 1;
            return UpdateSourceRecord();
        }

        /// <summary>
        /// Goto, GotoRespectFilterAndScope and GotoDirect move the source by record number and
        /// leave currentIndex as it was.
        /// </summary>
        public override bool Goto(int nRecordNumber)
        {
            return source.Goto(nRecordNumber);
        }

        public override bool GotoRespectFilterAndScope(int nRecordNumber)
        {
            return source.GotoRespectFilterAndScope(nRecordNumber);
        }

        public override bool GotoDirect(int nRecordNumber)
        {
            return source.GotoDirect(nRecordNumber);
        }

        /// <summary>
        /// Returns false when mapper has no real entry, because index 1 then takes the placeholder
        /// mapping.
        /// </summary>
        public override bool GoTop()
        {
            currentIndex = 1; // 0 is de dummie key
            return UpdateSourceRecord();
        }
        #endregion Record Positionering
        #region Order Methodes

        /// <summary>
        /// Rebuilds the index on every call, reading the whole source, and then puts the source
        /// back on the record it was on. The count does not include the placeholder.
        /// </summary>
        public override int OrderKeyCount()
        {
            // Saved because RefreshData walks the source to its end.
            int recno = source.RecNo;
            RefreshData();
            source.GotoDirect(recno);
            // Realigns currentIndex with the restored record, so navigation after counting
            // continues from that record.
            OrderKeyNo();
            return mapper.Count - 1; // the -1 is for the dummy key
        }

        /// <summary>
        /// Both variants give the exact count and rebuild mapper exactly as OrderKeyCount does.
        /// </summary>
        public override int OrderKeyCountEstimated()
        {
            return OrderKeyCount();
        }

        public override int OrderKeyCountFast()
        {
            return OrderKeyCount();
        }

        /// <summary>
        /// Takes an index into mapper, not a record number, and stores it unchecked.
        /// UpdateSourceRecord then raises negatives to 0. Values past Count fall back to the
        /// placeholder and leave Eof true.
        /// </summary>
        public override bool OrderKeyGoto(int iRecNo)
        {
            currentIndex = iRecNo;
            return UpdateSourceRecord();
        }

        /// <summary>
        /// Linear search that returns the first slot whose record number matches, or -1 if none
        /// does. It moves neither currentIndex nor the source.
        /// </summary>
        public int GetOrderKeyNoByRecno(int recno)
        {
            for (int t = 1; t < mapper.Count; t++)
            {
                if (((Mapping)mapper[t]).RecNo == recno)
                {
                    return t;
                }
            }

            return -1;
        }

        /// <summary>
        /// Scans every real slot for the source's current record number and sets currentIndex to
        /// the last match. With no match, currentIndex keeps its old value and that value is
        /// returned. Example: with the source on record 5 and mapper [ (0, ""), (7, ..), (5, ..) ],
        /// the result is 2.
        /// </summary>
        public override int OrderKeyNo()
        {
            int recno = source.RecNo;
            for (int t = 1; t < mapper.Count; t++)
            {
                if (((Mapping)mapper[t]).RecNo == recno)
                {
                    currentIndex = t;
                }
            }

            return currentIndex;
        }

        /// <summary>
        /// Scopes and seeks act on the source alone. They neither rebuild mapper nor move
        /// currentIndex, so after a Seek, OrderKeyNo is needed before Skip can continue from the
        /// found record.
        /// </summary>
        public override bool OrderScope(DbTable.SCOPE kScope, object uValue)
        {
            return source.OrderScope(kScope, uValue);
        }

        public override bool OrderScope(object uValue)
        {
            return source.OrderScope(uValue);
        }

        public override bool Seek(params object[] args)
        {
            return source.Seek(args);
        }

        public override bool Seek(bool last, params object[] args)
        {
            return source.Seek(last, args);
        }
    

        public override bool SeekSoft(params object[] args)
        {
            return source.SeekSoft(args);
        }

        public override bool SeekSoft(bool timespan, params object[] args)
        {
            return source.SeekSoft(timespan, args);
        }

        public override bool OrderScopeRaw(params object[] args)
        {
            return source.OrderScopeRaw(args);
        }

        public override bool OrderScopeTopRaw(params object[] args)
        {
            return source.OrderScopeTopRaw(args);
        }
        
        public override bool OrderScopeBottomRaw(params object[] args)
        {
            return source.OrderScopeBottomRaw(args);
        }
        #endregion
        #region Scoping

        /// <summary>
        /// Clearing scopes changes what the source shows, but mapper keeps the records it was built
        /// with until the next RefreshData.
        /// </summary>
        public override void ClearScope()
        {
            source.ClearScope();
        }

        public override void ClearAllScopes()
        {
            source.ClearAllScopes();
        }
        #endregion

        #region Record Locking
        /// <summary>
        /// RefreshRecord and RefreshTable reload source data only; neither rebuilds mapper.
        /// </summary>
        public override void RefreshRecord()
        {
            source.RefreshRecord();
        }

        public override void RefreshTable()
        {
            source.RefreshTable();
        }

        public override bool RLockVerify(bool lHeldLock)
        {
            return source.RLockVerify(lHeldLock);
        }

        public override bool RLockVerify(uint iRecNo, bool lHeldLock)
        {
            return source.RLockVerify(iRecNo, lHeldLock);
        }

        /// <summary>
        /// Passes the retry count and sleep straight through; their meaning is the source's.
        /// </summary>
        public override bool RLock(uint nRecordNumber, int counter = 20, int sleep = 200)
        {
            return source.RLock(nRecordNumber, counter, sleep);
        }

        public override bool RLock()
        {
            return source.RLock();
        }
        public override bool Seek(object uKey, bool lSoftSeek, bool lLast)
        {
            return source.Seek(uKey, lSoftSeek, lLast);
        }

        public override bool SeekDouble(double key)
        {
            return source.SeekDouble(key);
        }

        public override bool SeekSoft(object uKey)
        {
            return source.SeekSoft(uKey);
        }

        public override bool Seek(object uKey)
        {
            return source.Seek(uKey);
        }

        public override bool SeekLast(object uKey)
        {
            return source.SeekLast(uKey);
        }

        public override bool SeekLong(long uKey)
        {
            return source.SeekLong(uKey);
        }

        /// <summary>
        /// Filters are set on the source. Only RefreshData or OrderKeyCount rebuilds mapper, so its
        /// entries stay as built until one of them runs.
        /// </summary>
        public override bool SetFilter(System.Linq.IQueryable filter, bool exact = false, bool raw = false)
        {
            return source.SetFilter(filter, exact, raw);
        }

        public override bool SetFilter(string cFilter, bool exact = false, bool validate = false)
        {
            return source.SetFilter(cFilter, exact, validate);
        }

        public override void AOFAddRecords(int RecordToAdd)
        {
            source.AOFAddRecords(RecordToAdd);
        }
        public override bool SetFilterAOF(string cFilter, bool exact = false)
        {
            return source.SetFilterAOF(cFilter, exact);

        }

        public override string GetFilterAOF()
        {
            return source.GetFilterAOF();
        }

        /// <summary>
        /// Changing the source's order does not change the order here, which comes from the sort
        /// key built in RefreshData.
        /// </summary>
        public override bool SetOrder(int uOrder)
        {
            return source.SetOrder(uOrder);
        }

        public override bool SetOrder(string uOrder)
        {
            return source.SetOrder(uOrder);
        }

        public override bool SetOrderFast(string uOrder)
        {
            return source.SetOrderFast(uOrder);
        }

        /// <summary>
        /// Moves the source by the same count first, then steps currentIndex, clamps it to 0..Count
        /// and repositions, so the source ends on the mapped record whatever the first Skip did.
        /// Example: with Count 4 and index 3, Skip(5) gives 8, clamped to 4, which is Eof and
        /// returns false. From index 1, Skip(-3) gives -2, clamped to 0, which is Bof and also
        /// returns false.
        /// </summary>
        public override bool Skip(int nRecordCount)
        {
            source.Skip(nRecordCount);
            currentIndex += nRecordCount;
            if (currentIndex > mapper.Count) {
                currentIndex = mapper.Count;
            }
            if (currentIndex < 0)
            {
                currentIndex = 0;
            }
            return UpdateSourceRecord();
        }

        public override bool Skip()
        {
            return Skip(1);
        }

        public override bool Unlock()
        {
            return Unlock(0);
        }

        public override bool Unlock(int nRecordNumber)
        {
            return source.Unlock(nRecordNumber);
        }

        public override object OrderInfo(DBOI kInfoType)
        {
            return source.OrderInfo(kInfoType);
        }

        /// <summary>
        /// Deleting through either overload leaves mapper unchanged until RefreshData runs again.
        /// </summary>
        public override bool Delete(int deleteReden, Action<string>? logAction = null, bool flushen = true)
        {
            return source.Delete(deleteReden, null, true);
        }

        public override bool Delete(Enum deleteReden, Action<string>? logAction = null, bool flushen = true)
        {
            return source.Delete(deleteReden, logAction, flushen);
        }

        #region Data session transaction processing
        /// <summary>
        /// Commits go to the source; this wrapper holds no data of its own to commit.
        /// </summary>
        public override bool Commit()
        {
            return source.Commit();
        }

        public override bool CommitAll()
        {
            return source.CommitAll();
        }
        #endregion

        #region Record appending
        /// <summary>
        /// A record appended through the source does not appear in mapper until RefreshData or
        /// OrderKeyCount runs.
        /// </summary>
        public override bool Append()
        {
            return source.Append();
        }

        public override bool AppendBatch()
        {
            return source.AppendBatch();
        }
        #endregion

        #endregion

        #region Properties

        /// <summary>
        /// The properties below report the source's values. RecCount and LastRec are the source's
        /// counts, not the number of entries in mapper; OrderKeyCount returns that.
        /// </summary>
        public override int FCount { get { return source.FCount; } }

        public override object FieldGet(int fieldIndex)
        {
            return source.FieldGet(fieldIndex);
        }

        public override object FieldGet(string fieldName)
        {
            return source.FieldGet(fieldName);
        }


        public override int FieldLen(string uFieldName)
        {
            return source.FieldLen(uFieldName);
        }

        public override string FieldName(int wFieldPos)
        {
            return source.FieldName(wFieldPos);
        }

        public override AdsFieldType FieldType(string uFieldName)
        {
            return source.FieldType(uFieldName);
        }

        public override int FieldDec(string cFieldName)
        {
            return source.FieldDec(cFieldName);
        }

        public override void AOFAddRecords(uint[] recordsToAdd)
        {
            source.AOFAddRecords(recordsToAdd);
        }

        public override void AOFAddRecords(int[] recordsToAdd)
        {
            source.AOFAddRecords(recordsToAdd);
        }

        public override void AOFRemoveRecords(uint[] recordsToRemove)
        {
            source.AOFRemoveRecords(recordsToRemove);
        }

        public override bool Append(bool lReleaseLocks)
        {
            return source.Append(lReleaseLocks);
        }

        public override void AscendOrder()
        {
            source.AscendOrder();
        }

        public override void AttachTrigger(params object[] field_values)
        {
            source.AttachTrigger(field_values);
        }


        public override AdsField[] DBStruct { get { return source.DBStruct; } }

        public override AdsField[] GetDBStruct(bool includeTextFieldLengths, bool filterValidFields = true)
        {
            return source.GetDBStruct(includeTextFieldLengths, filterValidFields);
        }

        public override AdsField[] DBStructCache { get { return source.DBStructCache; } }

        public override bool Deleted { get { return source.Deleted; } }

        public override bool Empty { get { return source.Empty; } }

        public override bool IsEmpty(bool refresh = false, bool ignoreFilter = true)
        {
            return source.IsEmpty(refresh, ignoreFilter);
        }

        public override AdsModifyFeedback Feedback
        {
            get { return source.Feedback; }
            set { source.Feedback = value; }
        }

        public override string FileName { get { return source.FileName; } }

        public override string Filter
        {
            get
            {
                return source.Filter;
            }
            set
            {
                source.Filter = value;
            }
        }

        public override string FilterNoAdsCommand { get { return source.FilterNoAdsCommand; } }

        public override bool Found { get { return source.Found; } }

        public override bool IsFilterSet { get { return source.IsFilterSet; } }

        public override bool IsValid { get { return source.IsValid; } }

        public override int LastRec { get { return source.LastRec; } }

        public override bool lZap
        {
            get
            {
                return source.lZap;
            }
            set
            {
                source.lZap = value;
            }
        }

        public override string Name { get { return source.Name; } }

        public override string OrderIndexExpression { get { return source.OrderIndexExpression; } }

        public override string OrderIndexName { get { return source.OrderIndexName; } }

        public override int OrderIndexPosition { get { return source.OrderIndexPosition; } }

        public override bool OrderKeyVal { get { return source.OrderKeyVal; } }

        public override int QueryRecNo { get { return source.QueryRecNo; } }

        public override int RecCount { get { return source.RecCount; } }

        public override int RecNoFast { get { return source.RecNoFast; } }

        public override int RecNoFast2 { get { return source.RecNoFast2; } }

        /// <summary>
        /// Returns the source's own SourceTable, not the source itself; the Source property gives
        /// that.
        /// </summary>
        public override DbTable SourceTable { get { return source.SourceTable; } }

        public override bool Used { get { return source.Used; } }

        #endregion

        #endregion

        #region Overige Metoden


        public override void CacheRecords(int number)
        {
            source.CacheRecords(number);
        }

        public override bool ClearFilter()
        {
            return source.ClearFilter();
        }

        public override bool ClearFilterAOF()
        {
            return source.ClearFilterAOF();
        }

        public override bool CopyDB(string cTarget)
        {
            return source.CopyDB(cTarget);
        }

        public override void CopyTo(DbTable _dest)
        {
            source.CopyTo(_dest);
        }


        public override bool CreateOrder(string cOrderName, string cIndex, string cExpr)
        {
            return source.CreateOrder(cOrderName, cIndex, cExpr);
        }

        /// <summary>
        /// Bulk deletes, Pack and Zap act on the source; mapper still holds the old entries until
        /// it is rebuilt.
        /// </summary>
        public override void DeleteAll()
        {
            source.DeleteAll();
        }

        public override void DeleteAllNoBackup(ProgressInfoFeedback progressFeedback)
        {
            source.DeleteAllNoBackup(progressFeedback);
        }

        public override IEnumerable<int> DeleteAllNoBackupIE(ProgressInfoFeedback progressFeedback)
        {
            return source.DeleteAllNoBackupIE(progressFeedback);
        }

        public override bool DeleteNoBackup()
        {
            return source.DeleteNoBackup();
        }

        public override void DescendOrder()
        {
            source.DescendOrder();
        }

        public override void DetachTrigger()
        {
            source.DetachTrigger();
        }

        public override bool Exists(object uKey)
        {
            return source.Exists(uKey);
        }

        public override bool Exists(params object[] args)
        {
            return source.Exists(args);
        }

        public override bool FieldExists(string cFieldName)
        {
            return source.FieldExists(cFieldName);
        }

        public override bool HasCalculatedField(string name)
        {
            return source.HasCalculatedField(name);
        }

        public override bool HasCalculatedFields()
        {
            return source.HasCalculatedFields();
        }

        /// <summary>
        /// Obsolete with error set to true, so a direct call on a DataTable-typed reference fails
        /// to compile; the body only passes the call through.
        /// </summary>
        [Obsolete("Met FieldGet(string fieldName) is de potentiele boel-cast in het object al opgelost.", true)]
        public override object FieldGet(AdsField field)
        {
            return source.FieldGet(field);
        }
        public override string FieldGetAutorisatie(string cField)
        {
            return source.FieldGetAutorisatie(cField);
        }

        public override DateTime FieldGetDTime(string datumveld, string tijdveld)
        {
            return source.FieldGetDTime(datumveld, tijdveld);
        }

        public override DateTime FieldGetD_Fast(string cField)
        {
            return source.FieldGetD_Fast(cField);
        }

        public override string FieldGetMemo(string cField, uint maxLength)
        {
            return source.FieldGetMemo(cField, maxLength);
        }
        public override uint FieldGetMemoLength(string cField)
        {
            return source.FieldGetMemoLength(cField);
        }

        #pragma warning restore SYSLIB0052

        public override bool FieldIsEmpty(string fieldname)
        {
            return source.FieldIsEmpty(fieldname);
        }

        public override void FieldPut(string fieldName, string value, bool unicode = false)
        {
            source.FieldPut(fieldName, value, unicode);
        }

        public override double FieldPutF(string uFieldName, double uNewValue, int maxDecimals = 5)
        {
            return source.FieldPutF(uFieldName, uNewValue, maxDecimals);
        }

        public override void FieldPutSetEmpty(string uFieldName)
        {
            source.FieldPutSetEmpty(uFieldName);
        }

        public override void FieldPutT(string uFieldName, TimeSpan uNewValue)
        {
            source.FieldPutT(uFieldName, uNewValue);
        }

        public override void FieldPutTimestamp(string uFieldName, DateTime uNewValue)
        {
            source.FieldPutTimestamp(uFieldName, uNewValue);
        }

        public override string FieldPutUTF8(string uFieldName, string uNewValue)
        {
            return source.FieldPutUTF8(uFieldName, uNewValue);
        }

        public override string FieldPutUTF8IfNeeded(string uFieldName, string uNewValue)
        {
            return source.FieldPutUTF8IfNeeded(uFieldName, uNewValue);
        }

        public override bool FLock()
        {
            return source.FLock();
        }

        public override bool FTSFilter(string veld, string tekstTeZoeken, string extraFilter, bool exact = false)
        {
            return source.FTSFilter(veld, tekstTeZoeken, extraFilter, exact);
        }

        public override AdsField[] GetAdsStructByFieldNames(string[] fieldNames)
        {
            return source.GetAdsStructByFieldNames(fieldNames);
        }

        public override AdsField[] GetDBStructByFieldNames(string[] fieldNames, bool includeTextFieldLengths)
        {
            return source.GetDBStructByFieldNames(fieldNames, includeTextFieldLengths);
        }

        public override int GetLastValue(string cKey, string cField)
        {
            return source.GetLastValue(cKey, cField);
        }

        /// <summary>
        /// Returns ArrayList of type Pelvirel.DataObjects.LookUpItem
        /// </summary>
        public override ArrayList GetLookUpTable(int nMaxRows, string cDisplayFieldID, string cValueFieldID, object uSearchValue)
        {
            return source.GetLookUpTable(nMaxRows, cDisplayFieldID, cValueFieldID, uSearchValue);
        }

        public override int GetNewIDValue()
        {
            return source.GetNewIDValue();
        }

        public override string GetOrder()
        {
            return source.GetOrder();
        }

        public override int GetRecordSize()
        {
            return source.GetRecordSize();
        }

        /// <summary>
        /// These overloads with refreshRecord move the source only; currentIndex is unchanged.
        /// </summary>
        public override bool GotoDirect(int nRecordNumber, bool refreshRecord)
        {
            return source.GotoDirect(nRecordNumber, refreshRecord);
        }

        public override bool GotoDirectRespectFilterAndScope(int nRecordNumber, bool refreshRecord)
        {
            return source.GotoDirectRespectFilterAndScope(nRecordNumber, refreshRecord);
        }

        public override bool HasOrder()
        {
            return source.HasOrder();
        }

        public override bool HasRecordsInFilter()
        {
            return source.HasRecordsInFilter();
        }

        public override int IndexOrd()
        {
            return source.IndexOrd();
        }

        public override bool Info(int kInfoType, object uNewSetting)
        {
            return source.Info(kInfoType, uNewSetting);
        }

        public override bool IsRecordLocked(uint recno)
        {
            return source.IsRecordLocked(recno);
        }

        internal override void IsRecordGelockt(bool heletable = false, bool expliciet = false)
        {
            source.IsRecordGelockt(heletable, expliciet);
        }

        public override bool Locate(string cForCondition)
        {
            return source.Locate(cForCondition);
        }

        public override int OrderCount()
        {
            return source.OrderCount();
        }

        public override bool OrderKeyGotoDBF(int iRowNo)
        {
            return source.OrderKeyGotoDBF(iRowNo);
        }

        public override bool OrderScopeBottomRaw(bool timestamp, params object[] args)
        {
            return source.OrderScopeBottomRaw(timestamp, args);
        }

        public override bool OrderScopeRaw(bool timeStamp, params object[] args)
        {
            return source.OrderScopeRaw(timeStamp, args);
        }

        public override bool OrderScopeTopRaw(bool timeStamp, params object[] args)
        {
            return source.OrderScopeTopRaw(timeStamp, args);
        }

        public override void Pack()
        {
            source.Pack();
        }

        public override void PutRecordConvertDBF(object[] aContents, string[] Velden, Func<string, Exception, bool> exceptionHandler = null)
        {
            source.PutRecordConvertDBF(aContents, Velden, exceptionHandler);
        }

        public override bool Recall()
        {
            return source.Recall();
        }

        public override bool RecallAll()
        {
            return source.RecallAll();
        }

        public override int RecnoFromRowId(string last6OfRowid)
        {
            return source.RecnoFromRowId(last6OfRowid);
        }

        public override bool ReindexPageSize1024()
        {
            return source.ReindexPageSize1024();
        }

        public override bool Reindex(bool online)
        {
            return source.Reindex(online);
        }

        public override void Reset()
        {
            source.Reset();
        }

        public override void ResetNotification()
        {
            source.ResetNotification();
        }

        public override void ResetRecnoCache()
        {
            source.ResetRecnoCache();
        }

        public override void ResetRecordModified()
        {
            source.ResetRecordModified();
        }

        public override bool RLockFast()
        {
            return source.RLockFast();
        }

        public override bool RUnlock()
        {
            return source.RUnlock();
        }

        public override void SetEmpty(string fieldname)
        {
            source.SetEmpty(fieldname);
        }

        /// <summary>
        /// Sets only the source's end state. Eof here depends on currentIndex, so this call does
        /// not change it.
        /// </summary>
        public override void SetEof()
        {
            source.SetEof();
        }

        public override void SetExact(bool exact)
        {
            source.SetExact(exact);
        }

        public override bool SetFilterAOF_Dynamic(string cFilter, bool exact = false)
        {
            return source.SetFilterAOF_Dynamic(cFilter, false);
        }

        public override bool SetFilterNOTAOF(string cFilter, bool exact = false)
        {
            return source.SetFilterNOTAOF(cFilter, false);
        }

        /// <summary>
        /// Steps the source only. Unlike Skip, it neither moves currentIndex nor checks the key.
        /// </summary>
        public override bool SkipUnique(int nRecordCount)
        {
            return source.SkipUnique(nRecordCount);
        }

        public override void SuspendNotification()
        {
            source.SuspendNotification();
        }

        public override void UnLockTable()
        {
            source.UnLockTable();
        }

        public override bool Zap()
        {
            return source.Zap();
        }

        public override int FieldPos(string cFieldName)
        {
            return source.FieldPos(cFieldName);
        }

        public override uint FieldGetBLength(string cField)
        {
            return source.FieldGetBLength(cField);
        }

        #endregion

        #region Props

        /// <summary>
        /// Goes through this class's RLock, which hands off to the source, so a subclass override
        /// of RLock also applies here.
        /// </summary>
        public override bool RLockAdvisory()
        {
            return RLock();
        }

        public override bool RLockVerifyAdvisory(bool lHeldLock)
        {
            return RLockVerify(lHeldLock);
        }

        /// <summary>
        /// These internal accessors pass straight to the source, so setting them changes the
        /// source's state, not anything held in this wrapper.
        /// </summary>
        internal override int currentRecno
        {
            get { return source.currentRecno; }
            set { source.currentRecno = value; }
        }

        public override string cFileName
        {
            get { return source.cFileName; }
            internal set { source.cFileName = value; }
        }
        #endregion

        #region Properties

        public override uint[] AOFAddedRecords
        {
            get
            {
                return source.AOFAddedRecords;
            }
            set
            {
                source.AOFAddedRecords = value;
            }
        }

        public override IEnumerable<Pelvirel.Data.Meta.IndexBTree> GetIndexes()
        {
            return source.GetIndexes();
        }

        public override bool CanDeleteManyRecords()
        {
            return source.CanDeleteManyRecords();
        }
        #endregion

        public override bool RefreshCalculatedFields()
        {
            return source.RefreshCalculatedFields();
        }

        public override Data.Builders.IsamFilterBuilder IsamFilterBuilder
        {
            get
            {
                return source.IsamFilterBuilder;
            }
        }

        public override bool SetFilter(Data.Builders.IsamFilter cFilter, bool exact = false)
        {
            return source.SetFilter(cFilter, exact);
        }

        /// <summary>
        /// Reads the field as text and parses it; empty or whitespace text gives Guid.Empty. Text
        /// the Guid constructor cannot parse is traced with the table name and record number and
        /// also yields Guid.Empty, so an empty result covers both cases.
        /// </summary>
        public override Guid FieldGetGuid(string cField)
        {
            try
            {
                var resultaat = source.FieldGetC(cField);
                if (string.IsNullOrWhiteSpace(resultaat)) return Guid.Empty;
                return new Guid(resultaat);
            }
            catch (Exception ex)
            {
                var info = String.Format("Ongeldige GUID in tabel {0} op recordnumber {1}", this.Name,this.RecNo);
                FTrace.WriteLine(info);
                FTrace.WriteLine(ex.Message);
                return Guid.Empty;
            }
        }

        /// <summary>
        /// Stores the value as 32 hex digits without hyphens (format N), which FieldGetGuid can
        /// parse back. It returns the Guid it was given, not a value read back from the source.
        /// </summary>
        public override Guid FieldPutGuid(string uFieldName, Guid uNewValue)
        {
            this.source.FieldPut(uFieldName, uNewValue.ToString("N"));
            return uNewValue;
        }

        /// <summary>
        /// Returns the source's result, not this wrapper, so the caller loses the sorted order kept
        /// here.
        /// </summary>
        public override DbTable MarkAsThreadSafe()
        {
            return this.source.MarkAsThreadSafe();
        }

        /// <summary>
        /// Answers from the source; this wrapper adds no level of its own.
        /// </summary>
        public override DbTable GetRoot()
        {
            return this.source.GetRoot();
        }
    }
}
