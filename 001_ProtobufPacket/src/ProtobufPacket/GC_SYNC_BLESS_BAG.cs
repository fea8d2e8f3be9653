/*
 * Carries a sync kind, a list of _DBBlessBag entries and a list of integer rewards, and converts
 * them to and from protocol buffer wire bytes with the SilentOrbit ProtocolParser helpers. Each
 * stream reader first sets syncType to ALL and makes sure both lists exist. It then fills fields
 * from keys 8, 18 and 24 until its stopping point, skipping unknown keys. Each bless bag entry is
 * read and written as a length-prefixed nested message through _DBBlessBag's own methods.
 * Serialize always writes syncType, then one key per list element.
 */
using System.Collections.Generic;

namespace ProtobufPacket{
	//                GC_SYNC_BLESS_BAG
	[global::System.Serializable]
	public class GC_SYNC_BLESS_BAG {

		/// <summary>
		/// Assigning a list through the property marks it present. Adding to the list returned by
		/// the getter does not change has_blessBag.
		/// </summary>
		private List<_DBBlessBag> 	m_blessBag = new List<_DBBlessBag>();
        private bool m_isHave_blessBag = false;
		public bool has_blessBag {
			get{ return m_isHave_blessBag;}
		}
		public List<_DBBlessBag> blessBag {
			get{ return m_blessBag; }
			set {
				m_blessBag = value;
				m_isHave_blessBag = true;
			}
		}

		/// <summary>
		/// Read back as a raw number cast to SYNC_TYPE, so numbers outside 1 to 3 are kept as they
		/// are rather than rejected.
		/// </summary>
		private global::ProtobufPacket.GC_SYNC_BLESS_BAG.SYNC_TYPE 	m_syncType;
        private bool m_isHave_syncType = false;
		public bool has_syncType {
			get{ return m_isHave_syncType;}
		}
		public global::ProtobufPacket.GC_SYNC_BLESS_BAG.SYNC_TYPE syncType{
			get{ return m_syncType; }
			set{ 
				m_syncType = value;
				m_isHave_syncType = true;
			}
		}

		/// <summary>
		/// The numbers 1 to 3 are the values carried on the wire in field 1.
		/// </summary>
		public enum SYNC_TYPE {
			ALL  = 1,
			SINGLE  = 2,
			Reward  = 3,
		}

		private List<int> 	m_reward = new List<int>();
        private bool m_isHave_reward = false;
		public bool has_reward {
			get{ return m_isHave_reward;}
		}
		public List<int> reward {
			get{ return m_reward; }
			set {
				m_reward = value;
				m_isHave_reward = true;
			}
		}
		public GC_SYNC_BLESS_BAG () {
		}
		
		public static GC_SYNC_BLESS_BAG Deserialize(System.IO.Stream stream){
			GC_SYNC_BLESS_BAG instance = new GC_SYNC_BLESS_BAG();
			GC_SYNC_BLESS_BAG.Deserialize (stream, instance);
			return instance;
			}
		
		public static GC_SYNC_BLESS_BAG DeserializeLengthDelimited(System.IO.Stream stream){
			GC_SYNC_BLESS_BAG instance = new GC_SYNC_BLESS_BAG();
			GC_SYNC_BLESS_BAG.DeserializeLengthDelimited (stream, instance);
			return instance;
			}
		
		public static GC_SYNC_BLESS_BAG DeserializeLength(System.IO.Stream stream, int length){
			GC_SYNC_BLESS_BAG instance = new GC_SYNC_BLESS_BAG();
			GC_SYNC_BLESS_BAG.DeserializeLength (stream, length, instance);
			return instance;
			}
		
		public static GC_SYNC_BLESS_BAG Deserialize(byte[] buffer){
			GC_SYNC_BLESS_BAG instance = new GC_SYNC_BLESS_BAG();
			using (var ms = new System.IO.MemoryStream(buffer))
				GC_SYNC_BLESS_BAG.Deserialize (ms, instance);
			return instance;
			}
				
		public static GC_SYNC_BLESS_BAG Deserialize(byte[] buffer, GC_SYNC_BLESS_BAG instance){
			using (System.IO.MemoryStream ms0 = new System.IO.MemoryStream(buffer))
				GC_SYNC_BLESS_BAG.Deserialize(ms0, instance);
			return instance;
			}
				
