/*
 * Reads and writes a create-player result message in protocol buffers wire format, using the
 * SilentOrbit ProtocolParser helpers. Each field pairs a value with a presence flag that its
 * property setter raises, and every deserialize path assigns through those setters, so the has_
 * properties report what the wire actually carried. The Deserialize overloads share one key switch
 * and differ only in where reading stops: at end of stream, at a varint length prefix, or at a
 * length the caller gives. All of them merge nested messages into any instance already present.
 * Serialization writes fields in field-number order and buffers each nested message to learn its
 * length before writing it.
 */
using System;
using System.IO;
using System.Text;
using System.CodeDom;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket {
	[global::System.Serializable]
	public class DG_CREATE_PLAYER_RESULT2 {

		/// <summary>
		/// Each value field has a paired flag that starts false and is raised only by the matching
		/// property setter. Nothing in this class clears a flag again, so assigning a value and
		/// then null still reports has_ as true.
		/// </summary>
		bool m_isHave_checkdata = false;
		_GDGPacketCheckData m_checkdata;
		bool m_isHave_playerid = false;
		int  m_playerid;
		bool m_isHave_result = false;
		_DBResult  m_result;
		bool m_isHave_basePlayer = false;
		_DBBasePlayer m_basePlayer;
		bool m_isHave_playername = false;
		string m_playername;
		bool m_isHave_gameserverroutineid = false;
		int  m_gameserverroutineid;
		bool m_isHave_existplayerguid = false;
		ulong  m_existplayerguid;
		bool m_isHave_playerPiece = false;
		_DBPlayerPiece m_playerPiece;
		bool m_isHave_playerPiece2 = false;
		_DBPlayerPiece2 m_playerPiece2;

		public bool has_checkdata{ get { return m_isHave_checkdata; } }
		/// <summary>
		/// Setting any property marks it present, even to null or zero; the getters never touch the
		/// flags.
		/// </summary>
		public _GDGPacketCheckData checkdata{ get { return m_checkdata; } set{ m_checkdata = value; m_isHave_checkdata = true; } }

		public bool has_playerid{ get { return m_isHave_playerid; } }
		public int  playerid{ get { return m_playerid; } set{ m_playerid = value; m_isHave_playerid = true; } }

		public bool has_result{ get { return m_isHave_result; } }
		public _DBResult  result{ get { return m_result; } set{ m_result = value; m_isHave_result = true; } }

		public bool has_basePlayer{ get { return m_isHave_basePlayer; } }
		public _DBBasePlayer basePlayer{ get { return m_basePlayer; } set{ m_basePlayer = value; m_isHave_basePlayer = true; } }

		public bool has_playername{ get { return m_isHave_playername; } }
		public string playername{ get { return m_playername; } set{ m_playername = value; m_isHave_playername = true; } }

		public bool has_gameserverroutineid{ get { return m_isHave_gameserverroutineid; } }
		public int  gameserverroutineid{ get { return m_gameserverroutineid; } set{ m_gameserverroutineid = value; m_isHave_gameserverroutineid = true; } }

		public bool has_existplayerguid{ get { return m_isHave_existplayerguid; } }
		public ulong  existplayerguid{ get { return m_existplayerguid; } set{ m_existplayerguid = value; m_isHave_existplayerguid = true; } }

		public bool has_playerPiece{ get { return m_isHave_playerPiece; } }
		public _DBPlayerPiece playerPiece{ get { return m_playerPiece; } set{ m_playerPiece = value; m_isHave_playerPiece = true; } }

		public bool has_playerPiece2{ get { return m_isHave_playerPiece2; } }
		public _DBPlayerPiece2 playerPiece2{ get { return m_playerPiece2; } set{ m_playerPiece2 = value; m_isHave_playerPiece2 = true; } }

		public DG_CREATE_PLAYER_RESULT2() {
		}
		#region Stream and Byte Deserialize
    /// <summary>
    /// Reads fields until the stream reports end of data, so the stream must hold exactly one
    /// message and nothing after it.
    /// </summary>
    public static DG_CREATE_PLAYER_RESULT2 Deserialize(Stream stream){

      DG_CREATE_PLAYER_RESULT2 instance = new DG_CREATE_PLAYER_RESULT2();
      Deserialize(stream, instance);
      return instance;
		}
		/// <summary>
		/// Expects a varint byte count before the message body, in the framing
		/// SerializeLengthDelimited writes.
		/// </summary>
		public static DG_CREATE_PLAYER_RESULT2 DeserializeLengthDelimited(Stream stream)
		{
      DG_CREATE_PLAYER_RESULT2 instance = new DG_CREATE_PLAYER_RESULT2();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		/// <summary>
		/// Reads no length prefix; the caller must already know the body size from framing of its
		/// own.
		/// </summary>
		public static DG_CREATE_PLAYER_RESULT2 DeserializeLength(Stream stream, int length)
		{
      DG_CREATE_PLAYER_RESULT2 instance = new DG_CREATE_PLAYER_RESULT2();
			DeserializeLength(stream, length, instance);
			return instance;
		}
        
        public static DG_CREATE_PLAYER_RESULT2 Deserialize(byte[] buffer){
            DG_CREATE_PLAYER_RESULT2 instance = new DG_CREATE_PLAYER_RESULT2();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
		}

        /// <summary>
        /// Merges the buffer into an existing instance: scalars are overwritten, and nested
        /// messages already present are updated in place rather than replaced.
        /// </summary>
        public static DG_CREATE_PLAYER_RESULT2 Deserialize(byte[] buffer, DG_CREATE_PLAYER_RESULT2 instance){
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
	    
	    /// <summary>
	    /// Runs until ReadByte returns -1, so reaching end of stream between fields is the normal
	    /// exit and not an error.
	    /// </summary>
	    public static DG_CREATE_PLAYER_RESULT2 Deserialize(Stream stream, DG_CREATE_PLAYER_RESULT2 instance)
		{
			while(true)
			{
        // A key byte is (field number << 3) | wire type, so single-byte keys cover field numbers 1
        // to 15. A byte with the continuation bit set matches no case and falls through to
        // ReadKey.
        int key = stream.ReadByte();
				if (key == -1)
          break;
				switch(key){
          						// 10 is field 1 with wire type 2 (length-delimited). A repeated
          						// occurrence is merged into the existing checkdata instead of
          						// replacing it.
          						case 10:
					if(instance.checkdata == null)
						instance.checkdata = _GDGPacketCheckData.DeserializeLengthDelimited(stream);
					else
						_GDGPacketCheckData.DeserializeLengthDelimited(stream, instance.checkdata);
          
					continue;
               					// 16 is field 2 as a varint. The 64-bit value is truncated to int,
               					// so a negative playerid written as a ten-byte sign-extended
               					// varint comes back unchanged.
               					case 16:
						instance.playerid = (int)ProtocolParser.ReadUInt64(stream);
          
					continue;
               					case 24:
						// 24 is field 3 as a varint, cast straight to the enum without checking
						// that it names a defined member.
						instance.result = (_DBResult)ProtocolParser.ReadUInt64(stream);
          
					continue;
               					case 34:
					if(instance.basePlayer == null)
						instance.basePlayer = _DBBasePlayer.DeserializeLengthDelimited(stream);
					else
						_DBBasePlayer.DeserializeLengthDelimited(stream, instance.basePlayer);
          
					continue;
               					case 42:
						// 42 is field 5, length-delimited; it is the counterpart of the UTF-8 byte
						// write in Serialize.
						instance.playername = ProtocolParser.ReadString(stream);
          
					continue;
               					case 48:
						instance.gameserverroutineid = (int)ProtocolParser.ReadUInt64(stream);
          
					continue;
               					// 56 is field 7; the ulong is stored whole with no narrowing.
               					case 56:
						instance.existplayerguid = ProtocolParser.ReadUInt64(stream);
          
					continue;
               					case 66:
					if(instance.playerPiece == null)
						instance.playerPiece = _DBPlayerPiece.DeserializeLengthDelimited(stream);
					else
						_DBPlayerPiece.DeserializeLengthDelimited(stream, instance.playerPiece);
          
					continue;
               					case 74:
					if(instance.playerPiece2 == null)
						instance.playerPiece2 = _DBPlayerPiece2.DeserializeLengthDelimited(stream);
					else
						_DBPlayerPiece2.DeserializeLengthDelimited(stream, instance.playerPiece2);
          
					continue;
          				}
				
				// Unknown and multi-byte keys reach this point. ReadKey decodes the full key
				// starting from the byte already consumed, so fields this class does not know are
				// skipped rather than rejected.
				Key keyObj = ProtocolParser.ReadKey((byte)key, stream);
          
        // Field number 0 is never valid in protocol buffers, so it means the reader has lost its
        // place in the stream.
        if (keyObj.Field == 0)
          throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
        
				ProtocolParser.SkipKey(stream, keyObj);
			}
			return instance;
		}

		public static DG_CREATE_PLAYER_RESULT2 DeserializeLengthDelimited(Stream stream, DG_CREATE_PLAYER_RESULT2 instance)
		{
			// The prefix counts bytes after itself. For example, a prefix of 20 read at position 0
			// leaves Position at 1, so reading stops at 21; the stream must support Position.
			long length = ProtocolParser.ReadUInt32(stream);
			length += stream.Position;
			while(stream.Position < length)
			{
        int key = stream.ReadByte();
        // Inside a declared length, running out of data is an error, unlike in the top-level
        // Deserialize.
        if (key == -1)
          throw new EndOfStreamException();
				switch(key){
          						case 10:
					if(instance.checkdata == null)
						instance.checkdata = _GDGPacketCheckData.DeserializeLengthDelimited(stream);
					else
						_GDGPacketCheckData.DeserializeLengthDelimited(stream, instance.checkdata);
          
					continue;
               					case 16:
						instance.playerid = (int)ProtocolParser.ReadUInt64(stream);
          
					continue;
               					case 24:
						instance.result = (_DBResult)ProtocolParser.ReadUInt64(stream);
          
					continue;
               					case 34:
					if(instance.basePlayer == null)
						instance.basePlayer = _DBBasePlayer.DeserializeLengthDelimited(stream);
					else
						_DBBasePlayer.DeserializeLengthDelimited(stream, instance.basePlayer);
          
					continue;
               					case 42:
						instance.playername = ProtocolParser.ReadString(stream);
          
					continue;
               					case 48:
						instance.gameserverroutineid = (int)ProtocolParser.ReadUInt64(stream);
          
					continue;
               					case 56:
						instance.existplayerguid = ProtocolParser.ReadUInt64(stream);
          
					continue;
               					case 66:
					if(instance.playerPiece == null)
						instance.playerPiece = _DBPlayerPiece.DeserializeLengthDelimited(stream);
					else
						_DBPlayerPiece.DeserializeLengthDelimited(stream, instance.playerPiece);
          
					continue;
               					case 74:
					if(instance.playerPiece2 == null)
						instance.playerPiece2 = _DBPlayerPiece2.DeserializeLengthDelimited(stream);
					else
						_DBPlayerPiece2.DeserializeLengthDelimited(stream, instance.playerPiece2);
          
					continue;
          				}
				
				Key keyObj = ProtocolParser.ReadKey((byte)key, stream);
        
        if (keyObj.Field == 0)
          throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
        
				ProtocolParser.SkipKey(stream, keyObj);
			}
			// A field whose bytes crossed the limit leaves Position beyond it, so the loop exits
			// and this throws. A message therefore never silently consumes bytes that belong to
			// whatever follows it.
			if (stream.Position != length)
				throw new global::System.InvalidOperationException("Read past max limit");
			return instance;
		}
		public static DG_CREATE_PLAYER_RESULT2 DeserializeLength(Stream stream, int length, DG_CREATE_PLAYER_RESULT2 instance)
		{
      // Works like the prefixed form, but the limit comes from the argument; a length of 0 returns
      // the instance untouched.
      long limit = stream.Position + length;
			while(stream.Position < limit)
			{
        int key = stream.ReadByte();
        if (key == -1)
          throw new EndOfStreamException();
				switch(key){
          						case 10:
					if(instance.checkdata == null)
						instance.checkdata = _GDGPacketCheckData.DeserializeLengthDelimited(stream);
					else
						_GDGPacketCheckData.DeserializeLengthDelimited(stream, instance.checkdata);
          
					continue;
               					case 16:
						instance.playerid = (int)ProtocolParser.ReadUInt64(stream);
          
					continue;
               					case 24:
						instance.result = (_DBResult)ProtocolParser.ReadUInt64(stream);
          
					continue;
               					case 34:
					if(instance.basePlayer == null)
						instance.basePlayer = _DBBasePlayer.DeserializeLengthDelimited(stream);
					else
						_DBBasePlayer.DeserializeLengthDelimited(stream, instance.basePlayer);
          
					continue;
               					case 42:
						instance.playername = ProtocolParser.ReadString(stream);
          
					continue;
               					case 48:
						instance.gameserverroutineid = (int)ProtocolParser.ReadUInt64(stream);
          
					continue;
               					case 56:
						instance.existplayerguid = ProtocolParser.ReadUInt64(stream);
          
					continue;
               					case 66:
					if(instance.playerPiece == null)
						instance.playerPiece = _DBPlayerPiece.DeserializeLengthDelimited(stream);
					else
						_DBPlayerPiece.DeserializeLengthDelimited(stream, instance.playerPiece);
          
					continue;
               					case 74:
					if(instance.playerPiece2 == null)
						instance.playerPiece2 = _DBPlayerPiece2.DeserializeLengthDelimited(stream);
					else
						_DBPlayerPiece2.DeserializeLengthDelimited(stream, instance.playerPiece2);
          
					continue;
          				}
				
				Key keyObj = ProtocolParser.ReadKey((byte)key, stream);
        
        if (keyObj.Field == 0)
          throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				
				ProtocolParser.SkipKey(stream, keyObj);
			}
			if (stream.Position != limit)
				throw new global::System.InvalidOperationException("Read past max limit");
			return instance;
		}
		#endregion
		
		
		/// <summary>
		/// Required fields are checked only as they are reached, so a null playername throws after
		/// earlier fields are already on the stream. SerializeToBytes writes into its own buffer,
		/// so a throw there leaves the caller's stream unchanged.
		/// </summary>
		public static void Serialize(Stream stream, DG_CREATE_PLAYER_RESULT2 instance)
		{
			if(instance.checkdata == null)
				throw new ArgumentNullException("checkdata", "Required by proto specification.");
			
			stream.WriteByte(10);
			// The nested message goes into a scratch buffer first because its byte count must
			// precede it on the wire.
			using (var ms = new MemoryStream()){
				_GDGPacketCheckData.Serialize(ms, instance.checkdata);
				ProtocolParser.WriteUInt32(stream, (uint)ms.Length);
				ms.WriteTo(stream);
			}

			stream.WriteByte(16);
			// Integer fields are written even when their has_ flag is false, so an unset playerid
			// goes out as 0. Casting a negative int to ulong sign-extends it, which produces a
			// ten-byte varint.
			ProtocolParser.WriteUInt64(stream, (ulong)instance.playerid);

			stream.WriteByte(24);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.result);
			// Optional nested messages are left out entirely when null, so a reader of the result
			// sees has_basePlayer as false.
			if (instance.basePlayer != null)
				{
					stream.WriteByte(34);
					using (var ms = new MemoryStream()){
						_DBBasePlayer.Serialize(ms, instance.basePlayer);
						ProtocolParser.WriteUInt32(stream, (uint)ms.Length); ms.WriteTo(stream); } }

			if(instance.playername == null)
				throw new ArgumentNullException("playername", "Required by proto specification.");
			
			stream.WriteByte(42);
			// The string is written as its UTF-8 byte count followed by the bytes, so a character
			// such as "é" counts as 2 bytes, not 1.
			ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.playername));

			stream.WriteByte(48);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.gameserverroutineid);

			stream.WriteByte(56);
			ProtocolParser.WriteUInt64(stream, instance.existplayerguid);
			if (instance.playerPiece != null)
				{
					stream.WriteByte(66);
					using (var ms = new MemoryStream()){
						_DBPlayerPiece.Serialize(ms, instance.playerPiece);
						ProtocolParser.WriteUInt32(stream, (uint)ms.Length); ms.WriteTo(stream); } }

			if (instance.playerPiece2 != null)
				{
					stream.WriteByte(74);
					using (var ms = new MemoryStream()){
						_DBPlayerPiece2.Serialize(ms, instance.playerPiece2);
						ProtocolParser.WriteUInt32(stream, (uint)ms.Length); ms.WriteTo(stream); } }

		}
		
		public static byte[] SerializeToBytes(DG_CREATE_PLAYER_RESULT2 instance)
			{
					using (var ms = new MemoryStream()){
						Serialize(ms, instance);
						return ms.ToArray();
					}

			}
		/// <summary>
		/// Serializes the whole message to an array first so the length prefix can be written ahead
		/// of it; DeserializeLengthDelimited reads this framing back.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, DG_CREATE_PLAYER_RESULT2 instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	}
}
