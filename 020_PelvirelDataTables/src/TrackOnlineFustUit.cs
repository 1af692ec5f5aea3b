/*
 * Typed wrapper over a DbTable with a long ID, a TrackOnlineGuid string and a short Type, each
 * mapped by name to a base getter and FieldPut. The ID and TrackOnlineGuid orders each have a seek
 * that takes the other column as an optional second key.
 */
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{
    public class TrackOnlineFustUit : DecoratedDbTable, IStronglyTypedDbTable
    {
        public TrackOnlineFustUit() 
            : base(null)
        {
        }

        public TrackOnlineFustUit(Pelvirel.DbTable decorated) 
            : base(decorated)
        {
        }

        public void SetDecorated(Pelvirel.DbTable decorated)
        {
            Set(decorated);
        }


        #region Properties

        public long ID
        {
            get { return FieldGetLI("ID"); }
            set { FieldPut("ID", value); }
        }

        /// <summary>
        /// TrackOnlineGuid is held as a string and read with FieldGetC, not as a Guid.
        /// </summary>
        public string TrackOnlineGuid
        {
            get { return FieldGetC("TrackOnlineGuid"); }
            set { FieldPut("TrackOnlineGuid", value); }
        }

        public short Type
        {
            get { return FieldGetSI("Type"); }
            set { FieldPut("Type", value); }
        }
        #endregion Properties


        public bool SetOrderFast_ID()
        {
            return SetOrderFast("ID");
        }

        public bool SetOrderFast_TrackOnlineGuid()
        {
            return SetOrderFast("TrackOnlineGuid");
        }


        public bool Seek_ID(long id, SeekString? trackonlineguid = null)
        {
            SetOrderFast("ID");
            return SeekIgnoreNullValues(new object[] { "id", id, "trackonlineguid", trackonlineguid });
        }

        /// <summary>
        /// Pairs are trackonlineguid then id, while Seek_ID lists the same two keys in reverse.
        /// With id omitted, the array is {"trackonlineguid", trackonlineguid, "id", null}.
        /// </summary>
        public bool Seek_TrackOnlineGuid(SeekString trackonlineguid, long? id = null)
        {
            SetOrderFast("TrackOnlineGuid");
            return SeekIgnoreNullValues(new object[] { "trackonlineguid", trackonlineguid, "id", id });
        }
    }
}
