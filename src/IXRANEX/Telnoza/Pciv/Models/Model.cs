using System.Collections.Generic;
using UnityEngine;

namespace IXRANEX.Telnoza.Pciv.Models
{
    /// <summary>
    /// Every constructed model registers itself in Instances until it is disposed or finalized.
    /// </summary>
    [System.Serializable]
    public class Model : System.IDisposable
    {
        public static List<Model> Instances;
        /// <summary>
        /// The list is created lazily on first construction, so Instances stays null until then.
        /// </summary>
        public Model()
        {
            if(Instances == null)
            {
                Instances = new List<Model>();
            }
            Instances.Add(this);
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
            if(Instances != null)
                Instances.Remove(this);
        }
    }
}
