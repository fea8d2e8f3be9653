/*
 * Holds a repeated RoleInfo message list, a repeated int list and one nested
 * _ASYNC_PVP_PLAYER_FOR_CLIENT message, and converts them to and from protobuf wire format with
 * SilentOrbit's ProtocolParser. The three parse loops match single key bytes, hand nested messages
 * to the other types' DeserializeLengthDelimited, and skip unknown fields through ReadKey and
 * SkipKey. Serialize buffers each nested message in a MemoryStream to learn its size before
 * writing the length prefix. The properties pair each value with a presence flag raised by the
 * setter, though Serialize checks only for null.
 */
using System;
using System.IO;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket {
  [global::System.Serializable]
  public class _DB_ASYNC_PVP_PLAYER_FOR_SERVER {
    
    public _DB_ASYNC_PVP_PLAYER_FOR_SERVER() {}

    /// <summary>
    /// Presence flags are raised only by the setters. Serialize ignores them and checks the values
    /// for null instead.
    /// </summary>
    private bool m_isHave_role;
    private bool m_isHave_battlePos;
    private bool m_isHave_clientData;
    /// <summary>
    /// Null means no client data, and Serialize then leaves out tag 26.
    /// </summary>
    private _ASYNC_PVP_PLAYER_FOR_CLIENT m_clientData = null;
    private List<RoleInfo> m_role = new List<RoleInfo>();
    private List<int> m_battlePos = new List<int>();
		
		/// <summary>
		/// Reads until the end of the stream, so the stream must contain exactly this message.
		/// </summary>
		public static _DB_ASYNC_PVP_PLAYER_FOR_SERVER Deserialize(Stream stream) {
            _DB_ASYNC_PVP_PLAYER_FOR_SERVER instance = new _DB_ASYNC_PVP_PLAYER_FOR_SERVER();
			_DB_ASYNC_PVP_PLAYER_FOR_SERVER.Deserialize(stream, instance);
			return instance;
		}
		
		public static _DB_ASYNC_PVP_PLAYER_FOR_SERVER DeserializeLengthDelimited(Stream stream) {
            _DB_ASYNC_PVP_PLAYER_FOR_SERVER instance = new _DB_ASYNC_PVP_PLAYER_FOR_SERVER();
			_DB_ASYNC_PVP_PLAYER_FOR_SERVER.DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static _DB_ASYNC_PVP_PLAYER_FOR_SERVER DeserializeLength(Stream stream, int length) {
            _DB_ASYNC_PVP_PLAYER_FOR_SERVER instance = new _DB_ASYNC_PVP_PLAYER_FOR_SERVER();
			_DB_ASYNC_PVP_PLAYER_FOR_SERVER.DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static _DB_ASYNC_PVP_PLAYER_FOR_SERVER Deserialize(byte[] buffer) {
            _DB_ASYNC_PVP_PLAYER_FOR_SERVER instance = new _DB_ASYNC_PVP_PLAYER_FOR_SERVER();
			using (var ms = new MemoryStream(buffer))
				_DB_ASYNC_PVP_PLAYER_FOR_SERVER.Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Merges into an existing instance: lists grow by appending, and clientData found in the
		/// buffer is merged into the existing nested object rather than replacing it.
		/// </summary>
		public static _DB_ASYNC_PVP_PLAYER_FOR_SERVER Deserialize(byte[] buffer, _DB_ASYNC_PVP_PLAYER_FOR_SERVER instance) {
			using (var ms = new MemoryStream(buffer))
				_DB_ASYNC_PVP_PLAYER_FOR_SERVER.Deserialize(ms, instance);
			return instance;
		}
		/// <summary>
		/// Nothing is reset before parsing, so a reused instance keeps its earlier list items and
		/// clientData.
		/// </summary>
		public static _DB_ASYNC_PVP_PLAYER_FOR_SERVER Deserialize(Stream stream, _DB_ASYNC_PVP_PLAYER_FOR_SERVER instance) {
			if(instance.role == null)
				instance.role = new List<RoleInfo>();
			if(instance.battlePos == null)
				instance.battlePos = new List<int>();
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
				{
					break;
				}
				switch (keyByte)
				{
                // 10 is field 1 with wire type 2 (length-delimited). Each occurrence is one
                // RoleInfo, whose own length prefix RoleInfo.DeserializeLengthDelimited reads.
                case 10:
			{
                instance.role.Add(RoleInfo.DeserializeLengthDelimited(stream));
				continue;
			}

				// 16 is field 2 as a varint, one key per list item, truncated from 64 bits to int.
				case 16:
			{
                instance.battlePos.Add((int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
				continue;
			}
			// 26 is field 3, length-delimited. A second occurrence merges into the object built
			// from the first, in line with protobuf's merge rule for singular message fields.
			case 26:
			{
				if(instance.clientData == null)
						instance.clientData = _ASYNC_PVP_PLAYER_FOR_CLIENT.DeserializeLengthDelimited(stream);
					else
						_ASYNC_PVP_PLAYER_FOR_CLIENT.DeserializeLengthDelimited(stream, instance.clientData);
				continue;
			}
                }
            
                // For any other key, finish reading a possibly multi-byte key, reject field number
                // 0, and skip the value by its wire type.
                Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                uint field = key.Field;
                if(field == 0)
                    throw new Exception("Invalid field id: 0, something went wrong in the stream");
            
                ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}
	
		public static _DB_ASYNC_PVP_PLAYER_FOR_SERVER DeserializeLengthDelimited(Stream stream, _DB_ASYNC_PVP_PLAYER_FOR_SERVER instance) {
			if(instance.role == null)
				instance.role = new List<RoleInfo>();
			if(instance.battlePos == null)
				instance.battlePos = new List<int>();
			// The length prefix plus the current Position gives the absolute end. For example,
			// prefix 40 read ending at position 12 gives limit 52.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch (keyByte)
				{
                case 10:
			{
                instance.role.Add(RoleInfo.DeserializeLengthDelimited(stream));
				continue;
			}

				case 16:
			{
                instance.battlePos.Add((int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
				continue;
			}
			case 26:
			{
				if(instance.clientData == null)
						instance.clientData = _ASYNC_PVP_PLAYER_FOR_CLIENT.DeserializeLengthDelimited(stream);
					else
						_ASYNC_PVP_PLAYER_FOR_CLIENT.DeserializeLengthDelimited(stream, instance.clientData);
				continue;
			}
                }
                
                Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                uint field = key.Field;
                if(field == 0)
                    throw new Exception("Invalid field id: 0, something went wrong in the stream");
                
                ProtocolParser.SkipKey(stream, key);
			}
			// Catches a nested message or varint that ran past the limit, since the loop checks
			// Position only between fields.
			if (stream.Position != limit)
                throw new System.InvalidOperationException("Read past max limit");
			return instance;
		}
	
		public static _DB_ASYNC_PVP_PLAYER_FOR_SERVER DeserializeLength(Stream stream, int length, _DB_ASYNC_PVP_PLAYER_FOR_SERVER instance) {
			if(instance.role == null)
				instance.role = new List<RoleInfo>();
			if(instance.battlePos == null)
				instance.battlePos = new List<int>();
			// The caller-supplied byte count takes the place of the length prefix.
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch (keyByte)
				{
                case 10:
			{
                instance.role.Add(RoleInfo.DeserializeLengthDelimited(stream));
				continue;
			}

				case 16:
			{
                instance.battlePos.Add((int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
				continue;
			}

				case 26:
			{
				if(instance.clientData == null)
						instance.clientData = _ASYNC_PVP_PLAYER_FOR_CLIENT.DeserializeLengthDelimited(stream);
					else
						_ASYNC_PVP_PLAYER_FOR_CLIENT.DeserializeLengthDelimited(stream, instance.clientData);
				continue;
			}
                }
                
                Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                uint field = key.Field;
                if(field == 0)
                    throw new Exception("Invalid field id: 0, something went wrong in the stream");
                
                ProtocolParser.SkipKey(stream, key);
			}
			if (stream.Position != limit)
                throw new System.InvalidOperationException("Read past max limit");
			return instance;
		}

		/// <summary>
		/// Writes the role items, then battlePos, then clientData, in tag order. Empty lists and a
		/// null clientData write nothing.
		/// </summary>
		public static void Serialize(Stream stream, _DB_ASYNC_PVP_PLAYER_FOR_SERVER instance) {
			if(instance.role != null)
			{
				foreach(var item in instance.role)
				{
					stream.WriteByte(10);
					// Each RoleInfo is serialized to a scratch stream first, because its length
					// prefix must precede its bytes.
					using(MemoryStream m = new MemoryStream())
					{
						RoleInfo.Serialize(m, item);
						uint size = (uint)m.Length;
						ProtocolParser.WriteUInt32(stream, size);
						// GetBuffer returns the internal array, which may be longer than the data,
						// so only size bytes are copied.
						stream.Write(m.GetBuffer(), 0, (int)size);
					}
				}
			}
			if(instance.battlePos != null)
			{
				foreach(var item in instance.battlePos)
				{
					stream.WriteByte(16);
					// Negative ints are sign-extended to ulong and take ten bytes as varints.
					ProtocolParser.WriteUInt64(stream, ((ulong)item));
				}
			}
			if (instance.clientData != null)
            {
                stream.WriteByte(26);
                using(MemoryStream m = new MemoryStream())
                {
                    _ASYNC_PVP_PLAYER_FOR_CLIENT.Serialize(m, instance.clientData);
                    uint tsize = (uint)m.Length;
                    ProtocolParser.WriteUInt32(stream, tsize);
                    stream.Write(m.GetBuffer(), 0, (int)tsize);
                }
            }
		}
		
		public static byte[] SerializeToBytes(_DB_ASYNC_PVP_PLAYER_FOR_SERVER instance) {
			using (var ms = new MemoryStream())
			{
				_DB_ASYNC_PVP_PLAYER_FOR_SERVER.Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(Stream stream, _DB_ASYNC_PVP_PLAYER_FOR_SERVER instance)
		{
			// Buffers the whole message to learn its length, then writes the prefix and the bytes
			// in the form DeserializeLengthDelimited reads.
			byte[] buffer = _DB_ASYNC_PVP_PLAYER_FOR_SERVER.SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, ((uint)buffer.Length));
			stream.Write(buffer, 0, buffer.Length);
		}
		
	#region Properties		
		        public bool has_role
          {
              get { return m_isHave_role; }
          }
          public List<RoleInfo> role
          {
              get { return m_role; }
              set
              {
                  m_role = value;
                  m_isHave_role = true;
              }
          }
        public bool has_battlePos
          {
              get { return m_isHave_battlePos; }
          }
          public List<int> battlePos
          {
              get { return m_battlePos; }
              set
              {
                  m_battlePos = value;
                  m_isHave_battlePos = true;
              }
          }
        public bool has_clientData
          {
              get { return m_isHave_clientData; }
          }
          /// <summary>
          /// Assigning null still raises has_clientData, but Serialize writes nothing for null, so
          /// has_clientData can be true while no tag 26 is emitted.
          /// </summary>
          public _ASYNC_PVP_PLAYER_FOR_CLIENT clientData
          {
              get { return m_clientData; }
              set
              {
                  m_clientData = value;
                  m_isHave_clientData = true;
              }
          }

    #endregion
  }
}
