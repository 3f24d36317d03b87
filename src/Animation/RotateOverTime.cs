/*
 * Spins the object about its local axis every frame, even in edit mode, at axis times
 * speedMultiplier degrees per second.
 */
using UnityEngine;

namespace JaldaLor.ShopSimulatorModding.Animation
{
    [ExecuteInEditMode]
    public class RotateOverTime : MonoBehaviour
    {
        [SerializeField]
        private Vector3 axis = Vector3.right;
        [SerializeField]
        private float speedMultiplier;

        private void Update()
        {
            transform.Rotate(axis * Time.deltaTime * speedMultiplier);
        }
    }
}
