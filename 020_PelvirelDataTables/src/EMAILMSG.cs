/*
 * Wraps a DbTable of mail message rows with sender, recipient, CC, BCC and subject text, two
 * timestamps, message and user ids, a folder, a long PROBID, thread, topic and reply-to text, a
 * short MSGTYPE and an integer SERVERID. Every order starts with USERID, and each of the four
 * two-key seeks pairs a user id with a second value that may be left out. SetOrderFast_* methods
 * only switch the order, while Seek_* methods switch to the matching order and then search,
 * leaving the table on that order afterwards.
 */
using Pelvirel;
using Pelvirel.Common;
using Pelvirel.Data;
using Pelvirel.Data.Common;
using System;

namespace Pelvirel.Data.Tables
{
    public class EMAILMSG : DecoratedDbTable, IStronglyTypedDbTable
    {
        public EMAILMSG() : base(null) { }
        public EMAILMSG(DbTable decorated) : base(decorated) { }
        public void SetDecorated(DbTable decorated)
        {
            Set(decorated);
        }


        //Velden

        public string AFZENDER
        {
            get => FieldGetC("AFZENDER"); 
            set => FieldPut("AFZENDER", value);
        }

        public string ONTVANGERS
        {
            get => FieldGetC("ONTVANGERS"); 
            set => FieldPut("ONTVANGERS", value);
        }

        public string CC
        {
            get => FieldGetC("CC"); 
            set => FieldPut("CC", value);
        }

        public string BCC
        {
            get => FieldGetC("BCC"); 
            set => FieldPut("BCC", value);
        }

        public string ONDERWERP
        {
            get => FieldGetC("ONDERWERP"); 
            set => FieldPut("ONDERWERP", value);
        }

        public DateTime DATONTV
        {
            // DATONTV and DATVERS are both timestamps read through FieldGetTS.
            get => FieldGetTS("DATONTV"); 
            set => FieldPut("DATONTV", value);
        }

        public DateTime DATVERS
        {
            get => FieldGetTS("DATVERS"); 
            set => FieldPut("DATVERS", value);
        }

        public string MSGID
        {
            get => FieldGetC("MSGID"); 
            set => FieldPut("MSGID", value);
        }

        public string USERID
        {
            get => FieldGetC("USERID"); 
            set => FieldPut("USERID", value);
        }

        public string FOLDER
        {
            get => FieldGetC("FOLDER"); 
            set => FieldPut("FOLDER", value);
        }

        public long PROBID
        {
            // PROBID is a long read with FieldGetLI.
            get => FieldGetLI("PROBID"); 
            set => FieldPut("PROBID", value);
        }

        public string THREAD
        {
            get => FieldGetC("THREAD"); 
            set => FieldPut("THREAD", value);
        }

        public string TOPIC
        {
            get => FieldGetC("TOPIC"); 
            set => FieldPut("TOPIC", value);
        }

        public string REPLYTO
        {
            get => FieldGetC("REPLYTO"); 
            set => FieldPut("REPLYTO", value);
        }

        public short MSGTYPE
        {
            get => FieldGetSI("MSGTYPE"); 
            set => FieldPut("MSGTYPE", value);
        }

        public int SERVERID
        {
            get => FieldGetI("SERVERID"); 
            set => FieldPut("SERVERID", value);
        }


        //Convenience functies

        public bool SetOrderFast_USERID()
        {
            return SetOrderFast("USERID");
        }

        public bool SetOrderFast_USERID_FOLDER()
        {
            return SetOrderFast("USERID_FOLDER");
        }

        public bool SetOrderFast_USERID_MSGID()
        {
            return SetOrderFast("USERID_MSGID");
        }

        public bool SetOrderFast_USERID_DATVERS_DESC()
        {
            // The order name ends in DESC, and the seek that matches it takes a DateTime for
            // datvers.
            return SetOrderFast("USERID_DATVERS_DESC");
        }

        public bool SetOrderFast_USERID_SERVERID()
        {
            return SetOrderFast("USERID_SERVERID");
        }

        /// <summary>
        /// Seek_USERID searches with one key on the USERID order, unlike the four two-key variants
        /// below.
        /// </summary>
        public bool Seek_USERID(SeekString userid)
        {
            SetOrderFast("USERID");
            return SeekIgnoreNullValues("userid", userid);
        }

        /// <summary>
        /// Seek_USERID_FOLDER(u) sends ("userid", u, "folder", null); passing a folder adds it as
        /// the second key value.
        /// </summary>
        public bool Seek_USERID_FOLDER(SeekString userid, SeekString? folder = null)
        {
            SetOrderFast("USERID_FOLDER");
            return SeekIgnoreNullValues("userid", userid, "folder", folder);
        }

        /// <summary>
        /// msgid defaults to null, so a call with only a user id sends null as the second key on
        /// the USERID_MSGID order.
        /// </summary>
        public bool Seek_USERID_MSGID(SeekString userid, SeekString? msgid = null)
        {
            SetOrderFast("USERID_MSGID");
            return SeekIgnoreNullValues("userid", userid, "msgid", msgid);
        }

        /// <summary>
        /// datvers is a DateTime?, so leaving it out sends null as the second key on the
        /// USERID_DATVERS_DESC order.
        /// </summary>
        public bool Seek_USERID_DATVERS_DESC(SeekString userid, DateTime? datvers = null)
        {
            SetOrderFast("USERID_DATVERS_DESC");
            return SeekIgnoreNullValues("userid", userid, "datvers", datvers);
        }

        /// <summary>
        /// serverid is an int?, which matches the integer SERVERID column; leaving it out sends
        /// null.
        /// </summary>
        public bool Seek_USERID_SERVERID(SeekString userid, int? serverid = null)
        {
            SetOrderFast("USERID_SERVERID");
            return SeekIgnoreNullValues("userid", userid, "serverid", serverid);
        }
    }
}
