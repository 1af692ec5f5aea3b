/*
 * Wraps a database table so that the current record is tracked as a logical number (gewenstRecno),
 * with field values served from per-record AdsRecordCache entries held in a RecordCacheTable
 * obtained for the base table's file name. Navigation methods (Goto, GotoDirect, Seek, Skip,
 * GoTop, OrderKeyGoto) update gewenstRecno and select that record's cache, often without moving
 * the base cursor. CheckRecord brings the base cursor to gewenstRecno just before any base read,
 * write, lock or delete that needs it. Seek hits can be remembered per key together with the
 * records walked after them, and index slots are remembered once OrderKeyCount has sized the slot
 * list. Insert, update and delete triggers reach InsertRecord, UpdateRecord and DeleteRecord
 * through the UI thread, where they adjust the slots and drop stale record caches.
 */
using System;
using System.Collections;
using Pelvirel.Server;
using Pelvirel.Ads;
using Pelvirel.Data;
using Pelvirel.DataTypes;

namespace Pelvirel
{
	/// <summary>
	/// Summary description for AdsCacheTable.
	/// </summary>
	public class AdsCacheTable :CachedDbTable
	{
		/// <summary>
		/// Remembers one Seek hit: the key as text, the record found (0 on a miss) and the records
		/// walked from it by single forward skips. Each recorded skip appends the record it leaves,
		/// so a walk 12→15→20→… records [12,15,20] by the third skip. Skip() increments before
		/// reading, so after ResetLocation a replay yields 15, then 20, then 0 past the end.
		/// </summary>
		internal class SeekRecords
		{
			/// <summary>
			/// Stays false while the first walk is recorded; Goto or GotoDirect on the outer table
			/// sets it, and single skips replay from the list after that.
			/// </summary>
			public bool IsReady = false;
			private string key = "";
			private int recno = 0;
			private IntCollection recnos = new IntCollection();

			int currentIndex = 0;
			internal SeekRecords(object key, int recno)
			{
				this.key = key.ToString();
				this.recno = recno;
			}

			public int RecNo { get { return recno; } }

			public void Add(int recno)
			{
				recnos.Add(recno);
			}

			public void RemoveAt(int index)
			{
				recnos.RemoveAt(index);
			}

			public IntCollection RecordNumbers
			{
				get { return recnos; }
			}

            public int Skip()
            {
                currentIndex++;
                return currentIndex < recnos.Count ? recnos[currentIndex] : 0;
            }

            public void ResetLocation()
            {
                currentIndex = 0;
            }
        }

		/// <summary>
		/// Turns on per-key Seek caching and the skip recording in Skip; off by default.
		/// </summary>
		public bool SEEK_ENABLED { get { return seekEnabled; } set { seekEnabled = value; } }
		/// <summary>
		/// Seek key to SeekRecords; cleared on every order change or ClearCache, since a hit
		/// depends on the active order.
		/// </summary>
		Hashtable seekObjectCache = new Hashtable();
		/// <summary>
		/// The record this table is logically on; the base cursor may be elsewhere until
		/// CheckRecord moves it. Starts at -1, and RecNo falls back to the base cursor while it is
		/// 0 or less.
		/// </summary>
		int gewenstRecno = -1;
		bool seekCacheAllowed = true;
		SeekRecords seekRecords = null;
		/// <summary>
		/// Index slot to record number, filled lazily by OrderKeyGoto, where 0 means not looked up
		/// yet. It is empty until OrderKeyCount runs, and InsertRecord, DeleteRecord and
		/// UpdateRecord skip slot upkeep while it is empty.
		/// </summary>
		ArrayList orderKeys = new ArrayList();
		/// <summary>
		/// -1 means OrderKeyCount must fetch the count again and rebuild the slots.
		/// </summary>
		int orderKeyCount = -1;
		bool seekEnabled = false;
		/// <summary>
		/// Record number to AdsRecordCache; the cache field below is the entry for gewenstRecno
		/// when one is held.
		/// </summary>
		RecordCacheTable recordCache;
		AdsRecordCache cache;
		DbTable baseTable;
		TriggerSubscription subscription;
		/// <summary>
		/// Guards the slot list and the cursor moves in cached field reads. C# locks are reentrant,
		/// so UpdateRecord can call DeleteRecord while holding it.
		/// </summary>
		object SyncObject = new object();

