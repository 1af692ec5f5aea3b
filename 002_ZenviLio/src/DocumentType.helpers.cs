/*
 * Describes the DocumentType table, made of a long ID plus the Codering and Omschrijving strings.
 * Like DEBWEBSERV, it derives from Table<T> with its own type. It overrides GetPrimaryKey to
 * return ID, and InitIndexes indexes that same field.
 */
using System;
using System.Linq.Expressions;
using Pelvirel.Data.Common;
using Pelvirel.Data;
using Pelvirel.Types;

namespace ZenviLio
{
    public class DocumentType : Pelvirel.Data.Meta.Table<DocumentType>
    {
        public Pelvirel.Data.Meta.FieldLong ID;
        public Pelvirel.Data.Meta.FieldString Codering;
        public Pelvirel.Data.Meta.FieldString Omschrijving;

        public Pelvirel.Data.Meta.IndexBTree _ID;

        public DocumentType()
        {
            Name = "DocumentType";
        }

        /// <summary>
        /// Each call returns a new array around the ID object that InitFields assigns.
        /// </summary>
        public override Pelvirel.Data.Meta.Field[] GetPrimaryKey()
        {
            return new Pelvirel.Data.Meta.Field[] { ID };
        }

        public override void InitFields()
        {
            // ID is the only field in this set created with a null long? default and a third
            // argument, 286. KaartNummer in DEBWEBSERV passes its name alone.
            ID = Long(nameof(ID), default(long?), 286);
            Codering = String(nameof(Codering), 5);
            Omschrijving = String(nameof(Omschrijving), 100);
        }

        public override void InitIndexes()
        {
            _ID = Index(nameof(ID))
                ._(ID);
        }
    }
}
