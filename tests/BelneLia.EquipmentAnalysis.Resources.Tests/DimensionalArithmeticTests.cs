/*
 * Multiplies, divides, raises and roots quantities, then checks that each result casts to the
 * catalogued unit type with those dimensions or carries a RuntimeUnitType named from its
 * exponents. A cast to a type of other dimensions throws ArgumentException.
 */
using System;
using BelneLia.EquipmentAnalysis.Infrastructure;
using BelneLia.EquipmentAnalysis.Resources;
using Xunit;

namespace BelneLia.EquipmentAnalysis.Resources.Tests
{
    public class DimensionalArithmeticTests
    {
        [Fact]
        public void ProductsQuotientsPowersAndRootsResolveToKnownUnitTypes()
        {
            var side = new Distance(2, Units.m);
            // 2 m × 2 m = 4 m², and 1 m² is 10,000 cm², giving 40000.
            Assert.Equal(40000, ((Area)(side * side)).ValueIn(Units.cm2), 6);
            // 2000 g is 2 kg, and 2 kg over 1 m³ is 2 kg/m³.
            Assert.Equal(2, ((MassDensity)(new Mass(2000, Units.g) / new Volume(1, Units.m3))).ValueIn(Units.kg_per_m3), 9);
            Assert.Equal(1, (double)(Scalar)(side / new Distance(200, Units.cm)), 9);
            Assert.Equal(300, ((Distance)new Area(9, Units.m2).ToRoot(2)).ValueIn(Units.cm), 9);
            Assert.Equal(8000, ((Volume)side.ToPower(3)).ValueIn(Units.L), 6);
            Assert.Equal(3, ((Distance)new RuntimeQuantity(3, Units.ft)).ValueIn(Units.ft), 9);
        }

        [Fact]
        public void ElectricQuantitiesCombineToPowerEnergyAndCurrent()
        {
            Assert.Equal(460, ((Power)(new Voltage(230, Units.Volt) * new Current(2, Units.A))).ValueIn(Units.W), 9);
            Assert.Equal(6, ((Energy)(new ElectricCharge(3, Units.Coulomb) * new Voltage(2, Units.Volt))).ValueIn(Units.J), 9);
            Assert.Equal(3, ((Current)(new Voltage(12, Units.Volt) / new Resistance(4, Units.Ohm))).ValueIn(Units.A), 9);
        }

        [Fact]
        public void UnknownDimensionsGiveOneRuntimeUnitTypeNamedFromThem()
        {
            var product = new Mass(2, Units.kg) * new Time(3, Units.s);
            var unitType = Assert.IsType<RuntimeUnitType>(product.UnitType);
            // Mass times time has no catalogued unit type, so a RuntimeUnitType is made whose name
            // and innate symbol are built from the dimensions.
            Assert.Equal("Runtime Mass^1·Time^1", unitType.Name);
            Assert.Equal("kg·s", unitType.InnateUnit.Symbol);
            Assert.Equal(6, product.ValueIn(unitType.InnateUnit), 9);

            var gramSecond = new RuntimeUnitOfMeasure(DimensionsOf.Mass + DimensionsOf.Time, 1000, "g·s");
            var same = new RuntimeQuantity(6000, gramSecond);
            // A unit built separately from the summed dimensions resolves to the very same runtime
            // unit type, so runtime types are shared per set of dimensions, and == then compares
            // the two quantities.
            Assert.Same(unitType, same.UnitType);
            Assert.True(product == same);
            // Exponent 1 is dropped from the symbol, but 2 is written as ^2.
            Assert.Equal("m^2·s", ((IUnitType)(new Area(1, Units.m2) * new Time(1, Units.s)).UnitType).InnateUnit.Symbol);
        }

        [Fact]
        public void CastToQuantityOfOtherDimensionsIsRefused()
        {
            var runtime = new Distance(1, Units.m) * new Time(1, Units.s);
            var error = Assert.Throws<ArgumentException>(() => (Area)runtime);
            // The message names the runtime type of the source, here length·time.
            Assert.Contains("Runtime Length^1·Time^1", error.Message);
            Assert.Throws<ArgumentException>(() => (Distance)(new Distance(1, Units.m) * new Distance(1, Units.m)));
        }

        [Fact]
        public void DimensionsDefinitionCountsZeroExponentsAsAbsent()
        {
            // Subtracting a definition from itself cancels every exponent, leaving no non-zero
            // dimensions.
            Assert.Empty((DimensionsOf.Length - DimensionsOf.Length).NonZeroDimensions);
            Assert.Equal(0, DimensionsOf.Velocity[Dimensions.Mass]);
            Assert.True(DimensionsOf.Velocity != DimensionsOf.AngularVelocity);
        }
    }
}
