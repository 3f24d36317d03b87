/*
 * Empty component with no members; its presence on a GameObject is all it carries.
 */
using UnityEngine;

namespace JaldaLor.ShopSimulatorModding.Sign
{
    public class AnnouncementSign : MonoBehaviour
    {
    }
}
