/*
 * Describes the KubusRoBoKubLog table: one row per KaropbouwBarcode, holding a LaanUitgegeven
 * value and two timestamps. It declares no relations, and its export-debug filter selects rows
 * whose LaanUitgegevenMoment is on or after the substituted value.
 */
using System;
using System.Linq.Expressions;
using Pelvirel.Data.Meta;


namespace ZenviLio
{
    public partial class KubusRoBoKubLog : Table<KubusRoBoKubLog>
    {
        public FieldString            KaropbouwBarcode       ;
        public FieldString            LaanUitgegeven         ;
        public FieldDateTime          LaanUitgegevenMoment   ;
        public FieldDateTime          InLaanMoment           ;
        public IndexBTree             _KAROPBOUWBARCODE      ;

        public KubusRoBoKubLog()
            : base()
        {
            Name = "KubusRoBoKubLog";

            SetExportDebug(false, 3, "LaanUitgegevenMoment >= {0}");
        }

        public override Field[] GetPrimaryKey()
        {
            return new Field[] { KaropbouwBarcode };
        }

        public override void InitRelations()
        {
        }

        public override void InitFields()
        {
            // Same size, 24, as KAROPBOUWBARCODE in KubusBarcodeScan.
            KaropbouwBarcode        = String   ("KaropbouwBarcode"          ,         24);
            LaanUitgegeven          = String   ("LaanUitgegeven"            ,          6);
            LaanUitgegevenMoment    = DateTime ("LaanUitgegevenMoment"                    );
            InLaanMoment            = DateTime ("InLaanMoment"                            );
        }
        public override void InitIndexes()
        {
            // Covers the same single column as the primary key.
            _KAROPBOUWBARCODE       = Index("KaropbouwBarcode").         _(KaropbouwBarcode);
        }
    }
}
