/*
 * Gives the smaller of two integers.
 */
namespace Pelvirel;

public static class FInt
{
    public static int Minimaal(int a, int b) => a < b ? a : b;
}
