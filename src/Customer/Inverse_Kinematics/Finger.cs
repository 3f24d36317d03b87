/*
 * Finger identifiers with explicit values, with zero meaning no finger.
 */
namespace JaldaLor.ShopSimulatorModding.Customer.Inverse_Kinematics
{
    public enum Finger
    {
        None = 0,
        Thumb = 1,
        Index = 2,
        Middle = 3,
        Little = 4,
        Ring = 5
    }
}
