/*
 * Describes the FEATURE table. The constructor names it, and InitFields creates sixteen field
 * descriptors: a short CODE, eleven strings, three booleans and two integers. InitIndexes then
 * builds two indexes from the members InitFields set, so it depends on InitFields having run
 * first.
 */
using Pelvirel.Data.Meta;
namespace ZenviLio
{
    public class FEATURE : Table
    {
        public FieldShort CODE;

        public FieldString NAAM;

        public FieldString TEXT_D;

        public FieldString TEXT_E;

        public FieldString TEXT_F;

        public FieldString TEXT_G;

        public FieldString TEXT_H;

        public FieldString TEXT_I;

        public FieldString TEXT_J;

        public FieldString TEXT_K;

        public FieldString TEXT_L;

        public FieldBoolean WSAANVOER;

        public FieldInteger SpecialeDatumsSchema;

        public FieldInteger Kleur;

        public FieldBoolean WebshopNavigatie;

        public FieldBoolean WebshopFilter;

        public IndexBTree _CODE;

        public IndexBTree _WSAANVOER;

        public FEATURE()
        {
            this.Name = "FEATURE";
        }

        public override void InitFields()
        {
            this.CODE = base.Short("CODE", null, null);
            this.NAAM = base.String("NAAM", 30, null, null);
            // TEXT_D through TEXT_L are nine string columns built with identical arguments that
            // differ only in name. A new sibling column would follow the same pattern.
            this.TEXT_D = base.String("TEXT_D", 30, null, null);
            this.TEXT_E = base.String("TEXT_E", 30, null, null);
            this.TEXT_F = base.String("TEXT_F", 30, null, null);
            this.TEXT_G = base.String("TEXT_G", 30, null, null);
            this.TEXT_H = base.String("TEXT_H", 30, null, null);
            this.TEXT_I = base.String("TEXT_I", 30, null, null);
            this.TEXT_J = base.String("TEXT_J", 30, null, null);
            this.TEXT_K = base.String("TEXT_K", 30, null, null);
            this.TEXT_L = base.String("TEXT_L", 30, null, null);
            // WSAANVOER is read again by the conditional index below, so changing its type would
            // break that lambda.
            this.WSAANVOER = base.Boolean("WSAANVOER", null, null);
            this.SpecialeDatumsSchema = base.Integer("SpecialeDatumsSchema", null, null, null);
            this.Kleur = base.Integer("Kleur", null, null, null);
            this.WebshopNavigatie = base.Boolean("WebshopNavigatie", null, null);
            this.WebshopFilter = base.Boolean("WebshopFilter", null, null);
        }

        public override void InitIndexes()
        {
            this._CODE = base.Index("CODE", Pelvirel.Data.Meta.Direction.Unspecified, false).@_(CODE, Pelvirel.Data.Meta.Direction.Unspecified);
            // The Condition lambda reads WSAANVOER for record r and returns that value. The
            // predicate therefore holds only for records whose WSAANVOER is true, and records
            // holding false fail it.
            this._WSAANVOER = base.Index("WSAANVOER", Pelvirel.Data.Meta.Direction.Unspecified, false).@_(WSAANVOER, Pelvirel.Data.Meta.Direction.Unspecified).Condition(r => WSAANVOER[r]);
        }
    }
}
