/*
 * Creates quantities in one unit and prints them in another with ValueToString, using a
 * DoubleRepresentation for the decimal places. It also adds two distances given in different
 * units, multiplies a velocity by a time, rounds a number to significant figures, and reads the
 * outer diameter back from a pipe definition.
 */
using System;
using System.Globalization;
using System.Linq;
using BelneLia.EquipmentAnalysis.Resources;

namespace BelneLia.EquipmentAnalysis.Resources.Example
{
    public static class Program
    {
        public static void Main()
        {
            var invariant = CultureInfo.InvariantCulture;
            var twoDecimals = new DoubleRepresentation(NumberFormat.Decimals, 2, thousandsSeparator: true);

            var length = new Distance(10, Units.ft);
            Console.WriteLine($"10 ft = {length.ValueToString(Units.m, twoDecimals)} m");

            var total = length + new Distance(1, Units.m);
            Console.WriteLine($"10 ft + 1 m = {total.ValueToString(Units.m, twoDecimals)} m");

            // The explicit cast turns the product into a Distance. 60 km/h over 90 min (1.5 h) is
            // 90 km.
            var travelled = (Distance)(new Velocity(60, Units.km_per_h) * new Time(90, Units.min));
            Console.WriteLine($"60 km/h for 90 min = {travelled.ValueToString(Units.km, twoDecimals)} km");

            var room = new Temperature(20, Units.C);
            Console.WriteLine($"20 °C = {room.ValueToString(Units.F, twoDecimals)} °F");

            var threeFigures = new DoubleRepresentation(NumberFormat.SigFigs, 3);
            Console.WriteLine($"1234567.8 to 3 significant figures = {threeFigures.FormatNumber(1234567.8, invariant)}");

            var pipes = new PipeDiameterDefinitionManager();
            pipes.AddNew(PipeSchedule.S40, new Distance(2.067, Units.inch), new Distance(0.154, Units.inch), 2.0, 50.0);
            // Single throws unless All holds exactly one definition, so this relies on the manager
            // holding only the pipe added above.
            var pipe = pipes.All.Single();
            Console.WriteLine($"2 in S40 pipe: outer diameter {pipe.OuterDiameter.ValueToString(Units.inch, twoDecimals)} in");
        }
    }
}
