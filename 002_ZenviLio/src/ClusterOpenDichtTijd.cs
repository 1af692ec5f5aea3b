/*
 * Describes ClusterOpenDichtTijd, which stores for each DebNr and OrdNr a description, the time
 * fields OpenTijd1 to OpenTijd3 and DichtTijd1 to DichtTijd2, a cluster number and PickPrio. The
 * key is DebNr, OrdNr and ClusterId2, so one DebNr and OrdNr pair can have one row per cluster.
 */
using Pelvirel.Data.Meta;
using System;

namespace ZenviLio
{
	public class ClusterOpenDichtTijd : Table<ClusterOpenDichtTijd>
	{
		public FieldString DebNr;
		public FieldString OrdNr;
		public FieldString Omschr;
		/// <summary>
		/// The field is still declared and indexed next to ClusterId2. The attribute makes the
		/// compiler warn at each use and points callers to the Integer ClusterId2.
		/// </summary>
		[Obsolete("Gebruik ClusterId2")]
		public FieldShort ClusterID;
		public FieldTime OpenTijd1;
		public FieldTime DichtTijd1;
		public FieldTime OpenTijd2;
		public FieldTime DichtTijd2;
		public FieldTime OpenTijd3;
		public FieldInteger ClusterId2;
		public FieldInteger PickPrio;
		public IndexBTree _DebNr;
		public IndexBTree _ClusterID;
		public IndexBTree _ClusterId2;
		public ClusterOpenDichtTijd()
		{
			Name = "ClusterOpenDichtTijd";
		}

		public override void InitFields()
		{
			DebNr = String("DebNr", 6);
			OrdNr = String("OrdNr", 10);
			Omschr = String("Omschr", 50);
			ClusterID = Short("ClusterID");
			OpenTijd1 = Time("OpenTijd1");
			DichtTijd1 = Time("DichtTijd1");
			OpenTijd2 = Time("OpenTijd2");
			DichtTijd2 = Time("DichtTijd2");
			OpenTijd3 = Time("OpenTijd3");
			ClusterId2 = Integer("ClusterId2");
			PickPrio = Integer("PickPrio");
		}
		public override void InitIndexes()
		{
			_DebNr = Index("DebNr")
			._(DebNr);
			_ClusterID = Index("ClusterID")
			._(ClusterID);
			_ClusterId2 = Index("ClusterId2")
			._(ClusterId2);
		}

		public override Field[] GetPrimaryKey()
		{
			return new Field[] { DebNr, OrdNr, ClusterId2 };
		}
	}
}
