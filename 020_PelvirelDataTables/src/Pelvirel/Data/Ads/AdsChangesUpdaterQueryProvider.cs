/*
 * Rewrites change-saving queries for the Ads connection in two ways. A key comparison on a recno
 * property becomes a rowid comparison, built from a per-table prefix returned by
 * AdsDbConnection.GetRowIdPrefix plus a six-character encoding of the record number. A delete made
 * through CreateDelete or passed to OnAddedChangeStatement is also preceded in the batch by an
 * INSERT ... SELECT. That statement copies the rows being removed into the table's backup table,
 * stamped with user, date, time and change reason. The copy reads the rows through the delete's
 * own condition, so it has to run before the delete.
 */
using Pelvirel.Data.Common;
using Pelvirel.Data.Entities;
using Pelvirel.Data.Entities.ChangeTracking;
using Pelvirel.Data.Entities.Metadata;
using Pelvirel.Data.Entities.Updating.Internal;
using Pelvirel.Data.Expressions;
using System.Linq;

namespace Pelvirel.Data.Ads
{
    internal class AdsChangesUpdaterQueryProvider : ChangesUpdaterQueryProvider
    {
        protected override bool SingleUpdateQueryPerType => false;

        public AdsChangesUpdaterQueryProvider(DbContext dbcontext, EntityCompareResult compareResult)
            : base(dbcontext, compareResult)
        {

        }

        protected override Expression CreatePKeyFieldCompare(string tableName, Property property, int index, EntityKey pkey)
        {
            // The name match ignores case, and the cast needs the key value at index to be a boxed
            // int. The resulting condition is rowid = prefix + ToRowId(recno).
            if (property.Name.EqualsCI("recno"))
            {
                AdsDbConnection connection = _dbcontext.OpenConnection() as AdsDbConnection;
                int recno = (int)pkey.GetKey(index);
                string rowIdPrefix = connection.GetRowIdPrefix(tableName);
                return Factory.Binary(Factory.Field("rowid"), Operator.Equal, Factory.Constant(rowIdPrefix + ToRowId(recno), DbFieldType.Unknown));
            }
            else
            {
                return base.CreatePKeyFieldCompare(tableName, property, index, pkey);
            }
        }

        /// <summary>
        /// The four bytes of recno are reversed, which puts the most significant byte first on a
        /// little-endian machine, and are placed at offset 2 of a zeroed 6-byte buffer. Base64
        /// turns the buffer into eight characters, and the first two cover only leading zero bits,
        /// so they are dropped. Example: recno 1 gives bytes 00 00 00 00 00 01, Base64 AAAAAAAB,
        /// and the result AAAAAB.
        /// </summary>
        internal static string ToRowId(int recno)
        {
            string rowid = "";
            byte[] bytes2 = new byte[6];
            byte[] bytes = System.BitConverter.GetBytes(recno).Reverse().ToArray();
            bytes.CopyTo(bytes2, 2);
            rowid = System.Convert.ToBase64String(bytes2).Substring(2);
            return rowid;
        }

        /// <summary>
        /// The backup insert is added to the batch before the delete is returned to the caller, and
        /// NumberOfChanges counts it as an extra statement.
        /// </summary>
        protected override DeleteStatement CreateDelete(ChangesUpdateBatch batch, ChangeEntry e)
        {
            DeleteStatement delete = base.CreateDelete(batch, e);
            InsertStatement insertStatement = CreateCopyToBackupStatement(delete, e.Entry.ReasonForChange);
            batch.AddStatement(insertStatement);
            batch.NumberOfChanges++;
            return delete;
        }

        /// <summary>
        /// Target columns and selected values pair by position. First come every backup field not
        /// starting with del_, in backup order, then the six constants below. The backup structure
        /// is therefore expected to end with its six del_ fields in this order.
        /// </summary>
        private InsertStatement CreateCopyToBackupStatement(DeleteStatement delete, System.Enum reasonForChange)
        {
            AdsDbConnection connection = _dbcontext.OpenConnection() as AdsDbConnection;
            string tableName = (delete.From.GetFirstFromItemAlias() as TableNameFromItemExpression).TableName;

            AdsField[] fields = connection.Connection.GetBackupTableDbStruct(tableName);

            InsertStatement insertStatement = new InsertStatement();
            insertStatement.Table = new TableNameFromItemExpression() { TableName = connection.Connection.GetBackupTablePath(tableName), Quoted = true };
            foreach (AdsField field in fields)
            {
                insertStatement.Fields.Add(new FieldExpression(field.FieldName));
            }

            insertStatement.Select = new SelectStatement();
            insertStatement.Select.Selection = new SelectFieldListExpression();

            foreach (AdsField field in fields)
            {
                if (!field.FieldName.StartsWith("del_", System.StringComparison.InvariantCultureIgnoreCase))
                {
                    insertStatement.Select.Selection.AppendFields(new FieldExpression(field.FieldName));
                }
            }

            insertStatement.Select.Selection.Fields.Add(new SelectFieldExpression { Field = Factory.Constant(GlobalSettings.UserId, DbFieldType.String) });
            insertStatement.Select.Selection.Fields.Add(new SelectFieldExpression { Field = Factory.Constant(Date.Now, DbFieldType.Date) });
            // The invariant long time pattern is HH:mm:ss, so the first five characters keep hours
            // and minutes, e.g. 14:05:09 is stored as 14:05.
            insertStatement.Select.Selection.Fields.Add(new SelectFieldExpression { Field = Factory.Constant(System.DateTime.Now.ToString("T", System.Globalization.DateTimeFormatInfo.InvariantInfo).Substring(0,5), DbFieldType.String) });
            insertStatement.Select.Selection.Fields.Add(new SelectFieldExpression { Field = Factory.Constant("", DbFieldType.String) });
            insertStatement.Select.Selection.Fields.Add(new SelectFieldExpression { Field = Factory.Constant("", DbFieldType.String) });
            insertStatement.Select.Selection.Fields.Add(new SelectFieldExpression { Field = Factory.Constant(System.Convert.ToInt32(reasonForChange), DbFieldType.Integer) });

            insertStatement.Select.From = new FromExpression();
            insertStatement.Select.From.FromItems.Add(new TableNameFromItemExpression { TableName = tableName });
            // Without a condition, the select copies every row, just as the delete removes every
            // row. Otherwise the same condition object is reused, so both statements touch the
            // same rows.
            if (delete.Where != null)
            {
                insertStatement.Select.Where = new WhereExpression();
                insertStatement.Select.Where.Condition = delete.Where.Condition;
            }

            return insertStatement;
        }

        protected override void OnAddedChangeStatement(ChangesUpdateBatch batch, ChangeStatement changeStatement)
        {
            // A delete gets its backup insert added ahead of it. Any statement other than a delete
            // or an update is not added by this method.
            switch (changeStatement.Statement)
            {
                case DeleteStatement delete:
                    InsertStatement insertStatement = CreateCopyToBackupStatement(delete, changeStatement.ReasonForChange);
                    batch.AddStatement(insertStatement);
                    batch.AddStatement(delete);
                    break;
                case UpdateStatement update:
                    batch.AddStatement(update);
                    break;
            }
        }
    }
}
