/*
 * Checks the static catalogue of unit types, units and dimensions, and that the dimensions
 * register themselves on first use, by loading a second copy of the assembly.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Loader;
using BelneLia.EquipmentAnalysis.Infrastructure;
using BelneLia.EquipmentAnalysis.Resources;
using Xunit;

namespace BelneLia.EquipmentAnalysis.Resources.Tests
{
    public class CatalogueTests
    {
        [Fact]
        public void CatalogueListsUnitTypesUnitsAndDimensions()
        {
            // The count of catalogued unit types is pinned, so adding or removing one means
            // updating this number.
            Assert.Equal(45, UnitTypes.All.Count);
            Assert.Same(UnitTypes.Pressure, UnitTypes.ByDimensions[DimensionsOf.Pressure]);
            Assert.Same(UnitTypes.Time, UnitTypes.SingleDimensionUnitTypes[Dimensions.Time]);
            IUnitType length = UnitTypes.Length;
            Assert.Same(Units.m, length.InnateUnit);
            Assert.Contains(Units.ft, length.UnitsOfMeasure);
            Assert.Contains(Units.Ohm, Units.List);

            Assert.Equal(10, QuantityDimension.GetValues().Count());
            Assert.Equal("Length", QuantityDimension.ByValue[6].Name);
            Assert.Equal(Dimensions.Time, (QuantityDimension)9);
            Assert.Equal(8314.4598, MyMath.UniversalGasConstant.ValueIn(Units.J_per_kmol_K), 6);
            Assert.Equal(23.69, MyMath.StandardConversionFactor.ValueIn(Units.Sm3_per_kmol), 2);
        }

        [Fact]
        public void DimensionsAreRegisteredWhenQuantityDimensionIsUsedFirst()
        {
            // a fresh copy of the library, in which nothing else has run yet
            var library = new AssemblyLoadContext("fresh", true).LoadFromAssemblyPath(typeof(QuantityDimension).Assembly.Location);
            // Reflection is needed because the copy's types differ from the ones this test was
            // compiled against, and GetValues is the first member touched in that copy.
            var getValues = library.GetType(typeof(QuantityDimension).FullName).GetMethod(nameof(QuantityDimension.GetValues));
            Assert.Equal(10, ((IEnumerable<object>)getValues.Invoke(null, null)).Count());
        }

        [Fact]
        public void CastOfUnregisteredValueToQuantityDimensionIsRefused()
        {
            // 42 is not among the registered values, so the explicit cast throws instead of
            // yielding a new dimension.
            Assert.Throws<InvalidCastException>(() => (QuantityDimension)42);
        }
    }
}
