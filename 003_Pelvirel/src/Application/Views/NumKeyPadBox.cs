/*
 * Holds keypad box state as nullable text, enabled flag and integer value, with no change
 * tracking.
 */
using Pelvirel.Presentation.Abstractions.Views;

// CODE PORTING: ok 
namespace Pelvirel.Application.Views
{
    public class NumKeyPadBox : View, INumKeyPadBox
    {
        public string? Text { get; set; }
        public bool? Enabled { get; set; }
        public int? Value { get; set; }
    }
}
