/*
 * Drives a hero's fighting animations through UniSWF movie clips. LoadResource must run first: it
 * loads the hero's SWF through ResourceManager and creates one MovieClip per given name. Play
 * shows one clip at a time on the MovieClipBehaviour stage and records it as the current clip,
 * which Pause, Continue and IsPlay then use. colorMix tints all loaded clips, and UnloadResource
 * empties the dictionary and the stage and releases the hero's SWF.
 */
using UnityEngine;
using pumpkin.swf;
using pumpkin.display;
using System.Collections.Generic;

[RequireComponent( typeof( MovieClipBehaviour ) )]
public class UniswfAnimation : FightingAnimation {

    MovieClipBehaviour uniSWFClip;

    string heroname;

    ResourceManager resourceManager;

    MovieClip nowClip;

    /// <summary>
    /// Clip name to clip, filled by InitClips from the names given to LoadResource.
    /// </summary>
    Dictionary<string, MovieClip> clips = new Dictionary<string, MovieClip>();

    public override void LoadResource( string _heroname , List<string> _clips)
    {
        heroname = _heroname;
        resourceManager = ResourceManager.GetInstance();
        resourceManager.LoadSwfHero( _heroname );
        uniSWFClip = GetComponent<MovieClipBehaviour>();
        clipnames = _clips;
        InitClips();
    }

    private List<string> clipnames;

    private void InitClips(){
        foreach (var item in clipnames) {
            // Each clip is addressed as "Heros/" + hero name + ".swf:" + clip name, so the loaded
            // SWF must contain a symbol with that name.
            MovieClip clip = new MovieClip( "Heros/" + heroname + ".swf:" + item );
            clips[item] = clip;
        }
    }

    /// <summary>
    /// The stage is cleared first so only the new clip is shown. A name that was not loaded makes
    /// the dictionary indexer throw KeyNotFoundException.
    /// </summary>
    public override void Play( string _ani, bool isLoop = true )
    {
        uniSWFClip.stage.removeAllChildren();
        MovieClip mc = clips[_ani];
        mc.looping = isLoop;
        uniSWFClip.stage.addChild( mc );
        mc.gotoAndPlay( 1 );
        nowClip = mc;
    }

    public override void Pause()
    {
        if ((nowClip != null) && ( nowClip.isPlaying )) {
            nowClip.stop();
        }
    }

    public override void Continue()
    {
        if ((nowClip != null)&&( !nowClip.isPlaying) ) {
            nowClip.play();
        }
    }

    public override void UnloadResource()
    {
        clips.Clear();
        if (uniSWFClip != null) {
            uniSWFClip.stage.removeAllChildren();
        }
        if (resourceManager != null) {
            resourceManager.UnloadSwfHero( heroname );
        }
    }

    public override bool IsPlay()
    {
        if (nowClip == null) {
            return false;
        }
        return nowClip.isPlaying;
    }

    /// <summary>
    /// This is true only when the named clip is the current one and is playing; an unknown name
    /// throws, as it does in Play.
    /// </summary>
    public override bool IsPlaying( string ani )
    {
        MovieClip mc = clips[ani];
        if (mc != nowClip) {
            return false;
        }
        return mc.isPlaying;
    }

    /// <summary>
    /// The setter gives the same colour transform to every loaded clip, not only the current one.
    /// </summary>
    public override Color colorMix
    {
        set
        {
            var values = clips.Values;
            foreach (var item in values) {
                item.colorTransform = value;
            }
        }
    }
}
