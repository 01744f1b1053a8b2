/*
 * Declares compiled model classes for box, sphere, cylinder and plane geometries, each nested in
 * Geometry and tied to a runtime EntityType. The static ModelType getter registers a class with
 * the module on first use, then runs _initModel to fill in its doc text, origin, constructor
 * methods and Real-typed attributes. Instances are built by _preConstructor, which allocates,
 * binds the type's default model value and installs value functions that throw when read, and then
 * by _constructor, which runs _initialize and _TriggerOnInit in that order. Each numeric property
 * holds either a stored double or a Func<double> that is re-evaluated on every read. WriteYml
 * writes those values as indented lines after the base class output.
 */
using System;

namespace Brick.Physics
{
	public partial class Geometry : Brick.Scene.Node, IGeometry
	{
		public partial class Box : Geometry, Geometry.IBox
		{
			/// <summary>
			/// Path that registerModel passes to RegisterCompiledType for Box.
			/// </summary>
			public static TypePath ModelPath = new TypePath(Path.Unsafe("Physics.Geometry.Box"));
			/// <summary>
			/// One holder shared by every Box for its type-level Attribute objects.
			/// </summary>
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			public static Geometry.Box.ModelAttributes _ModelAttributes = new Geometry.Box.ModelAttributes();
			/// <summary>
			/// Guard flag that lets registerModel run its registration only once per process.
			/// </summary>
			private static bool _isRegistered = false;
			/// <summary>
			/// The flag is set before RegisterCompiledType is called, so a re-entrant call made
			/// during registration returns early instead of registering Box twice.
			/// </summary>
			internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("Geometry", "Box", typeof(Box), ModelPath, _initModel, isDefault: false); }
			/// <summary>
			/// Adds Box's lengths Attribute to the base set of attributes.
			/// </summary>
			public class ModelAttributes : Geometry.ModelAttributes
			{
				public Attribute lengths;
			}
		}

		public partial class Sphere : Geometry, Geometry.ISphere
		{
			/// <summary>
			/// Reads the stored _radius when _radiusFn is null. Otherwise it calls the function,
			/// caches the result in _radius and returns it. The function stays installed, so each
			/// read calls it again; with _radiusFn = () =&gt; 2.5, every read returns 2.5 and
			/// rewrites _radius.
			/// </summary>
			public double Radius
			{
				get
				{
					if (_radiusFn == null)
						return this._radius;
					var _fn = _radiusFn;
					// While the function runs, a re-entrant read of Radius calls the sentinel
					// instead of recursing into _fn without end.
					_radiusFn = _circularEvaluationSentinel<double>;
					// A circular failure is rethrown against this element's model value. The inner
					// exception is kept only when it carries a Value. The finally puts _fn back
					// even when it throws.
					try { _radius = _fn(); }
					catch (CircularEvaluationException _ex) { throw new CircularEvaluationException(this._radiusModel, _ex.Value != null ? _ex : null); }
					finally { _radiusFn = _fn; }
					return this._radius;
				}
				set
				{
					// We are setting `this._radius` and therefore don't want to accidentally call a Fn to provide the value for the `this.Radius` property.
					// Similarly, when we choose input during the evaluation we want to see the new value as it is, not the one returned by the just removed `this._radiusFn`.
					_radiusFn = null;
					this._radius = value;
					// Reports the change with the static radius Attribute, which stays null until
					// _initModel has assigned it.
					this._triggerUpdateEvent(_ModelAttributes?.radius);
				}
			}
			/// <summary>
			/// Finds the "radius" element of the bound model value, or null when no model value is
			/// bound.
			/// </summary>
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			public Value _radiusModel => this._ModelValue?.LocateElement(Brick.Name.Unsafe("radius"));
			/// <summary>
			/// Counts as default when the model has no radius element or that element reports
			/// IsDefault.
			/// </summary>
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			public bool _radiusIsDefault => this._radiusModel == null || this._radiusModel.IsDefault;
			/// <summary>
			/// True while the throwing placeholder installed by _preInitialize is still in place,
			/// that is, until the setter or other code replaces _radiusFn.
			/// </summary>
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			public bool _radiusIsUndefined => _radiusFn == _undefinedFn_radius;
			/// <summary>
			/// Writes nothing when shouldBeWrittenToFile is false. Otherwise the base lines come
			/// first and radius is written one level deeper. Reading Radius may run its function,
			/// so an undefined radius throws here. Invariant formatting writes 0.5 as "radius: 0.5"
			/// even under a culture that uses a decimal comma.
			/// </summary>
			public override void WriteYml(string folderPath, System.IO.TextWriter writer, Indentation indent)
			{
				if (!this.shouldBeWrittenToFile) return;
				base.WriteYml(folderPath, writer, indent);
				indent += 1;
				writer.WriteLine(System.FormattableString.Invariant($"{indent}radius: {this.Radius}"));
				indent -= 1;
			}
			/// <summary>
			/// Allocation-only constructor that _preConstructor uses, so the object exists before
			/// the model value is bound.
			/// </summary>
			public Sphere (_OnlyAllocate a) : base(a) {}
			public Sphere () {}
			/// <summary>
			/// Hides the base indexer and forwards both get and set to it unchanged.
			/// </summary>
			public new object this[string name]
			{
				get { return base[name]; }
				set { base[name] = value; }
			}
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			public override Type _ModelType => ModelType;
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			public override TypePath _ModelPath => ModelPath;

