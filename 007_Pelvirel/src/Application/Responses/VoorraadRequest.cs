/*
 * A simple request with a Huidig text that starts empty rather than null.
 */
using Pelvirel.Framework.Shared.Application;

namespace Pelvirel.Application.Responses
{
    public class VoorraadRequest : SimpleRequest
    {
        public string Huidig { get; set; } = "";
    }

}
