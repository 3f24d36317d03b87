/*
 * Left-hand subclass of HandInverseKinematics that adds nothing to the base.
 */
using UnityEngine;

namespace JaldaLor.ShopSimulatorModding.Customer.Inverse_Kinematics
{
    public class LeftHandInverseKinematics : HandInverseKinematics
    {
    }
}
