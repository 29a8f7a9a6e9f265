/*
 * Defines tree-linked node assets: each points to a parent node asset and to child node assets,
 * and carries a PlainObject value. Children returns the stored list itself, so edits through it
 * change the node's data.
 */
using System.Collections.Generic;
using UnityEngine;

namespace IXRANEX.Telnoza.Pciv.Models
{
    [CreateAssetMenu(fileName = "Node", menuName = "Models/Node")]
    public class Node : ScriptableObject
    {
        [SerializeField]
        Node parent;

        [SerializeField]
        List<Node> children;

        [SerializeField]
        PlainObject plainObject;

        public Node Parent => parent;
        public List<Node> Children => children;

        public PlainObject PlainObject => plainObject;
    }

    [System.Serializable]
    public class PlainObject
    {
    }
}
