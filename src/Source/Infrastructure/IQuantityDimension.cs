namespace BelneLia.EquipmentAnalysis.Infrastructure
{
    /// <summary>
    /// One dimension, such as length or time, that the dimensions of a unit type are made of.
    /// </summary>
    public interface IQuantityDimension
    {
        string Name { get; }
        int Value { get; }
    }
}
