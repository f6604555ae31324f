#region Using directives

using System.Collections.Generic;

#endregion

namespace BelneLia.EquipmentAnalysis.Resources
{
    /// <summary>
    ///     A dictionary mapping a <see cref="UnitType" /> to a value.
    /// </summary>
    /// <remarks>
    ///     This class can handle situations where the dictionary provides unit-type specific values which are
    ///     identical
    ///     for all unit types with the same dimensons.
    ///     Default values can be provided, and if so, they are used when a unit type is not found, for one of these reasons:
    ///     1. The unit value has either not been included, or has been explicitly removed.
    ///     2. No unit value has been defined for the exact unit type. A matching unit enum-type has been defined, and its
    ///     value
    ///     is returned.
    ///     3. No unit value has been defined that exactly or qualatively matches the unit type. In this case
    ///     the default unit type defined in the definition create for the quantity will be used.
    /// </remarks>
    public abstract class UnitTypeDictionary<T>
    {
        protected readonly Dictionary<UnitTypeKey, T> Dictionary = new Dictionary<UnitTypeKey, T>();

        protected UnitTypeDictionary()
        {
        }

        protected UnitTypeDictionary(UnitTypeDictionary<T> unitTypeDictionary)
        {
            Dictionary = new Dictionary<UnitTypeKey, T>(unitTypeDictionary.Dictionary);
        }

        /// <summary>
        ///     Name of the unit set, optional.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        ///     The value returned for the class of unit types with no specified value. Concrete classes can call this class to
        ///     create default values.
        /// </summary>
        protected abstract T DefaultValue(UnitTypeKey unitTypeKey);


        /// <summary>
        ///     Accepts as a key, a subclass of <see cref="BaseUnitType" />
        /// </summary>
        private T GetValue(UnitTypeKey unitTypeKey)
        {
            T value;
            if (Dictionary.TryGetValue(unitTypeKey, out value))
            {
                return value;
            }

            if (unitTypeKey.EnumValue != null)
            {
                if (
                    Dictionary.TryGetValue(new UnitTypeKey(unitTypeKey.UnitType, null),
                        out value))
                {
                    return value;
                }
            }

            return DefaultValue(unitTypeKey);
        }

        /// <summary>
        ///     Stores the mapping from an enum unit definition to a user defined unit enum value, and a unit.
        ///     Not all unit enum types may be entered for any definition.
        /// </summary>
        protected virtual void SetValue(UnitTypeKey key, T value)
        {
            if (Dictionary.ContainsKey(key))
            {
                Dictionary[key] = value;
            }
            else
            {
                Dictionary.Add(key, value);
            }
        }


        /// <summary>
        ///     Returns true if the unit type has a specific mapping. That is, GetValue will not return the default value.
        /// </summary>
        /// <param name="unitType"> </param>
        /// <param name="enumValue"> </param>
        /// <returns> </returns>
        public bool HasSpecification(BaseUnitType unitType, int? enumValue)
        {
            return Dictionary.ContainsKey(new UnitTypeKey(unitType, enumValue));
        }

        /// <summary>
        ///     Indexer allows retrieving and setting unit of measure based on <see cref="BaseUnitType" />.
        /// </summary>
        public T this[BaseUnitType unitType, int? enumValue = null]
        {
            get { return GetValue(new UnitTypeKey(unitType, enumValue)); }
            set { SetValue(new UnitTypeKey(unitType, enumValue), value); }
        }

        /// <summary>
        ///     Removes this unit.
        /// </summary>
        /// <returns>
        ///     True if the unit was removed, false if not
        /// </returns>
        public bool RemoveSpecification(BaseUnitType unitType, int? enumValue)
        {
            return HasSpecification(unitType, enumValue) &&
                   Dictionary.Remove(new UnitTypeKey(unitType, enumValue));
        }

        protected struct UnitTypeKey
        {
            internal readonly DimensionsDefinition Dimensions;
            internal readonly int? EnumValue;
            internal readonly BaseUnitType UnitType;

            internal UnitTypeKey(BaseUnitType unitType, int? enumValue)
            {
                UnitType = unitType;
                Dimensions = unitType.Dimensions;
                EnumValue = enumValue;
            }

            public override int GetHashCode()
            {
                return Dimensions.GetHashCode() ^ (EnumValue.HasValue ? EnumValue.Value * 23 : 347);
            }
        }
    }
}
