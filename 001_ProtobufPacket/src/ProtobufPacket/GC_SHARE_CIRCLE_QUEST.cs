/*
 * Decodes and encodes a protobuf message of eight fields: four bools and four repeated fields
 * holding nested messages or ints. Every Deserialize overload funnels into one of three parsing
 * loops, which differ only in where the message ends. The plain loop reads to the end of the
 * stream, DeserializeLengthDelimited reads a varint length prefix, and DeserializeLength takes the
 * length from the caller. Each loop dispatches on single-byte protobuf keys, where the key is
 * (field number << 3) | wire type, and skips any key it does not know. Serialize writes fields in
 * ascending field-number order, and the length-delimited helpers build on SerializeToBytes.
 */
using System;
using System.IO;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;
namespace ProtobufPacket
{
    /// <summary>
    /// Each bool pairs with an m_isHave_ flag, which only its property setter turns on. Serialize
    /// writes a bool only when that flag is set, but writes a list whenever it is non-null.
    /// </summary>
    [Serializable()]
		public class GC_SHARE_CIRCLE_QUEST
		{

			public GC_SHARE_CIRCLE_QUEST(){}
			/// <summary>
			/// No code path resets these presence flags to false once a setter has run.
			/// </summary>
			private bool m_isHave_isShareCircleQuests = false;
			private bool m_isShareCircleQuests = new bool();
			private bool m_isHave_info = false;
			private List<_DBShareCircleQuest> m_info = new List<_DBShareCircleQuest>();
			private bool m_isHave_isacceptShareCircleQuests = false;
			private bool m_isacceptShareCircleQuests = new bool();
			private bool m_isHave_acceptShareCircleQuests = false;
			private List<_DBPlayerAcceptShareCircleQuest> m_acceptShareCircleQuests = new List<_DBPlayerAcceptShareCircleQuest>();
			private bool m_isHave_finishCircleQuest = false;
			private List<int> m_finishCircleQuest = new List<int>();
			private bool m_isHave_newShareCircleQuests = false;
			private bool m_newShareCircleQuests = new bool();
			private bool m_isHave_isMyShareCircleQuests = false;
			private bool m_isMyShareCircleQuests = new bool();
			private bool m_isHave_myShareCircleQuests = false;
			private List<_DBPlayerShareCircleQuest> m_myShareCircleQuests = new List<_DBPlayerShareCircleQuest>();
			/// <summary>
			/// Treats everything up to the end of the stream as this one message, so the stream
			/// must hold nothing after it.
			/// </summary>
			public static GC_SHARE_CIRCLE_QUEST Deserialize(Stream stream)
			{
				GC_SHARE_CIRCLE_QUEST instance = new GC_SHARE_CIRCLE_QUEST();
				Deserialize(stream, instance);
				return instance;
			}

			/// <summary>
			/// Expects a varint byte count in front of the message and stops exactly at that count.
			/// </summary>
			public static GC_SHARE_CIRCLE_QUEST DeserializeLengthDelimited(Stream stream)
			{
				GC_SHARE_CIRCLE_QUEST instance = new GC_SHARE_CIRCLE_QUEST();
				DeserializeLengthDelimited(stream, instance);
				return instance;
			}

			/// <summary>
			/// For callers that already know the body size, such as a field-length that was decoded
			/// elsewhere.
			/// </summary>
			public static GC_SHARE_CIRCLE_QUEST DeserializeLength(Stream stream, int length)
			{
				GC_SHARE_CIRCLE_QUEST instance = new GC_SHARE_CIRCLE_QUEST();
				DeserializeLength(stream, length, instance);
				return instance;
			}

			public static GC_SHARE_CIRCLE_QUEST Deserialize(byte[] buffer)
			{
				GC_SHARE_CIRCLE_QUEST instance = new GC_SHARE_CIRCLE_QUEST();
				using (MemoryStream ms = new MemoryStream(buffer))
				{	Deserialize(ms, instance);
				}
				return instance;
			}

