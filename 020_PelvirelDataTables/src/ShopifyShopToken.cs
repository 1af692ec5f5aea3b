/*
 * Maps a per-shop credential row onto typed properties and seeks on two orders, primarykey and
 * Shop. String columns are read with FieldGetC, Id with FieldGetLI and the four UTC timestamps
 * with FieldGetTS. All writes call FieldPut with the same column name. The Shop seek keys on
 * leveranciercode then shopdomain.
 */
using Pelvirel.Data.Common;
using System;

namespace Pelvirel.Data.Tables
{
    public class ShopifyShopToken : DecoratedDbTable, IStronglyTypedDbTable
    {
        public ShopifyShopToken() : base(null) { }
        public ShopifyShopToken(Pelvirel.DbTable decorated) : base(decorated) { }
        public void SetDecorated(Pelvirel.DbTable decorated)
        {
            base.Set(decorated);
        }
        public long Id
        {
            get { return FieldGetLI("Id"); }
            set { FieldPut("Id", value); }
        }
        public string LeverancierCode
        {
            get { return FieldGetC("LeverancierCode"); }
            set { FieldPut("LeverancierCode", value); }
        }
        public string ShopDomain
        {
            get { return FieldGetC("ShopDomain"); }
            set { FieldPut("ShopDomain", value); }
        }
        public string ClientId
        {
            get { return FieldGetC("ClientId"); }
            set { FieldPut("ClientId", value); }
        }
        /// <summary>
        /// AccessToken and RefreshToken are plain string columns; their expiry times sit in
        /// separate columns, and nothing here compares them against the clock.
        /// </summary>
        public string AccessToken
        {
            get { return FieldGetC("AccessToken"); }
            set { FieldPut("AccessToken", value); }
        }
        public DateTime AccessTokenExpiresUtc
        {
            get { return FieldGetTS("AccessTokenExpiresUtc"); }
            set { FieldPut("AccessTokenExpiresUtc", value); }
        }
        public string RefreshToken
        {
            get { return FieldGetC("RefreshToken"); }
            set { FieldPut("RefreshToken", value); }
        }
        public DateTime RefreshTokenExpiresUtc
        {
            get { return FieldGetTS("RefreshTokenExpiresUtc"); }
            set { FieldPut("RefreshTokenExpiresUtc", value); }
        }
        public string Scope
        {
            get { return FieldGetC("Scope"); }
            set { FieldPut("Scope", value); }
        }
        public DateTime InstalledUtc
        {
            get { return FieldGetTS("InstalledUtc"); }
            set { FieldPut("InstalledUtc", value); }
        }
        /// <summary>
        /// UninstalledUtc is a non-nullable DateTime, so the getter always yields some DateTime
        /// value from FieldGetTS rather than null.
        /// </summary>
        public DateTime UninstalledUtc
        {
            get { return FieldGetTS("UninstalledUtc"); }
            set { FieldPut("UninstalledUtc", value); }
        }
        public bool SetOrderFast_primarykey() { return SetOrderFast("primarykey"); }
        public bool SetOrderFast_Shop() { return SetOrderFast("Shop"); }
        public bool Seek_primarykey(object id) { SetOrderFast("primarykey"); return SeekIgnoreNullValues("id", id); }
        /// <summary>
        /// Seek_Shop(code) passes shopdomain as null; Seek_Shop(code, domain) passes both key parts
        /// in that order.
        /// </summary>
        public bool Seek_Shop(SeekString leveranciercode, SeekString? shopdomain = null) { SetOrderFast("Shop"); return SeekIgnoreNullValues("leveranciercode", leveranciercode, "shopdomain", shopdomain); }
    }
}
