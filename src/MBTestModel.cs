/*
 * Attaches a CSharpTestModel to a game object as a public serialized field.
 */
using UnityEngine;
using IXRANEX.Telnoza.Pciv.Models;

public class MBTestModel : MonoBehaviour
{
    public CSharpTestModel model;
}
