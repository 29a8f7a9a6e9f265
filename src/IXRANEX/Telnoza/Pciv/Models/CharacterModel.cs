/*
 * Builds serializable character data made of a name, a list of dirt entries and a flag. Default,
 * Generate, Download and Factory.Default all end in the count constructor, and through the Model
 * base each new instance registers itself in Model.Instances.
 */
using System.Collections.Generic;
using UnityEngine;

namespace IXRANEX.Telnoza.Pciv.Models
{
    [System.Serializable]
    public class CharacterModel : Model
    {
        [SerializeField]
        string name;

        [SerializeField]
        List<DirtModel> dirts;

        [SerializeField]
        bool isGood;

        public static CharacterModel Default => new CharacterModel();

        public static CharacterModel Generate(int count)
        {
            return new CharacterModel(count);
        }

        /// <summary>
        /// Logs two messages, then returns the same result as Default.
        /// </summary>
        public static CharacterModel Download()
        {
            Debug.Log("Download spreadsheet");

            Debug.Log("Update character model");

            return Default;
        }

        /// <summary>
        /// Count 3 gives three DirtModel entries with one default fact each, while zero or a
        /// negative count leaves the list empty.
        /// </summary>
        public CharacterModel(int count = 1)
        {
            name = "character";

            dirts = new List<DirtModel>();
            for (int i = 0; i < count; i++)
            {
                dirts.Add(new DirtModel());
            }
        }

        public class Factory
        {
            public static CharacterModel Default => new CharacterModel();
        }
    }
}
