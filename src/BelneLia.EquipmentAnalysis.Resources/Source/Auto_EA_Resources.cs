using System;
using System.Linq;
using BelneLia.EquipmentAnalysis.Infrastructure;

namespace BelneLia.EquipmentAnalysis.Resources
{
	/// <summary>Represents the ElectricCharge quantity type.</summary>
	public class ElectricCharge : Quantity<ElectricCharge, ElectricChargeUnit>
	{
		/// <summary>Creates a new instance of the ElectricCharge class.</summary>
		/// <remarks>This method is intended for internal use.</remarks>
		public ElectricCharge() : base(UnitTypes.ElectricCharge) { }

		/// <summary>Creates a new instance of the ElectricCharge class.</summary>
		/// <remarks>This method is intended for internal use.</remarks>
		public ElectricCharge(double value, ElectricChargeUnit unit) : base(UnitTypes.ElectricCharge, value, unit) { }

		/// <summary>Creates a new instance of the ElectricCharge class.</summary>
		/// <remarks>This method is intended for internal use.</remarks>
		public ElectricCharge(IQuantity quantity) : base(UnitTypes.ElectricCharge, quantity) { }

		/// <summary>Specifies the ElectricCharge equivalent of the specified runtime quantity.</summary>
		/// <remarks>This method is intended for internal use.</remarks>
		public static explicit operator ElectricCharge(RuntimeQuantity q)
		{
			if (q.UnitType != UnitTypes.ElectricCharge)
				throw new ArgumentException($"Cannot specify ElectricCharge from {q.UnitType}");
			return new ElectricCharge(q.ValueIn(UnitTypes.ElectricCharge.InnateUnit), UnitTypes.ElectricCharge.InnateUnit);
		}

		/// <summary>This method is intended for internal use.</summary>
		protected override ElectricCharge CreateInInnateUnit(double value)
		{
			return new ElectricCharge(value, UnitTypes.ElectricCharge.InnateUnit);
		}
	}
	/// <summary>Represents the Voltage quantity type.</summary>
	public class Voltage : Quantity<Voltage, ElectricPotentialUnit>
	{
		/// <summary>Creates a new instance of the Voltage class.</summary>
		/// <remarks>This method is intended for internal use.</remarks>
		public Voltage() : base(UnitTypes.ElectricPotential) { }

		/// <summary>Creates a new instance of the Voltage class.</summary>
		/// <remarks>This method is intended for internal use.</remarks>
		public Voltage(double value, ElectricPotentialUnit unit) : base(UnitTypes.ElectricPotential, value, unit) { }

		/// <summary>Creates a new instance of the Voltage class.</summary>
		/// <remarks>This method is intended for internal use.</remarks>
		public Voltage(IQuantity quantity) : base(UnitTypes.ElectricPotential, quantity) { }

		/// <summary>Specifies the Voltage equivalent of the specified runtime quantity.</summary>
		/// <remarks>This method is intended for internal use.</remarks>
		public static explicit operator Voltage(RuntimeQuantity q)
		{
			if (q.UnitType != UnitTypes.ElectricPotential)
				throw new ArgumentException($"Cannot specify Voltage from {q.UnitType}");
			return new Voltage(q.ValueIn(UnitTypes.ElectricPotential.InnateUnit), UnitTypes.ElectricPotential.InnateUnit);
		}

		/// <summary>This method is intended for internal use.</summary>
		protected override Voltage CreateInInnateUnit(double value)
		{
			return new Voltage(value, UnitTypes.ElectricPotential.InnateUnit);
		}
	}
	/// <summary>Represents the Resistance quantity type.</summary>
	public class Resistance : Quantity<Resistance, ElectricResistanceUnit>
	{
		/// <summary>Creates a new instance of the Resistance class.</summary>
		/// <remarks>This method is intended for internal use.</remarks>
		public Resistance() : base(UnitTypes.ElectricResistance) { }

		/// <summary>Creates a new instance of the Resistance class.</summary>
		/// <remarks>This method is intended for internal use.</remarks>
		public Resistance(double value, ElectricResistanceUnit unit) : base(UnitTypes.ElectricResistance, value, unit) { }

		/// <summary>Creates a new instance of the Resistance class.</summary>
		/// <remarks>This method is intended for internal use.</remarks>
		public Resistance(IQuantity quantity) : base(UnitTypes.ElectricResistance, quantity) { }

		/// <summary>Specifies the Resistance equivalent of the specified runtime quantity.</summary>
		/// <remarks>This method is intended for internal use.</remarks>
		public static explicit operator Resistance(RuntimeQuantity q)
		{
			if (q.UnitType != UnitTypes.ElectricResistance)
				throw new ArgumentException($"Cannot specify Resistance from {q.UnitType}");
			return new Resistance(q.ValueIn(UnitTypes.ElectricResistance.InnateUnit), UnitTypes.ElectricResistance.InnateUnit);
		}

		/// <summary>This method is intended for internal use.</summary>
		protected override Resistance CreateInInnateUnit(double value)
		{
			return new Resistance(value, UnitTypes.ElectricResistance.InnateUnit);
		}
	}
	/// <summary>Represents the SurfaceTension quantity type.</summary>
	public class SurfaceTension : Quantity<SurfaceTension, SurfaceTensionUnit>
	{
		/// <summary>Creates a new instance of the SurfaceTension class.</summary>
		/// <remarks>This method is intended for internal use.</remarks>
		public SurfaceTension() : base(UnitTypes.SurfaceTension) { }

		/// <summary>Creates a new instance of the SurfaceTension class.</summary>
		/// <remarks>This method is intended for internal use.</remarks>
		public SurfaceTension(double value, SurfaceTensionUnit unit) : base(UnitTypes.SurfaceTension, value, unit) { }

		/// <summary>Creates a new instance of the SurfaceTension class.</summary>
		/// <remarks>This method is intended for internal use.</remarks>
		public SurfaceTension(IQuantity quantity) : base(UnitTypes.SurfaceTension, quantity) { }

		/// <summary>Specifies the SurfaceTension equivalent of the specified runtime quantity.</summary>
		/// <remarks>This method is intended for internal use.</remarks>
		public static explicit operator SurfaceTension(RuntimeQuantity q)
		{
			if (q.UnitType != UnitTypes.SurfaceTension)
				throw new ArgumentException($"Cannot specify SurfaceTension from {q.UnitType}");
			return new SurfaceTension(q.ValueIn(UnitTypes.SurfaceTension.InnateUnit), UnitTypes.SurfaceTension.InnateUnit);
		}

		/// <summary>This method is intended for internal use.</summary>
		protected override SurfaceTension CreateInInnateUnit(double value)
		{
			return new SurfaceTension(value, UnitTypes.SurfaceTension.InnateUnit);
		}
	}
}
