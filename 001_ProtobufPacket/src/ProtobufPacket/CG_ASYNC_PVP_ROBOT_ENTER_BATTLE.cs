/*
 * Encodes and decodes a protobuf message with one optional integer, field 3, kept in index along
 * with a flag recording whether it was ever set. The readers recognise the one-byte key 24 and
 * assign through the index setter, so a decoded message reports has_index only when the field was
 * present; they skip every other key. Serialize writes the field only when that flag is set, and
 * the byte-array and length-prefixed helpers build on Serialize.
 */
using System;
using SilentOrbit.ProtocolBuffers;
using System.IO;
namespace ProtobufPacket {
	[global::System.Serializable]
	public class CG_ASYNC_PVP_ROBOT_ENTER_BATTLE {
		/// <summary>
		/// Only the index setter sets this flag. The stored value alone cannot tell an explicit 0
		/// from an absent field.
		/// </summary>
		private bool m_isHave_index;
		private int m_index = default(int);
		public static CG_ASYNC_PVP_ROBOT_ENTER_BATTLE Deserialize (global::System.IO.Stream stream){
			global::ProtobufPacket.CG_ASYNC_PVP_ROBOT_ENTER_BATTLE instance = new global::ProtobufPacket.CG_ASYNC_PVP_ROBOT_ENTER_BATTLE();
			CG_ASYNC_PVP_ROBOT_ENTER_BATTLE.Deserialize(stream, instance);
			return instance;
		}
		
		public static CG_ASYNC_PVP_ROBOT_ENTER_BATTLE DeserializeLengthDelimited(global::System.IO.Stream stream){
			global::ProtobufPacket.CG_ASYNC_PVP_ROBOT_ENTER_BATTLE instance = new global::ProtobufPacket.CG_ASYNC_PVP_ROBOT_ENTER_BATTLE();
			CG_ASYNC_PVP_ROBOT_ENTER_BATTLE.DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static CG_ASYNC_PVP_ROBOT_ENTER_BATTLE DeserializeLength(global::System.IO.Stream stream, int length){
			global::ProtobufPacket.CG_ASYNC_PVP_ROBOT_ENTER_BATTLE instance = new global::ProtobufPacket.CG_ASYNC_PVP_ROBOT_ENTER_BATTLE();
			CG_ASYNC_PVP_ROBOT_ENTER_BATTLE.DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static CG_ASYNC_PVP_ROBOT_ENTER_BATTLE Deserialize(byte[] buffer){
			global::ProtobufPacket.CG_ASYNC_PVP_ROBOT_ENTER_BATTLE instance = new global::ProtobufPacket.CG_ASYNC_PVP_ROBOT_ENTER_BATTLE();
			using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
				CG_ASYNC_PVP_ROBOT_ENTER_BATTLE.Deserialize(ms, instance);
			return instance;
		}

		public static CG_ASYNC_PVP_ROBOT_ENTER_BATTLE Deserialize(byte[] buffer, CG_ASYNC_PVP_ROBOT_ENTER_BATTLE instance) {
			using (System.IO.MemoryStream stream = new System.IO.MemoryStream(buffer))
				return Deserialize(stream, instance);
		}

		/// <summary>
		/// Reads until the stream ends. If key 24 appears more than once, the last value wins,
		/// because each read overwrites index.
		/// </summary>
		public static CG_ASYNC_PVP_ROBOT_ENTER_BATTLE Deserialize(global::System.IO.Stream stream, CG_ASYNC_PVP_ROBOT_ENTER_BATTLE instance){
			while (true){
				int i = stream.ReadByte();


				if (i == -1)
					break;
				switch (i){
					default:
					// 24 is (3 << 3) | 0, the key for field 3 as a varint. Testing the raw byte
					// avoids building a Key for the one known field; any other byte goes through
					// ReadKey and is skipped.
					if(i==24)
					{
						// The value is read as 64 bits and cut to int, which undoes the sign
						// extension Serialize applies. For example, -1 arrives as the varint of
						// 0xFFFFFFFFFFFFFFFF and casts back to -1.
						instance.index = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					}
					
					Key key = ProtocolParser.ReadKey((byte)i, stream);
					if (key.Field == 0)
						throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
					ProtocolParser.SkipKey(stream, key);
					continue;
				}
			}

			return instance;
		}
		
		public static CG_ASYNC_PVP_ROBOT_ENTER_BATTLE DeserializeLengthDelimited(global::System.IO.Stream stream, CG_ASYNC_PVP_ROBOT_ENTER_BATTLE instance){
			// The same loop, bounded by a varint length prefix. It stops exactly at limit and
			// throws if a value crosses it or the stream ends first.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true){
				if(stream.Position>= limit)
				{
					if(stream.Position == limit)
						break;
					else
						throw new global::System.InvalidOperationException("Read past max limit");
				}

				int i = stream.ReadByte();

				if (i == -1)
					throw new global::System.IO.EndOfStreamException();
				switch (i){
					default:
					if(i==24)
					{
						instance.index = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					}
					
					Key key = ProtocolParser.ReadKey((byte)i, stream);
					if (key.Field == 0)
						throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
					ProtocolParser.SkipKey(stream, key);
					continue;
				}
			}

			return instance;
		}
		
		public static CG_ASYNC_PVP_ROBOT_ENTER_BATTLE DeserializeLength(global::System.IO.Stream stream, int length, CG_ASYNC_PVP_ROBOT_ENTER_BATTLE instance){
			// The same bounded loop, with the length taken from the caller instead of the stream.
			long limit = stream.Position + length;
			while (true){
				if(stream.Position>= limit)
				{
					if(stream.Position == limit)
						break;
					else
						throw new global::System.InvalidOperationException("Read past max limit");
				}

				int i = stream.ReadByte();

				if (i == -1)
					throw new global::System.IO.EndOfStreamException();
				switch (i){
					default:
					if(i==24)
					{
						instance.index = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					}
					
					Key key = ProtocolParser.ReadKey((byte)i, stream);
					if (key.Field == 0)
						throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
					ProtocolParser.SkipKey(stream, key);
					continue;
				}
			}

			return instance;
		}
		
		public static void Serialize(global::System.IO.Stream stream, CG_ASYNC_PVP_ROBOT_ENTER_BATTLE instance){
			// Testing the flag rather than the value means an index explicitly set to 0 is still
			// written, while an instance whose index was never set serializes to no bytes.
			if(instance.has_index)
			{
				stream.WriteByte(24);
				// Casting a negative int to ulong sign-extends it, so every negative index takes
				// ten varint bytes on the wire.
				ProtocolParser.WriteUInt64(stream, (ulong)instance.index);
			}
		}
		
		public static byte[] SerializeToBytes(CG_ASYNC_PVP_ROBOT_ENTER_BATTLE instance)
		{
			using (var ms = new global::System.IO.MemoryStream())
			{
				CG_ASYNC_PVP_ROBOT_ENTER_BATTLE.Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, CG_ASYNC_PVP_ROBOT_ENTER_BATTLE instance)
		{
			byte[] buffer = SerializeToBytes (instance);
			ProtocolParser.WriteUInt32 (stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
		public bool has_index{
			get{return this.m_isHave_index;}
		}
		public int index
		{
			get { return this.m_index; }
			// Every assignment, including one made while decoding, marks the field present. No
			// member clears the flag again.
			set { this.m_index = value;this.m_isHave_index=true; }
		}
	}
}
