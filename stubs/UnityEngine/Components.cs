// Stand-in for the Unity engine (see README.md): the built-in components that src/ uses, as plain
// state. There is no physics, no art and no sound here: the log tells what would be seen or heard.
namespace UnityEngine
{
    public class Rigidbody : Component
    {
        public Vector3 velocity { get; set; }

        /// <summary>
        /// Adds to the velocity as one physics step (0.02 s) of that force would, for a mass of 1.
        /// </summary>
        public void AddForce(Vector3 force)
        {
            velocity = velocity + force * 0.02f;
        }
    }

    public class Collision
    {
        internal Collision(GameObject other)
        {
            gameObject = other;
        }

        public GameObject gameObject { get; }
    }

    public class Animation : Component
    {
        string playing;

        /// <summary>
        /// The clip plays until another starts; playing the clip that already plays restarts nothing.
        /// </summary>
        public void Play(string animation)
        {
            if (playing != animation)
            {
                playing = animation;
                Engine.Log(gameObject.name + " plays " + animation);
            }
        }

        public bool IsPlaying(string name) => playing == name;
    }

    public class AudioSource : Component
    {
        public bool isPlaying { get; private set; }

        public void Play()
        {
            isPlaying = true;
            Engine.Log(gameObject.name + " sounds");
        }
    }

    public class Renderer : Component
    {
        public bool enabled { get; set; }
        public Material sharedMaterial { get; set; }
    }

    public class Material : Object
    {
    }
}
