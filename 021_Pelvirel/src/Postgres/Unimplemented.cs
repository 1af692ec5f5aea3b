/*
 * Three empty NotImplementedException subclasses, so catching NotImplementedException also catches
 * each of them.
 */
using System;

namespace Pelvirel.Postgres
{
    public class DeelbareCodeException : NotImplementedException
    {
    }

    public class LokaalException : NotImplementedException
    {
        
    }

    public class NietNodigException : NotImplementedException
    {
    }
}
