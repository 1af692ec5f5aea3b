/*
 * Defines the grid actions a view can carry and a write-only Json.NET converter for
 * GridControlView. Each concrete action names itself by setting Type in its constructor. The
 * converter writes the whole view, then drops its actions.
 */
using Newtonsoft.Json;
using System;
using System.ComponentModel;
using Newtonsoft.Json.Linq;
using Pelvirel.Presentation.Abstractions.Views;

namespace Pelvirel.Application.Views
{
    public abstract class ViewAction
    {
        public string Type { get; set; }
        /// <summary>
        /// Declares 0 as Order's default, which Json.NET's DefaultValueHandling settings compare
        /// against.
        /// </summary>
        [DefaultValue(0)]
        public int Order { get; set; }
    }

    /// <summary>
    /// Because of this attribute, Json.NET handles GridViewAction values through
    /// DataGridViewActionConverter.
    /// </summary>
    [JsonConverter(typeof(DataGridViewActionConverter))]
    public abstract class GridViewAction : ViewAction { }

    public class SortedRefreshRowsGridViewAction : GridViewAction
    {
        /// <summary>
        /// Unlike the other actions' row indexes, this one is nullable, so the row can be left
        /// unset.
        /// </summary>
        public int? RowIndex { get; set; }

        public SortedRefreshRowsGridViewAction()
        {
            Type = "SortedRefreshRows";
        }
    }
    
    public class RefreshRowsGridViewAction : GridViewAction
    {
        public RefreshRowsGridViewAction()
        {
            Type = "RefreshRows";
        }
    }

    public class MoveCurrentRowToGridViewAction : GridViewAction
    {
        public MoveCurrentRowToGridViewAction()
        {
            Type = "MoveCurrentRowTo";
        }

        public int RowIndex { get; set; }
    }

    public class MoveCurrentCellToGridViewAction : GridViewAction
    {
        public MoveCurrentCellToGridViewAction()
        {
            Type = "MoveCurrentCellTo";
        }
        public int ColIndex { get; set; }
        public int RowIndex { get; set; }
        public bool ScrollIntoView { get; set; }
    }

    public class GridControlViewJsonConverter : JsonConverter<GridControlView>
    {
        /// <summary>
        /// Since CanRead is false, Json.NET skips this converter when deserializing, and ReadJson
        /// throws if called directly.
        /// </summary>
        public override bool CanRead => false;
        public override bool CanWrite => true;

        #region Serialize
        public override GridControlView ReadJson(JsonReader reader, Type objectType, GridControlView existingValue, bool hasExistingValue,
            JsonSerializer serializer)
        {
            throw new NotSupportedException();
        }
        public override void WriteJson(JsonWriter writer, GridControlView value, JsonSerializer serializer)
        {
            serializer.Serialize(writer, value);
            // Runs after writing, so the same actions are not emitted again the next time the view
            // is serialized.
            value.Actions = null;
        }
        #endregion 
    }
}
