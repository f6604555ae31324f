/*
 * Stores the exponent of each dimension in a dictionary that never holds a zero. The constructor
 * adds up repeated dimensions and drops any whose sum is zero. Each operator turns its operands
 * into (dimension, exponent) pairs, changes the exponents and passes the pairs back through that
 * constructor, so every result keeps the no-zero rule. Equality and hashing depend on that rule.
 */
using BelneLia.EquipmentAnalysis.Infrastructure;
using System;
using System.Collections.Generic;
using System.Linq;

namespace BelneLia.EquipmentAnalysis.Resources
{
    /// <summary>
    /// The exponent of each quantity dimension in a unit type. An exponent of zero counts as absent, and two
    /// definitions with the same exponents are equal.
    /// </summary>
    public class DimensionsDefinition : IDimensionsDefinition
    {
        /// <summary>
        /// Holds no entries with an exponent of zero. Equals compares Count on the basis of this
        /// rule.
        /// </summary>
        private readonly Dictionary<IQuantityDimension, int> _exponents = new Dictionary<IQuantityDimension, int>();

        /// <summary>
        /// Exponents given for the same dimension more than once are added up.
        /// </summary>
        public DimensionsDefinition(params Tuple<IQuantityDimension, int>[] exponents)
        {
            foreach (var exponent in exponents)
            {
                // The indexer returns 0 for a dimension not yet seen. For example, (L,1) then
                // (L,-1) stores 1 and then removes L.
                var sum = this[exponent.Item1] + exponent.Item2;
                if (sum == 0) { _exponents.Remove(exponent.Item1); }
                else { _exponents[exponent.Item1] = sum; }
            }
        }

        /// <summary>
        /// Ordering by Value gives ToString a fixed order, whatever the dictionary's own order is.
        /// </summary>
        public IEnumerable<IQuantityDimension> NonZeroDimensions => _exponents.Keys.OrderBy(d => d.Value);

        public int this[IQuantityDimension dimension] => _exponents.TryGetValue(dimension, out var exponent) ? exponent : 0;

        private Tuple<IQuantityDimension, int>[] Exponents(Func<int, int> exponent)
        {
            return _exponents.Select(e => Tuple.Create(e.Key, exponent(e.Value))).ToArray();
        }

        public static DimensionsDefinition operator +(DimensionsDefinition lhs, DimensionsDefinition rhs)
        {
            // Exponents add, as when units are multiplied: L^1 + L^1 gives L^2.
            return new DimensionsDefinition(lhs.Exponents(e => e).Concat(rhs.Exponents(e => e)).ToArray());
        }

        public static DimensionsDefinition operator -(DimensionsDefinition lhs, DimensionsDefinition rhs)
        {
            // L^1 - T^1 gives L^1·T^-1, and L - L gives an empty, dimensionless definition.
            return new DimensionsDefinition(lhs.Exponents(e => e).Concat(rhs.Exponents(e => -e)).ToArray());
        }

        public static DimensionsDefinition operator *(DimensionsDefinition lhs, int rhs)
        {
            return new DimensionsDefinition(lhs.Exponents(e => e * rhs));
        }

        public static DimensionsDefinition operator /(DimensionsDefinition lhs, int rhs)
        {
            // Integer division truncates, so L^3 / 2 gives L^1.
            return new DimensionsDefinition(lhs.Exponents(e => e / rhs));
        }

        public override bool Equals(object obj)
        {
            var that = obj as DimensionsDefinition;
            // Because zeros are never stored, equal counts and matching entries mean the two sets
            // of dimensions are the same.
            return !ReferenceEquals(that, null) && _exponents.Count == that._exponents.Count
                && _exponents.All(e => that[e.Key] == e.Value);
        }

        public override int GetHashCode()
        {
            // XOR does not depend on order, so equal definitions give equal hashes in any
            // enumeration order.
            return _exponents.Aggregate(0, (hash, e) => hash ^ (e.Key.GetHashCode() * 397 + e.Value));
        }

        /// <summary>
        /// The static object.Equals returns true when both sides are null and false when only one
        /// is. Otherwise it calls the override above.
        /// </summary>
        public static bool operator ==(DimensionsDefinition lhs, DimensionsDefinition rhs) { return Equals(lhs, rhs); }
        public static bool operator !=(DimensionsDefinition lhs, DimensionsDefinition rhs) { return !Equals(lhs, rhs); }

        public override string ToString()
        {
            // Gives an empty string when there are no dimensions.
            return string.Join("·", NonZeroDimensions.Select(d => d.Name + "^" + this[d]));
        }
    }
}
