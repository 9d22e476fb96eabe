/*
 * Loads skill sound clips from the "SkillAudios" resource folder into a reference-counted cache
 * keyed by name, plays cached clips as one-shots, and swaps a single background track loaded from
 * "Audios". Each LoadAudioResource call adds a reference that a matching UnloadAudioResource
 * releases, and the clip is unloaded once its count reaches zero. UnloadAllClips drops every
 * cached clip regardless of counts. The audioEnable flag gates one-shot playback and pauses or
 * resumes the background source, mirroring the state into NGUITools.BGMActive.
 */
using UnityEngine;
using System.Collections.Generic;

namespace Battle
{
    public class ClipCell
    {
        public AudioClip clip;
        /// <summary>
        /// Number of outstanding loads of this clip; it starts at 1 because a cell is only created
        /// on the first successful load.
        /// </summary>
        public int refrenceCount;


        public ClipCell(AudioClip clip_)
        {
            clip = clip_;
            refrenceCount = 1;
        }
    }

    public class AudioManager : MonoBehaviour
    {
        /// <summary>
        /// Searches the scene for the object tagged "AudioManager" on every access instead of
        /// keeping a reference.
        /// </summary>
        public static AudioManager instance
        {
            get
            {
                return GameObject
                    .FindGameObjectWithTag("AudioManager")
                    .GetComponent<AudioManager>();
            }
        }

        public AudioSource mainaudioSource;

        /// <summary>
        /// Keyed by the name given to LoadAudioResource, not by the full resource path.
        /// </summary>
        private Dictionary<string, ClipCell> resources = new Dictionary<string, ClipCell>();

        /// <summary>
        /// PlayBackgroud compares against this to choose between restarting and swapping the track.
        /// </summary>
        public string activePlayingBackgroundName = "ui";

        private bool m_AudioEnable = true;
        public bool audioEnable
        {
            get { return m_AudioEnable; }
            set
            {
                m_AudioEnable = value;
                if (m_AudioEnable)
                {
                    NGUITools.BGMActive = 1f;
                    mainaudioSource.Play();
                }
                else
                {
                    NGUITools.BGMActive = 0f;
                    mainaudioSource.Pause();
                }
            }
        }

        public void UnloadAllClips()
        {
            foreach (KeyValuePair<string, ClipCell> kv in resources)
            {
                Resources.UnloadAsset(kv.Value.clip);
            }

            resources.Clear();
        }

        public void LoadAudioResource(string name)
        {
            if (!resources.ContainsKey(name))
            {
                AudioClip audioclip = Resources.Load<AudioClip>("SkillAudios/" + name);
                if (audioclip == null)
                {
                    Debug.LogError("Skill Audio " + name + " don't exits!");
                    return;
                }
                // A failed load stores nothing, so a later UnloadAudioResource for that name does
                // nothing.
                resources[name] = new ClipCell(audioclip);
            }
            else
            {
                // Loading "hit" twice gives a count of 2; the first unload drops it to 1 and keeps
                // the clip.
                resources[name].refrenceCount++;
            }
        }

        public void UnloadAudioResource(string name)
        {
            if (resources.ContainsKey(name))
            {
                ClipCell cell = resources[name];
                cell.refrenceCount--;
                if (cell.refrenceCount <= 0)
                {
                    Resources.UnloadAsset(cell.clip);
                    resources.Remove(name);
                }
            }
        }

        public void Play(string audioName)
        {
            if (m_AudioEnable && resources.ContainsKey(audioName))
            {
                // Names that were never loaded are ignored silently.
                AudioSource.PlayClipAtPoint(resources[audioName].clip, Vector3.zero);
            }
        }

        public void PlayBackgroud(string audioName)
        {
            if (audioName == activePlayingBackgroundName)
            {
                // The same name restarts the current clip from the start without reloading it.
                mainaudioSource.time = 0;
            }
            else
            {
                // The previous clip is kept so it can be unloaded after the new one is assigned.
                AudioClip last = this.mainaudioSource.clip;

                this.mainaudioSource.clip = Resources.Load<AudioClip>("Audios/" + audioName);
                activePlayingBackgroundName = audioName;
                UnityEngine.Resources.UnloadAsset(last);

                // When audio is disabled the clip is swapped but not started; enabling audioEnable
                // later calls Play.
                if (m_AudioEnable)
                {
                    mainaudioSource.Play();
                }
            }
        }
    }
}
