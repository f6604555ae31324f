/*
 * Stores pipe size definitions indexed by schedule and nominal diameter, with one index per unit
 * system. AddNew rounds the raw nominal values, builds a PipeDiameterDefinition and files it under
 * an English key (eighths of an inch), an SI key (whole millimetres), or both, depending on which
 * nominal values are present. Both key kinds derive from one base whose equality and hash use only
 * schedule and nominal diameter, so a size repeated within the same schedule is rejected. Remove
 * drops an item from each index that its nominal values point to.
 */
using BelneLia.EquipmentAnalysis.Infrastructure;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace BelneLia.EquipmentAnalysis.Resources
{
    /// <summary>
    /// Immutable value for one pipe size. A default instance has null distances, which the
    /// properties below replace with a new Distance.
    /// </summary>
    public struct PipeDiameterDefinition
    {
        // Inner diameter is liable to calculation errors (e.g., wall thickness returned as 
        // something like 0.0100000000002 instead of 0.01) so we need to set it first and
        // compute the others as a function of it.
        private readonly Distance _innerDiameter;
        private readonly Distance _wallThickness;
        public readonly RationalNumber? NominalDiameter_inch;
        public readonly int? NominalDiameter_mm;
        public readonly PipeSchedule Schedule;

        //---------------------------------------------------------
        // This is only supposed to be called by PipeDiameterDefinitionManager.
        internal PipeDiameterDefinition(Distance innerDiameter, Distance wallThickness,
            RationalNumber? nominalDiameter_inch, int? nominalDiameter_mm,
            PipeSchedule schedule)
        {
            _innerDiameter = innerDiameter;
            _wallThickness = wallThickness;

            NominalDiameter_inch = nominalDiameter_inch;
            NominalDiameter_mm = nominalDiameter_mm;
            Schedule = schedule;
        }

        //---------------------------------------------------------
        public Distance InnerDiameter => _innerDiameter ?? new Distance();
        /// <summary>
        /// Kept private; it only feeds OuterDiameter and shares the null fallback of InnerDiameter.
        /// </summary>
        private Distance WallThickness => _wallThickness ?? new Distance();
        /// <summary>
        /// Adds two walls to the bore, so an inner diameter of 0.5 and a wall of 0.1 give 0.7 in
        /// the same Distance units.
        /// </summary>
        public Distance OuterDiameter => InnerDiameter + (Scalar)2.0 * WallThickness;
    }

    public class PipeDiameterDefinitionManager
    {
        /// <summary>
        /// Holds only items that have an inch nominal, keyed by schedule plus that nominal.
        /// </summary>
        private readonly Dictionary<PipeDiameterEnglishKey, PipeDiameterDefinition> _english =
            new Dictionary<PipeDiameterEnglishKey, PipeDiameterDefinition>();
        private readonly Dictionary<PipeDiameterSiKey, PipeDiameterDefinition> _si =
            new Dictionary<PipeDiameterSiKey, PipeDiameterDefinition>();

        //---------------------------------------------------------
        public IEnumerable<PipeDiameterDefinition> All => _english.Values.Union(_si.Values);
        public IEnumerable<PipeDiameterDefinition> English => _english.Values;
        public IEnumerable<PipeDiameterDefinition> SI => _si.Values;

        //---------------------------------------------------------
        public bool AddNew(PipeSchedule schedule, IQuantity innerDiameter, IQuantity wallThickness,
            double? nominalDiameter_inch, double? nominalDiameter_mm)
        {
            // Rounds to the nearest eighth of an inch, with midpoints going away from zero: 0.52
            // times 8 is 4.16, which rounds to 4, giving 4 over 8.
            RationalNumber? inch = nominalDiameter_inch.HasValue
                ? MyMath.RoundedRationalNumber(nominalDiameter_inch.Value, 8) : (RationalNumber?)null;
            // A resolution of 1 means whole millimetres, so 25.5 becomes 26.
            int? mm = nominalDiameter_mm.HasValue ? MyMath.RoundedInt(nominalDiameter_mm.Value, 1) : (int?)null;
            return AddNew(schedule, new Distance(innerDiameter), new Distance(wallThickness),
                inch, mm);
        }

        //---------------------------------------------------------
        public bool AddNew(PipeSchedule schedule, Distance innerDiameter, Distance wallThickness,
            RationalNumber? nominalDiameter_inch, int? nominalDiameter_mm)
        {

            var item = new PipeDiameterDefinition(innerDiameter, wallThickness,
                nominalDiameter_inch, nominalDiameter_mm, schedule);

            // Both indexes are checked before any insert, so a clash in either one leaves both
            // untouched instead of adding to one and failing in the other.
            if ((nominalDiameter_inch.HasValue && _english.ContainsKey(new PipeDiameterEnglishKey(item)))
                || (nominalDiameter_mm.HasValue && _si.ContainsKey(new PipeDiameterSiKey(item))))
            {
                return false;
            }

            if (nominalDiameter_inch.HasValue)
            {
                _english.Add(new PipeDiameterEnglishKey(item), item);
            }

            if (nominalDiameter_mm.HasValue)
            {
                _si.Add(new PipeDiameterSiKey(item), item);
            }

            // Returns false when neither nominal is given, because the item was then stored
            // nowhere.
            return nominalDiameter_inch.HasValue || nominalDiameter_mm.HasValue;
        }

        //---------------------------------------------------------
        public bool Remove(PipeDiameterDefinition item)
        {
            bool bRemoved = false;

            if (item.NominalDiameter_inch.HasValue)
            {
                bRemoved = _english.Remove(new PipeDiameterEnglishKey(item));
            }

            if (item.NominalDiameter_mm.HasValue)
            {
                // The Remove call comes first so that it runs even when the inch removal already
                // succeeded. The result is true if either index held the item.
                bRemoved = _si.Remove(new PipeDiameterSiKey(item)) || bRemoved;
            }

            return bRemoved;
        }
    }

    internal abstract class PipeDiameterDefinitonKey
    {
        public readonly PipeSchedule Schedule;
        public readonly RationalNumber NominalDiameter;

        //---------------------------------------------------------
        protected PipeDiameterDefinitonKey(PipeSchedule schedule, RationalNumber nominalDiameter)
        {
            Schedule = schedule;
            NominalDiameter = nominalDiameter;
        }

        //---------------------------------------------------------
        public override int GetHashCode()
        {
            // Equal keys give equal hashes because Equals compares the same two fields.
            return (Schedule.GetHashCode() ^ NominalDiameter.GetHashCode());
        }

        //---------------------------------------------------------
        public override bool Equals(object obj)
        {
            // The cast targets the base class, so an English key and an SI key with equal values
            // compare equal. They never meet, because each index holds only one kind.
            var that = obj as PipeDiameterDefinitonKey;
            return that != null && Schedule == that.Schedule && NominalDiameter.Equals(that.NominalDiameter);
        }
    }

    internal class PipeDiameterEnglishKey : PipeDiameterDefinitonKey
    {
        /// <summary>
        /// Reads .Value, so it throws if the item has no inch nominal. Callers check HasValue
        /// first.
        /// </summary>
        public PipeDiameterEnglishKey(PipeDiameterDefinition item)
            : base(item.Schedule, item.NominalDiameter_inch.Value) { }
    }

    internal class PipeDiameterSiKey : PipeDiameterDefinitonKey
    {
        /// <summary>
        /// Whole millimetres become the fraction mm/1, so both key kinds share one RationalNumber
        /// field.
        /// </summary>
        public PipeDiameterSiKey(PipeDiameterDefinition item)
            : base(item.Schedule, RationalNumber.Fraction(item.NominalDiameter_mm.Value, 1)) { }
    }
}
