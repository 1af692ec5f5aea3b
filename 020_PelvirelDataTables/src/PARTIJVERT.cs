#pragma warning disable 1591

using Pelvirel;
using Pelvirel.Data;
using Pelvirel.Data.Common;
using Pelvirel.Dictionary;
using System;
using System.Xml.Serialization;

namespace Pelvirel.Data.Tables
{
	/*
	 * Table class which decorates an object of type DbTable.
	 * It provides get and set access for all columns in TABEL.
	 * 
	 * This source was automatically generated on 18-3-2026 13:58:23.
	 * If you edit this class, keep in mind that re-running build will overwrite your changes to this source.
	 */
	[XmlType(Namespace = "http://schemas.datacontract.org/2004/07/LIB.Data.Automation")]
	public class PARTIJVERT : DecoratedDbTable, IStronglyTypedDbTable
	{
		/// <summary>
		/// Built with a null table for serialization; call SetDecorated before using any member.
		/// </summary>
		public PARTIJVERT() : base((DbTable)null) {}

		public PARTIJVERT(DbTable decorated) : base(decorated) {}

		public void SetDecorated(DbTable decorated)
		{
		    this.Set(decorated);
		}

		// FIELD: KWEKARTNR-C

		public System.String KWEKARTNR
		{
			get { return FieldGetC("KWEKARTNR"); }
			set { FieldPut("KWEKARTNR", value); }
		}

		// FIELD: ARTNR-C

		public System.String ARTNR
		{
			get { return FieldGetC("ARTNR"); }
			set { FieldPut("ARTNR", value); }
		}

		// FIELD: KWEKCOD-C

		public System.String KWEKCOD
		{
			get { return FieldGetC("KWEKCOD"); }
			set { FieldPut("KWEKCOD", value); }
		}

		// FIELD: FUSTCOD-C

		public System.String FUSTCOD
		{
			get { return FieldGetC("FUSTCOD"); }
			set { FieldPut("FUSTCOD", value); }
		}

		// FIELD: TEXT-C

		public System.String TEXT
		{
			get { return FieldGetC("TEXT"); }
			set { FieldPut("TEXT", value); }
		}

		// FIELD: TEXT_D-C

		public System.String TEXT_D
		{
			get { return FieldGetC("TEXT_D"); }
			set { FieldPut("TEXT_D", value); }
		}

		// FIELD: TEXT_E-C

		public System.String TEXT_E
		{
			get { return FieldGetC("TEXT_E"); }
			set { FieldPut("TEXT_E", value); }
		}

		// FIELD: TEXT_F-C

		public System.String TEXT_F
		{
			get { return FieldGetC("TEXT_F"); }
			set { FieldPut("TEXT_F", value); }
		}

		// FIELD: TEXT_G-C

		public System.String TEXT_G
		{
			get { return FieldGetC("TEXT_G"); }
			set { FieldPut("TEXT_G", value); }
		}

		// FIELD: TEXT_H-C

		public System.String TEXT_H
		{
			get { return FieldGetC("TEXT_H"); }
			set { FieldPut("TEXT_H", value); }
		}

		// FIELD: TEXT_I-C

		public System.String TEXT_I
		{
			get { return FieldGetC("TEXT_I"); }
			set { FieldPut("TEXT_I", value); }
		}

		// FIELD: TEXT_J-C

		public System.String TEXT_J
		{
			get { return FieldGetC("TEXT_J"); }
			set { FieldPut("TEXT_J", value); }
		}

		// FIELD: TEXT_K-C

		public System.String TEXT_K
		{
			get { return FieldGetC("TEXT_K"); }
			set { FieldPut("TEXT_K", value); }
		}

		// FIELD: TEXT_L-C

		public System.String TEXT_L
		{
			get { return FieldGetC("TEXT_L"); }
			set { FieldPut("TEXT_L", value); }
		}

		// FIELD: VERTID-IL

		public System.Int64 VERTID
		{
			get { return FieldGetLI("VERTID"); }
			// VERTID is written through a double, so identifiers above 2^53 lose precision and
			// could collide on the unique index.
			set { FieldPut("VERTID", (double)value); }
		}

		// FIELD: S1-SI

		public System.Int16 S1
		{
			get { return FieldGetSI("S1"); }
			set { FieldPut("S1", value); }
		}

		// FIELD: S2-SI

		public System.Int16 S2
		{
			get { return FieldGetSI("S2"); }
			set { FieldPut("S2", value); }
		}

		// FIELD: S3-SI

		public System.Int16 S3
		{
			get { return FieldGetSI("S3"); }
			set { FieldPut("S3", value); }
		}

