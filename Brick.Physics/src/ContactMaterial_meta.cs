/*
 * Registers ContactMaterial as a compiled model type and builds its instances. Reading ModelType
 * registers the type once; on first use, _initModel fills it with one attribute per property,
 * their defaults (damping as an expression on youngsModulus) and reflected handles to the
 * construction methods. Instances are built in a fixed order. _preConstructor allocates, attaches
 * the type's default value and runs _preInitialize to set fields and value functions. _initialize
 * then installs the damping formula if nothing replaced it, and _TriggerOnInit finally cascades
 * initialization to referenced objects before calling OnInit.
 */
#pragma warning disable 109 // disable unnecessary new warning
using System;
using System.Collections.Concurrent;
using System.Reflection;
using System.Linq.Expressions;
using System.Diagnostics;
using System.IO;
using Brick;
using Brick.Math;
using Brick.Scene;
using System.Numerics;
using Brick.Geometry;
using Serilog;

namespace Brick.Physics
{
	public partial class ContactMaterial : Object, IContactMaterial
	{

		/// <summary>
		/// An allocation-only constructor handed to the base. _preConstructor uses it and then sets
		/// the model value and fields itself.
		/// </summary>
		public ContactMaterial(Object._OnlyAllocate a) : base(a){}

		public ContactMaterial(){}