		internal AdsCacheTable(DbTable baseTable)
			:base(baseTable)
		{   
			this.baseTable = baseTable;
            // Copies the wrapped table's state into this instance; Close copies it back.
            this.baseTable.CopyTo(this);
            lUsed = true;
            recordCache = RecordCacheTable.GetRecordCache( this.baseTable.FileName);
		}
		/// <summary>
		/// Slot numbers, the key count and seek hits all depend on the active order, so they are
		/// dropped before the switch.
		/// </summary>
		public override bool SetOrder(string uOrder)
		{
			orderKeys.Clear();
			orderKeyCount = -1;
			seekObjectCache.Clear();
            return base.SetOrder(uOrder);
		}
		
		/// <summary>
		/// Same resets as SetOrder, for the fast switch.
		/// </summary>
		public override bool SetOrderFast(string uOrder)
		{
			orderKeys.Clear();
			orderKeyCount = -1;
			seekObjectCache.Clear();
			return base.SetOrderFast(uOrder);
		}

		/// <summary>
		/// After this, every field read, seek and slot lookup goes back to the base table until the
		/// caches fill again.
		/// </summary>
		public override void ClearCache()
		{
			seekObjectCache.Clear();
			recordCache.Clear();
			cache = null;
			orderKeyCount = -1;
			orderKeys.Clear();
		}

		/// <summary>
		/// Removing the shared entry makes the next Goto to this record read from the base table;
		/// the cache field is left as it is.
		/// </summary>
		public void RefreshCache(int nRecordNumber)
		{
			AdsRecordCache ncache = recordCache[nRecordNumber];
			if (ncache != null)
			{
				lock (recordCache)
					recordCache.Remove(nRecordNumber);
			}
		}

		/// <summary>
		/// With SEEK_ENABLED, a key seen before is answered from seekObjectCache without using the
		/// index: the stored hit becomes the position and the replay list is rewound. A stored miss
		/// (RecNo 0) returns false.
		/// </summary>
		public override bool Seek(object uKey)
		{
            int nNumber = 0;
			if (SEEK_ENABLED && seekObjectCache.ContainsKey(uKey))
			{                
                seekRecords = (SeekRecords)seekObjectCache[uKey];
                seekRecords.ResetLocation();
				nNumber = seekRecords.RecNo;
				UpdateRecno(nNumber);
                // GotoDirect returns at once here because UpdateRecno has just set gewenstRecno
                // and a cache; the call is what marks the seek list ready for replay.
                return nNumber > 0 ? GotoDirect(nNumber) : false;
			}
			else
			{			
				// A miss leaves nNumber at 0, which is stored as the seek result and becomes the
				// position.
				nNumber = base.Seek(uKey, false, false) ? base.RecNo : 0;
				if (SEEK_ENABLED)
				{
					seekRecords = new SeekRecords(uKey, nNumber);
					// Add meets no duplicate here, because a key already cached takes the branch
					// above.
					if (seekCacheAllowed) seekObjectCache.Add(uKey, seekRecords);
                    else seekObjectCache[uKey] = seekRecords;
				}
				UpdateRecno(nNumber);
				return nNumber > 0;
			}
		}

		public override DbTable SourceTable
		{
			get
			{
				// Delegates to the wrapped table, ending at this instance when there is none.
				return baseTable != null ? baseTable.SourceTable : this;
			}
		}

		public override bool GoTop()
		{
			// The base cursor really moves here, so its record number becomes the logical
			// position, or 0 on failure.
			bool gelukt = base.GoTop();
			UpdateRecno(gelukt ? base.RecNo : 0);
			return gelukt;
		}

