/*
 * Wraps a table so that every typed field read is copied into a diagnostics record for the current
 * row. The record comes from the current DiagnoseSession, looked up by file name and record
 * number. After a seek, and after each field read, the fields named in the active order's index
 * expression and in the filter are read too. The record is cached until OnRecordMoved clears it.
 */
using System;

using Pelvirel.Framework.Core;
using Pelvirel.Framework.Core.Legacy;

namespace Pelvirel.Diagnostics
{
	public class AdsDiagnosticsTable : AdsTableExt
	{
        /// <summary>
        /// Cache behind Current; null means the record for the present position has not been
        /// fetched yet.
        /// </summary>
        DiagnosticsRecord currentRecord = null;
        /// <summary>
        /// lastOrder and lastOrderIndexExpression cache the index expression of the order seen at
        /// the last lookup.
        /// </summary>
        string lastOrder = null;
        string lastOrderIndexExpression = null;


        internal static DiagnoseSession CurrentSession
        {
            get
            {
                return DiagnoseSession.Current;
            }
        }

        /// <summary>
        /// Fetched lazily from the session table for FileName at RecNoFast, then kept until the row
        /// moves or the setter replaces it.
        /// </summary>
        internal DiagnosticsRecord Current
        {
            get
            {
                return (currentRecord = currentRecord ?? (DiagnosticsRecord)CurrentSession.Tables[FileName].GetRecord(this.RecNoFast, true));
            }
            set
            {
                this.currentRecord = value;
            }
        }

		public AdsDiagnosticsTable(DbTable decorated)
			: base(decorated)
		{

		}

        protected override void OnRecordSeekAfter(bool recordMoved = true)
        {
            base.OnRecordSeekAfter(recordMoved);
            ReadAdditionalFields();
        }

        private void ReadAdditionalFields()
        {
            ReadExpressionFields(GetOrderIndexExpression());
            ReadExpressionFields(this.FilterNoAdsCommand);
        }

        private string GetOrderIndexExpression()
        {
            // Recomputed only when no order was cached or the order changed; switching from order
            // A to B fetches B's expression once, and later calls with B reuse it.
            if (!FString.IsSet(lastOrder) || lastOrder != GetOrder())
            {
                lastOrder = GetOrder();
                lastOrderIndexExpression = (FString.IsSet(lastOrder) ? OrderIndexExpression : "");
            }
            return lastOrderIndexExpression;
        }

        private void ReadExpressionFields(string expression)
        {
            // Does nothing for an empty expression, for one already read on this record, or at end
            // or beginning of file.
            if (FString.IsSet(expression) && !this.Current.IsExpressionRead(expression) && !this.Eof && !this.Bof)
            {
                foreach (AdsField field in DBStructCache)
                {
                    // This is a case-insensitive substring test on the expression text, so a field
                    // is read whenever its name appears anywhere in it, even inside a longer word.
                    if (expression.IndexOf(field.FieldName, StringComparison.InvariantCultureIgnoreCase) >= 0)
                    {
                        FieldGet(field.FieldName);
                    }
                }
            }
        }

        /// <summary>
        /// Drops the cached record so the next use of Current loads the one for the new position.
        /// </summary>
        protected override void OnRecordMoved()
        {
            currentRecord = null;
        }

        /// <summary>
        /// Every read stores its value and then reads the expression fields, so the first read on a
        /// row also pulls in the order and filter fields.
        /// </summary>
        protected virtual void OnFieldGet(string field, object value)
		{
			Current.Set(field, value);
			ReadAdditionalFields();
		}

		/// <summary>
		/// Each typed getter below reads through the base, reports the value to OnFieldGet, and
		/// returns it unchanged.
		/// </summary>
		public override string FieldGetC(string cField)
		{
		  string result = base.FieldGetC(cField);
		  OnFieldGet(cField, result);
		  return result;
		}

		public override int FieldGetI(string cField)
		{
			int result = base.FieldGetI(cField);
			OnFieldGet(cField, result);
			return result;
		}

		public override byte[] FieldGetB(string cField)
		{
           byte[] result = base.FieldGetB(cField);
           OnFieldGet(cField, result);
          return result;
		}

		public override DateTime FieldGetD(string cField)
		{
			DateTime result = base.FieldGetD(cField);
			OnFieldGet(cField, result);
			return result;
		}

        public override double FieldGetF(string cField)
        {
          double result = base.FieldGetF(cField);
          OnFieldGet(cField, result);
          return result;
        }

        public override bool FieldGetL(string cField)
        {
          bool result = base.FieldGetL(cField);
          OnFieldGet(cField, result);
          return result;
        }

        public override long FieldGetLI(string cField)
        {
          long result = base.FieldGetLI(cField);
          OnFieldGet(cField, result);
          return result;
        }

        public override string FieldGetMemo(string cField)
        {
          string result = base.FieldGetMemo(cField);
          OnFieldGet(cField, result);
          return result;
        }
        public override string FieldGetMemo(string cField, uint maxLength)
        {
            string result = base.FieldGetMemo(cField, maxLength);
            OnFieldGet(cField, result);
            return result;
        }
        public override short FieldGetSI(string cField)
        {
          short result = base.FieldGetSI(cField);
          OnFieldGet(cField, result);
          return result;
        }

        public override TimeSpan FieldGetT(string cField)
        {
          TimeSpan result = base.FieldGetT(cField);
          OnFieldGet(cField, result);
          return result;
        }

        public override DateTime FieldGetTS(string cField)
        {
          DateTime result = base.FieldGetTS(cField);
          OnFieldGet(cField, result);
          return result;
        }
      }
    }
