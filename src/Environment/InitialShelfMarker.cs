/*
 * Marker that pairs a string id with a Shelf reference; both are set in the inspector and read
 * through getters.
 */
using JaldaLor.ShopSimulatorModding.Shelf;
using UnityEngine;

namespace JaldaLor.ShopSimulatorModding.Environment
{
    public class InitialShelfMarker : MonoBehaviour
    {
        [SerializeField]
        private string id;
        
        [SerializeField]
        private Shelf.Shelf shelf;

        public string GetId()
        {
            return id;
        }

        public Shelf.Shelf GetShelf()
        {
            return shelf;
        }
    }
}
