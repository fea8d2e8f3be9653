/*
 * Encodes and decodes a message that holds an optional long, LastVisitTime, as varint field 1, and
 * a repeated nested _GuildShopBuyItem, as field 2 with length-delimited wire type. Each read path
 * first resets LastVisitTime and makes sure the list exists. It then loops over keys, and each
 * field 2 entry hands the stream to _GuildShopBuyItem.DeserializeLengthDelimited. Serialize writes
 * LastVisitTime only when it is present. It writes each list element as its own key, length and
 * body, so an empty list adds no bytes.
 */
using System;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;
using System.IO;

namespace ProtobufPacket
{
	[System.Serializable]
	public class _GuildShopBuyInfo
	{
		private bool m_isHave_LastVisitTime;
		private long m_LastVisitTime;
		public bool has_LastVisitTime
		{
			get { return m_isHave_LastVisitTime; }
		}
		public long LastVisitTime
		{
			get
			{
				return m_LastVisitTime;
			}
			set
			{
				m_LastVisitTime = value;
				m_isHave_LastVisitTime = true;
			}
		}
		private bool m_isHave_BoughtItems;
		/// <summary>
		/// Starts as an empty list, but its presence flag stays false until the setter runs.
		/// </summary>
		private List<_GuildShopBuyItem> m_BoughtItems = new List<_GuildShopBuyItem>();
		public bool has_BoughtItems
		{
			get { return m_isHave_BoughtItems; }
		}
		public List<_GuildShopBuyItem> BoughtItems
		{
			get
			{
				return m_BoughtItems;
			}
			set
			{
				m_BoughtItems = value;
				m_isHave_BoughtItems = true;
			}
		}
		public static _GuildShopBuyInfo Deserialize(Stream stream)
		{
			_GuildShopBuyInfo instance = new _GuildShopBuyInfo();
			Deserialize(stream, instance);
			return instance;
		}
		public static _GuildShopBuyInfo DeserializeLengthDelimited(Stream stream)
		{
			_GuildShopBuyInfo instance = new _GuildShopBuyInfo();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		public static _GuildShopBuyInfo DeserializeLength(Stream stream, int length)
		{
			_GuildShopBuyInfo instance = new _GuildShopBuyInfo();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		public static _GuildShopBuyInfo Deserialize(byte[] buffer)
		{
			_GuildShopBuyInfo instance = new _GuildShopBuyInfo();
			using(var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		public static _GuildShopBuyInfo Deserialize(byte[] buffer, _GuildShopBuyInfo instance)
		{
			using(var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		public static _GuildShopBuyInfo Deserialize(Stream stream, _GuildShopBuyInfo instance)
		{
			// The reset goes through the setter, so every decoded instance reports
			// has_LastVisitTime true and will write field 1 again when serialized.
			instance.LastVisitTime = (long)0;
			// The list is replaced only when a caller has set it to null. Items are appended and
			// never cleared, so decoding twice into one instance gathers the items of both
			// messages.
			if(instance.BoughtItems == null)
				instance.BoughtItems = new List<_GuildShopBuyItem>();
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				switch (keyByte)
				{
					case 8:
						// The value goes through ulong and back to long, so a negative time keeps
						// its value across a round trip.
						instance.LastVisitTime = (long)ProtocolParser.ReadUInt64(stream);
						continue;
					// Key byte 18 is (field 2 << 3) | wire type 2. The nested reader consumes its
					// own length prefix and body, and adds one item per occurrence of the key.
					case 18:
						instance.BoughtItems.Add(_GuildShopBuyItem.DeserializeLengthDelimited(stream));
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
		public static _GuildShopBuyInfo DeserializeLengthDelimited(Stream stream, _GuildShopBuyInfo instance)
		{
			instance.LastVisitTime = (long)0;
			if(instance.BoughtItems == null)
				instance.BoughtItems = new List<_GuildShopBuyItem>();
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
						instance.LastVisitTime = (long)ProtocolParser.ReadUInt64(stream);
						continue;
					case 18:
						instance.BoughtItems.Add(_GuildShopBuyItem.DeserializeLengthDelimited(stream));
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
			// A nested item whose length runs past this message's limit is detected only here,
			// after it has been read.
			if (stream.Position != limit)
				throw new InvalidOperationException("Read past max limit");
			return instance;
		}
		public static _GuildShopBuyInfo DeserializeLength(Stream stream, int length, _GuildShopBuyInfo instance)
		{
			instance.LastVisitTime = (long)0;
			if(instance.BoughtItems == null)
				instance.BoughtItems = new List<_GuildShopBuyItem>();
			// The length covers this message's keys and nested bodies, but not any prefix before
			// it.
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new EndOfStreamException();
				switch (keyByte)
				{
					case 8:
						instance.LastVisitTime = (long)ProtocolParser.ReadUInt64(stream);
						continue;
					case 18:
						instance.BoughtItems.Add(_GuildShopBuyItem.DeserializeLengthDelimited(stream));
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

		public static void Serialize(Stream stream, _GuildShopBuyInfo instance)
		{
			// Only a value set through the setter or by a read path is written; a new instance
			// omits field 1.
			if(instance.has_LastVisitTime)
			{
				stream.WriteByte(8);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.LastVisitTime);
			}
			if (instance.BoughtItems != null)
			{
				foreach (var item in instance.BoughtItems)
				{
					stream.WriteByte(18);
					// Each item is buffered so that its size can be written before its bytes.
					using (var msBytes = new MemoryStream())
					{
						_GuildShopBuyItem.Serialize(msBytes, item);
						uint _size = (uint)msBytes.Length;
						ProtocolParser.WriteUInt32(stream, _size);
						// GetBuffer returns the stream's internal array, which can be longer than
						// the data written. Copying only _size bytes keeps unused capacity off the
						// wire.
						stream.Write(msBytes.GetBuffer(), 0, (int)_size);
					}
				}
			}
		}

		public static byte[] SerializeToBytes(_GuildShopBuyInfo instance)
		{
			using (var ms = new MemoryStream())
			{
				_GuildShopBuyInfo.Serialize(ms, instance);
				// ToArray copies exactly Length bytes, unlike GetBuffer.
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(Stream stream, _GuildShopBuyInfo instance)
		{
			// The body is buffered so the prefix holds its full size, including each nested key,
			// length and item.
			byte[] buffer = _GuildShopBuyInfo.SerializeToBytes(instance);
			uint _serSize = (uint)buffer.Length;
			ProtocolParser.WriteUInt32(stream, _serSize);
			stream.Write(buffer, 0, buffer.Length);
		}
	}
}
