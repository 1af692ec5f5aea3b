/*
 * Attribute that carries a single boolean flag, which its constructor sets.
 */
namespace System.ComponentModel;

public class IsCommercieelAttribute : Attribute
{
    public bool Commercieel = false;
    public IsCommercieelAttribute(bool iscommercieel)
    {
        Commercieel = iscommercieel;
    }
}
