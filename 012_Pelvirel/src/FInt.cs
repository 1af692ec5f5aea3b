namespace Pelvirel;

public static class FInt
{
    public static int Maximaal(int a, int b) => a > b ? a : b;

    public static int Minimaal(int a, int b) => a < b ? a : b;
}
