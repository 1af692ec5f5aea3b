/*
 * Defines the COLORGRP table, a color group row with a number GROUPNR, a 15-character TXT, fifteen
 * 50-character TXT_ variants and an RGB integer. Its text columns mirror the layout of COLOR under
 * shorter names. The COLORLNK table pairs its GROUPNR with COLOR's COLORNR.
 */
using Pelvirel.Data.Meta;
using System;

namespace ZenviLio
{
    public class COLORGRP : Table<COLORGRP>
    {
        public FieldInteger GROUPNR;
        public FieldString TXT;
        public FieldString TXT_D;
        public FieldString TXT_E;
        public FieldString TXT_F;
        public FieldString TXT_G;
        public FieldString TXT_H;
        public FieldString TXT_I;
        public FieldString TXT_J;
        public FieldString TXT_K;
        public FieldString TXT_L;
        public FieldString TXT_M;
        public FieldString TXT_O;
        public FieldString TXT_P;
        public FieldString TXT_Q;
        public FieldString TXT_R;
        public FieldInteger RGB;

        public IndexBTree _GROUPNR;

        /// <summary>
        /// GROUPNR has a single-column index but is not declared as the primary key here, unlike
        /// COLORNR in COLOR. There is also no AddVersion call.
        /// </summary>
        public COLORGRP()
        {
            Name = "COLORGRP";
        }

        public override void InitFields()
        {
            GROUPNR = Integer("GROUPNR");
            // This has the same 15-character width as COLOR.COLORTXT, and all the suffixed
            // variants allow 50.
            TXT = String("TXT", 15);
            TXT_D = String("TXT_D", 50);
            TXT_E = String("TXT_E", 50);
            TXT_F = String("TXT_F", 50);
            TXT_G = String("TXT_G", 50);
            TXT_H = String("TXT_H", 50);
            TXT_I = String("TXT_I", 50);
            TXT_J = String("TXT_J", 50);
            TXT_K = String("TXT_K", 50);
            TXT_L = String("TXT_L", 50);
            TXT_M = String("TXT_M", 50);
            TXT_O = String("TXT_O", 50);
            TXT_P = String("TXT_P", 50);
            TXT_Q = String("TXT_Q", 50);
            TXT_R = String("TXT_R", 50);
            RGB = Integer("RGB");
        }

        public override void InitIndexes()
        {
            _GROUPNR = Index("GROUPNR")._(GROUPNR);    
        }
    }
}
