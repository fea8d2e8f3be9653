#pragma warning disable 1591

namespace ProtobufPacket {

} // end PtotobufPacket

namespace ProtobufPacketExpand
{
} // end ProtobufPacketExpand
