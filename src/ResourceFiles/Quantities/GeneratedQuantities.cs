/*
 * Defines strongly typed physical quantities, each a thin subclass of Quantity<TSelf, TUnit> that
 * binds one UnitTypes entry and one unit enum to a concrete class. Values enter through three
 * constructors: an empty one, one that takes a number with a unit, and one that takes another
 * IQuantity. Each constructor forwards to the base together with the class's fixed unit type. An
 * explicit cast from RuntimeQuantity checks the unit type and rebuilds the value in that unit
 * type's innate unit. CreateInInnateUnit hands the base a factory for new instances. Optional
 * MinValue and MaxValue overrides narrow the range the base is told about.
 */
namespace BelneLia.EquipmentAnalysis.Resources
{
	/// <summary>
	/// Typed volume quantity. Passing Volume itself as the first type argument to Quantity means
	/// members written in the base can be typed to return Volume rather than a general quantity.
	/// </summary>
	public class Volume : Quantity<Volume, VolumeUnit>
	{
		/// <summary>
		/// Fixes the unit type to UnitTypes.Volume and passes no value or unit, so any starting
		/// value comes from the base constructor.
		/// </summary>
		public Volume() : base(UnitTypes.Volume)
		{
		}

		/// <summary>
		/// The unit argument is a VolumeUnit, so the compiler already rejects units from another
		/// unit family; the base receives both the number and that unit.
		/// </summary>
		public Volume(double value, VolumeUnit unit) : base(UnitTypes.Volume, value, unit)
		{
		}

		/// <summary>
		/// Wraps a quantity from the Infrastructure layer by handing it to the base along with
		/// UnitTypes.Volume. Any check that its unit type matches happens in the base, not here.
		/// </summary>
		public Volume(Infrastructure.IQuantity quantity) : base(UnitTypes.Volume, quantity)
		{
		}

		/// <summary>
		/// Explicit rather than implicit because the cast can fail. A RuntimeQuantity carries its
		/// unit type only as a value, so it is checked here when the program runs rather than by
		/// the compiler.
		/// </summary>
		public static explicit operator Volume(RuntimeQuantity q)
		{
			// Comparison is on unit type only, so any RuntimeQuantity whose UnitType equals
			// UnitTypes.Volume passes, whatever unit its value was entered in.
			if (q.UnitType != UnitTypes.Volume)
			{
				throw new System.ArgumentException($"Cannot specify Volume from {q.UnitType}");
			}

			// The value is read out in the innate unit and stored with that unit, so the result
			// holds the same amount but not necessarily the unit the RuntimeQuantity was given in.
			return new Volume(q.ValueIn(UnitTypes.Volume.InnateUnit), UnitTypes.Volume.InnateUnit);
		}

		/// <summary>
		/// Factory the base calls when it needs a new Volume from a bare number that is already in
		/// the innate unit; it never sees a unit enum, so no conversion takes place.
		/// </summary>
		protected override Volume CreateInInnateUnit(double value)
		{
			return new Volume(value, UnitTypes.Volume.InnateUnit);
		}

		/// <summary>
		/// Reports 0 as the lower bound of Volume to the base class. How values below it are
		/// treated is decided by the base.
		/// </summary>
		protected override double MinValue { get { return 0; } }
	}

	/// <summary>
	/// Typed volume-flow quantity bound to UnitTypes.VolumeFlow and VolumeFlowUnit. It overrides no
	/// bound, so both limits stay at whatever the base defines, and negative flows are not ruled
	/// out at this level.
	/// </summary>
	public class VolumeFlow : Quantity<VolumeFlow, VolumeFlowUnit>
	{
		public VolumeFlow() : base(UnitTypes.VolumeFlow)
		{
		}

		public VolumeFlow(double value, VolumeFlowUnit unit) : base(UnitTypes.VolumeFlow, value, unit)
		{
		}

		public VolumeFlow(Infrastructure.IQuantity quantity) : base(UnitTypes.VolumeFlow, quantity)
		{
		}

		/// <summary>
		/// Throws ArgumentException when the RuntimeQuantity holds any other unit type, with that
		/// unit type interpolated into the message through its string form.
		/// </summary>
		public static explicit operator VolumeFlow(RuntimeQuantity q)
		{
			if (q.UnitType != UnitTypes.VolumeFlow)
			{
				throw new System.ArgumentException($"Cannot specify VolumeFlow from {q.UnitType}");
			}

			return new VolumeFlow(q.ValueIn(UnitTypes.VolumeFlow.InnateUnit), UnitTypes.VolumeFlow.InnateUnit);
		}

		/// <summary>
		/// Builds the result directly in the innate unit of UnitTypes.VolumeFlow, the same unit the
		/// cast operator above converts into.
		/// </summary>
		protected override VolumeFlow CreateInInnateUnit(double value)
		{
			return new VolumeFlow(value, UnitTypes.VolumeFlow.InnateUnit);
		}
	}

	/// <summary>
	/// Typed mass-flow quantity bound to UnitTypes.MassFlow and MassFlowUnit. Like VolumeFlow it
	/// keeps the base's bounds unchanged.
	/// </summary>
	public class MassFlow : Quantity<MassFlow, MassFlowUnit>
	{
		public MassFlow() : base(UnitTypes.MassFlow)
		{
		}

