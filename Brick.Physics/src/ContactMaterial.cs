/*
 * Exposes the parameters of a contact between two materials as typed properties, each backed by a
 * stored field and an optional value function, plus a YAML writer for the whole set. When a
 * property's function is set, every read re-runs the function and caches the result in the field.
 * Assigning a property drops the function, so the value stops following any formula, and then
 * raises an update event carrying that attribute's descriptor from _ModelAttributes. Per-attribute
 * helpers find the matching element of the instance's model value by name and report whether it is
 * default, or whether the property still holds its static "undefined" thrower. WriteYml reads the
 * properties through their getters, so computed values are written as their current results.
 */
#pragma warning disable 109 // disable unnecessary new warning
using System;
using System.Linq.Expressions;
using System.Diagnostics;
using System.IO;

using Brick;
using Brick.Math;
using Brick.Scene;
using Brick.Geometry;
using Serilog;

namespace Brick.Physics
{
	public partial class ContactMaterial : Object, IContactMaterial
	{
    /// <summary>
    /// Shared by every instance. Its fields start null and are filled once by _initModel, so a
    /// setter that runs before the model type is initialized passes null to _triggerUpdateEvent.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)] public static ContactMaterial.ModelAttributes _ModelAttributes = new ContactMaterial.ModelAttributes();
    /// <summary>
    /// One Attribute slot per model attribute. The setters use these objects as the identity of the
    /// attribute that changed.
    /// </summary>
    public class ModelAttributes
    {		
		public Attribute name;

		public Attribute material1;

		public Attribute material2;

		public Attribute restitution;

		public Attribute tangentialRestitution;

		public Attribute youngsModulus;

		public Attribute surfaceViscosity;

		public Attribute damping;

		public Attribute adhesiveForce;

		public Attribute adhesiveOverlap;

		public Attribute frictionReferenceNode;

		public Attribute primaryFrictionCoefficient;

		public Attribute secondaryFrictionCoefficient;

		public Attribute externalReference;

		public Attribute interactionFidelity;
	}

		/// <summary>
		/// If _nameFn is set, the value is computed rather than stored: the function runs on every
		/// read and its result overwrites _name, so _name only holds the last computed value. If
		/// _nameFn is null, the stored _name is returned directly; after _preInitialize that is the
		/// empty string.
		/// </summary>
		public string Name
		{
			get
			{
				// The real function is kept in a local because the field is swapped out while it
				// runs and put back in finally.
				var infFn = _nameFn;
				if (infFn != null)
				{
					try 
					{
						// While infFn runs, a nested read of Name calls the sentinel instead of
						// calling infFn again, so a value that depends on itself does not re-enter
						// its own function through this getter.
						_nameFn = _circularEvaluationSentinel<string>;
						_name = infFn();
						return _name;
					}
					catch(CircularEvaluationException e)
					{
						// The exception is rethrown tagged with this attribute's model element, so
						// the report names the attribute in the cycle. The caught exception is
						// chained as the inner one only when its Value is set.
						throw new CircularEvaluationException(_nameModel, e.Value != null ? e : null);
					}
					finally
					{
						// Restoring in finally puts the property back to computing through infFn
						// after a normal return and after any exception. Without it, the sentinel
						// would stay in place and every later read would hit it.
						_nameFn = infFn;
					}
				}
				return _name;
			}
			set
			{
				// Clearing the function first makes the assigned value stick: later reads return
				// _name instead of recomputing, and _nameIsUndefined turns false.
				_nameFn = null;
				_name = value;
				// The event fires only after both fields are updated, so a handler that reads Name
				// sees the new value.
				_triggerUpdateEvent(_ModelAttributes?.name);
			}
		}

		/// <summary>
		/// Looks up the element named "name" inside this instance's model value, or returns null
		/// when the instance has no model value. The key must equal the attribute name _initModel
		/// registers.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public Value _nameModel 
		{
			get
			{
				if(_ModelValue == null)
					return null;
				return _ModelValue.LocateElement("name");
			}
		}

