/*
 * Describes the COLOR table schema for the Pelvirel data layer. The constructor names the table.
 * InitFields creates the column objects and stores them in the public fields, and InitIndexes
 * builds indexes over those same field objects, so indexes can only be set up once the fields
 * exist. Each color row is keyed by COLORNR and holds a 15-character text, fifteen 50-character
 * text variants, an RGB integer and two KENM codes.
 */
using Pelvirel.Data.Meta;
using System;

namespace ZenviLio
{
    public class COLOR : Table<COLOR>
    {
        /// <summary>
        /// This is the only primary-key column: GetPrimaryKey returns it, and _COLORNR also indexes
        /// it on its own.
        /// </summary>
        public FieldInteger COLORNR;
        public FieldString COLORTXT;
        public FieldString COLORTXT_D;
        public FieldString COLORTXT_E;
        public FieldString COLORTXT_F;
        public FieldString COLORTXT_G;
        public FieldString COLORTXT_H;
        public FieldString COLORTXT_I;
        public FieldString COLORTXT_J;
        public FieldString COLORTXT_K;
        public FieldString COLORTXT_L;
        public FieldString COLORTXT_M;
        public FieldString COLORTXT_O;
        public FieldString COLORTXT_P;
        public FieldString COLORTXT_Q;
        public FieldString COLORTXT_R;
        public FieldShort S50_KENM;
        public FieldInteger RGB;
        /// <summary>
        /// The column is still created in InitFields. New code should use B01_KENM_CODE, which
        /// holds the value as text of up to 10 characters.
        /// </summary>
        [Obsolete("Deprecated 2026-07-28: replaced by B01_KENM_CODE.")]
        public FieldShort B01_KENM;
        public FieldString B01_KENM_CODE;
        public IndexBTree _COLORNR;
        public IndexBTree _COLOROM;
        public IndexBTree _S50_KENM;
        public IndexBTree _B01_KENM_CODE;

        public COLOR()
        {
            Name = "COLOR";
            // It is called after Name is set. The other color tables shown here do not call it.
            AddVersion();
        }

        public override Field[] GetPrimaryKey()
        {
            return new Field[] { COLORNR };
        }

        public override void InitFields()
        {
            COLORNR = Integer("COLORNR");
            COLORTXT = String("COLORTXT", 15);
            COLORTXT_D = String("COLORTXT_D", 50);
            COLORTXT_E = String("COLORTXT_E", 50);
            COLORTXT_F = String("COLORTXT_F", 50);
            COLORTXT_G = String("COLORTXT_G", 50);
            COLORTXT_H = String("COLORTXT_H", 50);
            COLORTXT_I = String("COLORTXT_I", 50);
            COLORTXT_J = String("COLORTXT_J", 50);
            COLORTXT_K = String("COLORTXT_K", 50);
            COLORTXT_L = String("COLORTXT_L", 50);
            COLORTXT_M = String("COLORTXT_M", 50);
            COLORTXT_O = String("COLORTXT_O", 50);
            COLORTXT_P = String("COLORTXT_P", 50);
            COLORTXT_Q = String("COLORTXT_Q", 50);
            COLORTXT_R = String("COLORTXT_R", 50);
            S50_KENM = Short("S50_KENM");
            RGB = Integer("RGB");
#pragma warning disable CS0618 // Type or member is obsolete
            B01_KENM = Short("B01_KENM");
#pragma warning restore CS0618 // Type or member is obsolete
            B01_KENM_CODE = String("B01_KENM_CODE", 10);
        }

        public override void InitIndexes()
        {
            _COLORNR = Index("COLORNR")._(COLORNR);
            // This key is computed rather than taken from a column: for record r it is COLORTXT
            // passed through TRIM and then PADR to 15, which is the declared width of COLORTXT.
            _COLOROM = Index("COLOROM")._(r => PADR(TRIM(COLORTXT[r]), 15));
            _S50_KENM = Index("S50_KENM")._(S50_KENM);
            _B01_KENM_CODE = Index("B01_KENM_CODE")._(B01_KENM_CODE);
        }
    }
}
