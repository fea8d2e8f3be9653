namespace SoundClipPools
{
    public class SoundClipParam
    {
        // Called with the sound's id when the sound starts.
        public delegate void OnSoundEffectPlay(int nSoundId);
    }
}
