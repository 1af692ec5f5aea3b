using Pelvirel.Data.Common;
using Pelvirel.Data.Meta;
using System;
using System.Linq.Expressions;

namespace ZenviLio    
{ 
	/// <summary>
	/// Voorraadplaats herverdeling, mag niet verwijderd worden aub
	/// </summary>
	public class BOX_VOORRD:Table
    {
					/// <summary>
					/// VC van received at DC
					/// </summary>
		public FieldString BRONVOORR;
					/// <summary>
					/// VC na Herverdeling
					/// </summary>
		public FieldString DOELVOORR;
					/// <summary>
					/// Moet er een voorraadplaats mutatie gemaakt worden dat de pickers de stukken op het andere voorraadplaats mogen pakken
					/// </summary>
		public FieldBoolean MAAKBOXPTY;
					/// <summary>
					/// Als er vanuit het magazijnbeheer dooreen voorraadplaats wordt gegaan, jouw dan wel een gewoon voorraadplaats maken bij de doel voorraadplaats
					/// </summary>
		public FieldBoolean MKBXPTYVDB;
		public IndexBTree _DOELVOORR;
		public IndexBTree _BRONVOORR;
        
        public BOX_VOORRD()
			: base()
		{
            Name = "BOX_VOORRD";
        }
        
		/// <summary>
		/// Both location codes hold 6 characters, matching the stock location fields in BOX_VDL.
		/// </summary>
		public override void InitFields()
		{
			BRONVOORR = String("BRONVOORR", 6, null, null);
			DOELVOORR = String("DOELVOORR", 6, null, null);
			MAAKBOXPTY = Boolean("MAAKBOXPTY", null, null);
			MKBXPTYVDB = Boolean("MKBXPTYVDB", null, null);
			
		}

		public override void InitIndexes()
		{
			// There are two indexes over the same two fields in opposite order, so a mapping can
			// be found from either its target or its source location.
			_DOELVOORR = Index("DOELVOORR").
				_(DOELVOORR).
				_(BRONVOORR);

			_BRONVOORR = Index("BRONVOORR").
				_(BRONVOORR).
				_(DOELVOORR);

		}
	} 
}