		public override bool Skip(int nRecordCount)
		{
			bool gelukt = true;
			// The first walk after a seek records gewenstRecno before each skip. Once IsReady is
			// set, single forward skips come from the list while it lasts; past its end the walk
			// continues on the index and keeps recording.
			if (SEEK_ENABLED && seekRecords != null)
			{
				// Any skip other than one step forward ends recording or replay. The base cursor
				// is brought to gewenstRecno first, since Goto and cached reads do not move it.
				if (nRecordCount != 1)
				{
					seekRecords = null;
					CheckRecord();
				}
				else if (seekRecords.IsReady)
				{
					int seekRecno = seekRecords.Skip();
					if (seekRecno > 0)
					{
						UpdateRecno(seekRecno);
						return true;
					}
					IntCollection seen = seekRecords.RecordNumbers;
					// The current record is appended only if it is not already last, so reaching
					// the end of a replay does not record it twice: at 20 with [12,15,20], nothing
					// is added.
					if (seen.Count == 0 || seen[seen.Count - 1] != gewenstRecno) seekRecords.Add(gewenstRecno);
					CheckRecord();
				}
				else
				{
                    seekRecords.Add(gewenstRecno);
                }
			}

			// The result becomes gewenstRecno, or 0 when the skip fails.
			gelukt = base.Skip(nRecordCount);
			UpdateRecno(gelukt ? base.RecNo : 0);
			return gelukt;
		}

		/// <summary>
		/// Fetches the count once per order and fills orderKeys with count + 1 zero slots, so
		/// OrderKeyGoto can index 0 to count: a count of 3 gives [0,0,0,0]. OrderKeyGoto indexes
		/// this list, so OrderKeyCount must run first.
		/// </summary>
		public override int OrderKeyCount()
		{
			lock (SyncObject)
			{
				//VOORAL BIJ DATABINDING AL GEDAAN
				if (orderKeyCount == -1)
				{
					orderKeyCount = base.OrderKeyCount();
					orderKeys = new ArrayList(orderKeyCount + 1);
					orderKeys.AddRange(new int[orderKeyCount + 1]);
				}
			}

			return orderKeyCount;
		}

		/// <summary>
		/// A non-zero slot gives the record without moving the base cursor. Otherwise the base
		/// index is positioned and the record it lands on is stored, so a lookup that ends on
		/// record 0 is tried again next time. Example: slot 2 first resolves to 17 through the
		/// index, and later calls reuse 17.
		/// </summary>
		public override bool OrderKeyGoto(int index)
		{
			bool found = true;
			lock (SyncObject)
			{
				if ((int)orderKeys[index] != 0)
				{   //RECORD AL EERDER OPGEZOCHT
                    UpdateRecno((int)orderKeys[index]);
					found = gewenstRecno > 0;
				}
				else
				{
					found = base.OrderKeyGoto(index);
					int recno = base.RecNo;
					UpdateRecno(recno);
					orderKeys[index] = recno;
				}
			}
			return found;
		}

		/// <summary>
		/// Names are upper-cased so cache lookups ignore case. A hit returns without touching the
		/// base table. A miss moves the base cursor under SyncObject, reads the value and stores it
		/// in the current record's cache, creating and registering a cache if none is held.
		/// FieldGetC, FieldGetF, FieldGetI, FieldGetSI, FieldGetL and FieldType follow the same
		/// steps.
		/// </summary>
		public override long FieldGetLI(string cField)
		{
			cField = cField.ToUpper();
			long retVal = 0;
			if (cache != null && cache.Contains(cField))
			{
				retVal = cache.FieldGetLI(cField);
			}
			else
			{
				lock (SyncObject)
				{
					CheckRecord();
					retVal = base.FieldGetLI(cField);
				}
				if (cache == null)
				{
					cache = new AdsRecordCache();
					// The cache is keyed by gewenstRecno, the record the CheckRecord call above has
					// just placed the base table on.
					cache.RecNo = gewenstRecno;
					recordCache.Add(gewenstRecno, cache);
				}
				cache.AddFieldLI(cField, retVal);
			}
			return retVal;
		}

