/*
 * Maps form log rows of a wrapped DbTable: an Int64 ID, session and user details, a memo DATA
 * column and a timestamp. Two orders are exposed, primarykey and ID. Their seeks use the same
 * single key name "id" and differ only in which order they select first.
 */
using System;
using Pelvirel.Data.Common;
                        
namespace Pelvirel.Data.Tables
{
    
    public class FormLog : DecoratedDbTable, IStronglyTypedDbTable
    {
        public FormLog() : base(null) {}
        public FormLog(DbTable decorated) : base(decorated) {}
        public void SetDecorated(DbTable decorated)
        {
            Set(decorated);
        }
        
        
        public System.Int64 ID
        {
            get { return FieldGetLI("ID"); }
            set { FieldPut("ID", value); }
        }
        
        public string SESSIONUID
        {
            get { return FieldGetC("SESSIONUID"); }
            set { FieldPut("SESSIONUID", value); }
        }
        
        /// <summary>
        /// TYPE is Int32 here, read with FieldGetI, not the Int16 getter used for codes in other
        /// tables.
        /// </summary>
        public System.Int32 TYPE
        {
            get { return FieldGetI("TYPE"); }
            set { FieldPut("TYPE", value); }
        }
        
        public string REFERENCE
        {
            get { return FieldGetC("REFERENCE"); }
            set { FieldPut("REFERENCE", value); }
        }
        
        public string FORMSUBJECT
        {
            get { return FieldGetC("FORMSUBJECT"); }
            set { FieldPut("FORMSUBJECT", value); }
        }
        
        public string USERID
        {
            get { return FieldGetC("USERID"); }
            set { FieldPut("USERID", value); }
        }
        
        public string IPADDRESS
        {
            get { return FieldGetC("IPADDRESS"); }
            set { FieldPut("IPADDRESS", value); }
        }
        
        public string USERAGENT
        {
            get { return FieldGetC("USERAGENT"); }
            set { FieldPut("USERAGENT", value); }
        }
        
        public string DATA
        {
            // DATA is read through FieldGetMemo, while the other string columns use FieldGetC.
            get { return FieldGetMemo("DATA"); }
            set { FieldPut("DATA", value); }
        }
        
        public System.DateTime TIMESTAMP
        {
            get { return FieldGetTS("TIMESTAMP"); }
            set { FieldPut("TIMESTAMP", value); }
        }

        

        public bool SetOrderFast_primarykey()
        {
            return SetOrderFast("primarykey");
        }

        public bool SetOrderFast_ID()
        {
            return SetOrderFast("ID");
        }

        /// <summary>
        /// Takes object, so the Int64 ID is not type-checked; the value goes into { "id", id } as
        /// given.
        /// </summary>
        public bool Seek_primarykey(System.Object id)
        {
            SetOrderFast("primarykey");
            return SeekIgnoreNullValues(new object[] { "id", id});
        }

        /// <summary>
        /// Builds the same key array as Seek_primarykey but under the ID order. The order selected
        /// last stays in effect after either call.
        /// </summary>
        public bool Seek_ID(System.Object id)
        {
            SetOrderFast("ID");
            return SeekIgnoreNullValues(new object[] { "id", id});
        }
    }
}
