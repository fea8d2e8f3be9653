/*
 * Converts two message types to and from the protobuf wire format, with SilentOrbit's
 * ProtocolParser reading and writing the varints, strings and keys. _RechageOrder_tf holds three
 * repeated fields. GD_CREATE_PLAYER2 holds scalar fields plus four nested messages that are parsed
 * by their own types. There are three ways to read a message: to the end of the stream, up to a
 * varint length prefix, or up to a length the caller gives. All three run the same switch on the
 * tag byte and fill a caller-supplied or new instance. Serialize writes the fields in field-number
 * order, and SerializeToBytes and SerializeLengthDelimited are built on top of it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using SilentOrbit.ProtocolBuffers;
using System.Text;

#pragma warning disable 1591

namespace ProtobufPacket
{	
	/// <summary>
	/// A message with three repeated fields: byte-array entries in orders (field 1) and strings in
	/// modify (field 2) and del (field 3).
	/// </summary>
	[Serializable]
	public class _RechageOrder_tf
	{
		public _RechageOrder_tf() {}

		/// <summary>
		/// The lists start out empty rather than null, so each has_ flag stays false until its
		/// setter runs. Adding items to the list returned by a getter never sets the flag, and
		/// Deserialize only calls the setter when a list is null.
		/// </summary>
		List<byte[]> m_orders = new List<byte[]>();
		bool m_isHave_orders = false;
		public bool has_orders{get{return m_isHave_orders;}}
		/// <summary>
		/// The setter stores the caller's list object itself, so later changes to that list are
		/// visible through this instance.
		/// </summary>
		public List<byte[]> orders { get { return m_orders; } set { m_orders = value; m_isHave_orders = true; } } 
		List<string> m_modify = new List<string>();
		bool m_isHave_modify = false;
		public bool has_modify{get{return m_isHave_modify;}}
		public List<string> modify { get { return m_modify; } set { m_modify = value; m_isHave_modify = true; } } 
		List<string> m_del = new List<string>();
		bool m_isHave_del = false;
		public bool has_del{get{return m_isHave_del;}}
		public List<string> del { get { return m_del; } set { m_del = value; m_isHave_del = true; } } 

		/// <summary>
		/// Reads tags until ReadByte returns -1, so the message must fill the rest of the stream.
		/// Use the length-based variants when more data follows it.
		/// </summary>
		public static _RechageOrder_tf Deserialize(Stream stream)
		{
			
			_RechageOrder_tf instance = new _RechageOrder_tf();
			Deserialize(stream, instance);
			return instance;
		}

		/// <summary>
		/// Expects a varint byte count before the message body, in the form written by
		/// SerializeLengthDelimited.
		/// </summary>
		public static _RechageOrder_tf DeserializeLengthDelimited(Stream stream)
		{
			_RechageOrder_tf instance = new _RechageOrder_tf();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		/// <summary>
		/// The caller supplies the body length instead of it being read from the stream. The stream
		/// must support Position.
		/// </summary>
		public static _RechageOrder_tf DeserializeLength(Stream stream, int length)
		{
			_RechageOrder_tf instance = new _RechageOrder_tf();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static _RechageOrder_tf Deserialize(byte[] buffer)
		{
			_RechageOrder_tf instance = new _RechageOrder_tf();
			using(var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Merges into an existing instance. Repeated values are appended, so entries already in
		/// the lists are kept.
		/// </summary>
		public static _RechageOrder_tf Deserialize(byte[] buffer, _RechageOrder_tf instance)
		{
			using(var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// A list that a caller set to null is replaced through its setter, which also sets that
		/// list's has_ flag.
		/// </summary>
		public static _RechageOrder_tf Deserialize(Stream stream, _RechageOrder_tf instance)
		{
			if(instance.orders == null)
				instance.orders = new List<byte[]>();
			if(instance.modify == null)
				instance.modify = new List<string>();
			if(instance.del == null)
				instance.del = new List<string>();
			while(true)
			{
                int b = stream.ReadByte();
                if (b == -1)
                {
                    break;
                }
                // Each tag byte is (field number << 3) | wire type. For example, 10 = (1 << 3) |
                // 2, which is field 1 with the length-delimited wire type; 18 and 26 are fields 2
                // and 3 built the same way. Every occurrence of a tag appends exactly one entry.
                switch(b) {
				
				case 10: 
				{
					instance.orders.Add(ProtocolParser.ReadBytes(stream));
					continue;
				}
				case 18: 
				{
					instance.modify.Add(ProtocolParser.ReadString(stream));
					continue;
				}
				case 26: 
				{
					instance.del.Add(ProtocolParser.ReadString(stream));
					continue;
				}
				// Any other tag, including multi-byte keys for field numbers above 15, is decoded
				// in full by ReadKey, and its value is skipped so an unknown field doesn't stop
				// the parse. Field 0 is not a legal protobuf field number, so it means the stream
				// is corrupt or misaligned.
				default:
				{
					Key key = ProtocolParser.ReadKey((byte)b, stream);
                    uint field = key.Field;
					if(field == 0)
						throw new Exception("Invalid field id: 0, something went wrong in the stream");
					ProtocolParser.SkipKey(stream, key);
					continue;
				}
				}
			}
			
			
			return instance;
		}

		public static _RechageOrder_tf DeserializeLengthDelimited(Stream stream, _RechageOrder_tf instance)
		{
			if(instance.orders == null)
				instance.orders = new List<byte[]>();
			if(instance.modify == null)
				instance.modify = new List<string>();
			if(instance.del == null)
				instance.del = new List<string>();
			// The limit is the absolute stream position where the message ends: the prefix value
			// plus the position just after the prefix. For example, if the position is 4 after
			// reading a prefix of 20, the limit is 24.
			long limit = ProtocolParser.ReadUInt32(stream) + stream.Position;
			while(stream.Position < limit)
			{
                int b = stream.ReadByte();
                // Inside a bounded message, reaching end-of-stream before the limit means the data
                // is truncated. That is why this path throws, where the unbounded Deserialize
                // simply stops.
                if (b == -1)
                    throw new System.IO.EndOfStreamException();
                switch(b) {
				
				case 10: 
				{
					instance.orders.Add(ProtocolParser.ReadBytes(stream));
					continue;
				}
				case 18: 
				{
					instance.modify.Add(ProtocolParser.ReadString(stream));
					continue;
				}
				case 26: 
				{
					instance.del.Add(ProtocolParser.ReadString(stream));
					continue;
				}
				default:
				{
					Key key = ProtocolParser.ReadKey((byte)b, stream);
                    uint field = key.Field;
					if(field == 0)
						throw new Exception("Invalid field id: 0, something went wrong in the stream");
					ProtocolParser.SkipKey(stream, key);
					continue;
				}
				}
			}
			// The loop ends as soon as Position reaches or passes the limit. A field whose value
			// ran over the boundary leaves Position beyond the limit, and that case is rejected
			// here.
			if(stream.Position != limit)
				throw new System.InvalidOperationException("Read past max limit");
			
			return instance;
		}

		public static _RechageOrder_tf DeserializeLength(Stream stream, int length, _RechageOrder_tf instance)
		{
			if(instance.orders == null)
				instance.orders = new List<byte[]>();
			if(instance.modify == null)
				instance.modify = new List<string>();
			if(instance.del == null)
				instance.del = new List<string>();
			// Works like the length-delimited loop, but the boundary comes from the argument. For
			// example, position 100 with length 30 reads up to 130.
			long limit = stream.Position + length;
			while(stream.Position < limit)
			{
                int b = stream.ReadByte();
                if (b == -1)
                    throw new System.IO.EndOfStreamException();
                switch(b) {
				
				case 10: 
				{
					instance.orders.Add(ProtocolParser.ReadBytes(stream));
					continue;
				}
				case 18: 
				{
					instance.modify.Add(ProtocolParser.ReadString(stream));
					continue;
				}
				case 26: 
				{
					instance.del.Add(ProtocolParser.ReadString(stream));
					continue;
				}
				default:
				{
					Key key = ProtocolParser.ReadKey((byte)b, stream);
                    uint field = key.Field;
					if(field == 0)
						throw new Exception("Invalid field id: 0, something went wrong in the stream");
					ProtocolParser.SkipKey(stream, key);
					continue;
				}
				}
			}
			if(stream.Position != limit)
				throw new System.InvalidOperationException("Read past max limit");
			
			return instance;
		}
		/// <summary>
		/// Writes every element of each list with its own tag, in field order. Empty or null lists
		/// write nothing, so an instance with no entries serializes to zero bytes. Strings are
		/// written as UTF-8 bytes behind a varint length, which is the layout ReadString reads
		/// back.
		/// </summary>
		public static void Serialize(Stream stream, _RechageOrder_tf instance)
		{
			if(instance.orders != null)
			{
				foreach(var elem in instance.orders)
				{
					stream.WriteByte((byte)10);
					ProtocolParser.WriteBytes(stream, elem);
				}
			}
			if(instance.modify != null)
			{
				foreach(var elem in instance.modify)
				{
					stream.WriteByte((byte)18);
					ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(elem));
				}
			}
			if(instance.del != null)
			{
				foreach(var elem in instance.del)
				{
					stream.WriteByte((byte)26);
					ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(elem));
				}
			}
		}

		/// <summary>
		/// Serializes into a new MemoryStream and returns its contents. ToArray copies only the
		/// bytes that were written.
		/// </summary>
		public static byte[] SerializeToBytes(_RechageOrder_tf instance)
		{
			using(var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		/// <summary>
		/// The body is serialized first so its byte count is known. That count is then written as a
		/// varint ahead of the body, which is the form DeserializeLengthDelimited expects.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, _RechageOrder_tf instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	}
	
	/// <summary>
	/// Holds nested messages checkdata (field 1), basePlayer (3), playerPiece (8) and playerPiece2
	/// (9), plus the scalar fields playerid (2), shouldcheckactivationcode (5), activationcode (6)
	/// and gameserverroutineid (7). Each value has a has_ flag that only its property setter turns
	/// on.
	/// </summary>
	[Serializable]
	public class GD_CREATE_PLAYER2
	{
		public GD_CREATE_PLAYER2() {}
		
		_GDGPacketCheckData m_checkdata = null;
		bool m_isHave_checkdata = false;
		public bool has_checkdata{get{return m_isHave_checkdata;}}
		public _GDGPacketCheckData checkdata { get { return m_checkdata; } set { m_checkdata = value; m_isHave_checkdata = true; } } 
		int m_playerid = (int)0;
		bool m_isHave_playerid = false;
		public bool has_playerid{get{return m_isHave_playerid;}}
		public int playerid { get { return m_playerid; } set { m_playerid = value; m_isHave_playerid = true; } } 
		_DBBasePlayer m_basePlayer = null;
		bool m_isHave_basePlayer = false;
		public bool has_basePlayer{get{return m_isHave_basePlayer;}}
		public _DBBasePlayer basePlayer { get { return m_basePlayer; } set { m_basePlayer = value; m_isHave_basePlayer = true; } } 
		/// <summary>
		/// Has no initializer, so it defaults to false, just as the other scalar fields default to
		/// 0 or null.
		/// </summary>
		bool m_shouldcheckactivationcode;
		bool m_isHave_shouldcheckactivationcode = false;
		public bool has_shouldcheckactivationcode{get{return m_isHave_shouldcheckactivationcode;}}
		public bool shouldcheckactivationcode { get { return m_shouldcheckactivationcode; } set { m_shouldcheckactivationcode = value; m_isHave_shouldcheckactivationcode = true; } } 
		string m_activationcode = null;
		bool m_isHave_activationcode = false;
		public bool has_activationcode{get{return m_isHave_activationcode;}}
		public string activationcode { get { return m_activationcode; } set { m_activationcode = value; m_isHave_activationcode = true; } } 
		int m_gameserverroutineid = (int)0;
		bool m_isHave_gameserverroutineid = false;
		public bool has_gameserverroutineid{get{return m_isHave_gameserverroutineid;}}
		public int gameserverroutineid { get { return m_gameserverroutineid; } set { m_gameserverroutineid = value; m_isHave_gameserverroutineid = true; } } 
		_DBPlayerPiece m_playerPiece = null;
		bool m_isHave_playerPiece = false;
		public bool has_playerPiece{get{return m_isHave_playerPiece;}}
		public _DBPlayerPiece playerPiece { get { return m_playerPiece; } set { m_playerPiece = value; m_isHave_playerPiece = true; } } 
		_DBPlayerPiece2 m_playerPiece2 = null;
		bool m_isHave_playerPiece2 = false;
		public bool has_playerPiece2{get{return m_isHave_playerPiece2;}}
		public _DBPlayerPiece2 playerPiece2 { get { return m_playerPiece2; } set { m_playerPiece2 = value; m_isHave_playerPiece2 = true; } } 

		public static GD_CREATE_PLAYER2 Deserialize(Stream stream)
		{
			
			GD_CREATE_PLAYER2 instance = new GD_CREATE_PLAYER2();
			Deserialize(stream, instance);
			return instance;
		}

		public static GD_CREATE_PLAYER2 DeserializeLengthDelimited(Stream stream)
		{
			GD_CREATE_PLAYER2 instance = new GD_CREATE_PLAYER2();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static GD_CREATE_PLAYER2 DeserializeLength(Stream stream, int length)
		{
			GD_CREATE_PLAYER2 instance = new GD_CREATE_PLAYER2();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static GD_CREATE_PLAYER2 Deserialize(byte[] buffer)
		{
			GD_CREATE_PLAYER2 instance = new GD_CREATE_PLAYER2();
			using(var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static GD_CREATE_PLAYER2 Deserialize(byte[] buffer, GD_CREATE_PLAYER2 instance)
		{
			using(var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Fields absent from the input keep their current values and flags; on a new instance
		/// their has_ flags stay false. The required-field checks happen only in Serialize, not
		/// here.
		/// </summary>
		public static GD_CREATE_PLAYER2 Deserialize(Stream stream, GD_CREATE_PLAYER2 instance)
		{
			
			while(true)
			{
                int b = stream.ReadByte();
                if (b == -1)
                {
                    break;
                }
                // Tags 16, 40 and 56 use wire type 0 (varint) for fields 2, 5 and 7. Tags 10, 26,
                // 50, 66 and 74 use wire type 2 (length-delimited) for fields 1, 3, 6, 8 and 9.
                switch(b) {
				
				case 10: 
				{
					// If the property already holds an object, the nested message is merged into
					// it rather than replacing it, so a field that occurs more than once adds to
					// the existing object.
					if(instance.checkdata == null)
						instance.checkdata = _GDGPacketCheckData.DeserializeLengthDelimited(stream);
					else
						_GDGPacketCheckData.DeserializeLengthDelimited(stream, instance.checkdata);
					continue;
				}
				case 16: 
				{
					// The varint is read as 64 bits and cast to int, which keeps the low 32 bits.
					// Serialize sign-extends a negative int to ulong, so -1 is sent as
					// 0xFFFFFFFFFFFFFFFF (ten varint bytes), and this cast turns it back into -1.
					instance.playerid = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				}
				case 26: 
				{
					if(instance.basePlayer == null)
						instance.basePlayer = _DBBasePlayer.DeserializeLengthDelimited(stream);
					else
						_DBBasePlayer.DeserializeLengthDelimited(stream, instance.basePlayer);
					continue;
				}
				case 40: 
				{
					instance.shouldcheckactivationcode = ProtocolParser.ReadBool(stream);
					continue;
				}
				case 50: 
				{
					instance.activationcode = ProtocolParser.ReadString(stream);
					continue;
				}
				case 56: 
				{
					instance.gameserverroutineid = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				}
				case 66: 
				{
					if(instance.playerPiece == null)
						instance.playerPiece = _DBPlayerPiece.DeserializeLengthDelimited(stream);
					else
						_DBPlayerPiece.DeserializeLengthDelimited(stream, instance.playerPiece);
					continue;
				}
				case 74: 
				{
					if(instance.playerPiece2 == null)
						instance.playerPiece2 = _DBPlayerPiece2.DeserializeLengthDelimited(stream);
					else
						_DBPlayerPiece2.DeserializeLengthDelimited(stream, instance.playerPiece2);
					continue;
				}
				default:
				{
					Key key = ProtocolParser.ReadKey((byte)b, stream);
                    uint field = key.Field;
					if(field == 0)
						throw new Exception("Invalid field id: 0, something went wrong in the stream");
					ProtocolParser.SkipKey(stream, key);
					continue;
				}
				}
			}
			
			
			return instance;
		}

		public static GD_CREATE_PLAYER2 DeserializeLengthDelimited(Stream stream, GD_CREATE_PLAYER2 instance)
		{
			// The limit is an absolute position: the prefix value plus the position after the
			// prefix. Nested messages read inside the loop consume their own length prefixes
			// within this range.
			long limit = ProtocolParser.ReadUInt32(stream) + stream.Position;
			while(stream.Position < limit)
			{
                int b = stream.ReadByte();
                if (b == -1)
                    throw new System.IO.EndOfStreamException();
                switch(b) {
				
				case 10: 
				{
					if(instance.checkdata == null)
						instance.checkdata = _GDGPacketCheckData.DeserializeLengthDelimited(stream);
					else
						_GDGPacketCheckData.DeserializeLengthDelimited(stream, instance.checkdata);
					continue;
				}
				case 16: 
				{
					instance.playerid = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				}
				case 26: 
				{
					if(instance.basePlayer == null)
						instance.basePlayer = _DBBasePlayer.DeserializeLengthDelimited(stream);
					else
						_DBBasePlayer.DeserializeLengthDelimited(stream, instance.basePlayer);
					continue;
				}
				case 40: 
				{
					instance.shouldcheckactivationcode = ProtocolParser.ReadBool(stream);
					continue;
				}
				case 50: 
				{
					instance.activationcode = ProtocolParser.ReadString(stream);
					continue;
				}
				case 56: 
				{
					instance.gameserverroutineid = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				}
				case 66: 
				{
					if(instance.playerPiece == null)
						instance.playerPiece = _DBPlayerPiece.DeserializeLengthDelimited(stream);
					else
						_DBPlayerPiece.DeserializeLengthDelimited(stream, instance.playerPiece);
					continue;
				}
				case 74: 
				{
					if(instance.playerPiece2 == null)
						instance.playerPiece2 = _DBPlayerPiece2.DeserializeLengthDelimited(stream);
					else
						_DBPlayerPiece2.DeserializeLengthDelimited(stream, instance.playerPiece2);
					continue;
				}
				default:
				{
					Key key = ProtocolParser.ReadKey((byte)b, stream);
                    uint field = key.Field;
					if(field == 0)
						throw new Exception("Invalid field id: 0, something went wrong in the stream");
					ProtocolParser.SkipKey(stream, key);
					continue;
				}
				}
			}
			// A nested message or value that ran past the end of this message leaves Position
			// beyond the limit, and that case is rejected here.
			if(stream.Position != limit)
				throw new System.InvalidOperationException("Read past max limit");
			
			return instance;
		}

		public static GD_CREATE_PLAYER2 DeserializeLength(Stream stream, int length, GD_CREATE_PLAYER2 instance)
		{
			
			// The boundary comes from the caller's length instead of a prefix. For example,
			// position 0 with length 50 reads bytes 0 through 49.
			long limit = stream.Position + length;
			while(stream.Position < limit)
			{
                int b = stream.ReadByte();
                if (b == -1)
                    throw new System.IO.EndOfStreamException();
                switch(b) {
				
				case 10: 
				{
					if(instance.checkdata == null)
						instance.checkdata = _GDGPacketCheckData.DeserializeLengthDelimited(stream);
					else
						_GDGPacketCheckData.DeserializeLengthDelimited(stream, instance.checkdata);
					continue;
				}
				case 16: 
				{
					instance.playerid = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				}
				case 26: 
				{
					if(instance.basePlayer == null)
						instance.basePlayer = _DBBasePlayer.DeserializeLengthDelimited(stream);
					else
						_DBBasePlayer.DeserializeLengthDelimited(stream, instance.basePlayer);
					continue;
				}
				case 40: 
				{
					instance.shouldcheckactivationcode = ProtocolParser.ReadBool(stream);
					continue;
				}
				case 50: 
				{
					instance.activationcode = ProtocolParser.ReadString(stream);
					continue;
				}
				case 56: 
				{
					instance.gameserverroutineid = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				}
				case 66: 
				{
					if(instance.playerPiece == null)
						instance.playerPiece = _DBPlayerPiece.DeserializeLengthDelimited(stream);
					else
						_DBPlayerPiece.DeserializeLengthDelimited(stream, instance.playerPiece);
					continue;
				}
				case 74: 
				{
					if(instance.playerPiece2 == null)
						instance.playerPiece2 = _DBPlayerPiece2.DeserializeLengthDelimited(stream);
					else
						_DBPlayerPiece2.DeserializeLengthDelimited(stream, instance.playerPiece2);
					continue;
				}
				default:
				{
					Key key = ProtocolParser.ReadKey((byte)b, stream);
                    uint field = key.Field;
					if(field == 0)
						throw new Exception("Invalid field id: 0, something went wrong in the stream");
					ProtocolParser.SkipKey(stream, key);
					continue;
				}
				}
			}
			if(stream.Position != limit)
				throw new System.InvalidOperationException("Read past max limit");
			
			return instance;
		}
		/// <summary>
		/// Writes all eight fields in field-number order. A null reference field throws
		/// ArgumentNullException, and since bytes go straight to the stream, any fields before it
		/// have already been written. playerid, shouldcheckactivationcode and gameserverroutineid
		/// are always written, whatever their has_ flags say.
		/// </summary>
		public static void Serialize(Stream stream, GD_CREATE_PLAYER2 instance)
		{
			if(instance.checkdata == null)
				throw new ArgumentNullException("checkdata", "Required by proto specification.");
			stream.WriteByte((byte)10);
			
			// The nested message is serialized into a scratch stream first, because its byte
			// length must be known before the length prefix is written.
			using(var ms2 = new MemoryStream())
			{
				_GDGPacketCheckData.Serialize(ms2, instance.checkdata);
				uint length = (uint)ms2.Length;
				ProtocolParser.WriteUInt32(stream, length);
			    // GetBuffer returns the stream's underlying array, which can be longer than the
			    // data. Writing only length bytes leaves out the unused capacity.
			    stream.Write(ms2.GetBuffer(), 0, (int)length);
			}
			
			stream.WriteByte((byte)16);
			// Casting int to ulong sign-extends negative values, so a negative playerid takes ten
			// varint bytes on the wire.
			ProtocolParser.WriteUInt64(stream, (ulong)instance.playerid);
			if(instance.basePlayer == null)
				throw new ArgumentNullException("basePlayer", "Required by proto specification.");
			stream.WriteByte((byte)26);
			
			using(var ms2 = new MemoryStream())
			{
				_DBBasePlayer.Serialize(ms2, instance.basePlayer);
				uint length = (uint)ms2.Length;
				ProtocolParser.WriteUInt32(stream, length);
			    stream.Write(ms2.GetBuffer(), 0, (int)length);
			}
			
			stream.WriteByte((byte)40);
			ProtocolParser.WriteBool(stream, instance.shouldcheckactivationcode);
			if(instance.activationcode == null)
				throw new ArgumentNullException("activationcode", "Required by proto specification.");
			stream.WriteByte((byte)50);
			// activationcode is written as UTF-8 bytes behind a varint byte count. An empty string
			// writes tag 50 followed by a zero length.
			ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.activationcode));
			stream.WriteByte((byte)56);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.gameserverroutineid);
			if(instance.playerPiece == null)
				throw new ArgumentNullException("playerPiece", "Required by proto specification.");
			stream.WriteByte((byte)66);
			
			using(var ms2 = new MemoryStream())
			{
				_DBPlayerPiece.Serialize(ms2, instance.playerPiece);
				uint length = (uint)ms2.Length;
				ProtocolParser.WriteUInt32(stream, length);
			    stream.Write(ms2.GetBuffer(), 0, (int)length);
			}
			
			if(instance.playerPiece2 == null)
				throw new ArgumentNullException("playerPiece2", "Required by proto specification.");
			stream.WriteByte((byte)74);
			
			using(var ms2 = new MemoryStream())
			{
				_DBPlayerPiece2.Serialize(ms2, instance.playerPiece2);
				uint length = (uint)ms2.Length;
				ProtocolParser.WriteUInt32(stream, length);
			    stream.Write(ms2.GetBuffer(), 0, (int)length);
			}
		}

		/// <summary>
		/// Any ArgumentNullException from Serialize passes straight through, so no partial array is
		/// returned.
		/// </summary>
		public static byte[] SerializeToBytes(GD_CREATE_PLAYER2 instance)
		{
			using(var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		/// <summary>
		/// The whole message is buffered first so its byte count can be written as a varint prefix.
		/// That is the layout DeserializeLengthDelimited reads.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, GD_CREATE_PLAYER2 instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	}
	
}

#pragma warning restore 1591
