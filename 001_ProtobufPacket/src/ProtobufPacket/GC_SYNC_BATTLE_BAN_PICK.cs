/*
 * Reads and writes one protocol-buffer message whose fields are a nested pick record, two
 * room-member records, two repeated lists of card-pick records and a varint sync-type code. Every
 * deserializer ends in one of three loops that differ only in where they stop: at end of stream,
 * at a length prefix read from the stream, or at a length the caller gives. Each loop maps
 * single-byte keys to fields and skips any other field. A nested message that is already present
 * is merged in place rather than replaced. Serialize writes fields 1 to 6 in order, buffering each
 * nested message to learn its length before writing it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
	[System.Serializable]
	public class GC_SYNC_BATTLE_BAN_PICK
	{
		/// <summary>
		/// These are the values syncType may carry, but the field is stored and sent as a plain
		/// int, so any integer survives a round trip, not just 1 or 2.
		/// </summary>
		public enum SYNCType
			{
				Update = 1,
				All = 2,
			}

		/// <summary>
		/// Parses until the stream reports end of data, so any bytes after the message are read as
		/// more fields of it.
		/// </summary>
		public static GC_SYNC_BATTLE_BAN_PICK Deserialize(Stream stream)		{
			GC_SYNC_BATTLE_BAN_PICK instance = new GC_SYNC_BATTLE_BAN_PICK();
			Deserialize(stream, instance);
			return instance;
		}

		/// <summary>
		/// Expects a varint byte count before the message body, in the form
		/// SerializeLengthDelimited writes.
		/// </summary>
		public static GC_SYNC_BATTLE_BAN_PICK DeserializeLengthDelimited(Stream stream)
		{
			GC_SYNC_BATTLE_BAN_PICK instance = new GC_SYNC_BATTLE_BAN_PICK();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		/// <summary>
		/// The caller supplies the body length instead of a prefix being read, and the stream must
		/// support Position.
		/// </summary>
		public static GC_SYNC_BATTLE_BAN_PICK DeserializeLength(Stream stream, int length)
		{
			GC_SYNC_BATTLE_BAN_PICK instance = new GC_SYNC_BATTLE_BAN_PICK();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static GC_SYNC_BATTLE_BAN_PICK Deserialize(byte[] buffer)
		{
			GC_SYNC_BATTLE_BAN_PICK instance = new GC_SYNC_BATTLE_BAN_PICK();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Merges the buffer into an existing instance. Nested messages already set are updated in
		/// place, and card picks are appended to the current lists rather than replacing them.
		/// </summary>
		public static GC_SYNC_BATTLE_BAN_PICK Deserialize(byte[] buffer, GC_SYNC_BATTLE_BAN_PICK instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// The lists are recreated only if null, so parsed entries have somewhere to go. Instances
		/// built normally already hold empty lists.
		/// </summary>
		public static GC_SYNC_BATTLE_BAN_PICK Deserialize(Stream stream, GC_SYNC_BATTLE_BAN_PICK instance)
		{
			if (instance.bluePickCards == null)
				instance.bluePickCards = new List<_CardPick>();
			if (instance.redPickCards == null)
				instance.redPickCards = new List<_CardPick>();
			// Here a -1 from ReadByte is the normal exit, unlike in the bounded readers, where it
			// is an error.
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				// Each case is a protobuf key byte, (field << 3) | wire type. 10, 18, 26, 34 and
				// 42 are fields 1 to 5 as length-delimited (type 2), and 48 is field 6 as a varint
				// (6 << 3 | 0).
				switch (keyByte)
				{
					case 10:
						// A second occurrence of field 1 merges into the pick object already held
						// instead of replacing it.
						if (instance.pick == null)
							instance.pick = _BattlePick.DeserializeLengthDelimited(stream);
						else
							_BattlePick.DeserializeLengthDelimited(stream, instance.pick);
						continue;
					case 18:
						if (instance.blue == null)
							instance.blue = _BATTLE_ROOM_MEMBER.DeserializeLengthDelimited(stream);
						else
							_BATTLE_ROOM_MEMBER.DeserializeLengthDelimited(stream, instance.blue);
						continue;
					case 26:
						if (instance.red == null)
							instance.red = _BATTLE_ROOM_MEMBER.DeserializeLengthDelimited(stream);
						else
							_BATTLE_ROOM_MEMBER.DeserializeLengthDelimited(stream, instance.red);
						continue;
					case 34:
						// Adds through the list getter, so has_bluePickCards is left as it was.
						instance.bluePickCards.Add(_CardPick.DeserializeLengthDelimited(stream));
						continue;
					case 42:
						instance.redPickCards.Add(_CardPick.DeserializeLengthDelimited(stream));
						continue;
					case 48:
						// The varint is read as 64 bits and truncated to int. For example, -1 is
						// written as a ten-byte varint for 0xFFFFFFFFFFFFFFFF and casts back to
						// -1.
						instance.syncType = (int)ProtocolParser.ReadUInt64(stream);
						continue;
				}
				
				// Any key byte not matched above is decoded fully and its value skipped. This
				// includes multi-byte keys for fields above 15 and known fields with an unexpected
				// wire type.
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				switch (key.Field) {
					// Field number 0 is never valid in protobuf, so seeing it means the reader has
					// lost its place in the data.
					case 0:
						throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
				}
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}

		/// <summary>
		/// Reads a varint length and stops exactly that many bytes past the prefix. For example, a
		/// prefix of 5 that leaves Position at 10 sets limit to 15.
		/// </summary>
		public static GC_SYNC_BATTLE_BAN_PICK DeserializeLengthDelimited(Stream stream, GC_SYNC_BATTLE_BAN_PICK instance)
		{
			if (instance.bluePickCards == null)
				instance.bluePickCards = new List<_CardPick>();
			if (instance.redPickCards == null)
				instance.redPickCards = new List<_CardPick>();
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true)
			{
				// If a nested read overshoots the limit, an exception is thrown instead of reading
				// on into the data that follows.
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new System.InvalidOperationException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				// Inside a bounded message, running out of data before the limit is an error.
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch (keyByte)
				{
					case 10:
						if (instance.pick == null)
							instance.pick = _BattlePick.DeserializeLengthDelimited(stream);
						else
							_BattlePick.DeserializeLengthDelimited(stream, instance.pick);
						continue;
					case 18:
						if (instance.blue == null)
							instance.blue = _BATTLE_ROOM_MEMBER.DeserializeLengthDelimited(stream);
						else
							_BATTLE_ROOM_MEMBER.DeserializeLengthDelimited(stream, instance.blue);
						continue;
					case 26:
						if (instance.red == null)
							instance.red = _BATTLE_ROOM_MEMBER.DeserializeLengthDelimited(stream);
						else
							_BATTLE_ROOM_MEMBER.DeserializeLengthDelimited(stream, instance.red);
						continue;
					case 34:
						instance.bluePickCards.Add(_CardPick.DeserializeLengthDelimited(stream));
						continue;
					case 42:
						instance.redPickCards.Add(_CardPick.DeserializeLengthDelimited(stream));
						continue;
					case 48:
						instance.syncType = (int)ProtocolParser.ReadUInt64(stream);
						continue;
				}
				
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				switch (key.Field) {
					case 0:
						throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
				}
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}

		/// <summary>
		/// Uses the same bounds check as the length-delimited reader, but the limit is Position
		/// plus the caller's length and no prefix is read.
		/// </summary>
		public static GC_SYNC_BATTLE_BAN_PICK DeserializeLength(Stream stream, int length, GC_SYNC_BATTLE_BAN_PICK instance)
		{
			if (instance.bluePickCards == null)
				instance.bluePickCards = new List<_CardPick>();
			if (instance.redPickCards == null)
				instance.redPickCards = new List<_CardPick>();
			long limit = stream.Position + length;
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new System.InvalidOperationException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch (keyByte)
				{
					case 10:
						if (instance.pick == null)
							instance.pick = _BattlePick.DeserializeLengthDelimited(stream);
						else
							_BattlePick.DeserializeLengthDelimited(stream, instance.pick);
						continue;
					case 18:
						if (instance.blue == null)
							instance.blue = _BATTLE_ROOM_MEMBER.DeserializeLengthDelimited(stream);
						else
							_BATTLE_ROOM_MEMBER.DeserializeLengthDelimited(stream, instance.blue);
						continue;
					case 26:
						if (instance.red == null)
							instance.red = _BATTLE_ROOM_MEMBER.DeserializeLengthDelimited(stream);
						else
							_BATTLE_ROOM_MEMBER.DeserializeLengthDelimited(stream, instance.red);
						continue;
					case 34:
						instance.bluePickCards.Add(_CardPick.DeserializeLengthDelimited(stream));
						continue;
					case 42:
						instance.redPickCards.Add(_CardPick.DeserializeLengthDelimited(stream));
						continue;
					case 48:
						instance.syncType = (int)ProtocolParser.ReadUInt64(stream);
						continue;
				}
				
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				switch (key.Field) {
					case 0:
						throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
				}
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}

		/// <summary>
		/// Nested and repeated fields are written whenever they are non-null, whatever their has_
		/// flags say. Only syncType depends on its flag.
		/// </summary>
		public static void Serialize(Stream stream, GC_SYNC_BATTLE_BAN_PICK instance)
		{
			if(instance.pick != null)
			{
				stream.WriteByte(10);
				// The nested message goes to a scratch buffer first because its length prefix must
				// come before its bytes and is only known once it is written.
				using (var ms = new MemoryStream())
				{
					_BattlePick.Serialize(ms, instance.pick);
					ProtocolParser.WriteUInt32(stream, (uint)ms.Length);
					ms.WriteTo(stream);
				}
			}

			if(instance.blue != null)
			{
				stream.WriteByte(18);
				using (var ms = new MemoryStream())
				{
					_BATTLE_ROOM_MEMBER.Serialize(ms, instance.blue);
					ProtocolParser.WriteUInt32(stream, (uint)ms.Length);
					ms.WriteTo(stream);
				}
			}

			if(instance.red != null)
			{
				stream.WriteByte(26);
				using (var ms = new MemoryStream())
				{
					_BATTLE_ROOM_MEMBER.Serialize(ms, instance.red);
					ProtocolParser.WriteUInt32(stream, (uint)ms.Length);
					ms.WriteTo(stream);
				}
			}

			if (instance.bluePickCards != null)
			{
				// Each element is written as its own key byte, length and body, so an empty list
				// writes nothing.
				foreach (var i2 in instance.bluePickCards)
				{
					stream.WriteByte(34);
					using (var ms = new MemoryStream())
					{
						_CardPick.Serialize(ms, i2);
						ProtocolParser.WriteUInt32(stream, (uint)ms.Length);
						ms.WriteTo(stream);
					}
				}
			}

			if (instance.redPickCards != null)
			{
				foreach (var i2 in instance.redPickCards)
				{
					stream.WriteByte(42);
					using (var ms = new MemoryStream())
					{
						_CardPick.Serialize(ms, i2);
						ProtocolParser.WriteUInt32(stream, (uint)ms.Length);
						ms.WriteTo(stream);
					}
				}
			}

			// syncType is sent once its setter has run, so an explicitly set 0 is still written
			// while an untouched field is omitted.
			if (instance.has_syncType)
			{
				stream.WriteByte(48);
				// A negative int widens to a 64-bit value here and takes ten bytes as a varint.
				ProtocolParser.WriteUInt64(stream, (ulong)instance.syncType);
			}
		}

		public static byte[] SerializeToBytes(GC_SYNC_BATTLE_BAN_PICK instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		/// <summary>
		/// Serializes the whole message to an array first so its length can be written as a varint
		/// ahead of it, which is the form DeserializeLengthDelimited reads.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, GC_SYNC_BATTLE_BAN_PICK instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
		
		//BattlePick pick =1;
		private _BattlePick m_pick = null;

		/// <summary>
		/// Set by the pick setter even when it assigns null. Serialize ignores it and writes pick
		/// whenever pick is non-null.
		/// </summary>
		private bool m_isHave_pick = false;

		public bool has_pick
		{
			get { return m_isHave_pick; }
		}

		public _BattlePick pick
		{
			get { return m_pick; }
			set 
			{ 
				this.m_pick = value;
				m_isHave_pick = true;
			}
		}
		//BATTLE_ROOM_MEMBER blue =2;
		private _BATTLE_ROOM_MEMBER m_blue = null;

		private bool m_isHave_blue = false;

		public bool has_blue
		{
			get { return m_isHave_blue; }
		}

		public _BATTLE_ROOM_MEMBER blue
		{
			get { return m_blue; }
			set 
			{ 
				this.m_blue = value;
				m_isHave_blue = true;
			}
		}
		//BATTLE_ROOM_MEMBER red =3;
		private _BATTLE_ROOM_MEMBER m_red = null;

		private bool m_isHave_red = false;

		public bool has_red
		{
			get { return m_isHave_red; }
		}

		public _BATTLE_ROOM_MEMBER red
		{
			get { return m_red; }
			set 
			{ 
				this.m_red = value;
				m_isHave_red = true;
			}
		}
		//List<CardPick> bluePickCards =4;
		private List<_CardPick> m_bluePickCards = new List<_CardPick>();

		/// <summary>
		/// Stays false while entries are only added to the list. It becomes true when the list
		/// itself is assigned, including by a deserializer that found the list null.
		/// </summary>
		private bool m_isHave_bluePickCards = false;

		public bool has_bluePickCards
		{
			get { return m_isHave_bluePickCards; }
		}

		public List<_CardPick> bluePickCards
		{
			get { return m_bluePickCards; }
			set 
			{ 
				this.m_bluePickCards = value;
				m_isHave_bluePickCards = true;
			}
		}
		//List<CardPick> redPickCards =5;
		private List<_CardPick> m_redPickCards = new List<_CardPick>();

		private bool m_isHave_redPickCards = false;

		public bool has_redPickCards
		{
			get { return m_isHave_redPickCards; }
		}

		public List<_CardPick> redPickCards
		{
			get { return m_redPickCards; }
			set 
			{ 
				this.m_redPickCards = value;
				m_isHave_redPickCards = true;
			}
		}
		//SYNCType syncType =6;
		private int m_syncType = default(int);

		/// <summary>
		/// Decides whether Serialize writes field 6. Nothing here clears it once it is set.
		/// </summary>
		private bool m_isHave_syncType = false;

		public bool has_syncType
		{
			get { return m_isHave_syncType; }
		}

		public int syncType
		{
			get { return m_syncType; }
			set 
			{ 
				this.m_syncType = value;
				m_isHave_syncType = true;
			}
		}
	}
}
