/*
 * Holds a database user's name, application id and address as plain settable values.
 */
namespace Pelvirel.Data.Postgres
{
    public class PostgresDbUser
    {
        public string? Name { get; set; }
        public string? ApplicationId { get; set; }
        public string? Address { get; set; }
    }
}