		// FIELD: S4-SI

		public System.Int16 S4
		{
			get { return FieldGetSI("S4"); }
			set { FieldPut("S4", value); }
		}

		// FIELD: S5-SI

		public System.Int16 S5
		{
			get { return FieldGetSI("S5"); }
			set { FieldPut("S5", value); }
		}

		// FIELD: S6-SI

		public System.Int16 S6
		{
			get { return FieldGetSI("S6"); }
			set { FieldPut("S6", value); }
		}

		// FIELD: S7-SI

		public System.Int16 S7
		{
			get { return FieldGetSI("S7"); }
			set { FieldPut("S7", value); }
		}

		// FIELD: DEFOMSCHR-C

		public System.String DEFOMSCHR
		{
			get { return FieldGetC("DEFOMSCHR"); }
			set { FieldPut("DEFOMSCHR", value); }
		}

		// FIELD: INHKOLLI-I

		public System.Int32 INHKOLLI
		{
			get { return FieldGetI("INHKOLLI"); }
			set { FieldPut("INHKOLLI", value); }
		}

		// FIELD: PICTURE-C

		public System.String PICTURE
		{
			get { return FieldGetC("PICTURE"); }
			set { FieldPut("PICTURE", value); }
		}

		// FIELD: CELCOD-C

		public System.String CELCOD
		{
			get { return FieldGetC("CELCOD"); }
			set { FieldPut("CELCOD", value); }
		}

		// FIELD: KWEKEREAN-C

		public System.String KWEKEREAN
		{
			get { return FieldGetC("KWEKEREAN"); }
			set { FieldPut("KWEKEREAN", value); }
		}

		// FIELD: INHBOS-I

		public System.Int32 INHBOS
		{
			get { return FieldGetI("INHBOS"); }
			set { FieldPut("INHBOS", value); }
		}

		// FIELD: VE-SI

		public System.Int16 VE
		{
			get { return FieldGetSI("VE"); }
			set { FieldPut("VE", value); }
		}

		// FIELD: QualityCode-C

		public System.String QualityCode
		{
			get { return FieldGetC("QualityCode"); }
			set { FieldPut("QualityCode", value); }
		}


		// UNIQUE INDEX: VERTID - Ascending - ID: 7Qb5tBUM

		public bool SetOrderFast_VERTID()
		{
			return SetOrderFast("VERTID");
		} 


		// NON-UNIQUE INDEX: ARTNR - Ascending - ID: DeYdE6tM

		public bool SetOrderFast_ARTNR()
		{
			return SetOrderFast("ARTNR");
		} 


		// NON-UNIQUE INDEX: ARTSORT - Ascending - ID: K3h7mKKQ

		public bool SetOrderFast_ARTSORT()
		{
			// ARTSORT has no matching column in this class; it names a composite index whose key
			// parts are listed above Seek_ARTSORT.
			return SetOrderFast("ARTSORT");
		} 


		// NON-UNIQUE INDEX: KWEKARTNR - Ascending - ID: O57R29Ch

		public bool SetOrderFast_KWEKARTNR()
		{
			return SetOrderFast("KWEKARTNR");
		} 


		// NON-UNIQUE INDEX: ARTKWEKINH - Ascending - ID: ly7IlbEi

		public bool SetOrderFast_ARTKWEKINH()
		{
			// ARTKWEKINH is likewise a composite index name, not a column.
			return SetOrderFast("ARTKWEKINH");
		} 


		// NON-UNIQUE INDEX: KWEKEREAN - Ascending - ID: owyVIAmQ

		public bool SetOrderFast_KWEKEREAN()
		{
			return SetOrderFast("KWEKEREAN");
		} 


		// UNIQUE INDEX: VERTID - Ascending - ID: 7Qb5tBUM

		public bool Seek_VERTID(System.Int64 vertid)
		{
			// VERTID is unique, so a successful seek identifies exactly one variant.
			SetOrderFast("VERTID");
			return SeekIgnoreNullValues("vertid",vertid);
		} 


		// NON-UNIQUE INDEX: ARTNR - Ascending - ID: DeYdE6tM
		// NON-UNIQUE INDEX: KWEKCOD - Ascending - ID: n6yEq6Xf
		// NON-UNIQUE INDEX: FUSTCOD - Ascending - ID: sAdjeWyz
		// NON-UNIQUE INDEX: KWEKARTNR - Ascending - ID: snwl6s3O

