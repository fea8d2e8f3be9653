/*
 * Defines four messages: a points-exchange shop request, its reply, a shop refresh, and a
 * membership end-time update. Each message converts itself to and from the protocol buffers wire
 * format through SilentOrbit's ProtocolParser. Each property setter records presence in a paired
 * flag, but Serialize consults those flags only for the optional second integer fields. Readers
 * come in three bounds: to end of stream, to a varint length prefix, or to a caller-given length.
 * Every reader overwrites fields in an instance as matching keys arrive and skips unknown fields.
 * GC_SYNC_SHOP_EXCHANGE nests a _DBExchangeShop and calls that type's length-delimited methods for
 * both reading and writing.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::SilentOrbit.ProtocolBuffers;
using scg = global::System.Collections.Generic;
namespace ProtobufPacket {
  #region Messages

    #region ProtobufPacket.CG_SHOP_EXCHANGE_ITEM

    /// <summary>
    /// 系统-积分兑换商城协议
    /// 客户端请求兑换某个商品(possoncsc_itemindex_w2c_gs14.xml商品id-CommodityId)
    /// </summary>

    [global::System.Serializable]
    public class CG_SHOP_EXCHANGE_ITEM  {
          
          #region Standard Message Methods
          #region has_xx_xx property
              	/// <summary>
              	/// 兑换商品ID
              	/// </summary>
              	private bool m_isHave_CommodityId;
              	/// <summary>
              	/// Backing store for CommodityId. It stays 0 until set, and Serialize writes it
              	/// even when m_isHave_CommodityId is false, so an unset request goes out as
              	/// commodity 0.
              	/// </summary>
              	private int m_CommodityId = default(int);
              	
              	/// <summary>
              	/// Becomes true once the setter runs, either from caller code or from a
              	/// deserializer meeting key 8. Nothing in these classes clears it, so a reused
              	/// instance keeps it true.
              	/// </summary>
              	public bool has_CommodityId
              	{
              		get {
              			return m_isHave_CommodityId;
              		}
              	}
              	/// <summary>
              	/// 兑换商品ID
              	/// </summary>
              	public int CommodityId
              	{
              		get { return m_CommodityId; }
              		// Assigning any value, including 0, marks the field present; no member here
              		// marks it absent again.
              		set { 
              		m_CommodityId = value;
              		m_isHave_CommodityId = true;
              		}
              	}
              	
              #endregion

              #region has_xx_xx property
              	/// <summary>
              	/// 兑换数量(不填写默认为1,限制上限99)
              	/// </summary>
              	private bool m_isHave_BuyNum;
              	/// <summary>
              	/// Serialize emits BuyNum only when has_BuyNum is true, so leaving BuyNum unset
              	/// omits field 2 from the bytes entirely.
              	/// </summary>
              	private int m_BuyNum = default(int);
              	
              	/// <summary>
              	/// Serialize tests this flag, not the value, so a BuyNum set explicitly to 0 is
              	/// still written as key 16 followed by 0.
              	/// </summary>
              	public bool has_BuyNum
              	{
              		get {
              			return m_isHave_BuyNum;
              		}
              	}
              	/// <summary>
              	/// 兑换数量(不填写默认为1,限制上限99)
              	/// </summary>
              	public int BuyNum
              	{
              		get { return m_BuyNum; }
              		set { 
              		m_BuyNum = value;
              		m_isHave_BuyNum = true;
              		}
              	}
              	
              #endregion

              #region static methods
              /// <summary>
              /// Reads from the stream's current position to its end into a fresh instance. Use it
              /// only when the message fills the rest of the stream, since it consumes everything
              /// after.
              /// </summary>
              public static ProtobufPacket.CG_SHOP_EXCHANGE_ITEM Deserialize(global::System.IO.Stream stream){
              	 ProtobufPacket.CG_SHOP_EXCHANGE_ITEM instance = new ProtobufPacket.CG_SHOP_EXCHANGE_ITEM();
              	  Deserialize(stream, instance);
            	return instance;
              }
              
              /// <summary>
              /// Reads a varint length prefix first and stops exactly after that many bytes, so
              /// several messages can share one stream. It pairs with SerializeLengthDelimited.
              /// </summary>
              public static ProtobufPacket.CG_SHOP_EXCHANGE_ITEM DeserializeLengthDelimited(global::System.IO.Stream stream)
              {
              	 ProtobufPacket.CG_SHOP_EXCHANGE_ITEM instance = new ProtobufPacket.CG_SHOP_EXCHANGE_ITEM();
            	DeserializeLengthDelimited(stream, instance);
            	return instance;
              }
              /// <summary>
              /// The caller supplies the byte count, for when the length is known from an outer
              /// frame rather than read from the stream.
              /// </summary>
              public static ProtobufPacket.CG_SHOP_EXCHANGE_ITEM DeserializeLength(global::System.IO.Stream stream, int length)
              {
              	 ProtobufPacket.CG_SHOP_EXCHANGE_ITEM instance = new ProtobufPacket.CG_SHOP_EXCHANGE_ITEM();
              	DeserializeLength(stream, length, instance);
            	return instance;
              }

              /// <summary>
              /// Wraps the array in a MemoryStream and parses all of it. The stream is disposed
              /// after the using body, which is the single Deserialize call.
              /// </summary>
              public static ProtobufPacket.CG_SHOP_EXCHANGE_ITEM Deserialize(byte[] buffer)
              {
            	ProtobufPacket.CG_SHOP_EXCHANGE_ITEM instance = new ProtobufPacket.CG_SHOP_EXCHANGE_ITEM();
            	using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
            	Deserialize(ms, instance);
            	return instance;
              }
              
              /// <summary>
              /// Merges the array's fields into an existing instance: fields present in the bytes
              /// overwrite, while fields absent keep their old values and presence flags.
              /// </summary>
              public static ProtobufPacket.CG_SHOP_EXCHANGE_ITEM Deserialize(byte[] buffer, ProtobufPacket.CG_SHOP_EXCHANGE_ITEM instance) 
              {
                using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
            	Deserialize(ms, instance);
            	return instance;
              }

              /// <summary>
              /// Core unbounded reader that loops key by key until ReadByte returns -1. An empty
              /// stream therefore yields an instance with both presence flags false.
              /// </summary>
              public static ProtobufPacket.CG_SHOP_EXCHANGE_ITEM Deserialize(global::System.IO.Stream stream, ProtobufPacket.CG_SHOP_EXCHANGE_ITEM instance)
              {
            while (true)
            {
            	// Each known key fits in one byte, so the raw byte is matched before any
            	// multi-byte key decoding.
            	int keyByte = stream.ReadByte();
            	// End of stream ends the message normally here, unlike the bounded readers, where
            	// it throws.
            	if (keyByte == -1)
                	break;
                // A continue moves on to the next key; falling out of the switch reaches the
                // unknown-key path below.
                switch (keyByte)
                {
                	// Key 8 is field 1 with wire type 0 (varint): (1 << 3) | 0.
                	case 8:
                    // The 64-bit varint is truncated to int in the default unchecked context, so
                    // 4294967297 becomes 1 and a ten-byte encoding of -1 comes back as -1. A
                    // repeated key 8 overwrites, so the last value wins.
                    instance.CommodityId = (int)pb.ProtocolParser.ReadUInt64(stream);
                    continue;
                	// Key 16 is field 2 with wire type 0 (varint): (2 << 3) | 0.
                	case 16:
                	  instance.BuyNum = (int)pb.ProtocolParser.ReadUInt64(stream);
                    continue;
                }
                
                
                  // For an unmatched first byte, ReadKey completes the varint key from the stream
                  // when the byte's high bit signals more bytes. It then splits the key into field
                  // number and wire type.
                  pb.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				  uint field = key.Field;
				  // Field number 0 is not valid in protocol buffers, so such a key means the
				  // stream is misaligned or corrupt. Parsing stops with an exception rather than
				  // skipping the bytes.
				  if (field == 0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
					
				  // Skips the unknown field's value according to its wire type, so messages
				  // carrying fields this class does not declare still parse.
				  pb.ProtocolParser.SkipKey(stream, key);
            }

            return instance;
            	
              }
        	
              /// <summary>
              /// Bounded reader that merges into the given instance. The stream must support
              /// Position, which is read on every loop pass.
              /// </summary>
              public static ProtobufPacket.CG_SHOP_EXCHANGE_ITEM DeserializeLengthDelimited(global::System.IO.Stream stream, ProtobufPacket.CG_SHOP_EXCHANGE_ITEM instance)
              {
            	// The length prefix is a varint and counts only the message body, not its own
            	// bytes.
            	long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            	// Turns the length into an absolute end position. For example, prefix byte 05 read
            	// at position 0 leaves Position at 1, so limit is 6 and bytes 1 through 5 are the
            	// body.
            	limit += stream.Position;
            	while (true)
                {
                	// Landing exactly on the limit ends the message. Overshooting means a field's
                	// value ran across the boundary, and that is reported rather than silently
                	// consuming the next message.
                	if(stream.Position >= limit)
                	{
                		if(stream.Position == limit)
                			break;
                		else
                			throw new global::System.InvalidOperationException("Read past max limit");
                	}
                	int keyByte = stream.ReadByte();
            		// Inside a declared length, running out of bytes is an error rather than a
            		// normal end.
            		if (keyByte == -1)
                		throw new global::System.IO.EndOfStreamException();
                	switch (keyByte)
                	{
                	case 8:
                	    instance.CommodityId = (int)pb.ProtocolParser.ReadUInt64(stream);
                	    continue;
                	case 16:
                	    instance.BuyNum = (int)pb.ProtocolParser.ReadUInt64(stream);
                	  continue;
                	}
                
                
                  pb.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				  uint field = key.Field;
				  if (field == 0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
					
				  global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            	}
            	return instance;
            }
            
            public static ProtobufPacket.CG_SHOP_EXCHANGE_ITEM DeserializeLength(global::System.IO.Stream stream, int length, ProtobufPacket.CG_SHOP_EXCHANGE_ITEM instance)
            {
                // Uses the same bounding as the length-delimited reader, but the end is the
                // current Position plus the caller's length. A length of 0 returns the instance
                // untouched.
                long limit = stream.Position + length;
                while (true)
                {
                	if(stream.Position >= limit)
                	{
                		if(stream.Position == limit)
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
                	    instance.CommodityId = (int)pb.ProtocolParser.ReadUInt64(stream);
                	    continue;
                	case 16:
                	    instance.BuyNum = (int)pb.ProtocolParser.ReadUInt64(stream);
                	  continue;
                	}
                
                
                   pb.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				   uint field = key.Field;
				   if (field == 0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
					
				   pb.ProtocolParser.SkipKey(stream, key);
            	}
            	return instance;
            }
            
            /// <summary>
            /// Writes field 1 unconditionally and field 2 only if flagged. For example, CommodityId
            /// 300 with BuyNum 2 gives the five bytes 08 AC 02 10 02.
            /// </summary>
            public static void Serialize(global::System.IO.Stream stream, ProtobufPacket.CG_SHOP_EXCHANGE_ITEM instance)
            {
            	
            	stream.WriteByte((byte)8);
                // Casting a negative int to ulong sign-extends, so -1 is written as a ten-byte
                // varint; the readers' int cast restores it.
                pb.ProtocolParser.WriteUInt64(stream, (ulong)instance.CommodityId);
            	// The presence flag decides this, not a nonzero test, so a BuyNum of 0 is skipped
            	// only when it was never assigned.
            	if (instance.has_BuyNum)
            	{
            	   stream.WriteByte((byte)16);
                   pb.ProtocolParser.WriteUInt64(stream, (ulong)instance.BuyNum);
            	}
            }
            
            /// <summary>
            /// Serializes into a growable MemoryStream and copies out exactly the written bytes
            /// with ToArray, without a length prefix.
            /// </summary>
            public static byte[] SerializeToBytes(ProtobufPacket.CG_SHOP_EXCHANGE_ITEM instance)
            {
            	using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
            	{
            	   Serialize(ms, instance);
            		// ToArray copies the content before the using block disposes the stream, so
            		// the returned array stays valid.
            		return ms.ToArray();
            	}
            }
            
            
            /// <summary>
            /// Builds the body first because the varint length must precede it. With the example
            /// above, the stream receives 05 08 AC 02 10 02.
            /// </summary>
            public static void SerializeLengthDelimited(global::System.IO.Stream stream, ProtobufPacket.CG_SHOP_EXCHANGE_ITEM instance)
            {
            	byte[] buffer = SerializeToBytes(instance);
            	pb.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            	stream.Write(buffer, 0, buffer.Length);
            }
          #endregion
          #endregion
          
          
        }

    #endregion
    #region ProtobufPacket.GC_SHOP_EXCHANGE_ITEM

    /// <summary>
    /// 系统-积分兑换商城协议
    /// 通知客户端返回一件兑换了的物品
    /// </summary>

    [global::System.Serializable]
    public class GC_SHOP_EXCHANGE_ITEM  {
          
          #region Standard Message Methods
          #region has_xx_xx property
              	/// <summary>
              	/// 兑换商品ID
              	/// </summary>
              	private bool m_isHave_CommodityId;
              	/// <summary>
              	/// Field 1 uses the same key and encoding as the request's CommodityId, and field 2
              	/// shares key 16 with BuyNum, so the same bytes decode into either class.
              	/// </summary>
              	private int m_CommodityId = default(int);
              	
              	public bool has_CommodityId
              	{
              		get {
              			return m_isHave_CommodityId;
              		}
              	}
              	/// <summary>
              	/// 兑换商品ID
              	/// </summary>
              	public int CommodityId
              	{
              		get { return m_CommodityId; }
              		set { 
              		m_CommodityId = value;
              		m_isHave_CommodityId = true;
              		}
              	}
              	
              #endregion

              #region has_xx_xx property
              	/// <summary>
              	/// 兑换物品的结果数量
              	/// </summary>
              	private bool m_isHave_BoughtNum;
              	/// <summary>
              	/// BoughtNum travels as field 2 (key 16) and, like the request's count, is written
              	/// only when its presence flag is set.
              	/// </summary>
              	private int m_BoughtNum = default(int);
              	
              	/// <summary>
              	/// Lets a reader tell a reply that omitted field 2 from one that sent 0 explicitly;
              	/// in both cases BoughtNum reads back as 0.
              	/// </summary>
              	public bool has_BoughtNum
              	{
              		get {
              			return m_isHave_BoughtNum;
              		}
              	}
              	/// <summary>
              	/// 兑换物品的结果数量
              	/// </summary>
              	public int BoughtNum
              	{
              		get { return m_BoughtNum; }
              		set { 
              		m_BoughtNum = value;
              		m_isHave_BoughtNum = true;
              		}
              	}
              	
              #endregion

              #region static methods
              /// <summary>
              /// Creates a fresh response and parses to end of stream. An empty stream gives
              /// CommodityId 0 with both flags false.
              /// </summary>
              public static ProtobufPacket.GC_SHOP_EXCHANGE_ITEM Deserialize(global::System.IO.Stream stream){
              	 ProtobufPacket.GC_SHOP_EXCHANGE_ITEM instance = new ProtobufPacket.GC_SHOP_EXCHANGE_ITEM();
              	  Deserialize(stream, instance);
            	return instance;
              }
              
              public static ProtobufPacket.GC_SHOP_EXCHANGE_ITEM DeserializeLengthDelimited(global::System.IO.Stream stream)
              {
              	 ProtobufPacket.GC_SHOP_EXCHANGE_ITEM instance = new ProtobufPacket.GC_SHOP_EXCHANGE_ITEM();
            	DeserializeLengthDelimited(stream, instance);
            	return instance;
              }
              public static ProtobufPacket.GC_SHOP_EXCHANGE_ITEM DeserializeLength(global::System.IO.Stream stream, int length)
              {
              	 ProtobufPacket.GC_SHOP_EXCHANGE_ITEM instance = new ProtobufPacket.GC_SHOP_EXCHANGE_ITEM();
              	DeserializeLength(stream, length, instance);
            	return instance;
              }

              public static ProtobufPacket.GC_SHOP_EXCHANGE_ITEM Deserialize(byte[] buffer)
              {
            	ProtobufPacket.GC_SHOP_EXCHANGE_ITEM instance = new ProtobufPacket.GC_SHOP_EXCHANGE_ITEM();
            	using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
            	Deserialize(ms, instance);
            	return instance;
              }
              
              public static ProtobufPacket.GC_SHOP_EXCHANGE_ITEM Deserialize(byte[] buffer, ProtobufPacket.GC_SHOP_EXCHANGE_ITEM instance) 
              {
                using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
            	Deserialize(ms, instance);
            	return instance;
              }

              /// <summary>
              /// Uses the same key dispatch as the request reader: byte 8 sets CommodityId, byte 16
              /// sets BoughtNum, and any other key goes through ReadKey and SkipKey.
              /// </summary>
              public static ProtobufPacket.GC_SHOP_EXCHANGE_ITEM Deserialize(global::System.IO.Stream stream, ProtobufPacket.GC_SHOP_EXCHANGE_ITEM instance)
              {
            while (true)
            {
            	int keyByte = stream.ReadByte();
            	if (keyByte == -1)
                	break;
                switch (keyByte)
                {
                	case 8:
                    instance.CommodityId = (int)pb.ProtocolParser.ReadUInt64(stream);
                    continue;
                	case 16:
                	  // Setting through the property marks BoughtNum present, which makes a later
                	  // Serialize of this instance emit it.
                	  instance.BoughtNum = (int)pb.ProtocolParser.ReadUInt64(stream);
                    continue;
                }
                
                
                  pb.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				  uint field = key.Field;
				  if (field == 0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
					
				  pb.ProtocolParser.SkipKey(stream, key);
            }

            return instance;
            	
              }
        	
              /// <summary>
              /// Reads the varint length, then the body up to that end. A Position past the end
              /// throws InvalidOperationException, and a missing key byte before it throws
              /// EndOfStreamException.
              /// </summary>
              public static ProtobufPacket.GC_SHOP_EXCHANGE_ITEM DeserializeLengthDelimited(global::System.IO.Stream stream, ProtobufPacket.GC_SHOP_EXCHANGE_ITEM instance)
              {
            	long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            	limit += stream.Position;
            	while (true)
                {
                	if(stream.Position >= limit)
                	{
                		if(stream.Position == limit)
                			break;
                		else
                			throw new global::System.InvalidOperationException("Read past max limit");
                	}
                	int keyByte = stream.ReadByte();
            		if (keyByte == -1)
                		throw new global::System.IO.EndOfStreamException();
                	// Dispatches the same two keys as the unbounded reader; only the loop exit
                	// conditions differ.
                	switch (keyByte)
                	{
                	case 8:
                	    instance.CommodityId = (int)pb.ProtocolParser.ReadUInt64(stream);
                	    continue;
                	case 16:
                	    instance.BoughtNum = (int)pb.ProtocolParser.ReadUInt64(stream);
                	  continue;
                	}
                
                
                  pb.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				  uint field = key.Field;
				  if (field == 0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
					
				  global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            	}
            	return instance;
            }
            
            /// <summary>
            /// Caller-sized variant. A negative length puts the limit behind Position, so the first
            /// check throws InvalidOperationException.
            /// </summary>
            public static ProtobufPacket.GC_SHOP_EXCHANGE_ITEM DeserializeLength(global::System.IO.Stream stream, int length, ProtobufPacket.GC_SHOP_EXCHANGE_ITEM instance)
            {
                long limit = stream.Position + length;
                while (true)
                {
                	if(stream.Position >= limit)
                	{
                		if(stream.Position == limit)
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
                	    instance.CommodityId = (int)pb.ProtocolParser.ReadUInt64(stream);
                	    continue;
                	case 16:
                	    instance.BoughtNum = (int)pb.ProtocolParser.ReadUInt64(stream);
                	  continue;
                	}
                
                
                   pb.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				   uint field = key.Field;
				   if (field == 0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
					
				   pb.ProtocolParser.SkipKey(stream, key);
            	}
            	return instance;
            }
            
            /// <summary>
            /// Writes CommodityId always and BoughtNum only when flagged. For example, CommodityId
            /// 7 with BoughtNum unset gives just 08 07.
            /// </summary>
            public static void Serialize(global::System.IO.Stream stream, ProtobufPacket.GC_SHOP_EXCHANGE_ITEM instance)
            {
            	
            	stream.WriteByte((byte)8);
                pb.ProtocolParser.WriteUInt64(stream, (ulong)instance.CommodityId);
            	if (instance.has_BoughtNum)
            	{
            	   stream.WriteByte((byte)16);
                   pb.ProtocolParser.WriteUInt64(stream, (ulong)instance.BoughtNum);
            	}
            }
            
            /// <summary>
            /// Returns the unprefixed body. An instance with nothing set still yields two bytes, 08
            /// 00, because field 1 is always written.
            /// </summary>
            public static byte[] SerializeToBytes(ProtobufPacket.GC_SHOP_EXCHANGE_ITEM instance)
            {
            	using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
            	{
            	   Serialize(ms, instance);
            		return ms.ToArray();
            	}
            }
            
            
            /// <summary>
            /// Writes the prefix and then the body, so the 08 00 case above becomes 02 08 00.
            /// </summary>
            public static void SerializeLengthDelimited(global::System.IO.Stream stream, ProtobufPacket.GC_SHOP_EXCHANGE_ITEM instance)
            {
            	byte[] buffer = SerializeToBytes(instance);
            	pb.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            	stream.Write(buffer, 0, buffer.Length);
            }
          #endregion
          #endregion
          
          
        }

    #endregion
    #region ProtobufPacket.GC_SYNC_SHOP_EXCHANGE

    /// <summary>
    /// 系统-积分兑换商城协议
    /// 刷新积分兑换商城里的商品
    /// </summary>

    [global::System.Serializable]
    public class GC_SYNC_SHOP_EXCHANGE  {
          
          #region Standard Message Methods
          #region has_xx_xx property
              	/// <summary>
              	/// 兑换商店下的所有商品
              	/// </summary>
              	private bool m_isHave_Shop;
              	/// <summary>
              	/// Holds the nested shop message. The readers create it on the first key 10 and
              	/// merge any further occurrences into the same object.
              	/// </summary>
              	private _DBExchangeShop m_Shop = default(_DBExchangeShop);
              	
              	/// <summary>
              	/// Serialize ignores this flag and tests Shop for null, so assigning null sets the
              	/// flag yet writes nothing.
              	/// </summary>
              	public bool has_Shop
              	{
              		get {
              			return m_isHave_Shop;
              		}
              	}
              	/// <summary>
              	/// 兑换商店下的所有商品
              	/// </summary>
              	public _DBExchangeShop Shop
              	{
              		get { return m_Shop; }
              		// The reference itself is stored, so later changes to the assigned object show
              		// up in what Serialize writes.
              		set { 
              		m_Shop = value;
              		m_isHave_Shop = true;
              		}
              	}
              	
              #endregion

              #region static methods
              /// <summary>
              /// Parses a whole stream into a fresh instance whose Shop stays null unless a key 10
              /// appears.
              /// </summary>
              public static ProtobufPacket.GC_SYNC_SHOP_EXCHANGE Deserialize(global::System.IO.Stream stream){
              	 ProtobufPacket.GC_SYNC_SHOP_EXCHANGE instance = new ProtobufPacket.GC_SYNC_SHOP_EXCHANGE();
              	  Deserialize(stream, instance);
            	return instance;
              }
              
              public static ProtobufPacket.GC_SYNC_SHOP_EXCHANGE DeserializeLengthDelimited(global::System.IO.Stream stream)
              {
              	 ProtobufPacket.GC_SYNC_SHOP_EXCHANGE instance = new ProtobufPacket.GC_SYNC_SHOP_EXCHANGE();
            	DeserializeLengthDelimited(stream, instance);
            	return instance;
              }
              public static ProtobufPacket.GC_SYNC_SHOP_EXCHANGE DeserializeLength(global::System.IO.Stream stream, int length)
              {
              	 ProtobufPacket.GC_SYNC_SHOP_EXCHANGE instance = new ProtobufPacket.GC_SYNC_SHOP_EXCHANGE();
              	DeserializeLength(stream, length, instance);
            	return instance;
              }

              public static ProtobufPacket.GC_SYNC_SHOP_EXCHANGE Deserialize(byte[] buffer)
              {
            	ProtobufPacket.GC_SYNC_SHOP_EXCHANGE instance = new ProtobufPacket.GC_SYNC_SHOP_EXCHANGE();
            	using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
            	Deserialize(ms, instance);
            	return instance;
              }
              
              public static ProtobufPacket.GC_SYNC_SHOP_EXCHANGE Deserialize(byte[] buffer, ProtobufPacket.GC_SYNC_SHOP_EXCHANGE instance) 
              {
                using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
            	Deserialize(ms, instance);
            	return instance;
              }

              /// <summary>
              /// Unbounded reader with one known key; every other field is skipped, so only the
              /// Shop is taken from the stream.
              /// </summary>
              public static ProtobufPacket.GC_SYNC_SHOP_EXCHANGE Deserialize(global::System.IO.Stream stream, ProtobufPacket.GC_SYNC_SHOP_EXCHANGE instance)
              {
            while (true)
            {
            	int keyByte = stream.ReadByte();
            	if (keyByte == -1)
                	break;
                switch (keyByte)
                {
                	// Key 10 is field 1 with wire type 2, length-delimited: (1 << 3) | 2.
                	case 10:
                	    // The first occurrence builds a new shop. A later one merges into that
                	    // shop through the instance overload instead of replacing it, matching how
                	    // protocol buffers combine repeated embedded messages.
                	    if(instance.Shop == null)
                	    	instance.Shop = _DBExchangeShop.DeserializeLengthDelimited(stream);
                	    else
                	   		_DBExchangeShop.DeserializeLengthDelimited(stream, instance.Shop);
                	    // The nested reader consumed its own length prefix and body, so the loop
                	    // resumes at the next outer key.
                	    continue;
                }
                
                
                  pb.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				  uint field = key.Field;
				  if (field == 0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
					
				  pb.ProtocolParser.SkipKey(stream, key);
            }

            return instance;
            	
              }
        	
              /// <summary>
              /// The outer length bounds the whole message, while the nested call bounds the shop
              /// by its own inner prefix. The inner body must end within the outer limit, or the
              /// next check throws.
              /// </summary>
              public static ProtobufPacket.GC_SYNC_SHOP_EXCHANGE DeserializeLengthDelimited(global::System.IO.Stream stream, ProtobufPacket.GC_SYNC_SHOP_EXCHANGE instance)
              {
            	long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            	limit += stream.Position;
            	while (true)
                {
                	if(stream.Position >= limit)
                	{
                		if(stream.Position == limit)
                			break;
                		else
                			throw new global::System.InvalidOperationException("Read past max limit");
                	}
                	int keyByte = stream.ReadByte();
            		if (keyByte == -1)
                		throw new global::System.IO.EndOfStreamException();
                	switch (keyByte)
                	{
                	case 10:
                	    // Makes the same create-or-merge choice as the unbounded reader, so
                	    // passing an instance whose Shop is already set merges into that object.
                	    if(instance.Shop == null)
                	    	instance.Shop = _DBExchangeShop.DeserializeLengthDelimited(stream);
                	    else
                	    	_DBExchangeShop.DeserializeLengthDelimited(stream, instance.Shop);
                	  continue;
                	}
                
                
                  pb.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				  uint field = key.Field;
				  if (field == 0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
					
				  global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            	}
            	return instance;
            }
            
            /// <summary>
            /// The caller gives the outer length, and the nested shop still carries its own varint
            /// prefix inside that span.
            /// </summary>
            public static ProtobufPacket.GC_SYNC_SHOP_EXCHANGE DeserializeLength(global::System.IO.Stream stream, int length, ProtobufPacket.GC_SYNC_SHOP_EXCHANGE instance)
            {
                long limit = stream.Position + length;
                while (true)
                {
                	if(stream.Position >= limit)
                	{
                		if(stream.Position == limit)
                			break;
                		else
                			throw new global::System.InvalidOperationException("Read past max limit");
                	}
                	
                	int keyByte = stream.ReadByte();
            		if (keyByte == -1)
                		throw new global::System.IO.EndOfStreamException();
                	switch (keyByte)
                	{
                	case 10:
                	    if(instance.Shop == null)
                	    	instance.Shop = _DBExchangeShop.DeserializeLengthDelimited(stream);
                	    else
                	    	_DBExchangeShop.DeserializeLengthDelimited(stream, instance.Shop);
                	  continue;
                	}
                
                
                   pb.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				   uint field = key.Field;
				   if (field == 0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
					
				   pb.ProtocolParser.SkipKey(stream, key);
            	}
            	return instance;
            }
            
            /// <summary>
            /// Writes nothing for a null Shop, so an empty instance serializes to zero bytes and
            /// reads back with Shop null.
            /// </summary>
            public static void Serialize(global::System.IO.Stream stream, ProtobufPacket.GC_SYNC_SHOP_EXCHANGE instance)
            {
            	
            	if (instance.Shop != null)
            	{
            		stream.WriteByte((byte)10);
            		
            		// The shop is serialized to a scratch stream first because its byte length
            		// must be written before its body.
            		using (global::System.IO.MemoryStream msInner = new global::System.IO.MemoryStream()){
            		  _DBExchangeShop.Serialize(msInner, instance.Shop);
            		  // Uses the count of bytes written, not the scratch buffer's capacity.
            		  uint size = (uint)msInner.Length;
            		  pb.ProtocolParser.WriteUInt32(stream, size);
            		  // GetBuffer exposes the internal array, which can be larger than the
            		  // content, so only size bytes are copied; this avoids the extra copy ToArray
            		  // would make.
            		  stream.Write(msInner.GetBuffer(), 0, (int) size);
            		}
            	 }
            }
            
            /// <summary>
            /// Returns the body only; for a null Shop this is an empty array.
            /// </summary>
            public static byte[] SerializeToBytes(ProtobufPacket.GC_SYNC_SHOP_EXCHANGE instance)
            {
            	using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
            	{
            	   Serialize(ms, instance);
            		return ms.ToArray();
            	}
            }
            
            
            /// <summary>
            /// With a null Shop, this writes the single prefix byte 00, which
            /// DeserializeLengthDelimited reads back as an empty message.
            /// </summary>
            public static void SerializeLengthDelimited(global::System.IO.Stream stream, ProtobufPacket.GC_SYNC_SHOP_EXCHANGE instance)
            {
            	byte[] buffer = SerializeToBytes(instance);
            	pb.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            	stream.Write(buffer, 0, buffer.Length);
            }
          #endregion
          #endregion
          
          
        }

    #endregion
    #region ProtobufPacket.GC_MSDK_QQSVIP_UPDATE

    /// <summary>
    /// Shop-QQMSDK
    /// 更新QQSVIP信息
    /// </summary>

    [global::System.Serializable]
    public class GC_MSDK_QQSVIP_UPDATE  {
          
          #region Standard Message Methods
          #region has_xx_xx property
              	/// <summary>
              	/// QQSVIP结束时间戳
              	/// </summary>
              	private bool m_isHave_QQSVipEndTime;
              	/// <summary>
              	/// Backing value for the end time. Serialize always writes it, so an unset instance
              	/// sends 0.
              	/// </summary>
              	private int m_QQSVipEndTime = default(int);
              	
              	/// <summary>
              	/// Only callers can consult this flag; Serialize does not.
              	/// </summary>
              	public bool has_QQSVipEndTime
              	{
              		get {
              			return m_isHave_QQSVipEndTime;
              		}
              	}
              	/// <summary>
              	/// QQSVIP结束时间戳
              	/// </summary>
              	public int QQSVipEndTime
              	{
              		get { return m_QQSVipEndTime; }
              		set { 
              		m_QQSVipEndTime = value;
              		m_isHave_QQSVipEndTime = true;
              		}
              	}
              	
              #endregion

              #region static methods
              /// <summary>
              /// Parses to end of stream. An empty stream leaves QQSVipEndTime at 0 and
              /// has_QQSVipEndTime false.
              /// </summary>
              public static ProtobufPacket.GC_MSDK_QQSVIP_UPDATE Deserialize(global::System.IO.Stream stream){
              	 ProtobufPacket.GC_MSDK_QQSVIP_UPDATE instance = new ProtobufPacket.GC_MSDK_QQSVIP_UPDATE();
              	  Deserialize(stream, instance);
            	return instance;
              }
              
              public static ProtobufPacket.GC_MSDK_QQSVIP_UPDATE DeserializeLengthDelimited(global::System.IO.Stream stream)
              {
              	 ProtobufPacket.GC_MSDK_QQSVIP_UPDATE instance = new ProtobufPacket.GC_MSDK_QQSVIP_UPDATE();
            	DeserializeLengthDelimited(stream, instance);
            	return instance;
              }
              public static ProtobufPacket.GC_MSDK_QQSVIP_UPDATE DeserializeLength(global::System.IO.Stream stream, int length)
              {
              	 ProtobufPacket.GC_MSDK_QQSVIP_UPDATE instance = new ProtobufPacket.GC_MSDK_QQSVIP_UPDATE();
              	DeserializeLength(stream, length, instance);
            	return instance;
              }

              public static ProtobufPacket.GC_MSDK_QQSVIP_UPDATE Deserialize(byte[] buffer)
              {
            	ProtobufPacket.GC_MSDK_QQSVIP_UPDATE instance = new ProtobufPacket.GC_MSDK_QQSVIP_UPDATE();
            	using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
            	Deserialize(ms, instance);
            	return instance;
              }
              
              public static ProtobufPacket.GC_MSDK_QQSVIP_UPDATE Deserialize(byte[] buffer, ProtobufPacket.GC_MSDK_QQSVIP_UPDATE instance) 
              {
                using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
            	Deserialize(ms, instance);
            	return instance;
              }

              /// <summary>
              /// Only field 1 is recognised; anything else is skipped by wire type.
              /// </summary>
              public static ProtobufPacket.GC_MSDK_QQSVIP_UPDATE Deserialize(global::System.IO.Stream stream, ProtobufPacket.GC_MSDK_QQSVIP_UPDATE instance)
              {
            while (true)
            {
            	int keyByte = stream.ReadByte();
            	if (keyByte == -1)
                	break;
                switch (keyByte)
                {
                	// Key 8 is field 1, varint.
                	case 8:
                	  // The value is truncated to 32 bits, so a sender encoding 2147483648
                	  // produces -2147483648 here.
                	  instance.QQSVipEndTime = (int)pb.ProtocolParser.ReadUInt64(stream);
                    continue;
                }
                
                
                  pb.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				  uint field = key.Field;
				  if (field == 0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
					
				  pb.ProtocolParser.SkipKey(stream, key);
            }

            return instance;
            	
              }
        	
              /// <summary>
              /// Length-prefixed reader. If a key byte is missing inside the bound, ReadByte
              /// returns -1 and EndOfStreamException is thrown.
              /// </summary>
              public static ProtobufPacket.GC_MSDK_QQSVIP_UPDATE DeserializeLengthDelimited(global::System.IO.Stream stream, ProtobufPacket.GC_MSDK_QQSVIP_UPDATE instance)
              {
            	long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            	limit += stream.Position;
            	while (true)
                {
                	if(stream.Position >= limit)
                	{
                		if(stream.Position == limit)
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
                	    instance.QQSVipEndTime = (int)pb.ProtocolParser.ReadUInt64(stream);
                	  continue;
                	}
                
                
                  pb.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				  uint field = key.Field;
				  if (field == 0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
					
				  global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            	}
            	return instance;
            }
            
            /// <summary>
            /// Caller-sized reader that stops exactly at Position plus length.
            /// </summary>
            public static ProtobufPacket.GC_MSDK_QQSVIP_UPDATE DeserializeLength(global::System.IO.Stream stream, int length, ProtobufPacket.GC_MSDK_QQSVIP_UPDATE instance)
            {
                long limit = stream.Position + length;
                while (true)
                {
                	if(stream.Position >= limit)
                	{
                		if(stream.Position == limit)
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
                	    instance.QQSVipEndTime = (int)pb.ProtocolParser.ReadUInt64(stream);
                	  continue;
                	}
                
                
                   pb.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				   uint field = key.Field;
				   if (field == 0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
					
				   pb.ProtocolParser.SkipKey(stream, key);
            	}
            	return instance;
            }
            
            /// <summary>
            /// Always writes two parts: key 8 and the varint value. For example, 1 gives 08 01,
            /// while a negative value takes ten bytes after the key.
            /// </summary>
            public static void Serialize(global::System.IO.Stream stream, ProtobufPacket.GC_MSDK_QQSVIP_UPDATE instance)
            {
            	
            	stream.WriteByte((byte)8);
                pb.ProtocolParser.WriteUInt64(stream, (ulong)instance.QQSVipEndTime);
            }
            
            public static byte[] SerializeToBytes(ProtobufPacket.GC_MSDK_QQSVIP_UPDATE instance)
            {
            	using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
            	{
            	   Serialize(ms, instance);
            		return ms.ToArray();
            	}
            }
            
            
            /// <summary>
            /// Writes the length prefix and then the body; for value 1, the stream receives 02 08
            /// 01.
            /// </summary>
            public static void SerializeLengthDelimited(global::System.IO.Stream stream, ProtobufPacket.GC_MSDK_QQSVIP_UPDATE instance)
            {
            	byte[] buffer = SerializeToBytes(instance);
            	pb.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            	stream.Write(buffer, 0, buffer.Length);
            }
          #endregion
          #endregion
          
          
        }

    #endregion
  #endregion
  
}

#endregion Designer generated code