        /// <summary>
        /// Date, time, timestamp, memo, binary and FieldGet reads are not cached: each one moves
        /// the base cursor and reads through.
        /// </summary>
        public override DateTime FieldGetD(string cField)
        {
            CheckRecord();
            return base.FieldGetD(cField);
        }

        public override object FieldGet(int fieldIndex)
        {
            CheckRecord();
            return base.FieldGet(fieldIndex);
        }


        public override object FieldGet(string fieldName)
        {
            CheckRecord();
            return base.FieldGet(fieldName);
        }
        
        public override byte[] FieldGetB(string cField)
        {
            CheckRecord();
            return base.FieldGetB(cField);
        }

        public override string FieldGetMemo(string cField)
        {
            CheckRecord();
            return base.FieldGetMemo(cField);
        }

        public override TimeSpan FieldGetT(string cField)
		{
			CheckRecord();
			return base.FieldGetT(cField);
		}

        public override DateTime FieldGetTS(string cField)
		{
			CheckRecord();
			return base.FieldGetTS(cField);
		}

        public override bool Delete(DeleteRedenen deleteReden, Action<string> logAction = null, bool flushen = true)
		{
			CheckRecord();
			return base.Delete(deleteReden, null, true);
        }

		/// <summary>
		/// The lock applies to the base cursor's record, so the cursor is first moved to
		/// gewenstRecno; Flush, RefreshRecord and both Unlock overloads do the same.
		/// </summary>
		public override bool RLock()
		{
			CheckRecord();
			return base.RLock();
		}

        /// <summary>
        /// After CheckRecord, the base record number is the record being written, and its cached
        /// values are dropped so the next read fetches the new value. Every FieldPut overload,
        /// FieldPutT, FieldPutTimestamp and FieldPutTS keep this order.
        /// </summary>
        public override bool FieldPut(int uFieldName, bool uNewValue)
        {
            CheckRecord();
            InvalidateRecno(base.RecNo);
            return base.FieldPut(uFieldName, uNewValue);
        }
        
        public override double FieldPut(int uFieldName, double uNewValue)
        {
            CheckRecord();
            InvalidateRecno(base.RecNo);
            return base.FieldPut(uFieldName, uNewValue);
        }
        
        public override int FieldPut(int uFieldName, int uNewValue)
        {
            CheckRecord();
            InvalidateRecno(base.RecNo);
            return base.FieldPut(uFieldName, uNewValue);
        }

        public override object FieldPut(int uFieldName, object uNewValue)
        {
            CheckRecord();
            InvalidateRecno(base.RecNo);
            return base.FieldPut(uFieldName, uNewValue);
        }
        
        public override string FieldPut(int uFieldName, string uNewValue)
        {
            CheckRecord();
            InvalidateRecno(base.RecNo);
            return base.FieldPut(uFieldName, uNewValue);
        }
        
        public override System.DateTime FieldPut(int uFieldName, System.DateTime uNewValue)
        {
            CheckRecord();
            InvalidateRecno(base.RecNo);
            return base.FieldPut(uFieldName, uNewValue);
        }

        public override System.TimeSpan FieldPut(int uFieldName, System.TimeSpan uNewValue)
		{
			CheckRecord();
			InvalidateRecno(base.RecNo);
			return base.FieldPut(uFieldName, uNewValue);
		}
        
        public override byte[] FieldPut(string cField, byte[] b)
		{
			CheckRecord();
			InvalidateRecno(base.RecNo);
			return base.FieldPut(cField, b);
		}

        public override bool FieldPut(string uFieldName, bool uNewValue)
        {
            CheckRecord();
            InvalidateRecno(base.RecNo);
            return base.FieldPut(uFieldName, uNewValue);
        }
        
        public override double FieldPut(string uFieldName, double uNewValue)
        {
            CheckRecord();
            InvalidateRecno(base.RecNo);
            return base.FieldPut(uFieldName, uNewValue);
        }
        
        public override int FieldPut(string uFieldName, int uNewValue)
        {
            CheckRecord();
            InvalidateRecno(base.RecNo);
            return base.FieldPut(uFieldName, uNewValue);
        }
        
