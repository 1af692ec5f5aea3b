/*
 * Sets the table names for WMSORDINT, WMSORDVERTREK and WMSPARTIJFOTO in their constructors; their
 * columns and indexes are declared in the other part of these partial classes, and only the first
 * two call SetExportDebug(true).
 */
using Pelvirel.Data.Meta;

namespace ZenviLio
{
    public partial class WMSORDINT : Table
    {
        public WMSORDINT() {

            Name = "WMSORDINT";
            SetExportDebug(true);

        }
    }

    public partial class WMSORDVERTREK : Table
    {
        public WMSORDVERTREK()
        {

            Name = "WMSORDVERTREK";
            SetExportDebug(true);

        }
    }

    public partial class WMSPARTIJFOTO : Table
    {
        public WMSPARTIJFOTO()
        {

            Name = "WMSPARTIJFOTO";   
        }
    }
}
