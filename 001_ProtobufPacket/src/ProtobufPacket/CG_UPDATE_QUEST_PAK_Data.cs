/*
 * Defines a nested enum holding one explicitly numbered quest parameter.
 */
namespace ProtobufPacket {

	public class CG_UPDATE_QUEST_PAK_Data
	{
		public enum PARAM_TYPE
		{
			QUEST_UPDATE_TYPE_OPEN_AWAKEN_COPY_DIALOG = 73,
		}
	}
}
