namespace ProtobufPacket {
	namespace cStructData {
	}

} // end PtotobufPacket

namespace ProtobufPacketExpand {
} // end ProtobufPacketExpand
