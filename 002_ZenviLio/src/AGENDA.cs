/*
 * Defines AGENDA, keyed on AGENDAID, and four tables whose rows carry that same AGENDAID:
 * AGENDADATS, AGENDALIJST, AGENDAUSER and AGENDALOG. Each constructor sets the table Name,
 * InitFields creates the fields, and InitIndexes builds B-tree indexes from them. Key, relation
 * and index code all read the field members, so InitFields has to run before them. AGENDALOG
 * derives from the non-generic Table and declares neither a primary key nor relations.
 */
using System;
using System.Linq.Expressions;
using Pelvirel.Data.Meta;

namespace ZenviLio
{
	// AGENDA
	public class AGENDA : Pelvirel.Data.Meta.Table<AGENDA>
	{
		public IndexBTree _AGENDAID;
		public IndexBTree _START;
		public IndexBTree _EIND;
		public IndexBTree _USERDATE;

		public FieldLong AGENDAID;
		public FieldString USERID;
		public FieldDateTime START;
		public FieldDateTime EIND;
		public FieldString ONDERWERP;
		public FieldShort LOCATIE;
		public FieldLong GEOLOCATIE;
		public FieldShort AUTO;
		public FieldString DEBNR;
		public FieldShort AGENDAGROUP;
		public FieldMemo NOTITIE;
		public FieldLong PROBID;
		public FieldBoolean HERHAALD;
		public FieldBoolean DONE;
		public FieldBoolean BELASTBAAR;
		public FieldBoolean PRIVE;

		/// <summary>
		/// To-many links from an AGENDA row to its AGENDAUSER, AGENDADATS and AGENDALIJST rows, set
		/// up in InitRelations.
		/// </summary>
		public Relation AgendaUsers;
		public Relation AgendaDatums;
		public Relation AgendaLijst;


		public AGENDA()
		{
			Name = "AGENDA";
		}


		public override void InitRelations()
		{
			// Only target keys are named here, each child's AGENDAID; no source keys are given,
			// unlike AGENDADATS.Agenda, which names its own AGENDAID as the source.
			AgendaUsers = RelationToMany<AGENDAUSER>(nameof(AgendaUsers))
				.WithTargetKeys(a => a.AGENDAID);
			AgendaDatums = RelationToMany<AGENDADATS>(nameof(AgendaDatums))
				.WithTargetKeys(a => a.AGENDAID);
			AgendaLijst = RelationToMany<AGENDALIJST>(nameof(AgendaLijst))
				.WithTargetKeys(a => a.AGENDAID);
		}

		public override Field[] GetPrimaryKey()
		{
			// AGENDAID alone is the key, and it is the column each child table carries to point
			// back here.
			return new Field[] { AGENDAID };
		}


		public override void InitFields()
		{
			// AddModTime runs ahead of the named field factories, so whatever it adds is
			// registered before AGENDAID.
			AddModTime();
			AGENDAID = Long(nameof(AGENDAID));
			USERID = String(nameof(USERID), 8);
			START = DateTime(nameof(START));
			EIND = DateTime(nameof(EIND));
			ONDERWERP = String(nameof(ONDERWERP), 50);
			LOCATIE = Short(nameof(LOCATIE));
			GEOLOCATIE = Long(nameof(GEOLOCATIE));
			AUTO = Short(nameof(AUTO));
			DEBNR = String(nameof(DEBNR), 6);
			AGENDAGROUP = Short(nameof(AGENDAGROUP));
			NOTITIE = Memo(nameof(NOTITIE));
			PROBID = Long(nameof(PROBID));
			HERHAALD = Boolean(nameof(HERHAALD));
			DONE = Boolean(nameof(DONE));
			BELASTBAAR = Boolean(nameof(BELASTBAAR));
			PRIVE = Boolean(nameof(PRIVE));
		}


		public override void InitIndexes()
		{
			_AGENDAID = Index(nameof(AGENDAID), Direction.Ascending, false)
				._(AGENDAID);

			_START = Index(nameof(START), Direction.Ascending, false)
				._(START);

			_EIND = Index(nameof(EIND), Direction.Ascending, false)
				._(EIND);

			// The index is named after USERID but holds USERID then START, so rows for one user
			// come out in start order.
			_USERDATE = Index(nameof(USERID), Direction.Ascending, false)
				._(USERID)
				._(START);
		}
	}


