/*
 * Counts table activity in six Windows performance counters while a wrapped table does the real
 * work. A single static SeeksClass instance is shared by every AdsStatisticsTable. It creates the
 * counter category if needed and holds one per-second counter and one running-total counter for
 * each kind of activity. Each override calls the base table and one of the three Increment
 * methods, so each call bumps both counters of its kind. Seeks are counted after the base call
 * returns; field reads and writes are counted before it. If the category cannot be created, the
 * Increment methods return at once and the table only forwards calls.
 */
using System;
using Pelvirel.Data;
using Pelvirel.Data.Common;
using System.Diagnostics;


namespace Pelvirel.Diagnostics
{
	/// <summary>
	/// Decorates another table so every seek, field read and field write also bumps the shared
	/// "Pelvirel" performance counters; the wrapped table does the real work.
	/// </summary>
	public class AdsStatisticsTable: DecoratedDbTable
	{
		 /// <summary>
		 /// Initialized with the class, so the category check and counter setup run once per
		 /// process, on first use of AdsStatisticsTable, and all instances add to the same
		 /// counters.
		 /// </summary>
		 public static SeeksClass Seeks = new SeeksClass();

		 /// <summary>
		 /// Holds three counter pairs, one pair per kind of event: the plain field is the
		 /// per-second rate and the field ending in "2" is the cumulative count.
		 /// </summary>
		 public class SeeksClass
		 {
			PerformanceCounter adsseeks;
			PerformanceCounter adsseeks2;
			PerformanceCounter adsfieldgets;
			PerformanceCounter adsfieldgets2;
			PerformanceCounter adsfieldputs;
			/// <summary>
			/// Starts true and turns false only when creating the category throws; if the category
			/// already exists it stays true. Every Increment method checks it first.
			/// </summary>
			bool available = true;
			PerformanceCounter adsfieldputs2;	

			public SeeksClass()
			{				
				if (!PerformanceCounterCategory.Exists("Pelvirel"))
				{		
					// The category and all six counters are registered together by the single
					// Create call below, so every counter name used later must be in this
					// collection.
					CounterCreationDataCollection seekCounter = new CounterCreationDataCollection();
					// A rate counter reports increments per second between two samples, while the
					// NumberOfItems32 counter on the next line reports the raw running total; 300
					// seeks in a 3-second sampling window show as 100 per second here and add 300
					// to the total.
					seekCounter.Add(new CounterCreationData() { CounterName = "# Ads Seeks / sec", CounterType = PerformanceCounterType.RateOfCountsPerSecond32, CounterHelp = "Number of ads seeks executed per second" });
					seekCounter.Add(new CounterCreationData() { CounterName = "# Ads Seeks executed", CounterType = PerformanceCounterType.NumberOfItems32, CounterHelp = "Total number of ads seeks executed" });
					seekCounter.Add(new CounterCreationData() { CounterName = "# Ads fieldgets / sec", CounterType = PerformanceCounterType.RateOfCountsPerSecond32, CounterHelp = "Number of ads fieldgets executed per second" });
					seekCounter.Add(new CounterCreationData() { CounterName = "# Ads fieldgets executed", CounterType = PerformanceCounterType.NumberOfItems32, CounterHelp = "Total number of ads fieldgets executed" });
					seekCounter.Add(new CounterCreationData() { CounterName = "# Ads fieldputs / sec", CounterType = PerformanceCounterType.RateOfCountsPerSecond32, CounterHelp = "Number of ads fieldputs executed per second" });
					seekCounter.Add(new CounterCreationData() { CounterName = "# Ads fieldputs executed", CounterType = PerformanceCounterType.NumberOfItems32, CounterHelp = "Total number of ads fieldputs executed" });
					// Creating a category needs rights to write the counter registry, so the first
					// construction can fail for a normal user; counting is then switched off.
					try
					{
						PerformanceCounterCategory.Create("Pelvirel", "Pelvirel counters", PerformanceCounterCategoryType.Unknown, seekCounter);
					}
					catch (Exception)
					{
						available = false;
					}
				}
				
				// These names must match the ones registered above exactly, or writing to the
				// counter fails; ReadOnly is set to false so Increment may write. No instance name
				// is set.
				adsseeks = new PerformanceCounter();
				adsseeks.CategoryName = "Pelvirel";
				adsseeks.CounterName = "# Ads Seeks / sec";
				adsseeks.ReadOnly = false;
				adsseeks2 = new PerformanceCounter();
				adsseeks2.CategoryName = "Pelvirel";
				adsseeks2.CounterName = "# Ads Seeks executed";
				adsseeks2.ReadOnly = false;
				adsfieldgets = new PerformanceCounter();
				adsfieldgets.CategoryName = "Pelvirel";
				adsfieldgets.CounterName = "# Ads fieldgets / sec";
				adsfieldgets.ReadOnly = false;
				adsfieldgets2 = new PerformanceCounter();
				adsfieldgets2.CategoryName = "Pelvirel";
				adsfieldgets2.CounterName = "# Ads fieldgets executed";
				adsfieldgets2.ReadOnly = false;
				adsfieldputs = new PerformanceCounter();
				adsfieldputs.CategoryName = "Pelvirel";
				adsfieldputs.CounterName = "# Ads fieldputs / sec";
				adsfieldputs.ReadOnly = false;
				adsfieldputs2 = new PerformanceCounter();
				adsfieldputs2.CategoryName = "Pelvirel";
				adsfieldputs2.CounterName = "# Ads fieldputs executed";
				adsfieldputs2.ReadOnly = false;
			}

