/*
 * Declares the VBNARTGRP table of CODE and TEXT pairs using the generic Table form. CODE is both
 * the primary key and the only index, so GetPrimaryKey and InitIndexes rely on InitFields having
 * assigned it.
 */
using Pelvirel.Data.Common;
using System.Linq.Expressions;
using Pelvirel.Data.Meta;

namespace ZenviLio
{
    public class VBNARTGRP : Table<VBNARTGRP>
    {
        public FieldString CODE;
        public FieldString TEXT;

        public IndexBTree _CODE;

        public VBNARTGRP() => Name = "VBNARTGRP";

        public override Field[] GetPrimaryKey() => new Field[]{ CODE };

        public override void InitFields()
		{
			CODE = String("CODE", 8);
			TEXT = String("TEXT", 35);
		}

        public override void InitIndexes()
		{
			_CODE = Index("CODE").On(CODE);
		}
    }
}
