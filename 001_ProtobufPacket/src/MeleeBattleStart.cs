/*
 * Plays the opening presentation of a melee battle. Awake registers the singleton instance, Start
 * fills the blue and red sides from the cached start packet, and Update counts down mShowTime
 * seconds before IsFinish turns true.
 */
using UnityEngine;

public class MeleeBattleStart : UIControllerBase<MeleeBattleStart>
{
	[SerializeField]
	private MeleeBattleStartSide mBlue;
	[SerializeField]
	private MeleeBattleStartSide mRed;

	private bool   mIsStart;
	private bool   mIsFinish;
	private float  mTimer;
	[SerializeField]
	private float  mShowTime = 5;

	public bool IsFinish
	{
		get { return mIsFinish; }
	}

	void Awake()
	{
		UIControllerBase<MeleeBattleStart>.SetInstance(this);
	}

	// Use this for initialization
	void Start ()
	{
		Setup(GameManager.PlayerDataPool.MeleeGeneric.CachedPacket);
	}

	public void Setup(ProtobufPacket.GC_MELEE_BATTLESTART packet)
	{
		// The flags and timer are reset before the null check, so the countdown runs even when
		// there is no packet to show.
		mIsStart = true;
		mIsFinish = false;
		mTimer = mShowTime;

		if (packet == null)
		{
			return;
		}
		mBlue.Init (packet.BlueSide);
		mRed.Init (packet.RedSide);
	}
	
	// Update is called once per frame
	void Update ()
	{
		if(mIsStart) {
			mTimer -= Time.deltaTime;
			if(mTimer <=0) {
				mIsStart = false;
				mIsFinish = true;
			}
		}
	}
}
