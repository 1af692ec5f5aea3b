/*
 * Declares the contracts for building LINQ expression trees from search words: a selector turns a
 * parameter and a word into an Expression, and a modifier rewrites or combines such bodies.
 */
#nullable disable




using System.Linq.Expressions;




namespace Pelvirel.Expressions;


public interface IModifier
    {
        bool Negative { get; }
        Expression ApplyModifier(Expression body);
        bool IsModifierAllowedForSelector(ISelector selector);
        Expression Combine(Expression body1, Expression body2);
    }

public interface ISelector
    {
        string[] Labels { get; set; }
        FilterMode filterMode { get; set; }
        Expression BuildExpression(Expression parameter, string word);
    }
