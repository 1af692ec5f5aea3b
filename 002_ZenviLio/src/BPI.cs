using Pelvirel.Data.Common;
using Pelvirel.Data.Meta;
using System;
using System.Linq.Expressions;

namespace ZenviLio    
{ 
	/// <summary>
	/// Boxes Picklist Items
	/// </summary>
	public class BPI:Table
    {
					/// <summary>
					/// The barcode of the box that will be picked for this omschrijving
					/// </summary>
		public FieldLong BARCODE;
					/// <summary>
					/// Reference to the opdracht regel
					/// </summary>
		public FieldLong VPARTIJNR;
					/// <summary>
					/// Original dest (VoorraadPlaatsCode) of the sortation box
					/// </summary>
		public FieldInteger ORIGDEST;
					/// <summary>
					/// Current dest (VoorraadPlaatsCode) of the sortation box
					/// </summary>
		public FieldInteger ACTDEST;
					/// <summary>
					/// Order of barcodes
					/// </summary>
		public FieldShort VOLGNR;
					/// <summary>
					/// Scantime of barcode box
					/// </summary>
		public FieldDateTime SCAN;
		public FieldDouble Weight;
		public IndexBTree _BARCODE;
					/// <summary>
					/// Deletion of an opdracht regel must delete this related record
					/// </summary>
		public IndexBTree _VPARTIJNR;
		public IndexBTree _BARVPART;
		public IndexBTree _BARVPARVLG;
		public IndexBTree _SCAN;
		/// <summary>
		/// One picklist row for each box barcode, order line and sequence number; a box may
		/// therefore appear more than once on one order line, told apart by VOLGNR.
		/// </summary>
		public override Field[] GetPrimaryKey()
		{
		  return new Field[]{BARCODE,VPARTIJNR,VOLGNR};
		}
        
        public BPI()
			: base()
		{
            Name = "BPI";
        }
        
		public override void InitFields()
		{
			BARCODE = Long("BARCODE", null, null, null);
			VPARTIJNR = Long("VPARTIJNR", null, null, null);
			ORIGDEST = Integer("ORIGDEST");
			ACTDEST = Integer("ACTDEST");
			VOLGNR = Short("VOLGNR", null, null);
			// A scan time that was never set is stored as DateTime.MinValue, so "not yet scanned"
			// should be checked against that value rather than null.
			SCAN = DateTime("SCAN", System.DateTime.MinValue, null);
			// Weight is stored with 2 decimals.
			Weight = Double("Weight", 2, null, null);
			
		}

		public override void InitIndexes()
		{
			_BARCODE = Index("BARCODE").
				_(BARCODE);

			_VPARTIJNR = Index("VPARTIJNR").
				_(VPARTIJNR);

			// A box on one order line, across all of its sequence numbers.
			_BARVPART = Index("BARVPART").
				_(BARCODE).
				_(VPARTIJNR);

			// The key fields in the same order as the primary key, for exact lookups of one row.
			_BARVPARVLG = Index("BARVPARVLG").
				_(BARCODE).
				_(VPARTIJNR).
				_(VOLGNR);

			// Sorted by scan time; rows that were never scanned sort first because they hold the
			// MinValue default.
			_SCAN = Index("SCAN").
				_(SCAN);

		}
	} 
}
