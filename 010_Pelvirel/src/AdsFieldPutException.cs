/*
 * An exception for a failed field write that keeps the error code, table, field, record number and
 * value, and builds its message once in the constructor.
 */
namespace Pelvirel
{
	public class AdsFieldPutException : AdsException
	{
		private int _errorcode;

		private string _filename;

		private string _fieldName;

		private int _recno;

		private string _newValue;

		private string _message;

		/// <summary>
		/// The field details come before the base message, separated by CRLF.
		/// </summary>
		public override string Message => _message + "\r\n" + base.Message;

		internal AdsFieldPutException(IDbConnection conn, int errorcode, string filename, string fieldName, int recno, string newValue)
			: base(errorcode)
		{
			_errorcode = errorcode;
			_filename = filename;
			_fieldName = fieldName;
			_recno = recno;
			_newValue = newValue;
			// A null filename or value prints as empty, because string.Format writes null
			// arguments as empty text.
			_message = "AdsError code: " + errorcode + "\r\n" + string.Format("Pelvirel couldn't put value @ Table {0}, Field {1}, Recno {2}, Value {3}", _filename, _fieldName, _recno.ToString(), _newValue);
		}
	}
}
