/*
 * Holds one dirt entry made of a name, a count and a list of facts. The constructor starts the
 * list with one default fact and leaves count at zero.
 */
using System.Collections.Generic;
using UnityEngine;

namespace IXRANEX.Telnoza.Pciv.Models
{
    [System.Serializable]
    public class DirtModel : Model
    {
        [SerializeField]
        string name;

        [SerializeField]
        List<DirtFactModel> dirtFacts;

        [SerializeField]
        int count;

        public DirtModel()
        {
            name = "dirt";

            dirtFacts = new List<DirtFactModel>()
            {
                new DirtFactModel()
            };
        }
    }
}
