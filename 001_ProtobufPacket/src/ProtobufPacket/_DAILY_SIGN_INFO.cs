/*
 * Reads and writes a protobuf message with eleven fields. Fields 4, 7 and 8 are repeated nested
 * messages held in lists, and the rest are varint ints and bools. Each Deserialize overload ends
 * in one of three key-dispatch loops, and the loops differ only in how they find where the message
 * ends. Serialize writes fields in field-number order. It writes scalar fields when their has_
 * flag is set and list fields when the list is non-null. GC_SYNC_DAILY_SIGN uses the
 * length-delimited reader and Serialize for its field 1.
 */
using System;
using System.IO;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;
namespace ProtobufPacket
{
	[global::System.Serializable]
  public class _DAILY_SIGN_INFO{
		/// <summary>
		/// Each m_isHave_ flag belongs to the field declared after it and is set only by that
		/// field's setter. A value assigned as 0 or false therefore still counts as present and is
		/// serialized.
		/// </summary>
		private bool m_isHave_signDays;
		private int m_signDays;
		private bool m_isHave_canReset;
		private bool m_canReset;
		private bool m_isHave_isSign;
		private bool m_isSign;
		/// <summary>
		/// The parsers add elements through the getter, so this flag stays false after a read even
		/// when elements arrived. It turns true only if a list was null and had to be recreated.
		/// Serialize does not look at it.
		/// </summary>
		private bool m_isHave_prizeList;
		/// <summary>
		/// Lists start out empty rather than null, so Add works on a fresh instance.
		/// </summary>
		private global::System.Collections.Generic.List<_DAILY_SIGN_PRIZE> m_prizeList = new global::System.Collections.Generic.List<_DAILY_SIGN_PRIZE>();
		private bool m_isHave_signCycleCount;
		private int m_signCycleCount;
		private bool m_isHave_signContinueCycleCount;
		private int m_signContinueCycleCount;
		private bool m_isHave_continuePrizeList;
		private global::System.Collections.Generic.List<_DAILY_SIGN_CONTINUE_PRIZE> m_continuePrizeList = new global::System.Collections.Generic.List<_DAILY_SIGN_CONTINUE_PRIZE>();
		private bool m_isHave_continuePhaseList;
		private global::System.Collections.Generic.List<_DAILY_SIGN_CONTINUEPHASE_PRIZE> m_continuePhaseList = new global::System.Collections.Generic.List<_DAILY_SIGN_CONTINUEPHASE_PRIZE>();
		private bool m_isHave_isResetCotinueUI;
		private bool m_isResetCotinueUI;
		private bool m_isHave_continuePrizeListCount;
		private int m_continuePrizeListCount;
		private bool m_isHave_dayGetIndex;
		private int m_dayGetIndex;
		
