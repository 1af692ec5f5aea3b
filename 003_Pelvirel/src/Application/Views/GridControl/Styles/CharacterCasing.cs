/*
 * Casing options for text a grid cell style can apply.
 */
namespace Pelvirel.Application.Views.GridControl.Styles
{
    public enum CharacterCasing
    {
        Normal,
        Upper,
        Lower
    }
}
