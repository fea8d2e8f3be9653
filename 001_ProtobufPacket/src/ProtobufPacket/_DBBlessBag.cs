/*
 * Holds a guid, a nested _Quest and an integer status, and converts them to and from protocol
 * buffer wire bytes with the SilentOrbit ProtocolParser helpers. GC_SYNC_BLESS_BAG reads and
 * writes each of its list entries of this type through DeserializeLengthDelimited and Serialize.
 * The readers accept fields in any order and skip unknown keys. Serialize writes guid, quest and
 * status in field order 1, 2, 3, which is not the order the properties are declared in.
 */
namespace ProtobufPacket{
	//                _DBBlessBag
	[global::System.Serializable]
	public class _DBBlessBag {

		private _Quest 	m_quest;
        private bool m_isHave_quest = false;
		public bool has_quest {
			get{ return m_isHave_quest;}
		}
		public _Quest quest{
			get{ return m_quest; }
			set{ 
				m_quest = value;
				m_isHave_quest = true;
			}
		}

		/// <summary>
		/// Stored and sent unsigned with no cast on either side, so all 64 bits pass through
		/// unchanged.
		/// </summary>
		private ulong 	m_guid;
        private bool m_isHave_guid = false;
		public bool has_guid {
			get{ return m_isHave_guid;}
		}
		public ulong guid{
			get{ return m_guid; }
			set{ 
				m_guid = value;
				m_isHave_guid = true;
			}
		}

		/// <summary>
		/// Sent through a ulong cast and read back through an int cast, so negative statuses
		/// round-trip.
		/// </summary>
		private int 	m_status;
        private bool m_isHave_status = false;
		public bool has_status {
			get{ return m_isHave_status;}
		}
		public int status{
			get{ return m_status; }
			set{ 
				m_status = value;
				m_isHave_status = true;
			}
		}
		public _DBBlessBag () {
		}
		
		public static _DBBlessBag Deserialize(System.IO.Stream stream){
			_DBBlessBag instance = new _DBBlessBag();
			_DBBlessBag.Deserialize (stream, instance);
			return instance;
			}
		
		public static _DBBlessBag DeserializeLengthDelimited(System.IO.Stream stream){
			_DBBlessBag instance = new _DBBlessBag();
			_DBBlessBag.DeserializeLengthDelimited (stream, instance);
			return instance;
			}
		
		public static _DBBlessBag DeserializeLength(System.IO.Stream stream, int length){
			_DBBlessBag instance = new _DBBlessBag();
			_DBBlessBag.DeserializeLength (stream, length, instance);
			return instance;
			}
		
		public static _DBBlessBag Deserialize(byte[] buffer){
			_DBBlessBag instance = new _DBBlessBag();
			using (var ms = new System.IO.MemoryStream(buffer))
				_DBBlessBag.Deserialize (ms, instance);
			return instance;
			}
				
		/// <summary>
		/// Fields absent from the buffer keep the values and has_ flags the given instance already
		/// had.
		/// </summary>
		public static _DBBlessBag Deserialize(byte[] buffer, _DBBlessBag instance){
			using (System.IO.MemoryStream ms0 = new System.IO.MemoryStream(buffer))
				_DBBlessBag.Deserialize(ms0, instance);
			return instance;
			}
				
		/// <summary>
		/// Loops until ReadByte returns -1, consuming the stream to its end.
		/// </summary>
		public static _DBBlessBag Deserialize(System.IO.Stream stream, _DBBlessBag instance) {
			while(true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				switch (keyByte){
					default:
						var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
					// Key 8 is field 1, the guid, as a varint.
					case 8:
					instance.guid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					// Key 18 is field 2 with wire type 2. An existing quest is passed to _Quest's
					// reader instead of being replaced.
					case 18:
					if (instance.quest == null)
							instance.quest =  _Quest.DeserializeLengthDelimited(stream);
						else
							 _Quest.DeserializeLengthDelimited(stream, instance.quest);
						continue;
					// Key 24 is field 3, the status, as a varint.
					case 24:
					instance.status = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
				}
			}
			return instance;
		}
			
		public static _DBBlessBag DeserializeLengthDelimited(System.IO.Stream stream, _DBBlessBag instance) {
			// The limit is the varint prefix plus the position just after it. This is the path
			// GC_SYNC_BLESS_BAG uses for each entry, so the entry's bytes end exactly at the
			// limit.
			long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
				while(true)
				{
					if (stream.Position >= limit)
						if (stream.Position == limit)
						break;
						else
						throw new System.InvalidOperationException("Read past max limit");
					
					// Running out of bytes before the limit is an error here, not a normal end.
					int keyByte = stream.ReadByte();
					if (keyByte == -1)
						throw new System.IO.EndOfStreamException();
					
					switch (keyByte){
						default:
						var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
					case 8:
					instance.guid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 18:
					if (instance.quest == null)
							instance.quest =  _Quest.DeserializeLengthDelimited(stream);
						else
							 _Quest.DeserializeLengthDelimited(stream, instance.quest);
						continue;
					case 24:
					instance.status = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
				}
			return instance;
		}

		public static _DBBlessBag DeserializeLength(System.IO.Stream stream, int length, _DBBlessBag instance) {
			// The caller's length bounds the message from the current position; no prefix is read.
			long limit = stream.Position + length;
				while(true)
				{
					if (stream.Position >= limit)
						if (stream.Position == limit)
						break;
						else
						throw new System.InvalidOperationException("Read past max limit");
						
					int keyByte = stream.ReadByte();
					if (keyByte == -1)
						throw new System.IO.EndOfStreamException();
					
					switch (keyByte){
						default:
						var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
					case 8:
					instance.guid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 18:
					if (instance.quest == null)
							instance.quest =  _Quest.DeserializeLengthDelimited(stream);
						else
							 _Quest.DeserializeLengthDelimited(stream, instance.quest);
						continue;
					case 24:
					instance.status = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					            continue;
					}
				}
			return instance;
		}
		
		public static void  Serialize(System.IO.Stream stream, _DBBlessBag instance) {
			// The guid is written only when has_guid is set, so an assigned guid of 0 is still
			// sent while an unassigned one is left out.
			if(instance.has_guid){
				 stream.WriteByte(8);
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.guid);
			}
            // The quest is checked for null rather than has_quest. It is serialized into a scratch
            // stream first so its byte count can be written ahead of it.
            if (instance.quest!=null){
				 stream.WriteByte(18);
				using (var ms0 = new System.IO.MemoryStream()){
					  _Quest.Serialize(ms0, instance.quest);
					uint sstemp0 = (uint)ms0.Length;
					global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, sstemp0);
					stream.Write(ms0.GetBuffer(), 0, (int)sstemp0);
				}
			}
			// Like the guid, status is written only when assigned, so an explicit 0 still goes
			// out.
			if(instance.has_status){
				 stream.WriteByte(24);
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.status);
			}
		}
		
		public static byte[] SerializeToBytes(_DBBlessBag instance){
			using (var ms = new System.IO.MemoryStream())
			{
				_DBBlessBag.Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(System.IO.Stream stream, _DBBlessBag instance)
		{
			// The body is built first so its length can be written as a varint prefix before it.
			byte[] buffer = _DBBlessBag.SerializeToBytes(instance);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}

	}

}
