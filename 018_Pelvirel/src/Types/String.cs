/*
 * Declares an empty public class with no fields or methods.
 */
using System;

namespace Pelvirel.Types;

public class String
{
}
