/*
 * Default animation component. Every loader and playback call does nothing, LoadComplete and
 * IsPlay return true, and IsPlaying returns false, so subclasses override the calls they support.
 */
using UnityEngine;
using System.Collections.Generic;
using Battle;

public class FightingAnimation : MonoBehaviour, ILoader {

    public virtual bool LoadComplete()
    {
        return true;
    }

	public virtual void LoadResource(string resId,List<string> loginfors)
    {
    }
	
	public virtual void Play(string anim, bool transition = true)
    {
    }

    public virtual void Pause()
    {
    }

    public virtual void Continue()
    {
    }
	
	public virtual void UnloadResource()
    {
    }

    public virtual bool IsPlay()
    {
        return true;
    }

    public virtual bool IsPlaying(string anim)
    {
        return false;
    }

    public virtual void AddClip(string clip)
    {
    }

    /// <summary>
    /// Write-only; this base class discards the assigned color.
    /// </summary>
    public virtual Color colorMix
    {
        set
        {
        }
    }
}
