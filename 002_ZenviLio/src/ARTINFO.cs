/*
 * Describes the ARTINFO table: a 10-character _ARTNR with _CREATE and _MODIFY timestamps, indexed
 * on _ARTNR.
 */
using System;
using Pelvirel.Data;
using Pelvirel.Data.Meta;
namespace ZenviLio
{
	public class ARTINFO : Table
	{
		// Velden
		public FieldString _ARTNR;
		public FieldDateTime _CREATE;
		public FieldDateTime _MODIFY;
		
		// Indexen
		public IndexBTree __ARTNR;

		// Relaties
		
		public ARTINFO()
		{
			// Of the tables here, only this one sets this flag; the base class decides what it
			// changes.
			ContainsClientFields = true;
			Name = "ARTINFO";
		}
		public override void InitFields()
		{
			this._ARTNR = this.String("_ARTNR", 10);
			this._CREATE = this.DateTime("_CREATE");
			this._MODIFY = this.DateTime("_MODIFY");
		}
	
		public override void InitIndexes() 
		{
			this.__ARTNR = this.Index("_ARTNR")._(this._ARTNR);
		}
	}
}
