/*
 * Reads and writes a twelve-field protocol buffers message. It holds scalar ints and an enum,
 * three single nested messages, two repeated lists of nested _Augur messages, and a repeated int
 * list. Like the other message classes, it has three readers that differ only in where they stop:
 * end of stream, after a varint length prefix, or after a given length. The readers first make
 * sure the three lists exist and then dispatch on each tag byte. Nested messages go to the nested
 * types' DeserializeLengthDelimited, and unknown keys are skipped. Serialize writes SyncType every
 * time. It writes nested messages and list items when non-null and scalars only when their has_
 * flag is set, each nested body with a length prefix. Each setter raises a has_ flag.
 */
using System;
using System.Collections.Generic;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
	[Serializable]
	public class GC_AUGUR_SYNC
	{
		
		/// <summary>
		/// Each flag is raised only by its property's setter and never cleared. Serialize consults
		/// only the flags of the int scalars, and null checks stand in for the others.
		/// </summary>
		private bool m_isHave_SyncType;
		private AUGUR_SYNC_TYPE m_SyncType;
		private bool m_isHave_AugurData;
		private _AugurData m_AugurData;
		private bool m_isHave_MainAugur;
		private _Augur m_MainAugur;
		private bool m_isHave_AugurList;
		/// <summary>
		/// The three lists start out empty, but without going through the setter, so has_AugurList,
		/// has_GuildAugurList and has_ShareLuck stay false even after items are read into them.
		/// </summary>
		private List<_Augur> m_AugurList = new List<_Augur>();
		private bool m_isHave_AugurIndex;
		private int m_AugurIndex;
		private bool m_isHave_NormalAugur;
		private _Augur m_NormalAugur;
		private bool m_isHave_LuckAugur;
		private _DBLuckAugur m_LuckAugur;
		private bool m_isHave_AugurTimes;
		private int m_AugurTimes;
		private bool m_isHave_GuildAugurList;
		private List<_Augur> m_GuildAugurList = new List<_Augur>();
		private bool m_isHave_ContinueDrawDay;
		private int m_ContinueDrawDay;
		private bool m_isHave_ShareLuck;
		private List<int> m_ShareLuck = new List<int>();
		private bool m_isHave_DrawTimes;
		private int m_DrawTimes;
		public GC_AUGUR_SYNC()
		{
		}

		public static GC_AUGUR_SYNC Deserialize(Stream stream)
		{
			GC_AUGUR_SYNC instance = new GC_AUGUR_SYNC();
			GC_AUGUR_SYNC.Deserialize(stream, instance);
			return instance;
		}

		public static GC_AUGUR_SYNC DeserializeLengthDelimited(Stream stream)
		{
			GC_AUGUR_SYNC instance = new GC_AUGUR_SYNC();
			GC_AUGUR_SYNC.DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static GC_AUGUR_SYNC DeserializeLength(Stream stream, int length)
		{
			GC_AUGUR_SYNC instance = new GC_AUGUR_SYNC();
			GC_AUGUR_SYNC.DeserializeLength(stream, length, instance);
			return instance;
		}

		public static GC_AUGUR_SYNC Deserialize(byte[] buffer)
		{
			GC_AUGUR_SYNC instance = new GC_AUGUR_SYNC();
			using(MemoryStream stream = new MemoryStream(buffer))
			{
				GC_AUGUR_SYNC.Deserialize(stream, instance);
			}
			return instance;
		}

		public static GC_AUGUR_SYNC Deserialize(byte[] buffer, GC_AUGUR_SYNC instance)
		{
			using(MemoryStream stream = new MemoryStream(buffer))
			{
				GC_AUGUR_SYNC.Deserialize(stream, instance);
			}
			return instance;
		}

		/// <summary>
		/// Reads to end of stream, with -1 from ReadByte as the normal stop. Reading into an
		/// existing instance merges: scalars are overwritten, nested messages are merged into the
		/// objects already present, and repeated fields are appended to without being cleared.
		/// </summary>
		public static GC_AUGUR_SYNC Deserialize(Stream stream, GC_AUGUR_SYNC instance)
		{
			// A caller may have set a list to null through its setter; the list cases below call
			// Add, so a fresh list is put in first.
			if(instance.AugurList == null)
				instance.AugurList = new List<_Augur>();
			if(instance.GuildAugurList == null)
				instance.GuildAugurList = new List<_Augur>();
			if(instance.ShareLuck == null)
				instance.ShareLuck = new List<int>();
			while(true)
			{
				int num = stream.ReadByte();
				if(num == -1)
					break;
				switch(num)
				{
					// Tag 8 is field 1 as a varint; the number is cast through int to the enum
					// without a range check, so unknown values come through as is.
					case 8:
						instance.SyncType = (AUGUR_SYNC_TYPE)((int)ProtocolParser.ReadUInt64(stream));
						continue;

					// Tag 18 is field 2, wire type 2, a length-prefixed nested message. If one is
					// already present, the second occurrence is read into the same object instead
					// of replacing it.
					case 18:
						if(instance.AugurData == null)
							instance.AugurData = _AugurData.DeserializeLengthDelimited(stream);
						else
							_AugurData.DeserializeLengthDelimited(stream, instance.AugurData);
						continue;
					case 26:
						if(instance.MainAugur == null)
							instance.MainAugur = _Augur.DeserializeLengthDelimited(stream);
						else
							_Augur.DeserializeLengthDelimited(stream, instance.MainAugur);
						continue;
					// Tag 34 is field 4. Each occurrence adds one _Augur, so N entries on the wire
					// give N list items.
					case 34:
						instance.AugurList.Add(_Augur.DeserializeLengthDelimited(stream));
						continue;
					case 40:
						instance.AugurIndex = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 50:
						if(instance.NormalAugur == null)
							instance.NormalAugur = _Augur.DeserializeLengthDelimited(stream);
						else
							_Augur.DeserializeLengthDelimited(stream, instance.NormalAugur);
						continue;
					case 58:
						if(instance.LuckAugur == null)
							instance.LuckAugur = _DBLuckAugur.DeserializeLengthDelimited(stream);
						else
							_DBLuckAugur.DeserializeLengthDelimited(stream, instance.LuckAugur);
						continue;
					case 64:
						instance.AugurTimes = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 74:
						instance.GuildAugurList.Add(_Augur.DeserializeLengthDelimited(stream));
						continue;
					case 80:
						instance.ContinueDrawDay = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					// Tag 88 is field 11 as a plain varint, one value per tag. Only this unpacked
					// form is matched, and a packed form would arrive as tag 90 and be skipped as
					// unknown.
					case 88:
						instance.ShareLuck.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 96:
						instance.DrawTimes = (int)ProtocolParser.ReadUInt64(stream);
						continue;
				}
				// Any other byte begins a key for an unknown field: ReadKey decodes it, field 0 is
				// rejected as corrupt, and SkipKey moves past the payload.
				Key key = ProtocolParser.ReadKey((byte)num, stream);
				uint field = key.Field;
				if(field == 0)
					throw new Exception("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}

		/// <summary>
		/// Reads a varint length, then stops exactly at Position plus that length. For example, a
		/// length of 20 read when Position is 5 gives a limit of 25. Reading past 25 throws
		/// InvalidOperationException, and hitting end of stream before it throws
		/// EndOfStreamException. Nested messages use this same path through their own types.
		/// </summary>
		public static GC_AUGUR_SYNC DeserializeLengthDelimited(Stream stream, GC_AUGUR_SYNC instance)
		{
			if(instance.AugurList == null)
				instance.AugurList = new List<_Augur>();
			if(instance.GuildAugurList == null)
				instance.GuildAugurList = new List<_Augur>();
			if(instance.ShareLuck == null)
				instance.ShareLuck = new List<int>();
			// The prefix is read before the limit is computed, so the limit counts from the first
			// byte of the body, after the prefix.
			long num = (long)ProtocolParser.ReadUInt32(stream);
			num += stream.Position;
			while(true)
			{
				if(stream.Position >= num)
				{
					if(stream.Position == num)
						break;
					else
						throw new InvalidOperationException("Read past max limit");
				}
				int num2 = stream.ReadByte();
				if(num2 == -1)
					throw new System.IO.EndOfStreamException();
				switch(num2)
				{
					case 8:
						instance.SyncType = (AUGUR_SYNC_TYPE)((int)ProtocolParser.ReadUInt64(stream));
						continue;

					case 18:
						if(instance.AugurData == null)
							instance.AugurData = _AugurData.DeserializeLengthDelimited(stream);
						else
							_AugurData.DeserializeLengthDelimited(stream, instance.AugurData);
						continue;
					case 26:
						if(instance.MainAugur == null)
							instance.MainAugur = _Augur.DeserializeLengthDelimited(stream);
						else
							_Augur.DeserializeLengthDelimited(stream, instance.MainAugur);
						continue;
					case 34:
						instance.AugurList.Add(_Augur.DeserializeLengthDelimited(stream));
						continue;
					case 40:
						instance.AugurIndex = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 50:
						if(instance.NormalAugur == null)
							instance.NormalAugur = _Augur.DeserializeLengthDelimited(stream);
						else
							_Augur.DeserializeLengthDelimited(stream, instance.NormalAugur);
						continue;
					case 58:
						if(instance.LuckAugur == null)
							instance.LuckAugur = _DBLuckAugur.DeserializeLengthDelimited(stream);
						else
							_DBLuckAugur.DeserializeLengthDelimited(stream, instance.LuckAugur);
						continue;
					case 64:
						instance.AugurTimes = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 74:
						instance.GuildAugurList.Add(_Augur.DeserializeLengthDelimited(stream));
						continue;
					case 80:
						instance.ContinueDrawDay = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 88:
						instance.ShareLuck.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 96:
						instance.DrawTimes = (int)ProtocolParser.ReadUInt64(stream);
						continue;
				}
				Key key = ProtocolParser.ReadKey((byte)num2, stream);
				uint field = key.Field;
				if(field == 0)
					throw new Exception("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}

		/// <summary>
		/// Same bounded loop, with the length given by the caller instead of read from the stream.
		/// </summary>
		public static GC_AUGUR_SYNC DeserializeLength(Stream stream, int length, GC_AUGUR_SYNC instance)
		{
			if(instance.AugurList == null)
				instance.AugurList = new List<_Augur>();
			if(instance.GuildAugurList == null)
				instance.GuildAugurList = new List<_Augur>();
			if(instance.ShareLuck == null)
				instance.ShareLuck = new List<int>();
			long num = stream.Position + length;
			while(true)
			{
				if(stream.Position >= num)
				{
					if(stream.Position == num)
						break;
					else
						throw new InvalidOperationException("Read past max limit");
				}
				int num2 = stream.ReadByte();
				if(num2 == -1)
					throw new System.IO.EndOfStreamException();
				switch(num2)
				{
					case 8:
						instance.SyncType = (AUGUR_SYNC_TYPE)((int)ProtocolParser.ReadUInt64(stream));
						continue;

					case 18:
						if(instance.AugurData == null)
							instance.AugurData = _AugurData.DeserializeLengthDelimited(stream);
						else
							_AugurData.DeserializeLengthDelimited(stream, instance.AugurData);
						continue;
					case 26:
						if(instance.MainAugur == null)
							instance.MainAugur = _Augur.DeserializeLengthDelimited(stream);
						else
							_Augur.DeserializeLengthDelimited(stream, instance.MainAugur);
						continue;
					case 34:
						instance.AugurList.Add(_Augur.DeserializeLengthDelimited(stream));
						continue;
					case 40:
						instance.AugurIndex = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 50:
						if(instance.NormalAugur == null)
							instance.NormalAugur = _Augur.DeserializeLengthDelimited(stream);
						else
							_Augur.DeserializeLengthDelimited(stream, instance.NormalAugur);
						continue;
					case 58:
						if(instance.LuckAugur == null)
							instance.LuckAugur = _DBLuckAugur.DeserializeLengthDelimited(stream);
						else
							_DBLuckAugur.DeserializeLengthDelimited(stream, instance.LuckAugur);
						continue;
					case 64:
						instance.AugurTimes = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 74:
						instance.GuildAugurList.Add(_Augur.DeserializeLengthDelimited(stream));
						continue;
					case 80:
						instance.ContinueDrawDay = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 88:
						instance.ShareLuck.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 96:
						instance.DrawTimes = (int)ProtocolParser.ReadUInt64(stream);
						continue;
				}
				Key key = ProtocolParser.ReadKey((byte)num2, stream);
				uint field = key.Field;
				if(field == 0)
					throw new Exception("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}

		/// <summary>
		/// Fields are written in ascending field-number order. SyncType is written every time, so
		/// an unset one goes out as 0. Negative ints are sign-extended to ulong, giving a 10-byte
		/// varint that the readers' (int) cast turns back into the original value.
		/// </summary>
		public static void Serialize(Stream stream, GC_AUGUR_SYNC instance)
		{
			stream.WriteByte(8);
			ProtocolParser.WriteUInt64(stream, (ulong)((int)instance.SyncType));
			if(instance.AugurData != null)
			{
				// The nested body is serialized into a scratch stream first, because its byte
				// length must be written before the body.
				stream.WriteByte(18);
				using(MemoryStream ms = new MemoryStream())
				{
					_AugurData.Serialize(ms, instance.AugurData);
					ProtocolParser.WriteUInt32(stream, (uint)ms.Length);
					// GetBuffer returns the stream's internal array, which can be longer than the
					// data. That is why only ms.Length bytes are copied.
					byte[] buffer = ms.GetBuffer();
					stream.Write(buffer, 0, (int)ms.Length);
				}
			}
			if(instance.MainAugur != null)
			{
				stream.WriteByte(26);
				using(MemoryStream ms = new MemoryStream())
				{
					_Augur.Serialize(ms, instance.MainAugur);
					ProtocolParser.WriteUInt32(stream, (uint)ms.Length);
					byte[] buffer = ms.GetBuffer();
					stream.Write(buffer, 0, (int)ms.Length);
				}
			}
			// Each list item becomes its own tag-plus-body record, so an empty list writes
			// nothing.
			if(instance.AugurList != null)
			{
				foreach(_Augur augur in instance.AugurList)
				{
					stream.WriteByte(34);
					using(MemoryStream ms = new MemoryStream())
					{
						_Augur.Serialize(ms, augur);
						ProtocolParser.WriteUInt32(stream, (uint)ms.Length);
						byte[] buffer = ms.GetBuffer();
						stream.Write(buffer, 0, (int)ms.Length);
					}
				}
			}
			// Unlike the nested messages, the int fields are written only when their flag is set.
			// An AugurIndex that was never assigned is left out instead of being sent as 0.
			if(instance.has_AugurIndex)
			{
				stream.WriteByte(40);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.AugurIndex);
			}
			if(instance.NormalAugur != null)
			{
				stream.WriteByte(50);
				using(MemoryStream ms = new MemoryStream())
				{
					_Augur.Serialize(ms, instance.NormalAugur);
					ProtocolParser.WriteUInt32(stream, (uint)ms.Length);
					byte[] buffer = ms.GetBuffer();
					stream.Write(buffer, 0, (int)ms.Length);
				}
			}
			if(instance.LuckAugur != null)
			{
				stream.WriteByte(58);
				using(MemoryStream ms = new MemoryStream())
				{
					_DBLuckAugur.Serialize(ms, instance.LuckAugur);
					ProtocolParser.WriteUInt32(stream, (uint)ms.Length);
					byte[] buffer = ms.GetBuffer();
					stream.Write(buffer, 0, (int)ms.Length);
				}
			}
			if(instance.has_AugurTimes)
			{
				stream.WriteByte(64);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.AugurTimes);
			}
			if(instance.GuildAugurList != null)
			{
				foreach(_Augur guildAugur in instance.GuildAugurList)
				{
					stream.WriteByte(74);
					using(MemoryStream ms = new MemoryStream())
					{
						_Augur.Serialize(ms, guildAugur);
						ProtocolParser.WriteUInt32(stream, (uint)ms.Length);
						byte[] buffer = ms.GetBuffer();
						stream.Write(buffer, 0, (int)ms.Length);
					}
				}
			}
			if(instance.has_ContinueDrawDay)
			{
				stream.WriteByte(80);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.ContinueDrawDay);
			}
			if(instance.ShareLuck != null)
			{
				// The cast through long keeps the sign, so -1 is written as ten 0xFF-style
				// continuation bytes and read back as -1 by the (int) cast in the readers.
				foreach(int current in instance.ShareLuck)
				{
					stream.WriteByte(88);
					ProtocolParser.WriteUInt64(stream, (ulong)((long)current));
				}
			}
			if(instance.has_DrawTimes)
			{
				stream.WriteByte(96);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.DrawTimes);
			}
		}

		/// <summary>
		/// ToArray copies only the written bytes, so the array length equals the message length.
		/// </summary>
		public static byte[] SerializeToBytes(GC_AUGUR_SYNC instance)
		{
			using(MemoryStream memoryStream = new MemoryStream())
			{
				GC_AUGUR_SYNC.Serialize(memoryStream, instance);
				return memoryStream.ToArray();
			}
		}

		/// <summary>
		/// Writes the varint byte count and then the bytes, the layout DeserializeLengthDelimited
		/// reads back.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, GC_AUGUR_SYNC instance)
		{
			byte[] array = GC_AUGUR_SYNC.SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)array.Length);
			stream.Write(array, 0, array.Length);
		}

		public bool has_SyncType
		{
			get
			{
				return this.m_isHave_SyncType;
			}
		}

		public AUGUR_SYNC_TYPE SyncType
		{
			get
			{
				return this.m_SyncType;
			}
			set
			{
				this.m_SyncType = value;
				this.m_isHave_SyncType = true;
			}
		}

		public bool has_AugurData
		{
			get
			{
				return this.m_isHave_AugurData;
			}
		}

		public _AugurData AugurData
		{
			get
			{
				return this.m_AugurData;
			}
			set
			{
				this.m_AugurData = value;
				this.m_isHave_AugurData = true;
			}
		}

		public bool has_MainAugur
		{
			get
			{
				return this.m_isHave_MainAugur;
			}
		}

		public _Augur MainAugur
		{
			get
			{
				return this.m_MainAugur;
			}
			set
			{
				this.m_MainAugur = value;
				this.m_isHave_MainAugur = true;
			}
		}

		public bool has_AugurList
		{
			get
			{
				return this.m_isHave_AugurList;
			}
		}

		/// <summary>
		/// Assigning a list through this setter raises has_AugurList, but calling Add on the
		/// returned list does not.
		/// </summary>
		public List<_Augur> AugurList
		{
			get
			{
				return this.m_AugurList;
			}
			set
			{
				this.m_AugurList = value;
				this.m_isHave_AugurList = true;
			}
		}

		public bool has_AugurIndex
		{
			get
			{
				return this.m_isHave_AugurIndex;
			}
		}

		public int AugurIndex
		{
			get
			{
				return this.m_AugurIndex;
			}
			set
			{
				this.m_AugurIndex = value;
				this.m_isHave_AugurIndex = true;
			}
		}

		public bool has_NormalAugur
		{
			get
			{
				return this.m_isHave_NormalAugur;
			}
		}

		public _Augur NormalAugur
		{
			get
			{
				return this.m_NormalAugur;
			}
			set
			{
				this.m_NormalAugur = value;
				this.m_isHave_NormalAugur = true;
			}
		}

		public bool has_LuckAugur
		{
			get
			{
				return this.m_isHave_LuckAugur;
			}
		}

		public _DBLuckAugur LuckAugur
		{
			get
			{
				return this.m_LuckAugur;
			}
			set
			{
				this.m_LuckAugur = value;
				this.m_isHave_LuckAugur = true;
			}
		}

		public bool has_AugurTimes
		{
			get
			{
				return this.m_isHave_AugurTimes;
			}
		}

		public int AugurTimes
		{
			get
			{
				return this.m_AugurTimes;
			}
			set
			{
				this.m_AugurTimes = value;
				this.m_isHave_AugurTimes = true;
			}
		}

		public bool has_GuildAugurList
		{
			get
			{
				return this.m_isHave_GuildAugurList;
			}
		}

		public List<_Augur> GuildAugurList
		{
			get
			{
				return this.m_GuildAugurList;
			}
			set
			{
				this.m_GuildAugurList = value;
				this.m_isHave_GuildAugurList = true;
			}
		}

		public bool has_ContinueDrawDay
		{
			get
			{
				return this.m_isHave_ContinueDrawDay;
			}
		}

		public int ContinueDrawDay
		{
			get
			{
				return this.m_ContinueDrawDay;
			}
			set
			{
				this.m_ContinueDrawDay = value;
				this.m_isHave_ContinueDrawDay = true;
			}
		}

		public bool has_ShareLuck
		{
			get
			{
				return this.m_isHave_ShareLuck;
			}
		}

		public List<int> ShareLuck
		{
			get
			{
				return this.m_ShareLuck;
			}
			set
			{
				this.m_ShareLuck = value;
				this.m_isHave_ShareLuck = true;
			}
		}

		public bool has_DrawTimes
		{
			get
			{
				return this.m_isHave_DrawTimes;
			}
		}

		/// <summary>
		/// As with the other scalars, only the setter raises the flag, and Serialize writes
		/// DrawTimes only when it is set.
		/// </summary>
		public int DrawTimes
		{
			get
			{
				return this.m_DrawTimes;
			}
			set
			{
				this.m_DrawTimes = value;
				this.m_isHave_DrawTimes = true;
			}
		}



	}
}
