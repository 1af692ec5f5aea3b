/*
 * Defines the INKLSTAT table with a short IKID column as its single-field primary key, plus two
 * string columns, ZOEKKEY (length 5) and OMSCH (length 20). IKID and ZOEKKEY each get their own
 * B-tree index.
 */
using Pelvirel.Data.Meta;
using System;

        #pragma warning disable CS8618, CS0649, CS8625

        namespace ZenviLio
        {
        	public partial class INKLSTAT : Table<INKLSTAT>
        	{

        		public FieldShort IKID;

        		public FieldString ZOEKKEY;

        		public FieldString OMSCH;

        		public INKLSTAT() {
        			Name = "INKLSTAT";
        		}

        		public override void InitFields()
        		{
        			IKID = Short("IKID");
        			ZOEKKEY = String("ZOEKKEY", 5);
        			OMSCH = String("OMSCH", 20);
        		}

        		/// <summary>
        		/// The key is the same IKID field that the _IKID index covers, so both refer to one
        		/// column.
        		/// </summary>
        		public override Field[] GetPrimaryKey() =>
        			[

        				IKID
        	        ];

        		public IndexBTree _IKID;

        		public IndexBTree _ZOEKKEY;

        		/// <summary>
        		/// Reads the IKID and ZOEKKEY members that InitFields assigns, so InitFields must
        		/// run first; otherwise the index would be given null fields.
        		/// </summary>
        		public override void InitIndexes()
        		{
        			_IKID = Index("IKID").Field(IKID);
        			_ZOEKKEY = Index("ZOEKKEY").Field(ZOEKKEY);
        		}

        	}
        }
#pragma warning restore CS8618, CS0649, CS8625
