// Stand-in for the Unity engine.
using System.Linq;
using static System.Reflection.BindingFlags;

namespace UnityEngine
{
    public class MonoBehaviour
    {
        public object[] components;

        public T GetComponent<T>()
        {
            return components.OfType<T>().FirstOrDefault();
        }

        /// <summary>
        /// Calls only this object's own method, whereas Unity's SendMessage reaches every script on
        /// the GameObject.
        /// </summary>
        public void SendMessage(string methodName, params object[] value)
        {
            GetType().GetMethod(methodName, Instance | Public | NonPublic)?.Invoke(this, value);
        }
    }

    public class Collider
    {
        public bool enabled = true;
    }

    public class Collision
    {
    }
}
