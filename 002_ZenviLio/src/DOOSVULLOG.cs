/*
 * Sets up the DOOSVULLOG log table. InitFields creates its columns, and InitIndexes then indexes
 * them, which needs the fields already assigned. The table defines no primary key, constraint or
 * relations, so nothing here stops two rows from holding identical values.
 */
using Pelvirel.Data.Common;
using Pelvirel.Data.Meta;
using Pelvirel.Linq;
using System;
using System.Linq;
using System.Linq.Expressions;
using Attribute = Pelvirel.Data.Meta.AttributeAttribute;

namespace ZenviLio {
  /// <summary>
  /// Doos log (bij het inpakken)
  /// </summary>
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pelvirel", "10000")]
  [global::Pelvirel.Data.Meta.AttributeAttribute("Description", "Doos log (bij het inpakken)")]
  public class DOOSVULLOG:Table<DOOSVULLOG> {
		public FieldDateTime CREATIE;
		public FieldLong BARCODE;
		public FieldLong VERPAKID;
		public FieldInteger AANTFROM;
		public FieldInteger AANTTO;
		public FieldInteger FAANTFROM;
		public FieldInteger FAANTTO;
		public FieldString FUSTFROM;
		public FieldString FUSTTO;
		public FieldString USERID;
		public FieldString VERKCOD;
		public IndexBTree _CREATIE;
		public IndexBTree _BARCODE;
		
		public DOOSVULLOG() {
			Name = "DOOSVULLOG";
		}
		
		public override void InitFields() {
			CREATIE=this.DateTime("CREATIE",null);
			BARCODE=this.Long("BARCODE",null);
			VERPAKID=this.Long("VERPAKID",null);
			AANTFROM=this.Integer("AANTFROM",null);
			AANTTO=this.Integer("AANTTO",null);
			FAANTFROM=this.Integer("FAANTFROM",null);
			FAANTTO=this.Integer("FAANTTO",null);
			FUSTFROM=this.String("FUSTFROM",6,null);
			FUSTTO=this.String("FUSTTO",6,null);
			USERID=this.String("USERID",8,null);
			VERKCOD=this.String("VERKCOD",6,null);
		}
		public override void InitIndexes() {
			// A single-column index, so entries can be read in CREATIE order.
			_CREATIE=this.Index("CREATIE").
				_(CREATIE,Direction.Ascending);
			// BARCODE leads this two-column index, so all entries for one barcode can be found
			// together and read in VERPAKID order.
			_BARCODE=this.Index("BARCODE").
				_(BARCODE,Direction.Ascending).
				_(VERPAKID,Direction.Ascending);
		}
	}
}
