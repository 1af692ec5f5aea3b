/*
 * Declares P/Invoke bindings to the native ace32.dll library, the named constants used as their
 * option, type, property and error-code arguments, and a few managed helpers built on them. Each
 * binding returns a status code, and all but one return int, where zero means success. Assert
 * turns a nonzero status into an exception using the text that AdsGetLastError reports at that
 * moment, so it belongs straight after the call it checks. Handles pass from call to call:
 * AdsConnect60 yields a connection handle for AdsOpenTable, whose table handle feeds the field,
 * navigation and index calls. AdsDDGetObjects combines the find-first, find-next and find-close
 * calls into a string array.
 */
using System;
using System.Security;
using System.Runtime.InteropServices;
using System.Collections.Specialized;
using System.Text;
using Pelvirel.Data;

namespace Pelvirel;

/// <summary>
/// On .NET Framework this attribute skips the runtime security stack walk on every call into
/// unmanaged code in this class; modern .NET ignores it, so removing it changes nothing there.
/// </summary>
[SuppressUnmanagedCodeSecurity]
public class ACE32
{
    #region Constant

    /// <summary>
    /// Table type values, passed as usTableType to AdsOpenTable, AdsCreateTable, AdsConvertTable,
    /// AdsDDAddTable, AdsRestructureTable and AdsStmtSetTableType.
    /// </summary>
    public const ushort ADS_DEFAULT = 0;
    public const ushort ADS_NTX = 1;
    public const ushort ADS_CDX = 2;
    public const ushort ADS_ADT = 3;

    /// <summary>
    /// Filter option values, passed as the usFilterOption argument of AdsGetRecordCount,
    /// AdsGetRecordNum, AdsGetKeyNum, AdsCopyTable, AdsCopyTableContents and AdsConvertTable.
    /// </summary>
    public const ushort ADS_RESPECTFILTERS = 1;
    public const ushort ADS_IGNOREFILTERS = 2;
    public const ushort ADS_RESPECTSCOPES = 3;
    public const ushort ADS_REFRESHCOUNT = 4;

    /// <summary>
    /// Key data type codes for the usDataType argument of AdsSeek, AdsSeekLast, AdsLookupKey and
    /// AdsSetScope; each should match the overload used, for example ADS_RAWKEY with a byte[] key
    /// and ADS_STRINGKEY with a string key.
    /// </summary>
    public const ushort ADS_RAWKEY = 1;
    public const ushort ADS_STRINGKEY = 2;
    public const ushort ADS_DOUBLEKEY = 4;

    /// <summary>
    /// Seek type values for the usSeekType argument of AdsSeek. They are powers of two, so they can
    /// be ORed: ADS_SOFTSEEK | ADS_SEEKGT gives 5.
    /// </summary>
    public const ushort ADS_SOFTSEEK = 1;
    public const ushort ADS_HARDSEEK = 2;
    public const ushort ADS_SEEKGT = 4;

    /// <summary>
    /// ADS_TYPE_UNKNOWN and ADS_NONE are both zero, as are ADS_DEFAULT and ADS_ASCENDING, so a zero
    /// value read back can't tell these names apart.
    /// </summary>
    public const ushort ADS_TYPE_UNKNOWN = 0;
    public const ushort ADS_NONE = 0;
    /// <summary>
    /// ADS_TRIM is 3, the OR of ADS_LTRIM (1) and ADS_RTRIM (2), so it asks for both sides at once.
    /// These values fit the usOption argument of AdsGetString and AdsGetField.
    /// </summary>
    public const ushort ADS_LTRIM = 1;
    public const ushort ADS_RTRIM = 2;
    public const ushort ADS_TRIM = 3;
    /// <summary>
    /// Index option bits for the ulOptions argument of AdsCreateIndex. Ascending is zero, meaning
    /// the ADS_DESCENDING bit is absent, so ADS_UNIQUE | ADS_DESCENDING gives 9 for a unique
    /// descending index.
    /// </summary>
    public const ushort ADS_ASCENDING = 0;
    public const ushort ADS_UNIQUE = 1;
    public const ushort ADS_COMPOUND = 2;
    public const ushort ADS_CUSTOM = 4;
    public const ushort ADS_DESCENDING = 8;
    public const ushort ADS_USER_DEFINED = 16;
    /// <summary>
    /// Table property IDs for AdsDDGetTableProperty and AdsDDSetTableProperty_UInt16. They are
    /// declared ushort to match the usPropertyID parameter of those bindings.
    /// </summary>
    public const ushort ADS_DD_TABLE_AUTO_CREATE = 203;
    public const ushort ADS_DD_TABLE_CACHING = 219;
    public const ushort ADS_DD_TABLE_TYPE = 204;
    public const ushort ADS_TABLE_CACHE_WRITES = 2;
    /// <summary>
    /// Scope sides for the usScopeOption argument of AdsSetScope and AdsClearScope.
    /// </summary>
    public const ushort ADS_TOP = 1;
    public const ushort ADS_BOTTOM = 2;

    /// <summary>
    /// Field type codes from 1 to 19, as returned through the pusType out parameter of
    /// AdsGetFieldType. A caller maps a column to a reader method by comparing against these
    /// values.
    /// </summary>
    public const ushort ADS_LOGICAL = 1;
    public const ushort ADS_NUMERIC = 2;
    public const ushort ADS_DATE = 3;
    public const ushort ADS_STRING = 4;
    public const ushort ADS_MEMO = 5;
    public const ushort ADS_BINARY = 6;
    public const ushort ADS_IMAGE = 7;
    public const ushort ADS_VARCHAR = 8;
    public const ushort ADS_COMPACTDATE = 9;
    public const ushort ADS_DOUBLE = 10;
    public const ushort ADS_INTEGER = 11;
    public const ushort ADS_SHORTINT = 12;
    public const ushort ADS_TIME = 13;
    public const ushort ADS_TIMESTAMP = 14;
    public const ushort ADS_AUTOINC = 15;
    public const ushort ADS_RAW = 16;
    public const ushort ADS_CURDOUBLE = 17;
    public const ushort ADS_MONEY = 18;
    public const ushort ADS_LONGLONG = 19;

    /// <summary>
    /// Open option bits for the ulOptions argument of AdsOpenTable. They are distinct powers of two
    /// from 1 to 512, so flags combine with OR: ADS_SHARED | ADS_READONLY gives 6.
    /// </summary>
    public const ushort ADS_EXCLUSIVE = 1;
    public const ushort ADS_READONLY = 2;
    public const ushort ADS_SHARED = 4;
    public const ushort ADS_CLIPPER_MEMOS = 8;
    public const ushort ADS_TABLE_PERM_READ = 16;
    public const ushort ADS_TABLE_PERM_UPDATE = 32;
    public const ushort ADS_TABLE_PERM_INSERT = 64;
    public const ushort ADS_TABLE_PERM_DELETE = 128;
    public const ushort ADS_REINDEX_ON_COLLATION_MISMATCH = 256;
    public const ushort ADS_IGNORE_COLLATION_MISMATCH = 512;

    /// <summary>
    /// Character set values for the usCharType argument of AdsOpenTable, AdsCreateTable,
    /// AdsDDAddTable and AdsRestructureTable.
    /// </summary>
    public const ushort ADS_ANSI = 1;
    public const ushort ADS_OEM = 2;

    /// <summary>
    /// Lock type values for usLockType in AdsOpenTable, AdsCreateTable, AdsRestructureTable and
    /// AdsStmtSetTableLockType.
    /// </summary>
    public const ushort ADS_COMPATIBLE_LOCKING = 0;
    public const ushort ADS_PROPRIETARY_LOCKING = 1;

    /// <summary>
    /// Rights-checking values for usCheckRights. Validation options follow, used as
    /// usValidateOption by the dictionary property setters and by AdsDDDeployDatabase.
    /// </summary>
    public const ushort ADS_CHECKRIGHTS = 1;
    public const ushort ADS_IGNORERIGHTS = 2;
    public const ushort ADS_NO_VALIDATE = 0;
    public const ushort ADS_VALIDATE_NO_SAVE = 1;
    public const ushort ADS_VALIDATE_WRITE_FAIL = 2;
    public const ushort ADS_VALIDATE_APPEND_FAIL = 3;
    public const ushort ADS_VALIDATE_RETURN_ERROR = 4;
    /// <summary>
    /// Optimization levels reported through the pusOptLevel out parameter of AdsGetAOFOptLevel.
    /// </summary>
    public const ushort ADS_OPTIMIZED_FULL = 1;
    public const ushort ADS_OPTIMIZED_PART = 2;
    public const ushort ADS_OPTIMIZED_NONE = 3;
    /// <summary>
    /// Resolve modes for the usResolve argument of AdsSetAOF.
    /// </summary>
    public const ushort ADS_RESOLVE_IMMEDIATE = 1;
    public const ushort ADS_RESOLVE_DYNAMIC = 2;

    /// <summary>
    /// Operations for the usOption argument of AdsCustomizeAOF. Each call applies one operation to
    /// every record number in the array passed.
    /// </summary>
    public const ushort ADS_AOF_ADD_RECORD = 1;
    public const ushort ADS_AOF_REMOVE_RECORD = 2;
    public const ushort ADS_AOF_TOGGLE_RECORD = 3;