		public object this[string name]
		{
			get
			{
				return base[name];
			}
			set
			{
				base[name] = value;
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public override Type _ModelType => ContactMaterial.ModelType;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public override TypePath _ModelPath => ContactMaterial.ModelPath;

		/// <summary>
		/// Builds through the model type rather than through new, so the instance comes from
		/// whatever construction the registered type performs. The as-cast yields null if that
		/// instance is not a ContactMaterial.
		/// </summary>
		public static ContactMaterial Create()
		{
			return ContactMaterial.ModelType.CreateInstance() as ContactMaterial;
		}

		/// <summary>
		/// Assigned by registerModel. ModelType reads it only after calling registerModel.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private static Type _modelType;
		public static TypePath ModelPath = new TypePath(Path.Unsafe("Physics.ContactMaterial"), null);

		/// <summary>
		/// Registration and initialization are separate steps. registerModel does its work only on
		/// the first call, and _initModel runs only while the type is still Uninitialized. Because
		/// _initModel switches the type to Loading first, a read of ModelType during initialization
		/// returns the half-built type instead of re-entering _initModel.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public static Type ModelType
		{
			get
			{
				registerModel();
				if(_modelType.LoadState == LoadState.Uninitialized)
					_initModel((EntityType)_modelType);
				return _modelType;
			}
		}
		private static void _initModel(EntityType t)
		{
			t.lDebug("Register compiled model");
			// Loading is set before any other work, so nested ModelType reads made during this
			// method skip _initModel.
			t.LoadState = LoadState.Loading;
			t.Doc = "";
			// These are reflection handles to the four construction steps. The strings must match
			// the method names below exactly, because GetMethod returns null when no method
			// matches.
			t.CompiledConstructor = typeof(ContactMaterial).GetMethod("_constructor", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static);
			t.CompiledPreConstructor = typeof(ContactMaterial).GetMethod("_preConstructor", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static);
			t.CompiledPreInitializer = typeof(ContactMaterial).GetMethod("_preInitialize", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
			t.CompiledInitializer = typeof(ContactMaterial).GetMethod("_initialize", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
			// The type's default value constructs through _constructor, both as a delegate and as
			// a LINQ expression that calls the same method.
			t.DefaultValue.ValFn = _constructor;
			t.DefaultValue.Scope = t.Scope;
			t.DefaultValue.LinqDataInitializer = Expression.Call(t.CompiledConstructor);

			// Every attribute follows the same steps. It is created with its name and model type,
			// stored in _ModelAttributes so setters can report it, given a default value where one
			// exists, and then added to the type.
			var a_name = new Attribute {
				Name = Brick.Name.Unsafe("name"),
				Type = _String.ModelType
			};
			ContactMaterial._ModelAttributes.name = a_name;
			a_name.Value = _String.ModelType.CreateValue();
			a_name.Value.Val = "";
			a_name.Value.Name = Brick.Name.Unsafe("name");
			t.AddAttribute(a_name);

			// material1 and material2 get no default value. Instances instead start with the
			// undefined thrower that _preInitialize installs.
			var a_material1 = new Attribute {
				Name = Brick.Name.Unsafe("material1"),
				Type = Material.ModelType
			};
			ContactMaterial._ModelAttributes.material1 = a_material1;
			t.AddAttribute(a_material1);

			var a_material2 = new Attribute {
				Name = Brick.Name.Unsafe("material2"),
				Type = Material.ModelType
			};
			ContactMaterial._ModelAttributes.material2 = a_material2;
			t.AddAttribute(a_material2);

			var a_restitution = new Attribute {
				Name = Brick.Name.Unsafe("restitution"),
				Type = _Real.ModelType
			};
			ContactMaterial._ModelAttributes.restitution = a_restitution;
			a_restitution.Value = _Real.ModelType.CreateValue();
			// These literal defaults must agree with _preInitialize, which assigns the same
			// numbers directly to the backing fields.
			a_restitution.Value.Val = 0.5;
			a_restitution.Value.Name = Brick.Name.Unsafe("restitution");
			t.AddAttribute(a_restitution);

			var a_tangentialRestitution = new Attribute {
				Name = Brick.Name.Unsafe("tangentialRestitution"),
				Type = _Real.ModelType
			};
			ContactMaterial._ModelAttributes.tangentialRestitution = a_tangentialRestitution;
			a_tangentialRestitution.Value = _Real.ModelType.CreateValue();
			a_tangentialRestitution.Value.Val = 0;
			a_tangentialRestitution.Value.Name = Brick.Name.Unsafe("tangentialRestitution");
			t.AddAttribute(a_tangentialRestitution);

			var a_youngsModulus = new Attribute {
				Name = Brick.Name.Unsafe("youngsModulus"),
				Type = _Real.ModelType
			};
			ContactMaterial._ModelAttributes.youngsModulus = a_youngsModulus;
			a_youngsModulus.Value = _Real.ModelType.CreateValue();
			a_youngsModulus.Value.Val = 1000000000;
			a_youngsModulus.Value.Name = Brick.Name.Unsafe("youngsModulus");
			t.AddAttribute(a_youngsModulus);

			var a_surfaceViscosity = new Attribute {
				Name = Brick.Name.Unsafe("surfaceViscosity"),
				Type = _Real.ModelType
			};
			ContactMaterial._ModelAttributes.surfaceViscosity = a_surfaceViscosity;
			a_surfaceViscosity.Value = _Real.ModelType.CreateValue();
			a_surfaceViscosity.Value.Val = 0.00000001;
			a_surfaceViscosity.Value.Name = Brick.Name.Unsafe("surfaceViscosity");
			t.AddAttribute(a_surfaceViscosity);

			var a_damping = new Attribute {
				Name = Brick.Name.Unsafe("damping"),
				Type = _Real.ModelType
			};
			ContactMaterial._ModelAttributes.damping = a_damping;
			// Damping's default is an expression text rather than a constant. _initialize installs
			// the matching C# closure, so this text and that lambda must compute the same thing.
			a_damping.Value = ExpressionValue.Parse(_Real.ModelType, "this.youngsModulus / 20.0", t);
			a_damping.Value.Declaration = "this.youngsModulus / 20.0";
			((ValueRef)a_damping.Value).Binding = a_damping.Value;
			a_damping.Value.Name = Brick.Name.Unsafe("damping");
			t.AddAttribute(a_damping);

			var a_adhesiveForce = new Attribute {
				Name = Brick.Name.Unsafe("adhesiveForce"),
				Type = _Real.ModelType
			};
			ContactMaterial._ModelAttributes.adhesiveForce = a_adhesiveForce;
			a_adhesiveForce.Value = _Real.ModelType.CreateValue();
			a_adhesiveForce.Value.Val = 0;
			a_adhesiveForce.Value.Name = Brick.Name.Unsafe("adhesiveForce");
			t.AddAttribute(a_adhesiveForce);

			var a_adhesiveOverlap = new Attribute {
				Name = Brick.Name.Unsafe("adhesiveOverlap"),
				Type = _Real.ModelType
			};
			ContactMaterial._ModelAttributes.adhesiveOverlap = a_adhesiveOverlap;
			a_adhesiveOverlap.Value = _Real.ModelType.CreateValue();
			a_adhesiveOverlap.Value.Val = 0;
			a_adhesiveOverlap.Value.Name = Brick.Name.Unsafe("adhesiveOverlap");
			t.AddAttribute(a_adhesiveOverlap);

			var a_frictionReferenceNode = new Attribute {
				Name = Brick.Name.Unsafe("frictionReferenceNode"),
				Type = Brick.Scene.Node.ModelType
			};
			ContactMaterial._ModelAttributes.frictionReferenceNode = a_frictionReferenceNode;
			// The Null defaults here and for externalReference match the null fields set in
			// _preInitialize.
			a_frictionReferenceNode.Value = new Null(Brick.Scene.Node.ModelType);
			a_frictionReferenceNode.Value.Name = Brick.Name.Unsafe("frictionReferenceNode");
			t.AddAttribute(a_frictionReferenceNode);

			var a_primaryFrictionCoefficient = new Attribute {
				Name = Brick.Name.Unsafe("primaryFrictionCoefficient"),
				Type = _Real.ModelType
			};
			ContactMaterial._ModelAttributes.primaryFrictionCoefficient = a_primaryFrictionCoefficient;
			a_primaryFrictionCoefficient.Value = _Real.ModelType.CreateValue();
			a_primaryFrictionCoefficient.Value.Val = 0.1;
			a_primaryFrictionCoefficient.Value.Name = Brick.Name.Unsafe("primaryFrictionCoefficient");
			t.AddAttribute(a_primaryFrictionCoefficient);

			var a_secondaryFrictionCoefficient = new Attribute {
				Name = Brick.Name.Unsafe("secondaryFrictionCoefficient"),
				Type = _Real.ModelType
			};
			ContactMaterial._ModelAttributes.secondaryFrictionCoefficient = a_secondaryFrictionCoefficient;
			a_secondaryFrictionCoefficient.Value = _Real.ModelType.CreateValue();
			a_secondaryFrictionCoefficient.Value.Val = 0.1;
			a_secondaryFrictionCoefficient.Value.Name = Brick.Name.Unsafe("secondaryFrictionCoefficient");
			t.AddAttribute(a_secondaryFrictionCoefficient);

			var a_externalReference = new Attribute {
				Name = Brick.Name.Unsafe("externalReference"),
				Type = _String.ModelType
			};
			ContactMaterial._ModelAttributes.externalReference = a_externalReference;
			a_externalReference.Value = new Null(_String.ModelType);
			a_externalReference.Value.Name = Brick.Name.Unsafe("externalReference");
			t.AddAttribute(a_externalReference);

			var a_interactionFidelity = new Attribute {
				Name = Brick.Name.Unsafe("interactionFidelity"),
				Type = _Int.ModelType
			};
			ContactMaterial._ModelAttributes.interactionFidelity = a_interactionFidelity;
			a_interactionFidelity.Value = _Int.ModelType.CreateValue();
			a_interactionFidelity.Value.Val = -1;
			a_interactionFidelity.Value.Name = Brick.Name.Unsafe("interactionFidelity");
			t.AddAttribute(a_interactionFidelity);

			// Damping's expression is resolved only after every attribute, including the
			// youngsModulus it names, has been added. Only then is the type marked Loaded.
			_ModelAttributes.damping.Value.InitResolve();
			t.LoadState = LoadState.Loaded;
		}

		private static bool _isRegistered = false;
		/// <summary>
		/// The flag is set before RegisterCompiledType is called, so a repeated call during
		/// registration returns at once. _initModel is passed along as the type's initializer.
		/// </summary>
		internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("ContactMaterial", "ContactMaterial", typeof(ContactMaterial), ModelPath, _initModel); }

    /// <summary>
    /// Each thrower serves two roles. As a value function, it makes a read of an unset attribute
    /// fail with a message naming that attribute. As a fixed static method, it is the marker the
    /// _IsUndefined properties compare against. _preInitialize installs only the material1,
    /// material2 and damping throwers.
    /// </summary>
    public static string _undefinedFn_name() {
      throw new System.Exception("Physics.ContactMaterial.name is undefined");
    }
    public static Material _undefinedFn_material1() {
      throw new System.Exception("Physics.ContactMaterial.material1 is undefined");
    }
    public static Material _undefinedFn_material2() {
      throw new System.Exception("Physics.ContactMaterial.material2 is undefined");
    }
    public static double _undefinedFn_restitution() {
      throw new System.Exception("Physics.ContactMaterial.restitution is undefined");
    }
    public static double _undefinedFn_tangentialRestitution() {
      throw new System.Exception("Physics.ContactMaterial.tangentialRestitution is undefined");
    }
    public static double _undefinedFn_youngsModulus() {
      throw new System.Exception("Physics.ContactMaterial.youngsModulus is undefined");
    }
    public static double _undefinedFn_surfaceViscosity() {
      throw new System.Exception("Physics.ContactMaterial.surfaceViscosity is undefined");
    }
    public static double _undefinedFn_damping() {
      throw new System.Exception("Physics.ContactMaterial.damping is undefined");
    }
    public static double _undefinedFn_adhesiveForce() {
      throw new System.Exception("Physics.ContactMaterial.adhesiveForce is undefined");
    }
    public static double _undefinedFn_adhesiveOverlap() {
      throw new System.Exception("Physics.ContactMaterial.adhesiveOverlap is undefined");
    }
    public static Brick.Scene.Node _undefinedFn_frictionReferenceNode() {
      throw new System.Exception("Physics.ContactMaterial.frictionReferenceNode is undefined");
    }
    public static double _undefinedFn_primaryFrictionCoefficient() {
      throw new System.Exception("Physics.ContactMaterial.primaryFrictionCoefficient is undefined");
    }
    public static double _undefinedFn_secondaryFrictionCoefficient() {
      throw new System.Exception("Physics.ContactMaterial.secondaryFrictionCoefficient is undefined");
    }
    public static string _undefinedFn_externalReference() {
      throw new System.Exception("Physics.ContactMaterial.externalReference is undefined");
    }
    public static long _undefinedFn_interactionFidelity() {
      throw new System.Exception("Physics.ContactMaterial.interactionFidelity is undefined");
    }
    /// <summary>
    /// Allocates without construction logic, points the instance at the type's default value and
    /// runs _preInitialize. The result is not yet initialized, so a caller can assign attributes
    /// before _initialize runs.
    /// </summary>
    public static ContactMaterial _preConstructor()
    {
      ContactMaterial n = new ContactMaterial(Object.OnlyAllocate);
      n._ModelValue = (EntityValue)ContactMaterial.ModelType.DefaultValue;
      n._preInitialize();
      return n;
    }
    /// <summary>
    /// Runs full construction in the required order. Because _initialize follows _preConstructor,
    /// the damping formula is installed only if nothing has replaced the thrower in between.
    /// </summary>
    public static ContactMaterial _constructor()
    {
      ContactMaterial n = _preConstructor();
      n._initialize();
      n._TriggerOnInit();
      return n;
    }
    public void _defaultAllocator()
    {
      base._defaultAllocator();
    }
		public void _preInitialize()
		{
      // The base pre-initializes first, and then every backing field and function gets its
      // default.
      base._preInitialize();
      this._name = "";
      this._nameFn = null;
      this._material1Fn = _undefinedFn_material1;
      this._material2Fn = _undefinedFn_material2;
      this._restitution = 0.5;
      this._restitutionFn = null;
      this._tangentialRestitution = 0;
      this._tangentialRestitutionFn = null;
      this._youngsModulus = 1000000000;
      this._youngsModulusFn = null;
      this._surfaceViscosity = 0.00000001;
      this._surfaceViscosityFn = null;
      // Damping starts as undefined here; _initialize decides whether to install the YoungsModulus
      // / 20.0 formula.
      this._dampingFn = _undefinedFn_damping;
      this._adhesiveForce = 0;
      this._adhesiveForceFn = null;
      this._adhesiveOverlap = 0;
      this._adhesiveOverlapFn = null;
      this._frictionReferenceNode = null;
      this._frictionReferenceNodeFn = null;
      this._primaryFrictionCoefficient = 0.1;
      this._primaryFrictionCoefficientFn = null;
      this._secondaryFrictionCoefficient = 0.1;
      this._secondaryFrictionCoefficientFn = null;
      this._externalReference = null;
      this._externalReferenceFn = null;
      this._interactionFidelity = -1;
      this._interactionFidelityFn = null;
		}
		public void _initialize()
		{
		  // Installs the formula only while damping is still undefined. A value assigned to
		  // Damping between _preConstructor and _initialize therefore survives, because the setter
		  // already changed _dampingFn to null.
		  if(this._dampingFn == _undefinedFn_damping)
        this._dampingFn = () => {return YoungsModulus / 20.0;};
			base._initialize();
		}
		/// <summary>
		/// Each attribute has a pair of fields: a backing value, and a value function that, when
		/// non-null, the public property evaluates on each read instead of returning the value.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public string _name;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public Func<string> _nameFn;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public Material _material1;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public Func<Material> _material1Fn;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public Material _material2;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public Func<Material> _material2Fn;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double _restitution;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public Func<double> _restitutionFn;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double _tangentialRestitution;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public Func<double> _tangentialRestitutionFn;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double _youngsModulus;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public Func<double> _youngsModulusFn;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double _surfaceViscosity;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public Func<double> _surfaceViscosityFn;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double _damping;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public Func<double> _dampingFn;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double _adhesiveForce;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public Func<double> _adhesiveForceFn;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double _adhesiveOverlap;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public Func<double> _adhesiveOverlapFn;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public Brick.Scene.Node _frictionReferenceNode;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public Func<Brick.Scene.Node> _frictionReferenceNodeFn;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double _primaryFrictionCoefficient;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public Func<double> _primaryFrictionCoefficientFn;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double _secondaryFrictionCoefficient;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public Func<double> _secondaryFrictionCoefficientFn;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public string _externalReference;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public Func<string> _externalReferenceFn;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public long _interactionFidelity;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public Func<long> _interactionFidelityFn;
		/// <summary>
		/// _initialized is set before the cascade, so if a referenced object leads back here, the
		/// second call returns immediately. Fields are read directly instead of through the
		/// properties, which avoids running value functions or the throwers of unassigned
		/// materials.
		/// </summary>
		public override void _TriggerOnInit()
		{
			if(_initialized)
				return;
			_initialized = true;
			if(_material1 != null)
			  _material1._TriggerOnInit();
			if(_material2 != null)
			  _material2._TriggerOnInit();
			if(_frictionReferenceNode != null)
			  _frictionReferenceNode._TriggerOnInit();
			
			// Referenced objects get their init trigger before the dynamic children and before
			// this object's own OnInit.
			base._TriggerDynamicChildrenOnInit();
			OnInit();
		}
	}
}
