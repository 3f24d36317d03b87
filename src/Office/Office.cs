using UnityEngine;

namespace JaldaLor.ShopSimulatorModding.Office
{
    /// <summary>
    /// Empty marker component that tags the office.
    /// </summary>
    public class Office : MonoBehaviour
    {
    }
}