    /// <summary>
    /// Status codes returned by the bindings. Assert treats any nonzero value as failure.
    /// AE_SUCCESS is the value AdsDDGetObjects compares against to keep its loop going.
    /// </summary>
    public const int AE_SUCCESS = 0;
    public const int AE_ALLOCATION_FAILED = 5001;
    public const int AE_COMM_MISMATCH = 5002;
    public const int AE_DATA_TOO_LONG = 5003;
    public const int AE_FILE_NOT_FOUND = 5004;
    public const int AE_INSUFFICIENT_BUFFER = 5005;
    public const int AE_INVALID_BOOKMARK = 5006;
    public const int AE_INVALID_CALLBACK = 5007;
    public const int AE_INVALID_CENTURY = 5008;
    public const int AE_INVALID_DATEFORMAT = 5009;
    public const int AE_INVALID_DECIMALS = 5010;
    public const int AE_INVALID_EXPRESSION = 5011;
    public const int AE_INVALID_FIELDDEF = 5012;
    public const int AE_INVALID_FILTER_OPTION = 5013;
    public const int AE_INVALID_INDEX_HANDLE = 5014;
    public const int AE_INVALID_INDEX_NAME = 5015;
    public const int AE_INVALID_INDEX_ORDER_NAME = 5016;
    public const int AE_INVALID_INDEX_TYPE = 5017;
    public const int AE_INVALID_HANDLE = 5018;
    public const int AE_INVALID_OPTION = 5019;
    public const int AE_INVALID_PATH = 5020;
    public const int AE_INVALID_POINTER = 5021;
    public const int AE_INVALID_RECORD_NUMBER = 5022;
    public const int AE_INVALID_TABLE_HANDLE = 5023;
    public const int AE_INVALID_CONNECTION_HANDLE = 5024;
    public const int AE_INVALID_TABLETYPE = 5025;
    public const int AE_INVALID_WORKAREA = 5026;
    public const int AE_INVALID_CHARSETTYPE = 5027;
    public const int AE_INVALID_LOCKTYPE = 5028;
    public const int AE_INVALID_RIGHTSOPTION = 5029;
    public const int AE_INVALID_FIELDNUMBER = 5030;
    public const int AE_INVALID_KEY_LENGTH = 5031;
    public const int AE_INVALID_FIELDNAME = 5032;
    public const int AE_NO_DRIVE_CONNECTION = 5033;
    public const int AE_FILE_NOT_ON_SERVER = 5034;
    public const int AE_LOCK_FAILED = 5035;
    public const int AE_NO_CONNECTION = 5036;
    public const int AE_NO_FILTER = 5037;
    public const int AE_NO_SCOPE = 5038;
    public const int AE_NO_TABLE = 5039;
    public const int AE_NO_WORKAREA = 5040;
    public const int AE_NOT_FOUND = 5041;
    public const int AE_NOT_IMPLEMENTED = 5042;
    public const int AE_MAX_THREADS_EXCEEDED = 5043;
    public const int AE_START_THREAD_FAIL = 5044;
    public const int AE_TOO_MANY_INDEXES = 5045;
    public const int AE_TOO_MANY_TAGS = 5046;
    public const int AE_TRANS_OUT_OF_SEQUENCE = 5047;
    public const int AE_UNKNOWN_ERRCODE = 5048;
    public const int AE_UNSUPPORTED_LANGUAGE = 5049;
    public const int AE_NAME_TOO_LONG = 5050;
    public const int AE_DUPLICATE_ALIAS = 5051;
    /// <summary>
    /// The sequence skips 5052 here, and 5167, 5177 and 5178 further down, so a range check over
    /// these codes should not assume every number has a name.
    /// </summary>
    public const int AE_TABLE_CLOSED_IN_TRANSACTION = 5053;
    public const int AE_PERMISSION_DENIED = 5054;
    public const int AE_STRING_NOT_FOUND = 5055;
    public const int AE_UNKNOWN_CHAR_SET = 5056;
    public const int AE_INVALID_OEM_CHAR_FILE = 5057;
    public const int AE_INVALID_MEMO_BLOCK_SIZE = 5058;
    public const int AE_NO_FILE_FOUND = 5059;
    public const int AE_NO_INF_LOCK = 5060;
    public const int AE_INF_FILE_ERROR = 5061;
    public const int AE_RECORD_NOT_LOCKED = 5062;
    public const int AE_ILLEGAL_COMMAND_DURING_TRANS = 5063;
    public const int AE_TABLE_NOT_SHARED = 5064;
    public const int AE_INDEX_ALREADY_OPEN = 5065;
    public const int AE_INVALID_FIELD_TYPE = 5066;
    public const int AE_TABLE_NOT_EXCLUSIVE = 5067;
    public const int AE_NO_CURRENT_RECORD = 5068;
    public const int AE_PRECISION_LOST = 5069;
    public const int AE_INVALID_DATA_TYPE = 5070;
    public const int AE_DATA_TRUNCATED = 5071;
    public const int AE_TABLE_READONLY = 5072;
    public const int AE_INVALID_RECORD_LENGTH = 5073;
    public const int AE_NO_ERROR_MESSAGE = 5074;
    public const int AE_INDEX_SHARED = 5075;
    public const int AE_INDEX_EXISTS = 5076;
    public const int AE_CYCLIC_RELATION = 5077;
    public const int AE_INVALID_RELATION = 5078;
    public const int AE_INVALID_DAY = 5079;
    public const int AE_INVALID_MONTH = 5080;
    public const int AE_CORRUPT_TABLE = 5081;
    public const int AE_INVALID_BINARY_OFFSET = 5082;
    public const int AE_BINARY_FILE_ERROR = 5083;
    public const int AE_INVALID_DELETED_BYTE_VALUE = 5084;
    public const int AE_NO_PENDING_UPDATE = 5085;
    public const int AE_PENDING_UPDATE = 5086;
    public const int AE_TABLE_NOT_LOCKED = 5087;
    public const int AE_CORRUPT_INDEX = 5088;
    public const int AE_AUTOOPEN_INDEX = 5089;
    public const int AE_SAME_TABLE = 5090;
    public const int AE_INVALID_IMAGE = 5091;
    public const int AE_COLLATION_SEQUENCE_MISMATCH = 5092;
    public const int AE_INVALID_INDEX_ORDER = 5093;
    public const int AE_TABLE_CACHED = 5094;
    public const int AE_INVALID_DATE = 5095;
    public const int AE_ENCRYPTION_NOT_ENABLED = 5096;
    public const int AE_INVALID_PASSWORD = 5097;
    public const int AE_TABLE_ENCRYPTED = 5098;
    public const int AE_SERVER_MISMATCH = 5099;
    public const int AE_INVALID_USERNAME = 5100;
    public const int AE_INVALID_VALUE = 5101;
    public const int AE_INVALID_CONTINUE = 5102;
    public const int AE_UNRECOGNIZED_VERSION = 5103;
    public const int AE_RECORD_ENCRYPTED = 5104;
    public const int AE_UNRECOGNIZED_ENCRYPTION = 5105;
    public const int AE_INVALID_SQLSTATEMENT_HANDLE = 5106;
    public const int AE_INVALID_SQLCURSOR_HANDLE = 5107;
    public const int AE_NOT_PREPARED = 5108;
    public const int AE_CURSOR_NOT_CLOSED = 5109;
    public const int AE_INVALID_SQL_PARAM_NUMBER = 5110;
    public const int AE_INVALID_SQL_PARAM_NAME = 5111;
    public const int AE_INVALID_COLUMN_NUMBER = 5112;
    public const int AE_INVALID_COLUMN_NAME = 5113;
    public const int AE_INVALID_READONLY_OPTION = 5114;
    public const int AE_IS_CURSOR_HANDLE = 5115;
    public const int AE_INDEX_EXPR_NOT_FOUND = 5116;
    public const int AE_NOT_DML = 5117;
    public const int AE_INVALID_CONSTRAIN_TYPE = 5118;
    public const int AE_INVALID_CURSORHANDLE = 5119;
    public const int AE_OBSOLETE_FUNCTION = 5120;
    public const int AE_TADSDATASET_GENERAL = 5121;
    public const int AE_UDF_OVERWROTE_BUFFER = 5122;
    public const int AE_INDEX_UDF_NOT_SET = 5123;
    public const int AE_CONCURRENT_PROBLEM = 5124;
    public const int AE_INVALID_DICTIONARY_HANDLE = 5125;
    public const int AE_INVALID_PROPERTY_ID = 5126;
    public const int AE_INVALID_PROPERTY = 5127;
    public const int AE_DICTIONARY_ALREADY_EXISTS = 5128;
    public const int AE_INVALID_FIND_HANDLE = 5129;
    public const int AE_DD_REQUEST_NOT_COMPLETED = 5130;
    public const int AE_INVALID_OBJECT_ID = 5131;
    public const int AE_INVALID_OBJECT_NAME = 5132;
    public const int AE_INVALID_PROPERTY_LENGTH = 5133;
    public const int AE_INVALID_KEY_OPTIONS = 5134;
    public const int AE_CONSTRAINT_VALIDATION_ERROR = 5135;
    public const int AE_INVALID_OBJECT_TYPE = 5136;
    public const int AE_NO_OBJECT_FOUND = 5137;
    public const int AE_PROPERTY_NOT_SET = 5138;
    public const int AE_NO_PRIMARY_KEY_EXISTS = 5139;
    public const int AE_LOCAL_CONN_DISABLED = 5140;
    public const int AE_RI_RESTRICT = 5141;
    public const int AE_RI_CASCADE = 5142;
    public const int AE_RI_FAILED = 5143;
    public const int AE_RI_CORRUPTED = 5144;
    public const int AE_RI_UNDO_FAILED = 5145;
    public const int AE_RI_RULE_EXISTS = 5146;
    public const int AE_COLUMN_CANNOT_BE_NULL = 5147;
    public const int AE_MIN_CONSTRAINT_VIOLATION = 5148;
    public const int AE_MAX_CONSTRAINT_VIOLATION = 5149;
    public const int AE_RECORD_CONSTRAINT_VIOLATION = 5150;
    public const int AE_CANNOT_DELETE_TEMP_INDEX = 5151;
    public const int AE_RESTRUCTURE_FAILED = 5152;
    public const int AE_INVALID_STATEMENT = 5153;
    public const int AE_STORED_PROCEDURE_FAILED = 5154;
    public const int AE_INVALID_DICTIONARY_FILE = 5155;
    public const int AE_NOT_MEMBER_OF_GROUP = 5156;
    public const int AE_ALREADY_MEMBER_OF_GROUP = 5157;
    public const int AE_INVALID_OBJECT_RIGHT = 5158;
    /// <summary>
    /// AE_INVALID_OBJECT_RIGHT and AE_INVALID_OBJECT_PERMISSION share the value 5158, so a switch
    /// statement cannot have separate case labels for both.
    /// </summary>
    public const int AE_INVALID_OBJECT_PERMISSION = 5158;
    public const int AE_CANNOT_OPEN_DATABASE_TABLE = 5159;
    public const int AE_INVALID_CONSTRAINT = 5160;
    public const int AE_NOT_ADMINISTRATOR = 5161;
    public const int AE_NO_TABLE_ENCRYPTION_PASSWORD = 5162;
    public const int AE_TABLE_NOT_ENCRYPTED = 5163;
    public const int AE_INVALID_ENCRYPTION_VERSION = 5164;
    public const int AE_NO_STORED_PROC_EXEC_RIGHTS = 5165;
    public const int AE_DD_UNSUPPORTED_DEPLOYMENT = 5166;
    public const int AE_INFO_AUTO_CREATION_OCCURRED = 5168;
    public const int AE_INFO_COPY_MADE_BY_CLIENT = 5169;
    public const int AE_DATABASE_REQUIRES_NEW_SERVER = 5170;
    public const int AE_COLUMN_PERMISSION_DENIED = 5171;
    public const int AE_DATABASE_REQUIRES_NEW_CLIENT = 5172;
    public const int AE_INVALID_LINK_NUMBER = 5173;
    public const int AE_LINK_ACTIVATION_FAILED = 5174;
    public const int AE_INDEX_COLLATION_MISMATCH = 5175;
    public const int AE_ILLEGAL_USER_OPERATION = 5176;
    public const int AE_VALUE_OVERFLOW = 5179;
    public const int FILENOTFOUND = 7041;
    public const int THETABLEIDSTOREDINTHEADTTABLEDOESNOTMATCHTHEIDSTOREDINTHEADVANTAGEDATADICTIONARYFILE = 7074;
    public const int FTSEMPTY = 7103;
    /// <summary>
    /// Connection option bits for the ulOptions argument of AdsConnect60. They are typed int, so
    /// they need a cast to uint at the call. ADS_COMPRESS_INTERNET is 12, which is
    /// ADS_COMPRESS_ALWAYS (4) ORed with ADS_COMPRESS_NEVER (8). A test such as (options &amp;
    /// ADS_COMPRESS_ALWAYS) != 0 therefore also matches the internet setting.
    /// </summary>
    public const int ADS_INC_USERCOUNT = 1;
    public const int ADS_STORED_PROC_CONN = 2;
    public const int ADS_COMPRESS_ALWAYS = 4;
    public const int ADS_COMPRESS_NEVER = 8;
    public const int ADS_COMPRESS_INTERNET = 12;
    /// <summary>
    /// Field property IDs for AdsDDGetFieldProperty, AdsDDGetFieldProperty_String and
    /// AdsDDSetFieldProperty_String. Those bindings take ushort, so these int constants need a
    /// cast.
    /// </summary>
    public const int ADS_DD_FIELD_DEFAULT_VALUE = 300;
    public const int ADS_DD_FIELD_CAN_NULL = 301;
    public const int ADS_DD_FIELD_MIN_VALUE = 302;
    public const int ADS_DD_FIELD_MAX_VALUE = 303;
    public const int ADS_DD_FIELD_VALIDATION_MSG = 304;
    public const int ADS_DD_FIELD_DEFINITION = 305;
    public const int ADS_DD_FIELD_TYPE = 306;
    public const int ADS_DD_FIELD_LENGTH = 307;
    public const int ADS_DD_FIELD_DECIMAL = 308;
    public const int ADS_DD_FIELD_NUM = 309;
    /// <summary>
    /// Index property IDs for AdsDDGetIndexProperty_String and AdsDDGetIndexProperty_UInt32, cast
    /// to ushort at the call.
    /// </summary>
    public const int ADS_DD_INDEX_FILE_NAME = 400;
    public const int ADS_DD_INDEX_EXPRESSION = 401;
    public const int ADS_DD_INDEX_CONDITION = 402;
    public const int ADS_DD_INDEX_OPTIONS = 403;
    public const int ADS_DD_INDEX_KEY_LENGTH = 404;
    public const int ADS_DD_INDEX_KEY_TYPE = 405;
    public const int ADS_DD_INDEX_FTS_MIN_LENGTH = 406;
    public const int ADS_DD_INDEX_FTS_DELIMITERS = 407;
    public const int ADS_DD_INDEX_FTS_NOISE = 408;
    public const int ADS_DD_INDEX_FTS_DROP_CHARS = 409;
    public const int ADS_DD_INDEX_FTS_CONDITIONAL_CHARS = 410;

