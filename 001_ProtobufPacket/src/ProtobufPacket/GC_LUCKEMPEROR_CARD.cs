/*
 * Holds card data as protobuf fields. Field 1 (cardList) and field 4 (cardScore) are repeated
 * integers, field 2 (RankList) is a repeated nested _LuckEmperorRankItem, and field 3 (MyRankPos)
 * is one optional integer. Each reader first replaces any null list with an empty one, then
 * appends every element it finds. So reading into an instance that already has items adds to them
 * and does not replace them. Lists use one key per element, and MyRankPos keeps the last value
 * seen. Serialize writes fields in number order, writes list elements whenever a list is not null,
 * and writes MyRankPos only if its presence flag is set.
 */
using System;
using System.Collections.Generic;
using System.IO;
using SilentOrbit.ProtocolBuffers;
using pb = global::SilentOrbit.ProtocolBuffers;
namespace ProtobufPacket
{ 
	[global::System.Serializable]
	public class GC_LUCKEMPEROR_CARD
	{
		/// <summary>
		/// The flag is set only by assigning cardList. Add calls, including those made while
		/// reading, leave it unchanged, and Serialize does not read it.
		/// </summary>
		private bool _cardList_isset;
		private void Setcard_list(bool value) { _cardList_isset = true; }
		/// <summary>
		/// Starts as an empty list, so the null checks in the readers only take effect after a
		/// caller assigns null.
		/// </summary>
		private List<int> _card_list = new List<int>();
	
		private bool _RankList_isset;
		private void SetRank_list(bool value) { _RankList_isset = true; }
		private List<_LuckEmperorRankItem> _Rank_list = new List<_LuckEmperorRankItem>();
	
		private bool _MyRankPos_isset;
		private void SetMyRankPos(bool value) { _MyRankPos_isset = true; }
		/// <summary>
		/// Defaults to 0 and is written only when _MyRankPos_isset is true.
		/// </summary>
		private int _MyRankPos = default(int);
	
		private bool _cardScore_isset;
		private void SetcardScore(bool value) { _cardScore_isset = true; }
		private List<int> _card_score = new List<int>();

		public static global::ProtobufPacket.GC_LUCKEMPEROR_CARD Deserialize(Stream stream)
		{
			var instance = new global::ProtobufPacket.GC_LUCKEMPEROR_CARD();
			Deserialize(stream, instance);
			return instance;
		}

