/*
 * Describes table "Test" with long columns A and B and index "A" over A.
 */
using Pelvirel.Data.Meta;


namespace Pelvirel.Data.Migration.MetaTest;

public class Test : Table
	{
	public FieldLong ColumnA;
	public FieldLong ColumnB;
	public IndexBTree IndexA;

	public Test()
		{
		Name = "Test";

		ColumnA = Long("A");
		ColumnB = Long("B");
		IndexA = Index("A").Add(ColumnA);
		}
	}
