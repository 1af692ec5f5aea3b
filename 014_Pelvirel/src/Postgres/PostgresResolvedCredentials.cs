/*
 * Holds a user name and password as two settable properties, with no validation.
 */
namespace Pelvirel.Postgres
{
	public class PostgresResolvedCredentials
	{
		public string UserName { get; set; }
		public string Password { get; set; }
	}
}
