/*
 * Registers and initializes the Brick model type for Value and exposes its "type" attribute as a
 * lazily evaluated property. registerModel runs once: it reuses or creates the "Value" EntityType
 * in the module namespace and records it in the model registry. ModelType runs that registration,
 * then _initModel if the type is still uninitialized; _initModel binds the reflected constructor
 * and initializer methods and adds the "type" attribute. The Type property evaluates a stored
 * function with a sentinel in place, so a value whose type depends on itself raises
 * CircularEvaluationException.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq.Expressions;
using System.Reflection;
using System.Runtime.CompilerServices;

using Brick;
using Brick.Generator;

using Reflect = System.Reflection;

namespace Brick
{
	/// <summary>
	/// Definition of a concrete value
	/// </summary>
	public abstract partial class Value : Model
	{
		/// <summary>
		/// Holds the Attribute object for "type"; the field is filled in by _initModel.
		/// </summary>
		new public class ModelAttributes : Model.ModelAttributes
		{
			public Attribute type;
		}

		public static TypePath ModelPath = new TypePath(Path.Unsafe("Value"));
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] new public static Value.ModelAttributes _ModelAttributes = new Value.ModelAttributes();

		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private static new Type _modelType;

		static bool _isRegistered = false;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public Type _type;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public Func<Type> _typeFn;

		public Value(Object._OnlyAllocate a) : base(a) {}

		internal static new void registerModel()
		{
			if(_isRegistered) return;
			_isRegistered = true;

			var ns = _BrickModule.Instance
				.GetOrCreateNamespace(Path.Unsafe("Value"));
			var modelNode = ns.GetChildNode<EntityType>("Value");

			// An existing node only gets its native type; a new node starts uninitialized and
			// defers setup to its loader.
			if (modelNode != null) {
				modelNode.NativeType = typeof(Value);            
			}
            else {
				modelNode = new EntityType() {
					Name = Brick.Name.Unsafe("Value"),
					NativeType = typeof(Value),
				};
				modelNode.LoadState = LoadState.Uninitialized;
				modelNode.Loader = () => { _initModel(modelNode); };
            	ns.AddChildNode(modelNode);
				ns.DefaultModel = modelNode;
            }            

			_modelType = modelNode;
			
			ModelRegistry.RegisterModel(new TypeRegistration {
				Path = ModelPath.Path,				
				Class = modelNode.NativeType,
			});
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public static new Type ModelType { 
			get {				
				registerModel();
				if(_modelType.LoadState == global::Brick.LoadState.Uninitialized) _initModel((EntityType)_modelType);
				return _modelType;
			}
		}
		private static void _initModel(EntityType t)
		{
			t.lDebug("Register compiled model");
			t.LoadState = LoadState.Loading;
			t.Doc = "Definition of a concrete value";
			t.Origin = (EntityType)Model.ModelType;
			// The four lifecycle methods are looked up by name through reflection; _preConstructor
			// and _constructor are static, the initializers are instance methods.
			t.CompiledConstructor = typeof(Value).GetMethod("_constructor", Reflect::BindingFlags.NonPublic | Reflect::BindingFlags.Public | Reflect::BindingFlags.Static );
			t.CompiledPreConstructor = typeof(Value).GetMethod("_preConstructor", Reflect::BindingFlags.NonPublic | Reflect::BindingFlags.Public | Reflect::BindingFlags.Static );
			t.CompiledPreInitializer = typeof(Value).GetMethod("_preInitialize", Reflect::BindingFlags.NonPublic | Reflect::BindingFlags.Public | Reflect::BindingFlags.Instance );
			t.CompiledInitializer = typeof(Value).GetMethod("_initialize", Reflect::BindingFlags.NonPublic | Reflect::BindingFlags.Public | Reflect::BindingFlags.Instance );

			var m_type = new Attribute {
				Name = Name.Unsafe("type"),				
				Type = Brick.Type.ModelType,
			};
			_ModelAttributes.type = m_type;
			t.AddAttribute(m_type);
			t.LoadState = LoadState.Loaded;
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public override Type _ModelType { get { return ModelType;} }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public override TypePath _ModelPath { get { return ModelPath;} }

		new public static Value Create()
		{
			return ModelType.CreateInstance() as Value;
		}
		public Type Type {
			get {

				// With no stored function the cached field is returned directly.
				if(_typeFn == null) return _type;

				// The sentinel stays in place while the function runs, so a nested read of Type
				// hits it; the error is rethrown against this value's "type" element. The finally
				// block restores the function, so every read evaluates it again.
				var tmp = _typeFn; _typeFn = _circularEvaluationSentinel<Type>;
				try {
					_type =	tmp();
				}
				catch(CircularEvaluationException ex) {
					throw new CircularEvaluationException(this._typeModel, ex.Value != null ? ex : null);
				}
				finally {
					_typeFn = tmp;
				}

				return _type;
			}
				// Assigning a type drops any stored function and raises the update event for the
				// "type" attribute.
				set { _typeFn = null; _type = value; _triggerUpdateEvent(_ModelAttributes?.type); }
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public Value _typeModel {
			get { return this._ModelValue?.LocateElement("type"); }
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public bool _typeIsDefault {
			get {
			    var tv = this._typeModel;
			    return tv == null || tv.IsDefault;
			}
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public bool _typeIsUndefined
			{ get { return _typeFn == _undefinedFn_type; } }

		/// <summary>
		/// Value is abstract at the model level, so both construction hooks throw.
		/// </summary>
		new public static Value _preConstructor()
		{
			throw new System.Exception("Can not instantiate abstract type");
		}
		new public static Value _constructor()
		{
			throw new System.Exception("Can not instantiate abstract type");
		}
		new public void _defaultAllocator() { base._defaultAllocator();   }

		new public void _preInitialize()
		{
			base._preInitialize();
			 // Until a type is assigned, reading Type calls _undefinedFn_type and throws;
			 // _typeIsUndefined detects this by comparing delegates.
			 _typeFn = _undefinedFn_type;
		}
		new public void _initialize() { base._initialize();   }

		public static Type _undefinedFn_type()
		{
			throw new System.Exception("Value.type is undefined");
		}
		public override void _TriggerOnInit()
		{
			// Runs only once per object; the enclosing scope is initialized before dynamic
			// children and OnInit.
			if(_initialized) return;
			_initialized = true;
			if(_scope != null) _scope._TriggerOnInit();
			_TriggerDynamicChildrenOnInit();
			OnInit();
		}
		internal override Format.v4.IModelParser GetParser()
		{
			return null;
		}
	}
}
