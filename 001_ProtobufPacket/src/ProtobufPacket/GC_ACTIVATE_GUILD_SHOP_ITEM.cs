/*
 * Encodes and decodes a one-field message, the boolean Succeed, stored as protocol buffer field 1
 * with varint wire type. The read paths and write paths have the same layout as the other messages
 * here. Callers get a new instance or fill their own from a stream, a byte array, a
 * length-prefixed block or a block of a given length. All of these end in a loop that sets Succeed
 * through its setter and skips every other field.
 */
using System;
using SilentOrbit.ProtocolBuffers;
using System.IO;

namespace ProtobufPacket
{
	[System.Serializable]
	public class GC_ACTIVATE_GUILD_SHOP_ITEM
	{
		/// <summary>
		/// True once Succeed has been assigned, whether the value was true or false. So has_Succeed
		/// tells an absent field apart from an explicit false.
		/// </summary>
		private bool m_isHave_Succeed;
		private bool m_Succeed;
		public bool has_Succeed
		{
			get { return m_isHave_Succeed; }
		}
		public bool Succeed
		{
			get
			{
				return m_Succeed;
			}
			set
			{
				m_Succeed = value;
				m_isHave_Succeed = true;
			}
		}
		public static GC_ACTIVATE_GUILD_SHOP_ITEM Deserialize(Stream stream)
		{
			GC_ACTIVATE_GUILD_SHOP_ITEM instance = new GC_ACTIVATE_GUILD_SHOP_ITEM();
			Deserialize(stream, instance);
			return instance;
		}
		public static GC_ACTIVATE_GUILD_SHOP_ITEM DeserializeLengthDelimited(Stream stream)
		{
			GC_ACTIVATE_GUILD_SHOP_ITEM instance = new GC_ACTIVATE_GUILD_SHOP_ITEM();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		public static GC_ACTIVATE_GUILD_SHOP_ITEM DeserializeLength(Stream stream, int length)
		{
			GC_ACTIVATE_GUILD_SHOP_ITEM instance = new GC_ACTIVATE_GUILD_SHOP_ITEM();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		public static GC_ACTIVATE_GUILD_SHOP_ITEM Deserialize(byte[] buffer)
		{
			GC_ACTIVATE_GUILD_SHOP_ITEM instance = new GC_ACTIVATE_GUILD_SHOP_ITEM();
			using(var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		public static GC_ACTIVATE_GUILD_SHOP_ITEM Deserialize(byte[] buffer, GC_ACTIVATE_GUILD_SHOP_ITEM instance)
		{
			using(var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		/// <summary>
		/// A stream that ends before any key leaves Succeed false and has_Succeed false.
		/// </summary>
		public static GC_ACTIVATE_GUILD_SHOP_ITEM Deserialize(Stream stream, GC_ACTIVATE_GUILD_SHOP_ITEM instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				switch (keyByte)
				{
					// Key byte 8 marks field 1. ProtocolParser.ReadBool decodes the varint that
					// follows it.
					case 8:
						instance.Succeed = ProtocolParser.ReadBool(stream);
						continue;
					default:
						// Skipping unknown fields lets a newer sender add fields that this reader
						// ignores.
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
		public static GC_ACTIVATE_GUILD_SHOP_ITEM DeserializeLengthDelimited(Stream stream, GC_ACTIVATE_GUILD_SHOP_ITEM instance)
		{
			// The prefix is a varint. For a true result the block is 02 08 01, so the limit is two
			// bytes past the prefix.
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
						instance.Succeed = ProtocolParser.ReadBool(stream);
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
			// Throws when a value went past the declared length. The extra bytes have already been
			// consumed by then.
			if (stream.Position != limit)
				throw new InvalidOperationException("Read past max limit");
			return instance;
		}
		public static GC_ACTIVATE_GUILD_SHOP_ITEM DeserializeLength(Stream stream, int length, GC_ACTIVATE_GUILD_SHOP_ITEM instance)
		{
			// The caller must have read any framing already, so that Position is at the first key.
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new EndOfStreamException();
				switch (keyByte)
				{
					case 8:
						instance.Succeed = ProtocolParser.ReadBool(stream);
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

		public static void Serialize(Stream stream, GC_ACTIVATE_GUILD_SHOP_ITEM instance)
		{
			// Written without checking has_Succeed, so an unset instance is sent as 08 00 and
			// reads back with has_Succeed true.
			stream.WriteByte(8);
			ProtocolParser.WriteBool(stream, instance.Succeed);
		}

		public static byte[] SerializeToBytes(GC_ACTIVATE_GUILD_SHOP_ITEM instance)
		{
			using (var ms = new MemoryStream())
			{
				GC_ACTIVATE_GUILD_SHOP_ITEM.Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(Stream stream, GC_ACTIVATE_GUILD_SHOP_ITEM instance)
		{
			// SerializeToBytes returns an array of the exact size, so buffer.Length is the true
			// body length.
			byte[] buffer = GC_ACTIVATE_GUILD_SHOP_ITEM.SerializeToBytes(instance);
			uint _serSize = (uint)buffer.Length;
			ProtocolParser.WriteUInt32(stream, _serSize);
			stream.Write(buffer, 0, buffer.Length);
		}
	}
}