			/// <summary>
			/// Adds one to both seek counters per call, whether or not the key was found.
			/// </summary>
			public void IncrementSeek()
			{
				if (!available) return;
				adsseeks.Increment();
				adsseeks2.Increment();
			}

			/// <summary>
			/// Adds one to both field-read counters per call; a call that reads several fields,
			/// such as FieldGetDTime with a date and a time field, still adds just one.
			/// </summary>
			public void IncrementFieldgets()
			{
				if (!available) return;
				adsfieldgets.Increment();
				adsfieldgets2.Increment();
			}

			/// <summary>
			/// Adds one to both field-write counters per call, including FieldPutSetEmpty, which is
			/// given no value.
			/// </summary>
			public void IncrementFieldputs()
			{
				if (!available) return;
				adsfieldputs.Increment();
				adsfieldputs2.Increment();
			}
		 }

		/// <summary>
		/// The wrapped table is handed to the DecoratedDbTable base; the overrides below reach it
		/// only through base calls.
		/// </summary>
		public AdsStatisticsTable(DbTable decorator)
			: base(decorator)
		{
		}

		/// <summary>
		/// Seek overrides call the base first and count afterwards, so a seek that throws is not
		/// counted, while one that returns false still is.
		/// </summary>
		public override bool Seek(bool last, params object[] args)
        {
			var r = base.Seek(last, args);
			Seeks.IncrementSeek();
            return r;
        }

        public override bool Seek(params object[] args)
        {
			var r = base.Seek(args);
			Seeks.IncrementSeek();
            return r;
        }

        /// <summary>
        /// SeekLast and SeekLong add one seek each, the same as the plain Seek overloads.
        /// </summary>
        public override bool SeekLast(object uKey)
        {
			var r = base.SeekLast(uKey);
			Seeks.IncrementSeek();
            return r;
        }

        public override bool SeekLong(long uKey)
        {
			var r = base.SeekLong(uKey);
			Seeks.IncrementSeek();
            return r;
        }

        public override bool SeekSoft(object uKey)
        {
			var r = base.SeekSoft(uKey);
			Seeks.IncrementSeek();
            return r;
        }

        public override bool SeekSoft(params object[] args)
        {
			var r = base.SeekSoft(args);
			Seeks.IncrementSeek();
            return r;
        }

        public override bool Seek(object uKey)
        {
			var r = base.Seek(uKey);
			Seeks.IncrementSeek();
            return r;
        }

        public override bool Seek(object uKey, bool lSoftSeek, bool lLast)
        {
			var r = base.Seek(uKey, lSoftSeek, lLast);
			Seeks.IncrementSeek();
            return r;
        }

        /// <summary>
        /// Double keys use the same seek counter; there is no separate counter for each key type.
        /// </summary>
        public override bool SeekDouble(double key)
        {
			var r = base.SeekDouble(key);
			Seeks.IncrementSeek();
            return r;
        }

