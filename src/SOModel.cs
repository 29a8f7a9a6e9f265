/*
 * Defines an empty asset type, created from the Models menu as TestModel.
 */
using UnityEngine;
using IXRANEX.Telnoza.Pciv.Models;

[CreateAssetMenu(fileName = "TestModel", menuName = "Models/TestModel")]
public class SOModel : ScriptableObject
{
}
