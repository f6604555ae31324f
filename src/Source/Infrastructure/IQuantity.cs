namespace BelneLia.EquipmentAnalysis.Infrastructure
{
    /// <summary>
    /// A value of some unit type.
    /// </summary>
    public interface IQuantitativeValue
    {
        IUnitType UnitType { get; }
    }

    /// <summary>
    /// A quantity that can be read in any unit of its unit type.
    /// </summary>
    public interface IQuantity : IQuantitativeValue
    {
        double ValueIn(IUnitOfMeasure uom);
    }
}
