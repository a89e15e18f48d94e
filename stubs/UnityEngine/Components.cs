// Stand-in for the Unity engine (not the engine itself): the built-in components that the scripts
// switch on and off. They hold their state; nothing is drawn, played or simulated.
namespace UnityEngine
{
    public class SpriteRenderer : Behaviour
    {
        public Color color { get; set; } = new Color(1f, 1f, 1f, 1f);
    }

    public class ParticleSystem : Component
    {
        public bool isPlaying { get; private set; }

        public void Play()
        {
            isPlaying = true;
        }

        public void Stop()
        {
            isPlaying = false;
        }
    }

    public class Animator : Behaviour
    {
    }

    public class AudioSource : Behaviour
    {
        public bool isPlaying { get; private set; }

        public void Play()
        {
            isPlaying = true;
        }
    }

    /// <summary>
    /// A 2D collider; Host.Contact stands in for two of them meeting.
    /// </summary>
    public class Collider2D : Behaviour
    {
    }

    public class BoxCollider2D : Collider2D
    {
    }

    /// <summary>
    /// A 3D collider; Host.Contact stands in for two of them meeting.
    /// </summary>
    public class Collider : Behaviour
    {
    }
}

namespace UnityEngine.UI
{
    public class Text : Behaviour
    {
        public string text { get; set; } = "";
    }
}