		public MassFlow(double value, MassFlowUnit unit) : base(UnitTypes.MassFlow, value, unit)
		{
		}

		public MassFlow(Infrastructure.IQuantity quantity) : base(UnitTypes.MassFlow, quantity)
		{
		}

		/// <summary>
		/// A RuntimeQuantity of UnitTypes.MassFlow is converted to the innate unit and wrapped. Any
		/// other unit type is rejected before its value is read.
		/// </summary>
		public static explicit operator MassFlow(RuntimeQuantity q)
		{
			if (q.UnitType != UnitTypes.MassFlow)
			{
				throw new System.ArgumentException($"Cannot specify MassFlow from {q.UnitType}");
			}

			return new MassFlow(q.ValueIn(UnitTypes.MassFlow.InnateUnit), UnitTypes.MassFlow.InnateUnit);
		}

		protected override MassFlow CreateInInnateUnit(double value)
		{
			return new MassFlow(value, UnitTypes.MassFlow.InnateUnit);
		}
	}

	/// <summary>
	/// Typed mole-flow quantity bound to UnitTypes.MoleFlow and MoleFlowUnit. It has no bound
	/// overrides, so it accepts whatever range the base allows.
	/// </summary>
	public class MoleFlow : Quantity<MoleFlow, MoleFlowUnit>
	{
		public MoleFlow() : base(UnitTypes.MoleFlow)
		{
		}

		public MoleFlow(double value, MoleFlowUnit unit) : base(UnitTypes.MoleFlow, value, unit)
		{
		}

		public MoleFlow(Infrastructure.IQuantity quantity) : base(UnitTypes.MoleFlow, quantity)
		{
		}

		/// <summary>
		/// Same guard-then-convert pattern as the other casts in this namespace. The failure
		/// message names MoleFlow and the unit type actually received.
		/// </summary>
		public static explicit operator MoleFlow(RuntimeQuantity q)
		{
			if (q.UnitType != UnitTypes.MoleFlow)
			{
				throw new System.ArgumentException($"Cannot specify MoleFlow from {q.UnitType}");
			}

			return new MoleFlow(q.ValueIn(UnitTypes.MoleFlow.InnateUnit), UnitTypes.MoleFlow.InnateUnit);
		}

		protected override MoleFlow CreateInInnateUnit(double value)
		{
			return new MoleFlow(value, UnitTypes.MoleFlow.InnateUnit);
		}
	}

	/// <summary>
	/// Typed mass-density quantity bound to UnitTypes.MassDensity and MassDensityUnit. It is one of
	/// the classes that adds a lower bound of 0.
	/// </summary>
	public class MassDensity : Quantity<MassDensity, MassDensityUnit>
	{
		public MassDensity() : base(UnitTypes.MassDensity)
		{
		}

		public MassDensity(double value, MassDensityUnit unit) : base(UnitTypes.MassDensity, value, unit)
		{
		}

		public MassDensity(Infrastructure.IQuantity quantity) : base(UnitTypes.MassDensity, quantity)
		{
		}

		/// <summary>
		/// The check runs before ValueIn, so a RuntimeQuantity of the wrong unit type is never
		/// asked to convert into the mass-density innate unit.
		/// </summary>
		public static explicit operator MassDensity(RuntimeQuantity q)
		{
			if (q.UnitType != UnitTypes.MassDensity)
			{
				throw new System.ArgumentException($"Cannot specify MassDensity from {q.UnitType}");
			}

			return new MassDensity(q.ValueIn(UnitTypes.MassDensity.InnateUnit), UnitTypes.MassDensity.InnateUnit);
		}

		protected override MassDensity CreateInInnateUnit(double value)
		{
			return new MassDensity(value, UnitTypes.MassDensity.InnateUnit);
		}

		/// <summary>
		/// Lower bound 0 for mass density, reported through the same override that Volume uses.
		/// </summary>
		protected override double MinValue { get { return 0; } }
	}

	/// <summary>
	/// Typed velocity quantity. It sets only an upper bound, so negative values are left to the
	/// base's own lower bound. This is the difference from Speed below, which shares its unit type.
	/// </summary>
	public class Velocity : Quantity<Velocity, VelocityUnit>
	{
		public Velocity() : base(UnitTypes.Velocity)
		{
		}

		public Velocity(double value, VelocityUnit unit) : base(UnitTypes.Velocity, value, unit)
		{
		}

		public Velocity(Infrastructure.IQuantity quantity) : base(UnitTypes.Velocity, quantity)
		{
		}

		/// <summary>
		/// Accepts any RuntimeQuantity of UnitTypes.Velocity. The same runtime value could equally
		/// be cast to Speed, since both classes check against the same unit type.
		/// </summary>
		public static explicit operator Velocity(RuntimeQuantity q)
		{
			if (q.UnitType != UnitTypes.Velocity)
			{
				throw new System.ArgumentException($"Cannot specify Velocity from {q.UnitType}");
			}

			return new Velocity(q.ValueIn(UnitTypes.Velocity.InnateUnit), UnitTypes.Velocity.InnateUnit);
		}