    /// <summary>
    /// Declared ushort, unlike the neighbouring int property IDs, so it can be passed as a
    /// usPropertyID without a cast.
    /// </summary>
    public const ushort ADS_DD_COMMENT = 1;
    /// <summary>
    /// Event values for the ulEventTypes argument of AdsDDCreateTrigger.
    /// </summary>
    public const int ADS_TRIGEVENT_INSERT = 1;
    public const int ADS_TRIGEVENT_UPDATE = 2;
    public const int ADS_TRIGEVENT_DELETE = 3;

    /// <summary>
    /// Trigger timing bits for ulTriggerType in AdsDDCreateTrigger. They are powers of two from 1
    /// to 8.
    /// </summary>
    public const int ADS_TRIGTYPE_BEFORE = 1;
    public const int ADS_TRIGTYPE_INSTEADOF = 2;
    public const int ADS_TRIGTYPE_AFTER = 4;
    public const int ADS_TRIGTYPE_CONFLICTON = 8;

    /// <summary>
    /// Container kinds for the ulContainerType argument of AdsDDCreateTrigger, which says how
    /// pucContainer and pucFunctionName are read.
    /// </summary>
    public const int ADS_TRIG_WIN32DLL = 1;
    public const int ADS_TRIG_COM = 2;
    public const int ADS_TRIG_SCRIPT = 3;

    /// <summary>
    /// Trigger option values for ulOptions. ADS_TRIGOPTIONS_DEFAULT is 3, which equals WANT_VALUES
    /// | WANT_MEMOS_AND_BLOBS. NO_TRANSACTION is a separate bit (4), so DEFAULT | NO_TRANSACTION
    /// gives 7.
    /// </summary>
    public const int ADS_TRIGOPTIONS_NO_VALUES = 0;
    public const int ADS_TRIGOPTIONS_WANT_VALUES = 1;
    public const int ADS_TRIGOPTIONS_WANT_MEMOS_AND_BLOBS = 2;
    public const int ADS_TRIGOPTIONS_DEFAULT = 3;
    public const int ADS_TRIGOPTIONS_NO_TRANSACTION = 4;

    #endregion

    #region API

    /// <summary>
    /// Fills pucBuf with the text of the most recent error and returns its code through pulErrCode.
    /// pusBufLen goes in as the buffer size. The helpers below set it from the StringBuilder
    /// capacity before calling.
    /// </summary>
    [DllImport("ace32.dll")]
    public static extern int AdsGetLastError(out uint pulErrCode, [MarshalAs(UnmanagedType.LPStr)] StringBuilder pucBuf, ref ushort pusBufLen);

    /// <summary>
    /// Looks up the message text for any given code, unlike AdsGetLastError, which reports only the
    /// latest failure.
    /// </summary>
    [DllImport("ace32.dll")]
    public static extern int AdsGetErrorString(uint ulErrCode, [MarshalAs(UnmanagedType.LPStr)] StringBuilder pucBuf, ref ushort pusBufLen);

    [DllImport("ace32.dll")]
    public static extern int AdsSetServerType(ushort usServerOptions);

    [DllImport("ace32.dll")]
    public static extern int AdsCloseIndex(IntPtr hIndex);

    /// <summary>
    /// Binds the same native AdsSetString export but takes raw bytes instead of a marshalled
    /// string. The caller chooses the encoding, and ulLen is the byte count.
    /// </summary>
    [DllImport("ace32.dll", EntryPoint = "AdsSetString")]
    public static extern int AdsSetString2(IntPtr hObj, [In, MarshalAs(UnmanagedType.LPStr)] string pucFldName, byte[] pucBuf, uint ulLen);

    /// <summary>
    /// Older connect form that takes only a server path. The connection handle comes back through
    /// the ref parameter.
    /// </summary>
    [DllImport("ace32.dll")]
    public static extern int AdsConnect([In, MarshalAs(UnmanagedType.LPStr)] string pucServerName, ref IntPtr phConnect);

    /// <summary>
    /// Connect call that takes server types, credentials and ADS_INC_USERCOUNT-style options. The
    /// handle returned in phConnect is the hConnect that the table, SQL, transaction and dictionary
    /// calls take.
    /// </summary>
    [DllImport("ace32.dll")]
    public static extern int AdsConnect60([In, MarshalAs(UnmanagedType.LPStr)] string pucConnectPath, ushort usServerTypes, [In, MarshalAs(UnmanagedType.LPStr)] string pucUserName, [In, MarshalAs(UnmanagedType.LPStr)] string pucPassword, uint ulOptions, out IntPtr phConnect);

    [DllImport("ace32.dll")]
    public static extern int AdsDisconnect(IntPtr hConnect);

    [DllImport("ace32.dll")]
    public static extern int AdsGetConnectionType(IntPtr hConnect, out ushort pusConnectType);

