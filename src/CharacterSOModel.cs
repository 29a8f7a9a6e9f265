/*
 * Stores one serialized character model in an asset and offers two context-menu commands that
 * replace it: one builds a fresh model with count dirt entries, and the other takes the result of
 * CharacterModel.Download.
 */
using UnityEngine;
using IXRANEX.Telnoza.Pciv.Models;

[CreateAssetMenu(fileName = "CharacterSO", menuName = "Models/CharacterSO")]
public class CharacterSOModel : ScriptableObject
{
    [SerializeField]
    CharacterModel characterModel;

    public CharacterModel CharacterModel => characterModel;
    [ContextMenu("Generate Defaults")]
    void GenerateDefaults(int count = 1)
    {
        characterModel = CharacterModel.Generate(count);
    }

    [ContextMenu("Generate From Spreadsheet")]
    void GenerateFromSpreadsheet()
    {
        characterModel = CharacterModel.Download();
    }
}
