/*
 * Declares an empty component with no members.
 */
using UnityEngine;

namespace JaldaLor.ShopSimulatorModding.Cash_Register.Change
{
    public class ChangeSubmitButton : MonoBehaviour
    {
    }
}
