/*
 * Kinds of database object: table, view or function, with Table as the default.
 */
namespace Pelvirel.Data.Meta;
public enum DatabaseObjectType
{
    Table,
    View,
    Function
};
