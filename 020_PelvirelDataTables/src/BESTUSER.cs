/*
 * Maps BESTCOD, USERID, BESTSUB and the READONLY, NODELETE, NOPRIZECHANGE and NOINSERT switches of
 * a wrapped table to typed properties. Three orders exist, each with a seek that sends its values
 * in a different sequence: BESTCOD then USERID, BESTCOD then BESTSUB, or USERID first. Every seek
 * sets its own order first, so a caller does not need to call the SetOrderFast helpers before
 * seeking.
 */
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables;

public class BESTUSER : DecoratedDbTable, IStronglyTypedDbTable
{
	public BESTUSER() : base(null) { }
	public BESTUSER(Pelvirel.DbTable decorated) : base(decorated) { }
	public void SetDecorated(Pelvirel.DbTable decorated) => Set(decorated);
	public string BESTCOD { get => FieldGetC("BESTCOD"); set => FieldPut("BESTCOD", value); }
	public string USERID { get => FieldGetC("USERID"); set => FieldPut("USERID", value); }
	public bool READONLY { get => FieldGetL("READONLY"); set => FieldPut("READONLY", value); }
	public string BESTSUB { get => FieldGetC("BESTSUB"); set => FieldPut("BESTSUB", value); }
	public bool NODELETE { get => FieldGetL("NODELETE"); set => FieldPut("NODELETE", value); }
	public bool NOPRIZECHANGE { get => FieldGetL("NOPRIZECHANGE"); set => FieldPut("NOPRIZECHANGE", value); }
	public bool NOINSERT { get => FieldGetL("NOINSERT"); set => FieldPut("NOINSERT", value); }

	public bool SetOrderFast_BESTCOD() { return SetOrderFast("BESTCOD"); }
	public bool SetOrderFast_BESTSUB() { return SetOrderFast("BESTSUB"); }
	public bool SetOrderFast_USERID() { return SetOrderFast("USERID"); }
	public bool Seek_BESTCOD(SeekString bestcod, SeekString? userid = default) { ((Pelvirel.DbTable)this).SetOrderFast("BESTCOD"); return SeekIgnoreNullValues(new object[]{ nameof(bestcod), bestcod, nameof(userid), userid }); }
	/// <summary>
	/// Although it is named after BESTSUB, this seek leads with bestcod; the BESTSUB order is
	/// searched with code, sub code and user id in that sequence.
	/// </summary>
	public bool Seek_BESTSUB(SeekString bestcod, SeekString? bestsub = default, SeekString? userid = default) { ((Pelvirel.DbTable)this).SetOrderFast("BESTSUB"); return SeekIgnoreNullValues(new object[]{ nameof(bestcod), bestcod, nameof(bestsub), bestsub, nameof(userid), userid }); }
	/// <summary>
	/// For example, Seek_USERID(u) passes userid, then null for bestcod and null for bestsub.
	/// </summary>
	public bool Seek_USERID(SeekString userid, SeekString? bestcod = default, SeekString? bestsub = default) { ((Pelvirel.DbTable)this).SetOrderFast("USERID"); return SeekIgnoreNullValues(new object[]{ nameof(userid), userid, nameof(bestcod), bestcod, nameof(bestsub), bestsub }); }
}
