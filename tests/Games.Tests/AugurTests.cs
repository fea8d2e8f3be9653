using System.IO;
using ProtobufPacket;
using Xunit;

public class AugurTests
{
    // The almanac update names several good and several bad almanac rows, as _AugurData keeps
    // them: each id is one occurrence of its (repeated) field.
    [Fact]
    public void AlmanacUpdateKeepsEveryGoodAndBadId()
    {
        byte[] wire = { 8, 3, 8, 7, 16, 5, 24, 1, 8, 9 };   // good 3, good 7, bad 5, an unknown field, good 9

        GC_AUGUR_ALMANAC_UPDATE packet = GC_AUGUR_ALMANAC_UPDATE.Deserialize(new MemoryStream(wire));

        Assert.Equal(new[] { 3, 7, 9 }, packet.AlmanacGoodId);
        Assert.Equal(new[] { 5 }, packet.AlmanacBadId);
        Assert.Equal(new byte[] { 8, 3, 8, 7, 8, 9, 16, 5 }, GC_AUGUR_ALMANAC_UPDATE.SerializeToBytes(packet));
    }
}
