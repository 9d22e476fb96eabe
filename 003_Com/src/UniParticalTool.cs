/*
 * Plays a UniSWF movie clip as a simple effect. SetClip loads the clip and deactivates the object,
 * and activating the object restarts the clip from frame 1.
 */
using UnityEngine;
using pumpkin.swf;

/// <summary>
/// 通过UniSWF 快速创建特定性能特效
/// </summary>
public class UniParticalTool : MonoBehaviour
{

    public MovieClipBehaviour uniswfClip;

    /// <summary>
    /// 设置特效，loop为true时，进行播放
    /// </summary>
    /// <param name="_swf"></param>
    public void SetClip( string _swf ,Vector2 _drawScale)
    {
        // This overload always loops before it applies the draw scale.
        SetClip( _swf, true );
        uniswfClip.drawScale = _drawScale;
    }

    public void SetClip(string _swf,bool _isLoop = true)
    {
        uniswfClip.loadMovieClip(_swf);
        uniswfClip.movieClip.looping = _isLoop;
        uniswfClip.loop = _isLoop;
        // The object is left inactive so playback starts from OnEnable when the caller activates
        // it.
        gameObject.SetActive( false );
    }

    public void OnEnable()
    {
        uniswfClip.enabled = true;
        uniswfClip.movieClip.gotoAndPlay( 1 );
    }

    public void OnDisable()
    {
        uniswfClip.movieClip.gotoAndStop( 1 );
    }
}
