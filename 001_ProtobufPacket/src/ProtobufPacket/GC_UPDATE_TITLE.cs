/*
 * Reads and writes a reply message with an optional integer retCode and an optional nested
 * _TitleData title, in protocol buffers wire format. The three deserialize loops share one key
 * dispatch and differ only in their stopping rule. The nested title is read by _TitleData's own
 * length-delimited reader, which bounds it by its prefix before control returns to the loop here.
 * Serialize writes retCode when its setter has run but writes title whenever the reference is
 * non-null, so the two fields use different presence tests.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::SilentOrbit.ProtocolBuffers;
namespace ProtobufPacket
{
	[global::System.Serializable]
	public class GC_UPDATE_TITLE
	{
		private bool m_isHave_retCode;
		private int m_retCode;
		private bool m_isHave_title;
		/// <summary>
		/// Null until a title is read or assigned; Serialize checks this reference, not
		/// m_isHave_title.
		/// </summary>
		private _TitleData m_title = null;
		
		public GC_UPDATE_TITLE() {}
		
		#region Serialize
		public static GC_UPDATE_TITLE Deserialize(global::System.IO.Stream stream)
		{
			GC_UPDATE_TITLE instance = new GC_UPDATE_TITLE();
			Deserialize(stream, instance);
			return instance;
		}

		public static GC_UPDATE_TITLE DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			GC_UPDATE_TITLE instance = new GC_UPDATE_TITLE();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static GC_UPDATE_TITLE DeserializeLength(global::System.IO.Stream stream, int length)
		{
			GC_UPDATE_TITLE instance = new GC_UPDATE_TITLE();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static GC_UPDATE_TITLE Deserialize(byte[] buffer)
		{
			GC_UPDATE_TITLE instance = new GC_UPDATE_TITLE();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Merges into the given instance: retCode is overwritten only if present, and an existing
		/// title is updated in place.
		/// </summary>
		public static GC_UPDATE_TITLE Deserialize(byte[] buffer, GC_UPDATE_TITLE instance)
		{
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
    		
		public static GC_UPDATE_TITLE Deserialize(global::System.IO.Stream stream, GC_UPDATE_TITLE instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				switch (keyByte)
				{
					case 8:
						instance.retCode = (int)pb::ProtocolParser.ReadUInt64(stream);
						continue;
					// Key 18 is field 2 with wire type 2 (length-delimited): (2 << 3) | 2. An
					// existing title is merged in place, so field 2 seen twice combines into one
					// object; otherwise a new one is assigned through the setter, which sets
					// has_title.
					case 18:
						 if(instance.title == null)
								instance.title = _TitleData.DeserializeLengthDelimited(stream);
						 else
							 _TitleData.DeserializeLengthDelimited(stream, instance.title);
						continue;
				}
				
				
				// Unknown keys are decoded in full and their values skipped, so newer fields do
				// not break this reader; field 0 is rejected.
				pb::Key key = pb::ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if (field == 0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				pb::ProtocolParser.SkipKey(stream, key);
			}
			
			
			return instance;		
		}

	
		public static GC_UPDATE_TITLE DeserializeLengthDelimited(global::System.IO.Stream stream, GC_UPDATE_TITLE instance)
		{
			// The prefix is relative; adding the current Position turns it into the absolute stop
			// point the loop compares against.
			long limit = (long)pb::ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new global::System.InvalidOperationException("Read past max limit");
				}
				
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					case 8:
						instance.retCode = (int)pb::ProtocolParser.ReadUInt64(stream);
						continue;
					case 18:
						 if(instance.title == null)
								instance.title = _TitleData.DeserializeLengthDelimited(stream);
						 else
							 _TitleData.DeserializeLengthDelimited(stream, instance.title);
						continue;
				}
				
				
				pb::Key key = pb::ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if (field == 0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				pb::ProtocolParser.SkipKey(stream, key);
			}
			
			
			return instance;		
		}

		public static GC_UPDATE_TITLE DeserializeLength(global::System.IO.Stream stream, int length, GC_UPDATE_TITLE instance)
		{
			// If a nested title ends past this limit, the check at the top of the next pass throws
			// rather than reading further.
			long limit = stream.Position + length;
			
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new global::System.InvalidOperationException("Read past max limit");
				}
				
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					case 8:
						instance.retCode = (int)pb::ProtocolParser.ReadUInt64(stream);
						continue;
					case 18:
						 if(instance.title == null)
								instance.title = _TitleData.DeserializeLengthDelimited(stream);
						 else
							 _TitleData.DeserializeLengthDelimited(stream, instance.title);
						continue;
				}
				
				
				pb::Key key = pb::ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if (field == 0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				pb::ProtocolParser.SkipKey(stream, key);
			}
			
			
			return instance;		
		}
		
		public static void Serialize(global::System.IO.Stream stream, GC_UPDATE_TITLE instance)
		{
			if(instance.has_retCode)
			{
				stream.WriteByte(8);
				pb::ProtocolParser.WriteUInt64(stream, ((ulong)instance.retCode));
			}
			// Assigning null through the setter sets has_title yet writes nothing, because this
			// test uses the reference.
			if(instance.title != null)
			{
				stream.WriteByte(18);
				// The title is buffered so its byte count can be written before it; GetBuffer may
				// return an array longer than the data, so only length bytes are copied.
				using (var ms = new global::System.IO.MemoryStream())
				{
					_TitleData.Serialize(ms, instance.title);
					var length = (uint)ms.Length;
					pb::ProtocolParser.WriteUInt32(stream, length);
					stream.Write(ms.GetBuffer(), 0, (int)length);
				}
			}
		}
		

		
		public static byte[] SerializeToBytes(GC_UPDATE_TITLE instance)
		{
			using (var ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		/// <summary>
		/// Writes the whole message as a varint byte count followed by the body, the form
		/// DeserializeLengthDelimited reads back.
		/// </summary>
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_UPDATE_TITLE instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			pb::ProtocolParser.WriteUInt32(stream, ((uint)buffer.Length));
			stream.Write(buffer, 0, buffer.Length);
		}
		#endregion
		
		
		
		
		#region Properties 
		public bool has_retCode
		{
			get { return m_isHave_retCode; }
		}
		public int retCode
		{
			get { return m_retCode; }
			set 
			{
				m_retCode = value;
				m_isHave_retCode = true;
			}
		}

		public bool has_title
		{
			get { return m_isHave_title; }
		}
		public _TitleData title
		{
			get { return m_title; }
			// Marks the field present even when the value assigned is null.
			set 
			{	
                m_title = value;
				m_isHave_title = true;
			}
		}
		#endregion
    }
}
#endregion

#pragma warning restore 1591, 0612, 3021
