/*
 * Puts a read cache in front of a database table: field values are kept per record number in a
 * record cache obtained by the table's file name. Navigation only changes a wanted record number
 * (gewenstRecno), and CheckRecord moves the wrapped base table onto it just before a real read,
 * write, lock or flush. Seek hits, the record numbers walked after a seek, and the record number
 * at each order key position are cached as well, and are dropped when the order changes. Server
 * trigger events for insert, update and delete are posted to the UI thread, where they drop cached
 * values and shift the order-key slots. A move must set the wanted record before field access,
 * since every getter works on that record.
 */
using System;
using System.Collections;
using Pelvirel.Data;
using Pelvirel.Ads;

namespace Pelvirel
{
	public class AdsCacheTable : CachedDbTable
	{
		/// <summary>
		/// Field-value entries per record number, taken from RecordCacheTable by the base table's
		/// file name; entries are created on the first visit and removed when a record is written
		/// or a trigger reports it changed.
		/// </summary>
		private RecordCacheTable recordCache;
		/// <summary>
		/// Entry of recordCache for the wanted record; null after a write to that record, and then
		/// created again by the next getter or move.
		/// </summary>
		private AdsRecordCache cache;

		private DbTable baseTable;
		private SeekRecords seekRecords;
		private bool seekEnabled;
		/// <summary>
		/// Record number the caller stands on, while the base table may sit elsewhere until
		/// CheckRecord; -1 before the first move and 0 after a failed Seek, GoTop or Skip.
		/// </summary>
		private int gewenstRecno = -1;
		/// <summary>
		/// Chooses Add or indexer assignment when a seek result is stored; Add is reached only
		/// after ContainsKey found no entry for the key.
		/// </summary>
		private bool seekCacheAllowed = true;

		/// <summary>
		/// Record number per order key position, filled by OrderKeyGoto, where 0 marks a slot not
		/// looked up yet; empty until OrderKeyCount builds it.
		/// </summary>
		private ArrayList orderKeys = new ArrayList();
		/// <summary>
		/// -1 means the count must be fetched from the base again, which also rebuilds orderKeys
		/// with all slots 0.
		/// </summary>
		private int orderKeyCount = -1;
		private Pelvirel.Server.TriggerSubscription subscription;

		/// <summary>
		/// Guards orderKeys, orderKeyCount and the base-table moves made by the getters and trigger
		/// handlers.
		/// </summary>
		private object SyncObject = new object();

		/// <summary>
		/// CopyTo takes over the base table's state here, and Close copies it back.
		/// </summary>
		internal AdsCacheTable(DbTable baseTable): base(baseTable)
		{
			this.baseTable = baseTable;
			this.baseTable.CopyTo(this);
			this.lUsed = true;

			recordCache = RecordCacheTable.GetRecordCache(this.baseTable.FileName);
		}

		public bool SEEK_ENABLED
		{
			get { return seekEnabled; }
			set	{ seekEnabled = value; }
		}

		/// <summary>
		/// Slots and seek results belong to the old order, so they are dropped before switching.
		/// </summary>
		public override bool SetOrder(string uOrder)
		{
			orderKeys.Clear();
			orderKeyCount = -1;
			seekObjectCache.Clear();
			return base.SetOrder (uOrder);
		}

		public override bool SetOrderFast(string uOrder)
		{
			orderKeys.Clear();
			orderKeyCount = -1;
			seekObjectCache.Clear();
			return base.SetOrderFast (uOrder);
		}

		/// <summary>
		/// Dropping the current entry too makes the next getter read from the base and start a
		/// fresh entry.
		/// </summary>
		public override void ClearCache()
		{
			seekObjectCache.Clear();

			recordCache.Clear();
			this.cache = null;
			orderKeyCount = -1;
			orderKeys.Clear();
		}

		/// <summary>
		/// Only the record cache is touched; if this is the wanted record, the cache field keeps
		/// its entry until the next move.
		/// </summary>
		public void RefreshCache(int nRecordNumber)
		{
			if(recordCache[nRecordNumber] != null)
			{
				lock(recordCache)
				{
					recordCache.Remove(nRecordNumber);
				}
			}
		}

