/*
 * Encodes and decodes a two-integer message: ShopItemID as field 1 and Count as field 2, both
 * varints. Every Deserialize overload fills an instance through one of three loops, which end at
 * end of stream, after a varint length prefix, or after a length the caller gives. Each loop
 * accepts the fields in any order. A field that appears twice keeps the last value, because the
 * setter overwrites it. Serialize always writes both fields, and the two outer serializers wrap
 * it.
 */
using System;
using SilentOrbit.ProtocolBuffers;
using System.IO;

namespace ProtobufPacket
{
	[System.Serializable]
	public class CG_BUY_GUILD_SHOP_ITEM
	{
		private bool m_isHave_ShopItemID;
		private int m_ShopItemID;
		public bool has_ShopItemID
		{
			get { return m_isHave_ShopItemID; }
		}
		public int ShopItemID
		{
			get
			{
				return m_ShopItemID;
			}
			set
			{
				m_ShopItemID = value;
				m_isHave_ShopItemID = true;
			}
		}
		/// <summary>
		/// Like m_isHave_ShopItemID, this is set only by the Count setter and never reset.
		/// </summary>
		private bool m_isHave_Count;
		private int m_Count;
		public bool has_Count
		{
			get { return m_isHave_Count; }
		}
		public int Count
		{
			get
			{
				return m_Count;
			}
			set
			{
				m_Count = value;
				m_isHave_Count = true;
			}
		}
		public static CG_BUY_GUILD_SHOP_ITEM Deserialize(Stream stream)
		{
			CG_BUY_GUILD_SHOP_ITEM instance = new CG_BUY_GUILD_SHOP_ITEM();
			Deserialize(stream, instance);
			return instance;
		}
		public static CG_BUY_GUILD_SHOP_ITEM DeserializeLengthDelimited(Stream stream)
		{
			CG_BUY_GUILD_SHOP_ITEM instance = new CG_BUY_GUILD_SHOP_ITEM();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		public static CG_BUY_GUILD_SHOP_ITEM DeserializeLength(Stream stream, int length)
		{
			CG_BUY_GUILD_SHOP_ITEM instance = new CG_BUY_GUILD_SHOP_ITEM();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		public static CG_BUY_GUILD_SHOP_ITEM Deserialize(byte[] buffer)
		{
			CG_BUY_GUILD_SHOP_ITEM instance = new CG_BUY_GUILD_SHOP_ITEM();
			using(var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		/// <summary>
		/// Fills an instance the caller already has. Fields that are absent from the buffer keep
		/// their earlier values and presence flags.
		/// </summary>
		public static CG_BUY_GUILD_SHOP_ITEM Deserialize(byte[] buffer, CG_BUY_GUILD_SHOP_ITEM instance)
		{
			using(var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		public static CG_BUY_GUILD_SHOP_ITEM Deserialize(Stream stream, CG_BUY_GUILD_SHOP_ITEM instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				switch (keyByte)
				{
					case 8:
						instance.ShopItemID = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					// Key byte 16 is (field 2 << 3) | wire type 0. Its varint is cut to 32 bits,
					// as field 1 is.
					case 16:
						instance.Count = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						// Field number 0 cannot occur in a valid key, so the stream is treated as
						// corrupt and no skip is tried.
						if (field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			return instance;
		}
		public static CG_BUY_GUILD_SHOP_ITEM DeserializeLengthDelimited(Stream stream, CG_BUY_GUILD_SHOP_ITEM instance)
		{
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new EndOfStreamException();
				switch (keyByte)
				{
					case 8:
						instance.ShopItemID = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.Count = (int)ProtocolParser.ReadUInt64(stream);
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
			if (stream.Position != limit)
				throw new InvalidOperationException("Read past max limit");
			return instance;
		}
		public static CG_BUY_GUILD_SHOP_ITEM DeserializeLength(Stream stream, int length, CG_BUY_GUILD_SHOP_ITEM instance)
		{
			// Unlike DeserializeLengthDelimited, the bound comes from the caller and no prefix is
			// read. A length of 0 leaves the instance untouched.
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new EndOfStreamException();
				switch (keyByte)
				{
					case 8:
						instance.ShopItemID = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.Count = (int)ProtocolParser.ReadUInt64(stream);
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
			// Only an overshoot reaches this line, because the loop runs while Position < limit.
			if (stream.Position != limit)
				throw new InvalidOperationException("Read past max limit");
			return instance;
		}

		public static void Serialize(Stream stream, CG_BUY_GUILD_SHOP_ITEM instance)
		{
			// Fields are written in ascending order with no presence check. ShopItemID 5 with
			// Count 2 gives 08 05 10 02; unset fields are written as 0.
			stream.WriteByte(8);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.ShopItemID);
			stream.WriteByte(16);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.Count);
		}

		public static byte[] SerializeToBytes(CG_BUY_GUILD_SHOP_ITEM instance)
		{
			using (var ms = new MemoryStream())
			{
				CG_BUY_GUILD_SHOP_ITEM.Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(Stream stream, CG_BUY_GUILD_SHOP_ITEM instance)
		{
			// The body is buffered first so that its length can be written as a varint before it.
			// The example above becomes 04 08 05 10 02.
			byte[] buffer = CG_BUY_GUILD_SHOP_ITEM.SerializeToBytes(instance);
			uint _serSize = (uint)buffer.Length;
			ProtocolParser.WriteUInt32(stream, _serSize);
			stream.Write(buffer, 0, buffer.Length);
		}
	}
}
