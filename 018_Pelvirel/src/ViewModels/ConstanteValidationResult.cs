using System.ComponentModel.DataAnnotations;

namespace ViewModels
{
    /// <summary>
    /// basis klasse die werkt als een resultaat. Kan gebruikt worden om bijvoorbeeld 
    /// constanten te kunnen opgeven waarbij Equals altijd true moet returnen anders is het
    /// ongeldig
    /// </summary>
    public abstract class ConstanteValidationResult : ValidationResult
    {
        /// <summary>
        /// each subclass supplies the string used when this validation result opens a search
        /// screen.
        /// </summary>
        public abstract string OpenZoekScherm();
        /// <summary>
        /// the message is passed on to ValidationResult, so it becomes the error text.
        /// </summary>
        public ConstanteValidationResult(string errorMessage) : base(errorMessage)
        {
        }
    } 
} 
