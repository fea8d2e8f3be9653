/*
 * Holds four integer fields, each paired with a presence flag, and converts them to and from
 * protocol buffer wire format using the SilentOrbit ProtocolParser helpers. Every setter records
 * presence, and Serialize writes only fields whose flag is set, so presence rather than value
 * decides what goes on the wire. The three stream readers share one key/value loop and differ only
 * in where the message ends: at the end of the stream, after a varint length prefix, or after a
 * byte count from the caller. The other overloads create an instance or wrap a buffer and delegate
 * to them.
 */
#pragma warning disable 1591, 0612, 3021

using System;
using SilentOrbit.ProtocolBuffers;
using System.IO;

namespace ProtobufPacket
{
	[global::System.Serializable]
	public class CG_PANDORA_QUARTZ_GIFT {
		/// <summary>
		/// Each m_isHave_ flag turns true only through the matching setter and is never cleared, so
		/// once a field is set it is serialized on every later call.
		/// </summary>
		private bool m_isHave_itemID;
		private int m_itemID;
		private bool m_isHave_slotType;
		private int m_slotType;
		private bool m_isHave_quartzClassID;
		private int m_quartzClassID;
		private bool m_isHave_useCount;
		private int m_useCount;

		public CG_PANDORA_QUARTZ_GIFT()
		{
		}

		public static CG_PANDORA_QUARTZ_GIFT Deserialize(Stream stream)
		{
			var instance = new CG_PANDORA_QUARTZ_GIFT();
			CG_PANDORA_QUARTZ_GIFT.Deserialize(stream, instance);
			return instance;
		}

