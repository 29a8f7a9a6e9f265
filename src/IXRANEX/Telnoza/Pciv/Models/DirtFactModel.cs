/*
 * Holds one dirt fact as a name and a key. The empty constructor fills in placeholder text, and
 * the other constructor stores both arguments as given.
 */
using UnityEngine;

namespace IXRANEX.Telnoza.Pciv.Models
{
    [System.Serializable]
    public class DirtFactModel : Model
    {
        [SerializeField]
        string name;

        [SerializeField]
        string LocalizationKey;

        public DirtFactModel()
        {
            name = "dirt fact model";
            LocalizationKey = "key";
        }

        public DirtFactModel(string name, string key)
        {
            this.name = name;
            LocalizationKey = key;
        }
    }
}
