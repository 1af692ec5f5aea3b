/*
 * Describes the URLMAPPING table, which holds one URLTRANSLATION per pair of ORIGINALURL and
 * CULTURE. It derives from the non-generic Table and defines no indexes of its own.
 */
using Pelvirel.Data.Common;
using Pelvirel.Data.Meta;

namespace Pelvirel.Dictionary.Tables
{
    [Table("URLMAPPING")]
    public class URLMAPPING : Table
    {
        public FieldString ORIGINALURL;
        public FieldString CULTURE;
        public FieldString URLTRANSLATION;

        public URLMAPPING() : base()
        {
            this.Name = "URLMAPPING";
        }

        public override Field[] GetPrimaryKey()
        {
            // Composite key: the same ORIGINALURL with two different CULTURE values makes two
            // distinct rows, while a repeated pair would clash.
            return new Field[] { ORIGINALURL, CULTURE };
        }

        public override void InitFields()
        {
            ORIGINALURL = String("ORIGINALURL", 30);
            CULTURE = String("CULTURE", 6);
            URLTRANSLATION = String("URLTRANSLATION", 30);
        }
    }
}
