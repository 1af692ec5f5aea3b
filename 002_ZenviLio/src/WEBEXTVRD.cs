/*
 * Defines the WEBEXTVRD table with a VOORCOD column, a plain TEXT column, nine TEXT_ columns with
 * letter suffixes and a URL memo. InitIndexes indexes VOORCOD on its own, using the reference that
 * InitFields sets up.
 */
using Pelvirel.Data;
using System;

namespace ZenviLio
{
    public class WEBEXTVRD : Pelvirel.Data.Meta.Table
    {
        public Pelvirel.Data.Meta.FieldString VOORCOD;
        public Pelvirel.Data.Meta.FieldString TEXT;
        /// <summary>
        /// Every TEXT_ column is created with 30, the same number as TEXT, so keep them in step
        /// when changing one of them.
        /// </summary>
        public Pelvirel.Data.Meta.FieldString TEXT_D;
        public Pelvirel.Data.Meta.FieldString TEXT_E;
        public Pelvirel.Data.Meta.FieldString TEXT_F;
        public Pelvirel.Data.Meta.FieldString TEXT_G;
        public Pelvirel.Data.Meta.FieldString TEXT_H;
        public Pelvirel.Data.Meta.FieldString TEXT_J;
        public Pelvirel.Data.Meta.FieldString TEXT_K;
        public Pelvirel.Data.Meta.FieldString TEXT_L;
        public Pelvirel.Data.Meta.FieldMemo URL;
        public Pelvirel.Data.Meta.FieldString TEXT_I;
        public Pelvirel.Data.Meta.IndexBTree _VOORCOD;
        public WEBEXTVRD() { Name = "WEBEXTVRD"; }
        public override void InitFields()
        {
            VOORCOD = String("VOORCOD", 6, null, null);
            TEXT = String("TEXT", 30, null, null);
            TEXT_D = String("TEXT_D", 30, null, null);
            TEXT_E = String("TEXT_E", 30, null, null);
            TEXT_F = String("TEXT_F", 30, null, null);
            TEXT_G = String("TEXT_G", 30, null, null);
            TEXT_H = String("TEXT_H", 30, null, null);
            TEXT_J = String("TEXT_J", 30, null, null);
            TEXT_K = String("TEXT_K", 30, null, null);
            TEXT_L = String("TEXT_L", 30, null, null);
            URL = Memo("URL", null, null);
            // TEXT_I is created after URL rather than between TEXT_H and TEXT_J, which matches
            // where it is declared among the fields.
            TEXT_I = String("TEXT_I", 30, null, null);
        }
        public override void InitIndexes()
        {
            _VOORCOD = Index("VOORCOD")._(VOORCOD);
        }
    }
}
