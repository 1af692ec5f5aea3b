/*
 * Defines the WebFilter table through the generic Table<WebFilter> base, unlike the other tables
 * here, which use the non-generic Table. It has five columns and two indexes that both lead with
 * Type and then Code.
 */
using Pelvirel.Data;
using System;

namespace ZenviLio
{
    public class WebFilter : Pelvirel.Data.Meta.Table<WebFilter>
    {
        public Pelvirel.Data.Meta.FieldInteger Type;
        public Pelvirel.Data.Meta.FieldString Code;
        public Pelvirel.Data.Meta.FieldInteger Filter;
        public Pelvirel.Data.Meta.FieldInteger Volgorde;
        public Pelvirel.Data.Meta.FieldBoolean Open;
        public Pelvirel.Data.Meta.IndexBTree _TypeCode;
        public Pelvirel.Data.Meta.IndexBTree _TypeCodeFilter;
        public WebFilter() { Name = "WebFilter"; }
        public override void InitFields()
        {
            Type = Integer("Type", null, null);
            Code = String("Code", 20, null, null);
            Filter = Integer("Filter", null, null);
            Volgorde = Integer("Volgorde", null, null);
            Open = Boolean("Open", null, null);
        }
        public override void InitIndexes()
        {
            _TypeCode = Index("TYPECODE")._(Type)._(Code);
            // This index extends TYPECODE by Filter, so rows sharing a Type and Code are ordered
            // by Filter. The index names are upper-case strings that differ in case from the field
            // names.
            _TypeCodeFilter = Index("TYPECODEFILTER")._(Type)._(Code)._(Filter);
        }
    }
}
