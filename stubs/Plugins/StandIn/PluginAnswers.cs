// Stand-in helper with no counterpart in the real plug-ins: a kept object that delivers the SDK stand-ins' answers on a later frame, as native callbacks reach Unity after the call has returned; it also holds the stand-ins' per-world state.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace PluginStandIns
{
    internal sealed class PluginAnswers : MonoBehaviour
    {
        static PluginAnswers current;

        readonly List<Action> pending = new List<Action>();

        // Tencent MSDK state of this world.
        internal Msdk.MsdkEvent msdkEvent;
        internal Msdk.LoginRet loginRecord;
        // The Android bridge's calls in this world.
        internal readonly List<string> yyMainCalls = new List<string>();

        internal static PluginAnswers Current
        {
            get
            {
                // The object goes with its world (EngineHost.Reset destroys it, and a destroyed object is null).
                if (current == null)
                {
                    GameObject obj = new GameObject("PluginAnswers");
                    DontDestroyOnLoad(obj);
                    current = obj.AddComponent<PluginAnswers>();
                }
                return current;
            }
        }

        // Runs the answer in the frame after the call (in this frame's Update pass when it has not yet come).
        internal static void Later(Action answer)
        {
            Current.pending.Add(answer);
        }

        // The answers waiting as this Update starts (not those they queue); if one throws, the rest stay for the next frame.
        void Update()
        {
            for (int n = pending.Count; n > 0; n--)
            {
                Action answer = pending[0];
                pending.RemoveAt(0);
                answer();
            }
        }
    }
}
