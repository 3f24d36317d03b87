/*
 * Editor-created asset holding exactly three Loan references in fixed slots: small, medium and
 * big.
 */
using UnityEngine;

namespace JaldaLor.ShopSimulatorModding.Loans
{
    [CreateAssetMenu(menuName = "Shop Simulator/Loans", fileName = "Loans")]
    public class Loans : ScriptableObject
    {
        public Loan smallLoan;
        public Loan mediumLoan;
        public Loan bigLoan;
    }
}
