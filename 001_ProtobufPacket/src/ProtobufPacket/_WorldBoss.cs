/*
 * Reads and writes an eight-field message in the protocol-buffers wire format, with end-of-stream,
 * length-prefixed and caller-length deserializers that share one tag switch. Besides varints, it
 * carries a string (tag 34, field 4 with wire type 2) and a repeated nested message (tag 66, field
 * 8). Items of the nested message are read through
 * _WorldBossDamageRankItem.DeserializeLengthDelimited, and on writing each one gets a length
 * prefix built here. FighterGuid and DamageRank gain one entry per occurrence of their tag.
 * Serialize writes those two lists and CreatorName whenever they are non-null, rather than by has_
 * flag.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
    [global::System.Serializable]
    public class _WorldBoss
    {
        public _WorldBoss() 
        {
            
        }
        
		/// <summary>
		/// Presence flags are raised only by the property setters. Serialize consults them for the
		/// numeric fields but not for CreatorName or the two lists.
		/// </summary>
		private bool m_isHave_BossGuid = false;
		private ulong m_BossGuid;
		private bool m_isHave_BossId = false;
		private int m_BossId;
		private bool m_isHave_CreatorGuid = false;
		private ulong m_CreatorGuid;
		private bool m_isHave_CreatorName = false;
		private string m_CreatorName;
		private bool m_isHave_FighterGuid = false;
        private List<ulong> m_FighterGuid = new List<ulong>();
		private bool m_isHave_Deadline = false;
		private int m_Deadline;
		private bool m_isHave_CurHP = false;
		private int m_CurHP;
		private bool m_isHave_DamageRank = false;
        /// <summary>
        /// Starts empty, so a fresh instance writes no ranking entries.
        /// </summary>
        private List<_WorldBossDamageRankItem> m_DamageRank = new List<_WorldBossDamageRankItem>();
		
        /// <summary>
        /// Reads to the end of the stream, so it suits a buffer or stream that holds exactly one
        /// message.
        /// </summary>
        public static _WorldBoss Deserialize(Stream stream)
        {
			_WorldBoss instance = new _WorldBoss();
            Deserialize(stream, instance);

            return instance;
        }
        
        public static _WorldBoss DeserializeLengthDelimited(Stream stream)
        {
            _WorldBoss instance = new _WorldBoss();
            _WorldBoss.DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static _WorldBoss DeserializeLength(Stream stream, int length)
        {
            _WorldBoss instance = new _WorldBoss();
            _WorldBoss.DeserializeLength(stream, length, instance);
            return instance;
        }

        public static _WorldBoss Deserialize(byte[] buffer)
        {
            _WorldBoss instance = new _WorldBoss();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

		/// <summary>
		/// Deserializing into an existing instance overwrites the scalars but appends to
		/// FighterGuid and DamageRank, so a reused instance keeps its earlier entries.
		/// </summary>
		public static _WorldBoss Deserialize(byte[] buffer, _WorldBoss instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

        public static _WorldBoss Deserialize(Stream stream, _WorldBoss instance)
        {
            // Both lists must be non-null because cases 40 and 66 add to them directly. Replacing
            // a null list goes through the setter and raises its has_ flag.
            if(instance.FighterGuid == null)
                instance.FighterGuid = new List<ulong>();
            if(instance.DamageRank == null)
                instance.DamageRank = new List<_WorldBossDamageRankItem>();
			while(true)
			{
                
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                {
                    break;
                }
                
		        switch (keyByte)
		       	{
		
			        case 8:
			        	instance.BossGuid = ProtocolParser.ReadUInt64(stream);
			        	continue;
			        	
			        case 16:
			        	instance.BossId = (int)ProtocolParser.ReadUInt64(stream);
			        	continue;
			        	
			        case 24:
			        	instance.CreatorGuid = ProtocolParser.ReadUInt64(stream);
			        	continue;
			        	
			        // Tag 34 is field 4 with wire type 2, a length-delimited field, so the
			        // string's byte count comes before its text.
			        case 34:
			        	instance.CreatorName = ProtocolParser.ReadString(stream);
			        	continue;
			        	
			        case 40:
			        	// Each tag-40 occurrence appends one id, keeping wire order.
			        	instance.FighterGuid.Add(ProtocolParser.ReadUInt64(stream));
			        	continue;
			        	
			        case 48:
			        	instance.Deadline = (int)ProtocolParser.ReadUInt64(stream);
			        	continue;
			        	
			        case 56:
			        	instance.CurHP = (int)ProtocolParser.ReadUInt64(stream);
			        	continue;
			        	
			        case 66:
			        	// Tag 66 is field 8 with wire type 2. The item reader is handed the stream
			        	// right after the tag, where the item's own length prefix begins.
			        	instance.DamageRank.Add(_WorldBossDamageRankItem.DeserializeLengthDelimited(stream));
			        	continue;
		      
			          default:
			            // This fully decodes an unmatched or multi-byte tag. Field 0 cannot be a
			            // valid tag; any other field is skipped by its wire type.
			            Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
			            switch (key.Field)
			            {
			              case 0:
			                throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
			              default:
			              	ProtocolParser.SkipKey(stream, key);
			                break;
			            }
			            continue;
		        }
			}
			
            return instance;
        }

        public static _WorldBoss DeserializeLengthDelimited(Stream stream, _WorldBoss instance)
        {
            if(instance.FighterGuid == null)
                instance.FighterGuid = new List<ulong>();
            if(instance.DamageRank == null)
                instance.DamageRank = new List<_WorldBossDamageRankItem>();
            // The limit is the prefix value plus the position just after the prefix. A prefix of
            // 10 occupying one byte at position 5 gives 6 + 10 = 16. The stream must support
            // Position.
            long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (stream.Position < limit)
			{
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                {
                    // Data ending before the limit means the message is truncated.
                    throw new EndOfStreamException();
                }
                
		        switch (keyByte)
		       	{

			        case 8:
			        	instance.BossGuid = ProtocolParser.ReadUInt64(stream);
			        	continue;
			        	
			        case 16:
			        	instance.BossId = (int)ProtocolParser.ReadUInt64(stream);
			        	continue;
			        	
			        case 24:
			        	instance.CreatorGuid = ProtocolParser.ReadUInt64(stream);
			        	continue;
			        	
			        case 34:
			        	instance.CreatorName = ProtocolParser.ReadString(stream);
			        	continue;
			        	
			        case 40:
			        	instance.FighterGuid.Add(ProtocolParser.ReadUInt64(stream));
			        	continue;
			        	
			        case 48:
			        	instance.Deadline = (int)ProtocolParser.ReadUInt64(stream);
			        	continue;
			        	
			        case 56:
			        	instance.CurHP = (int)ProtocolParser.ReadUInt64(stream);
			        	continue;
			        	
			        case 66:
			        	instance.DamageRank.Add(_WorldBossDamageRankItem.DeserializeLengthDelimited(stream));
			        	continue;
		      
			          default:
			            Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
			            switch (key.Field)
			            {
			              case 0:
			                throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
			              default:
			              	ProtocolParser.SkipKey(stream, key);
			                break;
			            }
			            continue;
		        }

			}
			
			// Any field, including a nested ranking item, that ends beyond this message's limit
			// leaves Position past it and is reported here.
			if (stream.Position != limit)
			{
			    throw new System.InvalidOperationException("Read past max limit");
			}
			
            return instance;
        }

        public static _WorldBoss DeserializeLength(Stream stream, int length, _WorldBoss instance)
        {
            if(instance.FighterGuid == null)
                instance.FighterGuid = new List<ulong>();
            if(instance.DamageRank == null)
                instance.DamageRank = new List<_WorldBossDamageRankItem>();
			// The caller gives the body length directly, and no prefix is read.
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                {
                    throw new EndOfStreamException();
                }
                
		        switch (keyByte)
		       	{

			        case 8:
			        	instance.BossGuid = ProtocolParser.ReadUInt64(stream);
			        	continue;
			        	
			        case 16:
			        	instance.BossId = (int)ProtocolParser.ReadUInt64(stream);
			        	continue;
			        	
			        case 24:
			        	instance.CreatorGuid = ProtocolParser.ReadUInt64(stream);
			        	continue;
			        	
			        case 34:
			        	instance.CreatorName = ProtocolParser.ReadString(stream);
			        	continue;
			        	
			        case 40:
			        	instance.FighterGuid.Add(ProtocolParser.ReadUInt64(stream));
			        	continue;
			        	
			        case 48:
			        	instance.Deadline = (int)ProtocolParser.ReadUInt64(stream);
			        	continue;
			        	
			        case 56:
			        	instance.CurHP = (int)ProtocolParser.ReadUInt64(stream);
			        	continue;
			        	
			        case 66:
			        	instance.DamageRank.Add(_WorldBossDamageRankItem.DeserializeLengthDelimited(stream));
			        	continue;
		      
			          default:
			            Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
			            switch (key.Field)
			            {
			              case 0:
			                throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
			              default:
			              	ProtocolParser.SkipKey(stream, key);
			                break;
			            }
			            continue;
		        }

			}
			
			if (stream.Position != limit)
			{
			    throw new System.InvalidOperationException("Read past max limit");
			}
			
            return instance;
        }

		/// <summary>
		/// Numeric fields go out only when their has_ flag is set. CreatorName, FighterGuid and
		/// DamageRank go out whenever they are non-null.
		/// </summary>
		public static void Serialize(Stream stream, _WorldBoss instance)
		{
			if(instance.has_BossGuid)
			{
				stream.WriteByte(8);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.BossGuid);
			}
	
			if(instance.has_BossId)
			{
				stream.WriteByte(16);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.BossId);
			}
	
			if(instance.has_CreatorGuid)
			{
				stream.WriteByte(24);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.CreatorGuid);
			}
	
			if(instance.CreatorName != null)
			{
				stream.WriteByte(34);
				// The field carries the UTF-8 encoding, so its size is counted in bytes, not
				// characters.
				ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.CreatorName));
			}
			
			if (instance.FighterGuid != null)
			{
				// Each id is written with its own tag 40, matching the one-value-per-tag form the
				// readers accept.
				foreach(ulong item in instance.FighterGuid)
				{
					stream.WriteByte(40);
					ProtocolParser.WriteUInt64(stream, (ulong)item);
				}
			}
	
			if(instance.has_Deadline)
			{
				stream.WriteByte(48);
				// A negative int sign-extends to a ten-byte varint, and the readers' int cast
				// brings it back.
				ProtocolParser.WriteUInt64(stream, (ulong)instance.Deadline);
			}
	
			if(instance.has_CurHP)
			{
				stream.WriteByte(56);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.CurHP);
			}
			
			if (instance.DamageRank != null)
			{
				foreach(_WorldBossDamageRankItem item in instance.DamageRank)
				{
					stream.WriteByte(66);
					// Each item is serialized into a scratch stream first so that its size is
					// known before the prefix is written.
					using(var ms = new MemoryStream())
					{
						_WorldBossDamageRankItem.Serialize(ms, item);
						uint itemSize = (uint)ms.Length;
						ProtocolParser.WriteUInt32(stream, itemSize);
						// GetBuffer returns the stream's whole internal array, which can be longer
						// than what was written, so only itemSize bytes are copied.
						stream.Write(ms.GetBuffer(), 0, (int)itemSize);
					}
				}
			}
	
		}
	
	
		/// <summary>
		/// ToArray copies exactly the written bytes, with none of the stream's spare capacity.
		/// </summary>
		public static byte[] SerializeToBytes(_WorldBoss instance)
		{
			using(var ms = new MemoryStream())
			{
				_WorldBoss.Serialize(ms, instance);
				return ms.ToArray();
			}
		}
	
		/// <summary>
		/// Applies to the whole message the same prefix-then-body layout that Serialize gives each
		/// DamageRank item.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, _WorldBoss instance)
		{
			byte[] buffer = SerializeToBytes(instance);

			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length); 
		}
	        	
	    
		public bool has_BossGuid
		{
			get{ return m_isHave_BossGuid; }
		}

		public ulong BossGuid
		{
			get { return m_BossGuid; }
	        set
			{
                m_BossGuid = value;
				m_isHave_BossGuid = true;
			}
		}
	    
	    
		public bool has_BossId
		{
			get{ return m_isHave_BossId; }
		}

		public int BossId
		{
			get { return m_BossId; }
	        set
			{
                m_BossId = value;
				m_isHave_BossId = true;
			}
		}
	    
	    
		public bool has_CreatorGuid
		{
			get{ return m_isHave_CreatorGuid; }
		}

		public ulong CreatorGuid
		{
			get { return m_CreatorGuid; }
	        set
			{
                m_CreatorGuid = value;
				m_isHave_CreatorGuid = true;
			}
		}
	    
	    
		public bool has_CreatorName
		{
			get{ return m_isHave_CreatorName; }
		}

		/// <summary>
		/// Assigning null still raises has_CreatorName, but Serialize then writes nothing for this
		/// field because it checks the value itself.
		/// </summary>
		public string CreatorName
		{
			get { return m_CreatorName; }
	        set
			{
                m_CreatorName = value;
				m_isHave_CreatorName = true;
			}
		}
	    
	    
		public bool has_FighterGuid
		{
			get{ return m_isHave_FighterGuid; }
		}

        public List<ulong> FighterGuid
        {
            get { return m_FighterGuid; }
            set
            {
                m_FighterGuid = value;
				m_isHave_FighterGuid = true;
            }
        }
	    
	    
		public bool has_Deadline
		{
			get{ return m_isHave_Deadline; }
		}

		public int Deadline
		{
			get { return m_Deadline; }
	        set
			{
                m_Deadline = value;
				m_isHave_Deadline = true;
			}
		}
	    
	    
		public bool has_CurHP
		{
			get{ return m_isHave_CurHP; }
		}

		public int CurHP
		{
			get { return m_CurHP; }
	        set
			{
                m_CurHP = value;
				m_isHave_CurHP = true;
			}
		}
	    
	    
		public bool has_DamageRank
		{
			get{ return m_isHave_DamageRank; }
		}

        /// <summary>
        /// Assigning a list raises has_DamageRank, but adding items to the current list does not.
        /// </summary>
        public List<_WorldBossDamageRankItem> DamageRank
        {
            get { return m_DamageRank; }
            set
            {
                m_DamageRank = value;
				m_isHave_DamageRank = true;
            }
        }
	
    }
}
