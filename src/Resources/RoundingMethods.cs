/*
 * Declares a delegate type for any function mapping one double to another.
 */
namespace BelneLia.EquipmentAnalysis.Resources
{
    public delegate double RoundingMethod(double d);
}