		public static CG_PANDORA_QUARTZ_GIFT DeserializeLengthDelimited(Stream stream)
		{
			CG_PANDORA_QUARTZ_GIFT instance = new CG_PANDORA_QUARTZ_GIFT();
			CG_PANDORA_QUARTZ_GIFT.DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static CG_PANDORA_QUARTZ_GIFT DeserializeLength(Stream stream, int length)
		{
			CG_PANDORA_QUARTZ_GIFT instance = new CG_PANDORA_QUARTZ_GIFT();
			CG_PANDORA_QUARTZ_GIFT.DeserializeLength(stream, length, instance);
			return instance;
		}

		public static CG_PANDORA_QUARTZ_GIFT Deserialize(byte[] buffer)
		{
			CG_PANDORA_QUARTZ_GIFT instance = new CG_PANDORA_QUARTZ_GIFT();
			using (var ms = new MemoryStream(buffer))
				CG_PANDORA_QUARTZ_GIFT.Deserialize(ms, instance);
			return instance;
		}

		public static CG_PANDORA_QUARTZ_GIFT Deserialize(byte[] buffer, CG_PANDORA_QUARTZ_GIFT instance)
		{
			using (var ms = new MemoryStream(buffer))
				CG_PANDORA_QUARTZ_GIFT.Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Reads key/value pairs until ReadByte returns -1. A repeated field overwrites the earlier
		/// value, so the last occurrence wins, and itemID keeps any value the instance already held
		/// if the input lacks it.
		/// </summary>
		public static CG_PANDORA_QUARTZ_GIFT Deserialize(Stream stream, CG_PANDORA_QUARTZ_GIFT instance)
		{
			// These defaults go through the setters, so after any read slotType, quartzClassID and
			// useCount report has_ true and Serialize writes them back even when the input never
			// contained them.
			instance.slotType = -1;
			instance.quartzClassID = -1;
			instance.useCount = 1;
			while (true)
			{
				// Single-byte keys are matched directly. Each is the field number shifted left
				// three bits with wire type 0 (varint), so 8, 16, 24 and 32 are fields 1 to 4.
				int key = stream.ReadByte();
				switch (key)
				{
					case -1:
						return instance;
					case 8:
						// The varint is read as 64 bits and truncated. A negative int that
						// Serialize wrote sign-extended, such as -1 written as 0xFFFFFFFFFFFFFFFF,
						// casts back to -1.
						instance.itemID = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.slotType = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.quartzClassID = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 32:
						instance.useCount = (int)ProtocolParser.ReadUInt64(stream);
						continue;
				}
				// Any other byte starts a key that ReadKey decodes, possibly over several bytes.
				// Unknown fields are then skipped by SkipKey according to their wire type rather
				// than rejected.
				var field = ProtocolParser.ReadKey((byte)key, stream);
				if (field.Field == 0)
					throw new Exception("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, field);
			}
		}

		public static CG_PANDORA_QUARTZ_GIFT DeserializeLengthDelimited(Stream stream, CG_PANDORA_QUARTZ_GIFT instance)
		{
			instance.slotType = -1;
			instance.quartzClassID = -1;
			instance.useCount = 1;
			// The length prefix counts bytes after itself. A prefix byte 0x05 read at position 0
			// leaves Position at 1, so the end is 6. The stream must support Position.
			long length = ProtocolParser.ReadUInt32(stream);
			length += stream.Position;
			while (stream.Position < length)
			{
				int key = stream.ReadByte();
				if (key == -1)
					throw new EndOfStreamException();
				switch (key)
				{
					case 8:
						instance.itemID = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.slotType = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.quartzClassID = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 32:
						instance.useCount = (int)ProtocolParser.ReadUInt64(stream);
						continue;
				}
				var field = ProtocolParser.ReadKey((byte)key, stream);
				if (field.Field == 0)
					throw new Exception("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, field);
			}
			// The loop stops once Position reaches the end, so a value that straddles the boundary
			// leaves Position past it and is reported here.
			if (stream.Position != length)
				throw new InvalidOperationException("Read past max limit");
			return instance;
		}

		public static CG_PANDORA_QUARTZ_GIFT DeserializeLength(Stream stream, int length, CG_PANDORA_QUARTZ_GIFT instance)
		{
			instance.slotType = -1;
			instance.quartzClassID = -1;
			instance.useCount = 1;
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int key = stream.ReadByte();
				if (key == -1)
					throw new EndOfStreamException();
				switch (key)
				{
					case 8:
						instance.itemID = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.slotType = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.quartzClassID = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 32:
						instance.useCount = (int)ProtocolParser.ReadUInt64(stream);
						continue;
				}
				var field = ProtocolParser.ReadKey((byte)key, stream);
				if (field.Field == 0)
					throw new Exception("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, field);
			}
			if (stream.Position != limit)
				throw new InvalidOperationException("Read past max limit");
			return instance;
		}
		
		/// <summary>
		/// Writes the set fields in field-number order, each as a one-byte key followed by a
		/// varint. A freshly constructed instance has no flags set and produces no bytes.
		/// </summary>
		public static void Serialize(Stream stream, CG_PANDORA_QUARTZ_GIFT instance)
		{
			if (instance.has_itemID)
			{
				stream.WriteByte(8);
				// Casting to ulong sign-extends negatives, so a negative value takes ten varint
				// bytes.
				ProtocolParser.WriteUInt64(stream, (ulong)instance.itemID);
			}
			if (instance.has_slotType)
			{
				stream.WriteByte(16);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.slotType);
			}
			if (instance.has_quartzClassID)
			{
				stream.WriteByte(24);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.quartzClassID);
			}
			if (instance.has_useCount)
			{
				stream.WriteByte(32);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.useCount);
			}
		}

		public static byte[] SerializeToBytes(CG_PANDORA_QUARTZ_GIFT instance)
		{
			using (var ms = new MemoryStream())
			{
				CG_PANDORA_QUARTZ_GIFT.Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		/// <summary>
		/// Encodes to an array first because the varint length prefix must come before the body,
		/// and its value is known only after encoding.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, CG_PANDORA_QUARTZ_GIFT instance)
		{
			var data = CG_PANDORA_QUARTZ_GIFT.SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}

		public bool has_itemID
		{
			get{ return this.m_isHave_itemID;}
		}
		public int itemID
		{
			get{ return m_itemID;}
			set{ m_itemID = value; m_isHave_itemID = true;}
		}

		public bool has_slotType
		{
			get{ return this.m_isHave_slotType;}
		}
		public int slotType
		{
			get{ return m_slotType;}
			set{ m_slotType = value; m_isHave_slotType = true;}
		}

		public bool has_quartzClassID
		{
			get{ return this.m_isHave_quartzClassID;}
		}
		public int quartzClassID
		{
			get{ return m_quartzClassID;}
			set{ m_quartzClassID = value; m_isHave_quartzClassID = true;}
		}

		public bool has_useCount
		{
			get{ return this.m_isHave_useCount;}
		}
		public int useCount
		{
			get{ return m_useCount;}
			set{ m_useCount = value; m_isHave_useCount = true;}
		}
	}
	
}
