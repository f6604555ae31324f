/*
 * Builds a pipe size catalogue from schedule, inner diameter, wall thickness and English and SI
 * nominal sizes, and checks its listings, its refusal of duplicates and the rounding helpers it
 * rests on.
 */
using System.Linq;
using BelneLia.EquipmentAnalysis.Resources;
using Xunit;

namespace BelneLia.EquipmentAnalysis.Resources.Tests
{
    public class PipeDiameterTests
    {
        [Fact]
        public void CatalogueHoldsPipeSizesByEnglishAndSiNominalDiameter()
        {
            var pipes = new PipeDiameterDefinitionManager();
            Assert.True(pipes.AddNew(PipeSchedule.S40, new Distance(2.067, Units.inch), new Distance(0.154, Units.inch), 2.0, 50.0));
            // A null SI nominal size lists the S80 pipe under English only, which is why SI holds
            // a single entry.
            Assert.True(pipes.AddNew(PipeSchedule.S80, new Distance(1.939, Units.inch), new Distance(0.218, Units.inch), 2.0, null));

            Assert.Equal(2, pipes.All.Count());
            Assert.Equal(2, pipes.English.Count());
            var si = Assert.Single(pipes.SI);
            Assert.Equal(2.067, si.InnerDiameter.ValueIn(Units.inch), 9);
            // The outer diameter is the inner diameter plus two walls: 2.067 + 2 × 0.154 = 2.375
            // in.
            Assert.Equal(2.375, si.OuterDiameter.ValueIn(Units.inch), 9);

            Assert.True(pipes.Remove(si));
            Assert.False(pipes.Remove(si));
            Assert.Single(pipes.All);
        }

        [Fact]
        public void SameScheduleAndNominalSizeIsRefused()
        {
            var pipes = new PipeDiameterDefinitionManager();
            pipes.AddNew(PipeSchedule.S40, new Distance(2.067, Units.inch), new Distance(0.154, Units.inch), 2.0, null);
            // 2.04 and 2 give the same nominal size for S40, so AddNew reports false.
            Assert.False(pipes.AddNew(PipeSchedule.S40, new Distance(2, Units.inch), new Distance(0.1, Units.inch), 2.04, null));
            Assert.True(pipes.AddNew(PipeSchedule.Std, new Distance(52.5, Units.mm), new Distance(3.9, Units.mm),
                RationalNumber.Fraction(4, 2), 50));
            // Std with SI nominal 50 is already present, so this one is refused even without an
            // English size.
            Assert.False(pipes.AddNew(PipeSchedule.Std, new Distance(52, Units.mm), new Distance(4, Units.mm), null, 50));
        }

        [Fact]
        public void NominalSizesAreRoundedToTheirResolution()
        {
            // 0.76 × 8 = 6.08, which rounds to 6/8 and reduces to 3/4.
            Assert.Equal(RationalNumber.Fraction(3, 4), MyMath.RoundedRationalNumber(0.76, 8));
            Assert.Equal(RationalNumber.Fraction(1, 2), RationalNumber.Fraction(4, 8));
            Assert.Equal(51, MyMath.RoundedInt(50.5, 1));
            // 52 goes to the nearest multiple of 5, which is 50.
            Assert.Equal(50, MyMath.RoundedInt(52, 5));
            Assert.Equal(6, MyMath.Gcd(-12, 18));
        }
    }
}
