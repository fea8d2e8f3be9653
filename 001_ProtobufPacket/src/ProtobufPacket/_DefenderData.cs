/*
 * Holds three optional protobuf fields: an int LastPlayTime (field 1), a repeated int list
 * ScoreAwardGot (field 2) and a bool IsCanEnterScene (field 3). It moves them to and from the wire
 * format with ProtocolParser. The three Deserialize loops share one switch on the key byte: each
 * first makes sure the list exists, then assigns the scalars through their setters, appends each
 * list element and skips other fields. Serialize writes each scalar only when its has flag is set,
 * and writes the list element by element, each with its own key, which is the form the reader
 * expects.
 */
using System;
using System.IO;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;
namespace ProtobufPacket
{
    [global::System.Serializable]
    public class _DefenderData 
    {
    
	#region properties
	
	private bool m_isHave_LastPlayTime;
	public bool has_LastPlayTime{get { return m_isHave_LastPlayTime;}}
	private int m_LastPlayTime;
	public int LastPlayTime
	{
	get { return m_LastPlayTime; }
	set { {m_LastPlayTime = value;m_isHave_LastPlayTime=true;}}
	}
	
	/// <summary>
	/// Set only when the ScoreAwardGot setter runs; neither the initial list nor Add sets it, and
	/// Serialize ignores it. It therefore says whether the list object was replaced, not whether it
	/// holds items.
	/// </summary>
	private bool m_isHave_ScoreAwardGot;
	public bool has_ScoreAwardGot{get { return m_isHave_ScoreAwardGot;}}
	/// <summary>
	/// Starts as an empty list, so elements can be added without assigning the property; the setter
	/// accepts null, which the deserializers and Serialize guard against.
	/// </summary>
	private List<int> m_ScoreAwardGot = new List<int>();
	public List<int> ScoreAwardGot
	{
	get { return m_ScoreAwardGot; }
	set { {m_ScoreAwardGot = value;m_isHave_ScoreAwardGot=true;}}
	}
	
	private bool m_isHave_IsCanEnterScene;
	public bool has_IsCanEnterScene{get { return m_isHave_IsCanEnterScene;}}
	private bool m_IsCanEnterScene;
	public bool IsCanEnterScene
	{
	get { return m_IsCanEnterScene; }
	set { {m_IsCanEnterScene = value;m_isHave_IsCanEnterScene=true;}}
	}                        
	#endregion
	#region methods

    
    public static _DefenderData Deserialize(Stream stream)
    {
    	_DefenderData _instance_ = new _DefenderData();
        Deserialize(stream, _instance_);
        return _instance_;
    }    
    
    public static _DefenderData DeserializeLengthDelimited(Stream stream) {
    
        _DefenderData _instance_ = new _DefenderData();
        DeserializeLengthDelimited(stream, _instance_);
        return _instance_;
    }
    
    public static _DefenderData DeserializeLength(Stream stream, int length)
    {
    	_DefenderData _instance_ = new _DefenderData ();
        DeserializeLength(stream, length, _instance_);
        return _instance_;
    }
    
        public static _DefenderData Deserialize(byte[] buffer)
        {
            _DefenderData _instance_ = new _DefenderData();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, _instance_);
            return _instance_;
        }
        
                /// <summary>
                /// Reusing an instance appends to its ScoreAwardGot, so decoding the same buffer
                /// twice into it doubles the list, while the scalar fields are simply overwritten.
                /// </summary>
                public static _DefenderData Deserialize(byte[] buffer, _DefenderData instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance; 
        }
    
