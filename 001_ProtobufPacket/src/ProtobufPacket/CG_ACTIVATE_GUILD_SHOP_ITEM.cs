/*
 * Encodes and decodes a message that carries one integer, ShopItemID, as protocol buffer field 1
 * with varint wire type, using the SilentOrbit ProtocolParser helpers. The public Deserialize
 * overloads create or take an instance and pass it to one of three read loops. The loops differ
 * only in where they stop: at the end of the stream, after a varint length prefix, or after a
 * length the caller gives. SerializeLengthDelimited builds on SerializeToBytes, which builds on
 * Serialize.
 */
using System;
using SilentOrbit.ProtocolBuffers;
using System.IO;

namespace ProtobufPacket
{
	[System.Serializable]
	public class CG_ACTIVATE_GUILD_SHOP_ITEM
	{
		/// <summary>
		/// Presence flag that only the ShopItemID setter sets, either by direct assignment or when
		/// a read loop decodes field 1; nothing here clears it.
		/// </summary>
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
		public static CG_ACTIVATE_GUILD_SHOP_ITEM Deserialize(Stream stream)
		{
			CG_ACTIVATE_GUILD_SHOP_ITEM instance = new CG_ACTIVATE_GUILD_SHOP_ITEM();
			Deserialize(stream, instance);
			return instance;
		}
		public static CG_ACTIVATE_GUILD_SHOP_ITEM DeserializeLengthDelimited(Stream stream)
		{
			CG_ACTIVATE_GUILD_SHOP_ITEM instance = new CG_ACTIVATE_GUILD_SHOP_ITEM();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		public static CG_ACTIVATE_GUILD_SHOP_ITEM DeserializeLength(Stream stream, int length)
		{
			CG_ACTIVATE_GUILD_SHOP_ITEM instance = new CG_ACTIVATE_GUILD_SHOP_ITEM();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		public static CG_ACTIVATE_GUILD_SHOP_ITEM Deserialize(byte[] buffer)
		{
			CG_ACTIVATE_GUILD_SHOP_ITEM instance = new CG_ACTIVATE_GUILD_SHOP_ITEM();
			using(var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		public static CG_ACTIVATE_GUILD_SHOP_ITEM Deserialize(byte[] buffer, CG_ACTIVATE_GUILD_SHOP_ITEM instance)
		{
			using(var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		/// <summary>
		/// Reads until the stream ends, so the message must be the last data in the stream; end of
		/// stream at a key byte is the normal exit.
		/// </summary>
		public static CG_ACTIVATE_GUILD_SHOP_ITEM Deserialize(Stream stream, CG_ACTIVATE_GUILD_SHOP_ITEM instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				switch (keyByte)
				{
					// Key byte 8 is (field 1 << 3) | wire type 0. The varint is cut to its low 32
					// bits, so a negative value written as a ten-byte sign-extended varint reads
					// back unchanged.
					case 8:
						instance.ShopItemID = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						// Every other key, including multi-byte keys and field 1 with another wire
						// type, is decoded and skipped; field 0 is invalid in protobuf.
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
		public static CG_ACTIVATE_GUILD_SHOP_ITEM DeserializeLengthDelimited(Stream stream, CG_ACTIVATE_GUILD_SHOP_ITEM instance)
		{
			// The stream must support Position. Example: bytes 03 08 AC 02 from position 0 give
			// length 3, position 1, limit 4.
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
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if (field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			// The last value ran past the declared length.
			if (stream.Position != limit)
				throw new InvalidOperationException("Read past max limit");
			return instance;
		}
		public static CG_ACTIVATE_GUILD_SHOP_ITEM DeserializeLength(Stream stream, int length, CG_ACTIVATE_GUILD_SHOP_ITEM instance)
		{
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

		public static void Serialize(Stream stream, CG_ACTIVATE_GUILD_SHOP_ITEM instance)
		{
			// Written even when has_ShopItemID is false. A value of 300 becomes 08 AC 02: the key,
			// then 0x2C with the continuation bit set, then 0x02.
			stream.WriteByte(8);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.ShopItemID);
		}

		public static byte[] SerializeToBytes(CG_ACTIVATE_GUILD_SHOP_ITEM instance)
		{
			using (var ms = new MemoryStream())
			{
				CG_ACTIVATE_GUILD_SHOP_ITEM.Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(Stream stream, CG_ACTIVATE_GUILD_SHOP_ITEM instance)
		{
			byte[] buffer = CG_ACTIVATE_GUILD_SHOP_ITEM.SerializeToBytes(instance);
			uint _serSize = (uint)buffer.Length;
			ProtocolParser.WriteUInt32(stream, _serSize);
			stream.Write(buffer, 0, buffer.Length);
		}
	}
}
