using System;
using Pelvirel.Data;
using Pelvirel.Data.Meta;
using System.Linq.Expressions;

namespace ZenviLio
{
    public class SPECDAGSCH : Table
	{
		public FieldInteger CODE;
		public FieldString TXT;
		public FieldString TXT_D;
		public FieldString TXT_E;
		public FieldString TXT_F;
		public FieldString TXT_G;
		public FieldString TXT_H;
		public FieldString TXT_I;
		public FieldString TXT_J;
		public FieldString TXT_K;
		public FieldString TXT_L;
		public FieldString TXT_M;
		public FieldString TXT_O;
		public FieldString TXT_P;
		public FieldString TXT_Q;
		public FieldString TXT_R;

		public IndexBTree _CODE;

		public SPECDAGSCH() { Name = "SPECDAGSCH"; }
		public override void InitFields()
		{
			CODE = Integer("CODE");
			TXT = String("TXT", 15);
			TXT_D = String("TXT_D", 15);
			TXT_E = String("TXT_E", 15);
			TXT_F = String("TXT_F", 15);
			TXT_G = String("TXT_G", 15);
			TXT_H = String("TXT_H", 15);
			TXT_I = String("TXT_I", 15);
			TXT_J = String("TXT_J", 15);
			TXT_K = String("TXT_K", 15);
			TXT_L = String("TXT_L", 15);
			TXT_M = String("TXT_M", 15);
			TXT_O = String("TXT_O", 15);
			TXT_P = String("TXT_P", 15);
			TXT_Q = String("TXT_Q", 15);
			TXT_R = String("TXT_R", 15);
		}
		public override void InitIndexes()
		{
			_CODE = Index("CODE").With(CODE, Direction.ASC);
		}
	}
}
