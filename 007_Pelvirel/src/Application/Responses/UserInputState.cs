/*
 * Response that turns user input on or off. The two factory methods build it with Enabled already
 * set.
 */
namespace Pelvirel.Application.Responses
{
    public class UserInputState : Pelvirel.Framework.Shared.Application.IResponse
    {
        public bool Enabled { get; set; }

        public static UserInputState Enable()
        {
            return new UserInputState() { Enabled = true };
        }

        public static UserInputState Disable()
        {
            return new UserInputState() { Enabled = false };
        }
    }
}