		protected override Velocity CreateInInnateUnit(double value)
		{
			return new Velocity(value, UnitTypes.Velocity.InnateUnit);
		}

		/// <summary>
		/// Upper bound of 300000000.0 reported to the base. The same figure appears in Speed, so
		/// changing one without the other would let the two types disagree on the same values.
		/// </summary>
		protected override double MaxValue { get { return 300000000.0; } }
	}

	/// <summary>
	/// Second class over the velocity unit family. It uses UnitTypes.Velocity and VelocityUnit
	/// exactly as Velocity does but adds a lower bound, so it differs only in the range it reports.
	/// </summary>
	public class Speed : Quantity<Speed, VelocityUnit>
	{
		public Speed() : base(UnitTypes.Velocity)
		{
		}

		public Speed(double value, VelocityUnit unit) : base(UnitTypes.Velocity, value, unit)
		{
		}

		public Speed(Infrastructure.IQuantity quantity) : base(UnitTypes.Velocity, quantity)
		{
		}

		/// <summary>
		/// The guard compares against UnitTypes.Velocity because there is no separate speed unit
		/// type. The type names only appear in the error message, which says Speed.
		/// </summary>
		public static explicit operator Speed(RuntimeQuantity q)
		{
			if (q.UnitType != UnitTypes.Velocity)
			{
				throw new System.ArgumentException($"Cannot specify Speed from {q.UnitType}");
			}

			// Like Velocity, the result is rebuilt in the innate unit of UnitTypes.Velocity, so a
			// value cast to Speed or to Velocity ends up in the same unit.
			return new Speed(q.ValueIn(UnitTypes.Velocity.InnateUnit), UnitTypes.Velocity.InnateUnit);
		}

		protected override Speed CreateInInnateUnit(double value)
		{
			return new Speed(value, UnitTypes.Velocity.InnateUnit);
		}

		/// <summary>
		/// Lower bound 0, the only range difference from Velocity besides sharing its upper bound.
		/// </summary>
		protected override double MinValue { get { return 0; } }

		/// <summary>
		/// Same upper bound as Velocity. A Speed therefore reports the range 0 up to 300000000.0 to
		/// its base.
		/// </summary>
		protected override double MaxValue { get { return 300000000.0; } }
	}

	/// <summary>
	/// Typed angular-velocity quantity bound to UnitTypes.AngularVelocity and AngularVelocityUnit.
	/// It keeps the base's bounds unchanged.
	/// </summary>
	public class AngularVelocity : Quantity<AngularVelocity, AngularVelocityUnit>
	{
		public AngularVelocity() : base(UnitTypes.AngularVelocity)
		{
		}

		public AngularVelocity(double value, AngularVelocityUnit unit) : base(UnitTypes.AngularVelocity, value, unit)
		{
		}

		public AngularVelocity(Infrastructure.IQuantity quantity) : base(UnitTypes.AngularVelocity, quantity)
		{
		}

		/// <summary>
		/// Throws ArgumentException for any unit type other than UnitTypes.AngularVelocity.
		/// Otherwise it converts the value into that unit type's innate unit.
		/// </summary>
		public static explicit operator AngularVelocity(RuntimeQuantity q)
		{
			if (q.UnitType != UnitTypes.AngularVelocity)
			{
				throw new System.ArgumentException($"Cannot specify AngularVelocity from {q.UnitType}");
			}

			return new AngularVelocity(q.ValueIn(UnitTypes.AngularVelocity.InnateUnit), UnitTypes.AngularVelocity.InnateUnit);
		}

		protected override AngularVelocity CreateInInnateUnit(double value)
		{
			return new AngularVelocity(value, UnitTypes.AngularVelocity.InnateUnit);
		}
	}

	/// <summary>
	/// Typed inverse-temperature quantity bound to UnitTypes.InverseTemperature and
	/// InverseTemperatureUnit, with a lower bound of 0.
	/// </summary>
	public class InverseTemperature : Quantity<InverseTemperature, InverseTemperatureUnit>
	{
		public InverseTemperature() : base(UnitTypes.InverseTemperature)
		{
		}

		public InverseTemperature(double value, InverseTemperatureUnit unit) : base(UnitTypes.InverseTemperature, value, unit)
		{
		}

		public InverseTemperature(Infrastructure.IQuantity quantity) : base(UnitTypes.InverseTemperature, quantity)
		{
		}

		public static explicit operator InverseTemperature(RuntimeQuantity q)
		{
			if (q.UnitType != UnitTypes.InverseTemperature)
			{
				throw new System.ArgumentException($"Cannot specify InverseTemperature from {q.UnitType}");
			}

			return new InverseTemperature(q.ValueIn(UnitTypes.InverseTemperature.InnateUnit), UnitTypes.InverseTemperature.InnateUnit);
		}

		protected override InverseTemperature CreateInInnateUnit(double value)
		{
			return new InverseTemperature(value, UnitTypes.InverseTemperature.InnateUnit);
		}

		/// <summary>
		/// Lower bound 0 reported to the base for inverse temperature.
		/// </summary>
		protected override double MinValue { get { return 0; } }
	}

