/*
 * Holds ten shared QuantityDimension instances, each built once by QuantityDimension.Create from a
 * name and a distinct integer running 0 through 9 in declaration order.
 */
using BelneLia.EquipmentAnalysis.Infrastructure;
using BelneLia.EquipmentAnalysis.Resources;
namespace BelneLia.EquipmentAnalysis.Resources
{
	public static class Dimensions
	{
		/// <summary>
		/// The string passed to Create matches each field's own name, and the integers climb by one
		/// from this field down.
		/// </summary>
		public static readonly QuantityDimension Currency = QuantityDimension.Create("Currency", 0);

		public static readonly QuantityDimension LuminousIntensity = QuantityDimension.Create("LuminousIntensity", 1);

		public static readonly QuantityDimension Current = QuantityDimension.Create("Current", 2);

		public static readonly QuantityDimension Mass = QuantityDimension.Create("Mass", 3);

		public static readonly QuantityDimension StandardVolume = QuantityDimension.Create("StandardVolume", 4);

		public static readonly QuantityDimension AmountOfSubstance = QuantityDimension.Create("AmountOfSubstance", 5);

		public static readonly QuantityDimension Length = QuantityDimension.Create("Length", 6);

		public static readonly QuantityDimension Angle = QuantityDimension.Create("Angle", 7);

		public static readonly QuantityDimension Temperature = QuantityDimension.Create("Temperature", 8);

		/// <summary>
		/// Static readonly initializers run in textual order when Dimensions is first used, so
		/// Currency is created first and Time last.
		/// </summary>
		public static readonly QuantityDimension Time = QuantityDimension.Create("Time", 9);
	}
}
