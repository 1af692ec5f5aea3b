/*
 * Base for passes over the expression tree: each Visit overload, one per concrete node type,
 * forwards to VisitDefault, so a derived visitor overrides only the node types it handles and
 * every other node is skipped. No overload here walks into children, so a visitor that needs the
 * whole tree has to recurse itself, for instance over Children or the typed properties. The
 * overload is chosen by the static type of this in each node's Accept, not by the runtime type.
 */
namespace Pelvirel.Data.Expressions;

/// <summary>
/// Double dispatch over the expression tree: each node's Accept calls the Visit overload of its
/// own type. An overload not overridden goes to VisitDefault, which does nothing here.
/// </summary>
public abstract class ExpressionVisitor
{
    /// <summary>
    /// Called by every Visit overload that is not overridden.
    /// </summary>
    protected virtual void VisitDefault(Expression e)
    {
    }

    public virtual void Visit(RawStatement e) => VisitDefault(e);

    public virtual void Visit(SelectStatement e) => VisitDefault(e);

    public virtual void Visit(InsertStatement e) => VisitDefault(e);

    public virtual void Visit(UpdateStatement e) => VisitDefault(e);

    public virtual void Visit(DeleteStatement e) => VisitDefault(e);

    /// <summary>
    /// MultiStatement forwards nothing to its statements; an override has to visit each non-null
    /// entry of Statements itself.
    /// </summary>
    public virtual void Visit(MultiStatement e) => VisitDefault(e);

    public virtual void Visit(SetStatement e) => VisitDefault(e);

    public virtual void Visit(DeclareStatement e) => VisitDefault(e);

    /// <summary>
    /// LikeExpression has no Accept of its own, so LIKE nodes also arrive here; a visitor that
    /// needs the ESCAPE part tests for LikeExpression inside this overload.
    /// </summary>
    public virtual void Visit(BinaryExpression e) => VisitDefault(e);

    public virtual void Visit(UnaryExpression e) => VisitDefault(e);

    public virtual void Visit(MultinaryExpression e) => VisitDefault(e);

    public virtual void Visit(ConstExpression e) => VisitDefault(e);

    public virtual void Visit(FieldExpression e) => VisitDefault(e);

    public virtual void Visit(RecnoFieldExpression e) => VisitDefault(e);

    public virtual void Visit(FieldReferenceExpression e) => VisitDefault(e);

    public virtual void Visit(FunctionExpression e) => VisitDefault(e);

    public virtual void Visit(CastExpression e) => VisitDefault(e);

    public virtual void Visit(ContainsExpression e) => VisitDefault(e);

    public virtual void Visit(CountExpression e) => VisitDefault(e);

    public virtual void Visit(BetweenExpression e) => VisitDefault(e);

    public virtual void Visit(CaseWhenExpression e) => VisitDefault(e);

    /// <summary>
    /// WhenExpression nodes reach a visitor only when the CaseWhenExpression override visits its
    /// WhenList.
    /// </summary>
    public virtual void Visit(WhenExpression e) => VisitDefault(e);

    public virtual void Visit(TupleExpression e) => VisitDefault(e);

    /// <summary>
    /// RowExpression and FieldParametersExpression carry FieldValues rather than child nodes, so
    /// nothing below them is an Expression to visit.
    /// </summary>
    public virtual void Visit(RowExpression e) => VisitDefault(e);

    public virtual void Visit(FieldParametersExpression e) => VisitDefault(e);

    public virtual void Visit(ParameterExpression e) => VisitDefault(e);

    public virtual void Visit(VariableExpression e) => VisitDefault(e);

    public virtual void Visit(StarExpression e) => VisitDefault(e);

    public virtual void Visit(TextExpression e) => VisitDefault(e);

    public virtual void Visit(StringExpression e) => VisitDefault(e);

    public virtual void Visit(RawExpression e) => VisitDefault(e);

    /// <summary>
    /// DefaultExpression holds its Value as a child but reports no Children, so a generic walk over
    /// Children never reaches that value; only this overload sees it.
    /// </summary>
    public virtual void Visit(DefaultExpression e) => VisitDefault(e);

    public virtual void Visit(TimeStampOperationExpression e) => VisitDefault(e);

    public virtual void Visit(SelectFieldExpression e) => VisitDefault(e);

    public virtual void Visit(SelectFieldListExpression e) => VisitDefault(e);

    public virtual void Visit(FromExpression e) => VisitDefault(e);

    public virtual void Visit(TableNameFromItemExpression e) => VisitDefault(e);

    public virtual void Visit(SubqueryFromItemExpression e) => VisitDefault(e);

    public virtual void Visit(JoinFromItemExpression e) => VisitDefault(e);

    public virtual void Visit(WhereExpression e) => VisitDefault(e);

    public virtual void Visit(HavingExpression e) => VisitDefault(e);

    public virtual void Visit(OrderByExpression e) => VisitDefault(e);

    public virtual void Visit(OrderByItemExpression e) => VisitDefault(e);

    public virtual void Visit(GroupByExpression e) => VisitDefault(e);

    public virtual void Visit(GroupByItemExpression e) => VisitDefault(e);

    public virtual void Visit(UnionExpression e) => VisitDefault(e);

}
