/*
 * Defines an empty asset type that can be created from the Models menu.
 */
using UnityEngine;

namespace IXRANEX.Telnoza.Pciv.Models
{
    [CreateAssetMenu(fileName = "Building", menuName = "Models/Building")]
    public class BuildingModel : ScriptableObject
    {

    }
}
