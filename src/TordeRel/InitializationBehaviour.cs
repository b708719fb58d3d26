using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace TordeRel
{
    /// <summary>
    /// Initializes itself on Awake, or once the last Initializer lock is released, by running AwakeEx;
    /// then hears of its services' changes through OnServiceChanged.
    /// </summary>
    public abstract class InitializationBehaviour : MonoBehaviour
    {
        // Stands for every service at once: all count as changed after initializing and on enable.
        private static readonly object allServices = new object();

        private bool initializing;
        private bool initialized;
        private object changedService;
        private readonly List<InitializationBehaviour> askers = new List<InitializationBehaviour>();

        protected virtual void Awake()
        {
            Initializer.Initialize(this);
        }

        protected virtual IEnumerable AwakeEx()
        {
            yield break;
        }

        internal void Initialize()
        {
            if (initializing)
            {
                return;
            }
            initializing = true;
            foreach (object step in AwakeEx())
            {
            }
            initialized = true;
            if (isActiveAndEnabled)
            {
                ServiceChanged(allServices);
            }
        }

        private void OnEnable()
        {
            if (initialized)
            {
                ServiceChanged(allServices);
            }
        }

        private void OnDisable()
        {
            OnDisableEx();
        }

        protected virtual void OnDisableEx()
        {
        }

        protected virtual void OnServiceChanged()
        {
        }

        /// <summary>
        /// Inside OnServiceChanged, tells whether the given service is one that changed.
        /// </summary>
        protected bool HasChanged(object service)
        {
            return changedService == allServices || changedService == service;
        }

        /// <summary>
        /// Tells those that asked for this service that it changed.
        /// </summary>
        protected void ReportChanged()
        {
            foreach (var asker in askers.ToArray())
            {
                if (asker.initialized && asker.isActiveAndEnabled)
                {
                    asker.ServiceChanged(this);
                }
            }
        }

        private void ServiceChanged(object service)
        {
            var before = changedService;
            changedService = service;
            OnServiceChanged();
            changedService = before;
        }

        /// <summary>
        /// Finds the first T other than this on this object or up its parents, with the given
        /// InjectName if one is given. Running the result initializes that service first.
        /// </summary>
        protected IEnumerable GetService<T>(out T service, string name = null)
        {
            service = default(T);
            for (var parent = transform; parent != null && service == null; parent = parent.parent)
            {
                foreach (var candidate in parent.gameObject.GetComponents<T>())
                {
                    var named = candidate as IServiceName;
                    if (!ReferenceEquals(candidate, this) && (string.IsNullOrEmpty(name) || (named != null && named.InjectName == name)))
                    {
                        service = candidate;
                        break;
                    }
                }
            }
            if (service == null)
            {
                Debug.LogWarning("Service " + typeof(T).Name + " '" + name + "' not found for " + this, this);
            }
            var behaviour = service as InitializationBehaviour;
            if (behaviour != null)
            {
                behaviour.askers.Add(this);
            }
            return InitializeService(behaviour);
        }

        private static IEnumerable InitializeService(InitializationBehaviour service)
        {
            if (service != null)
            {
                service.Initialize();
            }
            yield break;
        }

        protected IEnumerable WaitAll(params IEnumerable[] steps)
        {
            foreach (var step in steps)
            {
                foreach (object part in step)
                {
                    yield return part;
                }
            }
        }
    }
}
