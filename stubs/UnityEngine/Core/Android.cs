// Stand-in for Unity's Android Java bridge: a call to a Java class is handed to the stand-in C# class of the same full name.
using System;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public partial class AndroidJavaObject : IDisposable
    {
        protected readonly Type target;
        /// <summary>
        /// Arguments are ignored and no Java object is made: the name is looked up as a C# type,
        /// unlike Unity, which constructs a Java instance.
        /// </summary>
        public AndroidJavaObject(string className, params object[] args) { target = Find(className); }
        static Type Find(string className)
        {
            foreach (Assembly a in AppDomain.CurrentDomain.GetAssemblies())
            {
                Type t = a.GetType(className);
                if (t != null) return t;
            }
            throw new AndroidJavaException("java.lang.ClassNotFoundException: " + className);
        }
        MethodInfo Method(string name, object[] args)
        {
            MethodInfo m = target.GetMethods(BindingFlags.Public | BindingFlags.Static).FirstOrDefault(x => x.Name == name && x.GetParameters().Length == args.Length);
            if (m == null) throw new AndroidJavaException("java.lang.NoSuchMethodError: " + name);
            return m;
        }
        public void CallStatic(string methodName, params object[] args) { Method(methodName, args).Invoke(null, args); }
        public T CallStatic<T>(string methodName, params object[] args) { return (T)Method(methodName, args).Invoke(null, args); }
        public void Dispose() { }
    }
    public partial class AndroidJavaClass : AndroidJavaObject
    {
        public AndroidJavaClass(string className) : base(className) { }
    }
    public partial class AndroidJavaException : Exception { public AndroidJavaException(string message) : base(message) { } }
}
