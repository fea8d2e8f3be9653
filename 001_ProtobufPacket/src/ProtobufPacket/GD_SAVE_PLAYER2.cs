/*
 * Reads and writes a save-player request in protocol buffers wire format: a required check-data
 * submessage plus two integers, serialnumber and gameserverroutineid. Property setters raise a
 * presence flag for each field, and all deserialize paths assign through them. The three
 * Deserialize variants share one key switch and differ only in how they find the end of the
 * message: end of stream, a varint length prefix, or a length the caller gives. Field number 2 is
 * absent from the wire layout; serialnumber is field 3 and gameserverroutineid is field 4.
 */
using System;
using System.IO;
using System.CodeDom;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket {
	[global::System.Serializable]
	public class GD_SAVE_PLAYER2 {

		/// <summary>
		/// Flags start false and only the setters raise them; nothing here resets one.
		/// </summary>
		bool m_isHave_checkdata = false;
		_GDGPacketCheckData m_checkdata;
		bool m_isHave_serialnumber = false;
		int  m_serialnumber;
		bool m_isHave_gameserverroutineid = false;
		int  m_gameserverroutineid;

		public bool has_checkdata{ get { return m_isHave_checkdata; } }
		public _GDGPacketCheckData checkdata{ get { return m_checkdata; } set{ m_checkdata = value; m_isHave_checkdata = true; } }

		public bool has_serialnumber{ get { return m_isHave_serialnumber; } }
		public int  serialnumber{ get { return m_serialnumber; } set{ m_serialnumber = value; m_isHave_serialnumber = true; } }

		public bool has_gameserverroutineid{ get { return m_isHave_gameserverroutineid; } }
		public int  gameserverroutineid{ get { return m_gameserverroutineid; } set{ m_gameserverroutineid = value; m_isHave_gameserverroutineid = true; } }

		public GD_SAVE_PLAYER2() {
		}
		#region Stream and Byte Deserialize
    public static GD_SAVE_PLAYER2 Deserialize(Stream stream){

      GD_SAVE_PLAYER2 instance = new GD_SAVE_PLAYER2();
      Deserialize(stream, instance);
      return instance;
		}
		public static GD_SAVE_PLAYER2 DeserializeLengthDelimited(Stream stream)
		{
      GD_SAVE_PLAYER2 instance = new GD_SAVE_PLAYER2();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		public static GD_SAVE_PLAYER2 DeserializeLength(Stream stream, int length)
		{
      GD_SAVE_PLAYER2 instance = new GD_SAVE_PLAYER2();
			DeserializeLength(stream, length, instance);
			return instance;
		}
        
        /// <summary>
        /// Wraps the buffer in a MemoryStream and reads it to the end, so the array must hold
        /// exactly one message with no length prefix.
        /// </summary>
        public static GD_SAVE_PLAYER2 Deserialize(byte[] buffer){
            GD_SAVE_PLAYER2 instance = new GD_SAVE_PLAYER2();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
		}

        /// <summary>
        /// Merges into the given instance; a checkdata already present is updated in place.
        /// </summary>
        public static GD_SAVE_PLAYER2 Deserialize(byte[] buffer, GD_SAVE_PLAYER2 instance){
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
	    
	    /// <summary>
	    /// End of stream between fields ends the loop normally and returns whatever was read. An
	    /// empty stream yields an instance with no fields set.
	    /// </summary>
	    public static GD_SAVE_PLAYER2 Deserialize(Stream stream, GD_SAVE_PLAYER2 instance)
		{
			while(true)
			{
        int key = stream.ReadByte();
				if (key == -1)
          break;
				switch(key){
          						// 10 is field 1, length-delimited (1 << 3 | 2).
          						case 10:
					if(instance.checkdata == null)
						instance.checkdata = _GDGPacketCheckData.DeserializeLengthDelimited(stream);
					else
						_GDGPacketCheckData.DeserializeLengthDelimited(stream, instance.checkdata);
          
					continue;
               					// 24 is field 3 as a varint (3 << 3 | 0); the 64-bit value is
               					// truncated to int.
               					case 24:
						instance.serialnumber = (int)ProtocolParser.ReadUInt64(stream);
          
					continue;
               					// 32 is field 4 as a varint (4 << 3 | 0).
               					case 32:
						instance.gameserverroutineid = (int)ProtocolParser.ReadUInt64(stream);
          
					continue;
          				}
				
				// Any other key, including one for field 2 or a multi-byte key, is decoded in full
				// and its value skipped.
				Key keyObj = ProtocolParser.ReadKey((byte)key, stream);
          
        if (keyObj.Field == 0)
          throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
        
				ProtocolParser.SkipKey(stream, keyObj);
			}
			return instance;
		}

		public static GD_SAVE_PLAYER2 DeserializeLengthDelimited(Stream stream, GD_SAVE_PLAYER2 instance)
		{
			// The prefix counts bytes after itself, so a one-byte prefix of 7 read from position
			// 10 ends the message at 18.
			long length = ProtocolParser.ReadUInt32(stream);
			length += stream.Position;
			while(stream.Position < length)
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
               					case 24:
						instance.serialnumber = (int)ProtocolParser.ReadUInt64(stream);
          
					continue;
               					case 32:
						instance.gameserverroutineid = (int)ProtocolParser.ReadUInt64(stream);
          
					continue;
          				}
				
				Key keyObj = ProtocolParser.ReadKey((byte)key, stream);
        
        if (keyObj.Field == 0)
          throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
        
				ProtocolParser.SkipKey(stream, keyObj);
			}
			// Throws when a field's bytes ran past the declared end.
			if (stream.Position != length)
				throw new global::System.InvalidOperationException("Read past max limit");
			return instance;
		}
		public static GD_SAVE_PLAYER2 DeserializeLength(Stream stream, int length, GD_SAVE_PLAYER2 instance)
		{
      // The caller supplies the byte count, and no prefix is read.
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
               					case 24:
						instance.serialnumber = (int)ProtocolParser.ReadUInt64(stream);
          
					continue;
               					case 32:
						instance.gameserverroutineid = (int)ProtocolParser.ReadUInt64(stream);
          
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
		/// checkdata is the only required field. Both integers are always written, as 0 if they
		/// were never set.
		/// </summary>
		public static void Serialize(Stream stream, GD_SAVE_PLAYER2 instance)
		{
			// This check runs before any byte is written, so a missing checkdata leaves the stream
			// untouched.
			if(instance.checkdata == null)
				throw new ArgumentNullException("checkdata", "Required by proto specification.");
			
			stream.WriteByte(10);
			using (var ms = new MemoryStream()){
				_GDGPacketCheckData.Serialize(ms, instance.checkdata);
				// The nested length must be written before its bytes, which is why the submessage
				// is first built in a scratch MemoryStream.
				ProtocolParser.WriteUInt32(stream, (uint)ms.Length);
				ms.WriteTo(stream);
			}

			stream.WriteByte(24);
			// A negative int is sign-extended to ulong and takes ten varint bytes.
			ProtocolParser.WriteUInt64(stream, (ulong)instance.serialnumber);

			stream.WriteByte(32);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.gameserverroutineid);

		}
		
		public static byte[] SerializeToBytes(GD_SAVE_PLAYER2 instance)
			{
					using (var ms = new MemoryStream()){
						Serialize(ms, instance);
						return ms.ToArray();
					}

			}
		/// <summary>
		/// Builds the full message in memory first, since its length must come before it on the
		/// stream.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, GD_SAVE_PLAYER2 instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	}
}