		public _DAILY_SIGN_INFO()
		{
		}
		public static _DAILY_SIGN_INFO Deserialize(global::System.IO.Stream stream)
		{
			_DAILY_SIGN_INFO instance = new _DAILY_SIGN_INFO();
			_DAILY_SIGN_INFO.Deserialize(stream, instance);
			return instance;
		}
		public static _DAILY_SIGN_INFO DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			_DAILY_SIGN_INFO instance = new _DAILY_SIGN_INFO();
			_DAILY_SIGN_INFO.DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		public static _DAILY_SIGN_INFO DeserializeLength(global::System.IO.Stream stream, int length)
		{
			_DAILY_SIGN_INFO instance = new _DAILY_SIGN_INFO();
			_DAILY_SIGN_INFO.DeserializeLength(stream, length, instance);
			return instance;
		}
		public static _DAILY_SIGN_INFO Deserialize(byte[] buffer)
		{
			_DAILY_SIGN_INFO instance = new _DAILY_SIGN_INFO();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				_DAILY_SIGN_INFO.Deserialize(ms, instance);
			return instance;
		}
		public static _DAILY_SIGN_INFO Deserialize(byte[] buffer, _DAILY_SIGN_INFO instance)
		{
			using (var ms = new global::System.IO.MemoryStream(buffer))
				_DAILY_SIGN_INFO.Deserialize(ms, instance);
			return instance;
		}
		/// <summary>
		/// Scalars in an existing instance are overwritten, but repeated fields are appended to.
		/// Reusing an instance without clearing its lists keeps the old elements ahead of the new
		/// ones.
		/// </summary>
		public static _DAILY_SIGN_INFO Deserialize(global::System.IO.Stream stream, _DAILY_SIGN_INFO instance)
		{
			// A caller may have set a list to null. Recreating it lets the cases below call Add
			// without a check, and going through the setter also sets the matching has_ flag.
			if(instance.prizeList == null)
				instance.prizeList = new global::System.Collections.Generic.List<_DAILY_SIGN_PRIZE>();
			if(instance.continuePrizeList == null)
				instance.continuePrizeList = new global::System.Collections.Generic.List<_DAILY_SIGN_CONTINUE_PRIZE>();
			if(instance.continuePhaseList == null)
				instance.continuePhaseList = new global::System.Collections.Generic.List<_DAILY_SIGN_CONTINUEPHASE_PRIZE>();
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				switch (keyByte)
				{
					// Key 8 is field 1 as a varint, since (1 << 3) | 0 = 8. The 64-bit value is
					// cast to int, which in the default unchecked context keeps its low 32 bits.
					case 8:
						instance.signDays = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					// Keys 16 and 24 are fields 2 and 3, both varint bools.
					case 16:
						instance.canReset = ProtocolParser.ReadBool(stream);
						continue;
					case 24:
						instance.isSign = ProtocolParser.ReadBool(stream);
						continue;
					// Key 34 is field 4 with wire type 2, since (4 << 3) | 2 = 34. Each occurrence
					// is one length-prefixed prize, appended in stream order, so the order on the
					// wire becomes the list order.
					case 34:
						instance.prizeList.Add(_DAILY_SIGN_PRIZE.DeserializeLengthDelimited(stream));
						continue;
					// Keys 40 and 48 are fields 5 and 6, which are int varints cast the same way
					// as signDays.
					case 40:
						instance.signCycleCount = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 48:
						instance.signContinueCycleCount = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					// Keys 58 and 66 are fields 7 and 8 with wire type 2, since (7 << 3) | 2 = 58
					// and (8 << 3) | 2 = 66. Each occurrence appends one length-prefixed element
					// to its list.
					case 58:
						instance.continuePrizeList.Add(_DAILY_SIGN_CONTINUE_PRIZE.DeserializeLengthDelimited(stream));
						continue;
					case 66:
						instance.continuePhaseList.Add(_DAILY_SIGN_CONTINUEPHASE_PRIZE.DeserializeLengthDelimited(stream));
						continue;
					// Keys 72, 80 and 88 are fields 9, 10 and 11: one bool followed by two int
					// varints.
					case 72:
						instance.isResetCotinueUI = ProtocolParser.ReadBool(stream);
						continue;
					case 80:
						instance.continuePrizeListCount = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 88:
						instance.dayGetIndex = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					// Every field here is numbered below 16, so each known key fits in one byte
					// and can be matched raw. Any other key is decoded and skipped, including a
					// multi-byte key or a known field number sent with a different wire type, such
					// as byte 10.
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if (field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			
			return instance;
		}
		public static _DAILY_SIGN_INFO DeserializeLengthDelimited(global::System.IO.Stream stream, _DAILY_SIGN_INFO instance)
		{
			if(instance.prizeList == null)
				instance.prizeList = new global::System.Collections.Generic.List<_DAILY_SIGN_PRIZE>();
			if(instance.continuePrizeList == null)
				instance.continuePrizeList = new global::System.Collections.Generic.List<_DAILY_SIGN_CONTINUE_PRIZE>();
			if(instance.continuePhaseList == null)
				instance.continuePhaseList = new global::System.Collections.Generic.List<_DAILY_SIGN_CONTINUEPHASE_PRIZE>();
			// The length is read after the list checks, so the lists exist before any element is
			// parsed. Example: at position 5, a one-byte prefix of 12 gives a limit of 18.
			long length = (long)ProtocolParser.ReadUInt32(stream);
			long limit = stream.Position + length;
			while (true)
			{
				// A list element whose own prefix runs past this message leaves Position beyond
				// limit, and that throws below.
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new global::System.InvalidOperationException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				// Unlike the unbounded Deserialize, hitting the end of the stream before limit is
				// an error.
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				switch (keyByte)
				{
					case 8:
						instance.signDays = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.canReset = ProtocolParser.ReadBool(stream);
						continue;
					case 24:
						instance.isSign = ProtocolParser.ReadBool(stream);
						continue;
					case 34:
						instance.prizeList.Add(_DAILY_SIGN_PRIZE.DeserializeLengthDelimited(stream));
						continue;
					case 40:
						instance.signCycleCount = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 48:
						instance.signContinueCycleCount = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 58:
						instance.continuePrizeList.Add(_DAILY_SIGN_CONTINUE_PRIZE.DeserializeLengthDelimited(stream));
						continue;
					case 66:
						instance.continuePhaseList.Add(_DAILY_SIGN_CONTINUEPHASE_PRIZE.DeserializeLengthDelimited(stream));
						continue;
					case 72:
						instance.isResetCotinueUI = ProtocolParser.ReadBool(stream);
						continue;
					case 80:
						instance.continuePrizeListCount = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 88:
						instance.dayGetIndex = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if (field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			
			return instance;
		}
		/// <summary>
		/// The length comes from the caller instead of a prefix in the stream. Apart from that,
		/// this matches the length-delimited reader.
		/// </summary>
		public static _DAILY_SIGN_INFO DeserializeLength(global::System.IO.Stream stream, int length, _DAILY_SIGN_INFO instance)
		{
			if(instance.prizeList == null)
				instance.prizeList = new global::System.Collections.Generic.List<_DAILY_SIGN_PRIZE>();
			if(instance.continuePrizeList == null)
				instance.continuePrizeList = new global::System.Collections.Generic.List<_DAILY_SIGN_CONTINUE_PRIZE>();
			if(instance.continuePhaseList == null)
				instance.continuePhaseList = new global::System.Collections.Generic.List<_DAILY_SIGN_CONTINUEPHASE_PRIZE>();
			long limit = stream.Position + length;
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new global::System.InvalidOperationException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				switch (keyByte)
				{
					case 8:
						instance.signDays = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.canReset = ProtocolParser.ReadBool(stream);
						continue;
					case 24:
						instance.isSign = ProtocolParser.ReadBool(stream);
						continue;
					case 34:
						instance.prizeList.Add(_DAILY_SIGN_PRIZE.DeserializeLengthDelimited(stream));
						continue;
					case 40:
						instance.signCycleCount = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 48:
						instance.signContinueCycleCount = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 58:
						instance.continuePrizeList.Add(_DAILY_SIGN_CONTINUE_PRIZE.DeserializeLengthDelimited(stream));
						continue;
					case 66:
						instance.continuePhaseList.Add(_DAILY_SIGN_CONTINUEPHASE_PRIZE.DeserializeLengthDelimited(stream));
						continue;
					case 72:
						instance.isResetCotinueUI = ProtocolParser.ReadBool(stream);
						continue;
					case 80:
						instance.continuePrizeListCount = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 88:
						instance.dayGetIndex = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if (field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			
			return instance;
		}
		public static void Serialize(global::System.IO.Stream stream, _DAILY_SIGN_INFO instance)
		{
			// Fields go out in number order, using the same key bytes the readers switch on.
			if(instance.has_signDays)
			{
				stream.WriteByte(8);
				// Casting a negative int to ulong sign-extends it. For example, -1 becomes
				// 0xFFFFFFFFFFFFFFFF, which takes ten varint bytes, and the reader's int cast
				// turns it back into -1.
				ProtocolParser.WriteUInt64(stream, (ulong)instance.signDays);
			}
			if(instance.has_canReset)
			{
				stream.WriteByte(16);
				ProtocolParser.WriteBool(stream, instance.canReset);
			}
			if(instance.has_isSign)
			{
				stream.WriteByte(24);
				ProtocolParser.WriteBool(stream, instance.isSign);
			}
			// An empty list writes nothing, so an empty list and an absent field read back the
			// same way. Each element gets its own key and length prefix.
			if(instance.prizeList != null)
			{
				foreach(var element in instance.prizeList)
				{
					stream.WriteByte(34);
					// Each element gets a fresh scratch stream, so one element's length never
					// includes bytes from the element before it.
					using (var ms = new global::System.IO.MemoryStream())
					{
						_DAILY_SIGN_PRIZE.Serialize(ms, element);
						uint length = (uint)ms.Length;
						ProtocolParser.WriteUInt32(stream, length);
						stream.Write(ms.GetBuffer(), 0, (int)length);
					}
				}
			}
			if(instance.has_signCycleCount)
			{
				stream.WriteByte(40);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.signCycleCount);
			}
			if(instance.has_signContinueCycleCount)
			{
				stream.WriteByte(48);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.signContinueCycleCount);
			}
			if(instance.continuePrizeList != null)
			{
				foreach(var element in instance.continuePrizeList)
				{
					stream.WriteByte(58);
					using (var ms = new global::System.IO.MemoryStream())
					{
						_DAILY_SIGN_CONTINUE_PRIZE.Serialize(ms, element);
						uint length = (uint)ms.Length;
						ProtocolParser.WriteUInt32(stream, length);
						stream.Write(ms.GetBuffer(), 0, (int)length);
					}
				}
			}
			if(instance.continuePhaseList != null)
			{
				foreach(var element in instance.continuePhaseList)
				{
					stream.WriteByte(66);
					using (var ms = new global::System.IO.MemoryStream())
					{
						_DAILY_SIGN_CONTINUEPHASE_PRIZE.Serialize(ms, element);
						uint length = (uint)ms.Length;
						ProtocolParser.WriteUInt32(stream, length);
						stream.Write(ms.GetBuffer(), 0, (int)length);
					}
				}
			}
			if(instance.has_isResetCotinueUI)
			{
				stream.WriteByte(72);
				ProtocolParser.WriteBool(stream, instance.isResetCotinueUI);
			}
			if(instance.has_continuePrizeListCount)
			{
				stream.WriteByte(80);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.continuePrizeListCount);
			}
			if(instance.has_dayGetIndex)
			{
				stream.WriteByte(88);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.dayGetIndex);
			}
		}
		public static byte[] SerializeToBytes(_DAILY_SIGN_INFO instance)
		{
			using (var ms = new global::System.IO.MemoryStream())
			{
				_DAILY_SIGN_INFO.Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, _DAILY_SIGN_INFO instance)
		{
			// The whole body is built in memory first, because its length has to be known before
			// the prefix can be written.
			byte[] data = _DAILY_SIGN_INFO.SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
		public bool has_signDays
		{
			get{ return this.m_isHave_signDays; }
		}
		public int signDays
		{
			get{ return this.m_signDays; }
			set
			{
				this.m_signDays = value;
				this.m_isHave_signDays = true;
			}
		}
		public bool has_canReset
		{
			get{ return this.m_isHave_canReset; }
		}
		public bool canReset
		{
			get{ return this.m_canReset; }
			set
			{
				this.m_canReset = value;
				this.m_isHave_canReset = true;
			}
		}
		public bool has_isSign
		{
			get{ return this.m_isHave_isSign; }
		}
		public bool isSign
		{
			get{ return this.m_isSign; }
			set
			{
				this.m_isSign = value;
				this.m_isHave_isSign = true;
			}
		}
		/// <summary>
		/// This reports only whether the setter was called, not whether the list holds elements;
		/// prizeList.Count tells that.
		/// </summary>
		public bool has_prizeList
		{
			get{ return this.m_isHave_prizeList; }
		}
		/// <summary>
		/// The setter stores the caller's list itself, so later changes to that list show up in
		/// this message. It accepts null, and Serialize then skips the field.
		/// </summary>
		public global::System.Collections.Generic.List<_DAILY_SIGN_PRIZE> prizeList
		{
			get{ return this.m_prizeList; }
			set
			{
				this.m_prizeList = value;
				this.m_isHave_prizeList = true;
			}
		}
		public bool has_signCycleCount
		{
			get{ return this.m_isHave_signCycleCount; }
		}
		public int signCycleCount
		{
			get{ return this.m_signCycleCount; }
			set
			{
				this.m_signCycleCount = value;
				this.m_isHave_signCycleCount = true;
			}
		}
		public bool has_signContinueCycleCount
		{
			get{ return this.m_isHave_signContinueCycleCount; }
		}
		public int signContinueCycleCount
		{
			get{ return this.m_signContinueCycleCount; }
			set
			{
				this.m_signContinueCycleCount = value;
				this.m_isHave_signContinueCycleCount = true;
			}
		}
		public bool has_continuePrizeList
		{
			get{ return this.m_isHave_continuePrizeList; }
		}
		public global::System.Collections.Generic.List<_DAILY_SIGN_CONTINUE_PRIZE> continuePrizeList
		{
			get{ return this.m_continuePrizeList; }
			set
			{
				this.m_continuePrizeList = value;
				this.m_isHave_continuePrizeList = true;
			}
		}
		public bool has_continuePhaseList
		{
			get{ return this.m_isHave_continuePhaseList; }
		}
		public global::System.Collections.Generic.List<_DAILY_SIGN_CONTINUEPHASE_PRIZE> continuePhaseList
		{
			get{ return this.m_continuePhaseList; }
			set
			{
				this.m_continuePhaseList = value;
				this.m_isHave_continuePhaseList = true;
			}
		}
		public bool has_isResetCotinueUI
		{
			get{ return this.m_isHave_isResetCotinueUI; }
		}
		public bool isResetCotinueUI
		{
			get{ return this.m_isResetCotinueUI; }
			set
			{
				this.m_isResetCotinueUI = value;
				this.m_isHave_isResetCotinueUI = true;
			}
		}
		public bool has_continuePrizeListCount
		{
			get{ return this.m_isHave_continuePrizeListCount; }
		}
		/// <summary>
		/// On the wire this is a separate field 10. Nothing here derives it from
		/// continuePrizeList.Count or checks it against that count.
		/// </summary>
		public int continuePrizeListCount
		{
			get{ return this.m_continuePrizeListCount; }
			set
			{
				this.m_continuePrizeListCount = value;
				this.m_isHave_continuePrizeListCount = true;
			}
		}
		public bool has_dayGetIndex
		{
			get{ return this.m_isHave_dayGetIndex; }
		}
		/// <summary>
		/// Like the other ints, the value read back is the low 32 bits of the varint that was
		/// received.
		/// </summary>
		public int dayGetIndex
		{
			get{ return this.m_dayGetIndex; }
			set
			{
				this.m_dayGetIndex = value;
				this.m_isHave_dayGetIndex = true;
			}
		}
		
	}
	
}
