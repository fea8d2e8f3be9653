/*
 * Stores the questionnaire id and link in the player data pool and refreshes the main UI's
 * questionnaire entry.
 */
using ProtobufPacket;

public class GC_QUESTIONNAIRE_Handler
{
    public static void ReceivePacket(GC_QUESTIONNAIRE packet)
    {
        if (GameManager.PlayerDataPool != null)
        {
            int id = PlayerPreferenceData.LastQuestionnareId;
            // Raises the red point only when the id differs from the one saved in preferences. For
            // example, saved 5 and incoming 6 lights it, while 5 again leaves the flag as it was.
            if (id != packet.id)
            {
                GameManager.PlayerDataPool.QuestnaireRedPoint = true;
            }
            GameManager.PlayerDataPool.Questionnaire_Id = packet.id;
            GameManager.PlayerDataPool.Questionnaire_Url = packet.Url;

            if (null != MainUI.Ins)
            {
                MainUI.Ins.UpdateQuestionnaire();
            }
        }
    }
}
