using System;
using System.Collections.Generic;

namespace TordeRel
{
    /// <summary>
    /// While a lock is held, behaviours that wake wait; releasing the last lock initializes them in
    /// the order they woke. Locks nest.
    /// </summary>
    public static class Initializer
    {
        private static int locks;
        private static readonly List<InitializationBehaviour> waiting = new List<InitializationBehaviour>();

        public static IDisposable Lock()
        {
            locks++;
            return new Release();
        }

        internal static void Initialize(InitializationBehaviour behaviour)
        {
            if (locks > 0)
            {
                waiting.Add(behaviour);
            }
            else
            {
                behaviour.Initialize();
            }
        }

        private class Release : IDisposable
        {
            public void Dispose()
            {
                locks--;
                while (locks == 0 && waiting.Count > 0)
                {
                    var next = waiting[0];
                    waiting.RemoveAt(0);
                    next.Initialize();
                }
            }
        }
    }
}