	/// <summary>
	/// Typed specific-volume quantity bound to UnitTypes.SpecificVolume and SpecificVolumeUnit,
	/// with a lower bound of 0.
	/// </summary>
	public class SpecificVolume : Quantity<SpecificVolume, SpecificVolumeUnit>
	{
		public SpecificVolume() : base(UnitTypes.SpecificVolume)
		{
		}

		public SpecificVolume(double value, SpecificVolumeUnit unit) : base(UnitTypes.SpecificVolume, value, unit)
		{
		}

		public SpecificVolume(Infrastructure.IQuantity quantity) : base(UnitTypes.SpecificVolume, quantity)
		{
		}

		/// <summary>
		/// Converts a RuntimeQuantity of UnitTypes.SpecificVolume into the innate unit. Any other
		/// unit type raises ArgumentException.
		/// </summary>
		public static explicit operator SpecificVolume(RuntimeQuantity q)
		{
			if (q.UnitType != UnitTypes.SpecificVolume)
			{
				throw new System.ArgumentException($"Cannot specify SpecificVolume from {q.UnitType}");
			}

			return new SpecificVolume(q.ValueIn(UnitTypes.SpecificVolume.InnateUnit), UnitTypes.SpecificVolume.InnateUnit);
		}

		protected override SpecificVolume CreateInInnateUnit(double value)
		{
			return new SpecificVolume(value, UnitTypes.SpecificVolume.InnateUnit);
		}

		protected override double MinValue { get { return 0; } }
	}

	/// <summary>
	/// Typed molar-volume quantity bound to UnitTypes.MolarVolume and MolarVolumeUnit, with a lower
	/// bound of 0.
	/// </summary>
	public class MolarVolume : Quantity<MolarVolume, MolarVolumeUnit>
	{
		public MolarVolume() : base(UnitTypes.MolarVolume)
		{
		}

		public MolarVolume(double value, MolarVolumeUnit unit) : base(UnitTypes.MolarVolume, value, unit)
		{
		}

		public MolarVolume(Infrastructure.IQuantity quantity) : base(UnitTypes.MolarVolume, quantity)
		{
		}

		public static explicit operator MolarVolume(RuntimeQuantity q)
		{
			if (q.UnitType != UnitTypes.MolarVolume)
			{
				throw new System.ArgumentException($"Cannot specify MolarVolume from {q.UnitType}");
			}

			return new MolarVolume(q.ValueIn(UnitTypes.MolarVolume.InnateUnit), UnitTypes.MolarVolume.InnateUnit);
		}

		protected override MolarVolume CreateInInnateUnit(double value)
		{
			return new MolarVolume(value, UnitTypes.MolarVolume.InnateUnit);
		}

		/// <summary>
		/// Lower bound 0, matching the other volume-like classes in this namespace.
		/// </summary>
		protected override double MinValue { get { return 0; } }
	}

	/// <summary>
	/// Typed energy quantity bound to UnitTypes.Energy and EnergyUnit. It has no bound overrides.
	/// </summary>
	public class Energy : Quantity<Energy, EnergyUnit>
	{
		public Energy() : base(UnitTypes.Energy)
		{
		}

		public Energy(double value, EnergyUnit unit) : base(UnitTypes.Energy, value, unit)
		{
		}

		public Energy(Infrastructure.IQuantity quantity) : base(UnitTypes.Energy, quantity)
		{
		}

		/// <summary>
		/// Same guard-then-convert pattern. Only UnitTypes.Energy is accepted, and the result is
		/// held in its innate unit.
		/// </summary>
		public static explicit operator Energy(RuntimeQuantity q)
		{
			if (q.UnitType != UnitTypes.Energy)
			{
				throw new System.ArgumentException($"Cannot specify Energy from {q.UnitType}");
			}

			return new Energy(q.ValueIn(UnitTypes.Energy.InnateUnit), UnitTypes.Energy.InnateUnit);
		}

		protected override Energy CreateInInnateUnit(double value)
		{
			return new Energy(value, UnitTypes.Energy.InnateUnit);
		}
	}

	/// <summary>
	/// Typed torque quantity with its own UnitTypes.Torque and TorqueUnit, kept apart from Energy's
	/// unit type, so the guard in one class's cast rejects the other's runtime values.
	/// </summary>
	public class Torque : Quantity<Torque, TorqueUnit>
	{
		public Torque() : base(UnitTypes.Torque)
		{
		}

		public Torque(double value, TorqueUnit unit) : base(UnitTypes.Torque, value, unit)
		{
		}

		public Torque(Infrastructure.IQuantity quantity) : base(UnitTypes.Torque, quantity)
		{
		}

		/// <summary>
		/// A RuntimeQuantity of UnitTypes.Energy fails this check even though the two could share a
		/// dimension, because comparison is by unit type entry.
		/// </summary>
		public static explicit operator Torque(RuntimeQuantity q)
		{
			if (q.UnitType != UnitTypes.Torque)
			{
				throw new System.ArgumentException($"Cannot specify Torque from {q.UnitType}");
			}

			return new Torque(q.ValueIn(UnitTypes.Torque.InnateUnit), UnitTypes.Torque.InnateUnit);
		}

