/*
 * Reads and writes a protobuf message with two int fields: heroId as field 2 and hangpieceid as
 * field 3, both varints. Each setter marks its field as present. Serialize writes only the marked
 * fields, and parsing sets values through the same setters. The Deserialize overloads all pass key
 * bytes to ReadField. They either run to the end of the stream or stop at a limit in
 * DeserializeUntil. SerializeToBytes and SerializeLengthDelimited build on Serialize.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using spb = global::SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
#region Messages
	[global::System.Serializable]
	public class GC_HANGPIECE_EQUIP
	{
		public GC_HANGPIECE_EQUIP() {}
		
		/// <summary>
		/// Stays false until heroId is assigned, so an unassigned 0 is never written. An explicit
		/// assignment of 0 is written.
		/// </summary>
		private bool m_isHave_heroId = false;
		private int m_heroId;
		public int heroId
		{
			get { return m_heroId; }
			set
			{ 
				m_heroId = value;
				m_isHave_heroId = true;
			}
		}
		public bool has_heroId { get { return m_isHave_heroId; } }
		
		private bool m_isHave_hangpieceid = false;
		private int m_hangpieceid;
		public int hangpieceid
		{
			get { return m_hangpieceid; }
			set
			{ 
				m_hangpieceid = value;
				m_isHave_hangpieceid = true;
			}
		}
		public bool has_hangpieceid { get { return m_isHave_hangpieceid; } }

		public static GC_HANGPIECE_EQUIP Deserialize(global::System.IO.Stream stream)
		{
			return Deserialize(stream, new GC_HANGPIECE_EQUIP());
		}

		public static GC_HANGPIECE_EQUIP DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			return DeserializeLengthDelimited(stream, new GC_HANGPIECE_EQUIP());
		}

		public static GC_HANGPIECE_EQUIP DeserializeLength(global::System.IO.Stream stream, int length)
		{
			return DeserializeLength(stream, length, new GC_HANGPIECE_EQUIP());
		}

		public static GC_HANGPIECE_EQUIP Deserialize(byte[] buffer)
		{
			return Deserialize(buffer, new GC_HANGPIECE_EQUIP());
		}

		public static GC_HANGPIECE_EQUIP Deserialize(byte[] buffer, GC_HANGPIECE_EQUIP instance)
		{
			using (global::System.IO.MemoryStream memory = new global::System.IO.MemoryStream(buffer))
			{
				Deserialize((global::System.IO.Stream)memory, instance);
			}
			return instance;
		}

		/// <summary>
		/// Here -1 is the normal end of input, not an error, so any bytes that follow another
		/// message would be parsed as fields of this one.
		/// </summary>
		public static GC_HANGPIECE_EQUIP Deserialize(global::System.IO.Stream stream, GC_HANGPIECE_EQUIP instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				ReadField(stream, keyByte, instance);
			}
			return instance;
		}

		public static GC_HANGPIECE_EQUIP DeserializeLengthDelimited(global::System.IO.Stream stream, GC_HANGPIECE_EQUIP instance)
		{
			long limit = spb.ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			return DeserializeUntil(stream, limit, instance);
		}

		public static GC_HANGPIECE_EQUIP DeserializeLength(global::System.IO.Stream stream, int length, GC_HANGPIECE_EQUIP instance)
		{
			return DeserializeUntil(stream, stream.Position + length, instance);
		}

		/// <summary>
		/// Unlike the read-to-end path, running out of bytes before the limit throws, because the
		/// length promised more data.
		/// </summary>
		private static GC_HANGPIECE_EQUIP DeserializeUntil(global::System.IO.Stream stream, long limit, GC_HANGPIECE_EQUIP instance)
		{
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				ReadField(stream, keyByte, instance);
			}
			if (stream.Position != limit)
				throw new global::System.InvalidOperationException("Read past max limit");
			return instance;
		}

		private static void ReadField(global::System.IO.Stream stream, int keyByte, GC_HANGPIECE_EQUIP instance)
		{
			switch (keyByte)
			{
				// These keys are field 2 and field 3 with wire type 0 (varint): (2 << 3) | 0 = 16
				// and (3 << 3) | 0 = 24.
				case 16:
					// Reading 64 bits and truncating matches the sign-extending write. -1 goes out
					// as 0xFFFFFFFFFFFFFFFF (ten varint bytes), and its low 32 bits cast back to
					// -1.
					instance.heroId = (int)spb.ProtocolParser.ReadUInt64(stream);
					return;
				case 24:
					instance.hangpieceid = (int)spb.ProtocolParser.ReadUInt64(stream);
					return;
			}
			// Keys outside the fast path are decoded properly, even multi-byte ones, and their
			// data is skipped. A field number of 0 cannot occur in valid protobuf.
			spb.Key key = spb.ProtocolParser.ReadKey((byte)keyByte, stream);
			if (key.Field == 0)
				throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
			spb.ProtocolParser.SkipKey(stream, key);
		}

		public static void Serialize(global::System.IO.Stream stream, GC_HANGPIECE_EQUIP instance)
		{
			if (instance.has_heroId)
			{
				stream.WriteByte(16);
				spb.ProtocolParser.WriteUInt64(stream, (ulong)instance.heroId);
			}
			if (instance.has_hangpieceid)
			{
				stream.WriteByte(24);
				spb.ProtocolParser.WriteUInt64(stream, (ulong)instance.hangpieceid);
			}
		}

		public static byte[] SerializeToBytes(GC_HANGPIECE_EQUIP instance)
		{
			using (global::System.IO.MemoryStream memory = new global::System.IO.MemoryStream())
			{
				Serialize(memory, instance);
				return memory.ToArray();
			}
		}

		/// <summary>
		/// The size prefix lets a reader inside a larger stream know where this message ends,
		/// through DeserializeLengthDelimited.
		/// </summary>
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_HANGPIECE_EQUIP instance)
		{
			byte[] data = SerializeToBytes(instance);
			spb.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
	}
#endregion
}
#endregion Designer generated code