		public bool Seek_ARTNR(Pelvirel.Data.Common.SeekString artnr, System.Nullable<Pelvirel.Data.Common.SeekString> kwekcod = null, System.Nullable<Pelvirel.Data.Common.SeekString> fustcod = null, System.Nullable<Pelvirel.Data.Common.SeekString> kwekartnr = null)
		{
			// Keys are matched in the order artnr, kwekcod, fustcod, kwekartnr; a null part is
			// skipped, and leaving out an earlier part while giving a later one likely does not
			// narrow the search as expected.
			SetOrderFast("ARTNR");
			return SeekIgnoreNullValues("artnr",artnr,"kwekcod",kwekcod,"fustcod",fustcod,"kwekartnr",kwekartnr);
		} 


		// NON-UNIQUE INDEX: ARTSORT - Ascending - ID: K3h7mKKQ
		// NON-UNIQUE INDEX: ARTNR - Ascending - ID: DeYdE6tM
		// NON-UNIQUE INDEX: KWEKCOD - Ascending - ID: n6yEq6Xf
		// NON-UNIQUE INDEX: FUSTCOD - Ascending - ID: sAdjeWyz
		// NON-UNIQUE INDEX: S1 - Ascending - ID: HFrIlj4s
		// NON-UNIQUE INDEX: S2 - Ascending - ID: rCO3eJuU
		// NON-UNIQUE INDEX: S3 - Ascending - ID: KUHxsXSX
		// NON-UNIQUE INDEX: S4 - Ascending - ID: I6Dn4nQZ
		// NON-UNIQUE INDEX: S5 - Ascending - ID: o0uI0pIA
		// NON-UNIQUE INDEX: S6 - Ascending - ID: rONu4S7g
		// NON-UNIQUE INDEX: S7 - Ascending - ID: pJ7iNcC9
		// NON-UNIQUE INDEX: DEFOMSCHR - Ascending - ID: FVT08Xd4
		// NON-UNIQUE INDEX: KWEKARTNR - Ascending - ID: snwl6s3O
		// NON-UNIQUE INDEX: INHKOLLI - Ascending - ID: ZSbm5oQL

		public bool Seek_ARTSORT(Pelvirel.Data.Common.SeekString artnr, System.Nullable<Pelvirel.Data.Common.SeekString> kwekcod = null, System.Nullable<Pelvirel.Data.Common.SeekString> fustcod = null, System.Nullable<System.Int16> s1 = null, System.Nullable<System.Int16> s2 = null, System.Nullable<System.Int16> s3 = null, System.Nullable<System.Int16> s4 = null, System.Nullable<System.Int16> s5 = null, System.Nullable<System.Int16> s6 = null, System.Nullable<System.Int16> s7 = null, System.Nullable<Pelvirel.Data.Common.SeekString> defomschr = null, System.Nullable<Pelvirel.Data.Common.SeekString> kwekartnr = null, System.Nullable<System.Int32> inhkolli = null)
		{
			// Fills the ARTSORT key from left to right; pass only a leading run of values, for
			// example artnr and kwekcod, to get a prefix match over all variants of that article
			// and grower code.
			SetOrderFast("ARTSORT");
			return SeekIgnoreNullValues("artnr",artnr,"kwekcod",kwekcod,"fustcod",fustcod,"s1",s1,"s2",s2,"s3",s3,"s4",s4,"s5",s5,"s6",s6,"s7",s7,"defomschr",defomschr,"kwekartnr",kwekartnr,"inhkolli",inhkolli);
		} 


		// NON-UNIQUE INDEX: KWEKARTNR - Ascending - ID: O57R29Ch
		// NON-UNIQUE INDEX: ARTNR - Ascending - ID: DeYdE6tM
		// NON-UNIQUE INDEX: KWEKCOD - Ascending - ID: n6yEq6Xf
		// NON-UNIQUE INDEX: DEFOMSCHR - Ascending - ID: PQWAnIi0
		// NON-UNIQUE INDEX: S1 - Ascending - ID: idJ2d6L6
		// NON-UNIQUE INDEX: S2 - Ascending - ID: Gd9gt8yc
		// NON-UNIQUE INDEX: S3 - Ascending - ID: ErqUPj6B
		// NON-UNIQUE INDEX: S4 - Ascending - ID: nE9olhbf
		// NON-UNIQUE INDEX: S5 - Ascending - ID: zwILOKWV
		// NON-UNIQUE INDEX: S6 - Ascending - ID: okRYNoD6
		// NON-UNIQUE INDEX: S7 - Ascending - ID: ojzPqJEN
		// NON-UNIQUE INDEX: INHKOLLI - Ascending - ID: RfyagXJp