        public static _DefenderData Deserialize(Stream stream, _DefenderData instance)
        {
                        // A null list, possible after null was assigned through the setter, is
                        // replaced before any Add; this assignment also goes through the setter
                        // and so sets has_ScoreAwardGot.
                        if(instance.ScoreAwardGot == null)
                instance.ScoreAwardGot = new List<int>();
        	while (true)
        	{
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                {
                    break;
                }
	            switch (keyByte)
	            {
	                
                    case 8:
	                    instance.LastPlayTime = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
	                // Key byte 16 is field 2 as a varint; each occurrence adds one element in
	                // stream order, so 10 01 10 02 gives [1, 2].
	                case 16:
	                    instance.ScoreAwardGot.Add((int)ProtocolParser.ReadUInt64(stream));
	                    continue;
	                // Key byte 24 is field 3 as a varint, decoded by ReadBool.
	                case 24:
	                    instance.IsCanEnterScene = ProtocolParser.ReadBool(stream);
	                    continue;
				
	                // Any key byte other than 8, 16 and 24 lands here, so a key that needs more
	                // than one byte is always decoded by ReadKey before being skipped.
	                default:
	                    Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        switch (key.Field)
                        {
                        case 0:
                            throw new Exception("Invalid field id: 0, something went wrong in the stream");
                        default:
                            ProtocolParser.SkipKey(stream, key);
                            break;
                        }
                        continue;
	            }
        	
            }  
            
		
            return instance;
        }
	    
	    
	    public static _DefenderData DeserializeLengthDelimited(Stream stream, _DefenderData instance)
        {
            // The same null guard as the unbounded reader, needed before the loop because case 16
            // calls Add directly.
            if(instance.ScoreAwardGot == null)
                instance.ScoreAwardGot = new List<int>();
            long length = ProtocolParser.ReadUInt32(stream);
            long limit = stream.Position + length;
            // Fields are read until the prefixed length is used up; elements of field 2 may be
            // interleaved with the other fields and are still appended in order.
            while (stream.Position < limit)
            {	
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new EndOfStreamException();
                switch (keyByte)
                {
                    
                    case 8:
                        instance.LastPlayTime = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.ScoreAwardGot.Add((int)ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 24:
                        instance.IsCanEnterScene = ProtocolParser.ReadBool(stream);
                        continue;

                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        switch (key.Field)
                        {
                        case 0:
                            throw new Exception("Invalid field id: 0, something went wrong in the stream");
                        default:
                            ProtocolParser.SkipKey(stream, key);
                            break;
                        }
                        continue;
                }

            }
            // Catches a last field whose payload crosses the limit.
            if (stream.Position != limit)
                throw new InvalidOperationException("Read past max limit");

            return instance;
        }
	    
	    public static _DefenderData DeserializeLength(Stream stream, int length, _DefenderData instance)
        {
            // The guard is repeated here because this method may be called directly with an
            // instance whose list was set to null.
            if(instance.ScoreAwardGot == null)
                instance.ScoreAwardGot = new List<int>();
            long limit = stream.Position + length;
            while (stream.Position < limit)
            {	
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new EndOfStreamException();
                switch (keyByte)
                {
                    
                    case 8:
                        instance.LastPlayTime = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.ScoreAwardGot.Add((int)ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 24:
                        instance.IsCanEnterScene = ProtocolParser.ReadBool(stream);
                        continue;

                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        switch (key.Field)
                        {
                        case 0:
                            throw new Exception("Invalid field id: 0, something went wrong in the stream");
                        default:
                            ProtocolParser.SkipKey(stream, key);
                            break;
                        }
                        continue;
                }

            }
            if (stream.Position != limit)
                throw new InvalidOperationException("Read past max limit");

            return instance;
        }
        
        /// <summary>
        /// Fields come out in number order: field 1, then each list element, then field 3. For
        /// LastPlayTime 10, ScoreAwardGot [1, 2] and IsCanEnterScene true, the bytes are 08 0A 10
        /// 01 10 02 18 01.
        /// </summary>
        public static void Serialize(Stream stream, _DefenderData instance)
        {
            if(instance.has_LastPlayTime)
            {
                stream.WriteByte(0x08);
                ProtocolParser.WriteUInt64(stream, (ulong)instance.LastPlayTime);
            }
            // A null or empty list writes nothing, so a reader sees no field 2 at all; negative
            // elements are sign-extended to ulong and take ten bytes each.
            if(instance.ScoreAwardGot != null)
            {
                foreach(var element in instance.ScoreAwardGot)
                {
                    stream.WriteByte(0x10);
                    ProtocolParser.WriteUInt64(stream, (ulong)element);
                }
            }
            // Once assigned, a false IsCanEnterScene is still written as 18 00, because the has
            // flag and not the value decides.
            if(instance.has_IsCanEnterScene)
            {
                stream.WriteByte(0x18);
                ProtocolParser.WriteBool(stream, instance.IsCanEnterScene);
            }

        }
        
        public static byte[] SerializeToBytes(_DefenderData instance)
        {
            using (var stream = new MemoryStream())
            {
                Serialize(stream, instance);
                return stream.ToArray();
            }
        }
        
        public static void SerializeLengthDelimited(Stream stream, _DefenderData instance)
        {
            // The body is built first so its byte count can be written as the varint prefix; the
            // example in Serialize gives prefix 08 followed by its eight bytes.
            byte[] buffer = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }

	#endregion
    }
    
}
