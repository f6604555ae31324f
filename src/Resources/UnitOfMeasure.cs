/*
 * Base class for units of measure, where each unit holds its dimensions, a symbol and a conversion
 * factor and exposes them through IUnitOfMeasure by explicit members that return the public
 * fields. A derived unit may pass its constituent units with exponents, and the constructor folds
 * their factors into its own. The unit's type is never stored; it is looked up in
 * UnitTypes.ByDimensions on each access.
 */
using System;
using System.Collections.Generic;
using BelneLia.EquipmentAnalysis.Infrastructure;

namespace BelneLia.EquipmentAnalysis.Resources
{
    public abstract class UnitOfMeasure : IUnitOfMeasure
    {
        public readonly DimensionsDefinition Dimensions;
        public readonly string Symbol;

        /// <summary>
        /// factor is relative to SI base unit
        /// </summary>
        public readonly double Factor;

        /// <summary>
        /// With constituents, the given factor is multiplied by each constituent's Factor raised to
        /// its exponent: factor 1 with a constituent of Factor 1000 at exponent 1 and one of Factor
        /// 3600 at exponent -1 gives 1000 / 3600 ≈ 0.2778. An exponent of 0 contributes 1.
        /// </summary>
        protected UnitOfMeasure(DimensionsDefinition dimensions, string symbol, double factor, bool exposed,  IDictionary<IUnitOfMeasure, int> constituents = null)
        {
            Dimensions = dimensions;
            Symbol = symbol;
            if (constituents == null)
                Factor = factor;
            else
            {
                foreach (var c in constituents)
                    factor *= Math.Pow(c.Key.Factor, c.Value);

                Factor = factor;
            }
        }

        #region IUnitOfMeasure

        IUnitType IUnitOfMeasure.UnitType => UnitType;
        IDimensionsDefinition IUnitOfMeasure.Dimensions => Dimensions;
        string IUnitOfMeasure.Symbol => Symbol;
        double IUnitOfMeasure.Factor => Factor;

        #endregion

        /// <summary>
        /// Yields null when the dimensions are not registered, which ToString's interpolation then
        /// renders as empty text.
        /// </summary>
        public virtual BaseUnitType UnitType
        {
            get
            {
                if (!UnitTypes.ByDimensions.TryGetValue(Dimensions, out var returnValue))
                    return null;
                return returnValue;
            }
        }

        public override int GetHashCode()
        {
            return Dimensions.GetHashCode() ^ Symbol.GetHashCode() ^ Factor.GetHashCode();
        }

       public override string ToString()
        {
            return $"{UnitType} unit, {Symbol} with factor {Factor}";
        }
    }
}
