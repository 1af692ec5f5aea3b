/*
 * Serves as a base for fluent column builders. The constructor stores the header ID, header text,
 * width, visibility, value type, read-only and frozen flags and a not-found message. AddToolTip
 * and SetKolommen store further settings and return the same instance, so the calls can be
 * chained. SetKolommen stores a function that takes an int and a string and returns an object,
 * together with the two source column header IDs. Build is virtual so derived builders can produce
 * their own ColumnStyleInfo from these fields.
 */
using System;
using Pelvirel.Windows.Forms.Grid;

namespace Pelvirel.Grid.CustomColumns
{
    public class KolomBuilderBase
    {
        protected bool Frozen { get; set; }
        protected readonly string headerText;
        protected readonly bool Visible;
        protected string ToolTip;
        protected int Width;
        protected string NotFoundMessage { get; set; }
        protected string column1ID;
        protected string column2ID;
        protected bool ReadOnly;
        protected string headerID;
        protected Type type;
        protected Func<int, string, object> GetKolomWaarde;

        public KolomBuilderBase(string headerID, string headerText, int width, bool visible, Type type, bool readOnly, string notFoundMessage, bool frozen = false)
        {
            this.headerID = headerID;
            this.headerText = headerText;
            this.Visible = visible;
            this.Width = width;
            this.type = type;
            this.ReadOnly = readOnly;
            this.Frozen = frozen;
            this.NotFoundMessage = notFoundMessage;
        }

        public KolomBuilderBase AddToolTip(string toolTip)
        {
            this.ToolTip = toolTip;
            return this;
        }
        public virtual ColumnStyleInfo Build()
        {
            return new ColumnStyleInfo(

            );
        }

        public KolomBuilderBase SetKolommen(Func<int, string, object> getWaardeFunc, string headerID1, string headerID2)
        { 
            this.GetKolomWaarde = getWaardeFunc;
            this.column1ID = headerID1;
            this.column2ID = headerID2;
            return this;
        }
    }
}
