// Stand-in for QFramework's QSingleton<T>: a plain singleton made through T's non-public parameterless constructor.
using System;
using System.Reflection;
using System.Runtime.ExceptionServices;

namespace QFramework
{
    public abstract class QSingleton<T> where T : QSingleton<T>
    {
        protected static T mInstance;
        static readonly object mLock = new object();

        protected QSingleton()
        {
        }

        public static T Instance
        {
            get
            {
                lock (mLock)
                {
                    if (mInstance == null)
                        mInstance = Create();
                }
                return mInstance;
            }
        }

        static T Create()
        {
            ConstructorInfo ctor = typeof(T).GetConstructor(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public,
                null, Type.EmptyTypes, null);
            if (ctor == null)
                throw new Exception("Non-Public Constructor() not found! in " + typeof(T));
            try
            {
                return (T)ctor.Invoke(null);
            }
            catch (TargetInvocationException e) when (e.InnerException != null)
            {
                ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                throw;
            }
        }
    }
}
