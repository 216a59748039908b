// Stand-in for QFramework's QMonoSingleton<T>: finds T in the scene or makes a kept GameObject with it; Instance is assignable.
using UnityEngine;

namespace QFramework
{
    public abstract class QMonoSingleton<T> : MonoBehaviour where T : QMonoSingleton<T>
    {
        static T instance;

        public static T Instance
        {
            get
            {
                if (instance == null)
                    instance = FindObjectOfType<T>();
                if (instance == null)
                {
                    GameObject obj = new GameObject(typeof(T).Name);
                    DontDestroyOnLoad(obj);
                    instance = obj.AddComponent<T>();
                }
                return instance;
            }
            protected set { instance = value; }
        }
    }
}
