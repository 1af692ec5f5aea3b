using Pelvirel.Data.Meta;
using System;

namespace ZenviLio
{
    /// <summary>Omschrijving van verschillende soorten van temperaturen.</summary>
    public class TEMPERATUURTYPES : Table
    {
        /// <summary>0=
        ///1=Controletemperatuur
        ///2=Bestemmingstemperatuur
        ///3=Transporttemperatuur</summary>
        public FieldShort CODE;
        /// <summary>Omschrijving van de soort temperatuur</summary>
        public FieldString TXT;
        /// <summary>Kleur om de tijd weer te geven.</summary>
        public FieldInteger COLOR;



        /// <summary>Index op CODE 
        ///Unique=Nee; Range=Nee; 
        ///</summary>
        public IndexBTree _CODE;
        public TEMPERATUURTYPES()
        {
            this.Name = @"TEMPERATUURTYPES";
        }

        public override void InitFields()
        {
            // CODE 1 to 3 select control, destination and transport temperature. Code 0 has no
            // description.
            CODE = Short("CODE");
            TXT = String("TXT", 30);
            // COLOR is stored as an integer colour value used when displaying the time.
            this.COLOR = Integer("COLOR", null, null);
        }

        /// <summary>
        /// The index on CODE is declared non-unique and non-range, but CODE is also the primary
        /// key. Code must keep it unique on its own.
        /// </summary>
        public override void InitIndexes()
            => _CODE = Index("CODE").Key(CODE, Direction.Ascending);

        public override Field[] GetPrimaryKey()
            => new Field[] { CODE };
    }
}
#pragma warning restore
