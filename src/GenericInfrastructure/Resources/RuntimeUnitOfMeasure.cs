/*
 * A unit of measure built at run time from a dimensions definition. When no symbol is given, one
 * is composed from the innate unit of each single dimension. When the base has no unit type, one
 * is resolved through RuntimeUnitType's per-dimensions cache.
 */
using BelneLia.EquipmentAnalysis.Infrastructure;
using System.Collections.Generic;

namespace BelneLia.EquipmentAnalysis.Resources
{
    public class RuntimeUnitOfMeasure : UnitOfMeasure
    {
        public RuntimeUnitOfMeasure(DimensionsDefinition dimensions, double factor, string symbol = null, bool expose = false) :
                base(dimensions, symbol??CreateSymbolFromDimensions(dimensions), factor, expose) { }

        /// <summary>
        /// Factor 1 and unexposed: this is the innate unit that RuntimeUnitType's constructor
        /// creates.
        /// </summary>
        internal RuntimeUnitOfMeasure(DimensionsDefinition dimensions) : base(dimensions, CreateSymbolFromDimensions(dimensions), 1, false) { }

        public override BaseUnitType UnitType { get { return base.UnitType ?? RuntimeUnitType.GetOrCreate(Dimensions); } }

        internal static string CreateSymbolFromDimensions(IDimensionsDefinition dimensionsDefiniton)
        {
            var symbols = new List<string>();
            foreach (var dim in dimensionsDefiniton.NonZeroDimensions)
            {
                var s = UnitTypes.SingleDimensionUnitTypes[dim].InnateUnit.Symbol;
                // Powers other than 1 are appended, so length 1 and time -2, with innate symbols m
                // and s, give "m·s^-2".
                if (dimensionsDefiniton[dim] != 1) { s = s + "^" + dimensionsDefiniton[dim]; }
                symbols.Add(s);
            }
            return string.Join("·", symbols);
        }
    }
}
