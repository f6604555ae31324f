using System;
using BelneLia.EquipmentAnalysis.Infrastructure;

namespace BelneLia.EquipmentAnalysis.Resources
{
   /// <summary>
   /// Temperature is a Quantity representing the physical quantity <em>temperature</em>.
   ///
   /// Unfortunately due to offsets, this has to represent absolute temperature, not quantity change
   /// </summary>
   public class Temperature : FloatingQuantity<Temperature, TemperatureUnit>
   {
      /// <summary>
      /// Creates a default Temperature object
      /// </summary>
      public Temperature() : base( UnitTypes.Temperature )
      {
      }

      /// <summary>
      /// Creates a Temperature object from a value and unit
      /// </summary>
      public Temperature( double value, TemperatureUnit unit ) : base( UnitTypes.Temperature, value - Offset( unit ), unit )
      {
      }

      /// <summary>
      /// Creates a Temperature object from an existing quantity
      /// </summary>
      public Temperature( IQuantity quantity ) : base( UnitTypes.Temperature, quantity )
      {
      }

      /// <summary>
      /// Creates a Temperature object from a TemperatureDifference
      /// </summary>
      public Temperature( TemperatureDifference temperatureDifference ) : base( UnitTypes.Temperature, temperatureDifference )
      {
      }

      /// <summary>
      /// Specifies Temperature from a runtime quantity
      /// </summary>
      public static explicit operator Temperature( RuntimeQuantity q )
      {
         if ( q.UnitType.Dimensions != UnitTypes.Temperature.Dimensions )
         {
            throw new ArgumentException(
               $"Cannot specify {nameof( Temperature )} from quantity with dimensions of {q.UnitType.Dimensions}"
            );
         }

         return new Temperature( q.ValueIn( UnitTypes.Temperature.InnateUnit ), UnitTypes.Temperature.InnateUnit );
      }

      /// <inheritdoc cref="Quantity{TQuantity,TUnit}.CreateInInnateUnit"/>
      protected override Temperature CreateInInnateUnit( double value )
      {
         return new Temperature( value, UnitTypes.Temperature.InnateUnit );
      }

      /// <summary>
      /// Determines the value of the current Temperature, in specified uom
      /// </summary>
      public override double ValueIn( TemperatureUnit uom )
      {
         /*
         The idea here is to convert value from current units to its equivalent in the innateUnit of TemperatureUnit,
         and just then convert from the alternate innate units to the specified temperature unit
          */
         return Offset( uom ) + uom.Factor * ( _value - Offset( UnitTypes.Temperature.InnateUnit ) ) / UnitTypes.Temperature.InnateUnit.Factor;
      }

      /// <summary>
      /// Returns the offset for the innate units of TemperatureUnit (K)
      /// </summary>
      protected static double Offset( TemperatureUnit unit )
      {
         if ( unit == Units.K || unit == Units.R )
         {
            return 0.0;
         }

         if ( unit == Units.C )
         {
            return -273.15;
         }

         if ( unit == Units.F )
         {
            return -459.67;
         }

         throw new ArgumentException( "Cannot find offset value for Temperature unit of " + unit.Symbol );
      }

      /// <inheritdoc cref="Quantity{TQuantity,TUnit}.GenericValueIn"/>
      protected override double GenericValueIn( IUnitOfMeasure uom )
      {
         if ( !( uom is TemperatureUnit ) )
         {
            throw new ArgumentException(
               $"Cannot return value from {UnitType.Name} quantity in {uom.Symbol} units"
            );
         }

         return ValueIn( (TemperatureUnit)uom );
      }

      /// <summary>
      /// Adds a TemperatureDifference to a Temperature
      /// </summary>
      public static Temperature operator +( Temperature lhs, TemperatureDifference rhs )
      {
         var unit = UnitTypes.Temperature.InnateUnit;
         return new Temperature( lhs._value + rhs.ValueIn( unit ), unit );
      }

      /// <summary>
      /// Adds a TemperatureDifference to a Temperature
      /// </summary>
      public static Temperature operator +( TemperatureDifference lhs, Temperature rhs )
      {
         return rhs + lhs;
      }

      /// <summary>
      /// Subtracts a temperature from a temperature
      /// </summary>
      public static TemperatureDifference operator -( Temperature lhs, Temperature rhs )
      {
         return new TemperatureDifference( lhs._value - rhs._value, UnitTypes.Temperature.InnateUnit );
      }

      /// <summary>
      /// Subtracts a temperature difference from a temperature
      /// </summary>
      public static Temperature operator -( Temperature lhs, TemperatureDifference rhs )
      {
         return lhs + -rhs;
      }
   }
}
