/*
 * Declares the AANVSTAFKP table with five fields and two composite B-tree indexes. It follows the
 * same pattern as the other tables: the constructor sets Name, InitFields builds the field
 * objects, and InitIndexes combines them.
 */
using System;
using System.Buffers.Binary;
using System.Linq.Expressions;
using System.Reflection.Emit;
using Pelvirel.Data.Common;
using Pelvirel.Data.Meta;



namespace ZenviLio
{
    /// <summary>Staflkoppeling aanvoer</summary>
    public class AANVSTAFKP : Table
    {

        #region Fields

        /// <summary>Partij</summary>
        public FieldLong BESTPARTNR;

        /// <summary>Partij</summary>
        public FieldLong PARTIJNR;

        /// <summary>Omschrijving</summary>
        public FieldString OMSCHR;

        /// <summary>Staffelnr.</summary>
        public FieldInteger STAFFELKEY;

        /// <summary>Handling</summary>
        public FieldInteger HANDCOD;
        #endregion

        #region Indexes

        /// <summary>Item</summary>
        public IndexBTree _BESTPARTNR;

        /// <summary>Item</summary>
        public IndexBTree _PARTIJNR;
        #endregion

        #region Constructors


        /// <summary>Staflkoppeling aanvoer</summary>
        public AANVSTAFKP() : base()
        {
            Name = "AANVSTAFKP";
        }
        #endregion

        #region Overrides

        public override void InitFields()
        {

            BESTPARTNR = Long("BESTPARTNR");
            PARTIJNR = Long("PARTIJNR");
            OMSCHR = String("OMSCHR", 30);
            STAFFELKEY = Integer("STAFFELKEY");
            // HANDCOD is created with Integer here, whereas AANVHAND creates its HANDCOD with
            // Short.
            HANDCOD = Integer("HANDCOD");

        }

        public override void InitIndexes()
        {
            // Both indexes end in HANDCOD, placed after BESTPARTNR or PARTIJNR. This matches the
            // key order of AANVHAND's _BESTELPARTIJNR and _PARTIJNR indexes.
            _BESTPARTNR = Index("BESTPARTNR")._(BESTPARTNR)._(HANDCOD);
            _PARTIJNR = Index("PARTIJNR")._(PARTIJNR)._(HANDCOD);

        }
        #endregion

    }
}
