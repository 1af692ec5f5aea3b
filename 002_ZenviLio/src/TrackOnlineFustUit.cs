/*
 * Links an ID to a TrackOnlineGuid string of up to 40 characters, with a Type code.
 */
using Pelvirel.Data.Meta;

namespace ZenviLio;

public class TrackOnlineFustUit : Table<TrackOnlineFustUit>
{
    public FieldLong ID;
		public FieldString TrackOnlineGuid;
		public FieldShort Type;

		public IndexBTree _ID;
		public IndexBTree _TrackOnlineGuid;

		public TrackOnlineFustUit()
		{
			Name = "TrackOnlineFustUit";
		}

		/// <summary>
		/// The key is the pair, so one ID may appear with several guids and one guid with several
		/// IDs.
		/// </summary>
		public override Field[] GetPrimaryKey() 
		{
			return [ID, TrackOnlineGuid];
		}

		public override void InitFields()
		{
			ID = Long("ID", instance: false);
			TrackOnlineGuid = String("TrackOnlineGuid", 40);
			Type = Short("Type");
		}

		public override void InitIndexes()
		{
			_ID = Index("ID")._(ID)._(TrackOnlineGuid);
			// Uses the same two fields in reverse order, giving a lookup that starts from the
			// guid.
			_TrackOnlineGuid = Index("TrackOnlineGuid")._(TrackOnlineGuid)._(ID);
		}
}
