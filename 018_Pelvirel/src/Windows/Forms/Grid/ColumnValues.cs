/*
 * Checks whether a cell's text is a formula, meaning it starts with "=" after trimming. If it is,
 * the text after the "=" goes to an ExpressionParser, and the result returns either the evaluated
 * value as text or the parser's errors. Text that is not a formula comes back unchanged and valid.
 */
using System.Collections.Generic;
using System.Linq;

namespace Pelvirel.Windows.Forms.Grid;

public class ColumnValues
{
    public class ValidationResult
    {
        public bool Valid = true;
        public string ValidatedValue = "";
        public List<string> Errors = new List<string>();
    }

    public static ValidationResult GetValidated(ColumnStyleInfo columnStyleInfo, string validatingValue)
    { 
        var validationResult =
            new ValidationResult
            {
                Valid = true,
                ValidatedValue = validatingValue
            };

        if (BevatFormule(validatingValue))
        {
            ExpressionParser exp = new ExpressionParser();
            // Example: "  =1+2 " trims to "=1+2", and Substring(1) passes "1+2".
            exp.init(validatingValue.Trim().Substring(1));

            if (exp.Errors != null && exp.Errors.Count > 0)
            {
                validationResult.Valid = false;
                validationResult.Errors = exp.Errors.ToList();
            }
            else
            {
                // Errors stay empty here and Valid stays true, so only the value changes.
                validationResult.ValidatedValue = exp.eval().ToString();
            }
        }

        return validationResult;
    }

	private static bool BevatFormule(string validatingValue)
	{
		return validatingValue.Trim().StartsWith("=");
	}
}
