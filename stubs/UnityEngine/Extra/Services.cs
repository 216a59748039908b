// Stand-in for Unity engine internals that the service stand-ins (UnityWebRequest, Social) need.
using System;
using System.Threading;

namespace UnityEngine
{
    public partial class AsyncOperation
    {
        // Marks the operation done from a background thread without raising `completed`;
        // UnityWebRequest raises it later on the game's thread (UnityWebRequest.Deliver).
        internal void MarkDone() { Volatile.Write(ref m_Done, true); }
        internal void RaiseCompleted() { Action<AsyncOperation> c = completed; if (c != null) c(this); }
    }
}
