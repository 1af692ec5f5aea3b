using System.Linq.Expressions;

namespace Pelvirel.Expressions
{
    /// <summary>
    /// A search option shown to the user: the modifier typed before a word, what it does (actie),
    /// an example and an explanation.
    /// </summary>
    public class Optie
    {
        public Optie(string modifier, string actie, string voorbeeld, string uitleg)
        {
            Modifier = modifier;
            this.actie = actie;
            Voorbeeld = voorbeeld;
            this.uitleg = uitleg;
        }

        public string Modifier { get; }
        public string actie { get; }
        public string Voorbeeld { get; }
        public string uitleg { get; }
    }

    /// <summary>
    /// The options a search understands, for the search popup to list.
    /// </summary>
    public class FSUltraSearchContext
    {
        public List<Optie> Options { get; } = new List<Optie>();
    }

    /// <summary>
    /// Builds a filter from typed text over the texts of an item: every word must be found
    /// (case-insensitive) in one of the texts.
    /// </summary>
    public class FSUltraSearch<T>
    {
        private readonly List<Expression<Func<T, string>>> selectors = new List<Expression<Func<T, string>>>();

        /// <summary>
        /// Adds a text of the item the words are looked for in.
        /// </summary>
        public void AddContainsCaseInsensitive(Expression<Func<T, string>> selector)
        {
            selectors.Add(selector);
        }

        /// <summary>
        /// The filter for the text; null when the text has no words or nothing is searched in.
        /// </summary>
        public Expression<Func<T, bool>> Build(string text)
        {
            var words = (text ?? "").Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
            if (words.Length == 0 || selectors.Count == 0)
                return null;

            var item = Expression.Parameter(typeof(T), "item");
            Expression body = null;
            foreach (var typed in words)
            {
                string word = typed.ToUpperInvariant();
                Expression found = null;
                foreach (var selector in selectors)
                {
                    var value = new ParameterReplacer(selector.Parameters[0], item).Visit(selector.Body);
                    var contains = Expression.AndAlso(
                        Expression.NotEqual(value, Expression.Constant(null, typeof(string))),
                        Expression.Call(Expression.Call(value, nameof(string.ToUpperInvariant), Type.EmptyTypes),
                            nameof(string.Contains), Type.EmptyTypes, Expression.Constant(word)));
                    found = found == null ? contains : Expression.OrElse(found, contains);
                }
                body = body == null ? found : Expression.AndAlso(body, found);
            }
            return Expression.Lambda<Func<T, bool>>(body, item);
        }

        private sealed class ParameterReplacer : ExpressionVisitor
        {
            private readonly ParameterExpression from;
            private readonly ParameterExpression to;

            public ParameterReplacer(ParameterExpression from, ParameterExpression to)
            {
                this.from = from;
                this.to = to;
            }

            protected override Expression VisitParameter(ParameterExpression node) => node == from ? to : base.VisitParameter(node);
        }
    }
}