        public override string FieldPut(string uFieldName, string uNewValue)
        {
            CheckRecord();
            InvalidateRecno(base.RecNo);
            return base.FieldPut(uFieldName, uNewValue);
        }
        
        public override System.DateTime FieldPut(string uFieldName, System.DateTime uNewValue)
        {
            CheckRecord();
            InvalidateRecno(base.RecNo);
            return base.FieldPut(uFieldName, uNewValue);
        }
        
        public override System.TimeSpan FieldPut(string uFieldName, System.TimeSpan uNewValue)
		{
			CheckRecord();
			InvalidateRecno(base.RecNo);
			return base.FieldPut(uFieldName, uNewValue);
		}

        public override void FieldPutT(string uFieldName, DateTime uNewValue)
        {
            CheckRecord();
            InvalidateRecno(base.RecNo);
            base.FieldPutT(uFieldName, uNewValue);
        }
        
        public override void FieldPutTimestamp(string uFieldName, DateTime uNewValue)
        {
            CheckRecord();
            InvalidateRecno(base.RecNo);
            base.FieldPutTimestamp(uFieldName, uNewValue);
        }
        
        public override void FieldPutTS(string uFieldName, DateTime uNewValue)
        {
            CheckRecord();
            InvalidateRecno(base.RecNo);
            base.FieldPutTS(uFieldName, uNewValue);
        }

		public override void Flush()
		{
			CheckRecord();
			base.Flush();
		}
		
		/// <summary>
		/// The base cursor is already on the new record, so it becomes the position directly, with
		/// an empty cache.
		/// </summary>
		public override bool Append()
		{
			if (!base.Append()) return false;
			gewenstRecno = base.RecNo;
			cache = new AdsRecordCache();
			cache.RecNo = gewenstRecno;
			recordCache.Add(gewenstRecno, cache);
			ResetBaseTable();
			return true;
		}
		
		public override void RefreshRecord()
		{
			CheckRecord();
			base.RefreshRecord();
		}

		public override bool RLock(uint nRecordNumber, int counter = 20, int sleep = 200)
		{
			CheckRecord();
            return base.RLock(nRecordNumber, counter, sleep);
        }

		public override bool Unlock()
		{
			CheckRecord();
			return base.Unlock();
		}

		public override bool Unlock(int nRecordNumber)
		{
			CheckRecord();
			return base.Unlock(nRecordNumber);
		}

		public override string FieldGetC(string cField)
		{
			cField = cField.ToUpper();
			string retVal = "";
			if (cache != null && cache.Contains(cField))
				retVal = cache.FieldGetC(cField);
			else
			{
				lock (SyncObject)
				{
					CheckRecord();
					retVal = base.FieldGetC(cField);
				}

				if (cache == null)
				{
					cache = new AdsRecordCache();
					cache.RecNo = gewenstRecno;
					recordCache.Add(gewenstRecno, cache);
				}
				cache.AddFieldC(cField, retVal);
			}
			return retVal;
		}

		public override double FieldGetF(string cField)
		{
			cField = cField.ToUpper();
			double retVal = 0;
			if (cache != null && cache.Contains(cField))
				retVal = cache.FieldGetF(cField);
			else
			{
				lock (SyncObject)
				{
					CheckRecord();
					retVal = base.FieldGetF(cField);
				}
				if (cache == null)
				{
					cache = new AdsRecordCache();
					cache.RecNo = gewenstRecno;
					recordCache.Add(gewenstRecno, cache);
				}
				cache.AddFieldF(cField, retVal);
			}
			return retVal;
		}

		public override int FieldGetI(string cField)
		{
			cField = cField.ToUpper();
			int retVal = 0;
			if (cache != null && cache.Contains(cField))
				retVal = cache.FieldGetI(cField);
			else
			{
				lock (SyncObject)
				{
					CheckRecord();
					retVal = base.FieldGetI(cField);
				}

				if (cache == null)
				{
					cache = new AdsRecordCache();
					cache.RecNo = gewenstRecno;
					recordCache.Add(gewenstRecno, cache);
				}
				cache.AddFieldI(cField, retVal);
			}
			return retVal;
		}