		private Hashtable seekObjectCache = new Hashtable();
		/// <summary>
		/// With SEEK_ENABLED, the first Seek of a key stores its hit in seekObjectCache; a later
		/// Seek of the same key skips the base lookup, rewinds the recorded walk and jumps with
		/// GotoDirect, which marks the walk ready for replay by Skip. A key that found nothing is
		/// stored with record 0 and returns false without moving the base.
		/// </summary>
		public override bool Seek(object uKey)
		{
			int recno = 0;

			if(SEEK_ENABLED && seekObjectCache.ContainsKey(uKey) == true)
			{
				seekRecords = (SeekRecords)seekObjectCache[uKey];
				seekRecords.ResetLocation();
				recno = seekRecords.RecNo;

				UpdateRecno(recno);
				return recno > 0 ? GotoDirect(recno) : false;
			}

			// A successful base seek leaves the base on the hit, so base.RecNo is the result; a
			// failed one becomes record 0.
			recno = base.Seek(uKey, false, false) ? base.RecNo : 0;

			if(SEEK_ENABLED)
			{
				seekRecords = new SeekRecords(uKey, recno);

				if(seekCacheAllowed)
					seekObjectCache.Add(uKey, seekRecords);
				else
					seekObjectCache[uKey] = seekRecords;
			}

			UpdateRecno(recno);
			return recno > 0;
		}

		public override DbTable SourceTable
		{
			get { return baseTable != null ? baseTable.SourceTable : this; }
		}

		/// <summary>
		/// Any recorded seek walk ends here, so later Skips go to the base.
		/// </summary>
		public override bool GoTop ()
		{
			seekRecords = null;
			bool bRet = base.GoTop ();
			UpdateRecno(bRet ? base.RecNo : 0);
			return bRet;
		}

		public override bool Skip(int nRecordCount)
		{
			bool bRet;

			// The first pass over a seek records every visited record number into seekRecords.
			// Once GotoDirect or Goto marks it ready, later single forward Skips replay that list
			// without touching the base table; past its end the walk goes on in the base table and
			// keeps recording. Any other step leaves the list.
			if(SEEK_ENABLED && seekRecords != null)
			{
				// A step other than one forward drops the list, and CheckRecord puts the base on
				// the wanted record first, since moves may have changed only gewenstRecno.
				if(nRecordCount != 1)
				{
					seekRecords = null;
					CheckRecord();
				}
				else if(seekRecords.IsReady == true)
				{
					int recno = seekRecords.Skip();

					if(recno > 0)
					{
						UpdateRecno(recno);
						return true;
					}
					// Replay ended: the wanted record is the last replayed number, so it is
					// appended only once the base walk beyond the list has moved on. E.g. list 5,
					// 9 replays 9, then 9 is not added again, the base steps from 9 to 12, and the
					// next Skip appends 12.
					IntCollection seen = seekRecords.RecordNumbers;
					if(seen.Count == 0 || seen[seen.Count - 1] != gewenstRecno)
						seekRecords.Add(gewenstRecno);
					CheckRecord();
				}
				else
					seekRecords.Add(gewenstRecno);
			}

			bRet = base.Skip (nRecordCount);

			// A failed base step makes the wanted record 0, so RecNo then reports the base
			// position.
			UpdateRecno(bRet ? base.RecNo : 0);

			return bRet;
		}

		/// <summary>
		/// Fetches the count from the base once per order; the slot list gets count + 1 zero slots,
		/// e.g. a count of 5 gives indexes 0 to 5, all unknown.
		/// </summary>
		public override int OrderKeyCount()
		{
			lock(SyncObject)
			{
				if(orderKeyCount == -1)
				{
					orderKeyCount = base.OrderKeyCount();
					orderKeys = new ArrayList(orderKeyCount+1);
					orderKeys.AddRange(new int[orderKeyCount+1]);
				}
			}
			return orderKeyCount;
		}

