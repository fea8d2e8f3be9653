namespace ProtobufPacket
{
  [global::System.Serializable]
  public class RoleVisualInfo
  {
    public RoleVisualInfo() {}
    
    private bool m_isHave_modelId;
    private int m_modelId;
    public bool has_modelId
    {
      get {return m_isHave_modelId;}
    }
    public int modelId
    {
      get { return m_modelId;}
      set{ m_modelId = value; m_isHave_modelId = true;}
    }
    
    private bool m_isHave_talismanVisualId;
    private int m_talismanVisualId;
    public bool has_talismanVisualId
    {
      get {return m_isHave_talismanVisualId;}
    }
    public int talismanVisualId
    {
      get { return m_talismanVisualId;}
      set{ m_talismanVisualId = value; m_isHave_talismanVisualId = true;}
    }
    
    private bool m_isHave_soulWareModelId;
    private int m_soulWareModelId;
    public bool has_soulWareModelId
    {
      get {return m_isHave_soulWareModelId;}
    }
    public int soulWareModelId
    {
      get { return m_soulWareModelId;}
      set{ m_soulWareModelId = value; m_isHave_soulWareModelId = true;}
    }
    
    private bool m_isHave_dyeColorId;
    private int m_dyeColorId;
    public bool has_dyeColorId
    {
      get {return m_isHave_dyeColorId;}
    }
    public int dyeColorId
    {
      get { return m_dyeColorId;}
      set{ m_dyeColorId = value; m_isHave_dyeColorId = true;}
    }
    
    private bool m_isHave_ornamentEffect;
    private int m_ornamentEffect;
    public bool has_ornamentEffect
    {
      get {return m_isHave_ornamentEffect;}
    }
    public int ornamentEffect
    {
      get { return m_ornamentEffect;}
      set{ m_ornamentEffect = value; m_isHave_ornamentEffect = true;}
    }
    
    private bool m_isHave_cardGuid;
    private global::ProtobufPacket._Guid m_cardGuid;
    public bool has_cardGuid
    {
      get {return m_isHave_cardGuid;}
    }
    public global::ProtobufPacket._Guid cardGuid
    {
      get { return m_cardGuid;}
      set{ m_cardGuid = value; m_isHave_cardGuid = true;}
    }
    
    private bool m_isHave_hangPieceList;
    private global::System.Collections.Generic.List<int> m_hangPieceList = new global::System.Collections.Generic.List<int>();
    public bool has_hangPieceList
    {
      get {return m_isHave_hangPieceList;}
    }
    public global::System.Collections.Generic.List<int> hangPieceList
    {
      get { return m_hangPieceList;}
      set{ m_hangPieceList = value; m_isHave_hangPieceList = true;}
    }
    
	  public static RoleVisualInfo Deserialize(global::System.IO.Stream stream)
	  {
		  RoleVisualInfo instance = new RoleVisualInfo();
		  Deserialize(stream, instance);
		  return instance;
	  }

	  public static RoleVisualInfo DeserializeLengthDelimited(global::System.IO.Stream stream)
	  {
		RoleVisualInfo instance = new RoleVisualInfo();
		DeserializeLengthDelimited(stream, instance);
		return instance;
	  }
	  
	  public static RoleVisualInfo DeserializeLength(global::System.IO.Stream stream, int length)
	  {
		RoleVisualInfo instance = new RoleVisualInfo();
		DeserializeLength(stream, length, instance);
		return instance;
	  }
	  
		public static RoleVisualInfo Deserialize(byte[] buffer)
		{
			RoleVisualInfo instance = new RoleVisualInfo();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static RoleVisualInfo Deserialize(byte[] buffer, RoleVisualInfo instance)
		{
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static RoleVisualInfo Deserialize(global::System.IO.Stream stream, RoleVisualInfo instance)
		{
			instance.modelId = (int)-1;
			instance.dyeColorId = (int)-1;
			instance.ornamentEffect = (int)-1;			if(instance.hangPieceList == null)
				instance.hangPieceList = new global::System.Collections.Generic.List<int>();
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;

				switch (keyByte)
				{
					default:
						global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						if(key.Field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
					case 8:
						instance.modelId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.talismanVisualId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.soulWareModelId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 32:
						instance.dyeColorId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 40:
						instance.ornamentEffect = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 50:
						if (instance.cardGuid == null)
							instance.cardGuid = global::ProtobufPacket._Guid.DeserializeLengthDelimited(stream);
						else
							global::ProtobufPacket._Guid.DeserializeLengthDelimited(stream, instance.cardGuid);
						continue;
					case 56:
						instance.hangPieceList.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
						continue;
				}
			}
			return instance;
		}

		public static RoleVisualInfo DeserializeLengthDelimited(global::System.IO.Stream stream, RoleVisualInfo instance)
		{
			instance.modelId = (int)-1;
			instance.dyeColorId = (int)-1;
			instance.ornamentEffect = (int)-1;			if(instance.hangPieceList == null)
				instance.hangPieceList = new global::System.Collections.Generic.List<int>();
			long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true)
			{
				if (stream.Position >= limit)
					if (stream.Position == limit)
						break;
					else
						throw new global::System.InvalidOperationException("Read past max limit");
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();

				switch (keyByte)
				{
					default:
						global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						if(key.Field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
					case 8:
						instance.modelId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.talismanVisualId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.soulWareModelId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 32:
						instance.dyeColorId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 40:
						instance.ornamentEffect = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 50:
						if (instance.cardGuid == null)
							instance.cardGuid = global::ProtobufPacket._Guid.DeserializeLengthDelimited(stream);
						else
							global::ProtobufPacket._Guid.DeserializeLengthDelimited(stream, instance.cardGuid);
						continue;
					case 56:
						instance.hangPieceList.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
						continue;
				}
			}
			return instance;
		}
		
		public static RoleVisualInfo DeserializeLength(global::System.IO.Stream stream, int length, RoleVisualInfo instance)
		{
			instance.modelId = (int)-1;
			instance.dyeColorId = (int)-1;
			instance.ornamentEffect = (int)-1;			if(instance.hangPieceList == null)
				instance.hangPieceList = new global::System.Collections.Generic.List<int>();
			long limit = stream.Position + length;
			while (true)
			{
				if (stream.Position >= limit)
					if (stream.Position == limit)
						break;
					else
						throw new global::System.InvalidOperationException("Read past max limit");
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();

				switch (keyByte)
				{
					default:
						global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						if(key.Field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
					case 8:
						instance.modelId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.talismanVisualId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.soulWareModelId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 32:
						instance.dyeColorId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 40:
						instance.ornamentEffect = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 50:
						if (instance.cardGuid == null)
							instance.cardGuid = global::ProtobufPacket._Guid.DeserializeLengthDelimited(stream);
						else
							global::ProtobufPacket._Guid.DeserializeLengthDelimited(stream, instance.cardGuid);
						continue;
					case 56:
						instance.hangPieceList.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
						continue;
				}
			}
			return instance;
		}
	  
		public static void Serialize(global::System.IO.Stream stream, RoleVisualInfo instance)
		{			
			if (instance.has_modelId)
			{
				stream.WriteByte(8);
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.modelId);
			}
			if (instance.has_talismanVisualId)
			{
				stream.WriteByte(16);
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.talismanVisualId);
			}
			if (instance.has_soulWareModelId)
			{
				stream.WriteByte(24);
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.soulWareModelId);
			}
			if (instance.has_dyeColorId)
			{
				stream.WriteByte(32);
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.dyeColorId);
			}
			if (instance.has_ornamentEffect)
			{
				stream.WriteByte(40);
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.ornamentEffect);
			}
			if (instance.cardGuid != null)
			{
				stream.WriteByte(50);
				var msCardGuid = new global::System.IO.MemoryStream();
				try
				{
					global::ProtobufPacket._Guid.Serialize(msCardGuid, instance.cardGuid);
					var buffCardGuid = msCardGuid.GetBuffer();
					uint countCardGuid = (uint)msCardGuid.Length;
					global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, countCardGuid);
					stream.Write(buffCardGuid, 0, (int)countCardGuid);
				}
				finally
				{
#if NETFX_CORE
					msCardGuid.Dispose();
#else
					msCardGuid.Close();
#endif
				}
			}
			if (instance.hangPieceList != null)
			{
				foreach (int instanceItem in instance.hangPieceList)
				{
					stream.WriteByte(56);
					global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instanceItem);
				}
			}
		
		}
	
		public static byte[] SerializeToBytes(RoleVisualInfo instance)
		{
			using (var ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
	
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, RoleVisualInfo instance)
		{
			byte[] data = SerializeToBytes(instance);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
		
  }
	
}
