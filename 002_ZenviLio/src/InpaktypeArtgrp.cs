/*
 * Maps the InpaktypeArtgrp table: an auto-valued long ID as primary key, plus an integer
 * InpakTypeID, an 8-character ArtikGrpcod and two boolean flags. It declares no relations and no
 * indexes of its own beyond that key.
 */
using System;
using System.Linq.Expressions;
using Pelvirel.Data.Common;
using Pelvirel.Data.Meta;


namespace ZenviLio
{
	public class InpaktypeArtgrp : Table<InpaktypeArtgrp>
	{
		// 'ID' /ID/ [2, 8]    511 115 100 000 000 000 000 000
		public FieldLong ID;
		
		//    1 115 c00 000
		public FieldInteger InpakTypeID;
		
		//    1 115 c00 000
		public FieldString ArtikGrpcod;
		
		//    1 115 c00 000
		public FieldBoolean VolumeLos;
		
		//    1 115 c00 000
		public FieldBoolean Omgepakt;
		
		public InpaktypeArtgrp() : base()
		{
			this.Name = "InpaktypeArtgrp";
		}
		
		public override Field[] GetPrimaryKey()
		{
			return new Field[] {
				ID
			};
		}
		
		public override void InitRelations()
		{
			#pragma warning disable 162
			#pragma warning restore 162
		}
		
		/// <summary>
		/// Apart from ID, every column here is created without a default or NotNull flag.
		/// </summary>
		public override void InitFields()
		{
			// 'ID' /ID/ [2, 8]
			this.ID = this.Long("ID", autoValueType: 331);
			this.InpakTypeID = this.Integer("InpakTypeID");
			this.ArtikGrpcod = this.String("ArtikGrpcod", length: 8);
			this.VolumeLos = this.Boolean("VolumeLos");
			this.Omgepakt = this.Boolean("Omgepakt");
		}
		
		public override void InitIndexes()
		{
		}
	}
}