    /// <summary>
    /// The only binding here that returns uint rather than int, so its result needs a cast before
    /// it can go to Assert.
    /// </summary>
    [DllImport("ace32.dll")]
    public static extern uint AdsIsConnectionAlive(IntPtr hConnect, out ushort pbConnectionIsAlive);

    [DllImport("ace32.dll")]
    public static extern int AdsIsServerLoaded([In, MarshalAs(UnmanagedType.LPStr)] string pucLocation, out ushort usServerType);

    /// <summary>
    /// Opens a table on a connection. Its arguments draw on the constant groups above: table type,
    /// ADS_ANSI or ADS_OEM, lock type, rights option and the open flag bits. On success, phTable is
    /// the handle used by the record and field calls.
    /// </summary>
    [DllImport("ace32.dll")]
    public static extern int AdsOpenTable(IntPtr hConnect, [In, MarshalAs(UnmanagedType.LPStr)] string pucName, [In, MarshalAs(UnmanagedType.LPStr)] string pucAlias, ushort usTableType, ushort usCharType, ushort usLockType, ushort usCheckRights, uint ulOptions, out IntPtr phTable);

    [DllImport("ace32.dll")]
    public static extern int AdsCacheOpenTables(ushort usOpen);

    [DllImport("ace32.dll")]
    public static extern int AdsShowError([In, MarshalAs(UnmanagedType.LPStr)] string pucTitle);

    /// <summary>
    /// Opens an index file on a table and fills the caller-allocated ahIndex array with index
    /// handles, reporting the count in pusArrayLen.
    /// </summary>
    [DllImport("ace32.dll")]
    public static extern int AdsOpenIndex(IntPtr hTable, [In, MarshalAs(UnmanagedType.LPStr)] string pucName, IntPtr[] ahIndex, out ushort pusArrayLen);

    /// <summary>
    /// Counts records under one of the ADS_RESPECTFILTERS to ADS_REFRESHCOUNT options.
    /// </summary>
    [DllImport("ace32.dll")]
    public static extern int AdsGetRecordCount(IntPtr hTable, ushort usFilterOption, out uint pulCount);

    [DllImport("ace32.dll")]
    public static extern int AdsClearAOF(IntPtr hTable);

    [DllImport("ace32.dll")]
    public static extern int AdsSetIndexDirection(IntPtr hIndex, ushort usReverseDirection);

    [DllImport("ace32.dll")]
    public static extern int AdsSetFilter(IntPtr hTable, [In, MarshalAs(UnmanagedType.LPStr)] string pucFilter);

    /// <summary>
    /// The AOF calls that follow all take a table handle. AdsGetAOF reads back the filter
    /// expression, and AdsGetAOFOptLevel also reports an ADS_OPTIMIZED_* level.
    /// </summary>
    [DllImport("ace32.dll")]
    public static extern int AdsGetAOF(IntPtr hTable, [MarshalAs(UnmanagedType.LPStr)] StringBuilder pucFilter, ref ushort pusLen);

    [DllImport("ace32.dll")]
    public static extern int AdsGetAOFOptLevel(IntPtr hTable, out ushort pusOptLevel, [MarshalAs(UnmanagedType.LPStr)] StringBuilder pucBuf, ref ushort pusLen);

    /// <summary>
    /// Applies one ADS_AOF_* operation to the first RecCount entries of RecordNumbers. The array
    /// should hold at least that many elements.
    /// </summary>
    [DllImport("ace32.dll")]
    public static extern int AdsCustomizeAOF(IntPtr hTable, uint RecCount, uint[] RecordNumbers, ushort usOption);

    /// <summary>
    /// The flag arguments of these bindings are ushort values where zero means false and any other
    /// value means true. That convention holds for every pb-prefixed parameter in this class.
    /// </summary>
    [DllImport("ace32.dll")]
    public static extern int AdsIsRecordInAOF(IntPtr hTable, uint UlRecordNumber, ref ushort pbIsInAof);

    [DllImport("ace32.dll")]
    public static extern int AdsIsRecordVisible(IntPtr hObj, ref ushort pbVisible);

    [DllImport("ace32.dll")]
    public static extern int AdsSetAOF(IntPtr hTable, [In, MarshalAs(UnmanagedType.LPStr)] string pucFilter, ushort usResolve);

    /// <summary>
    /// AdsSetExact22 has no EntryPoint, so it binds to a native export with exactly that name. It
    /// takes an object handle, where AdsSetExact takes none.
    /// </summary>
    [DllImport("ace32.dll")]
    public static extern int AdsSetExact(ushort bIgnoreSpaces);

    [DllImport("ace32.dll")]
    public static extern int AdsSetExact22(IntPtr hObj, ushort bIgnoreSpaces);

    [DllImport("ace32.dll")]
    public static extern int AdsGetIndexOrderByHandle(IntPtr hIndex, out ushort pusIndexOrder);

    /// <summary>
    /// Both fill a caller-sized handle array. [Out] copies the native writes back into the managed
    /// array.
    /// </summary>
    [DllImport("ace32.dll")]
    public static extern int AdsGetAllIndexes(IntPtr hTable, [Out, MarshalAs(UnmanagedType.LPArray)] IntPtr[] ahIndex, out ushort pusArrayLen);

    [DllImport("ace32.dll")]
    public static extern int AdsGetAllTables([Out, MarshalAs(UnmanagedType.LPArray)] IntPtr[] ahTable, out ushort pusArrayLen);

    [DllImport("ace32.dll")]
    public static extern int AdsGetNumOpenTables(out ushort pusCount);

    /// <summary>
    /// Reports the record size in bytes. It can be used to size the buffer passed to AdsGetRecord,
    /// whose bufLen goes in as that size.
    /// </summary>
    [DllImport("ace32.dll")]
    public static extern int AdsGetRecordLength(IntPtr hTable, out uint recSize);

    [DllImport("ace32.dll")]
    public static extern int AdsGetRecord(IntPtr hTable, byte[] buffer, ref uint bufLen);

    [DllImport("ace32.dll")]
    public static extern int AdsZapTable(IntPtr hTable);

    [DllImport("ace32.dll")]
    public static extern int AdsIsTableLocked(IntPtr hTable, ref ushort pbLocked);

    /// <summary>
    /// Links a parent table to a child index through a key expression.
    /// </summary>
    [DllImport("ace32.dll")]
    public static extern int AdsSetRelation(IntPtr hTableParent, IntPtr hIndexChild, [In, MarshalAs(UnmanagedType.LPStr)] string pucExpr);

    [DllImport("ace32.dll")]
    public static extern int AdsIsRecordDeleted(IntPtr hTable, out ushort pbDeleted);

    [DllImport("ace32.dll")]
    public static extern int AdsCloseTable(IntPtr hTable);

    /// <summary>
    /// Fills separate date and time buffers, each with its own ref length, and returns a time value
    /// through plTime.
    /// </summary>
    [DllImport("ace32.dll")]
    public static extern int AdsGetServerTime(IntPtr hConnect, [MarshalAs(UnmanagedType.LPStr)] StringBuilder pucDateBuf, ref ushort pusDateBufLen, out int plTime, [MarshalAs(UnmanagedType.LPStr)] StringBuilder pucTimeBuf, ref ushort pusTimeBufLen);

    [DllImport("ace32.dll")]
    public static extern int AdsGotoRecord(IntPtr hTable, uint ulRec);

    [DllImport("ace32.dll")]
    public static extern int AdsExtractKey(IntPtr hIndex, [MarshalAs(UnmanagedType.LPStr)] StringBuilder pucKey, ref ushort pusLen);

    [DllImport("ace32.dll")]
    public static extern int AdsUnlockRecord(IntPtr hTable, uint ulRec);

    [DllImport("ace32.dll")]
    public static extern int AdsUnlockTable(IntPtr hTable);

    [DllImport("ace32.dll")]
    public static extern int AdsPackTable(IntPtr hTable);

    /// <summary>
    /// AdsSeekLast, AdsSeek and AdsLookupKey each come in string and byte[] forms. The string form
    /// is marshalled as ANSI text. The byte[] form passes a raw key such as one made by
    /// AdsBuildRawKey. usKeyLen and usDataType must describe the form used.
    /// </summary>
    [DllImport("ace32.dll")]
    public static extern int AdsSeekLast(IntPtr hIndex, [In, MarshalAs(UnmanagedType.LPStr)] string pucKey, ushort usKeyLen, ushort usDataType, ref ushort pbFound);

    [DllImport("ace32.dll")]
    public static extern int AdsSeekLast(IntPtr hIndex, byte[] pucKey, ushort usKeyLen, ushort usDataType, ref ushort pbFound);

    /// <summary>
    /// usSeekType takes ADS_SOFTSEEK, ADS_HARDSEEK or ADS_SEEKGT. pbFound comes back nonzero when a
    /// match was found.
    /// </summary>
    [DllImport("ace32.dll")]
    public static extern int AdsSeek(IntPtr hIndex, [In, MarshalAs(UnmanagedType.LPStr)] string pucKey, ushort usKeyLen, ushort usDataType, ushort usSeekType, ref ushort pbFound);

    [DllImport("ace32.dll")]
    public static extern int AdsSeek(IntPtr hIndex, byte[] pucKey, ushort usKeyLen, ushort usDataType, ushort usSeekType, ref ushort pbFound);

    [DllImport("ace32.dll")]
    public static extern int AdsSeek(IntPtr hIndex, double pucKey, ushort usKeyLen, ushort usDataType, ushort usSeekType, ref ushort pbFound);

    /// <summary>
    /// Works on either a table or an index handle, which is why the parameter is hObj rather than
    /// hTable.
    /// </summary>
    [DllImport("ace32.dll")]
    public static extern int AdsGotoTop(IntPtr hObj);

    [DllImport("ace32.dll")]
    public static extern int AdsGetRecordNum(IntPtr hTable, ushort usFilterOption, ref uint pulRec);

