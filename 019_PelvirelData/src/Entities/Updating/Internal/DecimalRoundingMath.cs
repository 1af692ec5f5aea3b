/*
 * Rounds decimal, double and float values to a per-field number of places, away from zero at
 * midpoints. ForContext returns an instance only when rounding is enabled, and Round leaves values
 * unchanged when GetDecimals yields null.
 */
using System;

namespace Pelvirel.Data.Entities.Updating.Internal
{
    internal sealed class DecimalRoundingMath
    {
        private readonly int _decimals;

        internal DecimalRoundingMath(int decimals)
        {
            _decimals = decimals;
        }

        internal static DecimalRoundingMath? ForContext(DbContext context)
        {
            var global = DbContext.DefaultDecimalRounding;
            var contextOptions = context.DecimalRounding;
            // The context setting takes precedence over the global one, and with neither set,
            // rounding is off.
            var dbContextEnabled = contextOptions?.Enabled ?? global?.Enabled ?? false;
            if (!dbContextEnabled)
                return null;

            return new DecimalRoundingMath(global?.GlobalDecimals ?? 2);
        }

        internal int? GetDecimals(int fieldDecimals)
        {
            // A field with zero decimals, or a negative configured count, is not rounded.
            if (fieldDecimals == 0 || _decimals < 0)
                return null;

            // With _decimals 4, a 2-decimal field uses 4 and a 3-decimal field keeps 3; either
            // result is then capped at 5.
            var calcDecimals = _decimals != 2 && fieldDecimals == 2
                ? _decimals
                : fieldDecimals;

            return Math.Min(5, calcDecimals);
        }

        internal object Round(object value, int fieldDecimals)
        {
            if (GetDecimals(fieldDecimals) is not int decimals)
                return value;

            return value switch
            {
                decimal d => Math.Round(d, decimals, MidpointRounding.AwayFromZero),
                double d when !double.IsInfinity(d) && !double.IsNaN(d) =>
                    (double)Math.Round((decimal)d, decimals, MidpointRounding.AwayFromZero),
                float f when !float.IsInfinity(f) && !float.IsNaN(f) =>
                    (float)Math.Round((decimal)f, decimals, MidpointRounding.AwayFromZero),
                _ => value
            };
        }
    }
}
