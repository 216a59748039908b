/*
 * Generic MonoBehaviour base whose Instance property lazily finds the one scene component of type
 * T and caches it.
 */
using JetBrains.Annotations;
using UnityEngine;

namespace Tellafen.FarlandSkies.LowPoly.Helpers
{
    public class Singleton<T> : MonoBehaviour where T : Component
    {
        /// <summary>
        /// Each closed generic type has its own cached slot.
        /// </summary>
        private static T _instance;

        [System.Diagnostics.CodeAnalysis.SuppressMessage("ReSharper", "InvertIf")]
        public static T Instance
        {
            get
            {
                if (_instance == null) {
                    var instances = FindObjectsOfType<T>();
                    // With zero or several matches only an error is logged and Instance stays
                    // null, so the search repeats on the next access.
                    if (instances.Length == 1) _instance = instances[0];
                    else if (instances.Length > 1) Debug.LogError(typeof(T) + ": There is more than 1 instance in the scene.");
                    else Debug.LogError(typeof(T) + ": Instance doesn't exist in the scene.");
                }

                return _instance;
            }
        }
    }
}
