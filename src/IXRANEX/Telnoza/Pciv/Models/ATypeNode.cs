/*
 * Declares a node asset kind that carries its own serialized AType value, which holds one integer.
 */
using UnityEngine;

namespace IXRANEX.Telnoza.Pciv.Models
{
    [CreateAssetMenu(fileName = "ATypeNode", menuName = "Models/ATypeNode")]
    public class ATypeNode : Node
    {
        [SerializeField]
        AType aType;
    }

    [System.Serializable]
    public class AType : PlainObject
    {
        [SerializeField]
        int a;
    }
}
