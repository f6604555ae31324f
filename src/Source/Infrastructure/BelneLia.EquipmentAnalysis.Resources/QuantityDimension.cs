using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using BelneLia.EquipmentAnalysis.Infrastructure;

namespace BelneLia.EquipmentAnalysis.Resources
{
   /// <summary>
   /// Defines a "dimension" for a unit of quantity dimension.  This class should be used as an enumeration.
   /// </summary>
   public struct QuantityDimension : IQuantityDimension
   {
      private readonly string _name;

      private readonly int? _value;

      /// <summary>
      /// Private constructor for QuantityDimension, used to ensure that the <seealso cref="Create(string,int)"/> is used
      /// for defining valid QuantityDimensions
      /// </summary>
      private QuantityDimension( string name, int value )
      {
         this._name = name;
         this._value = value;
      }

      /// <summary>
      /// Create a QuantityDimension.  This method is the only way to create a new QuantityDimension.  The primary
      /// reason for this is so that we can maintain a list of defined QuantityDimensions for safer casting from
      /// a raw value
      /// </summary>
      /// <param name="name">The name of the dimension to be added</param>
      /// <param name="value">The value of the dimension to be added</param>
      /// <returns>The validly created QuantityDimension</returns>
      internal static QuantityDimension Create( string name, int value )
      {
         if ( value == int.MinValue )
         {
            throw new ArgumentException( @"int.MinValue is a reserved value, indicating a missing value" );
         }

         if ( string.IsNullOrWhiteSpace( name ) )
         {
            throw new ArgumentException( @"Quantity dimension name must not be null, empty, nor only whitespace" );
         }

         if ( ByValue.Values.Any( qd => qd.Name == name ) )
         {
            throw new ArgumentException( $@"Cannot add {nameof( QuantityDimension )}s with same {nameof( name )}.  ""{name}"" is already registered" );
         }

         var qDim = new QuantityDimension( name, value );
         ByValue.Add( value, qDim );

         return qDim;
      }

      /// <summary>
      /// The registered QuantityDimensions by value; reading it first registers those that <see cref="Dimensions"/> defines
      /// </summary>
      public static Dictionary<int, QuantityDimension> ByValue
      {
         get
         {
            RuntimeHelpers.RunClassConstructor( typeof( Dimensions ).TypeHandle );
            return _byValue ?? ( _byValue = new Dictionary<int, QuantityDimension>() );
         }
      }

      private static Dictionary<int, QuantityDimension> _byValue;

      /// <summary>
      /// The name of the Dimension
      /// </summary>
      public string Name => _name ?? string.Empty;

      /// <summary>
      /// The raw value of the dimension.  This is used to combine quantities, and should be a combination of the bitwise flags
      /// of the component dimensions
      /// </summary>
      public int Value => _value ?? int.MinValue;

      /// <summary>
      /// Get all of the defined QuantityDimensions
      /// </summary>
      public static IEnumerable<IQuantityDimension> GetValues()
      {
         return ByValue.Values.Cast<IQuantityDimension>();
      }

      /// <summary>
      /// Gets the named quantity type from its value
      /// </summary>
      /// <param name="value">The raw value of the quantity type</param>
      /// <returns>The QuantityDimension defined for </returns>
      public static explicit operator QuantityDimension( int value )
      {
         try
         {
            return ByValue[ value ];
         }
         catch ( KeyNotFoundException knfe )
         {
            throw new InvalidCastException( $@"No {nameof( QuantityDimension )} with value, {value} has been registered", knfe );
         }
      }
   }
}
