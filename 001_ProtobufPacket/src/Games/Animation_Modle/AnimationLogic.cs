/*
 * InitAnimInfo finds the legacy Animation under a body, adding one when there is none; until then
 * the calls do nothing or return false. Clips are looked up by the decimal text of the action id.
 * One speed is kept and applied to every state when set and to the played clip on each Play.
 */
using UnityEngine;

namespace Games.Animation_Modle
{
    /// <summary>
    /// Plays a character's actions on the legacy Animation of its body model. An action id names
    /// its clip (the clip is added under the id's number); the speed applies to every clip.
    /// </summary>
    public class AnimationLogic : MonoBehaviour
    {
        private Animation m_Animation = null;
        private string m_CommonAnimPath = string.Empty;
        private string m_SpecificAnimPath = string.Empty;
        private float m_Speed = 1.0f;

        public Animation Animation
        {
            get { return m_Animation; }
        }

        public float Speed
        {
            get { return m_Speed; }
            set
            {
                m_Speed = value;
                if (m_Animation == null)
                {
                    return;
                }
                // Pushes the speed to every state the component now holds; Play sets it again for
                // its own clip.
                foreach (AnimationState state in m_Animation)
                {
                    state.speed = m_Speed;
                }
            }
        }

        public void InitAnimInfo(GameObject body, string commonAnimPath, string specificAnimPath)
        {
            m_CommonAnimPath = commonAnimPath;
            m_SpecificAnimPath = specificAnimPath;
            // Searches the body and its children, so a model whose Animation sits on a child is
            // found.
            m_Animation = body == null ? null : body.GetComponentInChildren<Animation>();
            if (m_Animation == null && body != null)
            {
                m_Animation = body.AddComponent<Animation>();
            }
            // Reapplies the kept speed, so a speed set before init reaches the new component's
            // clips.
            Speed = m_Speed;
        }

        public static string AnimName(int animId)
        {
            // Example: action 1001 looks up the clip named "1001".
            return animId.ToString();
        }

        public static bool CheckIsPlayingAnim(Animation anim, int animId)
        {
            return anim != null && anim.IsPlaying(AnimName(animId));
        }

        public void Play(int animId)
        {
            if (m_Animation == null)
            {
                return;
            }
            string name = AnimName(animId);
            // Play returns false when no clip has that name, and then no speed is set.
            if (m_Animation.Play(name))
            {
                m_Animation[name].speed = m_Speed;
            }
        }

        public bool IsPlaying(int animId)
        {
            return CheckIsPlayingAnim(m_Animation, animId);
        }

        public bool IsPlayingAny()
        {
            // True while any clip plays, whichever action it belongs to.
            return m_Animation != null && m_Animation.isPlaying;
        }

        public void Stop()
        {
            if (m_Animation != null)
            {
                m_Animation.Stop();
            }
        }
    }
}
