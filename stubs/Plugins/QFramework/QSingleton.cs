// Stand-in for QFramework's QSingleton<T>: a plain singleton made through T's parameterless constructor (private, or the implicit one).
using System;
using System.Reflection;

namespace QFramework
{
    public abstract class QSingleton<T> where T : QSingleton<T>
    {
        static T instance;

        public static T Instance
        {
            get
            {
                if (instance == null)
                    instance = (T)Activator.CreateInstance(typeof(T),
                        BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DoNotWrapExceptions, null, null, null);
                return instance;
            }
        }
    }
}
