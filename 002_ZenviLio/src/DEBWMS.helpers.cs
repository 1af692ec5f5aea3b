/*
 * Describes the DEBWMS table, with one row of settings for each DEBNR: flags, several shorts, five
 * label strings, a few code strings and an integer STDINPAK. Unlike most tables here it overrides
 * GetPrimaryKey to return DEBNR. InitIndexes also places a B-tree index on that same field, and
 * both use the object that InitFields stores.
 */
using System;
using System.Linq.Expressions;
using Pelvirel.Data.Common;
using Pelvirel.Data;
using Pelvirel.Types;

namespace ZenviLio
{
    public class DEBWMS : Pelvirel.Data.Meta.Table
    {
        public Pelvirel.Data.Meta.FieldString DEBNR;
        public Pelvirel.Data.Meta.FieldBoolean INPAK;
        public Pelvirel.Data.Meta.FieldShort INPAKM;
        public Pelvirel.Data.Meta.FieldString ACTIVERING;
        public Pelvirel.Data.Meta.FieldString GROEPNR;
        public Pelvirel.Data.Meta.FieldString SUBORDNR;
        public Pelvirel.Data.Meta.FieldString HOSTID;
        /// <summary>
        /// The attribute marks PRINTBOSLABEL as obsolete and points to the Short BOSLABELTYPE.
        /// InitFields still creates it, so it remains part of the table definition.
        /// </summary>
        [Obsolete("Gebruikt BOSLABELTYPE")]
        public Pelvirel.Data.Meta.FieldBoolean PRINTBOSLABEL;
        public Pelvirel.Data.Meta.FieldShort BOSLABELTYPE;
        public Pelvirel.Data.Meta.FieldShort Inpakklasse;
        public Pelvirel.Data.Meta.FieldBoolean Luchtvracht;
        public Pelvirel.Data.Meta.FieldBoolean ActiefVoorWms;
        /// <summary>
        /// PickLabel, DoosLabel, BosLabel, VerzendGereedLabel and PalletBriefLabel are all declared
        /// with 150 in InitFields.
        /// </summary>
        public Pelvirel.Data.Meta.FieldString PickLabel;
        public Pelvirel.Data.Meta.FieldString DoosLabel;
        public Pelvirel.Data.Meta.FieldString BosLabel;
        public Pelvirel.Data.Meta.FieldString VerzendGereedLabel;
        public Pelvirel.Data.Meta.FieldString PalletBriefLabel;
        public Pelvirel.Data.Meta.FieldBoolean FactMMFustNietBerekenen;
        public Pelvirel.Data.Meta.FieldBoolean ContainerConfirmatieInlezen;
        public Pelvirel.Data.Meta.FieldInteger STDINPAK;

        public Pelvirel.Data.Meta.IndexBTree _DEBNR;

        public DEBWMS()
        {
            Name = "DEBWMS";
        }

        /// <summary>
        /// Each call returns a new one-element array that wraps the current DEBNR object. Called
        /// before InitFields, the array would contain null.
        /// </summary>
        public override Pelvirel.Data.Meta.Field[] GetPrimaryKey()
        {
            return new Pelvirel.Data.Meta.Field[] { DEBNR };
        }

        public override void InitFields()
        {
            DEBNR = String(nameof(DEBNR), 6);
            INPAK = Boolean(nameof(INPAK));
            INPAKM = Short(nameof(INPAKM));
            // ACTIVERING passes 1, the smallest size argument of any string in this set of tables.
            ACTIVERING = String(nameof(ACTIVERING), 1);
            GROEPNR = String(nameof(GROEPNR), 25);
            SUBORDNR = String(nameof(SUBORDNR), 25);
            HOSTID = String(nameof(HOSTID), 20);
            PRINTBOSLABEL = Boolean(nameof(PRINTBOSLABEL));
            BOSLABELTYPE = Short(nameof(BOSLABELTYPE));
            Inpakklasse = Short(nameof(Inpakklasse));
            Luchtvracht = Boolean(nameof(Luchtvracht));
            ActiefVoorWms = Boolean(nameof(ActiefVoorWms));
            PickLabel = String(nameof(PickLabel), 150);
            DoosLabel = String(nameof(DoosLabel), 150);
            BosLabel = String(nameof(BosLabel), 150);
            VerzendGereedLabel = String(nameof(VerzendGereedLabel), 150);
            PalletBriefLabel = String(nameof(PalletBriefLabel), 150);
            FactMMFustNietBerekenen = Boolean(nameof(FactMMFustNietBerekenen));
            ContainerConfirmatieInlezen = Boolean(nameof(ContainerConfirmatieInlezen));
            STDINPAK = Integer(nameof(STDINPAK));
        }

        public override void InitIndexes()
        {
            // DEBNR is both the primary key and the only indexed field.
            _DEBNR = Index(nameof(DEBNR))
                ._(DEBNR);
        }
    }
}
