#define ADSSERVER
#nullable disable

namespace Pelvirel.Data.Tables
{
    using System;

    /// <summary>AfboekenEFactuurregelHPartij Data Table</summary>
    public class AfboekenEFactuurregelHPartij: Pelvirel.Data.Common.DecoratedDbTable, Pelvirel.Data.Common.IStronglyTypedDbTable
    {

        /// <summary>Constructor</summary>
        public AfboekenEFactuurregelHPartij() : base(null)
        {
        }

        /// <summary>Constructor</summary>
        /// <param name="decorated">The DbTable to decorate</param>
        public AfboekenEFactuurregelHPartij(Pelvirel.DbTable decorated): base(decorated)
        {
        }

        /// <summary>Use this method to decorate a DbTable after the fact</summary>
        /// <param name="decorated">The DbTable to decorate</param>
        public void SetDecorated(Pelvirel.DbTable decorated)
        {
            // Must run before any field access when the parameterless constructor was used.
            Set(decorated);
        }

        /// <summary>The Id field.</summary>
        public long Id
        {
            get { return FieldGetLI("Id"); }
            set { FieldPut("Id", value); }
        } // Id

        /// <summary>The EFactuurFactuurnummmer field.</summary>
        public string EFactuurFactuurnummmer
        {
            // The column name is spelled with three m's. The literal must keep that spelling to
            // reach the column.
            get { return FieldGetC("EFactuurFactuurnummmer"); }
            set { FieldPut("EFactuurFactuurnummmer", value);}
        } // EFactuurFactuurnummmer
		
        /// <summary>The EFactuurFactuurregelId field.</summary>
        public string EFactuurFactuurregelId
        {
            // The invoice line id is stored as text, not as a number, so lookups compare it as a
            // string.
            get { return FieldGetC("EFactuurFactuurregelId"); }
            set { FieldPut("EFactuurFactuurregelId", value);}
        } // EFactuurFactuurregelId
		
        /// <summary>The VPartijnummer field.</summary>
        public long VPartijnummer
        {
            get { return FieldGetLI("VPartijnummer"); }
            set { FieldPut("VPartijnummer", value); }
        } // VPartijnummer
		

        /// <summary>Set the SetOrderFast on the index that is based on the "Id" field</summary>
        public bool SetOrderFast_Id()
        {
            // Returns whether switching to the "Id" index succeeded.
            return SetOrderFast("Id");
        }
        
        /// <summary>Set the SetOrderFast on the index that is based on the "VPartijnummer" field</summary>
        public bool SetOrderFast_VPartijnummer()
        {
            return SetOrderFast("VPartijnummer");
        }
        
        /// <summary>Seek a record, based on the "Id" field</summary>
        /// <param name="id">The id.</param>
        /// <returns>True if the seek succeeded, otherwise false</returns>
        public bool Seek_Id(long id)
        {
            // Leaves the table ordered by "Id" after the call, and the result of the switch is
            // ignored.
            SetOrderFast("Id");
            return SeekIgnoreNullValues("id", id);
        }
        
           /// <summary>Seek a record based on the "VPartijnummer" field</summary>
        /// <param name="vpartijnummer">The vpartijnummer.</param>
        /// <param name="efactuurfactuurnummmer">The efactuurfactuurnummmer.</param>
        /// <returns>True if the seek succeeded, otherwise false</returns>
        public bool Seek_VPartijnummer(System.Int64 vpartijnummer, Pelvirel.Data.Common.SeekString? efactuurfactuurnummmer = null)
        {
            // Leaves the table ordered by "VPartijnummer" for any later navigation.
            SetOrderFast("VPartijnummer");
            // The invoice number is an optional second key part and defaults to null. It is passed
            // as a SeekString and under the same triple-m name as the column.
            return SeekIgnoreNullValues("vpartijnummer", vpartijnummer, "efactuurfactuurnummmer", efactuurfactuurnummmer);
        }
	
	} /* class AfboekenEFactuurregelHPartij */
	
} /* namespace Pelvirel.Data.Tables */