		protected override Torque CreateInInnateUnit(double value)
		{
			return new Torque(value, UnitTypes.Torque.InnateUnit);
		}
	}

	/// <summary>
	/// Typed power quantity bound to UnitTypes.Power and PowerUnit. It keeps the base's bounds
	/// unchanged.
	/// </summary>
	public class Power : Quantity<Power, PowerUnit>
	{
		public Power() : base(UnitTypes.Power)
		{
		}

		public Power(double value, PowerUnit unit) : base(UnitTypes.Power, value, unit)
		{
		}

		public Power(Infrastructure.IQuantity quantity) : base(UnitTypes.Power, quantity)
		{
		}

		public static explicit operator Power(RuntimeQuantity q)
		{
			if (q.UnitType != UnitTypes.Power)
			{
				throw new System.ArgumentException($"Cannot specify Power from {q.UnitType}");
			}

			return new Power(q.ValueIn(UnitTypes.Power.InnateUnit), UnitTypes.Power.InnateUnit);
		}

		protected override Power CreateInInnateUnit(double value)
		{
			return new Power(value, UnitTypes.Power.InnateUnit);
		}
	}

	/// <summary>
	/// Typed specific-energy quantity bound to UnitTypes.SpecificEnergy and SpecificEnergyUnit. It
	/// has no bound overrides.
	/// </summary>
	public class SpecificEnergy : Quantity<SpecificEnergy, SpecificEnergyUnit>
	{
		public SpecificEnergy() : base(UnitTypes.SpecificEnergy)
		{
		}

		public SpecificEnergy(double value, SpecificEnergyUnit unit) : base(UnitTypes.SpecificEnergy, value, unit)
		{
		}

		public SpecificEnergy(Infrastructure.IQuantity quantity) : base(UnitTypes.SpecificEnergy, quantity)
		{
		}

		public static explicit operator SpecificEnergy(RuntimeQuantity q)
		{
			if (q.UnitType != UnitTypes.SpecificEnergy)
			{
				throw new System.ArgumentException($"Cannot specify SpecificEnergy from {q.UnitType}");
			}

			return new SpecificEnergy(q.ValueIn(UnitTypes.SpecificEnergy.InnateUnit), UnitTypes.SpecificEnergy.InnateUnit);
		}

		protected override SpecificEnergy CreateInInnateUnit(double value)
		{
			return new SpecificEnergy(value, UnitTypes.SpecificEnergy.InnateUnit);
		}
	}

	/// <summary>
	/// Typed molar-energy quantity bound to UnitTypes.MolarEnergy and MolarEnergyUnit. It has no
	/// bound overrides.
	/// </summary>
	public class MolarEnergy : Quantity<MolarEnergy, MolarEnergyUnit>
	{
		public MolarEnergy() : base(UnitTypes.MolarEnergy)
		{
		}

		public MolarEnergy(double value, MolarEnergyUnit unit) : base(UnitTypes.MolarEnergy, value, unit)
		{
		}

		public MolarEnergy(Infrastructure.IQuantity quantity) : base(UnitTypes.MolarEnergy, quantity)
		{
		}

		/// <summary>
		/// Throws for any unit type other than UnitTypes.MolarEnergy. Otherwise it reads the value
		/// in that unit type's innate unit.
		/// </summary>
		public static explicit operator MolarEnergy(RuntimeQuantity q)
		{
			if (q.UnitType != UnitTypes.MolarEnergy)
			{
				throw new System.ArgumentException($"Cannot specify MolarEnergy from {q.UnitType}");
			}

			return new MolarEnergy(q.ValueIn(UnitTypes.MolarEnergy.InnateUnit), UnitTypes.MolarEnergy.InnateUnit);
		}

		protected override MolarEnergy CreateInInnateUnit(double value)
		{
			return new MolarEnergy(value, UnitTypes.MolarEnergy.InnateUnit);
		}
	}

	/// <summary>
	/// Typed thermal-conductivity quantity bound to UnitTypes.ThermalConductivity and
	/// ThermalConductivityUnit, with a lower bound of 0.
	/// </summary>
	public class ThermalConductivity : Quantity<ThermalConductivity, ThermalConductivityUnit>
	{
		public ThermalConductivity() : base(UnitTypes.ThermalConductivity)
		{
		}

		public ThermalConductivity(double value, ThermalConductivityUnit unit) : base(UnitTypes.ThermalConductivity, value, unit)
		{
		}

		public ThermalConductivity(Infrastructure.IQuantity quantity) : base(UnitTypes.ThermalConductivity, quantity)
		{
		}

		public static explicit operator ThermalConductivity(RuntimeQuantity q)
		{
			if (q.UnitType != UnitTypes.ThermalConductivity)
			{
				throw new System.ArgumentException($"Cannot specify ThermalConductivity from {q.UnitType}");
			}

			return new ThermalConductivity(q.ValueIn(UnitTypes.ThermalConductivity.InnateUnit), UnitTypes.ThermalConductivity.InnateUnit);
		}

		protected override ThermalConductivity CreateInInnateUnit(double value)
		{
			return new ThermalConductivity(value, UnitTypes.ThermalConductivity.InnateUnit);
		}