		public override short FieldGetSI(string cField)
		{
			cField = cField.ToUpper();
			short retVal = 0;
			if (cache != null && cache.Contains(cField))
				retVal = cache.FieldGetSI(cField);
			else
			{
				lock (SyncObject)
				{
					CheckRecord();
					retVal = base.FieldGetSI(cField);
				}
				if (cache == null)
				{
					cache = new AdsRecordCache();
					cache.RecNo = gewenstRecno;
					recordCache.Add(gewenstRecno, cache);
				}
				cache.AddFieldSI(cField, retVal);
			}
			return retVal;
		}

		public override bool FieldGetL(string cField)
		{
			cField = cField.ToUpper();
			bool retVal = false;
			if (cache != null && cache.Contains(cField))
				retVal = cache.FieldGetL(cField);
			else
			{
				lock (SyncObject)
				{
					CheckRecord();
					retVal = base.FieldGetL(cField);
				}
				if (cache == null)
				{
					cache = new AdsRecordCache();
					cache.RecNo = gewenstRecno;
					recordCache.Add(gewenstRecno, cache);
				}
				cache.AddFieldL(cField, retVal);
			}
			return retVal;
		}


		public override AdsFieldType FieldType(string cField)
		{
			cField = cField.ToUpper();
			AdsFieldType retVal=AdsFieldType.Onbekend;
			// Types share the per-record cache but are checked with ContainsType and stored with
			// SetFieldType, apart from the values.
			if (cache != null && cache.ContainsType(cField))
				retVal = cache.FieldType(cField);
			else
			{
				lock (SyncObject)
				{
					CheckRecord();
					retVal = base.FieldType(cField);
				}
				if (cache == null)
				{
					cache = new AdsRecordCache();
					cache.RecNo = gewenstRecno;
					recordCache.Add(gewenstRecno, cache);
				}
				cache.SetFieldType(cField, retVal);
			}
			return retVal;
		}

		/// <summary>
		/// Saves the previous base position in currentRecno and then moves the base cursor. It
		/// throws when the base lands on a different non-zero record while a positive record was
		/// wanted: wanting 42 and landing on 40 throws, while landing on 0 or wanting -1 does not.
		/// </summary>
		protected void CheckRecord()
		{
			currentRecno = base.RecNo;
			base.GotoDirect(gewenstRecno);
			ResetBaseTable();
			int nActualRecno = base.RecNo;
			if (nActualRecno != gewenstRecno && gewenstRecno > 0 && nActualRecno != 0)
			{
				throw new Exception(string.Format("CACHE FOUT: gewenst = {0}, source op {1}", gewenstRecno, nActualRecno));
			}
		}

        /// <summary>
        /// Controleert of er zich wel een cache voor dit record bevindt
        /// dit vooral voor de ShowItems
        /// </summary>
		protected void UpdateRecno(int recno)
		{
			// Sets the logical position without moving the base cursor and makes sure recordCache
			// holds an entry for it, so later reads are cached under recno. Record 0 after a
			// failed move also gets an entry.
			cache = recordCache[recno];
			gewenstRecno = recno;
			if (cache == null)
			{   //BIJ DE ViewSource
				cache = new AdsRecordCache();
				cache.RecNo = recno;
				recordCache.Add(recno, cache);
			}
			ResetBaseTable();
		}