		/// <summary>
		/// A known slot moves only gewenstRecno, without touching the base; an unknown slot goes
		/// through the base and stores the record it landed on. OrderKeyCount must have built the
		/// slot list first, as the indexer throws on an index beyond it.
		/// </summary>
		public override bool OrderKeyGoto(int index)
		{
			bool blijfHieractiv = true;
			int recno;

			lock(SyncObject)
			{
				if((int) orderKeys[index] != 0)
				{
					UpdateRecno((int) orderKeys[index]);
					blijfHieractiv = gewenstRecno > 0;
				}
				else
				{
					blijfHieractiv = base.OrderKeyGoto(index);
					recno = base.RecNo;
					UpdateRecno(recno);
					orderKeys[index] = recno;
				}
			}

			return blijfHieractiv;
		}

		/// <summary>
		/// Names are upper-cased so each field has one cache key whatever case the caller uses. A
		/// hit returns the wanted record's cached value without moving the base; a miss reads under
		/// the lock after CheckRecord and stores the value in the entry, creating and registering
		/// the entry if a write dropped it.
		/// </summary>
		public override long FieldGetLI(string cField)
		{
			cField = cField.ToUpper();
			long retval = 0;

			if(cache != null && cache.Contains(cField) == true)
				retval = cache.FieldGetLI(cField);
			else
			{
				lock(SyncObject)
				{
					CheckRecord();
					retval = base.FieldGetLI (cField);
				}

				if(this.cache == null)
				{
					this.cache = new AdsRecordCache();
					// The cache is keyed by the wanted record, which CheckRecord has just moved
					// the base to.
					cache.RecNo = RecNo;
					recordCache.Add (cache.RecNo, this.cache);
				}

				cache.AddFieldLI (cField, retval);
			}

			return retval;
		}

		/// <summary>
		/// Date, memo, binary, time, timestamp and indexed reads are not cached: each moves the
		/// base to the wanted record and reads there.
		/// </summary>
		public override DateTime FieldGetD (string cField)
		{
			CheckRecord();
			return base.FieldGetD (cField);
		}

		public override object FieldGet(int fieldIndex)
		{
			CheckRecord();
			return base.FieldGet (fieldIndex);
		}

		public override object FieldGet(string fieldName)
		{
			CheckRecord();
			return base.FieldGet (fieldName);
		}

		public override byte[] FieldGetB(string cField)
		{
			CheckRecord();
			return base.FieldGetB (cField);
		}

		public override string FieldGetMemo (string cField)
		{
			CheckRecord();
			return base.FieldGetMemo (cField);
		}

		public override TimeSpan FieldGetT(string cField)
		{
			CheckRecord();
			return base.FieldGetT (cField);
		}

		public override DateTime FieldGetTS(string cField)
		{
			CheckRecord();
			return base.FieldGetTS (cField);
		}

		/// <summary>
		/// CheckRecord makes the delete hit the wanted record rather than wherever the base was
		/// left.
		/// </summary>
		public override bool Delete(int deleteReden, System.Action<string> logAction = null, bool flushen = true)
		{
			CheckRecord();
			return base.Delete (deleteReden, (System.Action<string>)null, true);
		}


		public override bool RLock ()
		{
			CheckRecord();
			return base.RLock ();
		}

		/// <summary>
		/// Each write moves the base to the wanted record, then drops that record's cached values,
		/// so later getters read the new data from the base.
		/// </summary>
		public override bool FieldPut(int uFieldName, bool uNewValue)
		{
			CheckRecord();
			InvalidateRecno(base.RecNo);
			return base.FieldPut (uFieldName, uNewValue);
		}

		public override double FieldPut(int uFieldName, double uNewValue)
		{
			CheckRecord();
			InvalidateRecno(base.RecNo);
			return base.FieldPut (uFieldName, uNewValue);
		}

