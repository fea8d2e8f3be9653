/*
 * Pack and unpack contracts for TLV byte buffers, returning a TdrError code and updating ref used.
 */
namespace GCloudTdr
{
    public interface IPackable
    {
        TdrError.ErrorType packTLV(ref byte[] buffer, int size, ref int used, bool useVarInt);
    }

    public interface IUnpackable
    {
        TdrError.ErrorType unpackTLV(ref byte[] buffer, int size, ref int used);
    }
}
