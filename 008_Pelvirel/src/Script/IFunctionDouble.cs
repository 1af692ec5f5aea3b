/*
 * Maps one double to another double through Execute.
 */
using System.Drawing.Printing;

namespace Pelvirel.Script
{
    public interface IFunctionDouble
    {
        double Execute(double val);
    }
}
