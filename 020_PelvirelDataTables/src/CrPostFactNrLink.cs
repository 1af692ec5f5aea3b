/*
 * Pairs a CrPostId number with a FactNr string as two typed properties over the wrapped DbTable,
 * with no index order or seek helpers.
 */
using Pelvirel;
using Pelvirel.Data.Common;
using Pelvirel.Data.Fields;
using System;

namespace Pelvirel.Data.Tables
{
	public class CrPostFactNrLink : DecoratedDbTable, IStronglyTypedDbTable
	{
		public CrPostFactNrLink() : base() {}
		public CrPostFactNrLink(DbTable decorated) : base(decorated) {}

		public void SetDecorated(DbTable decorated)
		{
			base.Set(decorated);
		}
		public Int64 CrPostId 
		{ 
			get => FieldGetLI("CrPostId"); 
			set => FieldPut("CrPostId", (double)value);
		}
		public string? FactNr 
		{ 
			get => FieldGetC("FactNr"); 
			set => FieldPut("FactNr", value);
		}
	}
}
