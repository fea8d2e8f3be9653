/*
 * Encodes and decodes a single-field message holding one 64-bit owner identifier in the protocol
 * buffers wire format through ProtocolParser. Serialize always writes field 1, so a decoded copy
 * of any serialized instance reports has_SpaceOwnerGuid true even when the value is 0. The three
 * stream readers share one switch and differ only in the stopping rule: end of stream, a varint
 * length prefix, or a caller-supplied byte count. The byte-array and instance-less overloads
 * create or wrap a MemoryStream and delegate. A repeated field 1 in the input overwrites the
 * earlier value, so the last one wins.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
	[Serializable]
	public class CG_SOCIALSPACE_CARDVIEW
	{
		public CG_SOCIALSPACE_CARDVIEW()
		{
		}
		
		
		/// <summary>
		/// Becomes true only through the SpaceOwnerGuid setter, which every reader calls when field
		/// 1 appears.
		/// </summary>
		private bool m_isHave_SpaceOwnerGuid = false;
		private UInt64 m_SpaceOwnerGuid;
		
		/// <summary>
		/// Deserialize the instance from the stream
		/// </summary>
		public static CG_SOCIALSPACE_CARDVIEW Deserialize(System.IO.Stream stream)
		{
			CG_SOCIALSPACE_CARDVIEW instance = new CG_SOCIALSPACE_CARDVIEW();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static CG_SOCIALSPACE_CARDVIEW DeserializeLengthDelimited(System.IO.Stream stream)
		{
			CG_SOCIALSPACE_CARDVIEW instance = new CG_SOCIALSPACE_CARDVIEW();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static CG_SOCIALSPACE_CARDVIEW DeserializeLength(System.IO.Stream stream, int length)
		{
			CG_SOCIALSPACE_CARDVIEW instance = new CG_SOCIALSPACE_CARDVIEW();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static CG_SOCIALSPACE_CARDVIEW Deserialize(byte[] buffer)
		{
				CG_SOCIALSPACE_CARDVIEW instance = new CG_SOCIALSPACE_CARDVIEW();
				using (var ms = new System.IO.MemoryStream(buffer))
					Deserialize(ms, instance);
				return instance;
		}
		
		public static CG_SOCIALSPACE_CARDVIEW Deserialize(byte[] buffer, CG_SOCIALSPACE_CARDVIEW instance)
		{
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Treats end of stream as the end of the message, so the stream must hold exactly one
		/// message with nothing after it.
		/// </summary>
		public static CG_SOCIALSPACE_CARDVIEW Deserialize(System.IO.Stream stream, CG_SOCIALSPACE_CARDVIEW instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				switch (keyByte)
				{
					// Key byte 8 is field 1 shifted left three bits, combined with varint wire
					// type 0.
					case 8:
						instance.SpaceOwnerGuid = ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						// Unknown field keys are decoded and their values skipped, so input
						// carrying extra fields still parses.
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
		
		public static CG_SOCIALSPACE_CARDVIEW DeserializeLengthDelimited(System.IO.Stream stream, CG_SOCIALSPACE_CARDVIEW instance)
		{
			// The limit is the byte count in the varint prefix plus the position just after the
			// prefix.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true)
			{
				// Stopping exactly at the limit ends the message; going beyond it means a value
				// straddled the boundary.
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					throw new InvalidOperationException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch (keyByte)
				{
					case 8:
						instance.SpaceOwnerGuid = ProtocolParser.ReadUInt64(stream);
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
			
			return instance;
		}

		public static CG_SOCIALSPACE_CARDVIEW DeserializeLength(System.IO.Stream stream, int length, CG_SOCIALSPACE_CARDVIEW instance)
		{
            // Same loop as the prefixed form, but the byte count comes from the caller and no
            // prefix is read from the stream.
            long limit = stream.Position + length;
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					throw new InvalidOperationException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch (keyByte)
				{
					case 8:
						instance.SpaceOwnerGuid = ProtocolParser.ReadUInt64(stream);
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
			
			return instance;
		}

		public static void Serialize(System.IO.Stream stream, CG_SOCIALSPACE_CARDVIEW instance)
		{
			
			// Written even when never set, so a default instance serializes to 08 00: the key,
			// then the varint for 0.
			stream.WriteByte(8);
				ProtocolParser.WriteUInt64(stream, instance.SpaceOwnerGuid);
		}
		
		public static byte[] SerializeToBytes(CG_SOCIALSPACE_CARDVIEW instance)
		{
			using (var ms = new System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(System.IO.Stream stream, CG_SOCIALSPACE_CARDVIEW instance)
		{
			// Buffering first lets the varint length come before the body, so a default instance
			// gives 02 08 00.
			var data = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
	
		public bool has_SpaceOwnerGuid
		{
			get
			{
				return m_isHave_SpaceOwnerGuid;
			}
		}
		public UInt64 SpaceOwnerGuid
		{
			get
			{
				return m_SpaceOwnerGuid;
			}
			set
			{
				m_SpaceOwnerGuid = value;
				m_isHave_SpaceOwnerGuid = true;
			}
		}
	}
}
