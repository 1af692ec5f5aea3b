/*
 * Defines the VRDADMIN table: five columns and two composite B-tree indexes built over the same
 * pair of columns.
 */
using Pelvirel.Data;
using Pelvirel.Data.Meta;

namespace ZenviLio
{
    public class VRDADMIN : Table
    {
        public FieldString VOORCOD;
        public FieldString FINADMIN;
        public FieldString NEWFIN;
        public FieldString VEILCOD;
        public FieldBoolean KOOPBLOCK;

        public IndexBTree _VOORCOD;
        public IndexBTree _FINADMIN;

        public VRDADMIN()
        {
            Name = "VRDADMIN";
        }

        public override void InitFields()
        {
            VOORCOD = String("VOORCOD", 6);
            FINADMIN = String("FINADMIN", 3);
            NEWFIN = String("NEWFIN", 3);
            VEILCOD = String("VEILCOD", 6);
            KOOPBLOCK = Boolean("KOOPBLOCK");
        }

        public override void InitIndexes()
        {
            // Both indexes hold VOORCOD and FINADMIN but in opposite order, so rows can be read in
            // an order led by either column.
            _VOORCOD = Index("VOORCOD")._(VOORCOD)._(FINADMIN);
            _FINADMIN = Index("FINADMIN")._(FINADMIN)._(VOORCOD);
        }
    }
}
