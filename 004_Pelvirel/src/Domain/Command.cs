/*
 * Empty abstract record that is the common base type for commands.
 */
namespace Pelvirel.Domain;

public abstract record Command
{

}
