/*
 * Describes the ORDNRS table: an order number plus two short values, OGVERREK and BBVERREK,
 * indexed on ORDNR alone.
 */
using Pelvirel.Data.Common;
using Pelvirel.Data.Meta;
using Pelvirel.Extensions;
using System;

namespace ZenviLio
{
	public class ORDNRS : Table
	{
		public FieldString ORDNR;
		public FieldShort OGVERREK;
		public FieldShort BBVERREK;

		public IndexBTree _ORDNR;


		public ORDNRS()
		{
			Name = "ORDNRS";
		}

		public override void InitFields()
		{
			ORDNR = String("ORDNR", 10);
			// No default is passed for either short field.
			OGVERREK = Short("OGVERREK");
			BBVERREK = Short("BBVERREK");
		}

		public override void InitIndexes()
		{
			_ORDNR = Index("ORDNR").                    _(ORDNR);
		}
	}
}
