/*
 * Reads and writes the columns of one table as typed properties over a decorated DbTable, and
 * derives each column name from the property name with nameof. It declares no SetOrderFast_ or
 * Seek_ methods, unlike the other table classes alongside it.
 */
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{
    public class HPartijKeuring : DecoratedDbTable, IStronglyTypedDbTable
    {
        #region constructors
        /// <summary>
        /// for <see cref="TableFactoryStronglyTyped.RegisterDbTableType{T}(TableAliasType)"/> to be able to create instances of this class. Do not use directly.
        /// </summary>
        public HPartijKeuring() : base(null) { }

        /// <summary>
        /// normal public constructor
        /// </summary>
        /// <param name="decorated"></param>
        public HPartijKeuring(DbTable decorated) : base(decorated) { }

        /// <inheritdoc />
        public void SetDecorated(DbTable decorated) { base.Set(decorated); }
        #endregion

        #region columns

        /// <summary>
        /// ID, LEVERGRP and BOTANISCHENAAM are long columns whose setters cast the value to double
        /// before FieldPut; an ID of 900, for instance, is passed as 900.0.
        /// </summary>
        public long ID
        {
            get { return FieldGetLI(nameof(ID)); }
            set { FieldPut(nameof(ID), (double)value); }
        }

        public long LEVERGRP
        {
            get { return FieldGetLI(nameof(LEVERGRP)); }
            set { FieldPut(nameof(LEVERGRP), (double)value); }
        }

        public System.DateTime PARTIJDAT
        {
            get { return FieldGetTS(nameof(PARTIJDAT)); }
            set { FieldPut(nameof(PARTIJDAT), value); }
        }

        public long BOTANISCHENAAM
        {
            get { return FieldGetLI(nameof(BOTANISCHENAAM)); }
            set { FieldPut(nameof(BOTANISCHENAAM), (double)value); }
        }

        /// <summary>
        /// AANTALINGEKOCHT, AANTALGEKEURD and STAFFELID are int columns that pass straight through
        /// FieldGetI and FieldPut without conversion.
        /// </summary>
        public int AANTALINGEKOCHT
        {
            get { return FieldGetI(nameof(AANTALINGEKOCHT)); }
            set { FieldPut(nameof(AANTALINGEKOCHT), value); }
        }

        public int AANTALGEKEURD
        {
            get { return FieldGetI(nameof(AANTALGEKEURD)); }
            set { FieldPut(nameof(AANTALGEKEURD), value); }
        }

        public int STAFFELID
        {
            get { return FieldGetI(nameof(STAFFELID)); }
            set { FieldPut(nameof(STAFFELID), value); }
        }

        #endregion columns

    }
}
