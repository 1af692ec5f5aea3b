/*
 * Gives typed access to the WebThemeDefinition table, exposing THEMENAME and CONFIG as text
 * through FieldGetC and FieldPut. It defines no orders or seeks of its own, so only members
 * inherited from DecoratedDbTable can position it.
 */
using Pelvirel.Data.Common;
// ReSharper disable InconsistentNaming
namespace Pelvirel.Data.Tables
{
    public partial class WebThemeDefinition : DecoratedDbTable, IStronglyTypedDbTable
    {
        public WebThemeDefinition() : base(null) { } 
        public WebThemeDefinition(DbTable? decorated) : base(decorated) { } 
        public void SetDecorated(DbTable? decorated) { Set(decorated); }
        public string? THEMENAME
        {
            get { return FieldGetC("THEMENAME"); }
            set { FieldPut("THEMENAME", value); }
        }
        public string? CONFIG
        {
            get { return FieldGetC("CONFIG"); }
            set { FieldPut("CONFIG", value); }
        }
    } /* Web Theme Definition */
}
