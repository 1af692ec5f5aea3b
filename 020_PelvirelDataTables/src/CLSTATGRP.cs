/*
 * Typed view of a table with a short ID and a text OMSCHR column. Seek_ID switches to the ID order
 * and seeks with the single pair id and value; it returns only the seek's result, and the ID order
 * stays active afterwards.
 */
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables;


public class CLSTATGRP : Pelvirel.Data.Common.DecoratedDbTable, Pelvirel.Data.Common.IStronglyTypedDbTable
{
	public CLSTATGRP() : base(null) {}

	public CLSTATGRP(Pelvirel.DbTable decorated) : base(decorated) {}

    public void SetDecorated(Pelvirel.DbTable decorated) => Set(decorated);


	public short ID {
		get => FieldGetSI("ID");
		set => FieldPut("ID", value);
	}

	public string OMSCHR {
		get => FieldGetC("OMSCHR");
		set => FieldPut("OMSCHR", value);
	}

	public bool SetOrderFast_ID()
	{
		return SetOrderFast("ID");
	}

    public bool Seek_ID(short id)
    {
        ((Pelvirel.DbTable)this).SetOrderFast("ID");
        return SeekIgnoreNullValues(new object[] { "id", id });
    }
}
