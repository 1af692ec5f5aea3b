/*
 * Typed view over a wrapped DbTable holding a number, several timestamps, a user, an action code
 * and ids. Every property reads through the base getter that matches its C# type and writes
 * through FieldPut under the same column name. The TELNR, ACTIE and CREATIE orders each have a
 * SetOrderFast_ shortcut and a Seek_ method. Each Seek_ method selects its order first and then
 * passes alternating name/value entries to SeekIgnoreNullValues. The order it selects stays in
 * place after the call.
 */
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{
    public class TELONTVANG : DecoratedDbTable, IStronglyTypedDbTable
    {
        public TELONTVANG() 
            : base(null)
        {
        }

        /// <summary>
        /// Wraps an existing table, whereas the parameterless constructor passes null and relies on
        /// SetDecorated.
        /// </summary>
        public TELONTVANG(Pelvirel.DbTable decorated) 
            : base(decorated)
        {
        }

        public void SetDecorated(Pelvirel.DbTable decorated)
        {
            Set(decorated);
        }


        #region Properties

        public string TELNR
        {
            get { return FieldGetC("TELNR"); }
            set { FieldPut("TELNR", value); }
        }

        /// <summary>
        /// CREATIE, Answered and HangedUp are all read with FieldGetTS and come back as a plain
        /// DateTime, not a nullable one.
        /// </summary>
        public System.DateTime CREATIE
        {
            get { return FieldGetTS("CREATIE"); }
            set { FieldPut("CREATIE", value); }
        }

        public bool OPGENOMEN
        {
            get { return FieldGetL("OPGENOMEN"); }
            set { FieldPut("OPGENOMEN", value); }
        }

        public string USERID
        {
            get { return FieldGetC("USERID"); }
            set { FieldPut("USERID", value); }
        }

        public short ACTIE
        {
            get { return FieldGetSI("ACTIE"); }
            set { FieldPut("ACTIE", value); }
        }

        public long PROBID
        {
            get { return FieldGetLI("PROBID"); }
            set { FieldPut("PROBID", value); }
        }

        /// <summary>
        /// CommId, Answered, HangedUp, AnsweredBy and AsteriskUniqueId use mixed-case column
        /// strings, passed exactly as written here.
        /// </summary>
        public long CommId
        {
            get { return FieldGetLI("CommId"); }
            set { FieldPut("CommId", value); }
        }

        public System.DateTime Answered
        {
            get { return FieldGetTS("Answered"); }
            set { FieldPut("Answered", value); }
        }

        public System.DateTime HangedUp
        {
            get { return FieldGetTS("HangedUp"); }
            set { FieldPut("HangedUp", value); }
        }

        public string AnsweredBy
        {
            get { return FieldGetC("AnsweredBy"); }
            set { FieldPut("AnsweredBy", value); }
        }

        public string AsteriskUniqueId
        {
            get { return FieldGetC("AsteriskUniqueId"); }
            set { FieldPut("AsteriskUniqueId", value); }
        }
        #endregion Properties


        public bool SetOrderFast_TELNR()
        {
            return SetOrderFast("TELNR");
        }

        public bool SetOrderFast_ACTIE()
        {
            return SetOrderFast("ACTIE");
        }

        public bool SetOrderFast_CREATIE()
        {
            return SetOrderFast("CREATIE");
        }


        /// <summary>
        /// With creatie omitted, the array is {"telnr", telnr, "creatie", null}, because a nullable
        /// DateTime left at null is boxed as a null reference.
        /// </summary>
        public bool Seek_TELNR(SeekString telnr, System.DateTime? creatie = null)
        {
            SetOrderFast("TELNR");
            return SeekIgnoreNullValues(new object[] { "telnr", telnr, "creatie", creatie });
        }

        /// <summary>
        /// actie is a short boxed into the object array, and creatie is an optional second pair
        /// that follows it.
        /// </summary>
        public bool Seek_ACTIE(short actie, System.DateTime? creatie = null)
        {
            SetOrderFast("ACTIE");
            return SeekIgnoreNullValues(new object[] { "actie", actie, "creatie", creatie });
        }

        /// <summary>
        /// CREATIE is the only key passed here, so the array holds a single pair.
        /// </summary>
        public bool Seek_CREATIE(System.DateTime creatie)
        {
            SetOrderFast("CREATIE");
            return SeekIgnoreNullValues(new object[] { "creatie", creatie });
        }
    }
}
