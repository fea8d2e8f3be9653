/*
 * Reads and writes one protocol-buffer message of seven fields: four int varints, two ulong
 * varints and a repeated list of nested treasure-box records. The three deserializer loops differ
 * only in where they stop: at end of stream, at a varint length prefix, or at a length the caller
 * gives. All of them map single-byte keys to fields and skip anything else. Serialize writes each
 * scalar only when its has_ flag was set by the property setter, and writes every list entry as
 * its own length-prefixed record.
 */
using System;
using System.Collections.Generic;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
	[System.Serializable]
	public class _GuildTreasure
	{
		public enum TreasureType
			{
				BURY = 1,
				BURYFINISH = 2,
				UNDERWAR = 3,
				EXCAVATING = 4,
			}

		/// <summary>
		/// Parses until end of stream, so any bytes after the message are read as more of its
		/// fields.
		/// </summary>
		public static _GuildTreasure Deserialize(Stream stream)		{
			_GuildTreasure instance = new _GuildTreasure();
			Deserialize(stream, instance);
			return instance;
		}

		/// <summary>
		/// Reads a varint byte count and then exactly that many bytes of message body.
		/// </summary>
		public static _GuildTreasure DeserializeLengthDelimited(Stream stream)
		{
			_GuildTreasure instance = new _GuildTreasure();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static _GuildTreasure DeserializeLength(Stream stream, int length)
		{
			_GuildTreasure instance = new _GuildTreasure();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static _GuildTreasure Deserialize(byte[] buffer)
		{
			_GuildTreasure instance = new _GuildTreasure();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Merges into an existing instance. Scalars present in the buffer overwrite, absent ones
		/// keep their values, and treasure boxes are appended.
		/// </summary>
		public static _GuildTreasure Deserialize(byte[] buffer, _GuildTreasure instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// TreasureBox is recreated only when null, so parsed boxes have a list to join.
		/// </summary>
		public static _GuildTreasure Deserialize(Stream stream, _GuildTreasure instance)
		{
			if (instance.TreasureBox == null)
				instance.TreasureBox = new List<_GuildTreasureBox>();
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				// Key bytes are (field << 3) | wire type. 8, 16, 24, 32, 40 and 56 are fields 1 to
				// 5 and 7 as varints, and 50 is field 6 length-delimited (6 << 3 | 2).
				switch (keyByte)
				{
					case 8:
						// Varints are read as 64 bits and the int fields keep the low 32, so
						// negative values written by Serialize come back intact.
						instance.TableID = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.State = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.Time = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 32:
						instance.ScoopTime = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 40:
						// PlayerGuid keeps the full 64-bit value with no truncation.
						instance.PlayerGuid = ProtocolParser.ReadUInt64(stream);
						continue;
					case 50:
						// Each key-50 record adds one box, and adding does not change
						// has_TreasureBox.
						instance.TreasureBox.Add(_GuildTreasureBox.DeserializeLengthDelimited(stream));
						continue;
					case 56:
						instance.TreasureSeq = ProtocolParser.ReadUInt64(stream);
						continue;
				}
				
				// Unmatched keys, such as fields above 15 or a known field with an unexpected wire
				// type, are decoded and their values skipped. Field 0 means the data is corrupt.
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				switch (key.Field) {
					case 0:
						throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
				}
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}

		public static _GuildTreasure DeserializeLengthDelimited(Stream stream, _GuildTreasure instance)
		{
			if (instance.TreasureBox == null)
				instance.TreasureBox = new List<_GuildTreasureBox>();
			// limit is the position just past this message. Reaching it exactly ends the loop, and
			// a read that ends beyond it throws.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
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
				// Running out of data before the limit is an error in a bounded message.
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch (keyByte)
				{
					case 8:
						instance.TableID = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.State = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.Time = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 32:
						instance.ScoopTime = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 40:
						instance.PlayerGuid = ProtocolParser.ReadUInt64(stream);
						continue;
					case 50:
						instance.TreasureBox.Add(_GuildTreasureBox.DeserializeLengthDelimited(stream));
						continue;
					case 56:
						instance.TreasureSeq = ProtocolParser.ReadUInt64(stream);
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

		public static _GuildTreasure DeserializeLength(Stream stream, int length, _GuildTreasure instance)
		{
			if (instance.TreasureBox == null)
				instance.TreasureBox = new List<_GuildTreasureBox>();
			// Uses the caller's length instead of a prefix. For example, Position 20 and length 8
			// give a limit of 28.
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
					case 8:
						instance.TableID = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.State = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.Time = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 32:
						instance.ScoopTime = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 40:
						instance.PlayerGuid = ProtocolParser.ReadUInt64(stream);
						continue;
					case 50:
						instance.TreasureBox.Add(_GuildTreasureBox.DeserializeLengthDelimited(stream));
						continue;
					case 56:
						instance.TreasureSeq = ProtocolParser.ReadUInt64(stream);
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
		/// Scalars are written only when their has_ flag is set, so a field assigned 0 is still
		/// sent. The list is written whenever it is non-null.
		/// </summary>
		public static void Serialize(Stream stream, _GuildTreasure instance)
		{
			if (instance.has_TableID)
			{
				stream.WriteByte(8);
				// A negative TableID becomes a 64-bit value here and takes ten bytes on the wire.
				ProtocolParser.WriteUInt64(stream, (ulong)instance.TableID);
			}
			if (instance.has_State)
			{
				stream.WriteByte(16);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.State);
			}
			if (instance.has_Time)
			{
				stream.WriteByte(24);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.Time);
			}
			if (instance.has_ScoopTime)
			{
				stream.WriteByte(32);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.ScoopTime);
			}
			if (instance.has_PlayerGuid)
			{
				stream.WriteByte(40);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.PlayerGuid);
			}

			if (instance.TreasureBox != null)
			{
				foreach (var i2 in instance.TreasureBox)
				{
					stream.WriteByte(50);
					// Each box is serialized into a scratch buffer so its byte length can be
					// written before it.
					using (var ms = new MemoryStream())
					{
						_GuildTreasureBox.Serialize(ms, i2);
						ProtocolParser.WriteUInt32(stream, (uint)ms.Length);
						ms.WriteTo(stream);
					}
				}
			}
			if (instance.has_TreasureSeq)
			{
				stream.WriteByte(56);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.TreasureSeq);
			}
		}

		public static byte[] SerializeToBytes(_GuildTreasure instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		/// <summary>
		/// Builds the whole message in memory first so its length can be written as a varint
		/// prefix.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, _GuildTreasure instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
		
		//O int =1;
		private int m_TableID = default(int);

		/// <summary>
		/// Set by any assignment to TableID and never cleared. Serialize uses it to decide whether
		/// field 1 is written.
		/// </summary>
		private bool m_isHave_TableID = false;

		public bool has_TableID
		{
			get { return m_isHave_TableID; }
		}

		public int TableID
		{
			get { return m_TableID; }
			set 
			{ 
				this.m_TableID = value;
				m_isHave_TableID = true;
			}
		}
		//O int =2;
		private int m_State = default(int);

		private bool m_isHave_State = false;

		public bool has_State
		{
			get { return m_isHave_State; }
		}

		public int State
		{
			get { return m_State; }
			set 
			{ 
				this.m_State = value;
				m_isHave_State = true;
			}
		}
		//O int =3;
		private int m_Time = default(int);

		private bool m_isHave_Time = false;

		public bool has_Time
		{
			get { return m_isHave_Time; }
		}

		public int Time
		{
			get { return m_Time; }
			set 
			{ 
				this.m_Time = value;
				m_isHave_Time = true;
			}
		}
		//O int =4;
		private int m_ScoopTime = default(int);

		private bool m_isHave_ScoopTime = false;

		public bool has_ScoopTime
		{
			get { return m_isHave_ScoopTime; }
		}

		public int ScoopTime
		{
			get { return m_ScoopTime; }
			set 
			{ 
				this.m_ScoopTime = value;
				m_isHave_ScoopTime = true;
			}
		}
		//O ulong =5;
		private ulong m_PlayerGuid = default(ulong);

		private bool m_isHave_PlayerGuid = false;

		public bool has_PlayerGuid
		{
			get { return m_isHave_PlayerGuid; }
		}

		public ulong PlayerGuid
		{
			get { return m_PlayerGuid; }
			set 
			{ 
				this.m_PlayerGuid = value;
				m_isHave_PlayerGuid = true;
			}
		}
		//L GuildTreasureBox =6;
		private List<_GuildTreasureBox> m_TreasureBox = new List<_GuildTreasureBox>();

		/// <summary>
		/// Only assigning the list sets this flag. Serialize ignores it and writes every entry in
		/// the list.
		/// </summary>
		private bool m_isHave_TreasureBox = false;

		public bool has_TreasureBox
		{
			get { return m_isHave_TreasureBox; }
		}

		public List<_GuildTreasureBox> TreasureBox
		{
			get { return m_TreasureBox; }
			set 
			{ 
				this.m_TreasureBox = value;
				m_isHave_TreasureBox = true;
			}
		}
		//O ulong =7;
		private ulong m_TreasureSeq = default(ulong);

		private bool m_isHave_TreasureSeq = false;

		public bool has_TreasureSeq
		{
			get { return m_isHave_TreasureSeq; }
		}

		public ulong TreasureSeq
		{
			get { return m_TreasureSeq; }
			set 
			{ 
				this.m_TreasureSeq = value;
				m_isHave_TreasureSeq = true;
			}
		}
	}
}
