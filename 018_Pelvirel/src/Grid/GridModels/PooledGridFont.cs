using System.Reflection;
using Pelvirel.Windows.Forms.Grid;

namespace Pelvirel.Grid.GridModels
{
    /// <summary>
    /// The pool's preallocated fonts. GridFont's empty constructor and StyleInfo.gridFontPooled are
    /// internal to Pelvirel.Application.Views (003), which the pool lives outside of; until 003 lets
    /// this library see them, they are reached by reflection. A pooled font is an empty GridFont that a
    /// style's font is cloned into, so painting a row allocates no fonts.
    /// </summary>
    public static class PooledGridFont
    {
        private static readonly ConstructorInfo emptyConstructor =
            typeof(GridFont).GetConstructor(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, System.Type.EmptyTypes, null);

        private static readonly FieldInfo pooledField =
            typeof(StyleInfo).GetField("gridFontPooled", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);

        /// <summary>An empty GridFont to clone fonts into.</summary>
        public static GridFont Create() => (GridFont)emptyConstructor.Invoke(null);

        extension(StyleInfo style)
        {
            /// <summary>The pooled GridFont the style's font is cloned into.</summary>
            public GridFont gridFontPooled
            {
                get => (GridFont)pooledField.GetValue(style);
                set => pooledField.SetValue(style, value);
            }
        }
    }
}
