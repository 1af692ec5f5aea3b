/*
 * Gives typed access to the WEBUSRSES table: a USERID text field, a series of DateTime fields read
 * with FieldGetTS, and a few bool flags read with FieldGetL. Three orders are offered, USERID,
 * BEVESTIGD and LASTACTION, and each has a Seek method that calls SetOrderFast for its order
 * before seeking. A seek can therefore leave the table in a different order than it had before.
 * Seek_BEVESTIGD is the only seek with a second, optional key part.
 */
using Pelvirel.Data.Common;
// ReSharper disable InconsistentNaming
namespace Pelvirel.Data.Tables
{
    public partial class WEBUSRSES : DecoratedDbTable, IStronglyTypedDbTable
    {
        public WEBUSRSES() : base(null) { } 
        public WEBUSRSES(DbTable? decorated) : base(decorated) { } 
        public void SetDecorated(DbTable? decorated) { Set(decorated); }
        public string? USERID
        {
            get { return FieldGetC("USERID"); }
            set { FieldPut("USERID", value); }
        }
        /// <summary>
        /// All the timestamp fields here are non-nullable DateTime properties, and the only
        /// nullable DateTime is the lastaction parameter of Seek_BEVESTIGD.
        /// </summary>
        public DateTime LASTLOGIN
        {
            get { return FieldGetTS("LASTLOGIN"); }
            set { FieldPut("LASTLOGIN", value); }
        }
        public DateTime LASTECOMLOGIN
        {
            get { return FieldGetTS("LASTECOMLOGIN"); }
            set { FieldPut("LASTECOMLOGIN", value); }
        }
        public DateTime LASTLOGOFF
        {
            get { return FieldGetTS("LASTLOGOFF"); }
            set { FieldPut("LASTLOGOFF", value); }
        }
        public DateTime LASTBUY
        {
            get { return FieldGetTS("LASTBUY"); }
            set { FieldPut("LASTBUY", value); }
        }
        public DateTime LASTORDER
        {
            get { return FieldGetTS("LASTORDER"); }
            set { FieldPut("LASTORDER", value); }
        }
        public DateTime LASTACTION
        {
            get { return FieldGetTS("LASTACTION"); }
            set { FieldPut("LASTACTION", value); }
        }
        public DateTime LASTBEVESTIGD
        {
            get { return FieldGetTS("LASTBEVESTIGD"); }
            set { FieldPut("LASTBEVESTIGD", value); }
        }
        /// <summary>
        /// ISBEVESTIGEN and BEVESTIGD are two separate stored flags, and this class ties neither of
        /// them to LASTBEVESTIGD or to each other.
        /// </summary>
        public bool ISBEVESTIGEN
        {
            get { return FieldGetL("ISBEVESTIGEN"); }
            set { FieldPut("ISBEVESTIGEN", value); }
        }
        public bool BEVESTIGD
        {
            get { return FieldGetL("BEVESTIGD"); }
            set { FieldPut("BEVESTIGD", value); }
        }
        public DateTime LASTCONFIRMREQUEST
        {
            get { return FieldGetTS("LASTCONFIRMREQUEST"); }
            set { FieldPut("LASTCONFIRMREQUEST", value); }
        }
        public bool GLOBALCONFIRM
        {
            get { return FieldGetL("GLOBALCONFIRM"); }
            set { FieldPut("GLOBALCONFIRM", value); }
        }
        public DateTime LASTNOTE
        {
            get { return FieldGetTS("LASTNOTE"); }
            set { FieldPut("LASTNOTE", value); }
        }
        public DateTime LASTNOTEMAIL
        {
            get { return FieldGetTS("LASTNOTEMAIL"); }
            set { FieldPut("LASTNOTEMAIL", value); }
        }
        public bool SetOrderFast_USERID() { return SetOrderFast("USERID"); }
        public bool SetOrderFast_BEVESTIGD() { return SetOrderFast("BEVESTIGD"); }
        public bool SetOrderFast_LASTACTION() { return SetOrderFast("LASTACTION"); }
        public bool Seek_USERID(SeekString userid) { SetOrderFast("USERID"); return SeekIgnoreNullValues([nameof(userid), userid]); }
        /// <summary>
        /// Seek_BEVESTIGD(true) builds ["bevestigd", true, "lastaction", null]. Passing a
        /// lastaction fills the second key part under the same BEVESTIGD order.
        /// </summary>
        public bool Seek_BEVESTIGD(bool bevestigd, DateTime? lastaction = default) { SetOrderFast("BEVESTIGD"); return SeekIgnoreNullValues([nameof(bevestigd), bevestigd, nameof(lastaction), lastaction]); }
        /// <summary>
        /// Seek_LASTACTION uses its own LASTACTION order, with the timestamp as its only key part.
        /// </summary>
        public bool Seek_LASTACTION(DateTime lastaction) { SetOrderFast("LASTACTION"); return SeekIgnoreNullValues([nameof(lastaction), lastaction]); }
    } /* WEBUSRSES */
}
