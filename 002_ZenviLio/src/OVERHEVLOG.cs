/*
 * Describes the OVERHEVLOG table: each row records a creation time, a list type, the BESTCOD and
 * BESTSUB codes, a user and BESTID, with two indexes over them.
 */
using Pelvirel.Data.Common;
using Pelvirel.Data.Meta;
using Pelvirel.Extensions;
using System;

namespace ZenviLio
{
	public class OVERHEVLOG : Table<OVERHEVLOG>
	{
		public FieldDateTime CREATIE;  // creatie  Creatiedatum
		public FieldString BESTCOD;    // str06
		public FieldString BESTSUB;    // str06
		public FieldInteger LISTTYPE;  // int02
		public FieldString USERID;     // str08    Gebruiker die lijstje opvroeg
		public FieldLong BESTID;	   // reg08
		
		public IndexBTree _CREATIE;
		public IndexBTree _LISTBEST;

		public OVERHEVLOG()
		{
			Name = "OVERHEVLOG";
		}


		public override void InitFields()
		{
			CREATIE =       DateTime("CREATIE");
			BESTCOD =       String("BESTCOD", 6);
			BESTSUB =       String("BESTSUB", 6);
			LISTTYPE =      Integer("LISTTYPE");
			USERID =        String("USERID", 8);
			BESTID =        Long("BESTID");
		}

		public override void InitIndexes()
		{
			// CREATIE comes last, so rows sharing the list type and both codes are ordered by
			// creation time. The separate CREATIE index covers lookups by time alone.
			_LISTBEST =     Index("LISTBEST").	        _(LISTTYPE)._(BESTCOD)._(BESTSUB)._(CREATIE);
			_CREATIE =      Index("CREATIE").	_(CREATIE);
		}
	}
}
