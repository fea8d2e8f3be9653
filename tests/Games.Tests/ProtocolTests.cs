/*
 * Checks the generated protocol-buffer messages against their own writer and reader. A login reply
 * makes a round trip through varint, length-delimited, fixed32 and nested-message fields, and a
 * heartbeat is read back after fields it does not know.
 */
using System.IO;
using ProtobufPacket;
using SilentOrbit.ProtocolBuffers;
using Xunit;

public class ProtocolTests
{
    /// <summary>
    /// Serializes to bytes, then reads them from a new MemoryStream that starts at position 0, so
    /// the deserializer sees exactly what was written.
    /// </summary>
    static T RoundTrip<T>(T message, System.Func<T, byte[]> serialize, System.Func<Stream, T> deserialize)
    {
        using (var ms = new MemoryStream(serialize(message)))
            return deserialize(ms);
    }

    [Fact]
    public void LoginReplySurvivesItsOwnSerializeAndDeserialize()
    {
        var ret = new GC_LOGIN_RET();
        ret.result = RESULT.FAIL_NOPLAY;
        ret.validateprocessfailcode = -3;          // a negative int goes out as a ten-byte varint
        ret.validatefailmsg = "验证";              // UTF-8, length-delimited
        ret.preName = string.Empty;
        ret.openNumeralTime = 1700000000123L;
        ret.user = new _User();
        ret.user.guid = ulong.MaxValue;            // the largest varint
        ret.user.name = "bob";
        ret.user.scene = 2;
        ret.user.posX = 12.5f;                     // fixed32
        ret.user.posZ = -3.25f;

        var back = RoundTrip(ret, GC_LOGIN_RET.SerializeToBytes, GC_LOGIN_RET.Deserialize);

        Assert.Equal(RESULT.FAIL_NOPLAY, back.result);
        Assert.Equal(-3, back.validateprocessfailcode);
        Assert.Equal("验证", back.validatefailmsg);
        // The has_ flags are rebuilt from the wire: openNumeralTime was set, so it is present,
        // while noplaymsg was never set and must read back as absent.
        Assert.True(back.has_openNumeralTime);
        Assert.Equal(1700000000123L, back.openNumeralTime);
        Assert.Equal(ulong.MaxValue, back.user.guid);
        Assert.Equal("bob", back.user.name);
        Assert.Equal(2, back.user.scene);
        Assert.Equal(12.5f, back.user.posX);
        Assert.Equal(-3.25f, back.user.posZ);
        Assert.False(back.has_noplaymsg);
    }

    [Fact]
    public void UnknownFieldsOfEveryWireTypeAreSkipped()
    {
        var heartbeat = new XX_REQUEST_HEARTBEAT();
        heartbeat.ansi_time = 1700000000;
        byte[] known = XX_REQUEST_HEARTBEAT.SerializeToBytes(heartbeat);
        using (var ms = new MemoryStream())
        {
            // fields 20 (varint, two-byte key), 21 (fixed64), 22 (length-delimited), 23 (fixed32)
            ProtocolParser.WriteUInt32(ms, (20 << 3) | 0); ProtocolParser.WriteUInt64(ms, ulong.MaxValue);
            ProtocolParser.WriteUInt32(ms, (21 << 3) | 1); ms.Write(new byte[8], 0, 8);
            ProtocolParser.WriteUInt32(ms, (22 << 3) | 2); ProtocolParser.WriteBytes(ms, new byte[] { 8, 9, 10 });
            ProtocolParser.WriteUInt32(ms, (23 << 3) | 5); ms.Write(new byte[4], 0, 4);
            // The known field comes after all four unknown ones, so ansi_time is right only if
            // each was skipped by its exact wire length. 20 << 3 is 160, which is above 127, so
            // field 20 needs a two-byte key.
            ms.Write(known, 0, known.Length);
            // The stream must be rewound first, or Deserialize would start at the end and read
            // nothing.
            ms.Position = 0;

            XX_REQUEST_HEARTBEAT back = XX_REQUEST_HEARTBEAT.Deserialize(ms);

            Assert.Equal(1700000000, back.ansi_time);
        }
    }
}
