/*
 * Stores a seated camera's settings as editable Vector2 values: limits for the X and Y Euler
 * angles and the angles set when the activity starts. Each getter returns its field unchanged, so
 * the defaults of (-60, 60), (60, 340) and (20, 180) apply unless the inspector overrides them.
 */
using UnityEngine;

namespace JaldaLor.ShopSimulatorModding.Cash_Register
{
    public class SittingVirtualCamera : MonoBehaviour
    {
        [SerializeField]
        private Vector2 eulerAngleLimitsX = new Vector2(-60f, 60f);
        
        [SerializeField]
        private Vector2 eulerAngleLimitsY = new Vector2(60f, 340f);
        
        [SerializeField]
        private Vector2 eulerAnglesAtActivityStart = new Vector2(20f, 180f);

        public Vector2 GetEulerAngleLimitsX()
        {
            return eulerAngleLimitsX;
        }

        public Vector2 GetEulerAngleLimitsY()
        {
            return eulerAngleLimitsY;
        }

        public Vector2 GetEulerAnglesAtActivityStart()
        {
            return eulerAnglesAtActivityStart;
        }
    }
}
