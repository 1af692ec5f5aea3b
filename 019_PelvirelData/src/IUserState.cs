/*
 * Declares a single string-returning method, _Type, for user state objects.
 */
namespace Pelvirel.Data;

public interface IUserState
{
    public string _Type();
}
