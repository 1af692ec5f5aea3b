/*
 * Declares one method returning the object as a byte array.
 */
namespace Pelvirel.Serialisation
{
    public interface ISerializable
    {
        byte[] GetObjectByteArray();
    }
}
