/*
 * Method attribute carrying an ActionIntent, read by RowAction from its paired method.
 */
namespace Pelvirel.Grid.Controls.Row;

[AttributeUsage(AttributeTargets.Method, AllowMultiple = false)]
public class UIActionDescriptorAttribute : Attribute
{
    public ActionIntent Intent { get; set; }
}
