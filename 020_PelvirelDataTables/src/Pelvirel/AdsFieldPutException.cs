/*
 * Exception for a failed field write, whose message names the table, field, record number and new
 * value. For error code 5035 it also opens an AdsManagement session on the data path's
 * pelvirel.add and adds the record lock owner's user, application and OS login names. A failure
 * during that lookup is written into the message instead of being thrown.
 */
using System;

namespace Pelvirel;

public class AdsFieldPutException : AdsException
{
    private int _errorcode;
    private string _filename;
    private string _fieldName;
    private int _recno;
    private string _newValue;
    private string _message;

    internal AdsFieldPutException(IDbConnection conn, int errorcode, string filename, string fieldName, int recno, string newValue) : base(errorcode)
    {
        _errorcode = errorcode;
        _filename = filename;
        _fieldName = fieldName;
        _recno = recno;
        _newValue = newValue;

        _message = "AdsError code: " + errorcode + "\r\n" + "Pelvirel couldn't put value @ Table {0}, Field {1}, Recno {2}, Value {3}".F(_filename, _fieldName, _recno.ToString(), _newValue);

        if (_errorcode == 5035)
        {
            try
            {
                AdsManagement am = new AdsManagement(conn.DataPath.AddBackSlash() + "pelvirel.add", "ADSSYS", DbConnection.GetBriwenPassword());
                AdsUser user = am.GetRecordLockOwner(conn.DataPath.AddBackSlash() + filename + ".ADT", recno);
                _message += "\r\nLocked by PC user: " + user.Name + " Application: " + user.ApplicationID + " OS user: " + user.OSUserLoginName;
                am.Close();
            }
            catch (Exception e)
            {
                _message += "\r\nLocked by gives error: " + e.ToString();
            }
        }
    }

    public override string Message
    {
        get
        {
            // The custom text comes first, followed by the base exception's message.
            return _message + "\r\n" + base.Message;
        }
    }
}
