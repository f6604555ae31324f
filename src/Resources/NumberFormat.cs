/*
 * Lists three number formats: significant figures, fixed decimals or scientific notation.
 */
namespace BelneLia.EquipmentAnalysis.Resources
{
    public enum NumberFormat
    {
        SigFigs,
        Decimals,
        Scientific
    }
}
