// Stand-in for the Unity engine (see README.md): the engine's own loop, which Unity runs and these
// machines lack. The host (the example, the tests) starts a scene, runs frames, presses keys and
// buttons and reports contacts through it; it writes the log, one line for each thing Unity would
// show or play, with the game time.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public static class Engine
    {
        const BindingFlags Methods = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
        // Timers are due within this much, so that float seconds summed frame by frame meet them.
        const double Slack = 1e-6;

        // The running scene's objects, in the order they joined it.
        internal static List<GameObject> scene = new List<GameObject>();
        internal static HashSet<string> down = new HashSet<string>();
        static HashSet<string> pressed = new HashSet<string>();
        static List<(double due, MonoBehaviour script, MethodInfo method)> invokes =
            new List<(double, MonoBehaviour, MethodInfo)>();
        static List<(double due, GameObject target)> destroys = new List<(double, GameObject)>();
        // Game time: the sum of the frames' scaled seconds.
        static double time;

        public static void NewScene()
        {
            scene.Clear();
            invokes.Clear();
            destroys.Clear();
            pressed.Clear();
        }

        /// <summary>
        /// An object that Instantiate can clone and that never runs itself.
        /// </summary>
        public static GameObject Prefab(string name) => new GameObject(name, false);

        /// <summary>
        /// Presses a key for the next frame only.
        /// </summary>
        public static void Press(KeyCode key)
        {
            pressed.Add(key.ToString());
        }

        /// <summary>
        /// Presses a button, such as "Fire1", for the next frame only.
        /// </summary>
        public static void Press(string button)
        {
            pressed.Add(button);
        }

        /// <summary>
        /// Runs one frame: Start of the scripts not yet started, Update of every script, then the
        /// Invoke calls and the destroys that have come due.
        /// </summary>
        public static void Frame(float seconds)
        {
            Time.deltaTime = seconds * Time.timeScale;
            time += Time.deltaTime;
            down = pressed;
            pressed = new HashSet<string>();
            foreach (MonoBehaviour script in Scripts().Where(s => !s.started))
            {
                script.started = true;
                Call(script, "Start");
            }
            foreach (MonoBehaviour script in Scripts().Where(s => s.started))
            {
                Call(script, "Update");
            }
            foreach (var call in invokes.Where(i => i.due <= time + Slack).OrderBy(i => i.due).ToList())
            {
                invokes.Remove(call);
                call.method.Invoke(call.script, BindingFlags.DoNotWrapExceptions, null, null, null);
            }
            DestroyDue();
            down.Clear();
        }

        /// <summary>
        /// Reports a contact, as the physics would: OnCollisionEnter of each script of each side.
        /// </summary>
        public static void Contact(GameObject a, GameObject b)
        {
            if (scene.Contains(a) && scene.Contains(b))
            {
                Touch(a, b);
                Touch(b, a);
                DestroyDue();
            }
        }

        static void Touch(GameObject self, GameObject other)
        {
            foreach (MonoBehaviour script in self.components.OfType<MonoBehaviour>().ToList())
            {
                Call(script, "OnCollisionEnter", new Collision(other));
            }
        }

        static List<MonoBehaviour> Scripts() =>
            scene.SelectMany(o => o.components.OfType<MonoBehaviour>()).ToList();

        static void Call(MonoBehaviour script, string name, params object[] args)
        {
            script.GetType().GetMethod(name, Methods)
                ?.Invoke(script, BindingFlags.DoNotWrapExceptions, null, args, null);
        }

        internal static void Invoke(MonoBehaviour script, string methodName, float delay)
        {
            invokes.Add((time + delay, script, script.GetType().GetMethod(methodName, Methods)));
        }

        internal static void CancelInvoke(MonoBehaviour script)
        {
            invokes.RemoveAll(i => i.script == script);
        }

        internal static void Destroy(GameObject target, float delay)
        {
            destroys.Add((time + delay, target));
        }

        static void DestroyDue()
        {
            foreach ((double due, GameObject target) in destroys.Where(d => d.due <= time + Slack).ToList())
            {
                destroys.Remove((due, target));
                if (scene.Remove(target))
                {
                    invokes.RemoveAll(i => i.script.gameObject == target);
                    Log(target.name + " destroyed");
                }
            }
        }

        internal static void Log(string what)
        {
            Console.WriteLine($"{time,7:0.00} s  {what}");
        }
    }
}