		/// <summary>
		/// Counts as default when there is no model value or no "name" element, and otherwise
		/// defers to the element's own IsDefault flag.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public bool _nameIsDefault 
		{
			get
			{
				if(_ModelValue == null)
					return true;
				if(this._nameModel == null)
					return true;
				return _nameModel.IsDefault;
			}
		}

		/// <summary>
		/// Compares the function against the static thrower. _preInitialize leaves _nameFn null, so
		/// this is false on a fresh instance.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public bool _nameIsUndefined
		{
			get
			{
				return _nameFn == _undefinedFn_name;
			}
		}

		/// <summary>
		/// Follows the same compute-or-stored pattern as Name. _preInitialize installs
		/// _undefinedFn_material1 as the function, so reading Material1 throws an "is undefined"
		/// exception until a value is assigned, and the assignment removes that thrower.
		/// </summary>
		public Material Material1
		{
			get
			{
				var infFn = _material1Fn;
				if (infFn != null)
				{
					try 
					{
						// The sentinel stands in for the function while it evaluates, so a
						// material function that reads Material1 again does not re-run itself.
						_material1Fn = _circularEvaluationSentinel<Material>;
						_material1 = infFn();
						return _material1;
					}
					catch(CircularEvaluationException e)
					{
						throw new CircularEvaluationException(_material1Model, e.Value != null ? e : null);
					}
					finally
					{
						_material1Fn = infFn;
					}
				}
				return _material1;
			}
			set
			{
				_material1Fn = null;
				_material1 = value;
				_triggerUpdateEvent(_ModelAttributes?.material1);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public Value _material1Model 
		{
			get
			{
				if(_ModelValue == null)
					return null;
				return _ModelValue.LocateElement("material1");
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public bool _material1IsDefault 
		{
			get
			{
				if(_ModelValue == null)
					return true;
				if(this._material1Model == null)
					return true;
				return _material1Model.IsDefault;
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public bool _material1IsUndefined
		{
			get
			{
				// True from _preInitialize until the first assignment to Material1. This is the
				// signal that no material has been supplied yet.
				return _material1Fn == _undefinedFn_material1;
			}
		}

		/// <summary>
		/// Mirrors Material1, including the undefined thrower that _preInitialize installs.
		/// WriteYml reads both materials, so both must be assigned before writing.
		/// </summary>
		public Material Material2
		{
			get
			{
				var infFn = _material2Fn;
				if (infFn != null)
				{
					try 
					{
						_material2Fn = _circularEvaluationSentinel<Material>;
						_material2 = infFn();
						return _material2;
					}
					catch(CircularEvaluationException e)
					{
						throw new CircularEvaluationException(_material2Model, e.Value != null ? e : null);
					}
					finally
					{
						_material2Fn = infFn;
					}
				}
				return _material2;
			}
			set
			{
				_material2Fn = null;
				_material2 = value;
				_triggerUpdateEvent(_ModelAttributes?.material2);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public Value _material2Model 
		{
			get
			{
				if(_ModelValue == null)
					return null;
				return _ModelValue.LocateElement("material2");
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public bool _material2IsDefault 
		{
			get
			{
				if(_ModelValue == null)
					return true;
				if(this._material2Model == null)
					return true;
				return _material2Model.IsDefault;
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public bool _material2IsUndefined
		{
			get
			{
				// True from _preInitialize until Material2 is assigned.
				return _material2Fn == _undefinedFn_material2;
			}
		}

		/// <summary>
		/// Holds a stored value by default (0.5 from _preInitialize). If a function is ever placed
		/// on _restitutionFn, it is re-run on each read.
		/// </summary>
		public double Restitution
		{
			get
			{
				var infFn = _restitutionFn;
				if (infFn != null)
				{
					try 
					{
						_restitutionFn = _circularEvaluationSentinel<double>;
						_restitution = infFn();
						return _restitution;
					}
					catch(CircularEvaluationException e)
					{
						throw new CircularEvaluationException(_restitutionModel, e.Value != null ? e : null);
					}
					finally
					{
						_restitutionFn = infFn;
					}
				}
				return _restitution;
			}
			set
			{
				_restitutionFn = null;
				_restitution = value;
				// Passes the restitution descriptor from _ModelAttributes, which is null if
				// _initModel has not run yet.
				_triggerUpdateEvent(_ModelAttributes?.restitution);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public Value _restitutionModel 
		{
			get
			{
				if(_ModelValue == null)
					return null;
				return _ModelValue.LocateElement("restitution");
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public bool _restitutionIsDefault 
		{
			get
			{
				if(_ModelValue == null)
					return true;
				if(this._restitutionModel == null)
					return true;
				return _restitutionModel.IsDefault;
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public bool _restitutionIsUndefined
		{
			get
			{
				return _restitutionFn == _undefinedFn_restitution;
			}
		}

		/// <summary>
		/// A plain stored double with a default of 0, following the same getter and setter rules as
		/// Restitution.
		/// </summary>
		public double TangentialRestitution
		{
			get
			{
				var infFn = _tangentialRestitutionFn;
				if (infFn != null)
				{
					try 
					{
						_tangentialRestitutionFn = _circularEvaluationSentinel<double>;
						_tangentialRestitution = infFn();
						return _tangentialRestitution;
					}
					catch(CircularEvaluationException e)
					{
						throw new CircularEvaluationException(_tangentialRestitutionModel, e.Value != null ? e : null);
					}
					finally
					{
						_tangentialRestitutionFn = infFn;
					}
				}
				return _tangentialRestitution;
			}
			set
			{
				_tangentialRestitutionFn = null;
				_tangentialRestitution = value;
				_triggerUpdateEvent(_ModelAttributes?.tangentialRestitution);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public Value _tangentialRestitutionModel 
		{
			get
			{
				if(_ModelValue == null)
					return null;
				return _ModelValue.LocateElement("tangentialRestitution");
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public bool _tangentialRestitutionIsDefault 
		{
			get
			{
				if(_ModelValue == null)
					return true;
				if(this._tangentialRestitutionModel == null)
					return true;
				return _tangentialRestitutionModel.IsDefault;
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public bool _tangentialRestitutionIsUndefined
		{
			get
			{
				return _tangentialRestitutionFn == _undefinedFn_tangentialRestitution;
			}
		}

		/// <summary>
		/// Damping's default function reads this property. Assigning YoungsModulus therefore
		/// changes later Damping reads as long as Damping itself has never been assigned. With the
		/// default 1000000000, Damping reads 50000000; after YoungsModulus = 2000000000 it reads
		/// 100000000.
		/// </summary>
		public double YoungsModulus
		{
			get
			{
				var infFn = _youngsModulusFn;
				if (infFn != null)
				{
					try 
					{
						_youngsModulusFn = _circularEvaluationSentinel<double>;
						_youngsModulus = infFn();
						return _youngsModulus;
					}
					catch(CircularEvaluationException e)
					{
						throw new CircularEvaluationException(_youngsModulusModel, e.Value != null ? e : null);
					}
					finally
					{
						_youngsModulusFn = infFn;
					}
				}
				return _youngsModulus;
			}
			set
			{
				// This only drops YoungsModulus's own function. Damping's function stays in place
				// and picks up the new value on its next read.
				_youngsModulusFn = null;
				_youngsModulus = value;
				_triggerUpdateEvent(_ModelAttributes?.youngsModulus);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public Value _youngsModulusModel 
		{
			get
			{
				if(_ModelValue == null)
					return null;
				return _ModelValue.LocateElement("youngsModulus");
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public bool _youngsModulusIsDefault 
		{
			get
			{
				if(_ModelValue == null)
					return true;
				if(this._youngsModulusModel == null)
					return true;
				return _youngsModulusModel.IsDefault;
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public bool _youngsModulusIsUndefined
		{
			get
			{
				return _youngsModulusFn == _undefinedFn_youngsModulus;
			}
		}

		/// <summary>
		/// A stored double with a default of 0.00000001 from _preInitialize, computed only if
		/// _surfaceViscosityFn is set.
		/// </summary>
		public double SurfaceViscosity
		{
			get
			{
				var infFn = _surfaceViscosityFn;
				if (infFn != null)
				{
					try 
					{
						_surfaceViscosityFn = _circularEvaluationSentinel<double>;
						_surfaceViscosity = infFn();
						return _surfaceViscosity;
					}
					catch(CircularEvaluationException e)
					{
						throw new CircularEvaluationException(_surfaceViscosityModel, e.Value != null ? e : null);
					}
					finally
					{
						_surfaceViscosityFn = infFn;
					}
				}
				return _surfaceViscosity;
			}
			set
			{
				_surfaceViscosityFn = null;
				_surfaceViscosity = value;
				_triggerUpdateEvent(_ModelAttributes?.surfaceViscosity);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public Value _surfaceViscosityModel 
		{
			get
			{
				if(_ModelValue == null)
					return null;
				return _ModelValue.LocateElement("surfaceViscosity");
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public bool _surfaceViscosityIsDefault 
		{
			get
			{
				if(_ModelValue == null)
					return true;
				if(this._surfaceViscosityModel == null)
					return true;
				return _surfaceViscosityModel.IsDefault;
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public bool _surfaceViscosityIsUndefined
		{
			get
			{
				return _surfaceViscosityFn == _undefinedFn_surfaceViscosity;
			}
		}

		/// <summary>
		/// After _initialize, _dampingFn is the closure YoungsModulus / 20.0, so each read
		/// evaluates YoungsModulus through its getter and divides: 1000000000 / 20.0 = 50000000.
		/// After _preInitialize alone, the function is still _undefinedFn_damping and reading
		/// throws.
		/// </summary>
		public double Damping
		{
			get
			{
				var infFn = _dampingFn;
				if (infFn != null)
				{
					try 
					{
						// This is where the sentinel matters in practice: the damping function
						// reads YoungsModulus, and any path from there back to Damping would reach
						// the sentinel rather than re-run the closure.
						_dampingFn = _circularEvaluationSentinel<double>;
						_damping = infFn();
						return _damping;
					}
					catch(CircularEvaluationException e)
					{
						throw new CircularEvaluationException(_dampingModel, e.Value != null ? e : null);
					}
					finally
					{
						_dampingFn = infFn;
					}
				}
				return _damping;
			}
			set
			{
				// Assigning a number removes the formula permanently, so Damping stops tracking
				// YoungsModulus. _initialize will not reinstall the formula, because it replaces
				// only the undefined thrower, not null.
				_dampingFn = null;
				_damping = value;
				_triggerUpdateEvent(_ModelAttributes?.damping);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public Value _dampingModel 
		{
			get
			{
				if(_ModelValue == null)
					return null;
				return _ModelValue.LocateElement("damping");
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public bool _dampingIsDefault 
		{
			get
			{
				if(_ModelValue == null)
					return true;
				if(this._dampingModel == null)
					return true;
				return _dampingModel.IsDefault;
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public bool _dampingIsUndefined
		{
			get
			{
				// _preInitialize sets the thrower and _initialize swaps it for the formula. This
				// is therefore true only between those two calls, or if the thrower is assigned
				// back.
				return _dampingFn == _undefinedFn_damping;
			}
		}

		/// <summary>
		/// Reading evaluates _adhesiveForceFn when set, and otherwise returns the stored value,
		/// which is 0 after _preInitialize.
		/// </summary>
		public double AdhesiveForce
		{
			get
			{
				var infFn = _adhesiveForceFn;
				if (infFn != null)
				{
					try 
					{
						_adhesiveForceFn = _circularEvaluationSentinel<double>;
						_adhesiveForce = infFn();
						return _adhesiveForce;
					}
					catch(CircularEvaluationException e)
					{
						throw new CircularEvaluationException(_adhesiveForceModel, e.Value != null ? e : null);
					}
					finally
					{
						_adhesiveForceFn = infFn;
					}
				}
				return _adhesiveForce;
			}
			set
			{
				_adhesiveForceFn = null;
				_adhesiveForce = value;
				_triggerUpdateEvent(_ModelAttributes?.adhesiveForce);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public Value _adhesiveForceModel 
		{
			get
			{
				if(_ModelValue == null)
					return null;
				return _ModelValue.LocateElement("adhesiveForce");
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public bool _adhesiveForceIsDefault 
		{
			get
			{
				if(_ModelValue == null)
					return true;
				if(this._adhesiveForceModel == null)
					return true;
				return _adhesiveForceModel.IsDefault;
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public bool _adhesiveForceIsUndefined
		{
			get
			{
				return _adhesiveForceFn == _undefinedFn_adhesiveForce;
			}
		}

		/// <summary>
		/// Defaults to 0, like AdhesiveForce. Assigning it replaces any function with the stored
		/// number.
		/// </summary>
		public double AdhesiveOverlap
		{
			get
			{
				var infFn = _adhesiveOverlapFn;
				if (infFn != null)
				{
					try 
					{
						_adhesiveOverlapFn = _circularEvaluationSentinel<double>;
						_adhesiveOverlap = infFn();
						return _adhesiveOverlap;
					}
					catch(CircularEvaluationException e)
					{
						throw new CircularEvaluationException(_adhesiveOverlapModel, e.Value != null ? e : null);
					}
					finally
					{
						_adhesiveOverlapFn = infFn;
					}
				}
				return _adhesiveOverlap;
			}
			set
			{
				_adhesiveOverlapFn = null;
				_adhesiveOverlap = value;
				_triggerUpdateEvent(_ModelAttributes?.adhesiveOverlap);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public Value _adhesiveOverlapModel 
		{
			get
			{
				if(_ModelValue == null)
					return null;
				return _ModelValue.LocateElement("adhesiveOverlap");
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public bool _adhesiveOverlapIsDefault 
		{
			get
			{
				if(_ModelValue == null)
					return true;
				if(this._adhesiveOverlapModel == null)
					return true;
				return _adhesiveOverlapModel.IsDefault;
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public bool _adhesiveOverlapIsUndefined
		{
			get
			{
				return _adhesiveOverlapFn == _undefinedFn_adhesiveOverlap;
			}
		}

		/// <summary>
		/// A reference to a scene node, null by default. Unlike the materials it gets no undefined
		/// thrower, so reading it on a fresh instance returns null instead of throwing, and
		/// WriteYml then leaves the key out.
		/// </summary>
		public Brick.Scene.Node FrictionReferenceNode
		{
			get
			{
				var infFn = _frictionReferenceNodeFn;
				if (infFn != null)
				{
					try 
					{
						_frictionReferenceNodeFn = _circularEvaluationSentinel<Brick.Scene.Node>;
						_frictionReferenceNode = infFn();
						return _frictionReferenceNode;
					}
					catch(CircularEvaluationException e)
					{
						throw new CircularEvaluationException(_frictionReferenceNodeModel, e.Value != null ? e : null);
					}
					finally
					{
						_frictionReferenceNodeFn = infFn;
					}
				}
				return _frictionReferenceNode;
			}
			set
			{
				_frictionReferenceNodeFn = null;
				_frictionReferenceNode = value;
				_triggerUpdateEvent(_ModelAttributes?.frictionReferenceNode);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public Value _frictionReferenceNodeModel 
		{
			get
			{
				if(_ModelValue == null)
					return null;
				return _ModelValue.LocateElement("frictionReferenceNode");
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public bool _frictionReferenceNodeIsDefault 
		{
			get
			{
				if(_ModelValue == null)
					return true;
				if(this._frictionReferenceNodeModel == null)
					return true;
				return _frictionReferenceNodeModel.IsDefault;
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public bool _frictionReferenceNodeIsUndefined
		{
			get
			{
				return _frictionReferenceNodeFn == _undefinedFn_frictionReferenceNode;
			}
		}

		/// <summary>
		/// Defaults to 0.1 in both _preInitialize and the model attribute. It is written to YAML
		/// with invariant number formatting.
		/// </summary>
		public double PrimaryFrictionCoefficient
		{
			get
			{
				var infFn = _primaryFrictionCoefficientFn;
				if (infFn != null)
				{
					try 
					{
						_primaryFrictionCoefficientFn = _circularEvaluationSentinel<double>;
						_primaryFrictionCoefficient = infFn();
						return _primaryFrictionCoefficient;
					}
					catch(CircularEvaluationException e)
					{
						throw new CircularEvaluationException(_primaryFrictionCoefficientModel, e.Value != null ? e : null);
					}
					finally
					{
						_primaryFrictionCoefficientFn = infFn;
					}
				}
				return _primaryFrictionCoefficient;
			}
			set
			{
				_primaryFrictionCoefficientFn = null;
				_primaryFrictionCoefficient = value;
				_triggerUpdateEvent(_ModelAttributes?.primaryFrictionCoefficient);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public Value _primaryFrictionCoefficientModel 
		{
			get
			{
				if(_ModelValue == null)
					return null;
				return _ModelValue.LocateElement("primaryFrictionCoefficient");
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public bool _primaryFrictionCoefficientIsDefault 
		{
			get
			{
				if(_ModelValue == null)
					return true;
				if(this._primaryFrictionCoefficientModel == null)
					return true;
				return _primaryFrictionCoefficientModel.IsDefault;
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public bool _primaryFrictionCoefficientIsUndefined
		{
			get
			{
				return _primaryFrictionCoefficientFn == _undefinedFn_primaryFrictionCoefficient;
			}
		}

		/// <summary>
		/// Shares the 0.1 default and all behaviour with PrimaryFrictionCoefficient.
		/// </summary>
		public double SecondaryFrictionCoefficient
		{
			get
			{
				var infFn = _secondaryFrictionCoefficientFn;
				if (infFn != null)
				{
					try 
					{
						_secondaryFrictionCoefficientFn = _circularEvaluationSentinel<double>;
						_secondaryFrictionCoefficient = infFn();
						return _secondaryFrictionCoefficient;
					}
					catch(CircularEvaluationException e)
					{
						throw new CircularEvaluationException(_secondaryFrictionCoefficientModel, e.Value != null ? e : null);
					}
					finally
					{
						_secondaryFrictionCoefficientFn = infFn;
					}
				}
				return _secondaryFrictionCoefficient;
			}
			set
			{
				_secondaryFrictionCoefficientFn = null;
				_secondaryFrictionCoefficient = value;
				_triggerUpdateEvent(_ModelAttributes?.secondaryFrictionCoefficient);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public Value _secondaryFrictionCoefficientModel 
		{
			get
			{
				if(_ModelValue == null)
					return null;
				return _ModelValue.LocateElement("secondaryFrictionCoefficient");
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public bool _secondaryFrictionCoefficientIsDefault 
		{
			get
			{
				if(_ModelValue == null)
					return true;
				if(this._secondaryFrictionCoefficientModel == null)
					return true;
				return _secondaryFrictionCoefficientModel.IsDefault;
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public bool _secondaryFrictionCoefficientIsUndefined
		{
			get
			{
				return _secondaryFrictionCoefficientFn == _undefinedFn_secondaryFrictionCoefficient;
			}
		}

		/// <summary>
		/// Defaults to null, not an empty string. Its model attribute's default is a Null value of
		/// string type.
		/// </summary>
		public string ExternalReference
		{
			get
			{
				var infFn = _externalReferenceFn;
				if (infFn != null)
				{
					try 
					{
						_externalReferenceFn = _circularEvaluationSentinel<string>;
						_externalReference = infFn();
						return _externalReference;
					}
					catch(CircularEvaluationException e)
					{
						throw new CircularEvaluationException(_externalReferenceModel, e.Value != null ? e : null);
					}
					finally
					{
						_externalReferenceFn = infFn;
					}
				}
				return _externalReference;
			}
			set
			{
				_externalReferenceFn = null;
				_externalReference = value;
				_triggerUpdateEvent(_ModelAttributes?.externalReference);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public Value _externalReferenceModel 
		{
			get
			{
				if(_ModelValue == null)
					return null;
				return _ModelValue.LocateElement("externalReference");
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public bool _externalReferenceIsDefault 
		{
			get
			{
				if(_ModelValue == null)
					return true;
				if(this._externalReferenceModel == null)
					return true;
				return _externalReferenceModel.IsDefault;
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public bool _externalReferenceIsUndefined
		{
			get
			{
				return _externalReferenceFn == _undefinedFn_externalReference;
			}
		}

		/// <summary>
		/// A long whose model attribute is of _Int type, defaulting to -1 after _preInitialize.
		/// </summary>
		public long InteractionFidelity
		{
			get
			{
				var infFn = _interactionFidelityFn;
				if (infFn != null)
				{
					try 
					{
						_interactionFidelityFn = _circularEvaluationSentinel<long>;
						_interactionFidelity = infFn();
						return _interactionFidelity;
					}
					catch(CircularEvaluationException e)
					{
						throw new CircularEvaluationException(_interactionFidelityModel, e.Value != null ? e : null);
					}
					finally
					{
						_interactionFidelityFn = infFn;
					}
				}
				return _interactionFidelity;
			}
			set
			{
				_interactionFidelityFn = null;
				_interactionFidelity = value;
				_triggerUpdateEvent(_ModelAttributes?.interactionFidelity);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public Value _interactionFidelityModel 
		{
			get
			{
				if(_ModelValue == null)
					return null;
				return _ModelValue.LocateElement("interactionFidelity");
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public bool _interactionFidelityIsDefault 
		{
			get
			{
				if(_ModelValue == null)
					return true;
				if(this._interactionFidelityModel == null)
					return true;
				return _interactionFidelityModel.IsDefault;
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public bool _interactionFidelityIsUndefined
		{
			get
			{
				return _interactionFidelityFn == _undefinedFn_interactionFidelity;
			}
		}

    /// <summary>
    /// Writes this contact material as a YAML mapping under its name. It emits a header line, then
    /// one level deeper the .type path, the two material references, the numeric parameters and, if
    /// set, the friction reference node path. Material1 and Material2 must have been assigned, or
    /// their getters throw before any attribute line is written.
    /// </summary>
    public virtual void WriteYml(Brick.Physics.Component component, TextWriter writer, Indentation indent)
    {
      // Name is read up to twice here, re-running _nameFn each time if one is set. When Name is
      // null or empty, the key comes from the model value path instead.
      var name = Name != null && Name != "" ? Name : WriteYmlUtils.ExtractModelName(_ModelValuePath.Str);
			writer.WriteLine($"{indent}{name}:");
			indent += 1;
			// The type line carries the ContactMaterial model path, so a reader can tell which
			// model type the block describes.
			writer.WriteLine($"{indent}.type: {_ModelPath.Str}");

			// A locally defined material is referenced by its name; any other material is
			// referenced by its model type path.
			if (Material1.LocallyDefined)
				writer.WriteLine($"{indent}material1: {Material1.Name}");
			else
				writer.WriteLine($"{indent}material1: {Material1._ModelPath}");

			if (Material2.LocallyDefined)
				writer.WriteLine($"{indent}material2: {Material2.Name}");
			else
				writer.WriteLine($"{indent}material2: {Material2._ModelPath}");
			// TangentialRestitution, ExternalReference and InteractionFidelity are not written.
			// These keys are formatted with the invariant culture's number format.
			writer.WriteLine(FormattableString.Invariant($"{indent}restitution: {Restitution}"));
			writer.WriteLine(FormattableString.Invariant($"{indent}surfaceViscosity: {SurfaceViscosity}"));
			writer.WriteLine(FormattableString.Invariant($"{indent}adhesiveForce: {AdhesiveForce}"));
			writer.WriteLine(FormattableString.Invariant($"{indent}adhesiveOverlap: {AdhesiveOverlap}"));
			writer.WriteLine(FormattableString.Invariant($"{indent}damping: {Damping}"));
			writer.WriteLine(FormattableString.Invariant($"{indent}youngsModulus: {YoungsModulus}"));
			writer.WriteLine(FormattableString.Invariant($"{indent}primaryFrictionCoefficient: {PrimaryFrictionCoefficient}"));
			writer.WriteLine(FormattableString.Invariant($"{indent}secondaryFrictionCoefficient: {SecondaryFrictionCoefficient}"));
      
			// Without a reference node the key is omitted entirely. Otherwise the path is built by
			// WriteYmlUtils from the component passed in and the node.
			if (FrictionReferenceNode != null)
				writer.WriteLine($"{indent}frictionReferenceNode: {WriteYmlUtils.AccumulateFullYmlPath(component, FrictionReferenceNode)}");
			// This lowers the level raised after the header, so that caller and callee use the
			// same indent arithmetic.
			indent -= 1;
    }
	}
}
