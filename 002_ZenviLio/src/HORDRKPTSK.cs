/*
 * Declares the HORDRKPTSK table's schema as typed field members and two B-tree index members,
 * which the InitFields and InitIndexes overrides assign.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using Pelvirel.Data;
using Pelvirel.Data.Meta;


namespace ZenviLio
{
	public class HORDRKPTSK : Pelvirel.Data.Meta.Table 
	{
		public Pelvirel.Data.Meta.FieldString DEBNR;
		public Pelvirel.Data.Meta.FieldString ORDNR;
		public Pelvirel.Data.Meta.FieldString TASKOMS;
		public Pelvirel.Data.Meta.FieldString USER;
		public Pelvirel.Data.Meta.FieldDateTime FINISHED;
		/// <summary>True =  Afgehandeld
		/// </summary>
		public Pelvirel.Data.Meta.FieldBoolean DONE;
		public Pelvirel.Data.Meta.FieldString NOTITIE;
		public Pelvirel.Data.Meta.FieldString FACTNR;
	
		public Pelvirel.Data.Meta.IndexBTree _FACTNR;
		public Pelvirel.Data.Meta.IndexBTree _ORDNR;
	
		public HORDRKPTSK() : base()
		{
			Name = "HORDRKPTSK";
					// The export filter keeps only rows whose factnr, ordnr and debnr triple also
					// appears in a horder row with regdat at or after the value substituted for
					// {0}.
					SetExportDebug(false, 30, "(factnr, ordnr, debnr) in (select factnr, ordnr, debnr from horder where regdat >= {0})");
}
	
		public override void InitFields() 
		{
			DEBNR = String("DEBNR", 6);
			ORDNR = String("ORDNR", 10);
			TASKOMS = String("TASKOMS", 50);
			USER = String("USER", 8);
			// FINISHED defaults to DateTime.MinValue.
			FINISHED = DateTime("FINISHED", System.DateTime.MinValue);
			DONE = Boolean("DONE");
			NOTITIE = String("NOTITIE", 50);
			FACTNR = String("FACTNR", 10);
		}
	
		public override void InitIndexes()
		{
			// Composite key ordered FACTNR, ORDNR, DEBNR, the same three columns the export filter
			// matches.
			_FACTNR = Index("FACTNR").@_(FACTNR).@_(ORDNR).@_(DEBNR);
			_ORDNR = Index("ORDNR").@_(ORDNR);
		}
	
	}
}
