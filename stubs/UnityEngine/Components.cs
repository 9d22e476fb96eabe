// Stand-in for the Unity engine: camera, renderer, animation, audio and collider components (state only, no drawing or sound).
namespace UnityEngine
{
    public class Camera : Behaviour
    {
        public float orthographicSize { get; set; } = 1f;
        public Rect rect { get; set; } = new Rect(0f, 0f, 1f, 1f);

        // The first enabled camera on an active object tagged "MainCamera".
        public static Camera main
        {
            get
            {
                foreach (GameObject go in Engine.AllActive())
                {
                    if (go.tag != "MainCamera")
                        continue;
                    Camera camera = go.GetComponent<Camera>();
                    if (camera != null && camera.enabled)
                        return camera;
                }
                return null;
            }
        }

        /// <summary>
        /// Returns the world position unchanged in this stub, unlike Unity, which projects it to
        /// screen pixels.
        /// </summary>
        public Vector3 WorldToScreenPoint(Vector3 position)
        {
            return position;
        }
    }

    public class Renderer : Component
    {
        Material m_Material;

        public Material material
        {
            get
            {
                if (m_Material == null)
                    m_Material = new Material { name = name };
                return m_Material;
            }
            set { m_Material = value; }
        }
    }

    public class Animation : Behaviour
    {
        public bool Play() { return true; }
    }

    public class Animator : Behaviour
    {
        public void Play(string stateName) { }
    }

    public class AudioSource : Behaviour
    {
        public AudioClip clip { get; set; }
        public float time { get; set; }

        public void Play() { }
        public void Pause() { }

        public static void PlayClipAtPoint(AudioClip clip, Vector3 position) { }
    }

    public class Collider : Component
    {
        public bool enabled { get; set; } = true;
    }

    public class BoxCollider : Collider
    {
        public Vector3 center { get; set; }
        public Vector3 size { get; set; } = Vector3.one;
    }
}