		public bool Seek_KWEKARTNR(Pelvirel.Data.Common.SeekString artnr, System.Nullable<Pelvirel.Data.Common.SeekString> kwekcod = null, System.Nullable<Pelvirel.Data.Common.SeekString> kwekartnr = null, System.Nullable<Pelvirel.Data.Common.SeekString> defomschr = null, System.Nullable<System.Int16> s1 = null, System.Nullable<System.Int16> s2 = null, System.Nullable<System.Int16> s3 = null, System.Nullable<System.Int16> s4 = null, System.Nullable<System.Int16> s5 = null, System.Nullable<System.Int16> s6 = null, System.Nullable<System.Int16> s7 = null)
		{
			// Although the index is named KWEKARTNR, artnr comes first in this key, so artnr must
			// be supplied even when seeking by grower article number.
			SetOrderFast("KWEKARTNR");
			return SeekIgnoreNullValues("artnr",artnr,"kwekcod",kwekcod,"kwekartnr",kwekartnr,"defomschr",defomschr,"s1",s1,"s2",s2,"s3",s3,"s4",s4,"s5",s5,"s6",s6,"s7",s7);
		} 


		// NON-UNIQUE INDEX: ARTKWEKINH - Ascending - ID: ly7IlbEi
		// NON-UNIQUE INDEX: ARTNR - Ascending - ID: DeYdE6tM
		// NON-UNIQUE INDEX: KWEKCOD - Ascending - ID: n6yEq6Xf
		// NON-UNIQUE INDEX: INHKOLLI - Ascending - ID: 7nK0IKT4
		// NON-UNIQUE INDEX: FUSTCOD - Ascending - ID: 4zsRWRZr
		// NON-UNIQUE INDEX: S1 - Ascending - ID: DCjvmzEm
		// NON-UNIQUE INDEX: S2 - Ascending - ID: uMR1Wekl
		// NON-UNIQUE INDEX: S3 - Ascending - ID: 8E4SFTv2
		// NON-UNIQUE INDEX: S4 - Ascending - ID: yEiFxYsF
		// NON-UNIQUE INDEX: S5 - Ascending - ID: wZzy1AZC
		// NON-UNIQUE INDEX: S6 - Ascending - ID: XQECSLhJ
		// NON-UNIQUE INDEX: S7 - Ascending - ID: 8BPh9G58

		public bool Seek_ARTKWEKINH(Pelvirel.Data.Common.SeekString artnr, System.Nullable<Pelvirel.Data.Common.SeekString> kwekcod = null, System.Nullable<System.Int32> inhkolli = null, System.Nullable<Pelvirel.Data.Common.SeekString> fustcod = null, System.Nullable<System.Int16> s1 = null, System.Nullable<System.Int16> s2 = null, System.Nullable<System.Int16> s3 = null, System.Nullable<System.Int16> s4 = null, System.Nullable<System.Int16> s5 = null, System.Nullable<System.Int16> s6 = null, System.Nullable<System.Int16> s7 = null)
		{
			// Here inhkolli sits third, before fustcod, which is the reverse of their order in the
			// ARTSORT index.
			SetOrderFast("ARTKWEKINH");
			return SeekIgnoreNullValues("artnr",artnr,"kwekcod",kwekcod,"inhkolli",inhkolli,"fustcod",fustcod,"s1",s1,"s2",s2,"s3",s3,"s4",s4,"s5",s5,"s6",s6,"s7",s7);
		} 


		// NON-UNIQUE INDEX: KWEKEREAN - Ascending - ID: owyVIAmQ
		// NON-UNIQUE INDEX: ARTNR - Ascending - ID: DeYdE6tM
		// NON-UNIQUE INDEX: FUSTCOD - Ascending - ID: Iiz2IzUs
		// NON-UNIQUE INDEX: KWEKARTNR - Ascending - ID: 487FWx9y

		public bool Seek_KWEKEREAN(Pelvirel.Data.Common.SeekString artnr, System.Nullable<Pelvirel.Data.Common.SeekString> kwekerean = null, System.Nullable<Pelvirel.Data.Common.SeekString> fustcod = null, System.Nullable<Pelvirel.Data.Common.SeekString> kwekartnr = null)
		{
			// The first key part is artnr, not kwekerean, even though the index is named after
			// KWEKEREAN; pass both to narrow on the EAN.
			SetOrderFast("KWEKEREAN");
			return SeekIgnoreNullValues("artnr",artnr,"kwekerean",kwekerean,"fustcod",fustcod,"kwekartnr",kwekartnr);
		} 


	}
}
