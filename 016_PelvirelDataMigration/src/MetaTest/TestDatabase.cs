/*
 * Describes a database whose "public" schema registers table "TEST", built by a Test factory.
 */
using Pelvirel.Data.Meta;


namespace Pelvirel.Data.Migration.MetaTest;

internal class TestDatabase : Database
	{
	public Test TEST => Public.Tables.Get<Test>("TEST");

	public TestDatabase()
		{
		Public = new Schema(this) { Name = "public" };
		Add("TEST", () => new Test());
		}
	}
