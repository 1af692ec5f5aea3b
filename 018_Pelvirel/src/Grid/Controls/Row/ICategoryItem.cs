/*
 * Exposes a read-only title and description for an item.
 */
namespace Pelvirel.Grid.Controls.Row;

public interface ICategoryItem
{
    string Title { get; }
    string Description { get; }
}