			/// <summary>
			/// Decodes into an existing instance: list fields keep their current elements and gain
			/// the decoded ones.
			/// </summary>
			public static GC_SHARE_CIRCLE_QUEST Deserialize(byte[] buffer, GC_SHARE_CIRCLE_QUEST instance)
			{
				using (MemoryStream ms = new MemoryStream(buffer))
				{
					Deserialize(ms, instance);
				}
				return instance;
			}

			/// <summary>
			/// Returns when ReadByte reports end of stream, so a truncated final field surfaces
			/// only from inside the ProtocolParser reads.
			/// </summary>
			public static GC_SHARE_CIRCLE_QUEST Deserialize(Stream stream, GC_SHARE_CIRCLE_QUEST instance)
			{
				// Assigning through the property also sets the has_ flag. After any Deserialize,
				// all four bools therefore report present, and Serialize will write them even if
				// the input lacked them.
				instance.isShareCircleQuests = false;
				// Lists are created only when null and are never cleared, so decoded elements are
				// appended.
				if(instance.info == null)
					instance.info = new List<_DBShareCircleQuest>();
				instance.isacceptShareCircleQuests = false;
				if(instance.acceptShareCircleQuests == null)
					instance.acceptShareCircleQuests = new List<_DBPlayerAcceptShareCircleQuest>();
				if(instance.finishCircleQuest == null)
					instance.finishCircleQuest = new List<int>();
				instance.newShareCircleQuests = false;
				instance.isMyShareCircleQuests = false;
				if(instance.myShareCircleQuests == null)
					instance.myShareCircleQuests = new List<_DBPlayerShareCircleQuest>();
				while(true)
				{
					int b = stream.ReadByte();
					if (b == -1)
                        break;
					switch (b)
					{
					// Key 8 is field 1 with wire type 0 (varint). The same rule gives 24, 48 and
					// 56 for fields 3, 6 and 7.
					case 8: instance.isShareCircleQuests = ProtocolParser.ReadBool(stream);continue;
					// Key 18 is field 2 with wire type 2. The nested reader consumes its own
					// length prefix and body, leaving the stream at the next key.
					case 18: instance.info.Add(_DBShareCircleQuest.DeserializeLengthDelimited(stream)); continue;
					case 24: instance.isacceptShareCircleQuests = ProtocolParser.ReadBool(stream);continue;
					case 34: instance.acceptShareCircleQuests.Add(_DBPlayerAcceptShareCircleQuest.DeserializeLengthDelimited(stream)); continue;
					// The ulong is truncated to its low 32 bits: a stored -1 arrives as
					// 18446744073709551615 and casts back to -1.
					case 40: instance.finishCircleQuest.Add((int)ProtocolParser.ReadUInt64(stream));continue;
					case 48: instance.newShareCircleQuests = ProtocolParser.ReadBool(stream);continue;
					case 56: instance.isMyShareCircleQuests = ProtocolParser.ReadBool(stream);continue;
					case 66: instance.myShareCircleQuests.Add(_DBPlayerShareCircleQuest.DeserializeLengthDelimited(stream)); continue;

					default:
					{
							// Reached for unknown fields and for keys longer than one byte.
							// ReadKey finishes decoding the key from its first byte, and SkipKey
							// then discards the value according to its wire type.
							Key key = ProtocolParser.ReadKey((byte)b, stream);
							uint field = key.Field;
							// A field number of 0 cannot occur in valid protobuf, so the stream is
							// treated as misaligned rather than skipped.
							if (field == 0)
								throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
							ProtocolParser.SkipKey(stream, key);
							continue;
					}
					}
				}
				return instance;
			}
			/// <summary>
			/// Same field handling as the stream-to-end loop, but bounded by a byte count read from
			/// the stream. It needs a stream whose Position can be read.
			/// </summary>
			public static GC_SHARE_CIRCLE_QUEST DeserializeLengthDelimited(Stream stream, GC_SHARE_CIRCLE_QUEST instance)
			{
				instance.isShareCircleQuests = false;
				if(instance.info == null)
					instance.info = new List<_DBShareCircleQuest>();
				instance.isacceptShareCircleQuests = false;
				if(instance.acceptShareCircleQuests == null)
					instance.acceptShareCircleQuests = new List<_DBPlayerAcceptShareCircleQuest>();
				if(instance.finishCircleQuest == null)
					instance.finishCircleQuest = new List<int>();
				instance.newShareCircleQuests = false;
				instance.isMyShareCircleQuests = false;
				if(instance.myShareCircleQuests == null)
					instance.myShareCircleQuests = new List<_DBPlayerShareCircleQuest>();
				// ReadUInt32 has already advanced past the prefix. A prefix value 5 read at
				// position 10 leaves Position 11, giving limit 16.
				long limit = ProtocolParser.ReadUInt32(stream);
				limit += stream.Position;
				while(stream.Position < limit)
				{
					int n = stream.ReadByte();
					// Unlike the unbounded loop, running out of bytes before the limit is an error
					// here.
					if (n == -1)
						throw new EndOfStreamException();
					switch (n)
					{
						case 8: instance.isShareCircleQuests = ProtocolParser.ReadBool(stream);break;
						case 18: instance.info.Add(_DBShareCircleQuest.DeserializeLengthDelimited(stream)); break;
						case 24: instance.isacceptShareCircleQuests = ProtocolParser.ReadBool(stream);break;
						case 34: instance.acceptShareCircleQuests.Add(_DBPlayerAcceptShareCircleQuest.DeserializeLengthDelimited(stream)); break;
						case 40: instance.finishCircleQuest.Add((int)ProtocolParser.ReadUInt64(stream));break;
						case 48: instance.newShareCircleQuests = ProtocolParser.ReadBool(stream);break;
						case 56: instance.isMyShareCircleQuests = ProtocolParser.ReadBool(stream);break;
						case 66: instance.myShareCircleQuests.Add(_DBPlayerShareCircleQuest.DeserializeLengthDelimited(stream)); break;
						default:
							{
								Key key = ProtocolParser.ReadKey((byte)n, stream);
								uint field = key.Field;
								if (field == 0)
									throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
								ProtocolParser.SkipKey(stream, key);
								break;
							}
					}
				}
				// A field whose value straddled the limit leaves Position beyond it, and that is
				// reported here.
				if (stream.Position != limit)
					throw new InvalidOperationException("Read past max limit");
				return instance;
			}
			/// <summary>
			/// The limit is measured from the current Position. Length 0 reads nothing and returns
			/// the instance with its bools set to false.
			/// </summary>
			public static GC_SHARE_CIRCLE_QUEST DeserializeLength(Stream stream, int length, GC_SHARE_CIRCLE_QUEST instance)
			{
				instance.isShareCircleQuests = false;
				if(instance.info == null)
					instance.info = new List<_DBShareCircleQuest>();
				instance.isacceptShareCircleQuests = false;
				if(instance.acceptShareCircleQuests == null)
					instance.acceptShareCircleQuests = new List<_DBPlayerAcceptShareCircleQuest>();
				if(instance.finishCircleQuest == null)
					instance.finishCircleQuest = new List<int>();
				instance.newShareCircleQuests = false;
				instance.isMyShareCircleQuests = false;
				if(instance.myShareCircleQuests == null)
					instance.myShareCircleQuests = new List<_DBPlayerShareCircleQuest>();
				long limit = stream.Position + length;
				while(stream.Position < limit)
				{
					int n = stream.ReadByte();
					if (n == -1)
						throw new EndOfStreamException();
					switch (n)
					{
						case 8: instance.isShareCircleQuests = ProtocolParser.ReadBool(stream);break;
						case 18: instance.info.Add(_DBShareCircleQuest.DeserializeLengthDelimited(stream)); break;
						case 24: instance.isacceptShareCircleQuests = ProtocolParser.ReadBool(stream);break;
						case 34: instance.acceptShareCircleQuests.Add(_DBPlayerAcceptShareCircleQuest.DeserializeLengthDelimited(stream)); break;
						case 40: instance.finishCircleQuest.Add((int)ProtocolParser.ReadUInt64(stream));break;
						case 48: instance.newShareCircleQuests = ProtocolParser.ReadBool(stream);break;
						case 56: instance.isMyShareCircleQuests = ProtocolParser.ReadBool(stream);break;
						case 66: instance.myShareCircleQuests.Add(_DBPlayerShareCircleQuest.DeserializeLengthDelimited(stream)); break;
						default:
							{
								Key key = ProtocolParser.ReadKey((byte)n, stream);
								uint field = key.Field;
								if (field == 0)
									throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
								ProtocolParser.SkipKey(stream, key);
								break;
							}
					}
				}
				if (stream.Position != limit)
					throw new InvalidOperationException("Read past max limit");
				return instance;
			}
			/// <summary>
			/// Repeated fields are written one key per element (not packed). Empty lists write
			/// nothing, and has_info and the other list flags are ignored.
			/// </summary>
			public static void Serialize(Stream stream, GC_SHARE_CIRCLE_QUEST instance)
			{
				if(instance.has_isShareCircleQuests)
				{
					stream.WriteByte(8);
					ProtocolParser.WriteBool(stream, instance.isShareCircleQuests);
				}
				if(instance.info != null)
				{
					foreach(_DBShareCircleQuest element in instance.info)
					{
						stream.WriteByte(18);
						// The nested message is encoded into a scratch stream first, because its
						// byte length must be written before its bytes.
						using (var ms = new MemoryStream())
						{
							_DBShareCircleQuest.Serialize(ms, element);
							uint length = (uint)ms.Length;
							ProtocolParser.WriteUInt32(stream, length);
							// GetBuffer can return a buffer longer than the data, so only the
							// first length bytes are copied.
							stream.Write(ms.GetBuffer(), 0, (int)length);
						}
					}
				}
				if(instance.has_isacceptShareCircleQuests)
				{
					stream.WriteByte(24);
					ProtocolParser.WriteBool(stream, instance.isacceptShareCircleQuests);
				}
				if(instance.acceptShareCircleQuests != null)
				{
					foreach(_DBPlayerAcceptShareCircleQuest element in instance.acceptShareCircleQuests)
					{
						stream.WriteByte(34);
						using (var ms = new MemoryStream())
						{
							_DBPlayerAcceptShareCircleQuest.Serialize(ms, element);
							uint length = (uint)ms.Length;
							ProtocolParser.WriteUInt32(stream, length);
							stream.Write(ms.GetBuffer(), 0, (int)length);
						}
					}
				}
				if(instance.finishCircleQuest != null)
				{
					foreach(int element in instance.finishCircleQuest)
					{
						stream.WriteByte(40);
						// Casting a negative int to ulong sign-extends it, so -1 becomes the
						// maximum ulong and is encoded as a ten-byte varint.
						ProtocolParser.WriteUInt64(stream, (ulong)element);
					}
				}
				if(instance.has_newShareCircleQuests)
				{
					stream.WriteByte(48);
					ProtocolParser.WriteBool(stream, instance.newShareCircleQuests);
				}
				if(instance.has_isMyShareCircleQuests)
				{
					stream.WriteByte(56);
					ProtocolParser.WriteBool(stream, instance.isMyShareCircleQuests);
				}
				if(instance.myShareCircleQuests != null)
				{
					foreach(_DBPlayerShareCircleQuest element in instance.myShareCircleQuests)
					{
						stream.WriteByte(66);
						using (var ms = new MemoryStream())
						{
							_DBPlayerShareCircleQuest.Serialize(ms, element);
							uint length = (uint)ms.Length;
							ProtocolParser.WriteUInt32(stream, length);
							stream.Write(ms.GetBuffer(), 0, (int)length);
						}
					}
				}
			}

