/*
 * Wraps one optional nested _SubscriptionInfo message, stored as field 1, and converts it to and
 * from protocol buffer wire bytes with the SilentOrbit ProtocolParser helpers. The stream readers
 * differ only in where they stop. Each one passes field 1's bytes to _SubscriptionInfo's
 * length-delimited reader. Serialize builds the nested message in a scratch MemoryStream and
 * writes it with its byte count in front.
 */
namespace ProtobufPacket{
	//                GC_SYNC_SUBSCRIPTION
	[global::System.Serializable]
	public class GC_SYNC_SUBSCRIPTION {

		private _SubscriptionInfo 	m_info;
        /// <summary>
        /// The info setter sets this flag even when the value assigned is null. Serialize checks
        /// info itself, not this flag.
        /// </summary>
        private bool m_isHave_info = false;
		public bool has_info {
			get{ return m_isHave_info;}
		}
		public _SubscriptionInfo info{
			get{ return m_info; }
			set{ 
				m_info = value;
				m_isHave_info = true;
			}
		}
		public GC_SYNC_SUBSCRIPTION () {
		}
		
		public static GC_SYNC_SUBSCRIPTION Deserialize(System.IO.Stream stream){
			GC_SYNC_SUBSCRIPTION instance = new GC_SYNC_SUBSCRIPTION();
			GC_SYNC_SUBSCRIPTION.Deserialize (stream, instance);
			return instance;
			}
		
		public static GC_SYNC_SUBSCRIPTION DeserializeLengthDelimited(System.IO.Stream stream){
			GC_SYNC_SUBSCRIPTION instance = new GC_SYNC_SUBSCRIPTION();
			GC_SYNC_SUBSCRIPTION.DeserializeLengthDelimited (stream, instance);
			return instance;
			}
		
		public static GC_SYNC_SUBSCRIPTION DeserializeLength(System.IO.Stream stream, int length){
			GC_SYNC_SUBSCRIPTION instance = new GC_SYNC_SUBSCRIPTION();
			GC_SYNC_SUBSCRIPTION.DeserializeLength (stream, length, instance);
			return instance;
			}
		
		public static GC_SYNC_SUBSCRIPTION Deserialize(byte[] buffer){
			GC_SYNC_SUBSCRIPTION instance = new GC_SYNC_SUBSCRIPTION();
			using (var ms = new System.IO.MemoryStream(buffer))
				GC_SYNC_SUBSCRIPTION.Deserialize (ms, instance);
			return instance;
			}
				
		/// <summary>
		/// When an instance is reused, an existing info object is passed back to
		/// _SubscriptionInfo's reader rather than replaced; see key 10 below.
		/// </summary>
		public static GC_SYNC_SUBSCRIPTION Deserialize(byte[] buffer, GC_SYNC_SUBSCRIPTION instance){
			using (System.IO.MemoryStream ms0 = new System.IO.MemoryStream(buffer))
				GC_SYNC_SUBSCRIPTION.Deserialize(ms0, instance);
			return instance;
			}
				
		/// <summary>
		/// Loops until ReadByte returns -1, so it reads to the end of the stream.
		/// </summary>
		public static GC_SYNC_SUBSCRIPTION Deserialize(System.IO.Stream stream, GC_SYNC_SUBSCRIPTION instance) {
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
					// Key 10 is field 1 with wire type 2. If info already exists, the existing
					// object is passed to _SubscriptionInfo's reader instead of a new one being
					// created, and that also applies to any repeat of field 1.
					case 10:
					if (instance.info == null)
							instance.info =  _SubscriptionInfo.DeserializeLengthDelimited(stream);
						else
							 _SubscriptionInfo.DeserializeLengthDelimited(stream, instance.info);
						continue;
				}
			}
			return instance;
		}
			
		public static GC_SYNC_SUBSCRIPTION DeserializeLengthDelimited(System.IO.Stream stream, GC_SYNC_SUBSCRIPTION instance) {
			// The limit is the varint prefix plus the position after it; for example, a prefix of
			// 4 ending at position 2 gives a limit of 6.
			long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
				while(true)
				{
					// The nested reader consumes its own length-prefixed span, so the outer
					// position should land exactly on the limit. Overshooting it throws.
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
					case 10:
					if (instance.info == null)
							instance.info =  _SubscriptionInfo.DeserializeLengthDelimited(stream);
						else
							 _SubscriptionInfo.DeserializeLengthDelimited(stream, instance.info);
						continue;
					}
				}
			return instance;
		}

		public static GC_SYNC_SUBSCRIPTION DeserializeLength(System.IO.Stream stream, int length, GC_SYNC_SUBSCRIPTION instance) {
			// No prefix is read; the caller's length bounds the message from the current position.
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
					case 10:
					if (instance.info == null)
							instance.info =  _SubscriptionInfo.DeserializeLengthDelimited(stream);
						else
							 _SubscriptionInfo.DeserializeLengthDelimited(stream, instance.info);
					            continue;
					}
				}
			return instance;
		}
		
		public static void  Serialize(System.IO.Stream stream, GC_SYNC_SUBSCRIPTION instance) {
            // A null info writes nothing, giving an empty message, whatever has_info says.
            if (instance.info!=null){
				 stream.WriteByte(10);
				using (var ms0 = new System.IO.MemoryStream()){
					  _SubscriptionInfo.Serialize(ms0, instance.info);
					// The byte count is Length, not the buffer size, because GetBuffer returns the
					// whole internal array, which can be longer than what was written.
					uint sstemp0 = (uint)ms0.Length;
					global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, sstemp0);
					stream.Write(ms0.GetBuffer(), 0, (int)sstemp0);
				}
			}
		}
		
		public static byte[] SerializeToBytes(GC_SYNC_SUBSCRIPTION instance){
			using (var ms = new System.IO.MemoryStream())
			{
				GC_SYNC_SUBSCRIPTION.Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(System.IO.Stream stream, GC_SYNC_SUBSCRIPTION instance)
		{
			// The body is built in full first so its length can be written as a varint prefix
			// ahead of it.
			byte[] buffer = GC_SYNC_SUBSCRIPTION.SerializeToBytes(instance);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}

	}

}