        /// <summary>
        /// The timespan flag is passed on unchanged and does not affect counting.
        /// </summary>
        public override bool SeekSoft(bool timespan, params object[] args)
        {
			var r = base.SeekSoft(timespan, args);
			Seeks.IncrementSeek();
            return r;
        }



        /// <summary>
        /// Field reads are counted before the base call, so a read that throws for a bad field
        /// still adds one; this is the reverse of the seek overrides.
        /// </summary>
        public override object FieldGet(AdsField field)
        {
			Seeks.IncrementFieldgets();
            return base.FieldGet(field);
        }

        public override object FieldGet(int fieldIndex)
        {
			Seeks.IncrementFieldgets();
            return base.FieldGet(fieldIndex);
        }

        public override object FieldGet(string fieldName)
        {
			Seeks.IncrementFieldgets();
            return base.FieldGet(fieldName);
        }

        public override string FieldGetAutorisatie(string cField)
        {
			Seeks.IncrementFieldgets();
            return base.FieldGetAutorisatie(cField);
        }

        public override byte[] FieldGetB(string cField)
        {
			Seeks.IncrementFieldgets();
            return base.FieldGetB(cField);
        }

        public override string FieldGetC(string cField)
        {
			Seeks.IncrementFieldgets();
            return base.FieldGetC(cField);
        }

        /// <summary>
        /// Reading only a length counts as a full field read.
        /// </summary>
        public override uint FieldGetBLength(string cField)
        {
			Seeks.IncrementFieldgets();
            return base.FieldGetBLength(cField);
        }

        public override DateTime FieldGetD(string cField)
        {
			Seeks.IncrementFieldgets();
            return base.FieldGetD(cField);
        }

        /// <summary>
        /// The base reads two fields but the counter goes up by one; ten calls add 10, not 20.
        /// </summary>
        public override DateTime FieldGetDTime(string datumveld, string tijdveld)
        {
			Seeks.IncrementFieldgets();
            return base.FieldGetDTime(datumveld, tijdveld);
        }

        public override DateTime FieldGetD_Fast(string cField)
        {
			Seeks.IncrementFieldgets();
            return base.FieldGetD_Fast(cField);
        }

        public override double FieldGetF(string cField)
        {
			Seeks.IncrementFieldgets();
            return base.FieldGetF(cField);
        }

        public override int FieldGetI(string cField)
        {
			Seeks.IncrementFieldgets();
            return base.FieldGetI(cField);
        }

        public override bool FieldGetL(string cField)
        {
			Seeks.IncrementFieldgets();
            return base.FieldGetL(cField);
        }

        public override long FieldGetLI(string cField)
        {
			Seeks.IncrementFieldgets();
            return base.FieldGetLI(cField);
        }

        public override string FieldGetMemo(string cField)
        {
			Seeks.IncrementFieldgets();
            return base.FieldGetMemo(cField);
        }

        /// <summary>
        /// The maxLength limit is passed on and does not change the count.
        /// </summary>
        public override string FieldGetMemo(string cField, uint maxLength)
        {
			Seeks.IncrementFieldgets();
            return base.FieldGetMemo(cField, maxLength);
        }

        public override uint FieldGetMemoLength(string cField)
        {
			Seeks.IncrementFieldgets();
            return base.FieldGetMemoLength(cField);
        }

        public override short FieldGetSI(string cField)
        {
			Seeks.IncrementFieldgets();
            return base.FieldGetSI(cField);
        }

        public override TimeSpan FieldGetT(string cField)
        {
			Seeks.IncrementFieldgets();
            return base.FieldGetT(cField);
        }

        public override DateTime FieldGetTS(string cField)
        {
			Seeks.IncrementFieldgets();
            return base.FieldGetTS(cField);
        }

        /// <summary>
        /// Field writes are also counted before the base call, so a write that throws still adds
        /// one; each overload, whether it takes an index or a name, adds exactly one.
        /// </summary>
        public override bool FieldPut(int uFieldName, bool uNewValue)
        {
			Seeks.IncrementFieldputs();
            return base.FieldPut(uFieldName, uNewValue);
        }

        public override DateTime FieldPut(int uFieldName, DateTime uNewValue)
        {
			Seeks.IncrementFieldputs();
            return base.FieldPut(uFieldName, uNewValue);
        }

        public override double FieldPut(int uFieldName, double uNewValue)
        {
			Seeks.IncrementFieldputs();
            return base.FieldPut(uFieldName, uNewValue);
        }