		/// <summary>
		/// Lower bound 0 reported to the base for thermal conductivity.
		/// </summary>
		protected override double MinValue { get { return 0; } }
	}

	/// <summary>
	/// Typed mass-flux quantity bound to UnitTypes.MassFlux and MassFluxUnit. Unlike MassDensity,
	/// it sets no lower bound.
	/// </summary>
	public class MassFlux : Quantity<MassFlux, MassFluxUnit>
	{
		public MassFlux() : base(UnitTypes.MassFlux)
		{
		}

		public MassFlux(double value, MassFluxUnit unit) : base(UnitTypes.MassFlux, value, unit)
		{
		}

		public MassFlux(Infrastructure.IQuantity quantity) : base(UnitTypes.MassFlux, quantity)
		{
		}

		public static explicit operator MassFlux(RuntimeQuantity q)
		{
			if (q.UnitType != UnitTypes.MassFlux)
			{
				throw new System.ArgumentException($"Cannot specify MassFlux from {q.UnitType}");
			}

			return new MassFlux(q.ValueIn(UnitTypes.MassFlux.InnateUnit), UnitTypes.MassFlux.InnateUnit);
		}

		protected override MassFlux CreateInInnateUnit(double value)
		{
			return new MassFlux(value, UnitTypes.MassFlux.InnateUnit);
		}
	}

	/// <summary>
	/// Typed quantity bound to UnitTypes.StandardVolume and StandardVolumeUnit. It is a separate
	/// unit type from Volume, so a RuntimeQuantity of one cannot be cast to the other.
	/// </summary>
	public class StandardVolume : Quantity<StandardVolume, StandardVolumeUnit>
	{
		public StandardVolume() : base(UnitTypes.StandardVolume)
		{
		}

		public StandardVolume(double value, StandardVolumeUnit unit) : base(UnitTypes.StandardVolume, value, unit)
		{
		}

		public StandardVolume(Infrastructure.IQuantity quantity) : base(UnitTypes.StandardVolume, quantity)
		{
		}

		/// <summary>
		/// Comparison against UnitTypes.StandardVolume rejects plain Volume runtime values, even
		/// though both classes take the same lower bound.
		/// </summary>
		public static explicit operator StandardVolume(RuntimeQuantity q)
		{
			if (q.UnitType != UnitTypes.StandardVolume)
			{
				throw new System.ArgumentException($"Cannot specify StandardVolume from {q.UnitType}");
			}

			return new StandardVolume(q.ValueIn(UnitTypes.StandardVolume.InnateUnit), UnitTypes.StandardVolume.InnateUnit);
		}

		protected override StandardVolume CreateInInnateUnit(double value)
		{
			return new StandardVolume(value, UnitTypes.StandardVolume.InnateUnit);
		}

		/// <summary>
		/// Lower bound 0, the same as Volume.
		/// </summary>
		protected override double MinValue { get { return 0; } }
	}

	/// <summary>
	/// Typed quantity bound to UnitTypes.StandardVolumeFlow and StandardVolumeFlowUnit. Like
	/// VolumeFlow it sets no bounds.
	/// </summary>
	public class StandardVolumeFlow : Quantity<StandardVolumeFlow, StandardVolumeFlowUnit>
	{
		public StandardVolumeFlow() : base(UnitTypes.StandardVolumeFlow)
		{
		}

		public StandardVolumeFlow(double value, StandardVolumeFlowUnit unit) : base(UnitTypes.StandardVolumeFlow, value, unit)
		{
		}

		public StandardVolumeFlow(Infrastructure.IQuantity quantity) : base(UnitTypes.StandardVolumeFlow, quantity)
		{
		}

		public static explicit operator StandardVolumeFlow(RuntimeQuantity q)
		{
			if (q.UnitType != UnitTypes.StandardVolumeFlow)
			{
				throw new System.ArgumentException($"Cannot specify StandardVolumeFlow from {q.UnitType}");
			}

			return new StandardVolumeFlow(q.ValueIn(UnitTypes.StandardVolumeFlow.InnateUnit), UnitTypes.StandardVolumeFlow.InnateUnit);
		}

		protected override StandardVolumeFlow CreateInInnateUnit(double value)
		{
			return new StandardVolumeFlow(value, UnitTypes.StandardVolumeFlow.InnateUnit);
		}
	}

	/// <summary>
	/// Typed quantity bound to UnitTypes.MolarStandardVolume and MolarStandardVolumeUnit, with a
	/// lower bound of 0.
	/// </summary>
	public class MolarStandardVolume : Quantity<MolarStandardVolume, MolarStandardVolumeUnit>
	{
		public MolarStandardVolume() : base(UnitTypes.MolarStandardVolume)
		{
		}

		public MolarStandardVolume(double value, MolarStandardVolumeUnit unit) : base(UnitTypes.MolarStandardVolume, value, unit)
		{
		}

		public MolarStandardVolume(Infrastructure.IQuantity quantity) : base(UnitTypes.MolarStandardVolume, quantity)
		{
		}

