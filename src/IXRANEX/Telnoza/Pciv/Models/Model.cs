using System.Collections.Generic;
using UnityEngine;

namespace IXRANEX.Telnoza.Pciv.Models
{
    /// <summary>
    /// Every constructed model registers itself in Instances until it is disposed or finalized.
    /// Instances holds it weakly, so a model that nothing else holds can still be collected.
    /// </summary>
    [System.Serializable]
    public class Model : System.IDisposable
    {
        public static List<System.WeakReference<Model>> Instances;
        // The finalizer thread removes models while others are constructed.
        static readonly object instancesLock = new object();
        /// <summary>
        /// The list is created lazily on first construction, so Instances stays null until then.
        /// </summary>
        public Model()
        {
            lock (instancesLock)
            {
                if(Instances == null)
                {
                    Instances = new List<System.WeakReference<Model>>();
                }
                Instances.Add(new System.WeakReference<Model>(this, true));
            }
        }

        ~Model()
        {
            RemoveInstance();
        }

        /// <summary>
        /// Removes this model from the registry. Calling it more than once does nothing further.
        /// </summary>
        public void Dispose()
        {
            RemoveInstance();
        }

        /// <summary>
        /// The null check covers the case where nothing has been registered yet.
        /// </summary>
        void RemoveInstance()
        {
            lock (instancesLock)
                if(Instances != null)
                    Instances.RemoveAll(instance => instance.TryGetTarget(out var model) && model == this);
        }
    }
}
