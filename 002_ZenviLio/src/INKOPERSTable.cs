/*
 * Defines the INKOPERS table, which has a two-character INKOPERNR, its text, a COLOR integer, and
 * EMAIL and TelefoonNummer strings, with one B-tree index on INKOPERNR. Unlike INKLSTAT and
 * INKOPER, it derives from the non-generic Table.
 */
using Pelvirel.Data.Meta;
using System;

        #pragma warning disable CS8618, CS0649, CS8625

        namespace ZenviLio
        {
        	public partial class INKOPERS : Table
        	{

        		public FieldString INKOPERNR;

        		public FieldString INKOPERTXT;

        		public FieldInteger COLOR;

        		public FieldString EMAIL;

        		public FieldString TelefoonNummer;

        		public INKOPERS() {
        			Name = "INKOPERS";
        		}

        		public override void InitFields()
        		{
        			INKOPERNR = String("INKOPERNR", 2);
        			INKOPERTXT = String("INKOPERTXT", 30);
        			COLOR = Integer("COLOR");
        			EMAIL = String("EMAIL", 200);
        			TelefoonNummer = String("TelefoonNummer", 20);
        		}

        		public IndexBTree _INKOPERNR;

        		/// <summary>
        		/// Uses the INKOPERNR member assigned in InitFields, so that method must run first.
        		/// The index carries the same name as its column.
        		/// </summary>
        		public override void InitIndexes()
        		{
        			_INKOPERNR = Index("INKOPERNR")
        				.Field(INKOPERNR);
        		}

        	}
        }
#pragma warning restore CS8618, CS0649, CS8625
