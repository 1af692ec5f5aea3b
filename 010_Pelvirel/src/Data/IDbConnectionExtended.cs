namespace Pelvirel.Data;

/// <summary>
/// An ADO.NET connection over one of the program's connections that can tell whether a
/// transaction it began is still open; the entity layer refuses to generate ids inside one.
/// </summary>
public interface IDbConnectionExtended
{
    bool IsInTransaction();
}