		public static explicit operator MolarStandardVolume(RuntimeQuantity q)
		{
			if (q.UnitType != UnitTypes.MolarStandardVolume)
			{
				throw new System.ArgumentException($"Cannot specify MolarStandardVolume from {q.UnitType}");
			}

			return new MolarStandardVolume(q.ValueIn(UnitTypes.MolarStandardVolume.InnateUnit), UnitTypes.MolarStandardVolume.InnateUnit);
		}

		protected override MolarStandardVolume CreateInInnateUnit(double value)
		{
			return new MolarStandardVolume(value, UnitTypes.MolarStandardVolume.InnateUnit);
		}

		protected override double MinValue { get { return 0; } }
	}

	/// <summary>
	/// Entropy shares UnitTypes.EnergyPerTemperature and EnergyPerTemperatureUnit with HeatCapacity
	/// below. It adds no lower bound, so it is the variant that can carry negative values.
	/// </summary>
	public class Entropy : Quantity<Entropy, EnergyPerTemperatureUnit>
	{
		public Entropy() : base(UnitTypes.EnergyPerTemperature)
		{
		}

		public Entropy(double value, EnergyPerTemperatureUnit unit) : base(UnitTypes.EnergyPerTemperature, value, unit)
		{
		}

		public Entropy(Infrastructure.IQuantity quantity) : base(UnitTypes.EnergyPerTemperature, quantity)
		{
		}

		/// <summary>
		/// Any RuntimeQuantity of UnitTypes.EnergyPerTemperature passes this guard, including one
		/// meant as a heat capacity. The choice of class is left to the caller's cast.
		/// </summary>
		public static explicit operator Entropy(RuntimeQuantity q)
		{
			if (q.UnitType != UnitTypes.EnergyPerTemperature)
			{
				throw new System.ArgumentException($"Cannot specify Entropy from {q.UnitType}");
			}

			return new Entropy(q.ValueIn(UnitTypes.EnergyPerTemperature.InnateUnit), UnitTypes.EnergyPerTemperature.InnateUnit);
		}

		protected override Entropy CreateInInnateUnit(double value)
		{
			return new Entropy(value, UnitTypes.EnergyPerTemperature.InnateUnit);
		}
	}
	/// <summary>
	/// Same unit type and unit enum as Entropy, but with a lower bound of 0.
	/// </summary>
	public class HeatCapacity : Quantity<HeatCapacity, EnergyPerTemperatureUnit>
	{
		public HeatCapacity() : base(UnitTypes.EnergyPerTemperature)
		{
		}

		public HeatCapacity(double value, EnergyPerTemperatureUnit unit) : base(UnitTypes.EnergyPerTemperature, value, unit)
		{
		}

		public HeatCapacity(Infrastructure.IQuantity quantity) : base(UnitTypes.EnergyPerTemperature, quantity)
		{
		}

		/// <summary>
		/// Identical check to Entropy's cast. Only the error text, which says HeatCapacity, and the
		/// resulting class differ.
		/// </summary>
		public static explicit operator HeatCapacity(RuntimeQuantity q)
		{
			if (q.UnitType != UnitTypes.EnergyPerTemperature)
			{
				throw new System.ArgumentException($"Cannot specify HeatCapacity from {q.UnitType}");
			}

			return new HeatCapacity(q.ValueIn(UnitTypes.EnergyPerTemperature.InnateUnit), UnitTypes.EnergyPerTemperature.InnateUnit);
		}

		protected override HeatCapacity CreateInInnateUnit(double value)
		{
			return new HeatCapacity(value, UnitTypes.EnergyPerTemperature.InnateUnit);
		}

		/// <summary>
		/// The lower bound of 0 is the only member that makes HeatCapacity behave differently from
		/// Entropy.
		/// </summary>
		protected override double MinValue { get { return 0; } }
	}
	/// <summary>
	/// MolarEntropy shares UnitTypes.MolarEnergyPerTemperature and MolarEnergyPerTemperatureUnit
	/// with MolarHeatCapacity. Like Entropy, it has no lower bound.
	/// </summary>
	public class MolarEntropy : Quantity<MolarEntropy, MolarEnergyPerTemperatureUnit>
	{
		public MolarEntropy() : base(UnitTypes.MolarEnergyPerTemperature)
		{
		}

		public MolarEntropy(double value, MolarEnergyPerTemperatureUnit unit) : base(UnitTypes.MolarEnergyPerTemperature, value, unit)
		{
		}

		public MolarEntropy(Infrastructure.IQuantity quantity) : base(UnitTypes.MolarEnergyPerTemperature, quantity)
		{
		}

		/// <summary>
		/// Accepts any RuntimeQuantity of UnitTypes.MolarEnergyPerTemperature. The value is stored
		/// in that unit type's innate unit.
		/// </summary>
		public static explicit operator MolarEntropy(RuntimeQuantity q)
		{
			if (q.UnitType != UnitTypes.MolarEnergyPerTemperature)
			{
				throw new System.ArgumentException($"Cannot specify MolarEntropy from {q.UnitType}");
			}

			return new MolarEntropy(q.ValueIn(UnitTypes.MolarEnergyPerTemperature.InnateUnit), UnitTypes.MolarEnergyPerTemperature.InnateUnit);
		}

