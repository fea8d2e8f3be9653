/*
 * Encodes and decodes a protobuf message whose only field is a boolean, with the same set of
 * static entry points as the other packet classes. Every Deserialize overload creates or takes an
 * instance and ends in one of three loops that differ only in where they stop. End of stream stops
 * the first loop. A varint length prefix sets the stop point of the second, and a caller-supplied
 * length sets that of the third. The two bounded loops throw if the stream ends early or a field
 * overruns the bound. Serialize writes the field unconditionally, and SerializeLengthDelimited
 * wraps that output with a varint byte count.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;


namespace ProtobufPacket {
	[global::System.Serializable]
	public class CG_GUILD_SET_QUICK_JOIN {
		public CG_GUILD_SET_QUICK_JOIN() {
		}

		/// <summary>
		/// Tracks whether QuickJoin was assigned; the setter sets it and nothing resets it.
		/// </summary>
		private bool m_isHave_QuickJoin;
		private bool m_QuickJoin;

		public bool has_QuickJoin {
			get { return m_isHave_QuickJoin; }
		}

		public bool QuickJoin {
			get { return m_QuickJoin; }
			set {
				m_QuickJoin = value;
				m_isHave_QuickJoin = true;
			}
		}

		public static CG_GUILD_SET_QUICK_JOIN Deserialize(Stream stream) {
			CG_GUILD_SET_QUICK_JOIN instance = new CG_GUILD_SET_QUICK_JOIN();
			Deserialize(stream, instance);
			return instance;
		}

		public static CG_GUILD_SET_QUICK_JOIN DeserializeLengthDelimited(Stream stream) {
			CG_GUILD_SET_QUICK_JOIN instance = new CG_GUILD_SET_QUICK_JOIN();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static CG_GUILD_SET_QUICK_JOIN DeserializeLength(Stream stream, int length) {
			CG_GUILD_SET_QUICK_JOIN instance = new CG_GUILD_SET_QUICK_JOIN();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static CG_GUILD_SET_QUICK_JOIN Deserialize(byte[] buffer) {
			CG_GUILD_SET_QUICK_JOIN instance = new CG_GUILD_SET_QUICK_JOIN();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static CG_GUILD_SET_QUICK_JOIN Deserialize(byte[] buffer, CG_GUILD_SET_QUICK_JOIN instance) {
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Reads key/value pairs until end of stream; a repeated field 1 simply overwrites the
		/// earlier value, so the last occurrence wins.
		/// </summary>
		public static CG_GUILD_SET_QUICK_JOIN Deserialize(Stream stream, CG_GUILD_SET_QUICK_JOIN instance) {
			while (true) {
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				switch(keyByte){
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
					// Key 8 is field 1 encoded as a varint; ReadBool decodes that varint as the
					// boolean.
					case 8:
						instance.QuickJoin = ProtocolParser.ReadBool(stream);
						continue;
				}
			}
			
			return instance;
		}

		public static CG_GUILD_SET_QUICK_JOIN DeserializeLengthDelimited(Stream stream, CG_GUILD_SET_QUICK_JOIN instance) {
			// Limit becomes the absolute Position just past this message's body, so the loop stops
			// exactly there and leaves any following data unread.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (stream.Position < limit) {
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new EndOfStreamException();
				
				switch(keyByte){
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
					case 8:
						   instance.QuickJoin = ProtocolParser.ReadBool(stream);
						continue;
				}
			}
			
			if (stream.Position != limit)
				throw new InvalidOperationException("Read past max limit");
			return instance;
		}

		public static CG_GUILD_SET_QUICK_JOIN DeserializeLength(Stream stream, int length, CG_GUILD_SET_QUICK_JOIN instance) {
			long limit = stream.Position + length;
			// Same loop as the length-delimited form, but the bound comes from the length argument
			// rather than a prefix read from the stream.
			while (stream.Position < limit) {
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new EndOfStreamException();
				
				switch(keyByte){
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
					case 8:
						   instance.QuickJoin = ProtocolParser.ReadBool(stream);
						continue;
				}
			}
			
			// Position can only pass limit when a value straddled the bound; that case raises
			// rather than returning a partly read message.
			if (stream.Position != limit)
				throw new InvalidOperationException("Read past max limit");
			return instance;
		}
		
		/// <summary>
		/// Unlike optional fields elsewhere, has_QuickJoin is not consulted, so a new instance
		/// still emits field 1 with false and the output is never empty.
		/// </summary>
		public static void Serialize(Stream stream, CG_GUILD_SET_QUICK_JOIN instance) {
			stream.WriteByte(8);
			ProtocolParser.WriteBool(stream, instance.QuickJoin);
		}

		public static byte[] SerializeToBytes(CG_GUILD_SET_QUICK_JOIN instance){
			using (var ms = new MemoryStream()) {
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		/// <summary>
		/// Serializing to a byte array first gives the exact body length for the varint prefix
		/// written before it.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, CG_GUILD_SET_QUICK_JOIN instance){
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}

	}

}
