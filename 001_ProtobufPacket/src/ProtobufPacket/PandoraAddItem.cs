/*
 * Carries an item id and a count as protobuf fields 1 and 2, both varints, and encodes them with
 * ProtocolParser. The deserialize overloads all route to three loops that differ only in where
 * they stop: at end of stream, at a varint length prefix, or at a caller-given byte count.
 * Serialize writes a field only when its has_ flag is set, and only the property setters set those
 * flags. PandoraAddItemList reads each element through DeserializeLengthDelimited and writes each
 * one with Serialize, adding its own length prefix.
 */
using System;
using System.IO;
using ProtobufPacket;
using SilentOrbit.ProtocolBuffers;
namespace ProtobufPacket
{
	[global::System.Serializable]
	public class PandoraAddItem
	{
		/// <summary>
		/// The presence flags start false, so a field that is never assigned is left out of the
		/// output and reads back as 0 with its flag still false.
		/// </summary>
		private bool m_isHave_itemid = false;
		private int m_itemid = default(int);
		private bool m_isHave_itemcount = false;
		private int m_itemcount = default(int);
		public PandoraAddItem()
		{
		}

		public static PandoraAddItem Deserialize(Stream stream)
		{
			PandoraAddItem instance = new PandoraAddItem();
			Deserialize(stream, instance);
			return instance;
		}

		public static PandoraAddItem DeserializeLengthDelimited(Stream stream)
		{
			PandoraAddItem instance = new PandoraAddItem();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static PandoraAddItem DeserializeLength(Stream stream, int length)
		{
			PandoraAddItem instance = new PandoraAddItem();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static PandoraAddItem Deserialize(byte[] buffer)
		{
			PandoraAddItem instance = new PandoraAddItem();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Merges into the given instance: fields present in the buffer overwrite its values, and
		/// the rest stay as they were.
		/// </summary>
		public static PandoraAddItem Deserialize(byte[] buffer, PandoraAddItem instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Tag 8 is field 1 and tag 16 is field 2, both with varint wire type. Each tag fits in one
		/// byte because both field numbers are below 16. A repeated tag overwrites the earlier
		/// value. Reading runs to end of stream, so this loop cannot stop at the end of a message
		/// that is embedded among other data.
		/// </summary>
		public static PandoraAddItem Deserialize(Stream stream, PandoraAddItem instance)
		{
			while(true)
			{
				int num = stream.ReadByte();
				switch(num)
				{
					case -1:
						return instance;
					case 8:
						{
							instance.itemid = (int)ProtocolParser.ReadUInt64(stream);
							continue;
						}
					case 16:
						{
							instance.itemcount = (int)ProtocolParser.ReadUInt64(stream);
							continue;
						}
				}
				// A byte that matches no known tag is decoded as a full key so that the unknown
				// field's value can be skipped according to its wire type.
				Key key = ProtocolParser.ReadKey((byte)num, stream);
				uint field = key.Field;
				if (field == 0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}

		public static PandoraAddItem DeserializeLengthDelimited(Stream stream, PandoraAddItem instance)
		{
			// The limit is absolute: the prefix value plus the stream position right after the
			// prefix was read.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while(true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position != limit)
						throw new System.InvalidOperationException("Read past max limit");
					;
					break;
				}
				else
				{
					int num = stream.ReadByte();
					switch(num)
					{
						// Running out of bytes before the limit throws here, whereas the plain
						// Deserialize treats end of stream as success.
						case -1:
							throw new EndOfStreamException();
						case 8:
							{
								instance.itemid = (int)ProtocolParser.ReadUInt64(stream);
								continue;
							}
						case 16:
							{
								instance.itemcount = (int)ProtocolParser.ReadUInt64(stream);
								continue;
							}
					}
					Key key = ProtocolParser.ReadKey((byte)num, stream);
					uint field = key.Field;
					if (field == 0)
						throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
					ProtocolParser.SkipKey(stream, key);
				}
			}
			return instance;
		}

		public static PandoraAddItem DeserializeLength(Stream stream, int length, PandoraAddItem instance)
		{
			// The caller supplies the length, and the loop must finish exactly at Position +
			// length or it throws.
			long limit = stream.Position + length;
			while(true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position != limit)
						throw new System.InvalidOperationException("Read past max limit");
					;
					break;
				}
				else
				{
					int num = stream.ReadByte();
					switch(num)
					{
						case -1:
							throw new EndOfStreamException();
						case 8:
							{
								instance.itemid = (int)ProtocolParser.ReadUInt64(stream);
								continue;
							}
						case 16:
							{
								instance.itemcount = (int)ProtocolParser.ReadUInt64(stream);
								continue;
							}
					}
					Key key = ProtocolParser.ReadKey((byte)num, stream);
					uint field = key.Field;
					if (field == 0)
						throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
					ProtocolParser.SkipKey(stream, key);
				}
			}
			return instance;
		}

		/// <summary>
		/// Writes each field only if it is flagged present: itemid 3 with itemcount 2 gives 08 03
		/// 10 02, while a fresh instance gives no bytes at all.
		/// </summary>
		public static void Serialize(Stream stream, PandoraAddItem instance)
		{
			if (instance.has_itemid)
			{
				stream.WriteByte(8);
				// The cast sign-extends a negative int to 64 bits, so its varint takes ten bytes.
				ProtocolParser.WriteUInt64(stream, (ulong)instance.itemid);
			}
			if (instance.has_itemcount)
			{
				stream.WriteByte(16);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.itemcount);
			}
		}

		public static byte[] SerializeToBytes(PandoraAddItem instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(Stream stream, PandoraAddItem instance)
		{
			// Serializing to bytes first lets the length be written ahead of them, so the example
			// above becomes 04 08 03 10 02.
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}

		// item
		public bool has_itemid
		{
			get
			{
				return m_isHave_itemid;
			}
		}

		public int itemid
		{
			get
			{
				return m_itemid;
			}
			set
			{
				// Assigning any value, including 0, marks the field present so that Serialize
				// writes it.
				m_itemid = value;
				m_isHave_itemid = true;
			}
		}

		// count
		public bool has_itemcount
		{
			get
			{
				return m_isHave_itemcount;
			}
		}

		public int itemcount
		{
			get
			{
				return m_itemcount;
			}
			set
			{
				m_itemcount = value;
				m_isHave_itemcount = true;
			}
		}
	}

}