    /// <summary>
    /// lRecs is signed, so both directions can be requested through one call.
    /// </summary>
    [DllImport("ace32.dll")]
    public static extern int AdsSkip(IntPtr hObj, int lRecs);

    [DllImport("ace32.dll")]
    public static extern int AdsSkipUnique(IntPtr hIndex, int lRecs);

    [DllImport("ace32.dll")]
    public static extern int AdsAtEOF(IntPtr hTable, ref ushort pbEof);

    [DllImport("ace32.dll")]
    public static extern int AdsAtBOF(IntPtr hTable, ref ushort pbBof);

    [DllImport("ace32.dll")]
    public static extern int AdsIsRecordLocked(IntPtr hTable, uint ulRec, ref ushort pbLocked);

    /// <summary>
    /// Record lock and unlock calls take an explicit record number. AdsLockTable and AdsUnlockTable
    /// cover the whole table.
    /// </summary>
    [DllImport("ace32.dll")]
    public static extern int AdsLockRecord(IntPtr hTable, uint ulRec);

    [DllImport("ace32.dll")]
    public static extern int AdsAppendRecord(IntPtr hTable);

    /// <summary>
    /// Field and index counts. Field positions from AdsGetNumFields can be passed as usFld to
    /// AdsGetFieldName.
    /// </summary>
    [DllImport("ace32.dll")]
    public static extern int AdsGetNumFields(IntPtr hTable, out ushort pusCount);

    [DllImport("ace32.dll")]
    public static extern int AdsGetNumIndexes(IntPtr hTable, out ushort pusCount);

    /// <summary>
    /// Field metadata calls take the field by name as ANSI text. The type result matches the
    /// ADS_LOGICAL to ADS_LONGLONG codes.
    /// </summary>
    [DllImport("ace32.dll")]
    public static extern int AdsGetFieldType(IntPtr hTable, [In, MarshalAs(UnmanagedType.LPStr)] string pucFldName, out ushort pusType);

    [DllImport("ace32.dll")]
    public static extern int AdsGetFieldLength(IntPtr hTable, [In, MarshalAs(UnmanagedType.LPStr)] string pucFldName, out uint pulLength);

    [DllImport("ace32.dll")]
    public static extern int AdsGetFieldDecimals(IntPtr hTable, [In, MarshalAs(UnmanagedType.LPStr)] string pucFldName, out ushort pusDecimals);

    [DllImport("ace32.dll")]
    public static extern int AdsGetTableAlias(IntPtr hTable, [MarshalAs(UnmanagedType.LPStr)] StringBuilder pucAlias, ref ushort pusLen);

    /// <summary>
    /// Reads binary data in chunks. ulOffset is the starting byte, and pulLen goes in as the buffer
    /// size. AdsGetBinaryLength gives the total size to loop to.
    /// </summary>
    [DllImport("ace32.dll")]
    public static extern int AdsGetBinary(IntPtr hTable, [In, MarshalAs(UnmanagedType.LPStr)] string pucFldName, uint ulOffset, byte[] pucBuf, ref uint pulLen);

    [DllImport("ace32.dll")]
    public static extern int AdsGetBinaryLength(IntPtr hTable, [In, MarshalAs(UnmanagedType.LPStr)] string pucFldName, out uint pulLength);

    /// <summary>
    /// Writes one chunk of ulLen bytes at ulOffset. ulTotalLength states the full size of the value
    /// across all chunks.
    /// </summary>
    [DllImport("ace32.dll")]
    public static extern int AdsSetBinary(IntPtr hTable, [In, MarshalAs(UnmanagedType.LPStr)] string pucFldName, ushort usBinaryType, uint ulTotalLength, uint ulOffset, byte[] pucBuf, uint ulLen);

    [DllImport("ace32.dll")]
    public static extern int AdsGetLong(IntPtr hTable, [In, MarshalAs(UnmanagedType.LPStr)] string pucFldName, out int plValue);

    /// <summary>
    /// String read into a StringBuilder. pulLen goes in as the buffer size, and usOption takes
    /// ADS_NONE or one of the trim values.
    /// </summary>
    [DllImport("ace32.dll")]
    public static extern int AdsGetString(IntPtr hTable, [In, MarshalAs(UnmanagedType.LPStr)] string pucFldName, [MarshalAs(UnmanagedType.LPStr)] StringBuilder pucBuf, ref uint pulLen, ushort usOption);

    [DllImport("ace32.dll")]
    public static extern int AdsGetLogical(IntPtr hTable, [In, MarshalAs(UnmanagedType.LPStr)] string pucFldName, out ushort pbValue);

    [DllImport("ace32.dll")]
    public static extern int AdsGetShort(IntPtr hTable, [In, MarshalAs(UnmanagedType.LPStr)] string pucFldName, out short psValue);

    /// <summary>
    /// Three ways to get an index handle: by tag name, by order number or by key expression. Only
    /// the first uses out; the other two take the handle by ref.
    /// </summary>
    [DllImport("ace32.dll")]
    public static extern int AdsGetIndexHandle(IntPtr hTable, [In, MarshalAs(UnmanagedType.LPStr)] string pucIndexOrder, out IntPtr phIndex);

    [DllImport("ace32.dll")]
    public static extern int AdsGetIndexHandleByOrder(IntPtr hTable, ushort usOrderNum, ref IntPtr phIndex);

    [DllImport("ace32.dll")]
    public static extern int AdsGetIndexHandleByExpr(IntPtr hTable, [In, MarshalAs(UnmanagedType.LPStr)] string pucExpr, uint ulDescending, ref IntPtr phIndex);

    /// <summary>
    /// Returns the key expression of an index into a caller-sized buffer.
    /// </summary>
    [DllImport("ace32.dll")]
    public static extern int AdsGetIndexExpr(IntPtr hIndex, [MarshalAs(UnmanagedType.LPStr)] StringBuilder pucKeyExpr, ref ushort pusLen);

    [DllImport("ace32.dll")]
    public static extern int AdsGetMemoLength(IntPtr hTable, [In, MarshalAs(UnmanagedType.LPStr)] string pucFldName, out uint pulLength);

    [DllImport("ace32.dll")]
    public static extern int AdsGotoBottom(IntPtr hObj);

    [DllImport("ace32.dll")]
    public static extern int AdsReindex(IntPtr hTable);

    /// <summary>
    /// Reindex variant that also takes a page size. AdsReindex takes only the table handle.
    /// </summary>
    [DllImport("ace32.dll")]
    public static extern int AdsReindex61(IntPtr hTable, uint ulPageSize);

    /// <summary>
    /// Delete and recall act on the current record of the table handle.
    /// </summary>
    [DllImport("ace32.dll")]
    public static extern int AdsDeleteRecord(IntPtr hTable);

    [DllImport("ace32.dll")]
    public static extern int AdsRecallRecord(IntPtr hTable);

    [DllImport("ace32.dll")]
    public static extern int AdsRefreshRecord(IntPtr hTable);

    [DllImport("ace32.dll")]
    public static extern int AdsDeleteIndex(IntPtr hIndex);

    [DllImport("ace32.dll")]
    public static extern int AdsGetFieldNum(IntPtr hTable, [In, MarshalAs(UnmanagedType.LPStr)] string pucFldName, out ushort pusNum);

    [DllImport("ace32.dll")]
    public static extern int AdsGetFieldName(IntPtr hTable, ushort usFld, [MarshalAs(UnmanagedType.LPStr)] StringBuilder pucName, ref ushort pusBufLen);

    /// <summary>
    /// The setters take hObj and write one field of the current record by name. Each typed form
    /// matches a field type: AdsSetDouble for numeric values, AdsSetLong and AdsSetShort for
    /// integers, AdsSetLogical with a nonzero ushort for true.
    /// </summary>
    [DllImport("ace32.dll")]
    public static extern int AdsSetDate(IntPtr hObj, [In, MarshalAs(UnmanagedType.LPStr)] string pucFldName, [In, MarshalAs(UnmanagedType.LPStr)] string pucValue, ushort usLen);

    [DllImport("ace32.dll")]
    public static extern int AdsSetString(IntPtr hObj, [In, MarshalAs(UnmanagedType.LPStr)] string pucFldName, [MarshalAs(UnmanagedType.LPStr)] string pucBuf, uint ulLen);

    [DllImport("ace32.dll")]
    public static extern int AdsSetLogical(IntPtr hObj, [In, MarshalAs(UnmanagedType.LPStr)] string pucFldName, ushort bValue);

    [DllImport("ace32.dll")]
    public static extern int AdsSetDouble(IntPtr hObj, [In, MarshalAs(UnmanagedType.LPStr)] string pucFldName, double dValue);

    [DllImport("ace32.dll")]
    public static extern int AdsSetLong(IntPtr hObj, [In, MarshalAs(UnmanagedType.LPStr)] string pucFldName, int lValue);

    [DllImport("ace32.dll")]
    public static extern int AdsSetShort(IntPtr hObj, [In, MarshalAs(UnmanagedType.LPStr)] string pucFldName, short uValue);

    /// <summary>
    /// Writes a value given as text, with ulLen as its length. AdsGetField below is the matching
    /// read into a buffer.
    /// </summary>
    [DllImport("ace32.dll")]
    public static extern int AdsSetField(IntPtr hObj, [In, MarshalAs(UnmanagedType.LPStr)] string pucFldName, [In, MarshalAs(UnmanagedType.LPStr)] string pucValue, uint ulLen);

    [DllImport("ace32.dll")]
    public static extern int AdsGetField(IntPtr hTable, [In, MarshalAs(UnmanagedType.LPStr)] string pucFldName, [MarshalAs(UnmanagedType.LPStr)] StringBuilder pucBuf, ref uint pulLen, ushort usOption);

    /// <summary>
    /// Copy helpers. AdsCopyTableContents needs a second, already open table as the target.
    /// </summary>
    [DllImport("ace32.dll")]
    public static extern int AdsCopyTable(IntPtr hObj, ushort usFilterOption, [In, MarshalAs(UnmanagedType.LPStr)] string pucFile);

