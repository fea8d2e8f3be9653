/*
 * Applies the trait skill award to hero data, then fires OnTraitSkillAward if subscribed. Both
 * steps need the pool and the hero data to exist.
 */
using ProtobufPacket;
using UnityEngine;

public class GC_HERO_TRAIT_SKILL_AWARD_Handler
{
	public static void ReceivePacket(GC_HERO_TRAIT_SKILL_AWARD packet)
	{
		if (GameManager.PlayerDataPool != null && GameManager.PlayerDataPool.PlayerHeroData != null)
		{
			GameManager.PlayerDataPool.PlayerHeroData.HandlePacket(packet);
			if (UIDelegate.OnTraitSkillAward != null)
			{
				UIDelegate.OnTraitSkillAward();
			}
		}
	}
}
