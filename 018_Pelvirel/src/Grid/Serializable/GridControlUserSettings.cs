/*
 * Holds a grid user's settings, which are the column widths stored as shorts, in a [Serializable]
 * class built on Serializer.
 */
using Pelvirel.Serialisation;
using System;
using System.Xml.Serialization;

namespace Pelvirel.Grid.Serializable
{
    [Serializable]
    public class GridControlUserSettings : Serializer
    {
        GridControlColumnWidths columnWidths;

        public GridControlUserSettings() 
        {

        }

        public GridControlColumnWidths Widths
        {
            get
            {
                return this.columnWidths;
            }
            set
            {
                this.columnWidths = value;
            }
        }
    }

    [Serializable]
    public class GridControlColumnWidths
    {
        short[] widths;

        /// <summary>
        /// All colcount widths start at zero; the Widths setter can replace the array with one of
        /// any length.
        /// </summary>
        public GridControlColumnWidths(int colcount)
        {
            this.widths = new short[colcount];
        }

        public short[] Widths
        {
            get
            {
                return widths;
            }
            set
            {
                widths = value;
            }
        }

    }
}
