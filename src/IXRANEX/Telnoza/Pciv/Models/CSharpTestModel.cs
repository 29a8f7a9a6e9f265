/*
 * Pairs a plain serializable class that exposes one read-only string with an asset type that
 * stores it in a public field.
 */
using UnityEngine;

namespace IXRANEX.Telnoza.Pciv.Models
{
    [System.Serializable]
    public class CSharpTestModel
    {
        [SerializeField]
        string testName;

        public string TestName => testName;
    }

    public class CSharpTestModelSO : ScriptableObject
    {
        public CSharpTestModel model;
    }
}
