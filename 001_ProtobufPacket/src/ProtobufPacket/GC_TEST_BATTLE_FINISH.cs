/*
 * Holds a one-field message and converts it to and from the protocol buffers wire format using the
 * SilentOrbit ProtocolParser helpers. Setting winSide also sets has_winSide, and Serialize writes
 * the field only when that flag is set. Every deserializing overload ends in one of three stream
 * loops: read to end of stream, read up to a varint length prefix, or read up to a length the
 * caller gives.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
	[System.Serializable]
	public class GC_TEST_BATTLE_FINISH
	{
		public GC_TEST_BATTLE_FINISH()
		{
		}
		
		#region winSide
		/// <summary>
		/// Decides whether Serialize emits winSide, independent of its value, so an explicit 0 is
		/// still written.
		/// </summary>
		private bool m_isHave_winSide = false;
		private int m_winSide;
		public bool has_winSide
		{
			get{return m_isHave_winSide;}
		}
        public int winSide
		{
			get{return m_winSide;}
			set
			{
				m_winSide = value;
				m_isHave_winSide = true;
			}
		}
		#endregion
		public static GC_TEST_BATTLE_FINISH Deserialize(Stream stream)
		{
			GC_TEST_BATTLE_FINISH instance = new GC_TEST_BATTLE_FINISH();
			Deserialize(stream, instance);
			return instance;
		}

		public static GC_TEST_BATTLE_FINISH DeserializeLengthDelimited(Stream stream)
		{
			GC_TEST_BATTLE_FINISH instance = new GC_TEST_BATTLE_FINISH();
			GC_TEST_BATTLE_FINISH.DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static GC_TEST_BATTLE_FINISH DeserializeLength(Stream stream, int length)
		{
			GC_TEST_BATTLE_FINISH instance = new GC_TEST_BATTLE_FINISH();
			GC_TEST_BATTLE_FINISH.DeserializeLength(stream, length, instance);
			return instance;
		}

		public static GC_TEST_BATTLE_FINISH Deserialize(byte[] buffer)
		{
			GC_TEST_BATTLE_FINISH instance = new GC_TEST_BATTLE_FINISH();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static GC_TEST_BATTLE_FINISH Deserialize(byte[] buffer, GC_TEST_BATTLE_FINISH instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Fills the given instance until the stream ends, and a field that repeats overwrites the
		/// earlier value. Empty input returns the instance unchanged.
		/// </summary>
		public static GC_TEST_BATTLE_FINISH Deserialize(Stream stream, GC_TEST_BATTLE_FINISH instance)
		{
			while(true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				switch(keyByte)
				{
					// Key byte 8 is field 1 with the varint wire type, so winSide 2 arrives as
					// bytes 08 02.
					case 8:
						// The 64-bit varint is truncated to int, so a negative value such as -1,
						// written as 0xFFFFFFFFFFFFFFFF, casts back to -1.
						instance.winSide = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						// Unknown keys are skipped by wire type, and field 0 means the stream is
						// misaligned.
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if (field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}

			return instance;
		}

		public static GC_TEST_BATTLE_FINISH DeserializeLengthDelimited(Stream stream, GC_TEST_BATTLE_FINISH instance)
		{
			// The varint prefix gives the body length, and adding Position turns it into an
			// absolute end offset, so the stream must be seekable.
			long limit = (long)ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while(stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch(keyByte)
				{
					case 8:
						instance.winSide = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if (field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}

			if(stream.Position != limit)
				throw new InvalidOperationException("Read past max limit");
			return instance;
		}

		public static GC_TEST_BATTLE_FINISH DeserializeLength(Stream stream, int length, GC_TEST_BATTLE_FINISH instance)
		{
			// The caller supplies the body length instead of a prefix, for example when a framing
			// layer has already read it.
			long limit = stream.Position + length;
			while(stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch(keyByte)
				{
					case 8:
						instance.winSide = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if (field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}

			// This fires when the last value read crosses the limit and Position ends up past it.
			if(stream.Position != limit)
				throw new InvalidOperationException("Read past max limit");
			return instance;
		}
		
        public static void Serialize(Stream stream, GC_TEST_BATTLE_FINISH instance)
		{
			if (instance.has_winSide) {
				stream.WriteByte(8);
				// The int is widened to 64 bits, so a negative winSide takes ten varint bytes.
				ProtocolParser.WriteUInt64(stream, (ulong)instance.winSide);
			}
		}

		public static byte[] SerializeToBytes(GC_TEST_BATTLE_FINISH instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
	    public static void SerializeLengthDelimited(Stream stream, GC_TEST_BATTLE_FINISH instance)
		{
			// The body is serialized to a buffer first so that its length can be written as the
			// prefix.
			byte[] data = GC_TEST_BATTLE_FINISH.SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
	}
	
}
