/*
 * Another empty marker component that adds nothing beyond MonoBehaviour.
 */
using UnityEngine;

namespace JaldaLor.ShopSimulatorModding.Cash_Register.Card_Reader
{
    public class CardReaderVisual : MonoBehaviour
    {
    }
}
