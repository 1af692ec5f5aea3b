/*
 * Returns one lazily created shared instance, whose ConvertToRecnos hands the recnos back
 * unchanged and ignores the context and field.
 */
using Pelvirel.Data.Entities;
using Pelvirel.Data.Expressions;
using System.Collections;
using System.Collections.Generic;

namespace Pelvirel.Data.Postgres.Entity
{
	internal class ValueExpressionConverter: IValueExpressionConverter
	{
		static ValueExpressionConverter _instance;

		internal static ValueExpressionConverter Instance
		{
			get
			{
				return _instance ?? (_instance = new ValueExpressionConverter());
			}
		}

		public IEnumerable ConvertToRecnos(DbContext dbcontext, RecnoFieldExpression recnoField, IEnumerable recnos)
		{
			return recnos;
		}
	}
}