		public override bool Goto(int nRecordNumber)
		{
			// Marks a recorded seek walk ready for replay. A record already in recordCache is
			// accepted without moving the base cursor. When base.Goto fails, gewenstRecno keeps
			// the requested number but cache stays null, so the next Goto to it tries the base
			// table again.
			if (seekRecords != null) seekRecords.IsReady = true;
			if (gewenstRecno == nRecordNumber && cache != null) return true;
			gewenstRecno = nRecordNumber;
			cache = recordCache[nRecordNumber];
			if (cache != null) return true;
			if (base.Goto(nRecordNumber))
			{
				cache = new AdsRecordCache();
				cache.RecNo = nRecordNumber;
				recordCache.Add(nRecordNumber, cache);
				return true;
			}
			ResetBaseTable();
			return false;
		}
        public override bool GotoDirect(int nRecordNumber)
        {
            // Same steps as Goto, including the call to base.Goto.
            if (seekRecords != null) seekRecords.IsReady = true;
            if (gewenstRecno == nRecordNumber && cache != null) return true;
            gewenstRecno = nRecordNumber;
            cache = recordCache[nRecordNumber];
            if (cache != null) return true;
            if (base.Goto(nRecordNumber))
            {
                cache = new AdsRecordCache();
                cache.RecNo = nRecordNumber;
                recordCache.Add(nRecordNumber, cache);
                return true;
            }
            ResetBaseTable();
            return false;
        }

        protected void ResetBaseTable()
		{
			if (baseTable != null)
			{
                baseTable.ResetRecnoCache();
			}
		}

		public override int RecNo
		{
			get
			{
				// Reports the logical position while it is positive, otherwise the base cursor's.
				// The setter moves the base cursor and adopts the record it lands on.
				return gewenstRecno > 0 ? gewenstRecno : base.RecNo;
			}
			set
			{
				base.RecNo = value;
				currentRecno = base.RecNo;
				UpdateRecno(base.RecNo);
			}
		}

        protected virtual void UnregisterSubscription()
        {
			GlobalSettings.Connection.GetTriggerSubscriptionsAgent().UnregisterSubscription(subscription, true);
        }

		public override bool Close()
		{
			// Hands the state back to the wrapped table, the reverse of the constructor's copy,
			// then ends trigger delivery; it returns true in every case.
			if (baseTable != null) CopyTo(baseTable);
			DetachTrigger();
			return true;
		}

		public void InsertRecord(int recno)
		{
			// Called for insert triggers. When slots exist, the wrapped table is moved to the new
			// record to read its key number and is then put back. The record goes into the slot
			// FInt.Maximaal gives for keyNo and the list length, shifting later slots up. The
			// event is raised after the lock is released.
			int keyNo = -1;
			lock (SyncObject)
			{
				if (orderKeys.Count > 0)
				{//VOORAL BIJ DATABINDING AL GEDAAN
					int oldRecno = baseTable.RecNo;
					if (baseTable.Goto(recno))
					{
						keyNo = baseTable.OrderKeyNo();
						if (keyNo > 0) //ANDER VALT HET ZOWIESOWEL BUITEN DE FILTER
						{
							keyNo = FInt.Maximaal(keyNo, orderKeys.Count);
							orderKeys.Insert(keyNo, recno);
							orderKeyCount++;
						}
					}
					baseTable.GotoDirect(oldRecno);
				}

				InvalidateRecno(recno);
			}

			if (keyNo > 0)
			{
				OnInsertRecord(recno, keyNo);
			}
		}
		

		public void DeleteRecord(int recno)
		{
			// IndexOf gives -1 for an unknown record, and a position of 0 is treated the same way.
			// Example: [0,17,23,30] and record 23 give keyNo 2, leaving [0,17,30] with a count of
			// 2, and OnDeleteRecord is raised for slot 2.
			int keyNo = -1;
			lock (SyncObject)
			{
				if (orderKeys.Count > 0)
				{
					keyNo = orderKeys.IndexOf(recno);
					if (keyNo > 0)
					{
						orderKeys.RemoveAt(keyNo);
						orderKeyCount--;
					}
					else
					{
						// The old slot is unknown, so the count and slots are built again.
						orderKeyCount = -1;
						OrderKeyCount();
					}
				}
				recordCache.Remove(recno);
			}
			if (keyNo > 0)
			{
				OnDeleteRecord(recno, keyNo);
			}
		}

		void InvalidateRecno(int recno)
		{
			// Clears the held cache only when it belongs to recno, so the next read of that record
			// goes to the base table.
			recordCache.Remove(recno);
			if (cache != null && cache.RecNo == recno)
			{
				cache = null;
			}
		}