		protected override MolarEntropy CreateInInnateUnit(double value)
		{
			return new MolarEntropy(value, UnitTypes.MolarEnergyPerTemperature.InnateUnit);
		}
	}
	/// <summary>
	/// Same unit type as MolarEntropy, with a lower bound of 0 added, mirroring the Entropy and
	/// HeatCapacity pair.
	/// </summary>
	public class MolarHeatCapacity : Quantity<MolarHeatCapacity, MolarEnergyPerTemperatureUnit>
	{
		public MolarHeatCapacity() : base(UnitTypes.MolarEnergyPerTemperature)
		{
		}

		public MolarHeatCapacity(double value, MolarEnergyPerTemperatureUnit unit) : base(UnitTypes.MolarEnergyPerTemperature, value, unit)
		{
		}

		public MolarHeatCapacity(Infrastructure.IQuantity quantity) : base(UnitTypes.MolarEnergyPerTemperature, quantity)
		{
		}

		public static explicit operator MolarHeatCapacity(RuntimeQuantity q)
		{
			if (q.UnitType != UnitTypes.MolarEnergyPerTemperature)
			{
				throw new System.ArgumentException($"Cannot specify MolarHeatCapacity from {q.UnitType}");
			}

			return new MolarHeatCapacity(q.ValueIn(UnitTypes.MolarEnergyPerTemperature.InnateUnit), UnitTypes.MolarEnergyPerTemperature.InnateUnit);
		}

		protected override MolarHeatCapacity CreateInInnateUnit(double value)
		{
			return new MolarHeatCapacity(value, UnitTypes.MolarEnergyPerTemperature.InnateUnit);
		}

		/// <summary>
		/// Lower bound 0, the only difference from MolarEntropy.
		/// </summary>
		protected override double MinValue { get { return 0; } }
	}
	/// <summary>
	/// SpecificEntropy shares UnitTypes.SpecificEnergyPerTemperature and
	/// SpecificEnergyPerTemperatureUnit with SpecificHeatCapacity. It has no lower bound.
	/// </summary>
	public class SpecificEntropy : Quantity<SpecificEntropy, SpecificEnergyPerTemperatureUnit>
	{
		public SpecificEntropy() : base(UnitTypes.SpecificEnergyPerTemperature)
		{
		}

		public SpecificEntropy(double value, SpecificEnergyPerTemperatureUnit unit) : base(UnitTypes.SpecificEnergyPerTemperature, value, unit)
		{
		}

		public SpecificEntropy(Infrastructure.IQuantity quantity) : base(UnitTypes.SpecificEnergyPerTemperature, quantity)
		{
		}

		/// <summary>
		/// A RuntimeQuantity of the shared unit type converts into either this class or
		/// SpecificHeatCapacity. Which one the value becomes depends only on the cast written.
		/// </summary>
		public static explicit operator SpecificEntropy(RuntimeQuantity q)
		{
			if (q.UnitType != UnitTypes.SpecificEnergyPerTemperature)
			{
				throw new System.ArgumentException($"Cannot specify SpecificEntropy from {q.UnitType}");
			}

			return new SpecificEntropy(q.ValueIn(UnitTypes.SpecificEnergyPerTemperature.InnateUnit), UnitTypes.SpecificEnergyPerTemperature.InnateUnit);
		}

		protected override SpecificEntropy CreateInInnateUnit(double value)
		{
			return new SpecificEntropy(value, UnitTypes.SpecificEnergyPerTemperature.InnateUnit);
		}
	}
	/// <summary>
	/// Same unit type as SpecificEntropy, with a lower bound of 0, completing the third entropy and
	/// heat-capacity pair.
	/// </summary>
	public class SpecificHeatCapacity : Quantity<SpecificHeatCapacity, SpecificEnergyPerTemperatureUnit>
	{
		public SpecificHeatCapacity() : base(UnitTypes.SpecificEnergyPerTemperature)
		{
		}

		public SpecificHeatCapacity(double value, SpecificEnergyPerTemperatureUnit unit) : base(UnitTypes.SpecificEnergyPerTemperature, value, unit)
		{
		}

		public SpecificHeatCapacity(Infrastructure.IQuantity quantity) : base(UnitTypes.SpecificEnergyPerTemperature, quantity)
		{
		}

		/// <summary>
		/// The guard compares against UnitTypes.SpecificEnergyPerTemperature, the same entry
		/// SpecificEntropy uses.
		/// </summary>
		public static explicit operator SpecificHeatCapacity(RuntimeQuantity q)
		{
			if (q.UnitType != UnitTypes.SpecificEnergyPerTemperature)
			{
				throw new System.ArgumentException($"Cannot specify SpecificHeatCapacity from {q.UnitType}");
			}

			return new SpecificHeatCapacity(q.ValueIn(UnitTypes.SpecificEnergyPerTemperature.InnateUnit), UnitTypes.SpecificEnergyPerTemperature.InnateUnit);
		}

		protected override SpecificHeatCapacity CreateInInnateUnit(double value)
		{
			return new SpecificHeatCapacity(value, UnitTypes.SpecificEnergyPerTemperature.InnateUnit);
		}

		/// <summary>
		/// Lower bound 0, which separates this class from SpecificEntropy.
		/// </summary>
		protected override double MinValue { get { return 0; } }
	}
}
