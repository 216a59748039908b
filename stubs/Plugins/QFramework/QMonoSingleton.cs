// Stand-in for QFramework's QMonoSingleton<T>: finds T in the scene or makes a kept GameObject with it; Instance is assignable.
using UnityEngine;

namespace QFramework
{
    public abstract class QMonoSingleton<T> : MonoBehaviour where T : QMonoSingleton<T>
    {
        protected static T mInstance;

        public static T Instance
        {
            get
            {
                if (mInstance == null)
                {
                    mInstance = Object.FindObjectOfType<T>();
                    if (mInstance == null)
                    {
                        GameObject obj = new GameObject(typeof(T).Name);
                        Object.DontDestroyOnLoad(obj);
                        mInstance = obj.AddComponent<T>();
                    }
                }
                return mInstance;
            }
            protected set
            {
                mInstance = value;
            }
        }
    }
}