			/// <summary>
			/// Builds through the registered type. The as cast yields null if CreateInstance
			/// returns something that is not a Sphere.
			/// </summary>
			public static Geometry.Sphere Create()
			{
				return ModelType.CreateInstance() as Geometry.Sphere;
			}

			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			public static Type ModelType
			{
				// Registration runs on first access. If the registered type is still Uninitialized
				// afterwards, _initModel is run here directly.
				get
				{
					registerModel();
					if (_modelType.LoadState == LoadState.Uninitialized)
						_initModel((EntityType)_modelType); // In case loading the model lead to `LoadState == None` we will now try again.
					return _modelType;
				}
			}
			/// <summary>
			/// Marks the type Loading while it is being filled in, and Loaded only after the radius
			/// attribute is added. The four methods are found by name through reflection, so
			/// renaming _constructor, _preConstructor, _preInitialize or _initialize makes
			/// GetMethod return null for that slot.
			/// </summary>
			private static void _initModel(EntityType t)
			{
				t.lDebug("Register compiled model");
				t.LoadState = LoadState.Loading;
				t.Doc = "Sphere geometry.\n\nNote that a sphere in Brick has a default axis and a default radius, but no default position. Hence, we actually only care about the radius here.\n\nMade mostly to ensure that we can interop with axel radius shape.";
				// Reading Geometry.ModelType makes sure the parent type is registered before it
				// becomes this type's origin.
				t.Origin = (EntityType)Geometry.ModelType;
				t.CompiledConstructor = typeof(Geometry.Sphere).GetMethod("_constructor");
				t.CompiledPreConstructor = typeof(Geometry.Sphere).GetMethod("_preConstructor");
				t.CompiledPreInitializer = typeof(Geometry.Sphere).GetMethod("_preInitialize");
				t.CompiledInitializer = typeof(Geometry.Sphere).GetMethod("_initialize");
				// The default value is built with the same _constructor, both as a delegate and as
				// an expression tree calling the static method with no arguments.
				t.DefaultValue.ValFn = _constructor;
				t.DefaultValue.Scope = t.Scope;
				t.DefaultValue.Origin = t.Origin.DefaultValue;
				t.DefaultValue.LinqDataInitializer = System.Linq.Expressions.Expression.Call(t.CompiledConstructor);
				var _radius_temp = new Attribute
				{
					Name = Brick.Name.Unsafe("radius"),
					Type = _Real.ModelType,
				};
				// Stored statically so that the Radius setter can pass this same Attribute to
				// _triggerUpdateEvent.
				_ModelAttributes.radius = _radius_temp;
				t.AddAttribute(_radius_temp);
				t.LoadState = LoadState.Loaded;
			}
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			private static Type _modelType;
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			public double _radius;
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			public System.Func<double> _radiusFn;
			public static TypePath ModelPath = new TypePath(Path.Unsafe("Physics.Geometry.Sphere"));
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			public static Geometry.Sphere.ModelAttributes _ModelAttributes = new Geometry.Sphere.ModelAttributes();
			private static bool _isRegistered = false;
			internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("Geometry", "Sphere", typeof(Sphere), ModelPath, _initModel, isDefault: false); }
			public class ModelAttributes : Geometry.ModelAttributes
			{
				public Attribute radius;
			}
			/// <summary>
			/// Allocates without normal construction, binds the type's DefaultValue as this
			/// instance's model value, and installs the placeholder functions. It does not run
			/// _initialize or the init events.
			/// </summary>
			public static Geometry.Sphere _preConstructor()
			{
				var es = new Geometry.Sphere(Object.OnlyAllocate);
				es._ModelValue = (EntityValue)ModelType.DefaultValue;
				es._preInitialize(); // Defines default values and default functions during pre initialization
				return es;
			}
			/// <summary>
			/// Order matters: pre-initialization must install the defaults before _initialize, and
			/// _TriggerOnInit comes last so that OnInit sees a fully initialized object.
			/// </summary>
			public static Geometry.Sphere _constructor()
			{
				var es = _preConstructor();
				es._initialize(); // Initializes informal variables, which depend on the entity type variables having been initialized.
				es._TriggerOnInit();
				return es;
			}
			/// <summary>
			/// Adds nothing to the base allocator.
			/// </summary>
			public void _defaultAllocator()
			{
				base._defaultAllocator();
			}
			/// <summary>
			/// The base runs first, then the radius placeholder is installed, so reading Radius
			/// before it is set throws "Physics.Geometry.Sphere.radius is undefined".
			/// </summary>
			public void _preInitialize()
			{
				base._preInitialize();
				this._radiusFn = _undefinedFn_radius;
			}
			public void _initialize()
			{
				base._initialize();
			}
			/// <summary>
			/// Throws a plain Exception, not a CircularEvaluationException, so the Radius getter
			/// passes it on unwrapped and still restores _radiusFn in its finally.
			/// </summary>
			public static double _undefinedFn_radius()
			{
				throw new Exception("Physics.Geometry.Sphere.radius is undefined");
			}
			/// <summary>
			/// _initialized is set before any child is visited, so a re-entrant call during child
			/// initialization returns at once. Transform, local transform, material and render
			/// material are initialized when present, then dynamic children, then this node's
			/// OnInit.
			/// </summary>
			public override void _TriggerOnInit()
			{
				if (_initialized) return;
				_initialized = true;
				// We need to initialize the data values before we initialize dynamic children.
				if (_transform != null)
					_transform._TriggerOnInit();
				if (_localTransform != null)
					_localTransform._TriggerOnInit();
				if (_material != null)
					_material._TriggerOnInit();
				if (_renderMaterial != null)
					_renderMaterial._TriggerOnInit();
				this._TriggerDynamicChildrenOnInit();
				OnInit();
			}
		}

		public partial class Cylinder : Geometry, Geometry.ICylinder
		{
			/// <summary>
			/// Same lazy scheme as Radius: the stored _length is used when _lengthFn is null;
			/// otherwise the function is evaluated on each read under the circular-evaluation
			/// sentinel.
			/// </summary>
			public double Length
			{
				get
				{
					if (_lengthFn == null)
						return this._length;
					var _fn = _lengthFn;
					// The sentinel turns a function that reads Length from inside itself into a
					// call to the sentinel rather than endless recursion.
					_lengthFn = _circularEvaluationSentinel<double>;
					try { _length = _fn(); }
					catch (CircularEvaluationException _ex) { throw new CircularEvaluationException(this._lengthModel, _ex.Value != null ? _ex : null); }
					finally { _lengthFn = _fn; }
					return this._length;
				}
				set
				{
					// We are setting `this._length` and therefore don't want to accidentally call a Fn to provide the value for the `this.Length` property.
					// Similarly, when we choose input during the evaluation we want to see the new value as it is, not the one returned by the just removed `this._lengthFn`.
					_lengthFn = null;
					this._length = value;
					// Raises the update event with the cylinder's own length Attribute, which is
					// separate from the Sphere's attributes.
					this._triggerUpdateEvent(_ModelAttributes?.length);
				}
			}
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			public Value _lengthModel => this._ModelValue?.LocateElement(Brick.Name.Unsafe("length"));
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			public bool _lengthIsDefault => this._lengthModel == null || this._lengthModel.IsDefault;
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			public bool _lengthIsUndefined => _lengthFn == _undefinedFn_length;
			/// <summary>
			/// Behaves like Length; the two properties are evaluated independently, so each can be
			/// stored or lazy on its own.
			/// </summary>
			public double Radius
			{
				get
				{
					if (_radiusFn == null)
						return this._radius;
					var _fn = _radiusFn;
					_radiusFn = _circularEvaluationSentinel<double>;
					try { _radius = _fn(); }
					catch (CircularEvaluationException _ex) { throw new CircularEvaluationException(this._radiusModel, _ex.Value != null ? _ex : null); }
					finally { _radiusFn = _fn; }
					return this._radius;
				}
				set
				{
					// We are setting `this._radius` and therefore don't want to accidentally call a Fn to provide the value for the `this.Radius` property.
					// Similarly, when we choose input during the evaluation we want to see the new value as it is, not the one returned by the just removed `this._radiusFn`.
					_radiusFn = null;
					this._radius = value;
					this._triggerUpdateEvent(_ModelAttributes?.radius);
				}
			}
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			public Value _radiusModel => this._ModelValue?.LocateElement(Brick.Name.Unsafe("radius"));
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			public bool _radiusIsDefault => this._radiusModel == null || this._radiusModel.IsDefault;
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			public bool _radiusIsUndefined => _radiusFn == _undefinedFn_radius;
			/// <summary>
			/// Writes radius before length, the reverse of the order in which _initModel adds the
			/// attributes. If length is undefined, the radius line has already been written when
			/// the exception is thrown.
			/// </summary>
			public override void WriteYml(string folderPath, System.IO.TextWriter writer, Indentation indent)
			{
				if (!this.shouldBeWrittenToFile) return;
				base.WriteYml(folderPath, writer, indent);
				indent += 1;
				writer.WriteLine(System.FormattableString.Invariant($"{indent}radius: {this.Radius}"));
				writer.WriteLine(System.FormattableString.Invariant($"{indent}length: {this.Length}"));
				indent -= 1;
			}
			public Cylinder (_OnlyAllocate a) : base(a) {}
			public Cylinder () {}
			public new object this[string name]
			{
				get { return base[name]; }
				set { base[name] = value; }
			}
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			public override Type _ModelType => ModelType;
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			public override TypePath _ModelPath => ModelPath;

			/// <summary>
			/// Returns null if the registered type creates an object that is not a Cylinder.
			/// </summary>
			public static Geometry.Cylinder Create()
			{
				return ModelType.CreateInstance() as Geometry.Cylinder;
			}

			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			public static Type ModelType
			{
				// First access registers Cylinder and, if the type is still Uninitialized, fills
				// it in here.
				get
				{
					registerModel();
					if (_modelType.LoadState == LoadState.Uninitialized)
						_initModel((EntityType)_modelType); // In case loading the model lead to `LoadState == None` we will now try again.
					return _modelType;
				}
			}
			/// <summary>
			/// Adds length and then radius as Real attributes and keeps both in the static holder
			/// for the setters. The method names passed to GetMethod must match the public methods
			/// below.
			/// </summary>
			private static void _initModel(EntityType t)
			{
				t.lDebug("Register compiled model");
				t.LoadState = LoadState.Loading;
				t.Doc = "Cylinder geometry.\n\nNote that a cylinder in Brick has default values for all parameters, but no default position.\nHence, we actually only care about the dimensions here.";
				t.Origin = (EntityType)Geometry.ModelType;
				t.CompiledConstructor = typeof(Geometry.Cylinder).GetMethod("_constructor");
				t.CompiledPreConstructor = typeof(Geometry.Cylinder).GetMethod("_preConstructor");
				t.CompiledPreInitializer = typeof(Geometry.Cylinder).GetMethod("_preInitialize");
				t.CompiledInitializer = typeof(Geometry.Cylinder).GetMethod("_initialize");
				t.DefaultValue.ValFn = _constructor;
				t.DefaultValue.Scope = t.Scope;
				t.DefaultValue.Origin = t.Origin.DefaultValue;
				t.DefaultValue.LinqDataInitializer = System.Linq.Expressions.Expression.Call(t.CompiledConstructor);
				var _length_temp = new Attribute
				{
					Name = Brick.Name.Unsafe("length"),
					Type = _Real.ModelType,
				};
				_ModelAttributes.length = _length_temp;
				t.AddAttribute(_length_temp);
				var _radius_temp = new Attribute
				{
					Name = Brick.Name.Unsafe("radius"),
					Type = _Real.ModelType,
				};
				_ModelAttributes.radius = _radius_temp;
				t.AddAttribute(_radius_temp);
				t.LoadState = LoadState.Loaded;
			}
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			private static Type _modelType;
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			public double _length;
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			public System.Func<double> _lengthFn;
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			public double _radius;
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			public System.Func<double> _radiusFn;
			public static TypePath ModelPath = new TypePath(Path.Unsafe("Physics.Geometry.Cylinder"));
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			public static Geometry.Cylinder.ModelAttributes _ModelAttributes = new Geometry.Cylinder.ModelAttributes();
			private static bool _isRegistered = false;
			/// <summary>
			/// Registers Cylinder once, with the same early-return guard as the other shapes.
			/// </summary>
			internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("Geometry", "Cylinder", typeof(Cylinder), ModelPath, _initModel, isDefault: false); }
			public class ModelAttributes : Geometry.ModelAttributes
			{
				public Attribute length;
				public Attribute radius;
			}
			/// <summary>
			/// Binds the type's DefaultValue, then installs the throwing placeholders for both
			/// length and radius.
			/// </summary>
			public static Geometry.Cylinder _preConstructor()
			{
				var es = new Geometry.Cylinder(Object.OnlyAllocate);
				es._ModelValue = (EntityValue)ModelType.DefaultValue;
				es._preInitialize(); // Defines default values and default functions during pre initialization
				return es;
			}
			/// <summary>
			/// Pre-initialize, then initialize, then the init events, in the same order as Sphere.
			/// </summary>
			public static Geometry.Cylinder _constructor()
			{
				var es = _preConstructor();
				es._initialize(); // Initializes informal variables, which depend on the entity type variables having been initialized.
				es._TriggerOnInit();
				return es;
			}
			public void _defaultAllocator()
			{
				base._defaultAllocator();
			}
			public void _preInitialize()
			{
				base._preInitialize();
				// Both dimensions start undefined, so a fresh cylinder throws on its first read of
				// either property until the property is set.
				this._lengthFn = _undefinedFn_length;
				this._radiusFn = _undefinedFn_radius;
			}
			public void _initialize()
			{
				base._initialize();
			}
			/// <summary>
			/// Thrown as a plain Exception, which the Length getter does not rewrap.
			/// </summary>
			public static double _undefinedFn_length()
			{
				throw new Exception("Physics.Geometry.Cylinder.length is undefined");
			}
			public static double _undefinedFn_radius()
			{
				throw new Exception("Physics.Geometry.Cylinder.radius is undefined");
			}
			/// <summary>
			/// Marks itself initialized first, so cycles through children stop here, then
			/// initializes the data-valued children before the dynamic children and OnInit.
			/// </summary>
			public override void _TriggerOnInit()
			{
				if (_initialized) return;
				_initialized = true;
				// We need to initialize the data values before we initialize dynamic children.
				if (_transform != null)
					_transform._TriggerOnInit();
				if (_localTransform != null)
					_localTransform._TriggerOnInit();
				if (_material != null)
					_material._TriggerOnInit();
				if (_renderMaterial != null)
					_renderMaterial._TriggerOnInit();
				this._TriggerDynamicChildrenOnInit();
				OnInit();
			}
		}

		public partial class Plane : Geometry, Geometry.IPlane
		{
			/// <summary>
			/// Coefficient a of ax + by + cz + d = 0. It uses the same stored-or-lazy scheme as the
			/// other properties.
			/// </summary>
			public double A
			{
				get
				{
					if (_aFn == null)
						return this._a;
					var _fn = _aFn;
					// Reading A from inside _aFn reaches the sentinel rather than recursing.
					_aFn = _circularEvaluationSentinel<double>;
					try { _a = _fn(); }
					catch (CircularEvaluationException _ex) { throw new CircularEvaluationException(this._aModel, _ex.Value != null ? _ex : null); }
					finally { _aFn = _fn; }
					return this._a;
				}
				set
				{
					// We are setting `this._a` and therefore don't want to accidentally call a Fn to provide the value for the `this.A` property.
					// Similarly, when we choose input during the evaluation we want to see the new value as it is, not the one returned by the just removed `this._aFn`.
					_aFn = null;
					this._a = value;
					// Reports the change with the plane's a Attribute.
					this._triggerUpdateEvent(_ModelAttributes?.a);
				}
			}
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			public Value _aModel => this._ModelValue?.LocateElement(Brick.Name.Unsafe("a"));
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			public bool _aIsDefault => this._aModel == null || this._aModel.IsDefault;
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			public bool _aIsUndefined => _aFn == _undefinedFn_a;
			/// <summary>
			/// Coefficient b, handled exactly like A and independently of it.
			/// </summary>
			public double B
			{
				get
				{
					if (_bFn == null)
						return this._b;
					var _fn = _bFn;
					_bFn = _circularEvaluationSentinel<double>;
					try { _b = _fn(); }
					catch (CircularEvaluationException _ex) { throw new CircularEvaluationException(this._bModel, _ex.Value != null ? _ex : null); }
					finally { _bFn = _fn; }
					return this._b;
				}
				set
				{
					// We are setting `this._b` and therefore don't want to accidentally call a Fn to provide the value for the `this.B` property.
					// Similarly, when we choose input during the evaluation we want to see the new value as it is, not the one returned by the just removed `this._bFn`.
					_bFn = null;
					this._b = value;
					this._triggerUpdateEvent(_ModelAttributes?.b);
				}
			}
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			public Value _bModel => this._ModelValue?.LocateElement(Brick.Name.Unsafe("b"));
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			public bool _bIsDefault => this._bModel == null || this._bModel.IsDefault;
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			public bool _bIsUndefined => _bFn == _undefinedFn_b;
			/// <summary>
			/// Coefficient c. For the plane z = 2, the coefficients are a = 0, b = 0, c = 1 and d =
			/// -2.
			/// </summary>
			public double C
			{
				get
				{
					if (_cFn == null)
						return this._c;
					var _fn = _cFn;
					_cFn = _circularEvaluationSentinel<double>;
					try { _c = _fn(); }
					catch (CircularEvaluationException _ex) { throw new CircularEvaluationException(this._cModel, _ex.Value != null ? _ex : null); }
					finally { _cFn = _fn; }
					return this._c;
				}
				set
				{
					// We are setting `this._c` and therefore don't want to accidentally call a Fn to provide the value for the `this.C` property.
					// Similarly, when we choose input during the evaluation we want to see the new value as it is, not the one returned by the just removed `this._cFn`.
					_cFn = null;
					this._c = value;
					this._triggerUpdateEvent(_ModelAttributes?.c);
				}
			}
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			public Value _cModel => this._ModelValue?.LocateElement(Brick.Name.Unsafe("c"));
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			public bool _cIsDefault => this._cModel == null || this._cModel.IsDefault;
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			public bool _cIsUndefined => _cFn == _undefinedFn_c;
			/// <summary>
			/// Constant term d. Scaling all four coefficients by the same non-zero factor describes
			/// the same plane, for example (0, 0, 2, -4) for z = 2.
			/// </summary>
			public double D
			{
				get
				{
					if (_dFn == null)
						return this._d;
					var _fn = _dFn;
					_dFn = _circularEvaluationSentinel<double>;
					try { _d = _fn(); }
					catch (CircularEvaluationException _ex) { throw new CircularEvaluationException(this._dModel, _ex.Value != null ? _ex : null); }
					finally { _dFn = _fn; }
					return this._d;
				}
				set
				{
					// We are setting `this._d` and therefore don't want to accidentally call a Fn to provide the value for the `this.D` property.
					// Similarly, when we choose input during the evaluation we want to see the new value as it is, not the one returned by the just removed `this._dFn`.
					_dFn = null;
					this._d = value;
					this._triggerUpdateEvent(_ModelAttributes?.d);
				}
			}
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			public Value _dModel => this._ModelValue?.LocateElement(Brick.Name.Unsafe("d"));
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			public bool _dIsDefault => this._dModel == null || this._dModel.IsDefault;
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			public bool _dIsUndefined => _dFn == _undefinedFn_d;
			/// <summary>
			/// Writes a, b, c and d in that order. The first undefined coefficient throws after the
			/// earlier lines are already written.
			/// </summary>
			public override void WriteYml(string folderPath, System.IO.TextWriter writer, Indentation indent)
			{
				if (!this.shouldBeWrittenToFile) return;
				base.WriteYml(folderPath, writer, indent);
				indent += 1;
				writer.WriteLine(System.FormattableString.Invariant($"{indent}a: {this.A}"));
				writer.WriteLine(System.FormattableString.Invariant($"{indent}b: {this.B}"));
				writer.WriteLine(System.FormattableString.Invariant($"{indent}c: {this.C}"));
				writer.WriteLine(System.FormattableString.Invariant($"{indent}d: {this.D}"));
				indent -= 1;
			}
			public Plane (_OnlyAllocate a) : base(a) {}
			public Plane () {}
			public new object this[string name]
			{
				get { return base[name]; }
				set { base[name] = value; }
			}
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			public override Type _ModelType => ModelType;
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			public override TypePath _ModelPath => ModelPath;

			/// <summary>
			/// The as cast returns null rather than throwing if the created instance is not a
			/// Plane.
			/// </summary>
			public static Geometry.Plane Create()
			{
				return ModelType.CreateInstance() as Geometry.Plane;
			}

			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			public static Type ModelType
			{
				// Lazy registration and load, as for the other shapes.
				get
				{
					registerModel();
					if (_modelType.LoadState == LoadState.Uninitialized)
						_initModel((EntityType)_modelType); // In case loading the model lead to `LoadState == None` we will now try again.
					return _modelType;
				}
			}
			/// <summary>
			/// The doc string records the plane equation. The four coefficients are added in a, b,
			/// c, d order and kept in the static holder that the setters read.
			/// </summary>
			private static void _initModel(EntityType t)
			{
				t.lDebug("Register compiled model");
				t.LoadState = LoadState.Loading;
				t.Doc = "A plane defined by the plane equation: ax + by + cz + d = 0";
				t.Origin = (EntityType)Geometry.ModelType;
				t.CompiledConstructor = typeof(Geometry.Plane).GetMethod("_constructor");
				t.CompiledPreConstructor = typeof(Geometry.Plane).GetMethod("_preConstructor");
				t.CompiledPreInitializer = typeof(Geometry.Plane).GetMethod("_preInitialize");
				t.CompiledInitializer = typeof(Geometry.Plane).GetMethod("_initialize");
				t.DefaultValue.ValFn = _constructor;
				t.DefaultValue.Scope = t.Scope;
				t.DefaultValue.Origin = t.Origin.DefaultValue;
				t.DefaultValue.LinqDataInitializer = System.Linq.Expressions.Expression.Call(t.CompiledConstructor);
				var _a_temp = new Attribute
				{
					Name = Brick.Name.Unsafe("a"),
					Type = _Real.ModelType,
				};
				_ModelAttributes.a = _a_temp;
				t.AddAttribute(_a_temp);
				var _b_temp = new Attribute
				{
					Name = Brick.Name.Unsafe("b"),
					Type = _Real.ModelType,
				};
				_ModelAttributes.b = _b_temp;
				t.AddAttribute(_b_temp);
				var _c_temp = new Attribute
				{
					Name = Brick.Name.Unsafe("c"),
					Type = _Real.ModelType,
				};
				_ModelAttributes.c = _c_temp;
				t.AddAttribute(_c_temp);
				var _d_temp = new Attribute
				{
					Name = Brick.Name.Unsafe("d"),
					Type = _Real.ModelType,
				};
				_ModelAttributes.d = _d_temp;
				t.AddAttribute(_d_temp);
				t.LoadState = LoadState.Loaded;
			}
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			private static Type _modelType;
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			public double _a;
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			public System.Func<double> _aFn;
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			public double _b;
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			public System.Func<double> _bFn;
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			public double _c;
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			public System.Func<double> _cFn;
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			public double _d;
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			public System.Func<double> _dFn;
			/// <summary>
			/// Allocates, binds the default model value and installs the four throwing
			/// placeholders.
			/// </summary>
			public static Geometry.Plane _preConstructor()
			{
				var es = new Geometry.Plane(Object.OnlyAllocate);
				es._ModelValue = (EntityValue)ModelType.DefaultValue;
				es._preInitialize(); // Defines default values and default functions during pre initialization
				return es;
			}
			/// <summary>
			/// Same three-step order as the other shapes; _TriggerOnInit runs last.
			/// </summary>
			public static Geometry.Plane _constructor()
			{
				var es = _preConstructor();
				es._initialize(); // Initializes informal variables, which depend on the entity type variables having been initialized.
				es._TriggerOnInit();
				return es;
			}
			public void _defaultAllocator()
			{
				base._defaultAllocator();
			}
			/// <summary>
			/// Every coefficient starts undefined, so a freshly built plane must have all four set
			/// before it can be read or written out.
			/// </summary>
			public void _preInitialize()
			{
				base._preInitialize();
				this._aFn = _undefinedFn_a;
				this._bFn = _undefinedFn_b;
				this._cFn = _undefinedFn_c;
				this._dFn = _undefinedFn_d;
			}
			public void _initialize()
			{
				base._initialize();
			}
			/// <summary>
			/// Plain Exception, which the A getter passes on without wrapping.
			/// </summary>
			public static double _undefinedFn_a()
			{
				throw new Exception("Physics.Geometry.Plane.a is undefined");
			}
			public static double _undefinedFn_b()
			{
				throw new Exception("Physics.Geometry.Plane.b is undefined");
			}
			public static double _undefinedFn_c()
			{
				throw new Exception("Physics.Geometry.Plane.c is undefined");
			}
			public static double _undefinedFn_d()
			{
				throw new Exception("Physics.Geometry.Plane.d is undefined");
			}
			/// <summary>
			/// Sets _initialized before visiting children so re-entrant calls return. Data-valued
			/// children are initialized before the dynamic children, and OnInit runs last.
			/// </summary>
			public override void _TriggerOnInit()
			{
				if (_initialized) return;
				_initialized = true;
				// We need to initialize the data values before we initialize dynamic children.
				if (_transform != null)
					_transform._TriggerOnInit();
				if (_localTransform != null)
					_localTransform._TriggerOnInit();
				if (_material != null)
					_material._TriggerOnInit();
				if (_renderMaterial != null)
					_renderMaterial._TriggerOnInit();
				this._TriggerDynamicChildrenOnInit();
				OnInit();
			}
		}
	}
}
