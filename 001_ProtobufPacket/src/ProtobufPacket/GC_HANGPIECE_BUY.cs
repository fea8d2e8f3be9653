/*
 * Reads and writes a protobuf message whose only field, number 1, holds a nested _HANGPIECE as a
 * length-prefixed block. Every Deserialize overload feeds each key byte to ReadField, which either
 * reads to the end of the stream or stops at a byte limit in DeserializeUntil. On write, Serialize
 * emits the field only when hangpiece is non-null, whatever has_hangpiece says.
 * SerializeLengthDelimited adds the byte count that DeserializeLengthDelimited expects.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using spb = global::SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
#region Messages
	[global::System.Serializable]
	public class GC_HANGPIECE_BUY
	{
		public GC_HANGPIECE_BUY() {}
		
		/// <summary>
		/// The hangpiece setter turns this on, even when it assigns null, and nothing turns it off.
		/// </summary>
		private bool m_isHave_hangpiece = false;
		private _HANGPIECE m_hangpiece = null;
		public _HANGPIECE hangpiece
		{
			get { return m_hangpiece; }
			set
			{ 
				m_hangpiece = value;
				m_isHave_hangpiece = true;
			}
		}
		public bool has_hangpiece { get { return m_isHave_hangpiece; } }

		public static GC_HANGPIECE_BUY Deserialize(global::System.IO.Stream stream)
		{
			return Deserialize(stream, new GC_HANGPIECE_BUY());
		}

		public static GC_HANGPIECE_BUY DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			return DeserializeLengthDelimited(stream, new GC_HANGPIECE_BUY());
		}

		public static GC_HANGPIECE_BUY DeserializeLength(global::System.IO.Stream stream, int length)
		{
			return DeserializeLength(stream, length, new GC_HANGPIECE_BUY());
		}

		public static GC_HANGPIECE_BUY Deserialize(byte[] buffer)
		{
			return Deserialize(buffer, new GC_HANGPIECE_BUY());
		}

		public static GC_HANGPIECE_BUY Deserialize(byte[] buffer, GC_HANGPIECE_BUY instance)
		{
			using (global::System.IO.MemoryStream memory = new global::System.IO.MemoryStream(buffer))
			{
				Deserialize((global::System.IO.Stream)memory, instance);
			}
			return instance;
		}

		/// <summary>
		/// A read of -1 ends the message, so the stream must hold this message alone. Fields
		/// missing from the stream keep the values instance already had.
		/// </summary>
		public static GC_HANGPIECE_BUY Deserialize(global::System.IO.Stream stream, GC_HANGPIECE_BUY instance)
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

		public static GC_HANGPIECE_BUY DeserializeLengthDelimited(global::System.IO.Stream stream, GC_HANGPIECE_BUY instance)
		{
			// The varint length counts from just after itself. A one-byte prefix of 5 at position
			// 0 leaves Position at 1, which gives a limit of 6.
			long limit = spb.ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			return DeserializeUntil(stream, limit, instance);
		}

		public static GC_HANGPIECE_BUY DeserializeLength(global::System.IO.Stream stream, int length, GC_HANGPIECE_BUY instance)
		{
			return DeserializeUntil(stream, stream.Position + length, instance);
		}

		private static GC_HANGPIECE_BUY DeserializeUntil(global::System.IO.Stream stream, long limit, GC_HANGPIECE_BUY instance)
		{
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				ReadField(stream, keyByte, instance);
			}
			// A nested read can run past the limit. Ending anywhere but exactly on it means the
			// declared length and the content disagree.
			if (stream.Position != limit)
				throw new global::System.InvalidOperationException("Read past max limit");
			return instance;
		}

		private static void ReadField(global::System.IO.Stream stream, int keyByte, GC_HANGPIECE_BUY instance)
		{
			// 10 is the protobuf key for field 1 with wire type 2 (length-delimited): (1 << 3) |
			// 2.
			if (keyByte == 10)
			{
				// If field 1 appears again, the existing object is reused rather than replaced.
				if (instance.hangpiece == null)
					instance.hangpiece = _HANGPIECE.DeserializeLengthDelimited(stream);
				else
					_HANGPIECE.DeserializeLengthDelimited(stream, instance.hangpiece);
				return;
			}
			// Any other key, including one longer than a byte, is decoded in full and its payload
			// skipped, so unknown fields do not stop parsing.
			spb.Key key = spb.ProtocolParser.ReadKey((byte)keyByte, stream);
			if (key.Field == 0)
				throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
			spb.ProtocolParser.SkipKey(stream, key);
		}

		public static void Serialize(global::System.IO.Stream stream, GC_HANGPIECE_BUY instance)
		{
			if (instance.hangpiece != null)
			{
				stream.WriteByte(10);
				// The nested message goes to a scratch stream first, because its length must be
				// written before it. GetBuffer can be longer than Length, so only length bytes are
				// copied.
				using (global::System.IO.MemoryStream memory = new global::System.IO.MemoryStream())
				{
					_HANGPIECE.Serialize(memory, instance.hangpiece);
					uint length = (uint)memory.Length;
					spb.ProtocolParser.WriteUInt32(stream, length);
					stream.Write(memory.GetBuffer(), 0, (int)length);
				}
			}
		}

		public static byte[] SerializeToBytes(GC_HANGPIECE_BUY instance)
		{
			using (global::System.IO.MemoryStream memory = new global::System.IO.MemoryStream())
			{
				Serialize(memory, instance);
				return memory.ToArray();
			}
		}

		public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_HANGPIECE_BUY instance)
		{
			byte[] data = SerializeToBytes(instance);
			spb.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
	}
#endregion
}
#endregion Designer generated code
