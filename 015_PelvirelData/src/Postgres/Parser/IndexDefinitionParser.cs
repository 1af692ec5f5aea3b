/*
 * Splits a PostgreSQL CREATE INDEX definition into an IndexExpression that holds the unique flag,
 * the access method, the column list and the WHERE text. Parsing is positional: the cursor in
 * current walks words separated by spaces, and a parenthesised group is read as a single word with
 * its outer parentheses removed. The words for INDEX, the index name, ON, the table and USING are
 * read and thrown away.
 */
using Pelvirel.Data.Common;
using Pelvirel.Data.Meta;
using System;

namespace Pelvirel.Data.Postgres.Parser;

internal class PostgresIndexDefinitionParser
{
    private int current;
    private string indexdef;
    private string currentWord;

    internal IndexExpression Parse(string indexdef)
    {
        IndexExpression index = new IndexExpression();

        current = 0;
        this.indexdef = indexdef;
        // Example:
        // CREATE UNIQUE INDEX _version on "schema"."tablename" using btree (_version) WHERE _version > '0'::bigint)
        string w = ReadWord();
        if (w == "CREATE")
        {
            // UNIQUE is optional and is read only when present, which keeps the fixed word
            // positions after it aligned.
            if (PeakWord() == "UNIQUE")
            {
                ReadWord();
                index.Unique = true;
            }
            ReadWord();  // INDEX
            ReadWord();  // _index
            ReadWord();  // on
            ReadWord();  // "schema"."tablename"
            ReadWord(); // using
            string using_ = ReadWord();
            // Any other access method leaves Type at its default value.
            switch (using_.ToLowerInvariant())
            {
                case "btree": index.Type = IndexType.Btree; break;
                case "gin": index.Type = IndexType.GIN; break;
            }
            index.IndexDbExpression = ReadWord(); // (_version)

            // In the example above, IndexDbExpression becomes _version, and ConditionDbExpression
            // becomes all the text after WHERE.
            if (PeakWord() == "WHERE")
            {
                ReadWord(); // WHERE
                index.ConditionDbExpression = ReadToEnd(); //_version > '0'::bigint
            }
        }

        return index;
    }

    private string ReadWord()
    {
        string s = "";
        if (current >= indexdef.Length)
        {
            return s;
        }

        if (indexdef[current] == '(')
        {
            int open = 1;
            int i = current + 1;
            // The loop counts nesting, so inner parentheses such as those in lower(a) do not end
            // the group.
            for (; i < indexdef.Length && open > 0; i++)
            {
                if (indexdef[i] == ')')
                {
                    open--;
                }

                if (indexdef[i] == '(')
                {
                    open++;
                }
            }
            // Trace for "(a) WHERE x": the loop stops with i = 3, so s is the text from index 1 up
            // to 2, which is a, and current moves to 4, just past the space.
            s = indexdef[(current + 1)..(i - 1)];
            current = i + 1;
            if (current < indexdef.Length && indexdef[current] == ' ')
            {
                current++;
            }
        }
        else
        {
            // A plain word ends at the next space, and the cursor moves past that space.
            int i = indexdef.IndexOf(' ', current);
            s = indexdef[current..i];
            current = i + 1;
            currentWord = s;
        }
        return s;
    }

    private string PeakWord()
    {
        if (current >= indexdef.Length)
        {
            return "";
        }

        // Looks ahead without moving current; unlike ReadWord, it gives '(' no special handling.
        int i = indexdef.IndexOf(' ', current);
        return indexdef[current..i];
    }

    private string ReadToEnd()
    {
        if (current >= indexdef.Length)
        {
            return "";
        }

        return indexdef[current..];
    }
}

/// <summary>
/// Fields stay at their defaults when the definition does not start with CREATE.
/// </summary>
internal class IndexExpression
{
    public bool Unique;
    public string IndexDbExpression;
    public string ConditionDbExpression;
    public IndexType Type;
}