		public override int FieldPut(int uFieldName, int uNewValue)
		{
			CheckRecord();
			InvalidateRecno(base.RecNo);
			return base.FieldPut (uFieldName, uNewValue);
		}

        public override object FieldPut(int uFieldName, object uNewValue)
		{
			CheckRecord();
			InvalidateRecno(base.RecNo);
			return base.FieldPut(uFieldName, uNewValue);
		}
        public override string FieldPut (int uFieldName, string uNewValue)
		{
			CheckRecord();
			InvalidateRecno(base.RecNo);
			return base.FieldPut (uFieldName, uNewValue);
		}
		public override DateTime FieldPut (int uFieldName, DateTime uNewValue)
		{
			CheckRecord();
			InvalidateRecno(base.RecNo);
			return base.FieldPut (uFieldName, uNewValue);
		}

		public override TimeSpan FieldPut(int uFieldName, TimeSpan uNewValue)
		{
			CheckRecord();
			InvalidateRecno(base.RecNo);
			return base.FieldPut (uFieldName, uNewValue);
		}

		public override byte[] FieldPut (string cField, byte[] b)
		{
			CheckRecord();
			InvalidateRecno(base.RecNo);
			return base.FieldPut (cField, b);
		}

		public override bool FieldPut(string uFieldName, bool uNewValue)
		{
			CheckRecord();
			InvalidateRecno(base.RecNo);
			return base.FieldPut (uFieldName, uNewValue);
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
		public override string FieldPut (string uFieldName, string uNewValue)
		{
			CheckRecord();
			InvalidateRecno(base.RecNo);
			return base.FieldPut(uFieldName, uNewValue);
		}
		public override DateTime FieldPut (string uFieldName, DateTime uNewValue)
		{
			CheckRecord();
			InvalidateRecno(base.RecNo);
			return base.FieldPut(uFieldName, uNewValue);
		}

		public override TimeSpan FieldPut(string uFieldName, TimeSpan uNewValue)
		{
			CheckRecord();
			InvalidateRecno(base.RecNo);
			return base.FieldPut (uFieldName, uNewValue);
		}

		public override void FieldPutT(string uFieldName, DateTime uNewValue)
		{
			CheckRecord();
			InvalidateRecno(base.RecNo);
			base.FieldPutT (uFieldName, uNewValue);
		}

		public override void FieldPutTimestamp (string uFieldName, DateTime uNewValue)
		{
			CheckRecord();
			InvalidateRecno(base.RecNo);
			base.FieldPutTimestamp (uFieldName, uNewValue);
		}
		public override void FieldPutTS (string uFieldName, DateTime uNewValue)
		{
			CheckRecord();
			InvalidateRecno(base.RecNo);
			base.FieldPutTS (uFieldName, uNewValue);
		}

		public override void Flush ()
		{
			CheckRecord();
			base.Flush ();
		}

		/// <summary>
		/// The new record becomes the wanted one with an empty entry, so each of its fields is read
		/// from the base once and cached after that.
		/// </summary>
		public override bool Append ()
		{
			if(base.Append () == false)
				return false;

			gewenstRecno = base.RecNo;
			cache = new AdsRecordCache();
			cache.RecNo = gewenstRecno;
			recordCache.Add (gewenstRecno, cache);

			ResetBaseTable();

			return true;
		}

		public override void RefreshRecord ()
		{
			CheckRecord();
			base.RefreshRecord ();
		}

		public override bool RLock (uint nRecordNumber, int counter = 20, int sleep = 200)
		{
			CheckRecord();
			return base.RLock (nRecordNumber, counter,sleep);
		}

		public override bool Unlock()
		{
			CheckRecord();
			return base.Unlock ();
		}

		public override bool Unlock(int nRecordNumber)
		{
			CheckRecord();
			return base.Unlock (nRecordNumber);
		}

		/// <summary>
		/// Same cache path as FieldGetLI, for character values.
		/// </summary>
		public override string FieldGetC(string cField)
		{
			cField = cField.ToUpper();
			string retval = "";

			if(cache != null && cache.Contains(cField) == true)
				retval = cache.FieldGetC(cField);
			else
			{
				lock(SyncObject)
				{
					CheckRecord();
					retval = base.FieldGetC (cField);
				}

				if(this.cache == null)
				{
					this.cache = new AdsRecordCache();
					cache.RecNo = RecNo;
					recordCache.Add (cache.RecNo, this.cache);
				}

				cache.AddFieldC (cField, retval);
			}

			return retval;
		}

		public override double FieldGetF(string cField)
		{
			cField = cField.ToUpper();
			double retval = 0;

			if(cache != null && cache.Contains(cField) == true)
				retval = cache.FieldGetF(cField);
			else
			{
				lock(SyncObject)
				{
					CheckRecord();
					retval = base.FieldGetF (cField);
				}

				if(this.cache == null)
				{
					this.cache = new AdsRecordCache();
					cache.RecNo = RecNo;
					recordCache.Add(cache.RecNo, this.cache);
				}

				cache.AddFieldF (cField, retval);
			}

			return retval;
		}

		public override int FieldGetI(string cField)
		{
			cField = cField.ToUpper();
			int retval = 0;

			if(cache != null && cache.Contains(cField) == true)
				retval = cache.FieldGetI(cField);
			else
			{
				lock(SyncObject)
				{
					CheckRecord();
					retval = base.FieldGetI (cField);
				}

				if(this.cache == null)
				{
					this.cache = new AdsRecordCache();
					cache.RecNo = RecNo;
					recordCache.Add(cache.RecNo, this.cache);
				}

				cache.AddFieldI (cField, retval);
			}

			return retval;
		}

		public override short FieldGetSI(string cField)
		{
			cField = cField.ToUpper();
			short retval = 0;

			if (cache != null && cache.Contains(cField) == true)
				retval = cache.FieldGetSI(cField);
			else
			{
				lock (SyncObject)
				{
					CheckRecord();
					retval = base.FieldGetSI(cField);
				}

				if (this.cache == null)
				{
					this.cache = new AdsRecordCache();
					cache.RecNo = RecNo;
					recordCache.Add(cache.RecNo, this.cache);
				}

				cache.AddFieldSI(cField, retval);
			}

			return retval;
		}

		public override bool FieldGetL(string cField)
		{
			cField = cField.ToUpper();
			bool retval = false;

			if(cache != null && cache.Contains(cField) == true)
			{
				retval = cache.FieldGetL(cField);
			}
			else
			{
				lock(SyncObject)
				{
					CheckRecord();
					retval = base.FieldGetL (cField);
				}

				if(this.cache == null)
				{
					this.cache = new AdsRecordCache();
					cache.RecNo = RecNo;
					recordCache.Add(cache.RecNo, this.cache);
				}

				cache.AddFieldL (cField, retval);
			}

			return retval;
		}

		#region fieldtype implementatie
		/// <summary>
		/// Types are kept apart from values through ContainsType and SetFieldType, so a cached
		/// value does not count as a cached type, nor the reverse.
		/// </summary>
		public override AdsFieldType FieldType(string cField)
		{
			cField = cField.ToUpper();
			AdsFieldType retval = AdsFieldType.Onbekend;

			if(cache != null && cache.ContainsType(cField) == true)
			{
				retval = cache.FieldType(cField);
			}
			else
			{
				lock(SyncObject)
				{
					CheckRecord();
					retval = base.FieldType (cField);
				}

				if(this.cache == null)
				{
					this.cache = new AdsRecordCache();
					cache.RecNo = RecNo;
					recordCache.Add(cache.RecNo, this.cache);
				}

				cache.SetFieldType (cField, retval);
			}

			return retval;
		}
		#endregion

		private int currentRecno;
		/// <summary>
		/// Moves the base onto the wanted record before a direct read or write. Landing on another
		/// non-zero record means base and cache disagree and throws; a wanted value of 0 or less,
		/// or a base reporting 0, passes.
		/// </summary>
		protected void CheckRecord()
		{
			currentRecno = base.RecNo;
			base.GotoDirect(gewenstRecno);
			ResetBaseTable();
			int nu = base.RecNo;

			if(nu != gewenstRecno && gewenstRecno > 0 && nu != 0)
			{
				throw new Exception(string.Format ("CACHE FOUT: gewenst = {0}, source op {1}", gewenstRecno, nu));
			}
		}

		/// <summary>
		/// Makes recno the wanted record and picks or creates its entry without moving the base;
		/// after a failed move this is called with 0, which gets an entry of its own.
		/// </summary>
		protected void UpdateRecno(int recno)
		{
			cache = recordCache[recno];
			gewenstRecno = recno;

			if(this.cache == null)
			{
				this.cache = new AdsRecordCache();
				cache.RecNo = recno;
				recordCache.Add (recno, this.cache);
			}

			ResetBaseTable();
		}

		/// <summary>
		/// A visited record is reached from the cache alone; only an unseen record goes through
		/// base.Goto. On failure gewenstRecno still holds the requested number while cache is null,
		/// so a repeat call skips the early return.
		/// </summary>
		public override bool GotoDirect(int nRecordNumber)
		{
			// Any direct move ends recording of a seek walk and lets Skip replay it.
			if(seekRecords != null)
				seekRecords.IsReady = true;

			if(gewenstRecno == nRecordNumber && cache != null)
				return true;

			gewenstRecno = nRecordNumber;

			cache = recordCache[nRecordNumber];

			if(cache != null)
				return true;
			else if(false == base.Goto (nRecordNumber) )
			{
				ResetBaseTable ();
				return false;
			}
			else
			{
				cache = new AdsRecordCache();
				cache.RecNo = nRecordNumber;
				recordCache.Add (nRecordNumber, this.cache);
				return true;
			}
		}

		protected void ResetBaseTable()
		{
			if(baseTable != null)
				baseTable.ResetRecnoCache();
		}

		/// <summary>
		/// Same path as GotoDirect.
		/// </summary>
		public override bool Goto (int nRecordNumber)
		{
			if(seekRecords != null)
				seekRecords.IsReady = true;

			if(gewenstRecno == nRecordNumber && cache != null)
				return true;

			gewenstRecno = nRecordNumber;

			cache = recordCache[nRecordNumber];

			if(cache != null)
				return true;
			else if(base.Goto (nRecordNumber) == false)
			{
				ResetBaseTable();

				return false;
			}
			else
			{
				cache = new AdsRecordCache();
				cache.RecNo = nRecordNumber;
				recordCache.Add (nRecordNumber, this.cache);

				return true;
			}
		}

		public override int RecNo
		{
			// 0 or -1 means no wanted record, so the base position is reported.
			get  { return gewenstRecno > 0 ? gewenstRecno : base.RecNo; }
			set
			{
				// Setting moves the base at once and makes the record it lands on the wanted one.
				base.RecNo = value;
				currentRecno = base.RecNo;
				UpdateRecno(base.RecNo);
			}
		}

		/// <summary>
		/// Hands the state back to the base table and ends the trigger subscription; the base is
		/// not closed and the result is true.
		/// </summary>
		public override bool Close ()
		{
			if(baseTable != null)
				CopyTo(baseTable);

			DetachTrigger();
			return true;
		}

		/// <summary>
		/// Trigger handler for a new record. With the slot list built, the record's key position is
		/// read on the base table and the number is inserted there, shifting later slots up one;
		/// the position is capped at the list length, e.g. keyNo 9 in a list of 6 inserts at index
		/// 6. The base then goes back to its earlier record.
		/// </summary>
		public void InsertRecord(int recno)
		{
			int keyNo = -1;

			lock(SyncObject)
			{
				if(orderKeys.Count > 0)
				{
					// Eerst die record bezoeken ...
					int currentRecNo = baseTable.RecNo;
					if(baseTable.Goto(recno) == true)
					{
						keyNo = baseTable.OrderKeyNo();

						// Voeg recordnumer toe in orderkeys op juiste positie
						if(keyNo > 0)
						{
							keyNo = Math.Min(keyNo,orderKeys.Count);

							orderKeys.Insert(keyNo, recno);
							orderKeyCount ++;
						}
					}
					// Ga terug naar de oorspronkelijke record
					baseTable.GotoDirect(currentRecNo);
				}

				InvalidateRecno(recno);
			}

			// Listeners hear of the insert only when a key position was found, and outside the
			// lock.
			if(keyNo > 0)
				OnInsertRecord (recno, keyNo);
		}

		/// <summary>
		/// Trigger handler for a removed record. A known slot is removed, shifting later slots down
		/// one; a record never looked up has no known slot, so all slots are cleared and the count
		/// fetched again, and no delete event is raised.
		/// </summary>
		public void DeleteRecord(int recno)
		{
			int keyNo = -1;

			lock(SyncObject)
			{
				if(orderKeys.Count > 0)
				{
					keyNo = orderKeys.IndexOf(recno);

					if(keyNo > 0)
					{
						orderKeys.RemoveAt(keyNo);
						orderKeyCount --;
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

			if(keyNo > 0)
				OnDeleteRecord (recno, keyNo);
		}

		/// <summary>
		/// Drops the record's entry from the record cache, and the current entry too when it
		/// belongs to that record, so the next getter reads from the base.
		/// </summary>
		private void InvalidateRecno(int recno)
		{
			recordCache.Remove (recno);

			if(cache != null && cache.RecNo == recno)
				cache = null;
		}

		/// <summary>
		/// Trigger handler for a changed record, whose key may have moved: its number leaves the
		/// slots and goes back at the new position, or all slots are rebuilt when it was never
		/// looked up. A record at no key position is handled as a delete and raises no update
		/// event. Cached values are dropped and the base record refreshed.
		/// </summary>
		public void UpdateRecord(int recno)
		{
			int keyNo = -1;

			lock(SyncObject)
			{
				if(orderKeys.Count > 0)
				{
					// Eerst die record bezoeken ...
					int currentRecNo = baseTable.RecNo;
					if(baseTable.Goto(recno) == true)
					{
						keyNo = baseTable.OrderKeyNo();

						// Verplaats recordnummer, voor zover dat nog in de orderkeys aanwezig is
						if(keyNo > 0)
						{
							// Remove, not RemoveAt: the old position is unknown. A record whose
							// slot was never looked up is not in the list, so the count and slots
							// are built again instead.
							if(orderKeys.Contains(recno))
							{
								orderKeys.Remove(recno);

								// en voeg recordnumer toe in orderkeys op juiste positie
								keyNo = Math.Min(keyNo,orderKeys.Count);

								// E.g. record 42 going from slot 2 to key position 5: after Remove
								// the slots from 3 shift down one, then Insert puts 42 at index 5
								// and shifts the rest up.
								orderKeys.Insert(keyNo, recno);
							}
							else
							{
								orderKeyCount = -1;
								OrderKeyCount();
							}
							InvalidateRecno(recno);
							baseTable.RefreshRecord();
						}
						else
						{
							// DeleteRecord takes SyncObject again; the lock is re-entrant on the
							// same thread.
							DeleteRecord(recno);
							keyNo = -1;
						}
					}
					// Ga terug naar de oorspronkelijke record
					baseTable.GotoDirect(currentRecNo);
				}
				else
					InvalidateRecno(recno);
			}

			if(keyNo > 0)
				OnUpdateRecord (recno, keyNo);
		}

		#region Implementation of IAdsAgentReset
		/// <summary>
		/// Caches are cleared before the base reset, and the base state is copied in afresh
		/// afterwards.
		/// </summary>
		public override void Reset ()
		{
			this.ClearCache();
			base.Reset ();

			baseTable.CopyTo(this);
		}
		#endregion

		#region Implementation of ITriggerable
		/// <summary>
		/// Acts only while a subscription exists, so a second call does nothing.
		/// </summary>
		public override void DetachTrigger()
		{
			if(subscription != null)
			{
				UnregisterSubscription();
				subscription = null;
				RecordCacheTable.DetachTrigger();
			}
		}

		/// <summary>
		/// Virtual for test purposes
		/// </summary>
		protected virtual void UnregisterSubscription()
		{
			Pelvirel.Ads.GlobalSettings.Connection.GetTriggerSubscriptionsAgent().UnregisterSubscription(subscription, true);
		}

		/// <summary>
		/// field_values are read in pairs of field name and value, each becoming one
		/// TableFieldValue in TableEvents, e.g. "STATUS", 1, "TYPE", "A" gives two; the name must
		/// be a string, and an odd count throws on the missing value.
		/// </summary>
		public override void AttachTrigger(params object[] field_values)
		{
			subscription = new Pelvirel.Server.TriggerSubscription();
			subscription.TableName  = Name;

			if(field_values != null)
			{
				for(int i = 0; i < field_values.Length; i += 2)
					subscription.TableEvents.Add(new Pelvirel.Server.TableFieldValue ((string) field_values[i],field_values[i+1]));
			}

            subscription.Feedback.TriggerEvent += new Pelvirel.Server.AdsTriggerFeedback.AdsTriggerEventHandler(Feedback_TriggerEvent);

			RegisterSubscription();
		}

		/// <summary>
		/// Virtual for test purposes
		/// </summary>
		protected virtual void RegisterSubscription()
		{
			Pelvirel.Ads.GlobalSettings.Connection.GetTriggerSubscriptionsAgent().RegisterSubscription(subscription);
		}

		/// <summary>
		/// Only update, insert and delete events change the caches; other event types are ignored.
		/// </summary>
		private void Feedback_TriggerEventUIThread(object sender, Pelvirel.Server.AdsTriggerEventArgs e)
		{
			switch(e.Trigger.Event)
			{
				case Pelvirel.Server.TriggerData.EventType.Update:
					UpdateRecord(e.Trigger.RecNo);
					break;
				case Pelvirel.Server.TriggerData.EventType.Insert:
					InsertRecord(e.Trigger.RecNo);
					break;
				case Pelvirel.Server.TriggerData.EventType.Delete:
					DeleteRecord(e.Trigger.RecNo);
					break;
			}
		}

		private delegate void Feedback_TriggerEventCallBack(object sender, Pelvirel.Server.AdsTriggerEventArgs e);
		/// <summary>
		/// BeginInvoke queues the handler on the UI form's thread and returns at once, so trigger
		/// changes to the caches run on that thread one after another.
		/// </summary>
		private void Feedback_TriggerEvent(object sender, Pelvirel.Server.AdsTriggerEventArgs e)
		{
			Pelvirel.Ads.GlobalSettings.UIThreadForm.BeginInvoke(new Feedback_TriggerEventCallBack(Feedback_TriggerEventUIThread), new object[] { sender, e });
		}
		#endregion

		#region SeekRecords
		/// <summary>
		/// Record numbers walked by Skip after one seek; while recording, each Skip stores the
		/// record it leaves, so a walk 5, 9, 12 stores 5 and 9. Skip pre-increments, so after
		/// ResetLocation it returns index 1 first, and 0 past the end.
		/// </summary>
		internal class SeekRecords
		{
			internal SeekRecords(object key, int recno)
			{
				this.key = key.ToString();
				this.recno = recno;
			}

			/// <summary>
			/// Set by Goto or GotoDirect; until then Skip records, afterwards it replays.
			/// </summary>
			public bool IsReady = false;
			private string key = "";

			private int recno;
			public int RecNo
			{
				get { return recno; }
			}

			private int currentIndex = 0;

			private IntCollection recnos = new IntCollection();
			public void Add(int recno)
			{
				recnos.Add (recno);
			}
			public void RemoveAt(int index)
			{
				recnos.RemoveAt (index);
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
		#endregion
	}
}