    [DllImport("ace32.dll")]
    public static extern int AdsCopyTableStructure(IntPtr hObj, [In, MarshalAs(UnmanagedType.LPStr)] string pucFile);

    [DllImport("ace32.dll")]
    public static extern int AdsCopyTableContents(IntPtr hObj, IntPtr hTableTo, ushort usFilterOption);

    /// <summary>
    /// Searches for a record matching an expression. bForward is a nonzero ushort for forward, and
    /// pbFound reports the outcome.
    /// </summary>
    [DllImport("ace32.dll")]
    public static extern int AdsLocate(IntPtr hTable, [In, MarshalAs(UnmanagedType.LPStr)] string pucExpr, ushort bForward, ref ushort pbFound);

    [DllImport("ace32.dll")]
    public static extern int AdsGetIndexName(IntPtr hIndex, [MarshalAs(UnmanagedType.LPStr)] StringBuilder pucName, ref ushort pusLen);

    /// <summary>
    /// Sets one side of a scope on an index, using ADS_TOP or ADS_BOTTOM, in either the string or
    /// the raw byte[] key form. AdsClearScope removes one side, and AdsClearAllScopes clears the
    /// whole table.
    /// </summary>
    [DllImport("ace32.dll")]
    public static extern int AdsSetScope(IntPtr hIndex, ushort usScopeOption, [In, MarshalAs(UnmanagedType.LPStr)] string pucScope, ushort usScopeLen, ushort usDataType);

    [DllImport("ace32.dll")]
    public static extern int AdsSetScope(IntPtr hIndex, ushort usScopeOption, byte[] pucScope, ushort usScopeLen, ushort usDataType);

    [DllImport("ace32.dll")]
    public static extern int AdsClearScope(IntPtr hIndex, ushort usScopeOption);

    [DllImport("ace32.dll")]
    public static extern int AdsClearAllScopes(IntPtr hTbl);

    /// <summary>
    /// Raw-key helpers. AdsGetKeyLength gives the size for the byte[] buffer, AdsInitRawKey starts
    /// a key, and AdsBuildRawKey writes it into pucKey, updating pusKeyLen.
    /// </summary>
    [DllImport("ace32.dll")]
    public static extern int AdsBuildRawKey(IntPtr hIndex, byte[] pucKey, ref ushort pusKeyLen);

    [DllImport("ace32.dll")]
    public static extern int AdsGetKeyLength(IntPtr hIndex, out ushort pusKeySize);

    [DllImport("ace32.dll")]
    public static extern int AdsInitRawKey(IntPtr hIndex);

    /// <summary>
    /// Creates an index tag from an expression with optional condition and while clauses. ulOptions
    /// takes the ORed index bits defined above, and the new index handle comes back in phIndex.
    /// </summary>
    [DllImport("ace32.dll")]
    public static extern int AdsCreateIndex(IntPtr hObj, [In, MarshalAs(UnmanagedType.LPStr)] string pucFileName, [In, MarshalAs(UnmanagedType.LPStr)] string pucTag, [In, MarshalAs(UnmanagedType.LPStr)] string pucExpr, [In, MarshalAs(UnmanagedType.LPStr)] string pucCondition, [In, MarshalAs(UnmanagedType.LPStr)] string pucWhile, uint ulOptions, out IntPtr phIndex);

    [DllImport("ace32.dll")]
    public static extern int AdsAddCustomKey(IntPtr hIndex);

    /// <summary>
    /// Relative key position as a double, set and read on an index handle.
    /// </summary>
    [DllImport("ace32.dll")]
    public static extern int AdsSetRelKeyPos(IntPtr hIndex, double dPos);

    [DllImport("ace32.dll")]
    public static extern int AdsGetRelKeyPos(IntPtr hIndex, out double pdPos);

    [DllImport("ace32.dll")]
    public static extern int AdsIsFound(IntPtr hObj, out ushort pbFound);

    /// <summary>
    /// Converts a table to another type, writing to the file named by pucExpr under a filter
    /// option.
    /// </summary>
    [DllImport("ace32.dll")]
    public static extern int AdsConvertTable(IntPtr hTbl, ushort usFilterOption, [In, MarshalAs(UnmanagedType.LPStr)] string pucExpr, ushort usTableType);

    [DllImport("ace32.dll")]
    public static extern int AdsWriteAllRecords();

    [DllImport("ace32.dll")]
    public static extern int AdsWriteRecord(IntPtr hTable);

    /// <summary>
    /// Process-wide settings that take no handle: default path, deleted-record visibility and date
    /// format.
    /// </summary>
    [DllImport("ace32.dll")]
    public static extern int AdsSetDefault([In, MarshalAs(UnmanagedType.LPStr)] string pucDefault);

    [DllImport("ace32.dll")]
    public static extern int AdsShowDeleted(ushort bShowDeleted);

    [DllImport("ace32.dll")]
    public static extern int AdsLockTable(IntPtr hTable);

    [DllImport("ace32.dll")]
    public static extern int AdsApplicationExit();

    [DllImport("ace32.dll")]
    public static extern int AdsSetDateFormat([In, MarshalAs(UnmanagedType.LPStr)] string pucFormat);

    /// <summary>
    /// Typed field readers. AdsGetJulian and AdsGetMilliseconds return integer day and time values.
    /// AdsGetDate fills a text buffer whose ushort length goes in as its size.
    /// </summary>
    [DllImport("ace32.dll")]
    public static extern int AdsGetDouble(IntPtr hTable, [In, MarshalAs(UnmanagedType.LPStr)] string pucFldName, out double pdValue);

    [DllImport("ace32.dll")]
    public static extern int AdsIsEmpty(IntPtr hTable, [In, MarshalAs(UnmanagedType.LPStr)] string pucFldName, out ushort pbEmpty);

    [DllImport("ace32.dll")]
    public static extern int AdsSetEmpty(IntPtr hTable, [In, MarshalAs(UnmanagedType.LPStr)] string pucFldName);

    [DllImport("ace32.dll")]
    public static extern int AdsGetJulian(IntPtr hTable, [In, MarshalAs(UnmanagedType.LPStr)] string pucFldName, out int plValue);

    [DllImport("ace32.dll")]
    public static extern int AdsGetDate(IntPtr hTable, [In, MarshalAs(UnmanagedType.LPStr)] string pucFldName, [MarshalAs(UnmanagedType.LPStr)] StringBuilder pucBuf, ref ushort pusLen);

    [DllImport("ace32.dll")]
    public static extern int AdsGetMilliseconds(IntPtr hTable, [In, MarshalAs(UnmanagedType.LPStr)] string pucFldName, out int plTime);

    [DllImport("ace32.dll")]
    public static extern int AdsSetMilliseconds(IntPtr hObj, [In, MarshalAs(UnmanagedType.LPStr)] string pucFldName, int plTime);

    [DllImport("ace32.dll")]
    public static extern int AdsSetTimeStamp(IntPtr hObj, [In, MarshalAs(UnmanagedType.LPStr)] string pucFldName, [In, MarshalAs(UnmanagedType.LPStr)] string pucBuf, uint ulLen);

    [DllImport("ace32.dll")]
    public static extern int AdsSetTableTransactionFree(IntPtr hTable, ushort usTransFree);

    /// <summary>
    /// Returns major and minor numbers, a version letter and a description in a caller-sized
    /// buffer.
    /// </summary>
    [DllImport("ace32.dll")]
    public static extern int AdsGetVersion(out uint pulMajor, out uint pulMinor, out char pucLetter, [MarshalAs(UnmanagedType.LPStr)] StringBuilder pucDesc, ref ushort pusDescLen);

    [DllImport("ace32.dll")]
    public static extern int AdsGetKeyNum(IntPtr hIndex, ushort usFilterOption, out uint pulKey);

    /// <summary>
    /// Second binding to AdsGetString that fills a byte[] instead of a StringBuilder, so the caller
    /// decodes the bytes itself. pucFldName has no MarshalAs, and C# DllImport marshals strings as
    /// ANSI by default, so the name reaches the DLL the same way as in AdsGetString.
    /// </summary>
    [DllImport("ace32.dll", EntryPoint = "AdsGetString")]
    public static extern int AdsGetString2(IntPtr hTable, String pucFldName, [In, Out] byte[] pucBuf, ref Int32 pulLen, ushort usOption);

    /// <summary>
    /// Creates and opens a new table in one call. pucFields carries the field definitions as one
    /// string, and phTable is the open handle.
    /// </summary>
    [DllImport("ace32.dll")]
    public static extern int AdsCreateTable(IntPtr hConnection, [In, MarshalAs(UnmanagedType.LPStr)] string pucName, [In, MarshalAs(UnmanagedType.LPStr)] string pucAlias, ushort usTableType, ushort usCharType, ushort usLockType, ushort usCheckRights, ushort usMemoSize, [In, MarshalAs(UnmanagedType.LPStr)] string pucFields, out IntPtr phTable);

    /// <summary>
    /// Sets how many records the client caches for a table.
    /// </summary>
    [DllImport("ace32.dll")]
    public static extern int AdsCacheRecords(IntPtr hTable, ushort usRecords);

    [DllImport("ace32.dll")]
    public static extern int AdsGetServerName(IntPtr hConnect, [MarshalAs(UnmanagedType.LPStr)] StringBuilder pucName, ref ushort pusLen);

    /// <summary>
    /// Alters a table by name. It adds, deletes and changes fields through three separate
    /// definition strings.
    /// </summary>
    [DllImport("ace32.dll")]
    public static extern int AdsRestructureTable(IntPtr hConnect, [In, MarshalAs(UnmanagedType.LPStr)] string pucName, [In, MarshalAs(UnmanagedType.LPStr)] string pucPassword, ushort usTableType, ushort usCharType, ushort usLockType, ushort usCheckRights, [In, MarshalAs(UnmanagedType.LPStr)] string pucAddFields, [In, MarshalAs(UnmanagedType.LPStr)] string pucDeleteFields, [In, MarshalAs(UnmanagedType.LPStr)] string pucChangeFields);