		public void UpdateRecord(int recno)
		{
			// A changed record may move within the order, so it is taken out and put back at its
			// new key number. Without a key number it is handled as a delete, and keyNo is set to
			// -1 so no update event follows. baseTable.RefreshRecord rereads the record while the
			// wrapped cursor is on it.
			int keyNo = -1;
			lock (SyncObject)
			{
				if (orderKeys.Count > 0)
				{
					int oldRecno = baseTable.RecNo;
					if (baseTable.Goto(recno))
					{
						keyNo = baseTable.OrderKeyNo();
						if (keyNo > 0)
						{ //ALLEEN BIJ VALIDE ORDERS
							if (orderKeys.Contains(recno))
							{
								orderKeys.Remove(recno);
								keyNo = FInt.Maximaal(keyNo, orderKeys.Count);
								orderKeys.Insert(keyNo, recno);
							}
							else
							{
								// The old slot is unknown, so the count and slots are built again.
								orderKeyCount = -1;
								OrderKeyCount();
							}
							InvalidateRecno(recno);
							baseTable.RefreshRecord();
						}
						else
						{   //UpdateEvent moet gelijk aan Insert of Delete zijn........
							DeleteRecord(recno);
							keyNo = -1;
						}
					}
					// Puts the wrapped cursor back on the record it was on before the lookup.
					baseTable.GotoDirect(oldRecno);
				}
				else
				{   //RecordCache is the only in order to know.....(whether it exists in an Order......
					InvalidateRecno(recno);
				}
			}
			if (keyNo > 0)
			{
				OnUpdateRecord(recno, keyNo);
			}
		}

        public override void Reset()
		{
			// Caches are cleared before the base reset, and the wrapped table's state is then
			// copied in again, as in the constructor.
			ClearCache();
			base.Reset();
			baseTable.CopyTo(this);
		}

		public override void DetachTrigger()
		{
			// Acts only while a subscription is held, so a second call unregisters nothing.
			if (subscription != null)
			{
				UnregisterSubscription();
				subscription = null;
				RecordCacheTable.DetachTrigger();
			}
		}

        protected virtual void RegisterSubscription()
        {
            GlobalSettings.Connection.GetTriggerSubscriptionsAgent().RegisterSubscription(subscription);
        }
        
		public override void AttachTrigger(params object[] field_values)
		{
			// field_values holds name/value pairs: even positions must be strings and the count
			// must be even, or the cast or field_values[i + 1] throws. The handler is hooked up
			// before RegisterSubscription, so it is in place before any event can be delivered.
			subscription = new TriggerSubscription();
			subscription.TableName = Name;
			if (field_values != null)
			{
				for (int i = 0; i < field_values.Length; i += 2)
				{
					subscription.TableEvents.Add(new TableFieldValue((string)field_values[i], field_values[i + 1]));
				}
			}
			subscription.Feedback.TriggerEvent += new AdsTriggerFeedback.AdsTriggerEventHandler(Feedback_TriggerEvent);
            RegisterSubscription();
        }

		private delegate void Feedback_TriggerEventCallBack(object sender, AdsTriggerEventArgs e);
		private void Feedback_TriggerEventUIThread(object sender, AdsTriggerEventArgs e)
		{
			// Runs on the UI thread; other event types are ignored.
			switch (e.Trigger.Event)
			{
				case TriggerData.EventType.Update:
					UpdateRecord(e.Trigger.RecNo);
					break;
				case TriggerData.EventType.Insert:
					InsertRecord(e.Trigger.RecNo);
					break;
				case TriggerData.EventType.Delete:
					DeleteRecord(e.Trigger.RecNo);
					break;
			}
		}

		private void Feedback_TriggerEvent(object sender, AdsTriggerEventArgs e)
		{
            // BeginInvoke queues the handler on the UI thread and returns at once, so the slot and
            // cache updates run there instead of on the thread that raised the event.
            GlobalSettings.UIThreadForm.BeginInvoke(new Feedback_TriggerEventCallBack(Feedback_TriggerEventUIThread), sender, e);
        }
    }

}
