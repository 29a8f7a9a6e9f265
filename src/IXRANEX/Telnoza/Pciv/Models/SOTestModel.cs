/*
 * Defines an asset that holds one test name and exposes it read-only.
 */
using UnityEngine;

namespace IXRANEX.Telnoza.Pciv.Models
{
    [CreateAssetMenu(fileName = "SOTestModel", menuName = "Models/SOTestModel")]
    public class SOTestModel : ScriptableObject
    {
        [SerializeField]
        string testName;

        public string TestName => testName;
    }
}