			/// <summary>
			/// Produces only the message body, with no length prefix.
			/// </summary>
			public static byte[] SerializeToBytes(GC_SHARE_CIRCLE_QUEST instance)
			{
				using (var ms = new MemoryStream())
				{
					Serialize(ms, instance);
					return ms.ToArray();
				}
			}

			/// <summary>
			/// Encodes the whole message into memory first, so that its length can be written as a
			/// varint before the body.
			/// </summary>
			public static void SerializeLengthDelimited(Stream stream, GC_SHARE_CIRCLE_QUEST instance)
			{
				byte[] buffer = GC_SHARE_CIRCLE_QUEST.SerializeToBytes(instance);
				uint length = (uint)buffer.Length;
				ProtocolParser.WriteUInt32(stream, length);
				stream.Write(buffer, 0, buffer.Length);
			}
			 
			public bool has_isShareCircleQuests
			{
				get{ return this.m_isHave_isShareCircleQuests; }
			}
			/// <summary>
			/// The getter returns false both for an explicit false and for a value never set. Use
			/// has_isShareCircleQuests to tell them apart.
			/// </summary>
			public bool isShareCircleQuests
			{
				get{ return this.m_isShareCircleQuests; }
				set	{ this.m_isShareCircleQuests = value;
						this.m_isHave_isShareCircleQuests = true;
			}
			}
			public bool has_info
			{
				get{ return this.m_isHave_info; }
			}
			/// <summary>
			/// Only replacing the whole list sets has_info. Adding elements to the existing list
			/// does not.
			/// </summary>
			public List<_DBShareCircleQuest> info
			{
				get{ return this.m_info; }
				set	{ this.m_info = value;
						this.m_isHave_info = true;
			}
			}
			public bool has_isacceptShareCircleQuests
			{
				get{ return this.m_isHave_isacceptShareCircleQuests; }
			}
			public bool isacceptShareCircleQuests
			{
				get{ return this.m_isacceptShareCircleQuests; }
				set	{ this.m_isacceptShareCircleQuests = value;
						this.m_isHave_isacceptShareCircleQuests = true;
			}
			}
			public bool has_acceptShareCircleQuests
			{
				get{ return this.m_isHave_acceptShareCircleQuests; }
			}
			public List<_DBPlayerAcceptShareCircleQuest> acceptShareCircleQuests
			{
				get{ return this.m_acceptShareCircleQuests; }
				set	{ this.m_acceptShareCircleQuests = value;
						this.m_isHave_acceptShareCircleQuests = true;
			}
			}
			public bool has_finishCircleQuest
			{
				get{ return this.m_isHave_finishCircleQuest; }
			}
			public List<int> finishCircleQuest
			{
				get{ return this.m_finishCircleQuest; }
				set	{ this.m_finishCircleQuest = value;
						this.m_isHave_finishCircleQuest = true;
			}
			}
			public bool has_newShareCircleQuests
			{
				get{ return this.m_isHave_newShareCircleQuests; }
			}
			public bool newShareCircleQuests
			{
				get{ return this.m_newShareCircleQuests; }
				set	{ this.m_newShareCircleQuests = value;
						this.m_isHave_newShareCircleQuests = true;
			}
			}
			public bool has_isMyShareCircleQuests
			{
				get{ return this.m_isHave_isMyShareCircleQuests; }
			}
			public bool isMyShareCircleQuests
			{
				get{ return this.m_isMyShareCircleQuests; }
				set	{ this.m_isMyShareCircleQuests = value;
						this.m_isHave_isMyShareCircleQuests = true;
			}
			}
			public bool has_myShareCircleQuests
			{
				get{ return this.m_isHave_myShareCircleQuests; }
			}
			public List<_DBPlayerShareCircleQuest> myShareCircleQuests
			{
				get{ return this.m_myShareCircleQuests; }
				set	{ this.m_myShareCircleQuests = value;
						this.m_isHave_myShareCircleQuests = true;
			}
			}
	}
}