		public static GC_SYNC_BLESS_BAG Deserialize(System.IO.Stream stream, GC_SYNC_BLESS_BAG instance) {
			// Presetting ALL makes it the value when field 1 is absent. Because this goes through
			// the setter, it also sets has_syncType, so the flag is true after any read.
			instance.syncType = global::ProtobufPacket.GC_SYNC_BLESS_BAG.SYNC_TYPE.ALL;
		// The setters accept a null list, so a reused instance may need fresh lists before Add.
		// Existing lists are appended to, not cleared, so reading into a reused instance adds to
		// the entries already there.
		if(instance.blessBag == null)
				instance.blessBag = new List<_DBBlessBag>();
		if(instance.reward == null)
				instance.reward = new List<int>();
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
					case 8:
					// Key 8 is field 1 as a varint.
					instance.syncType = (GC_SYNC_BLESS_BAG.SYNC_TYPE)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 18:
					// Key 18 is field 2 with wire type 2. Each occurrence is one length-prefixed
					// entry and adds one list element.
					instance.blessBag.Add( _DBBlessBag.DeserializeLengthDelimited(stream));
						continue;
					case 24:
					// Key 24 is field 3 as a varint. Each occurrence adds one reward, so rewards
					// arrive one key per number rather than as a packed block.
					instance.reward.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
						continue;
				}
			}
			return instance;
		}
			
		public static GC_SYNC_BLESS_BAG DeserializeLengthDelimited(System.IO.Stream stream, GC_SYNC_BLESS_BAG instance) {
			instance.syncType = global::ProtobufPacket.GC_SYNC_BLESS_BAG.SYNC_TYPE.ALL;
		if(instance.blessBag == null)
				instance.blessBag = new List<_DBBlessBag>();
		if(instance.reward == null)
				instance.reward = new List<int>();
			// The prefix is read after the presets, which do not touch the stream. The limit is
			// that prefix plus the position just after it.
			long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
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
					instance.syncType = (GC_SYNC_BLESS_BAG.SYNC_TYPE)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 18:
					instance.blessBag.Add( _DBBlessBag.DeserializeLengthDelimited(stream));
						continue;
					case 24:
					instance.reward.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
						continue;
					}
				}
			return instance;
		}

		public static GC_SYNC_BLESS_BAG DeserializeLength(System.IO.Stream stream, int length, GC_SYNC_BLESS_BAG instance) {
			instance.syncType = global::ProtobufPacket.GC_SYNC_BLESS_BAG.SYNC_TYPE.ALL;
		if(instance.blessBag == null)
				instance.blessBag = new List<_DBBlessBag>();
		if(instance.reward == null)
				instance.reward = new List<int>();
			// length counts bytes from the current position. With a length of 0 the loop ends at
			// once and only the presets apply.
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
					instance.syncType = (GC_SYNC_BLESS_BAG.SYNC_TYPE)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 18:
					instance.blessBag.Add( _DBBlessBag.DeserializeLengthDelimited(stream));
						continue;
					case 24:
					instance.reward.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
					            continue;
					}
				}
			return instance;
		}
		
		public static void  Serialize(System.IO.Stream stream, GC_SYNC_BLESS_BAG instance) {
			// Field 1 is written regardless of has_syncType, so a fresh instance sends 0 for it.
			stream.WriteByte(8);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.syncType);
			if (instance.blessBag != null){
				foreach (_DBBlessBag enine0 in instance.blessBag) {
					 stream.WriteByte(18);
					// Each entry is first serialized into a scratch stream because its byte count
					// must come before it. GetBuffer can be longer than the data, so only Length
					// bytes are copied.
					using (var ms0 = new System.IO.MemoryStream()){
						  _DBBlessBag.Serialize(ms0, enine0);
						uint sstemp0 = (uint)ms0.Length;
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, sstemp0);
						stream.Write(ms0.GetBuffer(), 0, (int)sstemp0);
					}
				}
			}
			if (instance.reward != null){
				// Each reward gets its own key 24. A negative reward is sign-extended by the ulong
				// cast and restored by the int cast when read.
				foreach (int enine1 in instance.reward) {
					 stream.WriteByte(24);
					global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)enine1);
				}
			}
		}
		
		public static byte[] SerializeToBytes(GC_SYNC_BLESS_BAG instance){
			using (var ms = new System.IO.MemoryStream())
			{
				GC_SYNC_BLESS_BAG.Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(System.IO.Stream stream, GC_SYNC_BLESS_BAG instance)
		{
			// The whole body is built first so its length can be written as a varint prefix ahead
			// of it.
			byte[] buffer = GC_SYNC_BLESS_BAG.SerializeToBytes(instance);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}

	}

}
