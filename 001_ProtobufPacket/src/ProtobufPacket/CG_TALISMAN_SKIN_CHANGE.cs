/*
 * Holds one optional integer, protocol buffers field 1, and converts it to and from the wire
 * format through the library's ProtocolParser. The byte-array, whole-stream, length-prefixed and
 * fixed-length Deserialize overloads all decode the same way, either into a fresh instance or into
 * one the caller passes in. Serialize writes the field only when its presence flag is set.
 * SerializeToBytes and SerializeLengthDelimited build on Serialize.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
	[global::System.Serializable]
	public class CG_TALISMAN_SKIN_CHANGE
	{
		public CG_TALISMAN_SKIN_CHANGE() {}
		
		/// <summary>
		/// Stays false until SkinId is assigned, either by code or by a decoded field, and nothing
		/// resets it. Serialize reads it, so a default 0 is sent only if it was set explicitly.
		/// </summary>
		private bool m_isHave_SkinId = false;
		private int m_SkinId;
		public bool has_SkinId
		{
			get{ return m_isHave_SkinId; }
		}
		public int SkinId
		{
			get { return m_SkinId; }
			set
			{
				m_SkinId = value;
				m_isHave_SkinId = true;
			}
		}


		public static CG_TALISMAN_SKIN_CHANGE Deserialize(Stream stream)
		{
			CG_TALISMAN_SKIN_CHANGE instance = new CG_TALISMAN_SKIN_CHANGE();
			Deserialize(stream, instance);
			return instance;
		}

		public static CG_TALISMAN_SKIN_CHANGE DeserializeLengthDelimited(Stream stream)
		{
			CG_TALISMAN_SKIN_CHANGE instance = new CG_TALISMAN_SKIN_CHANGE();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static CG_TALISMAN_SKIN_CHANGE DeserializeLength(Stream stream, int length)
		{
			CG_TALISMAN_SKIN_CHANGE instance = new CG_TALISMAN_SKIN_CHANGE();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static CG_TALISMAN_SKIN_CHANGE Deserialize(byte[] buffer)
		{
			CG_TALISMAN_SKIN_CHANGE instance = new CG_TALISMAN_SKIN_CHANGE();
			using(var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Decodes into the given instance, so if the buffer lacks the field, the instance keeps
		/// the value and flag it already had.
		/// </summary>
		public static CG_TALISMAN_SKIN_CHANGE Deserialize(byte[] buffer, CG_TALISMAN_SKIN_CHANGE instance)
		{
			using(var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static CG_TALISMAN_SKIN_CHANGE Deserialize(Stream stream, CG_TALISMAN_SKIN_CHANGE instance)
		{			
			while (true)
			{
				int num = stream.ReadByte();
                if(num == -1)
                    break;
				// Byte 8 is the key for field 1 with varint wire type, (1 << 3) | 0. Any other
				// byte goes to default: for example 9 (field 1 as fixed64), or the first byte of a
				// multi-byte key. There ReadKey finishes the key and SkipKey discards its value.
				switch(num)
				{
					default:
					{
						Key key = ProtocolParser.ReadKey((byte)num, stream);
						if(key.Field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
					}
					case 8:
					{
						// Narrows the varint to int. A negative SkinId was written as a
						// sign-extended ten-byte varint and comes back unchanged in the default
						// unchecked context. If the key repeats, the last value wins.
						instance.SkinId = (int) ProtocolParser.ReadUInt64(stream);
							continue;
					}
				}
			}
			
		
			return instance;
		}
	
		public static CG_TALISMAN_SKIN_CHANGE DeserializeLengthDelimited(Stream stream, CG_TALISMAN_SKIN_CHANGE instance)
		{
			// The varint byte count becomes an absolute end position, so the stream must support
			// Position.
			long length = ProtocolParser.ReadUInt32(stream);
			length += stream.Position;
			while (stream.Position < length)
			{
				int num = stream.ReadByte();
				if(num == -1)
					throw new EndOfStreamException();
				switch(num)
				{
					default:
					{
						Key key = ProtocolParser.ReadKey((byte)num, stream);
						if(key.Field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
					}
					case 8:
					{
						instance.SkinId = (int) ProtocolParser.ReadUInt64(stream);
							continue;
					}
				}
			}
			
		
			// A value that runs past the end stops the loop with Position beyond the limit, and
			// this check rejects it.
			if(stream.Position != length)
				throw new InvalidOperationException("Read past max limit");
			return instance;
		}
		
	
		public static CG_TALISMAN_SKIN_CHANGE DeserializeLength(Stream stream, int length, CG_TALISMAN_SKIN_CHANGE instance)
		{
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int num = stream.ReadByte();
				if(num == -1)
					throw new EndOfStreamException();
				switch(num)
				{
					default:
					{
						Key key = ProtocolParser.ReadKey((byte)num, stream);
						if(key.Field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
					}
					case 8:
					{
						instance.SkinId = (int) ProtocolParser.ReadUInt64(stream);
							continue;
					}
				}
			}
			
		
			if(stream.Position != limit)
				throw new InvalidOperationException("Read past max limit");
			return instance;
		}
		
		public static void Serialize(Stream stream, CG_TALISMAN_SKIN_CHANGE instance)
		{
			if(instance.has_SkinId)
			{
				stream.WriteByte(8);
				ProtocolParser.WriteUInt64(stream, (ulong) instance.SkinId);
			}
		}
		
		public static byte[] SerializeToBytes(CG_TALISMAN_SKIN_CHANGE instance)
		{
			using(var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		/// <summary>
		/// The length must precede the body, so the body is built in memory first. SkinId 5 gives
		/// body [8, 5] and output [2, 8, 5].
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, CG_TALISMAN_SKIN_CHANGE instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}

	}
	
}
