/*
 * Converts a two-float message to and from a protobuf-style byte stream, where posx travels as
 * field 1 and posz as field 2, each as a one-byte tag followed by a four-byte float. Every
 * Deserialize overload ends in one of three loops that differ only in where they stop: end of
 * stream, a varint length prefix, or a caller-given length. The other overloads just create an
 * instance or wrap a byte array in a MemoryStream. Serialize writes both fields, and
 * SerializeLengthDelimited puts the byte count in front of that output.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
[global::System.Serializable]
	public class GC_RT_DEBUG_SYNC_POS
	{

		public static GC_RT_DEBUG_SYNC_POS Deserialize(Stream stream)
		{
			var instance = new GC_RT_DEBUG_SYNC_POS();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static GC_RT_DEBUG_SYNC_POS DeserializeLengthDelimited(Stream stream)
		{
			var instance = new GC_RT_DEBUG_SYNC_POS();
			GC_RT_DEBUG_SYNC_POS.DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static GC_RT_DEBUG_SYNC_POS DeserializeLength(Stream stream, int length)
		{
			var instance = new GC_RT_DEBUG_SYNC_POS();
			GC_RT_DEBUG_SYNC_POS.DeserializeLength(stream, length, instance);
			return instance;
		}

		public static GC_RT_DEBUG_SYNC_POS Deserialize(byte[] buffer)
		{
			var instance = new GC_RT_DEBUG_SYNC_POS();
			using (var ms = new MemoryStream(buffer))
			{
				GC_RT_DEBUG_SYNC_POS.Deserialize(ms, instance);
			}
			return instance;
		}

		public static GC_RT_DEBUG_SYNC_POS Deserialize(byte[] buffer, GC_RT_DEBUG_SYNC_POS instance)
		{
			using (var ms = new MemoryStream(buffer))
			{
				GC_RT_DEBUG_SYNC_POS.Deserialize(ms, instance);
			}
			return instance;
		}

		/// <summary>
		/// Reads tags until ReadByte returns -1, so the message must fill the rest of the stream.
		/// Fields not seen keep whatever value the passed instance already had, and a repeated tag
		/// overwrites the earlier value.
		/// </summary>
		public static GC_RT_DEBUG_SYNC_POS Deserialize(Stream stream, GC_RT_DEBUG_SYNC_POS instance)
		{
			// The reader shares the stream's position with the ReadByte calls below. It is left
			// undisposed, because disposing a BinaryReader closes the underlying stream.
			var reader = new System.IO.BinaryReader(stream);
			while (true)
			{
				int num = stream.ReadByte();
				if(num == -1)
					break;
				// Tag 13 is (1 << 3) | 5 and tag 21 is (2 << 3) | 5, that is fields 1 and 2 with
				// the 32-bit wire type; ReadSingle consumes their four payload bytes.
				switch (num)
				{
				    case 13:
                    {
                        instance.posx = reader.ReadSingle();
					    continue;
                    }
				    case 21:
                    {
                        instance.posz = reader.ReadSingle();
					    continue;
                    }
				}
				// Any other tag is decoded from its first byte plus any further varint bytes, and
				// its payload is then skipped according to its wire type.
				Key key = ProtocolParser.ReadKey((byte)num, stream);
				uint field = key.Field;
				if(field == 0)
					throw new System.Exception("Invalid field id: 0, something went wrong in the stream");

			    ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}
		
		/// <summary>
		/// Expects a varint byte count before the message. The stream must support Position.
		/// </summary>
		public static GC_RT_DEBUG_SYNC_POS DeserializeLengthDelimited(Stream stream, GC_RT_DEBUG_SYNC_POS instance)
		{
			var reader = new System.IO.BinaryReader(stream);
			long limit = ProtocolParser.ReadUInt32(stream);
			// Turns the relative length into an absolute end position; for example, a prefix of 10
			// read when Position reaches 1 gives a limit of 11.
			limit += stream.Position;
			while (true)
			{
				// Stopping exactly at limit is the normal end; passing it means a field's payload
				// ran over the declared length.
				if(stream.Position >= limit)
				{
					if(stream.Position == limit)
						break;
					else
						throw new System.InvalidOperationException("Read past max limit");
				}
                int num = stream.ReadByte();
                // Unlike the unbounded loop, running out of bytes before limit is an error here.
                if(num == -1)
                    throw new EndOfStreamException();
                switch (num)
				{
				    case 13:
                    {
                        instance.posx = reader.ReadSingle();
					    continue;
                    }
				    case 21:
                    {
                        instance.posz = reader.ReadSingle();
					    continue;
                    }
				}
				Key key = ProtocolParser.ReadKey((byte)num, stream);
				uint field = key.Field;
				if(field == 0)
					throw new System.Exception("Invalid field id: 0, something went wrong in the stream");

			    ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}
		
		/// <summary>
		/// Same loop as DeserializeLengthDelimited, but the caller supplies the byte count and no
		/// prefix is read.
		/// </summary>
		public static GC_RT_DEBUG_SYNC_POS DeserializeLength(Stream stream, int length, GC_RT_DEBUG_SYNC_POS instance)
		{
			var reader = new System.IO.BinaryReader(stream);
			long limit = stream.Position + length;
			while (true)
			{
				if(stream.Position >= limit)
				{
					if(stream.Position == limit)
						break;
					else
						throw new System.InvalidOperationException("Read past max limit");
				}
                int num = stream.ReadByte();
                if(num == -1)
                    throw new EndOfStreamException();
                switch (num)
				{
				    case 13:
                    {
                        instance.posx = reader.ReadSingle();
					    continue;
                    }
				    case 21:
                    {
                        instance.posz = reader.ReadSingle();
					    continue;
                    }
				}
				Key key = ProtocolParser.ReadKey((byte)num, stream);
				uint field = key.Field;
				if(field == 0)
					throw new System.Exception("Invalid field id: 0, something went wrong in the stream");

			    ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}
		
		/// <summary>
		/// Writes both fields on every call and ignores has_posx and has_posz, so the output is
		/// always 10 bytes: tag 13, four float bytes, tag 21, four float bytes.
		/// </summary>
		public static void Serialize(Stream stream, GC_RT_DEBUG_SYNC_POS instance)
		{
			var writer = new System.IO.BinaryWriter(stream);
			stream.WriteByte(13); //field id: 1, type: 5
            writer.Write(instance.posx);
			stream.WriteByte(21); //field id: 2, type: 5
            writer.Write(instance.posz);
		}

		public static byte[] SerializeToBytes(GC_RT_DEBUG_SYNC_POS instance)
		{
			using (var ms = new MemoryStream())
			{
				GC_RT_DEBUG_SYNC_POS.Serialize(ms, instance);
				return ms.ToArray();
			}
        }

		/// <summary>
		/// Serializes to a temporary array first so the length is known. With the fixed 10-byte
		/// body the prefix is the single byte 10, giving 11 bytes in all.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, GC_RT_DEBUG_SYNC_POS instance)
		{
			var data = GC_RT_DEBUG_SYNC_POS.SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
	
		/// <summary>
		/// Each value property's setter also raises its has_ flag. Nothing clears the flag, and
		/// Serialize does not consult it.
		/// </summary>
		private bool m_isHave_posx;
		private float m_posx;
		public bool has_posx
		{
			get { return m_isHave_posx; }
		}

		public float posx
		{
			get { return m_posx; }
			set
			{
				m_posx = value;
				m_isHave_posx = true;
			}
		}

		private bool m_isHave_posz;
		private float m_posz;
		public bool has_posz
		{
			get { return m_isHave_posz; }
		}

		public float posz
		{
			get { return m_posz; }
			set
			{
				m_posz = value;
				m_isHave_posz = true;
			}
		}

	}
}
