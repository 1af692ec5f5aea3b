/*
 * An AdsException that also carries the SQL being run; Message returns that SQL, a blank line, and
 * then the base message.
 */
using System;
namespace Pelvirel.Data.Ads;

public class AdsDbException : AdsException
{
	public string Sql { get; set; }

	public AdsDbException(int error) : base(error)
	{
	}

	public AdsDbException(int error, string message) : base(error, message)
	{
	}

	public AdsDbException(int error, string message, Exception inner) : base(error, message, inner)
	{
	}

	public override string Message
	{
		get
		{
			return Sql + "\r\n\r\n" + base.Message;
		}
	}
}
