/*
 * Checks that a UnitSet gives the display unit for a unit type, with an optional entry per enum
 * value, falling back to the type entry and then to the innate unit.
 */
using System;
using BelneLia.EquipmentAnalysis.Resources;
using Xunit;

namespace BelneLia.EquipmentAnalysis.Resources.Tests
{
    public class UnitSetTests
    {
        [Fact]
        public void UnitSetGivesTheDisplayUnitPerUnitType()
        {
            var units = new UnitSet();
            units[UnitTypes.Length] = Units.ft;
            Assert.Same(Units.ft, units.UnitOfMeasure(UnitTypes.Length));
            // Mass has no entry, so its innate unit kg is returned.
            Assert.Same(Units.kg, units.UnitOfMeasure(UnitTypes.Mass));
            // A null value key means the entry for the whole unit type.
            Assert.True(units.HasSpecification(UnitTypes.Length, null));
            Assert.True(units.RemoveSpecification(UnitTypes.Length, null));
            // Removing a second time reports false, and length falls back to metres.
            Assert.False(units.RemoveSpecification(UnitTypes.Length, null));
            Assert.Same(Units.m, units.UnitOfMeasure(UnitTypes.Length));
        }

        [Fact]
        public void EnumValueFallsBackToTheTypeEntryThenTheInnateUnit()
        {
            var units = new UnitSet();
            units[UnitTypes.Length, 7] = Units.mm;
            Assert.Same(Units.mm, units.UnitOfMeasure(UnitTypes.Length, 7));
            Assert.Same(Units.m, units.UnitOfMeasure(UnitTypes.Length, 3));
            units[UnitTypes.Length] = Units.inch;
            Assert.Same(Units.inch, units.UnitOfMeasure(UnitTypes.Length, 3));
            Assert.Same(Units.mm, units.UnitOfMeasure(UnitTypes.Length, 7));
            // The type-wide entry answers for value 3 but does not count as a specification for
            // it.
            Assert.False(units.HasSpecification(UnitTypes.Length, 3));
        }

        [Fact]
        public void UnitOfAnotherUnitTypeIsRefused()
        {
            var units = new UnitSet();
            // A kilogram does not belong to length, so the setter throws and stores nothing.
            Assert.Throws<ArgumentException>(() => units[UnitTypes.Length] = Units.kg);
            Assert.False(units.HasSpecification(UnitTypes.Length, null));
        }
    }
}
