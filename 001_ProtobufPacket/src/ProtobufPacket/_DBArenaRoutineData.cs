/*
 * Converts an arena record between objects and protocol-buffer bytes, with one fixed key byte for
 * each known field. Every property setter also raises a matching has_ flag. Serialize writes
 * season, isSeasonAward and LastDecScoreTime only when that flag is set, but writes rankVec and
 * LastWeekRank whenever they are non-null. The three stream readers share one switch on the key
 * byte and differ only in where they stop: at end of stream, at a varint length prefix, or at a
 * length the caller gives. The byte-array and instance-less overloads only wrap them in a
 * MemoryStream or a new instance.
 */
using System;
using System.IO;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket 
{
	[Serializable]
	public class _DBArenaRoutineData 
	{
		public _DBArenaRoutineData() 
		{
		}

		/// <summary>
		/// The has_ flags start false and become true only through a setter, so an explicitly
		/// assigned 0 or false is still written, while a field that was never set is left out of
		/// the output.
		/// </summary>
		private bool m_isHave_season = false;

		private int m_season;
		public int season
		{
			get { return m_season; }
			set { m_season = value; m_isHave_season = true; }
		}
		public bool has_season
		{
			get { return m_isHave_season; }
		}
		private bool m_isHave_isSeasonAward = false;

		private bool m_isSeasonAward;
		public bool isSeasonAward
		{
			get { return m_isSeasonAward; }
			set { m_isSeasonAward = value; m_isHave_isSeasonAward = true; }
		}
		public bool has_isSeasonAward
		{
			get { return m_isHave_isSeasonAward; }
		}
		private bool m_isHave_rankVec = false;
		/// <summary>
		/// The list starts empty rather than null, and items read from the stream are added with
		/// Add, which bypasses the setter, so has_rankVec stays false after reading rank items;
		/// Serialize tests the list for null instead of checking the flag.
		/// </summary>
		private List<_ArenaRankItem> m_rankVec = new List<_ArenaRankItem>();
		public List<_ArenaRankItem> rankVec
		{
			get { return m_rankVec; }
			set { m_rankVec = value; m_isHave_rankVec = true; }
		}
		public bool has_rankVec
		{
			get { return m_isHave_rankVec; }
		}
		private bool m_isHave_LastDecScoreTime = false;

		private int m_LastDecScoreTime;
		public int LastDecScoreTime
		{
			get { return m_LastDecScoreTime; }
			set { m_LastDecScoreTime = value; m_isHave_LastDecScoreTime = true; }
		}
		public bool has_LastDecScoreTime
		{
			get { return m_isHave_LastDecScoreTime; }
		}
		private bool m_isHave_LastWeekRank = false;

		/// <summary>
		/// Null means absent; Serialize tests this reference rather than has_LastWeekRank, so
		/// assigning null through the setter raises the flag yet nothing is written.
		/// </summary>
		private _ArenaLastWeekRank m_LastWeekRank = null;
		public _ArenaLastWeekRank LastWeekRank
		{
			get { return m_LastWeekRank; }
			set { m_LastWeekRank = value; m_isHave_LastWeekRank = true; }
		}
		public bool has_LastWeekRank
		{
			get { return m_isHave_LastWeekRank; }
		}

		/// <summary>
		/// Reads until the stream reports its end, so the message must be the last thing in the
		/// stream; because the instance is new, fields missing from the input keep their defaults.
		/// </summary>
		public static _DBArenaRoutineData Deserialize(Stream stream)
		{
			_DBArenaRoutineData instance = new _DBArenaRoutineData();
			Deserialize(stream, instance);
			return instance;
		}

		/// <summary>
		/// Expects a varint byte count before the message body and stops at the end of that body,
		/// leaving the stream positioned at whatever follows.
		/// </summary>
		public static _DBArenaRoutineData DeserializeLengthDelimited(Stream stream)
		{
			_DBArenaRoutineData instance = new _DBArenaRoutineData();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		/// <summary>
		/// length counts bytes of message body from the current position; no prefix is read.
		/// </summary>
		public static _DBArenaRoutineData DeserializeLength(Stream stream, int length)
		{
			_DBArenaRoutineData instance = new _DBArenaRoutineData();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static _DBArenaRoutineData Deserialize(byte[] buffer)
		{
			_DBArenaRoutineData instance = new _DBArenaRoutineData();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Merges into the given instance: fields missing from the buffer keep their old values,
		/// and rank items are appended to any already present.
		/// </summary>
		public static _DBArenaRoutineData Deserialize(byte[] buffer, _DBArenaRoutineData instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// The null check restores a list that a caller may have set to null, because case 26 calls
		/// Add on it directly.
		/// </summary>
		public static _DBArenaRoutineData Deserialize(Stream stream, _DBArenaRoutineData instance)
		{
			if(instance.rankVec == null)
				instance.rankVec = new List<_ArenaRankItem>();
			while (true)
			{
				// Every known key fits in one byte, computed as field number times 8 plus wire
				// type; for example, field 3 with length-delimited type 2 gives 3*8+2 = 26. Bytes
				// that match no case are treated as the start of a general key.
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				switch (keyByte)
				{
					case 8:
						// The varint is read as 64 bits and truncated to int, so a negative season
						// written as a sign-extended ten-byte varint, such as -1, comes back as
						// -1.
						instance.season = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.isSeasonAward = ProtocolParser.ReadBool(stream);
						continue;
					case 26:
						// Each occurrence of field 3 adds one item, and the nested reader consumes
						// that item's own length prefix.
						instance.rankVec.Add(_ArenaRankItem.DeserializeLengthDelimited(stream));
						continue;
					case 32:
						instance.LastDecScoreTime = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 42:
						// A second field-5 entry merges into the object already read rather than
						// replacing it.
						if(instance.LastWeekRank == null)
							instance.LastWeekRank = _ArenaLastWeekRank.DeserializeLengthDelimited(stream);
						else
							_ArenaLastWeekRank.DeserializeLengthDelimited(stream, instance.LastWeekRank);
						continue;
				}
				
				// Unknown fields are decoded from this first byte plus any following key bytes and
				// then skipped by wire type, so input carrying extra fields still loads; field 0
				// can never be valid and is treated as corrupt input.
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				switch (key.Field)
				{
					default:
					if(key.Field == 0)
						throw new Exception("Invalid field id: 0, something went wrong in the stream");
					
					ProtocolParser.SkipKey(stream, key);
					break;
				}
			}
			return instance;
		}

		public static _DBArenaRoutineData DeserializeLengthDelimited(Stream stream, _DBArenaRoutineData instance)
		{
			if(instance.rankVec == null)
				instance.rankVec = new List<_ArenaRankItem>();
			// The prefix is a byte count, turned into an absolute end position: prefix 12 read
			// when the stream is then at position 3 gives limit 15. This needs a stream that
			// reports Position.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				// Inside a declared length, running out of bytes means the input was cut short,
				// so, unlike the unbounded reader, this one throws.
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch (keyByte)
				{
					case 8:
						instance.season = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.isSeasonAward = ProtocolParser.ReadBool(stream);
						continue;
					case 26:
						instance.rankVec.Add(_ArenaRankItem.DeserializeLengthDelimited(stream));
						continue;
					case 32:
						instance.LastDecScoreTime = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 42:
						if(instance.LastWeekRank == null)
							instance.LastWeekRank = _ArenaLastWeekRank.DeserializeLengthDelimited(stream);
						else
							_ArenaLastWeekRank.DeserializeLengthDelimited(stream, instance.LastWeekRank);
						continue;
				}
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				switch (key.Field)
				{
					default:
					if(key.Field == 0)
						throw new Exception("Invalid field id: 0, something went wrong in the stream");
					
					ProtocolParser.SkipKey(stream, key);
					break;
				}
			}
			// A field whose encoding crosses the limit leaves Position past it; the loop stops,
			// and this check turns the overrun into an error.
			if(stream.Position != limit)
				throw new InvalidOperationException("Read past max limit");
		
			return instance;
		}

		public static _DBArenaRoutineData DeserializeLength(Stream stream, int length, _DBArenaRoutineData instance)
		{
			if(instance.rankVec == null)
				instance.rankVec = new List<_ArenaRankItem>();
			// Works like the prefixed reader, except the caller supplies the body length directly.
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch (keyByte)
				{
					case 8:
						instance.season = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.isSeasonAward = ProtocolParser.ReadBool(stream);
						continue;
					case 26:
						instance.rankVec.Add(_ArenaRankItem.DeserializeLengthDelimited(stream));
						continue;
					case 32:
						instance.LastDecScoreTime = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 42:
						if(instance.LastWeekRank == null)
							instance.LastWeekRank = _ArenaLastWeekRank.DeserializeLengthDelimited(stream);
						else
							_ArenaLastWeekRank.DeserializeLengthDelimited(stream, instance.LastWeekRank);
						continue;
				}
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				switch (key.Field)
				{
					default:
					if(key.Field == 0)
						throw new Exception("Invalid field id: 0, something went wrong in the stream");
						
					ProtocolParser.SkipKey(stream, key);
					break;
				}
			}
			if(stream.Position != limit)
				throw new InvalidOperationException("Read past max limit");
		
			return instance;
		}
		
		/// <summary>
		/// Writes fields in field-number order, each as its key byte followed by a varint or a
		/// length-prefixed body; a null instance fails on the first property read.
		/// </summary>
		public static void Serialize(Stream stream, _DBArenaRoutineData instance)
		{
			if(instance.has_season)
			{
				stream.WriteByte(8);
				// Casting an int to ulong sign-extends, so -1 becomes 0xFFFFFFFFFFFFFFFF and takes
				// ten varint bytes, while a small positive value such as 5 takes one.
				ProtocolParser.WriteUInt64(stream, (ulong)instance.season);
			}
		
			if(instance.has_isSeasonAward)
			{
				stream.WriteByte(16);
				ProtocolParser.WriteBool(stream, instance.isSeasonAward);
			}
			if(instance.rankVec != null)
			{
				foreach(var element in instance.rankVec)
				{
					stream.WriteByte(26);
					// Each rank item is first written to a scratch stream to learn its size,
					// because the length prefix must come before the body; an item of 7 bytes
					// produces 26, then 7, then those 7 bytes.
					using(var ms = new MemoryStream())
					{
						_ArenaRankItem.Serialize(ms, element);
						uint _size = (uint)ms.Length;
						ProtocolParser.WriteUInt32(stream, _size);
						ms.WriteTo(stream);
					}
				}
			}
		
			if(instance.has_LastDecScoreTime)
			{
				stream.WriteByte(32);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.LastDecScoreTime);
			}
			if(instance.LastWeekRank != null)
			{
				stream.WriteByte(42);
				using(var ms = new MemoryStream())
				{
					_ArenaLastWeekRank.Serialize(ms, instance.LastWeekRank);
					uint _size = (uint)ms.Length;
					ProtocolParser.WriteUInt32(stream, _size);
					ms.WriteTo(stream);
				}
			}
		}
		
		/// <summary>
		/// Returns the bare message with no length prefix, which is the form Deserialize(byte[])
		/// reads.
		/// </summary>
		public static byte[] SerializeToBytes(_DBArenaRoutineData instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		/// <summary>
		/// Puts the message's byte count as a varint in front of the body, the form
		/// DeserializeLengthDelimited expects, so several messages can share one stream.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, _DBArenaRoutineData instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			uint _size = (uint)buffer.Length;
			ProtocolParser.WriteUInt32(stream, _size);
			stream.Write(buffer, 0, buffer.Length);
		}
	}
}