        public override int FieldPut(int uFieldName, int uNewValue)
        {
			Seeks.IncrementFieldputs();
            return base.FieldPut(uFieldName, uNewValue);
        }

        public override object FieldPut(int uFieldName, object uNewValue)
        {
			Seeks.IncrementFieldputs();
            return base.FieldPut(uFieldName, uNewValue);
        }

        public override string FieldPut(int uFieldName, string uNewValue)
        {
			Seeks.IncrementFieldputs();
            return base.FieldPut(uFieldName, uNewValue);
        }

        public override TimeSpan FieldPut(int uFieldName, TimeSpan uNewValue)
        {
			Seeks.IncrementFieldputs();
            return base.FieldPut(uFieldName, uNewValue);
        }

        public override byte[] FieldPut(string cField, byte[] b)
        {
			Seeks.IncrementFieldputs();
            return base.FieldPut(cField, b);
        }

        /// <summary>
        /// Callers using this type get unicode false by default; whatever value is given is passed
        /// on as is.
        /// </summary>
        public override void FieldPut(string fieldName, string value, bool unicode = false)
        {
			Seeks.IncrementFieldputs();
            base.FieldPut(fieldName, value, unicode);
        }

        public override bool FieldPut(string uFieldName, bool uNewValue)
        {
			Seeks.IncrementFieldputs();
            return base.FieldPut(uFieldName, uNewValue);
        }

        public override DateTime FieldPut(string uFieldName, DateTime uNewValue)
        {
			Seeks.IncrementFieldputs();
            return base.FieldPut(uFieldName, uNewValue);
        }

        public override double FieldPut(string uFieldName, double uNewValue)
        {
			Seeks.IncrementFieldputs();
            return base.FieldPut(uFieldName, uNewValue);
        }

        public override int FieldPut(string uFieldName, int uNewValue)
        {
			Seeks.IncrementFieldputs();
            return base.FieldPut(uFieldName, uNewValue);
        }

        public override string FieldPut(string uFieldName, string uNewValue)
        {
			Seeks.IncrementFieldputs();
            return base.FieldPut(uFieldName, uNewValue);
        }

        public override TimeSpan FieldPut(string uFieldName, TimeSpan uNewValue)
        {
			Seeks.IncrementFieldputs();
            return base.FieldPut(uFieldName, uNewValue);
        }

        /// <summary>
        /// maxDecimals defaults to 5 here and is passed on unchanged.
        /// </summary>
        public override double FieldPutF(string uFieldName, double uNewValue, int maxDecimals = 5)
        {
			Seeks.IncrementFieldputs();
            return base.FieldPutF(uFieldName, uNewValue, maxDecimals);
        }

        /// <summary>
        /// Clearing a field counts as one write.
        /// </summary>
        public override void FieldPutSetEmpty(string uFieldName)
        {
			Seeks.IncrementFieldputs();
            base.FieldPutSetEmpty(uFieldName);
        }

        public override void FieldPutT(string uFieldName, DateTime uNewValue)
        {
			Seeks.IncrementFieldputs();
            base.FieldPutT(uFieldName, uNewValue);
        }

        public override void FieldPutT(string uFieldName, TimeSpan uNewValue)
        {
			Seeks.IncrementFieldputs();
            base.FieldPutT(uFieldName, uNewValue);
        }

        public override void FieldPutTimestamp(string uFieldName, DateTime uNewValue)
        {
			Seeks.IncrementFieldputs();
            base.FieldPutTimestamp(uFieldName, uNewValue);
        }

        public override void FieldPutTS(string uFieldName, DateTime uNewValue)
        {
			Seeks.IncrementFieldputs();
            base.FieldPutTS(uFieldName, uNewValue);
        }

        public override string FieldPutUTF8(string uFieldName, string uNewValue)
        {
			Seeks.IncrementFieldputs();
            return base.FieldPutUTF8(uFieldName, uNewValue);
        }

        /// <summary>
        /// Counted once per call, before the base method runs, whatever that method then does.
        /// </summary>
        public override string FieldPutUTF8IfNeeded(string uFieldName, string uNewValue)
        {
			Seeks.IncrementFieldputs();
            return base.FieldPutUTF8IfNeeded(uFieldName, uNewValue);
        }
	}
}
