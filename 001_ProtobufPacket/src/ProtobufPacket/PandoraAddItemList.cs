/*
 * Wraps a repeated field 1 of PandoraAddItem messages and encodes it with ProtocolParser. Reading
 * collects each embedded message by handing the stream to
 * PandoraAddItem.DeserializeLengthDelimited, which consumes exactly one length-prefixed element
 * and then returns control to this loop. Writing emits, for each element, tag 10, then the
 * element's byte length, then its bytes, so reading and writing mirror each other. The list object
 * is shared: deserializing appends to whatever the instance's list already holds.
 */
using System;
using System.Collections.Generic;
using System.IO;
using ProtobufPacket;
using SilentOrbit.ProtocolBuffers;
namespace ProtobufPacket
{
	[global::System.Serializable]
	public class PandoraAddItemList
	{
		/// <summary>
		/// Only the itemList setter sets this flag. Deserialization adds elements through the
		/// getter, so the flag stays false unless the list was null and had to be replaced.
		/// Serialize does not look at this flag.
		/// </summary>
		private bool m_isHave_itemList = false;
		/// <summary>
		/// The list starts empty, so a fresh instance serializes to zero bytes and deserializing
		/// empty input yields an empty list.
		/// </summary>
		private List<ProtobufPacket.PandoraAddItem> m_itemList = new List<ProtobufPacket.PandoraAddItem>();
		public PandoraAddItemList()
		{
		}

		public static PandoraAddItemList Deserialize(Stream stream)
		{
			PandoraAddItemList instance = new PandoraAddItemList();
			Deserialize(stream, instance);
			return instance;
		}

		public static PandoraAddItemList DeserializeLengthDelimited(Stream stream)
		{
			PandoraAddItemList instance = new PandoraAddItemList();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static PandoraAddItemList DeserializeLength(Stream stream, int length)
		{
			PandoraAddItemList instance = new PandoraAddItemList();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static PandoraAddItemList Deserialize(byte[] buffer)
		{
			PandoraAddItemList instance = new PandoraAddItemList();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Elements read from the buffer are appended after the ones already in the instance's
		/// list.
		/// </summary>
		public static PandoraAddItemList Deserialize(byte[] buffer, PandoraAddItemList instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static PandoraAddItemList Deserialize(Stream stream, PandoraAddItemList instance)
		{
			// This handles a caller having set itemList to null; assigning the list through the
			// setter also sets has_itemList.
			if(instance.itemList == null)
				instance.itemList = new List<ProtobufPacket.PandoraAddItem>();
			while(true)
			{
				int num = stream.ReadByte();
				switch(num)
				{
					case -1:
						return instance;
					// Tag 10 is field 1 with wire type 2 (1 << 3 | 2), which marks a
					// length-delimited embedded message.
					case 10:
						{
							// The element reader stops at its own length prefix, so this loop
							// resumes right after the element; if the element's bytes run short,
							// it throws EndOfStreamException.
							instance.itemList.Add(ProtobufPacket.PandoraAddItem.DeserializeLengthDelimited(stream));
							continue;
						}
				}
				Key key = ProtocolParser.ReadKey((byte)num, stream);
				uint field = key.Field;
				if (field == 0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}

		public static PandoraAddItemList DeserializeLengthDelimited(Stream stream, PandoraAddItemList instance)
		{
			if(instance.itemList == null)
				instance.itemList = new List<ProtobufPacket.PandoraAddItem>();
			// The limit is the prefix value plus the position after the prefix, and it bounds the
			// whole list, including each element's own prefix.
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
						case -1:
							throw new EndOfStreamException();
						case 10:
							{
								instance.itemList.Add(ProtobufPacket.PandoraAddItem.DeserializeLengthDelimited(stream));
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

		public static PandoraAddItemList DeserializeLength(Stream stream, int length, PandoraAddItemList instance)
		{
			if(instance.itemList == null)
				instance.itemList = new List<ProtobufPacket.PandoraAddItem>();
			long limit = stream.Position + length;
			while(true)
			{
				if (stream.Position >= limit)
				{
					// An element whose declared length reaches past this list's limit leaves
					// Position beyond the limit, and that case ends up here.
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
						case 10:
							{
								instance.itemList.Add(ProtobufPacket.PandoraAddItem.DeserializeLengthDelimited(stream));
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

		public static void Serialize(Stream stream, PandoraAddItemList instance)
		{
			if(instance.itemList != null)
			{
				foreach(ProtobufPacket.PandoraAddItem element in instance.itemList)
				{
					// Each element gets its own tag, so an empty list writes nothing and a list of
					// n items writes n tagged records.
					stream.WriteByte(10);
					using(var ms = new MemoryStream())
					{
						// The element is serialized to a scratch stream first because its length
						// has to be written before its bytes. An element with itemid 3 and
						// itemcount 2 becomes the record 0A 04 08 03 10 02.
						ProtobufPacket.PandoraAddItem.Serialize(ms, element);
						uint des_length = (uint)ms.Length;
						ProtocolParser.WriteUInt32(stream, des_length);
						// GetBuffer returns the scratch stream's backing array, which can be
						// larger than the content, so only des_length bytes are copied.
						stream.Write(ms.GetBuffer(), 0, (int)des_length);
					}
				}
			}
		}

		public static byte[] SerializeToBytes(PandoraAddItemList instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(Stream stream, PandoraAddItemList instance)
		{
			// This prefix covers the entire list encoding, including every element's tag and
			// length.
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}

		public bool has_itemList
		{
			get
			{
				return m_isHave_itemList;
			}
		}

		public List<ProtobufPacket.PandoraAddItem> itemList
		{
			get
			{
				return m_itemList;
			}
			set
			{
				// The setter stores the caller's list reference itself, so later appends during
				// deserialization and later writes act on that same list.
				m_itemList = value;
				m_isHave_itemList = true;
			}
		}
	}

}
