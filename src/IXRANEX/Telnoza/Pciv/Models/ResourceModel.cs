/*
 * Defines an asset that holds a resource's display name and icon sprite, both exposed read-only.
 */
using UnityEngine;

namespace IXRANEX.Telnoza.Pciv.Models
{
    [CreateAssetMenu(fileName = "Resource", menuName = "Models/Resource")]
    public class ResourceModel : ScriptableObject
    {
        [SerializeField]
        string name;

        [SerializeField]
        Sprite icon;

        public string Name => name;
        public Sprite Icon => icon;
    }
}
