/*
 * Encodes and decodes a protobuf message with two int fields: heroId (field 2) and hangpieceid
 * (field 3), both sent as varints. The setters record presence in flags, and Serialize consults
 * those flags, so only assigned fields reach the wire. The public Deserialize overloads send every
 * key byte to ReadField, either until end of stream or until a byte limit checked by
 * DeserializeUntil. The byte-array and length-prefixed writers wrap Serialize.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using spb = global::SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
#region Messages
	[global::System.Serializable]
	public class GC_HANGPIECE_UNLOAD
	{
		public GC_HANGPIECE_UNLOAD() {}
		
		/// <summary>
		/// Set only by the heroId setter and never reset, so one assignment keeps the field in
		/// every later Serialize.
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

		public static GC_HANGPIECE_UNLOAD Deserialize(global::System.IO.Stream stream)
		{
			return Deserialize(stream, new GC_HANGPIECE_UNLOAD());
		}

		public static GC_HANGPIECE_UNLOAD DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			return DeserializeLengthDelimited(stream, new GC_HANGPIECE_UNLOAD());
		}

		public static GC_HANGPIECE_UNLOAD DeserializeLength(global::System.IO.Stream stream, int length)
		{
			return DeserializeLength(stream, length, new GC_HANGPIECE_UNLOAD());
		}

		public static GC_HANGPIECE_UNLOAD Deserialize(byte[] buffer)
		{
			return Deserialize(buffer, new GC_HANGPIECE_UNLOAD());
		}

		public static GC_HANGPIECE_UNLOAD Deserialize(byte[] buffer, GC_HANGPIECE_UNLOAD instance)
		{
			using (global::System.IO.MemoryStream memory = new global::System.IO.MemoryStream(buffer))
			{
				Deserialize((global::System.IO.Stream)memory, instance);
			}
			return instance;
		}

		/// <summary>
		/// The values are filled into the given instance, so reusing an instance keeps any field
		/// this stream does not carry.
		/// </summary>
		public static GC_HANGPIECE_UNLOAD Deserialize(global::System.IO.Stream stream, GC_HANGPIECE_UNLOAD instance)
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

		public static GC_HANGPIECE_UNLOAD DeserializeLengthDelimited(global::System.IO.Stream stream, GC_HANGPIECE_UNLOAD instance)
		{
			// The limit is absolute. A prefix of 3 read when Position reaches 10 means the message
			// must end at 13.
			long limit = spb.ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			return DeserializeUntil(stream, limit, instance);
		}

		public static GC_HANGPIECE_UNLOAD DeserializeLength(global::System.IO.Stream stream, int length, GC_HANGPIECE_UNLOAD instance)
		{
			return DeserializeUntil(stream, stream.Position + length, instance);
		}

		private static GC_HANGPIECE_UNLOAD DeserializeUntil(global::System.IO.Stream stream, long limit, GC_HANGPIECE_UNLOAD instance)
		{
			// Reading stops once Position reaches the limit, so bytes after it are left for the
			// caller.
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

		private static void ReadField(global::System.IO.Stream stream, int keyByte, GC_HANGPIECE_UNLOAD instance)
		{
			switch (keyByte)
			{
				// 16 and 24 are the one-byte keys for fields 2 and 3 with wire type 0, the field
				// number shifted left by three.
				case 16:
					instance.heroId = (int)spb.ProtocolParser.ReadUInt64(stream);
					return;
				case 24:
					instance.hangpieceid = (int)spb.ProtocolParser.ReadUInt64(stream);
					return;
			}
			// Other keys are decoded in full and skipped so unknown fields pass through
			// harmlessly. A zero field number means the stream is out of step.
			spb.Key key = spb.ProtocolParser.ReadKey((byte)keyByte, stream);
			if (key.Field == 0)
				throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
			spb.ProtocolParser.SkipKey(stream, key);
		}

		public static void Serialize(global::System.IO.Stream stream, GC_HANGPIECE_UNLOAD instance)
		{
			if (instance.has_heroId)
			{
				// Casting int to ulong sign-extends, so negative ids take ten varint bytes. A
				// positive id such as 300 takes two bytes (0xAC 0x02).
				stream.WriteByte(16);
				spb.ProtocolParser.WriteUInt64(stream, (ulong)instance.heroId);
			}
			if (instance.has_hangpieceid)
			{
				stream.WriteByte(24);
				spb.ProtocolParser.WriteUInt64(stream, (ulong)instance.hangpieceid);
			}
		}

		public static byte[] SerializeToBytes(GC_HANGPIECE_UNLOAD instance)
		{
			using (global::System.IO.MemoryStream memory = new global::System.IO.MemoryStream())
			{
				Serialize(memory, instance);
				// ToArray copies only the written bytes, unlike GetBuffer.
				return memory.ToArray();
			}
		}

		public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_HANGPIECE_UNLOAD instance)
		{
			byte[] data = SerializeToBytes(instance);
			spb.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
	}
#endregion
}
#endregion Designer generated code
