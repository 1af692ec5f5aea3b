/*
 * Thread-static store: each thread sees its own value, which is null until that thread sets it.
 */
using Pelvirel.IoC;

namespace Pelvirel
{
    public static class UserStatics
    {
        [ThreadStatic]
        public static ISingletonObjectStore Store;
    }
}
