/*
 * Encodes and decodes three protobuf messages by hand on top of ProtocolParser: a result carrying
 * a flag, a nested _QUARTZ, a card id and a count; a request of three scalar ids and a slot; and a
 * response carrying up to two nested _QUARTZ values. Every reader comes in three forms: until end
 * of stream, after a varint length prefix, or for a byte count the caller gives. Each form
 * switches on the single tag byte, assigns through property setters that also raise the matching
 * has_ flag, and passes unknown tags to ReadKey and SkipKey. Writers emit fields in field-number
 * order, buffering each nested _QUARTZ in a scratch MemoryStream so its length can be written
 * ahead of it.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;
//这是操作四次元晶石之后的相关请求和结果协议

namespace ProtobufPacket
{
	///<summary>
	///四次元晶石升级结果
	///</summary>
	[global::System.Serializable]
	public class GC_QUARTZ_STRENGTHEN
	{

		/// <summary>
		/// Each m_isHave_ flag belongs to the value field after it. Only the property setter sets
		/// it, so it records that a value was ever assigned, by caller code or by a reader, and
		/// nothing here clears it again.
		/// </summary>
		private bool m_isHave_Success = false;
		private bool m_Success;
		private bool m_isHave_QuartzInfo = false;
		private _QUARTZ m_QuartzInfo;
		private bool m_isHave_CardGuid = false;
		private ulong m_CardGuid;
		private bool m_isHave_StrengthenStone = false;
		private int m_StrengthenStone;


		/// <summary>
		/// Reads from the current position until ReadByte returns -1, so the stream must contain
		/// this one message and nothing after it, or trailing bytes are parsed as more fields.
		/// </summary>
		public static GC_QUARTZ_STRENGTHEN Deserialize(Stream stream)
		{
			var instance = new GC_QUARTZ_STRENGTHEN();
			Deserialize(stream, instance);
			return instance;
		}

		/// <summary>
		/// Expects a varint byte count in front of the body, in the form SerializeLengthDelimited
		/// writes.
		/// </summary>
		public static GC_QUARTZ_STRENGTHEN DeserializeLengthDelimited(Stream stream)
		{
			GC_QUARTZ_STRENGTHEN instance = new GC_QUARTZ_STRENGTHEN();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		/// <summary>
		/// The caller supplies the body size, and reading must end exactly at the current Position
		/// plus length.
		/// </summary>
		public static GC_QUARTZ_STRENGTHEN DeserializeLength(Stream stream, int length)
		{
			GC_QUARTZ_STRENGTHEN instance = new GC_QUARTZ_STRENGTHEN();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		/// <summary>
		/// The whole array is one message body with no length prefix.
		/// </summary>
		public static GC_QUARTZ_STRENGTHEN Deserialize(byte[] buffer)
		{
			var instance = new GC_QUARTZ_STRENGTHEN();
			using(var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Merges into the given instance: fields found in the buffer overwrite values, absent
		/// fields keep theirs, and a nested _QUARTZ already present is filled in place.
		/// </summary>
		public static GC_QUARTZ_STRENGTHEN Deserialize(byte[] buffer, GC_QUARTZ_STRENGTHEN instance)
		{
			using(var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		/// <summary>
		/// A tag byte is (field number &lt;&lt; 3) | wire type, so 8 is field 1 varint, 18 is field
		/// 2 length-delimited, 24 is field 3 varint and 32 is field 4 varint. Each known tag is
		/// below 128, fits in one varint byte and can be matched directly.
		/// </summary>
		public static GC_QUARTZ_STRENGTHEN Deserialize(Stream stream, GC_QUARTZ_STRENGTHEN instance)
		{


			while (true)
			{

				int num = stream.ReadByte();

				// Reaching end of stream between fields is the normal end of the message in this
				// unbounded form.
				if (num == -1) break;

				switch (num)
				{
					case 8:
						{

							instance.Success = ProtocolParser.ReadBool(stream);

							continue;
						}
					case 18:
						{


							// An existing QuartzInfo is updated in place, so a second field-2
							// entry, or an instance passed in already filled, merges into the
							// object rather than replacing it.
							if (instance.QuartzInfo == null)

								instance.QuartzInfo = _QUARTZ.DeserializeLengthDelimited(stream);
							else
								_QUARTZ.DeserializeLengthDelimited(stream, instance.QuartzInfo);

							continue;
						}
					case 24:
						{

							instance.CardGuid = ProtocolParser.ReadUInt64(stream);

							continue;
						}
					case 32:
						{

							// The value is read as a 64-bit varint and cast down, keeping the low
							// 32 bits. A negative int goes out as ten bytes of its sign-extended
							// value, for example -1 as 0xFFFFFFFFFFFFFFFF, and this cast brings it
							// back as -1.
							instance.StrengthenStone = (int)ProtocolParser.ReadUInt64(stream);

							continue;
						}
				}

				// Any byte not matched above lands here: an unknown field, or a known field number
				// with another wire type. ReadKey finishes decoding the tag from this first byte
				// and any bytes that follow, then SkipKey consumes the value according to its wire
				// type.
				var key = ProtocolParser.ReadKey((byte)num, stream);
				uint field = key.Field;
				// Protobuf has no field number 0, so one here means the reader has lost step with
				// the data.
				if (field == 0U) throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);

			}


			return instance;
		}

		public static GC_QUARTZ_STRENGTHEN DeserializeLengthDelimited(Stream stream, GC_QUARTZ_STRENGTHEN instance)
		{
			// The prefix counts only body bytes, so the end is the prefix plus the position just
			// after it. For example, a prefix of 5 read from position 0 leaves Position at 1,
			// giving a limit of 6. The stream must support Position.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true)
			{

				if (stream.Position >= limit)
				{

					// Stopping exactly on the limit ends the message. Going past it means a field
					// value ran over the declared length.
					if (stream.Position == limit)

						break;
					else
						throw new System.InvalidOperationException("Read past max limit");

				}

				int num = stream.ReadByte();

				// Unlike the unbounded reader, running out of bytes before the limit is an error,
				// because the prefix promised more data.
				if (num == -1) throw new System.IO.EndOfStreamException();

				switch (num)
				{
					case 8:
						{

							instance.Success = ProtocolParser.ReadBool(stream);

							continue;
						}
					case 18:
						{


							if (instance.QuartzInfo == null)

								instance.QuartzInfo = _QUARTZ.DeserializeLengthDelimited(stream);
							else
								_QUARTZ.DeserializeLengthDelimited(stream, instance.QuartzInfo);

							continue;
						}
					case 24:
						{

							instance.CardGuid = ProtocolParser.ReadUInt64(stream);

							continue;
						}
					case 32:
						{

							instance.StrengthenStone = (int)ProtocolParser.ReadUInt64(stream);

							continue;
						}
				}
				var key = ProtocolParser.ReadKey((byte)num, stream);
				uint field = key.Field;
				if (field == 0U) throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);

			}


			return instance;
		}
		public static GC_QUARTZ_STRENGTHEN DeserializeLength(Stream stream, int length, GC_QUARTZ_STRENGTHEN instance)
		{
			// Same loop as the length-delimited reader, except the limit comes from the caller's
			// length rather than from a prefix.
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

				int num = stream.ReadByte();

				if (num == -1) throw new System.IO.EndOfStreamException();

				switch (num)
				{
					case 8:
						{

							instance.Success = ProtocolParser.ReadBool(stream);

							continue;
						}
					case 18:
						{


							if (instance.QuartzInfo == null)

								instance.QuartzInfo = _QUARTZ.DeserializeLengthDelimited(stream);
							else
								_QUARTZ.DeserializeLengthDelimited(stream, instance.QuartzInfo);

							continue;
						}
					case 24:
						{

							instance.CardGuid = ProtocolParser.ReadUInt64(stream);

							continue;
						}
					case 32:
						{

							instance.StrengthenStone = (int)ProtocolParser.ReadUInt64(stream);

							continue;
						}
				}
				var key = ProtocolParser.ReadKey((byte)num, stream);
				uint field = key.Field;
				if (field == 0U) throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);

			}


			return instance;
		}

		/// <summary>
		/// Success is always written, as false when never set. The null check on QuartzInfo throws
		/// only after tag 8 and its value are already on the stream.
		/// </summary>
		public static void Serialize(Stream stream, GC_QUARTZ_STRENGTHEN instance)
		{


			stream.WriteByte(8);

			ProtocolParser.WriteBool(stream, instance.Success);


			if (instance.QuartzInfo == null)

				throw new System.ArgumentNullException("QuartzInfo", "Required by proto specification.");
			stream.WriteByte(18);

			// The nested message goes into a scratch buffer first, because its byte length has to
			// be written before its bytes.
			using (var ms = new MemoryStream())
			{

				_QUARTZ.Serialize(ms, instance.QuartzInfo);

				uint LengthQuartzInfo = (uint)ms.Length;

				ProtocolParser.WriteUInt32(stream, LengthQuartzInfo);

				// GetBuffer returns the internal array, which can be longer than the data written,
				// so only the first ms.Length bytes are copied.
				stream.Write(ms.GetBuffer(), 0, (int)LengthQuartzInfo);

			}

			// CardGuid and StrengthenStone are written only when their has_ flag is set. An
			// explicit 0 still goes out, and a field never assigned is omitted.
			if (instance.has_CardGuid)
			{

				stream.WriteByte(24);

				ProtocolParser.WriteUInt64(stream, instance.CardGuid);

			}

			if (instance.has_StrengthenStone)
			{

				stream.WriteByte(32);

				// Example: StrengthenStone 300 is written as tag 32 followed by varint bytes 0xAC
				// 0x02.
				ProtocolParser.WriteUInt64(stream, (ulong)instance.StrengthenStone);

			}

		}

		/// <summary>
		/// Builds the whole message in memory; ToArray returns only the written bytes.
		/// </summary>
		public static byte[] SerializeToBytes(GC_QUARTZ_STRENGTHEN instance)
		{
			using(var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		/// <summary>
		/// Writes the body length as a varint and then the body, which is the layout
		/// DeserializeLengthDelimited reads.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, GC_QUARTZ_STRENGTHEN instance)
		{
			byte[] protobuf = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)protobuf.Length);
			stream.Write(protobuf, 0, protobuf.Length);
		}


		public bool has_Success { get { return this.m_isHave_Success; } }
		///<summary>
		///是否成功
		///</summary>
		public bool Success
		{
			get
			{
				return m_Success;
			}
			set
			{
				m_Success = value;
				m_isHave_Success = true;
			}
		}
		public bool has_QuartzInfo { get { return this.m_isHave_QuartzInfo; } }
		///<summary>
		///四次元晶石信息
		///</summary>
		public _QUARTZ QuartzInfo
		{
			get
			{
				return m_QuartzInfo;
			}
			set
			{
				// Assigning null still sets has_QuartzInfo. Serialize tests the value for null,
				// not this flag.
				m_QuartzInfo = value;
				m_isHave_QuartzInfo = true;
			}
		}
		public bool has_CardGuid { get { return this.m_isHave_CardGuid; } }
		///<summary>
		///如果是单一卡牌升级，那注灵的卡牌guid
		///</summary>
		public ulong CardGuid
		{
			get
			{
				return m_CardGuid;
			}
			set
			{
				m_CardGuid = value;
				m_isHave_CardGuid = true;
			}
		}
		public bool has_StrengthenStone { get { return this.m_isHave_StrengthenStone; } }
		///<summary>
		///剩余强化石
		///</summary>
		public int StrengthenStone
		{
			get
			{
				return m_StrengthenStone;
			}
			set
			{
				m_StrengthenStone = value;
				// A negative count is accepted here and goes out as a ten-byte varint.
				m_isHave_StrengthenStone = true;
			}
		}
	} //end GC_QUARTZ_STRENGTHEN

	///<summary>
	///穿脱晶石
	///</summary>
	[global::System.Serializable]
	public class CG_QUARTZ_EQUIP
	{

		/// <summary>
		/// Three scalar varint fields with tags 8, 16 and 24, meaning fields 1, 2 and 3.
		/// </summary>
		private bool m_isHave_QuartzGuid = false;
		private ulong m_QuartzGuid;
		private bool m_isHave_CardGuid = false;
		private ulong m_CardGuid;
		private bool m_isHave_SlotIndex = false;
		private int m_SlotIndex;


		public static CG_QUARTZ_EQUIP Deserialize(Stream stream)
		{
			var instance = new CG_QUARTZ_EQUIP();
			Deserialize(stream, instance);
			return instance;
		}

		public static CG_QUARTZ_EQUIP DeserializeLengthDelimited(Stream stream)
		{
			CG_QUARTZ_EQUIP instance = new CG_QUARTZ_EQUIP();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static CG_QUARTZ_EQUIP DeserializeLength(Stream stream, int length)
		{
			CG_QUARTZ_EQUIP instance = new CG_QUARTZ_EQUIP();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static CG_QUARTZ_EQUIP Deserialize(byte[] buffer)
		{
			var instance = new CG_QUARTZ_EQUIP();
			using(var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static CG_QUARTZ_EQUIP Deserialize(byte[] buffer, CG_QUARTZ_EQUIP instance)
		{
			using(var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		/// <summary>
		/// Every field here is a varint, so field 2 uses tag 16, not the length-delimited 18 of the
		/// strengthen message.
		/// </summary>
		public static CG_QUARTZ_EQUIP Deserialize(Stream stream, CG_QUARTZ_EQUIP instance)
		{


			while (true)
			{

				int num = stream.ReadByte();

				// End of stream between fields ends this unbounded read normally.
				if (num == -1) break;

				switch (num)
				{
					case 8:
						{

							instance.QuartzGuid = ProtocolParser.ReadUInt64(stream);

							continue;
						}
					case 16:
						{

							instance.CardGuid = ProtocolParser.ReadUInt64(stream);

							continue;
						}
					case 24:
						{

							// SlotIndex keeps the low 32 bits of the varint, so a negative index
							// written as ten bytes reads back unchanged.
							instance.SlotIndex = (int)ProtocolParser.ReadUInt64(stream);

							continue;
						}
				}

				// Unmatched tags, including known field numbers with another wire type, are
				// decoded in full and their values skipped.
				var key = ProtocolParser.ReadKey((byte)num, stream);
				uint field = key.Field;
				if (field == 0U) throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);

			}


			return instance;
		}

		public static CG_QUARTZ_EQUIP DeserializeLengthDelimited(Stream stream, CG_QUARTZ_EQUIP instance)
		{
			// The limit is the prefix value plus the position after the prefix, so the loop stops
			// exactly at the end of this body.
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

				int num = stream.ReadByte();

				// Bytes ran out before the declared end, so the input is shorter than its prefix
				// claims.
				if (num == -1) throw new System.IO.EndOfStreamException();

				switch (num)
				{
					case 8:
						{

							instance.QuartzGuid = ProtocolParser.ReadUInt64(stream);

							continue;
						}
					case 16:
						{

							instance.CardGuid = ProtocolParser.ReadUInt64(stream);

							continue;
						}
					case 24:
						{

							instance.SlotIndex = (int)ProtocolParser.ReadUInt64(stream);

							continue;
						}
				}
				var key = ProtocolParser.ReadKey((byte)num, stream);
				uint field = key.Field;
				if (field == 0U) throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);

			}


			return instance;
		}
		public static CG_QUARTZ_EQUIP DeserializeLength(Stream stream, int length, CG_QUARTZ_EQUIP instance)
		{
			// The caller-given length sets the limit. Overshooting it throws, and stopping short
			// at end of stream throws EndOfStreamException.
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

				int num = stream.ReadByte();

				if (num == -1) throw new System.IO.EndOfStreamException();

				switch (num)
				{
					case 8:
						{

							instance.QuartzGuid = ProtocolParser.ReadUInt64(stream);

							continue;
						}
					case 16:
						{

							instance.CardGuid = ProtocolParser.ReadUInt64(stream);

							continue;
						}
					case 24:
						{

							instance.SlotIndex = (int)ProtocolParser.ReadUInt64(stream);

							continue;
						}
				}
				var key = ProtocolParser.ReadKey((byte)num, stream);
				uint field = key.Field;
				if (field == 0U) throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);

			}


			return instance;
		}

		/// <summary>
		/// All three fields are written whether or not their has_ flags are set, so an unset field
		/// goes out as 0. Example: QuartzGuid 0, CardGuid 5, SlotIndex 2 gives bytes 8 0 16 5 24 2.
		/// </summary>
		public static void Serialize(Stream stream, CG_QUARTZ_EQUIP instance)
		{


			stream.WriteByte(8);

			ProtocolParser.WriteUInt64(stream, instance.QuartzGuid);


			stream.WriteByte(16);

			ProtocolParser.WriteUInt64(stream, instance.CardGuid);


			stream.WriteByte(24);

			// A negative SlotIndex is widened with its sign and becomes a ten-byte varint.
			ProtocolParser.WriteUInt64(stream, (ulong)instance.SlotIndex);

		}

		public static byte[] SerializeToBytes(CG_QUARTZ_EQUIP instance)
		{
			using(var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		/// <summary>
		/// The length prefix lets several messages share one stream, which the unbounded reader
		/// cannot split.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, CG_QUARTZ_EQUIP instance)
		{
			byte[] protobuf = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)protobuf.Length);
			stream.Write(protobuf, 0, protobuf.Length);
		}


		public bool has_QuartzGuid { get { return this.m_isHave_QuartzGuid; } }
		///<summary>
		///卸载时，晶石guid传0
		///</summary>
		public ulong QuartzGuid
		{
			get
			{
				return m_QuartzGuid;
			}
			set
			{
				m_QuartzGuid = value;
				m_isHave_QuartzGuid = true;
			}
		}
		public bool has_CardGuid { get { return this.m_isHave_CardGuid; } }
		///<summary>
		///镶嵌晶石
		///</summary>
		public ulong CardGuid
		{
			get
			{
				return m_CardGuid;
			}
			set
			{
				m_CardGuid = value;
				m_isHave_CardGuid = true;
			}
		}
		public bool has_SlotIndex { get { return this.m_isHave_SlotIndex; } }
		///<summary>
		///镶嵌到哪个槽
		///</summary>
		public int SlotIndex
		{
			get
			{
				return m_SlotIndex;
			}
			set
			{
				m_SlotIndex = value;
				m_isHave_SlotIndex = true;
			}
		}
	} //end CG_QUARTZ_EQUIP

	///<summary>
	///装备晶石回应
	///</summary>
	[global::System.Serializable]
	public class GC_QUARTZ_EQUIP
	{

		/// <summary>
		/// Tags are 10 (field 1, nested), 16 and 24 (fields 2 and 3, varint) and 34 (field 4,
		/// nested).
		/// </summary>
		private bool m_isHave_Quartz = false;
		private _QUARTZ m_Quartz;
		private bool m_isHave_CardGuid = false;
		private ulong m_CardGuid;
		private bool m_isHave_SlotIndex = false;
		private int m_SlotIndex;
		private bool m_isHave_OldQuartz = false;
		private _QUARTZ m_OldQuartz;


		public static GC_QUARTZ_EQUIP Deserialize(Stream stream)
		{
			var instance = new GC_QUARTZ_EQUIP();
			Deserialize(stream, instance);
			return instance;
		}

		public static GC_QUARTZ_EQUIP DeserializeLengthDelimited(Stream stream)
		{
			GC_QUARTZ_EQUIP instance = new GC_QUARTZ_EQUIP();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static GC_QUARTZ_EQUIP DeserializeLength(Stream stream, int length)
		{
			GC_QUARTZ_EQUIP instance = new GC_QUARTZ_EQUIP();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static GC_QUARTZ_EQUIP Deserialize(byte[] buffer)
		{
			var instance = new GC_QUARTZ_EQUIP();
			using(var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static GC_QUARTZ_EQUIP Deserialize(byte[] buffer, GC_QUARTZ_EQUIP instance)
		{
			using(var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		public static GC_QUARTZ_EQUIP Deserialize(Stream stream, GC_QUARTZ_EQUIP instance)
		{


			while (true)
			{

				int num = stream.ReadByte();

				if (num == -1) break;

				switch (num)
				{
					case 10:
						{


							// A Quartz already present is merged in place instead of being
							// replaced by a new object.
							if (instance.Quartz == null)

								instance.Quartz = _QUARTZ.DeserializeLengthDelimited(stream);
							else
								_QUARTZ.DeserializeLengthDelimited(stream, instance.Quartz);

							continue;
						}
					case 16:
						{

							instance.CardGuid = ProtocolParser.ReadUInt64(stream);

							continue;
						}
					case 24:
						{

							instance.SlotIndex = (int)ProtocolParser.ReadUInt64(stream);

							continue;
						}
					case 34:
						{


							// OldQuartz follows the same in-place merge rule as Quartz.
							if (instance.OldQuartz == null)

								instance.OldQuartz = _QUARTZ.DeserializeLengthDelimited(stream);
							else
								_QUARTZ.DeserializeLengthDelimited(stream, instance.OldQuartz);

							continue;
						}
				}

				var key = ProtocolParser.ReadKey((byte)num, stream);
				uint field = key.Field;
				if (field == 0U) throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);

			}


			return instance;
		}

		public static GC_QUARTZ_EQUIP DeserializeLengthDelimited(Stream stream, GC_QUARTZ_EQUIP instance)
		{
			// The prefix measures only the body, so the limit is the prefix plus the position
			// after it.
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

				int num = stream.ReadByte();

				// Running out of bytes before the limit means the data is cut short of its
				// declared length.
				if (num == -1) throw new System.IO.EndOfStreamException();

				switch (num)
				{
					case 10:
						{


							if (instance.Quartz == null)

								instance.Quartz = _QUARTZ.DeserializeLengthDelimited(stream);
							else
								_QUARTZ.DeserializeLengthDelimited(stream, instance.Quartz);

							continue;
						}
					case 16:
						{

							instance.CardGuid = ProtocolParser.ReadUInt64(stream);

							continue;
						}
					case 24:
						{

							instance.SlotIndex = (int)ProtocolParser.ReadUInt64(stream);

							continue;
						}
					case 34:
						{


							if (instance.OldQuartz == null)

								instance.OldQuartz = _QUARTZ.DeserializeLengthDelimited(stream);
							else
								_QUARTZ.DeserializeLengthDelimited(stream, instance.OldQuartz);

							continue;
						}
				}
				var key = ProtocolParser.ReadKey((byte)num, stream);
				uint field = key.Field;
				if (field == 0U) throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);

			}


			return instance;
		}
		public static GC_QUARTZ_EQUIP DeserializeLength(Stream stream, int length, GC_QUARTZ_EQUIP instance)
		{
			// The limit comes from the caller rather than a prefix; the rest matches the
			// length-delimited reader.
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

				int num = stream.ReadByte();

				// Running out of input before the given length is reached raises
				// EndOfStreamException.
				if (num == -1) throw new System.IO.EndOfStreamException();

				switch (num)
				{
					case 10:
						{


							if (instance.Quartz == null)

								instance.Quartz = _QUARTZ.DeserializeLengthDelimited(stream);
							else
								_QUARTZ.DeserializeLengthDelimited(stream, instance.Quartz);

							continue;
						}
					case 16:
						{

							instance.CardGuid = ProtocolParser.ReadUInt64(stream);

							continue;
						}
					case 24:
						{

							instance.SlotIndex = (int)ProtocolParser.ReadUInt64(stream);

							continue;
						}
					case 34:
						{


							if (instance.OldQuartz == null)

								instance.OldQuartz = _QUARTZ.DeserializeLengthDelimited(stream);
							else
								_QUARTZ.DeserializeLengthDelimited(stream, instance.OldQuartz);

							continue;
						}
				}
				var key = ProtocolParser.ReadKey((byte)num, stream);
				uint field = key.Field;
				if (field == 0U) throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);

			}


			return instance;
		}

		/// <summary>
		/// Quartz is required and is checked before any byte is written. CardGuid and SlotIndex are
		/// always written, as 0 when unset.
		/// </summary>
		public static void Serialize(Stream stream, GC_QUARTZ_EQUIP instance)
		{


			if (instance.Quartz == null)

				throw new System.ArgumentNullException("Quartz", "Required by proto specification.");
			stream.WriteByte(10);

			using (var ms = new MemoryStream())
			{

				_QUARTZ.Serialize(ms, instance.Quartz);

				uint LengthQuartz = (uint)ms.Length;

				ProtocolParser.WriteUInt32(stream, LengthQuartz);

				// Only ms.Length bytes of the internal buffer belong to the nested message; the
				// rest is spare capacity.
				stream.Write(ms.GetBuffer(), 0, (int)LengthQuartz);

			}

			stream.WriteByte(16);

			ProtocolParser.WriteUInt64(stream, instance.CardGuid);


			stream.WriteByte(24);

			ProtocolParser.WriteUInt64(stream, (ulong)instance.SlotIndex);

			// OldQuartz is written only when it is non-null, whatever has_OldQuartz says. The
			// strengthen message instead uses has_ flags for its optional scalars.
			if (instance.OldQuartz != null)
			{

				stream.WriteByte(34);

				using (var ms = new MemoryStream())
				{

					_QUARTZ.Serialize(ms, instance.OldQuartz);

					uint LengthOldQuartz = (uint)ms.Length;

					ProtocolParser.WriteUInt32(stream, LengthOldQuartz);

					stream.Write(ms.GetBuffer(), 0, (int)LengthOldQuartz);

				}

			}

		}

		public static byte[] SerializeToBytes(GC_QUARTZ_EQUIP instance)
		{
			using(var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		public static void SerializeLengthDelimited(Stream stream, GC_QUARTZ_EQUIP instance)
		{
			// The body is built in full first, so its exact length is known before the prefix is
			// written.
			byte[] protobuf = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)protobuf.Length);
			stream.Write(protobuf, 0, protobuf.Length);
		}


		/// <summary>
		/// has_Quartz becomes true once the setter runs, even with null, while Serialize requires a
		/// non-null Quartz.
		/// </summary>
		public bool has_Quartz { get { return this.m_isHave_Quartz; } }
		public _QUARTZ Quartz
		{
			get
			{
				return m_Quartz;
			}
			set
			{
				m_Quartz = value;
				m_isHave_Quartz = true;
			}
		}
		public bool has_CardGuid { get { return this.m_isHave_CardGuid; } }
		///<summary>
		///卡牌guid
		///</summary>
		public ulong CardGuid
		{
			get
			{
				return m_CardGuid;
			}
			set
			{
				m_CardGuid = value;
				m_isHave_CardGuid = true;
			}
		}
		public bool has_SlotIndex { get { return this.m_isHave_SlotIndex; } }
		///<summary>
		///槽位index
		///</summary>
		public int SlotIndex
		{
			get
			{
				return m_SlotIndex;
			}
			set
			{
				m_SlotIndex = value;
				m_isHave_SlotIndex = true;
			}
		}
		/// <summary>
		/// has_OldQuartz can be true while OldQuartz is null. The writer checks for null, so such a
		/// value is left out of the output.
		/// </summary>
		public bool has_OldQuartz { get { return this.m_isHave_OldQuartz; } }
		///<summary>
		///卸下的晶石信息，如果此次操作是卸下操作
		///</summary>
		public _QUARTZ OldQuartz
		{
			get
			{
				return m_OldQuartz;
			}
			set
			{
				m_OldQuartz = value;
				m_isHave_OldQuartz = true;
			}
		}
	} //end GC_QUARTZ_EQUIP

} //end ProtobufPacket
