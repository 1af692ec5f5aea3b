/*
 * Declares the STRAAT table with five columns and one index on LOCATIE; the LOCATIE column size
 * comes from GlobalSettings.LocatieLengte rather than a constant.
 */
using System;
using Pelvirel.Data.Common;
using Pelvirel.Data.Meta;

namespace ZenviLio
{
    public class STRAAT : Table
    {
        public FieldString LOCATIE;
        /// <summary>
        /// C# does not allow a member to share its enclosing type's name, hence the trailing
        /// underscore; the column itself is still named STRAAT.
        /// </summary>
        public FieldString STRAAT_;
        public FieldLong VOLGORDE;
        public FieldString USERID;
        public FieldDateTime CREATIE;

        public IndexBTree _LOCATIE;

        public STRAAT()
            : base()
        {
            Name = "STRAAT";
        }

        public override void InitFields()
        {
            LOCATIE = String("LOCATIE", GlobalSettings.LocatieLengte);
            STRAAT_ = String("STRAAT", 6);
            VOLGORDE = Long("VOLGORDE");
            USERID = String("USERID", 8);
            CREATIE = DateTime("CREATIE");
        }

        public override void InitIndexes()
        {
            _LOCATIE = Index("LOCATIE")._(LOCATIE);
        }
    }
}
