/*
 * Lists the two ways predicates combine; Or is zero, so it is the default.
 */
namespace Pelvirel.Data.Entities;

public enum PredicateOperator
{
    Or,
    And
}
