/*
 * Plays sound clips loaded by Resources path through one AudioSource added to the owner; a path
 * that loads no AudioClip plays nothing.
 */
using UnityEngine;

namespace PAD.Core.Audio
{
    public class AudioManager
    {
        private readonly AudioSource m_Source;

        public AudioManager(GameObject owner)
        {
            m_Source = owner.AddComponent<AudioSource>();
        }

        public void PlaySound(string path)
        {
            AudioClip clip = Resources.Load(path) as AudioClip;
            if (clip != null)
            {
                m_Source.PlayOneShot(clip);
            }
        }
    }
}
