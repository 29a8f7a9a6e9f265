/*
 * Declares a node asset kind that carries its own serialized BType value, which holds one string.
 */
using UnityEngine;

namespace IXRANEX.Telnoza.Pciv.Models
{
    [CreateAssetMenu(fileName = "BTypeNode", menuName = "Models/BTypeNode")]
    public class BTypeNode : Node
    {
        [SerializeField]
        BType bType;
    }

    [System.Serializable]
    public class BType : PlainObject
    {
        [SerializeField]
        string s;
    }
}
