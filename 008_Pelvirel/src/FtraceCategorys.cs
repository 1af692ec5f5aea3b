/*
 * Two trace categories, INFO and ERROR, with the default values 0 and 1.
 */
namespace Pelvirel
{
    public enum FtraceCategorys
    {
        INFO,
        ERROR
    }
}
