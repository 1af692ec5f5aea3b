/*
 * Turns a LINQ query plus a member-initialization lambda into an UPDATE statement. Generate resets
 * state, visits the query to collect Where predicates into the statement's condition, then turns
 * each assignment in the set lambda into a column = value pair. Execute then hands back the
 * statement inside a result object. Values are translated by ValueExpressionExtractor against one
 * QueryCompilerContext rooted at the navigation node.
 */
using Pelvirel.Data.Common;
using Pelvirel.Data.Entities.Metadata;
using Pelvirel.Data.Expressions;
using System;
using System.Linq.Expressions;
using System.Reflection;
using System.Runtime.CompilerServices;
using ParameterExpression = System.Linq.Expressions.ParameterExpression;
using Expression = System.Linq.Expressions.Expression;
using ExpressionVisitor = System.Linq.Expressions.ExpressionVisitor;
using BinaryExpression = Pelvirel.Data.Expressions.BinaryExpression;

namespace Pelvirel.Data.Entities.Query.Internal
{
    internal class UpdateQueryCompiler : ExpressionVisitor, IQueryCompiler
    {
        private Expression _query;

        private DbContext _dbcontext;

        private Pelvirel.Data.Entities.Metadata.Model _model;

        private Pelvirel.Data.Entities.Metadata.EntityType _root;

        private NavigationNode _navigationRoot;

        private FromItemAliasExpression _rootFromTable;

        private QueryCompilerContext _compilerContext;

        private UpdateQueryCompilerResult _result;

        private QueryContext _context;


        private UpdateStatement _update;

        public DbContext Context => _dbcontext;

        public Type EntityType => _root.Type;

        public QueryContext QueryContext => _context;

        public Pelvirel.Data.Entities.Metadata.Model Model => _model;

        public UpdateQueryCompiler(NavigationNode navigationRoot, DbContext dbcontext)
        {
            _dbcontext = dbcontext;
            _model = dbcontext.Model;
            _navigationRoot = navigationRoot;
            // The entity type is the projection's type when one exists, otherwise the navigation
            // target.
            _root = _navigationRoot.Projection?.Type ?? _navigationRoot.Navigation.Target;
            // This single context has its CurrentNode reset to the root before every extraction.
            _compilerContext = new QueryCompilerContext(_navigationRoot, this, null);
        }

        public string GetNextSubqueryAlias()
        {
            throw new NotImplementedException();
        }

        public string GetRelationName(EntityType entityType)
        {
            throw new NotImplementedException();
        }

        public string GetRelationNameTarget(NavigationNode node)
        {
            throw new NotImplementedException();
        }

        public bool IsQueryParameter(ParameterExpression parameter)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Generate must run before Execute, since Initialize creates the result and the statement
        /// that Execute returns.
        /// </summary>
        public void Generate(Expression query, Expression set)
        {
            _query = query;
            Initialize();

            Visit(_query);

            VisitSet(set);
        }

        private void VisitSet(Expression set)
        {
            // The set argument must be a lambda whose body is an object initializer, such as x =>
            // new T { Name = v }, and every binding must be a plain member assignment.
            MemberInitExpression init = ((set as LambdaExpression).Body) as MemberInitExpression;
            var e = _model.Find(EntityType);

            foreach (var item in init.Bindings)
            {
                // Each member is found on the model entity by name and written to that property's
                // mapped column name.
                var sp = e.GetProperty(item.Member.Name);
                _update.Set.Add(Factory.Binary(new FieldExpression(sp.MappedName), Operator.Equals, ValueExpressionExtractor.Extract((item as MemberAssignment).Expression, _compilerContext.With(_navigationRoot), false)));
            }

        }

        private void Initialize()
        {
            _context = new QueryContext
            {
                DbContext = _dbcontext
            };

            _result = new UpdateQueryCompilerResult();
            // The table comes from the navigation target even when the entity type comes from a
            // projection.
            _update = CreateUpdate(_navigationRoot);
            _rootFromTable = _update.Table.GetFirstFromItemAlias();
        }


        private UpdateStatement CreateUpdate(Metadata.NavigationNode navNode)
        {
            TableNameFromItemExpression t = new TableNameFromItemExpression
            {
                TableName = navNode.Navigation.Target.TableName
            };

            return new UpdateStatement
            {
                Table = t
            };
        }

        public UpdateQueryCompilerResult Execute()
        {
            _result.Statement = this._update;
            return this._result;
        }

        protected override Expression VisitMethodCall(MethodCallExpression node)
        {
            // The outer Where is handled first and then its source argument is visited, so chained
            // calls are processed from last to first; any other method throws, while non-call
            // nodes such as the query root go through the default visit.
            if (node.Method.Name == "Where")
            {
                Where(node);
                Visit(node.Arguments[0]);
            }
            else
            {
                throw new NotImplementedException($"Linq method '{node.Method.Name}' is not (yet) implemented.");
            }

            return node;
        }

        private void Where(MethodCallExpression node)
        {
            var x = ValueExpressionExtractor.Extract(node.Arguments[1], _compilerContext.With(_navigationRoot), false);

            if (_update.Where == null)
            {
                _update.Where = new WhereExpression();
                _update.Where.Condition = x;
            }
            else
            {
                // For q.Where(a).Where(b), b is handled first and becomes the condition, then a
                // arrives and the condition becomes a AND b.
                _update.Where.Condition = new BinaryExpression(null, x, Operator.And, _update.Where.Condition);
            }
        }
    }
}
