/*
 * Encodes and decodes two protobuf messages by hand, using SilentOrbit's ProtocolParser for
 * varints, strings and keys. The first message has fifteen fields and one nested field 16. The
 * second holds a card id and a repeated list of the first. Each field sits behind a property whose
 * setter also raises a has_ flag. Serialize writes scalars only when that flag is set, but writes
 * strings, lists and nested messages whenever they are non-null. Decoding comes in three framings:
 * read to end of stream, read a varint length prefix and stop there, or stop after a length the
 * caller gives. The list class reads and writes its entries through the entry class's
 * length-prefixed routines.
 */
using System;
using System.Text;
using System.IO;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
	/// <summary>
	/// Message with fields 1 to 15, which use single-byte keys, plus field 16, whose key needs two
	/// bytes. Every field pairs a value with an m_isHave_ flag recording whether its setter has
	/// run.
	/// </summary>
	[Serializable]
	public class _CardStoryEvaluate
	{
		#region  Field
		/// <summary>
		/// Presence flags start false and are raised only by the property setters; nothing in this
		/// class lowers them again.
		/// </summary>
		private bool m_isHave_guid = false;
		private ulong m_guid = default(ulong);
		private bool m_isHave_playerGuid = false;
		private ulong m_playerGuid = default(ulong);
		private bool m_isHave_playerIcon = false;
		private ulong m_playerIcon = default(ulong);
		private bool m_isHave_likePlayer = false;
		/// <summary>
		/// The list starts non-null while has_likePlayer stays false; Serialize ignores that flag
		/// and writes whatever the list holds.
		/// </summary>
		private List<long> m_likePlayer = new List<long>();
		private bool m_isHave_playerName = false;
		private string m_playerName = default(string);
		private bool m_isHave_time = false;
		private long m_time = default(long);
		private bool m_isHave_content = false;
		private string m_content = default(string);
		private bool m_isHave_beAnsweredName = false;
		private string m_beAnsweredName = default(string);
		private bool m_isHave_beAnsweredContent = false;
		private string m_beAnsweredContent = default(string);
		private bool m_isHave_playerLv = false;
		private int m_playerLv = default(int);
		private bool m_isHave_headframe = false;
		private int m_headframe = (int)0;
		private bool m_isHave_linkObjs = false;
		/// <summary>
		/// Nested messages stay null until assigned or decoded, and Serialize omits them while
		/// null.
		/// </summary>
		private _LinkObjs m_linkObjs = null;
		private bool m_isHave_beAnsweredLinkObjs = false;
		private _LinkObjs m_beAnsweredLinkObjs = null;
		private bool m_isHave_guild = false;
		private ulong m_guild = default(ulong);
		private bool m_isHave_guildName = false;
		private string m_guildName = default(string);
		private bool m_isHave_msdkPlatData = false;
		private _MsdkPlatData m_msdkPlatData = null;
		#endregion
		#region Public Fun

        /// <summary>
        /// Deserialize the instance from the stream.
        /// </summary>
        public static _CardStoryEvaluate Deserialize(Stream stream)
        {
			// The message is taken to run to the end of the stream, so any bytes after it would be
			// decoded as more fields.
			_CardStoryEvaluate instance = new _CardStoryEvaluate();
			Deserialize(stream, instance);
			return instance;
		}
		/// <summary>
		/// Expects a varint byte count in front of the message and reads no further than that
		/// count.
		/// </summary>
		public static _CardStoryEvaluate DeserializeLengthDelimited(Stream stream)
		{
			_CardStoryEvaluate instance = new _CardStoryEvaluate();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		/// <summary>
		/// The caller supplies the byte count instead of a prefix; the stream must support
		/// Position.
		/// </summary>
		public static _CardStoryEvaluate DeserializeLength(Stream stream, int length)
		{
			_CardStoryEvaluate instance = new _CardStoryEvaluate();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		public static _CardStoryEvaluate Deserialize(byte[] buffer)
		{
			_CardStoryEvaluate instance = new _CardStoryEvaluate();
			// The whole buffer is decoded as one message.
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		/// <summary>
		/// Decodes into an existing instance, so scalar and string fields present in the buffer
		/// overwrite old values and repeated values are appended.
		/// </summary>
		public static _CardStoryEvaluate Deserialize(byte[] buffer, _CardStoryEvaluate instance)
		{
			using(var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		public static _CardStoryEvaluate Deserialize(Stream stream, _CardStoryEvaluate instance)
		{
			// The list is only recreated when null, so decoding into a reused instance appends to
			// its existing likePlayer entries rather than replacing them.
			if(instance.likePlayer == null)
				instance.likePlayer = new List<long>();
			// Defaults go through the setters, so has_playerLv, has_headframe and has_guild become
			// true even when fields 10, 11 and 14 are absent, and a later Serialize writes them.
			// The guild default equals ulong.MaxValue.
			instance.playerLv = (int)1;
			instance.headframe = (int)0;
			instance.guild = (ulong)18446744073709551615;
			while (true)
			{
				// Key bytes are field number shifted left three bits, OR wire type: 42 = 5<<3 | 2
				// is field 5 length-delimited, 80 = 10<<3 | 0 is field 10 varint.
				int key = stream.ReadByte();
				switch (key)
				{
					// ReadByte returns -1 only at end of stream, and that is this loop's only
					// normal exit.
					case -1:
						return instance;
					case 8:
						instance.guid = ProtocolParser.ReadUInt64(stream);
                        continue;
					case 16:
						instance.playerGuid = ProtocolParser.ReadUInt64(stream);
                        continue;
					case 24:
						instance.playerIcon = ProtocolParser.ReadUInt64(stream);
                        continue;
					case 32:
						// Each occurrence of field 4 appends one value, matching the unpacked form
						// Serialize writes.
						instance.likePlayer.Add((long)ProtocolParser.ReadUInt64(stream));
                        continue;
					case 42:
						instance.playerName = ProtocolParser.ReadString(stream);
                        continue;
					case 48:
						// The varint is read as ulong and cast, so a negative time written as its
						// two's-complement value comes back unchanged.
						instance.time = (long)ProtocolParser.ReadUInt64(stream);
                        continue;
					case 58:
						instance.content = ProtocolParser.ReadString(stream);
                        continue;
					case 66:
						instance.beAnsweredName = ProtocolParser.ReadString(stream);
                        continue;
					case 74:
						instance.beAnsweredContent = ProtocolParser.ReadString(stream);
                        continue;
					case 80:
						// The cast keeps the low 32 bits, which restores an int that Serialize
						// sign-extended to ulong.
						instance.playerLv = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
					case 88:
						instance.headframe = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
					case 98:
                        // A second occurrence of field 12 is merged into the existing object
                        // instead of replacing it.
                        if (instance.linkObjs == null)
							instance.linkObjs = _LinkObjs.DeserializeLengthDelimited(stream);
						else
							_LinkObjs.DeserializeLengthDelimited(stream, instance.linkObjs);
                        continue;
					case 106:
                        if (instance.beAnsweredLinkObjs == null)
							instance.beAnsweredLinkObjs = _LinkObjs.DeserializeLengthDelimited(stream);
						else
							_LinkObjs.DeserializeLengthDelimited(stream, instance.beAnsweredLinkObjs);
                        continue;
					case 112:
						instance.guild = ProtocolParser.ReadUInt64(stream);
                        continue;
					case 122:
						instance.guildName = ProtocolParser.ReadString(stream);
                        continue;
					default:
						// Fields above 15 need multi-byte keys, so they land here; ReadKey
						// finishes decoding the key from the byte already read.
						Key keyValue = ProtocolParser.ReadKey((byte)key, stream);
						switch(keyValue.Field)
						{
							case 0:
								// Field number 0 is not valid in protobuf, so it is treated as
								// corrupt input.
								throw new Exception("Invalid field id: 0, something went wrong in the stream");
							case 16:
								// Field 16 with wire type 2 is the nested msdkPlatData, merged
								// into any existing object like linkObjs.
								if(keyValue.WireType == Wire.LengthDelimited)
									if(instance.msdkPlatData == null)
										instance.msdkPlatData = _MsdkPlatData.DeserializeLengthDelimited(stream);
									else
										_MsdkPlatData.DeserializeLengthDelimited(stream, instance.msdkPlatData);
								continue;
						}
						// Unrecognised fields, and known fields arriving with an unexpected wire
						// type, are skipped according to their wire type rather than rejected.
						ProtocolParser.SkipKey(stream, keyValue);
                        continue;
				}
			}
		}
		/// <summary>
		/// Same field handling as the end-of-stream variant, but bounded by a varint length read
		/// from the stream first.
		/// </summary>
		public static _CardStoryEvaluate DeserializeLengthDelimited(Stream stream, _CardStoryEvaluate instance)
		{
			if(instance.likePlayer == null)
				instance.likePlayer = new List<long>();
			instance.playerLv = (int)1;
			instance.headframe = (int)0;
			instance.guild = (ulong)18446744073709551615;
			// limit is an absolute position: a length of 5 read when Position ends at 10 gives
			// limit 15, and the loop stops once Position reaches 15.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true)
			{
				// Landing exactly on limit ends the message; passing it means a field ran across
				// the boundary, which is reported as an error.
				if(stream.Position >= limit)
					if (stream.Position == limit)
						break;
					else
						throw new InvalidOperationException("Read past max limit");
				int key = stream.ReadByte();
				// Hitting end of stream before the limit means the message was cut short.
				if (key == -1)
					throw new EndOfStreamException();

					// Cases match the end-of-stream loop key for key; a field added there must be
					// added here and in DeserializeLength too.
					switch (key)
					{
						case 8:
							instance.guid = ProtocolParser.ReadUInt64(stream);
                            continue;
						case 16:
							instance.playerGuid = ProtocolParser.ReadUInt64(stream);
                            continue;
						case 24:
							instance.playerIcon = ProtocolParser.ReadUInt64(stream);
                            continue;
						case 32:
							instance.likePlayer.Add((long)ProtocolParser.ReadUInt64(stream));
                            continue;
						case 42:
							instance.playerName = ProtocolParser.ReadString(stream);
                            continue;
						case 48:
							instance.time = (long)ProtocolParser.ReadUInt64(stream);
                            continue;
						case 58:
							instance.content = ProtocolParser.ReadString(stream);
                            continue;
						case 66:
							instance.beAnsweredName = ProtocolParser.ReadString(stream);
                            continue;
						case 74:
							instance.beAnsweredContent = ProtocolParser.ReadString(stream);
                            continue;
						case 80:
							instance.playerLv = (int)ProtocolParser.ReadUInt64(stream);
                            continue;
						case 88:
							instance.headframe = (int)ProtocolParser.ReadUInt64(stream);
                            continue;
						case 98:
                            if (instance.linkObjs == null)
								instance.linkObjs = _LinkObjs.DeserializeLengthDelimited(stream);
							else
								_LinkObjs.DeserializeLengthDelimited(stream, instance.linkObjs);
                            continue;
						case 106:
                            if (instance.beAnsweredLinkObjs == null)
								instance.beAnsweredLinkObjs = _LinkObjs.DeserializeLengthDelimited(stream);
							else
								_LinkObjs.DeserializeLengthDelimited(stream, instance.beAnsweredLinkObjs);
                            continue;
						case 112:
							instance.guild = ProtocolParser.ReadUInt64(stream);
                            continue;
						case 122:
							instance.guildName = ProtocolParser.ReadString(stream);
                            continue;
						default:
							Key keyValue = ProtocolParser.ReadKey((byte)key, stream);
							switch(keyValue.Field)
							{
								case 0:
									throw new Exception("Invalid field id: 0, something went wrong in the stream");
								case 16:
									if(keyValue.WireType == Wire.LengthDelimited)
										if(instance.msdkPlatData == null)
											instance.msdkPlatData = _MsdkPlatData.DeserializeLengthDelimited(stream);
										else
											_MsdkPlatData.DeserializeLengthDelimited(stream, instance.msdkPlatData);
									continue;
							}
							ProtocolParser.SkipKey(stream, keyValue);
                            continue;
					}
				
			}
			
			return instance;
		}
		/// <summary>
		/// Same as DeserializeLengthDelimited except that no prefix is read; the length comes from
		/// the caller.
		/// </summary>
		public static _CardStoryEvaluate DeserializeLength(Stream stream, int length, _CardStoryEvaluate instance)
		{
			if(instance.likePlayer == null)
				instance.likePlayer = new List<long>();
			instance.playerLv = (int)1;
			instance.headframe = (int)0;
			instance.guild = (ulong)18446744073709551615;
			// With Position 20 and length 8, reading stops at position 28.
			long limit = stream.Position + length;
			while (true)
			{
				if(stream.Position >= limit)
					if (stream.Position == limit)
						break;
					else
						throw new InvalidOperationException("Read past max limit");
				int key = stream.ReadByte();
				if (key == -1)
					throw new EndOfStreamException();

					switch (key)
					{
						case 8:
							instance.guid = ProtocolParser.ReadUInt64(stream);
                            continue;
						case 16:
							instance.playerGuid = ProtocolParser.ReadUInt64(stream);
                            continue;
						case 24:
							instance.playerIcon = ProtocolParser.ReadUInt64(stream);
                            continue;
						case 32:
							instance.likePlayer.Add((long)ProtocolParser.ReadUInt64(stream));
                            continue;
						case 42:
							instance.playerName = ProtocolParser.ReadString(stream);
                            continue;
						case 48:
							instance.time = (long)ProtocolParser.ReadUInt64(stream);
                            continue;
						case 58:
							instance.content = ProtocolParser.ReadString(stream);
                            continue;
						case 66:
							instance.beAnsweredName = ProtocolParser.ReadString(stream);
                            continue;
						case 74:
							instance.beAnsweredContent = ProtocolParser.ReadString(stream);
                            continue;
						case 80:
							instance.playerLv = (int)ProtocolParser.ReadUInt64(stream);
                            continue;
						case 88:
							instance.headframe = (int)ProtocolParser.ReadUInt64(stream);
                            continue;
						case 98:
                            if (instance.linkObjs == null)
								instance.linkObjs = _LinkObjs.DeserializeLengthDelimited(stream);
							else
								_LinkObjs.DeserializeLengthDelimited(stream, instance.linkObjs);
                            continue;
						case 106:
                            if (instance.beAnsweredLinkObjs == null)
								instance.beAnsweredLinkObjs = _LinkObjs.DeserializeLengthDelimited(stream);
							else
								_LinkObjs.DeserializeLengthDelimited(stream, instance.beAnsweredLinkObjs);
                            continue;
						case 112:
							instance.guild = ProtocolParser.ReadUInt64(stream);
                            continue;
						case 122:
							instance.guildName = ProtocolParser.ReadString(stream);
                            continue;
						default:
							Key keyValue = ProtocolParser.ReadKey((byte)key, stream);
							switch(keyValue.Field)
							{
								case 0:
									throw new Exception("Invalid field id: 0, something went wrong in the stream");
								case 16:
									if(keyValue.WireType == Wire.LengthDelimited)
										if(instance.msdkPlatData == null)
											instance.msdkPlatData = _MsdkPlatData.DeserializeLengthDelimited(stream);
										else
											_MsdkPlatData.DeserializeLengthDelimited(stream, instance.msdkPlatData);
									continue;
							}
							ProtocolParser.SkipKey(stream, keyValue);
                            continue;
					}
				
			}
			
			return instance;
		}
		/// <summary>
		/// Writes fields in field-number order; the output can be read back by any of the three
		/// decode framings, with a length prefix added by the caller where needed.
		/// </summary>
		public static void Serialize(Stream stream, _CardStoryEvaluate instance)
		{
			if(instance.has_guid)
			{
				stream.WriteByte(8);
				ProtocolParser.WriteUInt64(stream, instance.guid);
			}
			if(instance.has_playerGuid)
			{
				stream.WriteByte(16);
				ProtocolParser.WriteUInt64(stream, instance.playerGuid);
			}
			if(instance.has_playerIcon)
			{
				stream.WriteByte(24);
				ProtocolParser.WriteUInt64(stream, instance.playerIcon);
			}
			// An empty list writes nothing, and each element gets its own key byte followed by its
			// varint.
			if(instance.likePlayer != null)
			{
				foreach(long element in instance.likePlayer)
				{
					stream.WriteByte(32);
					// A negative long is written as its unsigned two's-complement value, which the
					// decode cast restores.
					ProtocolParser.WriteUInt64(stream, (ulong) element);
				}
			}
			if(instance.playerName != null)
			{
				stream.WriteByte(42);
				// WriteBytes puts the UTF-8 byte count before the bytes, which ReadString expects.
				ProtocolParser.WriteBytes(stream, Encoding.UTF8.GetBytes(instance.playerName));
			}
			// time is gated by its has_ flag, so a time of 0 that was never assigned is not
			// written.
			if(instance.has_time)
			{
				stream.WriteByte(48);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.time);
			}
			if(instance.content != null)
			{
				stream.WriteByte(58);
				ProtocolParser.WriteBytes(stream, Encoding.UTF8.GetBytes(instance.content));
			}
			if(instance.beAnsweredName != null)
			{
				stream.WriteByte(66);
				ProtocolParser.WriteBytes(stream, Encoding.UTF8.GetBytes(instance.beAnsweredName));
			}
			if(instance.beAnsweredContent != null)
			{
				stream.WriteByte(74);
				ProtocolParser.WriteBytes(stream, Encoding.UTF8.GetBytes(instance.beAnsweredContent));
			}
			if(instance.has_playerLv)
			{
				stream.WriteByte(80);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.playerLv);
			}
			if(instance.has_headframe)
			{
				stream.WriteByte(88);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.headframe);
			}
			if(instance.linkObjs != null)
			{
				stream.WriteByte(98);
                // The nested message is encoded into a scratch stream first, because its length
                // prefix must be written before its body and is unknown until it is encoded.
                using (var ms = new MemoryStream())
				{
					_LinkObjs.Serialize(ms, instance.linkObjs);
					uint varintLength = (uint)ms.Length;
					ProtocolParser.WriteUInt32(stream, varintLength);
                    // GetBuffer can return a buffer larger than the data, so only ms.Length bytes
                    // are copied.
                    stream.Write(ms.GetBuffer(), 0, (int)varintLength);
                }
			}
			if(instance.beAnsweredLinkObjs != null)
			{
				stream.WriteByte(106);
                using (var ms = new MemoryStream())
				{
					_LinkObjs.Serialize(ms, instance.beAnsweredLinkObjs);
					uint varintLength = (uint)ms.Length;
					ProtocolParser.WriteUInt32(stream, varintLength);
                    stream.Write(ms.GetBuffer(), 0, (int)varintLength);
                }
			}
			if(instance.has_guild)
			{
				stream.WriteByte(112);
				ProtocolParser.WriteUInt64(stream, instance.guild);
			}
			if(instance.guildName != null)
			{
				stream.WriteByte(122);
				ProtocolParser.WriteBytes(stream, Encoding.UTF8.GetBytes(instance.guildName));
			}
			if(instance.msdkPlatData != null)
			{
				// Field 16 with wire type 2 gives key 130, which as a varint is the two bytes 130
				// and 1.
				stream.Write(new byte[]{130,1}, 0, 2);
                using (var ms = new MemoryStream())
				{
					_MsdkPlatData.Serialize(ms, instance.msdkPlatData);
					uint varintLength = (uint)ms.Length;
					ProtocolParser.WriteUInt32(stream, varintLength);
                    stream.Write(ms.GetBuffer(), 0, (int)varintLength);
                }
			}
		}
		/// <summary>
		/// Returns just the message bytes with no length prefix, matching what Deserialize(byte[])
		/// expects.
		/// </summary>
		public static byte[] SerializeToBytes(_CardStoryEvaluate instance)
		{
			using(var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		/// <summary>
		/// Encodes to a buffer first so the byte count can be written ahead of it; the result is
		/// what DeserializeLengthDelimited reads.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, _CardStoryEvaluate instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
		#endregion
		#region Get And Set
		/// <summary>
		/// Raised by any assignment, including the defaults applied during decoding.
		/// </summary>
		public bool has_guid
		{
			get{ return this.m_isHave_guid; }
		}

		/// <summary>
		/// Setting the value also marks it present, which is what lets Serialize emit field 1.
		/// </summary>
		public ulong guid
		{
			get { return m_guid; }
			set
			{
				m_guid = value;
				m_isHave_guid = true;
			}
		}
		public bool has_playerGuid
		{
			get{ return this.m_isHave_playerGuid; }
		}

		public ulong playerGuid
		{
			get { return m_playerGuid; }
			set
			{
				m_playerGuid = value;
				m_isHave_playerGuid = true;
			}
		}
		public bool has_playerIcon
		{
			get{ return this.m_isHave_playerIcon; }
		}

		public ulong playerIcon
		{
			get { return m_playerIcon; }
			set
			{
				m_playerIcon = value;
				m_isHave_playerIcon = true;
			}
		}
		public bool has_likePlayer
		{
			get{ return this.m_isHave_likePlayer; }
		}

		/// <summary>
		/// Assigning a list, even null, marks it present. Decoding replaces a null list with an
		/// empty one, and Serialize skips a null list.
		/// </summary>
		public List<long> likePlayer
		{
			get { return m_likePlayer; }
			set
			{
				m_likePlayer = value;
				m_isHave_likePlayer = true;
			}
		}
		public bool has_playerName
		{
			get{ return this.m_isHave_playerName; }
		}

		/// <summary>
		/// Assigning null still sets has_playerName, but Serialize checks for null, so nothing is
		/// written.
		/// </summary>
		public string playerName
		{
			get { return m_playerName; }
			set
			{
				m_playerName = value;
				m_isHave_playerName = true;
			}
		}
		public bool has_time
		{
			get{ return this.m_isHave_time; }
		}

		/// <summary>
		/// Stored as long but carried on the wire as an unsigned varint through casts in both
		/// directions.
		/// </summary>
		public long time
		{
			get { return m_time; }
			set
			{
				m_time = value;
				m_isHave_time = true;
			}
		}
		public bool has_content
		{
			get{ return this.m_isHave_content; }
		}

		public string content
		{
			get { return m_content; }
			set
			{
				m_content = value;
				m_isHave_content = true;
			}
		}
		public bool has_beAnsweredName
		{
			get{ return this.m_isHave_beAnsweredName; }
		}

		public string beAnsweredName
		{
			get { return m_beAnsweredName; }
			set
			{
				m_beAnsweredName = value;
				m_isHave_beAnsweredName = true;
			}
		}
		public bool has_beAnsweredContent
		{
			get{ return this.m_isHave_beAnsweredContent; }
		}

		public string beAnsweredContent
		{
			get { return m_beAnsweredContent; }
			set
			{
				m_beAnsweredContent = value;
				m_isHave_beAnsweredContent = true;
			}
		}
		public bool has_playerLv
		{
			get{ return this.m_isHave_playerLv; }
		}

		/// <summary>
		/// Decoding resets this to 1 before reading, so a message without field 10 decodes with
		/// level 1.
		/// </summary>
		public int playerLv
		{
			get { return m_playerLv; }
			set
			{
				m_playerLv = value;
				m_isHave_playerLv = true;
			}
		}
		public bool has_headframe
		{
			get{ return this.m_isHave_headframe; }
		}

		/// <summary>
		/// Decoding resets this to 0 and marks it present before reading.
		/// </summary>
		public int headframe
		{
			get { return m_headframe; }
			set
			{
				m_headframe = value;
				m_isHave_headframe = true;
			}
		}
		public bool has_linkObjs
		{
			get{ return this.m_isHave_linkObjs; }
		}

		/// <summary>
		/// Assigning null marks it present, yet Serialize writes nothing for it while null.
		/// </summary>
		public _LinkObjs linkObjs
		{
			get { return m_linkObjs; }
			set
			{
				m_linkObjs = value;
				m_isHave_linkObjs = true;
			}
		}
		public bool has_beAnsweredLinkObjs
		{
			get{ return this.m_isHave_beAnsweredLinkObjs; }
		}

		public _LinkObjs beAnsweredLinkObjs
		{
			get { return m_beAnsweredLinkObjs; }
			set
			{
				m_beAnsweredLinkObjs = value;
				m_isHave_beAnsweredLinkObjs = true;
			}
		}
		public bool has_guild
		{
			get{ return this.m_isHave_guild; }
		}

		/// <summary>
		/// Decoding resets this to ulong.MaxValue before reading, so a message without field 14
		/// yields that value.
		/// </summary>
		public ulong guild
		{
			get { return m_guild; }
			set
			{
				m_guild = value;
				m_isHave_guild = true;
			}
		}
		public bool has_guildName
		{
			get{ return this.m_isHave_guildName; }
		}

		public string guildName
		{
			get { return m_guildName; }
			set
			{
				m_guildName = value;
				m_isHave_guildName = true;
			}
		}
		public bool has_msdkPlatData
		{
			get{ return this.m_isHave_msdkPlatData; }
		}

		/// <summary>
		/// Field 16, the only field reached through the multi-byte key path in decoding.
		/// </summary>
		public _MsdkPlatData msdkPlatData
		{
			get { return m_msdkPlatData; }
			set
			{
				m_msdkPlatData = value;
				m_isHave_msdkPlatData = true;
			}
		}
		#endregion
	}

    /// <summary>
    /// Message holding a card id as field 1 and a repeated list of entry messages as field 2, each
    /// entry length-prefixed on the wire.
    /// </summary>
    [Serializable]
    public class _DBCardStoryEvaluates
    {
        #region  Field
        private bool m_isHave_cardId = false;
        private int m_cardId = default(int);
        private bool m_isHave_data = false;
        /// <summary>
        /// Starts empty with has_data false; Serialize ignores the flag and writes each element.
        /// </summary>
        private List<_CardStoryEvaluate> m_data = new List<_CardStoryEvaluate>();
        #endregion
        #region Public Fun

        /// <summary>
        /// Deserialize the instance from the stream.
        /// </summary>
        public static _DBCardStoryEvaluates Deserialize(Stream stream)
        {
            // Reads fields until end of stream.
            _DBCardStoryEvaluates instance = new _DBCardStoryEvaluates();
            Deserialize(stream, instance);
            return instance;
        }
        /// <summary>
        /// Reads a varint length first and stops exactly at that boundary.
        /// </summary>
        public static _DBCardStoryEvaluates DeserializeLengthDelimited(Stream stream)
        {
            _DBCardStoryEvaluates instance = new _DBCardStoryEvaluates();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        public static _DBCardStoryEvaluates DeserializeLength(Stream stream, int length)
        {
            _DBCardStoryEvaluates instance = new _DBCardStoryEvaluates();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        public static _DBCardStoryEvaluates Deserialize(byte[] buffer)
        {
            _DBCardStoryEvaluates instance = new _DBCardStoryEvaluates();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        /// <summary>
        /// Decodes into an existing instance, so entries from the buffer are appended to any
        /// already in data.
        /// </summary>
        public static _DBCardStoryEvaluates Deserialize(byte[] buffer, _DBCardStoryEvaluates instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        public static _DBCardStoryEvaluates Deserialize(Stream stream, _DBCardStoryEvaluates instance)
        {
            // The list is only created when null, so reuse appends rather than replaces.
            if (instance.data == null)
                instance.data = new List<_CardStoryEvaluate>();
            while (true)
            {
                int key = stream.ReadByte();
                switch (key)
                {
                    case -1:
                        return instance;
                    case 8:
                        // The varint is cast to int, keeping its low 32 bits.
                        instance.cardId = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 18:
                        // Key 18 is field 2 length-delimited. Each entry gets its own fresh
                        // instance, with the entry class's decode defaults applied.
                        instance.data.Add(_CardStoryEvaluate.DeserializeLengthDelimited(stream));
                        continue;
                    default:
                        // No multi-byte keys are recognised here, so any field above 15 is decoded
                        // and skipped.
                        Key keyValue = ProtocolParser.ReadKey((byte)key, stream);
                        switch (keyValue.Field)
                        {
                            case 0:
                                throw new Exception("Invalid field id: 0, something went wrong in the stream");
                        }
                        ProtocolParser.SkipKey(stream, keyValue);
                        continue;
                }
            }
        }
        public static _DBCardStoryEvaluates DeserializeLengthDelimited(Stream stream, _DBCardStoryEvaluates instance)
        {
            if (instance.data == null)
                instance.data = new List<_CardStoryEvaluate>();
            // Example: a prefix of 40 read ending at position 3 sets limit to 43.
            long limit = ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                // Stopping exactly on the limit is the normal end; overshooting means an entry ran
                // past the boundary.
                if (stream.Position >= limit)
                    if (stream.Position == limit)
                        break;
                    else
                        throw new InvalidOperationException("Read past max limit");
                int key = stream.ReadByte();
                // End of stream before the limit means the data was truncated.
                if (key == -1)
                    throw new EndOfStreamException();

                switch (key)
                {
                    case 8:
                        instance.cardId = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 18:
                        instance.data.Add(_CardStoryEvaluate.DeserializeLengthDelimited(stream));
                        continue;
                    default:
                        Key keyValue = ProtocolParser.ReadKey((byte)key, stream);
                        switch (keyValue.Field)
                        {
                            case 0:
                                throw new Exception("Invalid field id: 0, something went wrong in the stream");
                        }
                        ProtocolParser.SkipKey(stream, keyValue);
                        continue;
                }

            }

            return instance;
        }
        /// <summary>
        /// Like DeserializeLengthDelimited, but the caller supplies the length and no prefix is
        /// read.
        /// </summary>
        public static _DBCardStoryEvaluates DeserializeLength(Stream stream, int length, _DBCardStoryEvaluates instance)
        {
            if (instance.data == null)
                instance.data = new List<_CardStoryEvaluate>();
            // Requires a stream with Position; reading stops once Position reaches limit.
            long limit = stream.Position + length;
            while (true)
            {
                if (stream.Position >= limit)
                    if (stream.Position == limit)
                        break;
                    else
                        throw new InvalidOperationException("Read past max limit");
                int key = stream.ReadByte();
                if (key == -1)
                    throw new EndOfStreamException();

                switch (key)
                {
                    case 8:
                        instance.cardId = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 18:
                        instance.data.Add(_CardStoryEvaluate.DeserializeLengthDelimited(stream));
                        continue;
                    default:
                        Key keyValue = ProtocolParser.ReadKey((byte)key, stream);
                        switch (keyValue.Field)
                        {
                            case 0:
                                throw new Exception("Invalid field id: 0, something went wrong in the stream");
                        }
                        ProtocolParser.SkipKey(stream, keyValue);
                        continue;
                }

            }

            return instance;
        }
        /// <summary>
        /// Writes cardId only when its flag is set, then every entry in list order.
        /// </summary>
        public static void Serialize(Stream stream, _DBCardStoryEvaluates instance)
        {
            if (instance.has_cardId)
            {
                stream.WriteByte(8);
                ProtocolParser.WriteUInt64(stream, (ulong)instance.cardId);
            }
            if (instance.data != null)
            {
                // An empty list writes nothing; each entry gets key 18 followed by its own length
                // prefix.
                foreach (_CardStoryEvaluate element in instance.data)
                {
                    stream.WriteByte(18);
                    // Each entry is encoded into a scratch stream to learn its length before the
                    // prefix is written.
                    using (var ms = new MemoryStream())
                    {
                        _CardStoryEvaluate.Serialize(ms, element);
                        uint varintLength = (uint)ms.Length;
                        ProtocolParser.WriteUInt32(stream, varintLength);
                        // Only ms.Length bytes are copied, since GetBuffer may be longer than the
                        // content.
                        stream.Write(ms.GetBuffer(), 0, (int)varintLength);
                    }
                }
            }
        }
        /// <summary>
        /// Returns the bare message bytes, readable by Deserialize(byte[]).
        /// </summary>
        public static byte[] SerializeToBytes(_DBCardStoryEvaluates instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        /// <summary>
        /// Writes the byte count ahead of the message so DeserializeLengthDelimited can bound its
        /// read.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, _DBCardStoryEvaluates instance)
        {
            byte[] buffer = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
        #endregion
        #region Get And Set
        public bool has_cardId
        {
            get { return this.m_isHave_cardId; }
        }

        /// <summary>
        /// Setting the id also raises has_cardId, which Serialize checks before writing field 1.
        /// </summary>
        public int cardId
        {
            get { return m_cardId; }
            set
            {
                m_cardId = value;
                m_isHave_cardId = true;
            }
        }
        public bool has_data
        {
            get { return this.m_isHave_data; }
        }

        /// <summary>
        /// Assigning marks it present; decoding appends to whatever list is assigned here.
        /// </summary>
        public List<_CardStoryEvaluate> data
        {
            get { return m_data; }
            set
            {
                m_data = value;
                m_isHave_data = true;
            }
        }
        #endregion
    }

}
