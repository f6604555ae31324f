/*
 * Unit types for dimension combinations met at run time, each with a factor-1 innate unit and both
 * thresholds at 1e-12. A static dictionary makes GetOrCreate return one shared instance per
 * dimensions definition.
 */
using System.Collections.Generic;

namespace BelneLia.EquipmentAnalysis.Resources
{
    public class RuntimeUnitType : UnitType<RuntimeUnitOfMeasure>
    {
        protected RuntimeUnitType(DimensionsDefinition dimensionsDefinition) 
            : base("Runtime " + dimensionsDefinition, dimensionsDefinition, new RuntimeUnitOfMeasure(dimensionsDefinition), null, 1e-12, 1e-12) { }


        protected static readonly Dictionary<DimensionsDefinition, RuntimeUnitType> ByDimensions =
            new Dictionary<DimensionsDefinition, RuntimeUnitType>();

        public static RuntimeUnitType GetOrCreate(DimensionsDefinition dimensionsDefinition)
        {
            RuntimeUnitType result;
            // A repeated key returns the cached instance. Otherwise the new instance is stored
            // before it is returned, so later calls reuse it.
            if (ByDimensions.TryGetValue(dimensionsDefinition, out result)) { return result; }
            result = new RuntimeUnitType(dimensionsDefinition);
            ByDimensions.Add(dimensionsDefinition, result);
            return result;
        }

        /// <summary>
        /// Adds to the base list exposed as UnitsOfMeasure, with no duplicate check here.
        /// </summary>
        internal void RegisterUnitOfMeasure(RuntimeUnitOfMeasure unit) { _unitsOfMeasure.Add(unit); }
    }
}