		public static global::ProtobufPacket.GC_LUCKEMPEROR_CARD DeserializeLengthDelimited(Stream stream)
		{
			var instance = new global::ProtobufPacket.GC_LUCKEMPEROR_CARD();
			global::ProtobufPacket.GC_LUCKEMPEROR_CARD.DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static global::ProtobufPacket.GC_LUCKEMPEROR_CARD DeserializeLength(Stream stream, int length)
		{
			var instance = new global::ProtobufPacket.GC_LUCKEMPEROR_CARD();
			global::ProtobufPacket.GC_LUCKEMPEROR_CARD.DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static global::ProtobufPacket.GC_LUCKEMPEROR_CARD Deserialize(byte[] buffer)
		{
			var instance = new global::ProtobufPacket.GC_LUCKEMPEROR_CARD();
			using(var ms = new MemoryStream(buffer))
				global::ProtobufPacket.GC_LUCKEMPEROR_CARD.Deserialize(ms, instance);
			return instance;
		}

        public static global::ProtobufPacket.GC_LUCKEMPEROR_CARD Deserialize(byte[] buffer, global::ProtobufPacket.GC_LUCKEMPEROR_CARD instance)
        {
            using (var ms = new MemoryStream(buffer))
                global::ProtobufPacket.GC_LUCKEMPEROR_CARD.Deserialize(ms, instance);
            return instance;
        }
		
		/// <summary>
		/// Ends only at end of stream, so the stream must hold just this message.
		/// </summary>
		public static global::ProtobufPacket.GC_LUCKEMPEROR_CARD Deserialize(Stream stream, global::ProtobufPacket.GC_LUCKEMPEROR_CARD instance)
		{	
			// A null list is replaced through its setter, which also turns on its has_ flag. An
			// existing list is kept and appended to.
			if(instance.cardList== null)
				instance.cardList = new List<int>();
			
			if(instance.RankList== null)
				instance.RankList = new List<global::ProtobufPacket._LuckEmperorRankItem>();
			
			if(instance.cardScore== null)
				instance.cardScore = new List<int>();
			
			while (true)
			{
				int keyByte = stream.ReadByte();
				switch(keyByte)
				{
					case -1:
						return instance;

			// Key 8 is field 1 as a varint. Each occurrence adds one element, so three cards
			// arrive as three separate keys, in order.
			case 8:
						instance.cardList.Add((int) pb.ProtocolParser.ReadUInt64(stream));
						continue;

				
			 		// Key 18 is field 2 with wire type 2. The nested reader takes the length
			 		// prefix itself, so each item consumes exactly its own bytes.
			 		case 18:
            			instance.RankList.Add(_LuckEmperorRankItem.DeserializeLengthDelimited(stream));
                    	continue;
				
			// Key 24 is field 3 as a varint. A repeated occurrence overwrites the earlier value.
			case 24:
				instance.MyRankPos = (int)pb.ProtocolParser.ReadUInt64(stream); 
				continue;

			// Key 32 is field 4 as a varint, with one element per key, as in cardList.
			case 32:
						instance.cardScore.Add((int) pb.ProtocolParser.ReadUInt64(stream));
						continue;

			// Any other key is skipped, including these field numbers sent with a different wire
			// type.
			default:
                    pb.Key key = pb.ProtocolParser.ReadKey((byte)keyByte, stream);
                    if (key.Field == 0)
                        throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                    
					pb.ProtocolParser.SkipKey(stream, key);
                    continue;
                }
            }
		}
	
	
		public static global::ProtobufPacket.GC_LUCKEMPEROR_CARD DeserializeLengthDelimited(Stream stream, global::ProtobufPacket.GC_LUCKEMPEROR_CARD instance)
		{
			if(instance.cardList== null)
				instance.cardList = new List<int>();
			
			if(instance.RankList== null)
				instance.RankList = new List<global::ProtobufPacket._LuckEmperorRankItem>();
			
			if(instance.cardScore== null)
				instance.cardScore = new List<int>();
			
			// The limit is the prefix plus the position after the prefix. Nested RankList items
			// are bounded by their own prefixes, and the check below catches one that runs past
			// this message.
			long limit = pb.ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while(stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if(keyByte == -1)
					throw new System.IO.EndOfStreamException();

				switch(keyByte)
				{
			case 8:
						instance.cardList.Add((int) pb.ProtocolParser.ReadUInt64(stream));
						continue;

				
			 		case 18:
            			instance.RankList.Add(_LuckEmperorRankItem.DeserializeLengthDelimited(stream));
                    	continue;
				
			case 24:
				instance.MyRankPos = (int)pb.ProtocolParser.ReadUInt64(stream); 
				continue;

			case 32:
						instance.cardScore.Add((int) pb.ProtocolParser.ReadUInt64(stream));
						continue;

			default:
                    pb.Key key = pb.ProtocolParser.ReadKey((byte)keyByte, stream);
                    if (key.Field == 0)
                        throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");

					pb.ProtocolParser.SkipKey(stream, key);
                    continue;
                }
            }
			
			if(stream.Position != limit)
				throw new global::System.InvalidOperationException("Read past max limit");
		
			return instance;
		}

        public static global::ProtobufPacket.GC_LUCKEMPEROR_CARD DeserializeLength(Stream stream, int length, global::ProtobufPacket.GC_LUCKEMPEROR_CARD instance)
        {
			if(instance.cardList== null)
				instance.cardList = new List<int>();
			
			if(instance.RankList== null)
				instance.RankList = new List<global::ProtobufPacket._LuckEmperorRankItem>();
			
			if(instance.cardScore== null)
				instance.cardScore = new List<int>();
			
            // The caller's length replaces the prefix. A length of 0 returns the instance with
            // only its null lists replaced.
            long limit = stream.Position + length; 
			while(stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if(keyByte == -1)
					throw new System.IO.EndOfStreamException();

				switch(keyByte)
				{
			case 8:
						instance.cardList.Add((int) pb.ProtocolParser.ReadUInt64(stream));
						continue;

				
			 		case 18:
            			instance.RankList.Add(_LuckEmperorRankItem.DeserializeLengthDelimited(stream));
                    	continue;
				
			case 24:
				instance.MyRankPos = (int)pb.ProtocolParser.ReadUInt64(stream); 
				continue;

			case 32:
						instance.cardScore.Add((int) pb.ProtocolParser.ReadUInt64(stream));
						continue;

			default:
                    pb.Key key = pb.ProtocolParser.ReadKey((byte)keyByte, stream);
                    if (key.Field == 0)
                        throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                    
					pb.ProtocolParser.SkipKey(stream, key);
                    continue;
                }
            }
			
			if(stream.Position != limit)
				throw new global::System.InvalidOperationException("Read past max limit");
		
			return instance;
		}
	
	
		/// <summary>
		/// Writes fields in ascending number order. The readers dispatch on key bytes, so wire
		/// order does not matter when reading back.
		/// </summary>
		public static void Serialize(Stream stream, global::ProtobufPacket.GC_LUCKEMPEROR_CARD instance)
		{
			if(instance.cardList!= null)
			{
				// Each element gets its own key byte. A negative value costs ten bytes after the
				// key.
				foreach(int element in instance.cardList)
				{
					stream.WriteByte(8);
					pb.ProtocolParser.WriteUInt64(stream, (ulong) element);
				}
			}
			
			
			if(instance.RankList!= null)
			{
				foreach(_LuckEmperorRankItem element in instance.RankList)
				{	
					// The item is serialized into a scratch stream first because its length must
					// come before its bytes. For example, a 3-byte item is written as 18, 3, then
					// those 3 bytes.
					stream.WriteByte(18);
					using (var ms = new MemoryStream())
					{
						_LuckEmperorRankItem.Serialize(ms, element);
						uint msLen = (uint) ms.Length;
						pb.ProtocolParser.WriteUInt32(stream, msLen);
						// GetBuffer returns the stream's internal array, which can be longer than
						// the data, so only msLen bytes are copied.
						stream.Write(ms.GetBuffer(), 0, (int)msLen);
					}
				}
			}
			
            // An unset MyRankPos is left out, but one set to 0 is written.
            if (instance.has_MyRankPos)
			{
				stream.WriteByte(24);
				pb.ProtocolParser.WriteUInt64(stream, (ulong)instance.MyRankPos);
			}

			if(instance.cardScore!= null)
			{
				foreach(int element in instance.cardScore)
				{
					stream.WriteByte(32);
					pb.ProtocolParser.WriteUInt64(stream, (ulong) element);
				}
			}
		
		}
			
		public static byte[] SerializeToBytes(global::ProtobufPacket.GC_LUCKEMPEROR_CARD instance)
		{
			using (var ms = new MemoryStream())
			{
				global::ProtobufPacket.GC_LUCKEMPEROR_CARD.Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		/// <summary>
		/// The whole message is built in memory first so its size is known for the prefix.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, global::ProtobufPacket.GC_LUCKEMPEROR_CARD instance)
		{
			byte[] buffer = global::ProtobufPacket.GC_LUCKEMPEROR_CARD.SerializeToBytes(instance);
			pb.ProtocolParser.WriteUInt32(stream, ((uint) buffer.Length));
 			stream.Write(buffer, 0, buffer.Length);
		}
	

		/// <summary>
		/// Stays false after reading into a new instance, even when elements were read. That list
		/// is never null, so it is never reassigned.
		/// </summary>
		public bool has_cardList
		{
			get{ return _cardList_isset; }
		}
		
		public List<int> cardList
		{
			get { return _card_list; }
			set { _card_list = value; Setcard_list(true); }
		}

		
		public bool has_RankList
		{
			get{ return _RankList_isset; }
		}
		
		public List<global::ProtobufPacket._LuckEmperorRankItem> RankList
		{
			get { return _Rank_list; }
			set { _Rank_list = value; SetRank_list(true); }
		}

				
		public bool has_MyRankPos
		{
			get{ return _MyRankPos_isset; }
		}
		
		/// <summary>
		/// Any assignment, including one made while reading field 3, marks the value present.
		/// </summary>
		public int MyRankPos
		{
			get { return _MyRankPos; }
			set { _MyRankPos = value; SetMyRankPos(true); }
		}
		
		public bool has_cardScore
		{
			get{ return _cardScore_isset; }
		}
		
		public List<int> cardScore
		{
			get { return _card_score; }
			set { _card_score = value; SetcardScore(true); }
		}

	}
}
