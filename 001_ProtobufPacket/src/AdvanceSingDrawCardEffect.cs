/*
 * Switches a star effect between its idle looping animation and a rarity-specific colour
 * animation, and shows the activation object when the colour animation plays.
 */
using UnityEngine;

public class AdvanceSingDrawCardEffect : MonoBehaviour 
{
    public GameObject _jiHuoObj;
    public Animation _anim;
    private string _INIT_ANIMATION_NAME = "e_chouka_bianse_loop";
    /// <summary>
    /// 卡面级别对应的动画 调error1 加入空动画避免报错
    /// </summary>
    public string[] SlowMotionAnimArray = new string[] { string.Empty, "e_chouka_bianse_lan", "e_chouka_bianse_lan", "e_chouka_bianse_zi", "e_chouka_bianse_cheng" };
    
    /// <summary>
    /// 播放觉醒特效
    /// </summary>
    /// <param name="rare">觉醒品质 rare=1、2表示蓝卡，rare=3表示紫卡，rare=4表示觉醒卡</param>
    public void Play(int rare)
    {
        // Rarity indexes SlowMotionAnimArray directly, so with five entries only 0 to 4 play; e.g.
        // rare 3 plays the fourth name, and any other value returns with nothing changed.
        if (rare < 0 || rare >= SlowMotionAnimArray.Length)
        {
            return;
        }

        if (_anim != null)
        {
            string animName = SlowMotionAnimArray[rare];
            _anim.Play(animName);
        }
        if (_jiHuoObj != null)
        {
            _jiHuoObj.gameObject.SetActive(true);
        }
    }

    /// <summary>
    /// Hides the activation object and restarts the idle loop; the draw shows call it on a freshly
    /// spawned effect, before Play.
    /// </summary>
    public void Reset()
    {
        if (_jiHuoObj != null)
        {
            _jiHuoObj.SetActive(false);
        }
        if (_anim != null)
        {
            _anim.Play(_INIT_ANIMATION_NAME);
        }
    }
}
