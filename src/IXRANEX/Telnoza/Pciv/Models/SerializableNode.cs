/*
 * Describes a plain serializable tree node that holds its parent and children inline by value,
 * rather than as asset references.
 */
using System.Collections.Generic;
using UnityEngine;

namespace IXRANEX.Telnoza.Pciv.Models
{
    [System.Serializable]
    public class SerializableNode
    {
        [SerializeField]
        SerializableNode parent;

        [SerializeField]
        List<SerializableNode> children;

        public SerializableNode Parent => parent;
        public List<SerializableNode> Children => children;
    }
}