	// AGENDADATS
	public class AGENDADATS : Pelvirel.Data.Meta.Table<AGENDADATS>
	{
		public IndexBTree _ADATID;
		public IndexBTree _AGENDAID;
		public IndexBTree _START;
		public IndexBTree _EIND;

		public FieldLong ADATID;
		public FieldLong AGENDAID;
		public FieldDateTime START;
		public FieldDateTime EIND;

		public Relation Agenda;

		public AGENDADATS()
		{
			Name = "AGENDADATS";
		}

		public override Field[] GetPrimaryKey()
		{
			return new Field[] { ADATID };
		}


		public override void InitRelations()
		{
			// Points back to the parent AGENDA through this row's AGENDAID; no target key is
			// given, and AGENDA's primary key is AGENDAID.
			Agenda = RelationToOne<AGENDA>(nameof(Agenda)).WithSourceKeys(AGENDAID);
		}


		public override void InitFields()
		{
			ADATID = Long(nameof(ADATID));
			AGENDAID = Long(nameof(AGENDAID));
			START = DateTime(nameof(START));
			EIND = DateTime(nameof(EIND));
		}


		public override void InitIndexes()
		{
			_ADATID = Index(nameof(ADATID), Direction.Ascending, false)
				._(ADATID);

			_AGENDAID = Index(nameof(AGENDAID), Direction.Ascending, false)
				._(AGENDAID);

			_START = Index(nameof(START), Direction.Ascending, false)
				._(START);

			_EIND = Index(nameof(EIND), Direction.Ascending, false)
				._(EIND);
		}
	}


	// AGENDALIJST
	public class AGENDALIJST : Pelvirel.Data.Meta.Table<AGENDALIJST>
	{
		public IndexBTree _AGENDAID;

		public FieldLong AGENDAID;
		public FieldString LIJSTID;


		public AGENDALIJST()
		{
			Name = "AGENDALIJST";
		}


		public override Field[] GetPrimaryKey()
		{
			// Composite key, so each AGENDAID and LIJSTID pair can occur only once.
			return new Field[] { AGENDAID, LIJSTID };
		}


		public override void InitFields()
		{
			AGENDAID = Long(nameof(AGENDAID));
			LIJSTID = String(nameof(LIJSTID), 8);
		}


		public override void InitIndexes()
		{
			// Covers only AGENDAID, the leading key column, which serves lookups of all rows for
			// one agenda entry.
			_AGENDAID = Index(nameof(AGENDAID), Direction.Ascending, false)
				._(AGENDAID);
		}
	}


	// AGENDALOG
	public class AGENDALOG : Pelvirel.Data.Meta.Table
	{
		public IndexBTree _AGENDAID;

		public FieldLong AGENDAID;
		public FieldDateTime CREATIE;
		public FieldString USERID;
		public FieldString TRACE;


		public AGENDALOG()
		{
			Name = "AGENDALOG";
		}


		public override void InitFields()
		{
			AGENDAID = Long(nameof(AGENDAID));
			// Inside this class DateTime names the inherited field factory, so System.DateTime
			// must be qualified to reach MinValue, passed as the second argument.
			CREATIE = DateTime(nameof(CREATIE), System.DateTime.MinValue);
			USERID = String(nameof(USERID), 8);
			TRACE = String(nameof(TRACE), 100);
		}


		public override void InitIndexes()
		{
			// Within each AGENDAID, CREATIE runs descending, so the newest log row comes first in
			// index order.
			_AGENDAID = Index(nameof(AGENDAID), Direction.Ascending, false)
				._(AGENDAID)
				._(CREATIE, Direction.Descending);
		}
	}


	// AGENDAUSER
	public class AGENDAUSER : Pelvirel.Data.Meta.Table<AGENDAUSER>
	{
		public IndexBTree _AGENDAID;

		public FieldLong AGENDAID;
		public FieldString USERID;


		public AGENDAUSER()
		{
			Name = "AGENDAUSER";
		}

		public override Field[] GetPrimaryKey()
		{
			// Composite key, so a USERID appears once per AGENDAID; the index below covers only
			// AGENDAID.
			return new Field[] { AGENDAID, USERID };
		}


		public override void InitFields()
		{
			AGENDAID = Long(nameof(AGENDAID));
			USERID = String(nameof(USERID), 8);
		}


		public override void InitIndexes()
		{
			_AGENDAID = Index(nameof(AGENDAID), Direction.Ascending, false)
				._(AGENDAID);
		}
	}
}
