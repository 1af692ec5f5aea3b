/*
 * Declares the HPartijKeuring table, keyed by ID and linked to HPARTIJ through a to-one relation.
 * Unlike most tables shown, it sets no export filter and defines no indexes of its own.
 */
using Pelvirel.Data.Common;
using Pelvirel.Data.Meta;
using System;

namespace ZenviLio
{
    public class HPartijKeuring : Table<HPartijKeuring>
    {
        public Relation HPartij;
        public FieldLong ID;
        public FieldLong LEVERGRP;
        public FieldDateTime PARTIJDAT;
        public FieldLong BOTANISCHENAAM;
        public FieldInteger STAFFELID;
        public FieldInteger AANTALINGEKOCHT;
        public FieldInteger AANTALGEKEURD;

        public HPartijKeuring()
        {
            Name = "HPartijKeuring";

        }

        public override Field[] GetPrimaryKey()
        {
            return [this.ID];

        }
        public override void InitRelations()
        {
            // The relation matches this table's ID against HPARTIJ.HPartijKeuringID. An HPARTIJ
            // row points here by storing the ID of a keuring row.
            this.HPartij = RelationToOne<HPARTIJ>("HPartij").WithSourceKeys(this.ID).WithTargetKeys(b => b.HPartijKeuringID);

        }

        public override void InitFields()
        {
            ID = Long("ID", size: 300);
            LEVERGRP = Long("LEVERGRP");
            PARTIJDAT = DateTime("PARTIJDAT");
            BOTANISCHENAAM = Long("BOTANISCHENAAM");
            AANTALINGEKOCHT = Integer("AANTALINGEKOCHT");
            AANTALGEKEURD = Integer("AANTALGEKEURD");
            STAFFELID = Integer("STAFFELID");

        }

    }
}
