/*
 * Property attribute that converts a value to the property's type, first with only the conversions
 * listed on it and then through Convert.ChangeType. Null comes back as null, and a value already
 * assignable to the property type comes back unchanged. The first listed conversion whose source
 * and target types match returns the result. Failures surface as OverflowException or
 * InvalidCastException.
 */
using System;

namespace Pelvirel.Grid.Controls.Row
{
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public class SupportConversion : ConversionBaseAttribute
    {
        readonly SupportConversionTypes[] supportConversions;

        public SupportConversion(params SupportConversionTypes[] supportConversions)
        {
            this.supportConversions = supportConversions;
        }

        public override object ConvertTo(Type propertyType, object inputValue)
        {
            if (inputValue == null)
            {
                return null;
            }

            Type fromType = inputValue.GetType();
            // For example, an int for an object property is returned as is. An int for a long
            // property is not assignable, so it goes on to the listed conversions.
            if (propertyType.IsAssignableFrom(fromType))
            {
                return inputValue;
            }

            // A listed conversion whose type pair does not match falls through via break to the
            // next one.
            foreach (SupportConversionTypes supportConversion in supportConversions)
            {
                switch (supportConversion)
                {
                    case SupportConversionTypes.shortToint:
                        if (fromType == typeof(short) && propertyType == typeof(int))
                        {
                            short shortValue = (short)inputValue;
                            // This is a widening conversion, so every short fits.
                            return (int)shortValue;
                        }
                        break;

                    case SupportConversionTypes.intToshort:
                        if (fromType == typeof(int) && propertyType == typeof(short))
                        {
                            int intValue = (int)inputValue;
                            // A value of 40000 is above 32767 and throws here directly. Without
                            // intToshort listed, the same value would reach ChangeType and come
                            // out as an InvalidCastException instead.
                            if (intValue >= short.MinValue && intValue <= short.MaxValue)
                            {
                                return (short)intValue;
                            }
                            else
                            {
                                throw new OverflowException($"Cannot convert {intValue} to short: value out of range");
                            }
                        }
                        break;

                    case SupportConversionTypes.longToshort:
                        if (fromType == typeof(long) && propertyType == typeof(short))
                        {
                            long longValue = (long)inputValue;
                            if (longValue >= short.MinValue && longValue <= short.MaxValue)
                            {
                                return (short)longValue;
                            }
                            else
                            {
                                throw new OverflowException($"Cannot convert {longValue} to short: value out of range");
                            }
                        }
                        break;

                    case SupportConversionTypes.shortTostring:
                        if (fromType == typeof(short) && propertyType == typeof(string))
                        {
                            short shortValue = (short)inputValue;
                            return shortValue.ToString();
                        }
                        break;

                    case SupportConversionTypes.StringToint:
                        if (fromType == typeof(string) && propertyType == typeof(int))
                        {
                            string stringValue = (string)inputValue;
                            // Any parse failure, including non-numeric text such as "abc", throws
                            // OverflowException.
                            if (int.TryParse(stringValue, out int intValue))
                            {
                                return intValue;
                            }
                            else
                            {
                                throw new OverflowException("Cannot convert " + stringValue + " to int: value out of range");
                            }
                        }
                        break;
                }
            }

            // Handles IConvertible pairs that are not listed, such as a long 5 for an int
            // property. Any exception is wrapped in one that names the source and target types.
            try
            {
                return Convert.ChangeType(inputValue, propertyType);
            }
            catch (Exception ex)
            {
                throw new InvalidCastException("Cannot convert value of type " + fromType.Name + " to " + propertyType.Name, ex);
            }
        }
    }
}