    /// <summary>
    /// The SQL calls share the statement handle that AdsCreateSQLStatement returns. A typical
    /// sequence is prepare or verify, then execute, which yields a cursor handle through phCursor,
    /// and finally AdsCloseSQLStatement.
    /// </summary>
    [DllImport("ace32.dll")]
    public static extern int AdsCreateSQLStatement(IntPtr hConnect, out IntPtr phStatement);

    [DllImport("ace32.dll")]
    public static extern int AdsPrepareSQL(IntPtr hStatement, [In, MarshalAs(UnmanagedType.LPStr)] string pucSQL);

    [DllImport("ace32.dll")]
    public static extern int AdsExecuteSQL(IntPtr hStatement, out IntPtr phCursor);

    [DllImport("ace32.dll")]
    public static extern int AdsVerifySQL(IntPtr hStatement, [In, MarshalAs(UnmanagedType.LPStr)] string pucSQL);

    [DllImport("ace32.dll")]
    public static extern int AdsCloseSQLStatement(IntPtr hStatement);

    [DllImport("ace32.dll")]
    public static extern int AdsClearSQLParams(IntPtr hStatement);

    [DllImport("ace32.dll")]
    public static extern int AdsCacheOpenCursors(ushort usOpen);

    /// <summary>
    /// Reads the last autoincrement value on an object handle.
    /// </summary>
    [DllImport("ace32.dll")]
    public static extern int AdsGetLastAutoinc(IntPtr hObj, out uint pulAutoincVal);

    [DllImport("ace32.dll")]
    public static extern int AdsStmtSetTableType(IntPtr hStatement, ushort usTableType);

    [DllImport("ace32.dll")]
    public static extern int AdsStmtSetTableLockType(IntPtr hStatement, ushort usLockType);

    /// <summary>
    /// Management calls use their own handle from AdsMgConnect, separate from the hConnect of data
    /// calls, and that handle is released with AdsMgDisconnect.
    /// </summary>
    [DllImport("ace32.dll")]
    public static extern int AdsMgConnect([In, MarshalAs(UnmanagedType.LPStr)] string pucServerName, [In, MarshalAs(UnmanagedType.LPStr)] string pucUserName, [In, MarshalAs(UnmanagedType.LPStr)] string pucPassword, out IntPtr phMgmtConnect);

    [DllImport("ace32.dll")]
    public static extern int AdsMgDisconnect(IntPtr hMgmtConnect);

    /// <summary>
    /// The management queries fill caller-allocated structure arrays. pusArrayLen goes in as the
    /// element count, and pusStructSize as the size of one element as the caller declares it.
    /// </summary>
    [DllImport("ace32.dll")]
    public static extern int AdsMgGetLockOwner(IntPtr hMgmtConnect, [In, MarshalAs(UnmanagedType.LPStr)] string pucTableName, uint ulRecordNumber, ref AdsMgmtUserInfo pstUserInfo, ref ushort pusStructSize, out ushort pusLockType);

    [DllImport("ace32.dll")]
    public static extern int AdsMgGetLocks(IntPtr hMgmtConnect, [In, MarshalAs(UnmanagedType.LPStr)] string pucTableName, [In, MarshalAs(UnmanagedType.LPStr)] string pucUserName, ushort usConnNumber, [Out, MarshalAs(UnmanagedType.LPArray)] AdsMgmtRecordInfo[] astRecordInfo, ref ushort pusArrayLen, ref ushort pusStructSize);

    [DllImport("ace32.dll")]
    public static extern int AdsMgGetOpenTables(IntPtr hMgmtConnect, [In, MarshalAs(UnmanagedType.LPStr)] string pucUserName, ushort usConnNumber, [Out, MarshalAs(UnmanagedType.LPArray)] AdsMgmtTableInfo[] astOpenTableInfo, ref ushort pusArrayLen, ref ushort pusStructSize);

    [DllImport("ace32.dll")]
    public static extern int AdsMgGetUserNames(IntPtr hMgmtConnect, [In, MarshalAs(UnmanagedType.LPStr)] string pucFileName, [Out, MarshalAs(UnmanagedType.LPArray)] AdsMgmtUserInfo[] astUserInfo, ref ushort pusArrayLen, ref ushort pusStructSize);

    [DllImport("ace32.dll")]
    public static extern int AdsMgGetWorkerThreadActivity(IntPtr hMgmtConnect, [Out, MarshalAs(UnmanagedType.LPArray)] AdsMgmtThreadActivity[] astWorkerThreadActivity, ref ushort pusArrayLen, ref ushort pusStructSize);

    /// <summary>
    /// Dictionary table removal. usDeleteFiles is a flag for whether the table files are removed as
    /// well.
    /// </summary>
    [DllImport("ace32.dll")]
    public static extern int AdsDDRemoveTable(IntPtr hConnect, [In, MarshalAs(UnmanagedType.LPStr)] string pucTableName, ushort usDeleteFiles);

    [DllImport("ace32.dll")]
    public static extern int AdsDDDeleteIndex(IntPtr hAdminConn, [In, MarshalAs(UnmanagedType.LPStr)] string pucTableName, [In, MarshalAs(UnmanagedType.LPStr)] string pucIndexName);

    /// <summary>
    /// objectType is the ushort-backed DictionaryObjects enum declared at the bottom of this class,
    /// so it is passed as a 16-bit value.
    /// </summary>
    [DllImport("ace32.dll")]
    public static extern int AdsDDRenameObject(IntPtr hDoctionary, [In, MarshalAs(UnmanagedType.LPStr)] string objectName, [In, MarshalAs(UnmanagedType.LPStr)] string newObjectName, DictionaryObjects objectType, uint options);

    /// <summary>
    /// Adds an existing table to the dictionary on hConnect, with a type, character set, index file
    /// list and comment.
    /// </summary>
    [DllImport("ace32.dll")]
    public static extern int AdsDDAddTable(IntPtr hConnect, [In, MarshalAs(UnmanagedType.LPStr)] string pucTableName, [In, MarshalAs(UnmanagedType.LPStr)] string pucTablePath, ushort usTableType, ushort usCharType, [In, MarshalAs(UnmanagedType.LPStr)] string pucIndexFiles, [In, MarshalAs(UnmanagedType.LPStr)] string pucComments);

    [DllImport("ace32.dll")]
    public static extern int AdsDDFreeTable([In, MarshalAs(UnmanagedType.LPStr)] string pucTableName, [In, MarshalAs(UnmanagedType.LPStr)] string pucPassword);

    /// <summary>
    /// Copies a database from source to destination. usValidateOption takes the validation
    /// constants, and usBackupFiles is a flag.
    /// </summary>
    [DllImport("ace32.dll")]
    public static extern int AdsDDDeployDatabase([In, MarshalAs(UnmanagedType.LPStr)] string pucDestination, [In, MarshalAs(UnmanagedType.LPStr)] string pucDestinationPassword, [In, MarshalAs(UnmanagedType.LPStr)] string pucSource, [In, MarshalAs(UnmanagedType.LPStr)] string pucSourcePassword, ushort usServerTypes, ushort usValidateOption, ushort usBackupFiles, uint ulOptions);

    /// <summary>
    /// The delegate passed here must stay referenced by managed code for as long as the native side
    /// may call it. The marshaller does not keep the delegate alive after the registration call
    /// returns.
    /// </summary>
    [DllImport("ace32.dll")]
    internal static extern int AdsRegisterProgressCallback(AdsProgressCallback callback);

    //*********************************************************************
    //NEW Progress Callback
    //*********************************************************************
    [DllImport("ace32.dll")]
    internal static extern int AdsRegisterCallbackFunction(AdsProgressCallback2 callback, uint ulCallbackID);

    /// <summary>
    /// Removes the callback set by AdsRegisterCallbackFunction. Call it before the delegate is
    /// released.
    /// </summary>
    [DllImport("ace32.dll")]
    internal static extern int AdsClearCallbackFunction();

    /// <summary>
    /// Starts a dictionary object search and returns the first name plus a find handle.
    /// AdsDDFindNextObject continues with that handle, and AdsDDFindClose ends it. AdsDDGetObjects
    /// below uses all three in that order.
    /// </summary>
    [DllImport("ace32.dll")]
    public static extern int AdsDDFindFirstObject(IntPtr hDBConn, ushort usFindObjectType, [In, MarshalAs(UnmanagedType.LPStr)] string pucParentName, [MarshalAs(UnmanagedType.LPStr)] StringBuilder pucObjectName, ref ushort pusObjectNameLen, out IntPtr phFindHandle);

    [DllImport("ace32.dll")]
    public static extern int AdsDDFindNextObject(IntPtr hDBConn, IntPtr hFindHandle, [MarshalAs(UnmanagedType.LPStr)] StringBuilder pucObjectName, ref ushort pusObjectNameLen);

    [DllImport("ace32.dll")]
    public static extern int AdsDDFindClose(IntPtr hDBConn, IntPtr hFindHandle);

    /// <summary>
    /// The property getters come in typed forms. The base forms return a ushort value, the _String
    /// forms fill a StringBuilder and the _UInt32 form a uint. pusPropertyLen goes in as the size
    /// of the output.
    /// </summary>
    [DllImport("ace32.dll")]
    public static extern int AdsDDGetFieldProperty(IntPtr hDBConn, [In, MarshalAs(UnmanagedType.LPStr)] string pucTableName, [In, MarshalAs(UnmanagedType.LPStr)] string pucFieldName, ushort usPropertyID, out ushort pvProperty, ref ushort pusPropertyLen);

