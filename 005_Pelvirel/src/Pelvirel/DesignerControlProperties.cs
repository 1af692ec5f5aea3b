/*
 * Holds a single settable Name string; it has no behaviour of its own.
 */
namespace Pelvirel
{
    public class DesignerControlProperties
    {
        public string Name { get; set; }
    }
}
