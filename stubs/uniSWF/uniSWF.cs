// Stand-in for the uniSWF vector-animation renderer: clips keep their play state, nothing is drawn.
using System.Collections.Generic;
using UnityEngine;

namespace pumpkin.display
{
	public class DisplayObject
	{
		public Color colorTransform { get; set; }
	}

	public class DisplayObjectContainer : DisplayObject
	{
		private readonly List<DisplayObject> children = new List<DisplayObject>();

		public DisplayObject addChild(DisplayObject child)
		{
			children.Add(child);
			return child;
		}

		public void removeAllChildren()
		{
			children.Clear();
		}
	}

	public class Sprite : DisplayObjectContainer
	{
	}

	public class Stage : DisplayObjectContainer
	{
	}

	public class MovieClip : Sprite
	{
		public MovieClip()
		{
		}

		// symbolUri is "<file>.swf:<clip>"; there is no renderer to load it into.
		public MovieClip(string symbolUri)
		{
		}

		public bool looping { get; set; }
		public bool isPlaying { get; private set; }

		public void play()
		{
			isPlaying = true;
		}

		public void stop()
		{
			isPlaying = false;
		}

		public void gotoAndPlay(int frame)
		{
			isPlaying = true;
		}

		public void gotoAndStop(int frame)
		{
			isPlaying = false;
		}
	}
}

namespace pumpkin.swf
{
	using pumpkin.display;

	public class MovieClipBehaviour : MonoBehaviour
	{
		private readonly Stage _stage = new Stage();
		private MovieClip _movieClip = new MovieClip();

		public MovieClip movieClip { get { return _movieClip; } }
		public Stage stage { get { return _stage; } }
		public Vector2 drawScale { get; set; }
		public bool loop { get; set; }

		public void loadMovieClip(string symbolUri)
		{
			_stage.removeAllChildren();
			_movieClip = new MovieClip(symbolUri);
			_stage.addChild(_movieClip);
		}
	}
}