    [DllImport("ace32.dll")]
    public static extern int AdsDDGetTableProperty(IntPtr hDBConn, [In, MarshalAs(UnmanagedType.LPStr)] string pucTableName, ushort usPropertyID, out ushort pvProperty, ref ushort pusPropertyLen);

    [DllImport("ace32.dll", EntryPoint = "AdsDDGetFieldProperty")]
    public static extern int AdsDDGetFieldProperty_String(IntPtr hDBConn, [In, MarshalAs(UnmanagedType.LPStr)] string pucTableName, [In, MarshalAs(UnmanagedType.LPStr)] string pucFieldName, ushort usPropertyID, [MarshalAs(UnmanagedType.LPStr)] StringBuilder pucBuf, ref ushort pusPropertyLen);

    /// <summary>
    /// Sets a field property from text. usValidateOption takes the validation constants, and
    /// pucFailTable is passed by ref.
    /// </summary>
    [DllImport("ace32.dll", EntryPoint = "AdsDDSetFieldProperty")]
    public static extern int AdsDDSetFieldProperty_String(IntPtr hDBConn, [In, MarshalAs(UnmanagedType.LPStr)] string pucTableName, [In, MarshalAs(UnmanagedType.LPStr)] string pucFieldName, ushort usPropertyID, [MarshalAs(UnmanagedType.LPStr)] StringBuilder pucBuf, ushort pusPropertyLen, ushort usValidateOption, ref ushort pucFailTable);

    [DllImport("ace32.dll", EntryPoint = "AdsDDGetIndexProperty")]
    public static extern int AdsDDGetIndexProperty_String(IntPtr hDBConn, [In, MarshalAs(UnmanagedType.LPStr)] string pucTableName, [In, MarshalAs(UnmanagedType.LPStr)] string pucIndexName, ushort usPropertyID, [MarshalAs(UnmanagedType.LPStr)] StringBuilder pucName, ref ushort pusBufLen);

    [DllImport("ace32.dll", EntryPoint = "AdsDDGetIndexProperty")]
    public static extern int AdsDDGetIndexProperty_UInt32(IntPtr hDBConn, [In, MarshalAs(UnmanagedType.LPStr)] string pucTableName, [In, MarshalAs(UnmanagedType.LPStr)] string pucIndexName, ushort usPropertyID, out uint pvProperty, ref ushort pusPropertyLen);

    /// <summary>
    /// Creates a trigger on a table. Type, events, container and options take the ADS_TRIG*
    /// constants above, and ulPriority orders it among other triggers.
    /// </summary>
    [DllImport("ace32.dll")]
    public static extern int AdsDDCreateTrigger(IntPtr hDictionary, [In, MarshalAs(UnmanagedType.LPStr)] string pucName, [In, MarshalAs(UnmanagedType.LPStr)] string pucTableName, uint ulTriggerType, uint ulEventTypes, uint ulContainerType, [In, MarshalAs(UnmanagedType.LPStr)] string pucContainer, [In, MarshalAs(UnmanagedType.LPStr)] string pucFunctionName, uint ulPriority, [In, MarshalAs(UnmanagedType.LPStr)] string pucComments, uint ulOptions);

    /// <summary>
    /// Sets a ushort-sized table property, such as the ADS_DD_TABLE_* IDs. The value is passed by
    /// ref and its size in usPropertyLen.
    /// </summary>
    [DllImport("ace32.dll", EntryPoint = "AdsDDSetTableProperty")]
    public static extern int AdsDDSetTableProperty_UInt16(IntPtr hAdminConn, [In, MarshalAs(UnmanagedType.LPStr)] string pucTableName, ushort usPropertyID, ref ushort pvProperty, ushort usPropertyLen, ushort usValidateOption, [In, MarshalAs(UnmanagedType.LPStr)] string pucFailTable);

    /// <summary>
    /// Transactions are tied to a connection handle. AdsInTransaction reports through pbInTrans
    /// whether one is open on that connection.
    /// </summary>
    [DllImport("ace32.dll")]
    public static extern int AdsBeginTransaction(IntPtr hConnect);

    [DllImport("ace32.dll")]
    public static extern int AdsCommitTransaction(IntPtr hConnect);

    [DllImport("ace32.dll")]
    public static extern int AdsRollbackTransaction(IntPtr hConnect);

    [DllImport("ace32.dll")]
    public static extern int AdsInTransaction(IntPtr hConnect, out ushort pbInTrans);

    [DllImport("ace32.dll")]
    public static extern int AdsLookupKey(IntPtr hIndex, [In, MarshalAs(UnmanagedType.LPStr)] string pucKey, ushort usKeyLen, ushort usDataType, ref ushort pbFound);

    [DllImport("ace32.dll")]
    public static extern int AdsLookupKey(IntPtr hIndex, byte[] pucKey, ushort usKeyLen, ushort usDataType, ref ushort pbFound);

    #endregion

    #region Logic
        
    /// <summary>
    /// Shorthand for Assert with no extra message text.
    /// </summary>
    public static void Assert(int returnCode)
    {
        Assert(returnCode, null);
    }

    /// <summary>
    /// Does nothing for a zero status. For a nonzero status it builds a message from the native
    /// last-error text and throws, except for the case skipped below.
    /// </summary>
    public static void Assert(int returnCode, String? defaultMessage)
    {
        // Holds the code from AdsGetLastError, not returnCode. The AdsException thrown below
        // therefore carries the error the DLL reports, which can differ from the status passed in.
        uint errorCode = 0;
        if (returnCode != 0)
        {
            // 3000 characters fits in the ushort length parameter, whose maximum is 65535. The
            // buffer length is taken from the capacity so the DLL is told the real size.
            StringBuilder stringBuilder = new StringBuilder(3000);
            ushort BufferLength = (ushort)stringBuilder.Capacity;
            // The status returned by this call is ignored. If the lookup itself fails, the message
            // is built from whatever the buffer holds.
            ACE32.AdsGetLastError(out errorCode, stringBuilder, ref BufferLength);

            // Concatenating a null defaultMessage adds nothing. For example, native text "E" with
            // thread hash 7 and message "Open" gives "E\nThreadId:7\nOpen".
            defaultMessage = stringBuilder.ToString() + "\nThreadId:" + System.Threading.Thread.CurrentThread.GetHashCode().ToString() + "\n" + defaultMessage;
            // For this one code, the AdsException is wrapped as the inner exception of an
            // AuthorizeException, so callers catching AdsException directly won't see it.
            if (errorCode == 7078u)
                throw new AuthorizeException(defaultMessage, new AdsException((int)errorCode, defaultMessage));

            // When the substring is present, no exception is thrown and Assert returns normally.
            // The caller then continues as though the status had been zero.
            if (!defaultMessage.ContainsCI(@"NativeError = 2102;")) // "dirty index" is not fatal
                throw new AdsException((int)errorCode, defaultMessage);
        }
    }

    /// <summary>
    /// Returns the text for any code without touching the last-error state. The status of the
    /// lookup is ignored, and an unknown code just yields whatever text the DLL writes.
    /// </summary>
    public static String GetErrorString(Int32 errorCode)
    {
        StringBuilder errorString = new StringBuilder(3000);
        ushort length = (ushort)errorString.Capacity;
        ACE32.AdsGetErrorString((uint)errorCode, errorString, ref length);
        return errorString.ToString();
    }

    /// <summary>
    /// Same buffer setup as Assert, but it discards the numeric code and returns only the text,
    /// without throwing.
    /// </summary>
    public static String GetLastError()
    {
        StringBuilder errorString = new StringBuilder(3000);
        ushort length = (ushort)errorString.Capacity;
        uint errorCode = 0;
        ACE32.AdsGetLastError(out errorCode, errorString, ref length);
        return errorString.ToString();
    }

    /// <summary>
    /// C# implementation of DD object info information
    /// </summary>
    public static String[] AdsDDGetObjects(IntPtr hDBConn, AdsDDObjectType objectType, String parentObject)
    {
        // The out parameter is always assigned by the first find call, so the zero check below is
        // valid even when no object is found.
        IntPtr hFindHandle;

        // A 50-character buffer. Its capacity is also the length passed to every find call.
        StringBuilder objectName = new StringBuilder(50);
        StringCollection collection = new StringCollection();
        ushort length = (ushort)objectName.Capacity;
        // The parent name limits the search to objects under it, and the object type is passed as
        // its ushort value.
        int rc = ACE32.AdsDDFindFirstObject(hDBConn, (ushort)objectType, parentObject, objectName, ref length, out hFindHandle);
        // Any nonzero status ends the loop, whether the list is exhausted or a real error
        // occurred, and no exception is raised. With two objects, the first and next calls succeed
        // and the third call stops the loop, giving a two-element array.
        while (rc == ACE32.AE_SUCCESS)
        {
            // Trim strips whitespace at both ends of each name before it is stored.
            collection.Add(objectName.ToString().Trim());
            // The length is a ref parameter the DLL may change, so it is reset to the full
            // capacity before each next call.
            length = (ushort)objectName.Capacity;
            rc = ACE32.AdsDDFindNextObject(hDBConn, hFindHandle, objectName, ref length);
        }

        // The find handle is closed only when the first call produced one. The close status is not
        // checked.
        if (hFindHandle != IntPtr.Zero)
            ACE32.AdsDDFindClose(hDBConn, hFindHandle);

        // An empty search gives a zero-length array, never null.
        String[] names = new String[collection.Count];
        collection.CopyTo(names, 0);

        return names;
    }

    /// <summary>
    /// The ushort base type matches the ushort parameter of AdsDDRenameObject. Only the table
    /// object value is named; other values would have to be cast in.
    /// </summary>
    public enum DictionaryObjects : ushort
    {
        ADS_DD_TABLE_OBJECT = 1,
    }

    #endregion
}
