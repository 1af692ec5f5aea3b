/*
 * Maps a wide table of character, memo, short, int, logical and date columns onto typed
 * properties. Each property reads with the getter that matches its column type and writes with
 * FieldPut. The property name, taken through nameof, is the column name. The table has two orders,
 * DEBNR and LEVEXDEBNM. Each can be selected alone through SetOrderFast_ or as part of a Seek_
 * call, which switches the order before it seeks.
 */
using System;

using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{
	public class FSDEBITEUR : DecoratedDbTable, IStronglyTypedDbTable
	{
		public FSDEBITEUR() : base(null) {}
		public FSDEBITEUR(Pelvirel.DbTable decorated) : base(decorated) {}

		public void SetDecorated(Pelvirel.DbTable decorated)
		{
			Set(decorated);
		}

		#region typed field properties

		public string DEBNR
		{
			get
			{
				return FieldGetC(nameof(DEBNR));
			}
			set
			{
				FieldPut(nameof(DEBNR), value);
			}
		}

		public string LICBESTAND
		{
			get
			{
				return FieldGetC(nameof(LICBESTAND));
			}
			set
			{
				FieldPut(nameof(LICBESTAND), value);
			}
		}

		public string BEDRIJFSNAAM
		{
			get
			{
				return FieldGetC(nameof(BEDRIJFSNAAM));
			}
			set
			{
				FieldPut(nameof(BEDRIJFSNAAM), value);
			}
		}

		public string NOTITIE
		{
			get
			{
				return FieldGetMemo(nameof(NOTITIE));
			}
			set
			{
				FieldPut(nameof(NOTITIE), value);
			}
		}

		public short HARDLEV
		{
			get
			{
				// HARDLEV is read as a short by FieldGetSI. This is the same type
				// FSHARDWARE.Seek_HARDLEV takes as its key.
				return FieldGetSI(nameof(HARDLEV));
			}
			set
			{
				FieldPut(nameof(HARDLEV), value);
			}
		}

		public string LEVEXDEBNM
		{
			get
			{
				return FieldGetC(nameof(LEVEXDEBNM));
			}
			set
			{
				FieldPut(nameof(LEVEXDEBNM), value);
			}
		}

		public string NOTITIE2
		{
			get
			{
				return FieldGetMemo(nameof(NOTITIE2));
			}
			set
			{
				FieldPut(nameof(NOTITIE2), value);
			}
		}

		public bool DEBISIMP
		{
			get
			{
				// Logical columns come back as bool through FieldGetL and go back through FieldPut
				// with a bool value.
				return FieldGetL(nameof(DEBISIMP));
			}
			set
			{
				FieldPut(nameof(DEBISIMP), value);
			}
		}

		public bool MANTEL
		{
			get
			{
				return FieldGetL(nameof(MANTEL));
			}
			set
			{
				FieldPut(nameof(MANTEL), value);
			}
		}

		public bool SAAS
		{
			get
			{
				return FieldGetL(nameof(SAAS));
			}
			set
			{
				FieldPut(nameof(SAAS), value);
			}
		}

		public int KORTING
		{
			get
			{
				// KORTING and the credit counters below read as int through FieldGetI.
				return FieldGetI(nameof(KORTING));
			}
			set
			{
				FieldPut(nameof(KORTING), value);
			}
		}

		public bool POST
		{
			get
			{
				return FieldGetL(nameof(POST));
			}
			set
			{
				FieldPut(nameof(POST), value);
			}
		}

		public string IMPCONT
		{
			get
			{
				return FieldGetC(nameof(IMPCONT));
			}
			set
			{
				FieldPut(nameof(IMPCONT), value);
			}
		}

		public bool DIRECTFACT
		{
			get
			{
				return FieldGetL(nameof(DIRECTFACT));
			}
			set
			{
				FieldPut(nameof(DIRECTFACT), value);
			}
		}

		public string UPDATEMAILS
		{
			get
			{
				return FieldGetC(nameof(UPDATEMAILS));
			}
			set
			{
				FieldPut(nameof(UPDATEMAILS), value);
			}
		}

		public bool SpecificatiesToevoegen
		{
			get
			{
				// nameof passes mixed-case names such as SpecificatiesToevoegen exactly as
				// written. Changing the casing of the property changes the column name that is
				// requested.
				return FieldGetL(nameof(SpecificatiesToevoegen));
			}
			set
			{
				FieldPut(nameof(SpecificatiesToevoegen), value);
			}
		}

		public bool GEENOFFERTES
		{
			get
			{
				return FieldGetL(nameof(GEENOFFERTES));
			}
			set
			{
				FieldPut(nameof(GEENOFFERTES), value);
			}
		}

		public int AICREDITSUSED
		{
			get
			{
				return FieldGetI(nameof(AICREDITSUSED));
			}
			set
			{
				FieldPut(nameof(AICREDITSUSED), value);
			}
		}

		public int AICREDITSAVAILABLE
		{
			get
			{
				return FieldGetI(nameof(AICREDITSAVAILABLE));
			}
			set
			{
				FieldPut(nameof(AICREDITSAVAILABLE), value);
			}
		}

		public int BoughtAICredits
		{
			get
			{
				return FieldGetI(nameof(BoughtAICredits));
			}
			set
			{
				FieldPut(nameof(BoughtAICredits), value);
			}
		}

		public int BoughtAICreditsUsed
		{
			get
			{
				return FieldGetI(nameof(BoughtAICreditsUsed));
			}
			set
			{
				FieldPut(nameof(BoughtAICreditsUsed), value);
			}
		}

		public DateTime UsagePeriod
		{
			get
			{
				// UsagePeriod reads through FieldGetD, the date getter. The timestamp columns in
				// other tables here use FieldGetTS instead. Both return DateTime.
				return FieldGetD(nameof(UsagePeriod));
			}
			set
			{
				FieldPut(nameof(UsagePeriod), value);
			}
		}

		public short KLANTFASE
		{
			get
			{
				return FieldGetSI(nameof(KLANTFASE));
			}
			set
			{
				FieldPut(nameof(KLANTFASE), value);
			}
		}

		public short HARDWAREINFO
		{
			get
			{
				return FieldGetSI(nameof(HARDWAREINFO));
			}
			set
			{
				FieldPut(nameof(HARDWAREINFO), value);
			}
		}

		#endregion typed field properties

		#region typed FSINO_ indexes

		public bool SetOrderFast_DEBNR()
		{
			return SetOrderFast(nameof(SetOrderFast_DEBNR).Substring("SetOrderFast_".Length));
		}

		public bool SetOrderFast_LEVEXDEBNM()
		{
			// Strips "SetOrderFast_" (13 characters) to select the order named "LEVEXDEBNM".
			return SetOrderFast(nameof(SetOrderFast_LEVEXDEBNM).Substring("SetOrderFast_".Length));
		}

		public bool Seek_DEBNR(SeekString debnr)
		{
			SetOrderFast(nameof(Seek_DEBNR).Substring("Seek_".Length));

			// Sends the pair ("debnr", value). SetOrderFast's bool above is ignored.
			return SeekIgnoreNullValues(new object[] { nameof(debnr), debnr });
		}

		public bool Seek_LEVEXDEBNM(SeekString levexdebnm)
		{
			SetOrderFast(nameof(Seek_LEVEXDEBNM).Substring("Seek_".Length));

			// Uses the same pattern as Seek_DEBNR, with the order name "LEVEXDEBNM" and the pair
			// ("levexdebnm", value).
			return SeekIgnoreNullValues(new object[] { nameof(levexdebnm), levexdebnm });
		}

		#endregion typed FSINO_ indexes
	}
}
