using Pelvirel.Data.Common;
using System;

namespace Pelvirel.Data.Tables
{
    /// <summary>
    /// Typed wrapper over LabelServiceServer, the rows describing label service endpoints. Stored
    /// credentials and URLs are read and written as plain field values.
    /// </summary>
    public class LabelServiceServer : DecoratedDbTable, IStronglyTypedDbTable
    {
        /// <summary>
        /// Unbound consructor, call SetDecorated() to attach the underlying Pelvirel.DbTable
        /// </summary>
        public LabelServiceServer() : base(null) { }

        public LabelServiceServer(Pelvirel.DbTable decorated) : base(decorated) { }

        public void SetDecorated(Pelvirel.DbTable decorated) => Set(decorated);

        /// <summary>
        /// Value of field ID, type Int64, index unknown
        /// </summary>
        public long ID { get { return FieldGetLI("ID"); } set { FieldPut("ID", value); } }
        /// <summary>
        /// Value of field ServerName, type String, index unknown
        /// </summary>
        public string ServerName { get { return FieldGetC("ServerName"); } set { FieldPut("ServerName", value); } }
        /// <summary>
        /// Value of field ServerUserID, type String, index unknown
        /// </summary>
        public string ServerUserID { get { return FieldGetC("ServerUserID"); } set { FieldPut("ServerUserID", value); } }
        /// <summary>
        /// Value of field ServerPassword, type String, index unknown
        /// </summary>
        public string ServerPassword { get { return FieldGetC("ServerPassword"); } set { FieldPut("ServerPassword", value); } }
        /// <summary>
        /// Value of field ServerURL, type Memo, index unknown
        /// </summary>
        public string ServerURL { get { return FieldGetMemo("ServerURL"); } set { FieldPut("ServerURL", value); } }
        /// <summary>
        /// Value of field DownloadPath, type Memo, index unknown
        /// </summary>
        public string DownloadPath { get { return FieldGetMemo("DownloadPath"); } set { FieldPut("DownloadPath", value); } }
        /// <summary>
        /// Value of field ServerType, type Int32, index unknown
        /// </summary>
        public int ServerType { get { return FieldGetI("ServerType"); } set { FieldPut("ServerType", value); } }
        /// <summary>
        /// Value of field DefaultCustomerGLN, type String, index unknown
        /// </summary>
        public string DefaultCustomerGLN { get { return FieldGetC("DefaultCustomerGLN"); } set { FieldPut("DefaultCustomerGLN", value); } }
        /// <summary>
        /// Value of field LogRequestAndResponseXML, type Boolean, index unknown
        /// </summary>
        public bool LogRequestAndResponseXML { get { return FieldGetL("LogRequestAndResponseXML"); } set { FieldPut("LogRequestAndResponseXML", value); } }

        public bool SetOrderFast_ID() => SetOrderFast("ID");

        /// <summary>
        /// Seeks by the ID key. LabelItem.LabelServiceServerID values are of the same type, so they
        /// can be passed here directly.
        /// </summary>
        public bool Seek_ID(long id)
        {
            SetOrderFast("ID");
            return SeekIgnoreNullValues("id", id);
        }

    }
}
