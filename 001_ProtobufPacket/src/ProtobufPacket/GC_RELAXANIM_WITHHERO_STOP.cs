/*
 * Carries two unsigned 64-bit ids, SenderGuid and ReceiverGuid, as protobuf varint fields 1 and 2,
 * read and written through ProtocolParser. The setters raise presence flags and all decoders
 * assign through them, so after decoding has_SenderGuid and has_ReceiverGuid show which fields
 * appeared. The wrapper overloads allocate or reuse an instance and pass a stream to one of three
 * decoders. These stop at end of stream, at the end set by a varint length prefix, or after a
 * given byte count; each rejects field 0 and skips unknown fields. Encoding writes both fields
 * unconditionally.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
	[global::System.Serializable]
	public class GC_RELAXANIM_WITHHERO_STOP
	{
		/// <summary>
		/// Set only by the matching setter and never reset, so a reused instance keeps values and
		/// flags for fields missing from later input.
		/// </summary>
		private bool m_isHave_SenderGuid;
		private UInt64 m_SenderGuid;
		private bool m_isHave_ReceiverGuid;
		private UInt64 m_ReceiverGuid;
		
		public GC_RELAXANIM_WITHHERO_STOP(){}

		public bool has_SenderGuid
		{
			get { return m_isHave_SenderGuid; }
		}

		public UInt64 SenderGuid
		{
			get { return m_SenderGuid; }
			set
			{
				m_SenderGuid = value;
				m_isHave_SenderGuid = true;
			}
		}

		public bool has_ReceiverGuid
		{
			get { return m_isHave_ReceiverGuid; }
		}

		public UInt64 ReceiverGuid
		{
			get { return m_ReceiverGuid; }
			set
			{
				m_ReceiverGuid = value;
				m_isHave_ReceiverGuid = true;
			}
		}

		public static GC_RELAXANIM_WITHHERO_STOP Deserialize(Stream stream)
		{
			GC_RELAXANIM_WITHHERO_STOP instance = new GC_RELAXANIM_WITHHERO_STOP();
			GC_RELAXANIM_WITHHERO_STOP.Deserialize(stream, instance);
			return instance;
		}

		public static GC_RELAXANIM_WITHHERO_STOP DeserializeLengthDelimited(Stream stream)
		{
			GC_RELAXANIM_WITHHERO_STOP instance = new GC_RELAXANIM_WITHHERO_STOP();
			GC_RELAXANIM_WITHHERO_STOP.DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static GC_RELAXANIM_WITHHERO_STOP DeserializeLength(Stream stream, int length)
		{
			GC_RELAXANIM_WITHHERO_STOP instance = new GC_RELAXANIM_WITHHERO_STOP();
			GC_RELAXANIM_WITHHERO_STOP.DeserializeLength(stream, length, instance);
			return instance;
		}

		public static GC_RELAXANIM_WITHHERO_STOP Deserialize(byte[] buffer)
		{
			GC_RELAXANIM_WITHHERO_STOP instance = new GC_RELAXANIM_WITHHERO_STOP();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static GC_RELAXANIM_WITHHERO_STOP Deserialize(byte[] buffer, GC_RELAXANIM_WITHHERO_STOP instance)
		{
			using(var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Reads until end of stream, so any trailing bytes would be parsed as more fields; a
		/// repeated field replaces the earlier value.
		/// </summary>
		public static GC_RELAXANIM_WITHHERO_STOP Deserialize(Stream stream, GC_RELAXANIM_WITHHERO_STOP instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				switch (keyByte)
				{
					// 8 and 16 are the one-byte keys for fields 1 and 2 with varint wire type
					// (field << 3 | 0). Any other key, including these fields sent with another
					// wire type, goes to default.
					case 8:
						instance.SenderGuid = ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.ReceiverGuid = ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						// ReadKey completes a key whose first byte is already consumed, and
						// SkipKey advances past the value according to its wire type.
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			return instance;
		}

		public static GC_RELAXANIM_WITHHERO_STOP DeserializeLengthDelimited(Stream stream, GC_RELAXANIM_WITHHERO_STOP instance)
		{
			// The stream must report Position, since the limit is an absolute offset: a prefix
			// byte 04 at offset 0 leaves Position 1 and a limit of 5.
			long length = (long)ProtocolParser.ReadUInt32(stream);
			length += stream.Position;
			while(stream.Position < length)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new EndOfStreamException();

				switch (keyByte)
				{
					case 8:
						instance.SenderGuid = ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.ReceiverGuid = ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			// Fires when the last value read ended past the limit, as with a prefix of 1 followed
			// by 08 01.
			if (stream.Position != length)
				throw new System.InvalidOperationException("Read past max limit");
			return instance;
		}

		public static GC_RELAXANIM_WITHHERO_STOP DeserializeLength(Stream stream, int length, GC_RELAXANIM_WITHHERO_STOP instance)
		{
			// The limit counts from the current position, so position 7 with length 4 stops at 11.
			long limit = stream.Position + length;
			while(stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new EndOfStreamException();

				switch (keyByte)
				{
					case 8:
						instance.SenderGuid = ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.ReceiverGuid = ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			if (stream.Position != limit)
				throw new System.InvalidOperationException("Read past max limit");
			return instance;
		}
		/// <summary>
		/// Both fields are written even when never set, so a new instance encodes as 08 00 10 00.
		/// </summary>
		public static void Serialize(Stream stream, GC_RELAXANIM_WITHHERO_STOP instance)
		{
			stream.WriteByte(8);
			ProtocolParser.WriteUInt64(stream, instance.SenderGuid);
			stream.WriteByte(16);
			ProtocolParser.WriteUInt64(stream, instance.ReceiverGuid);
		}

		public static byte[] SerializeToBytes(GC_RELAXANIM_WITHHERO_STOP instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		/// <summary>
		/// For a new instance the output is 04 08 00 10 00: the prefix gives the four body bytes.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, GC_RELAXANIM_WITHHERO_STOP instance)
		{
			var data = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
	}
	
}
