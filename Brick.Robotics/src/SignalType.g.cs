using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Linq.Expressions;
using System.Reflection;
using System.Numerics;

namespace Brick.Robotics
{
	public partial class SignalType : Object, ISignalType, IObject
	{
		public class ModelAttributes
		{
			public Attribute name = null;
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public static SignalType.ModelAttributes _ModelAttributes 
  = new SignalType.ModelAttributes();

		public static TypePath ModelPath = new TypePath(Path.Unsafe("Robotics.SignalType"));
		internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("SignalType", "SignalType", typeof(SignalType), ModelPath, _initModel); }

		static bool _isRegistered;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public string _name;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public Func<string> _nameFn;

		public SignalType(_OnlyAllocate c) : base(c)
		{
		}

		public SignalType()
		{
		}

		public new object this[string name]
		{
			get { return base[name]; }
			set { base[name] = value; }
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public override Type _ModelType
		{ 
			get { return ModelType; }
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public override TypePath _ModelPath
		{ 
			get { return ModelPath; }
		}

		public static SignalType Create()
		{
			return ModelType.CreateInstance() as SignalType;
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		static Type _modelType;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public static Type ModelType  
  {
			get
			{
				registerModel();
				if (_modelType.LoadState == LoadState.Uninitialized)
				{
					_initModel((EntityType)_modelType); 
				} 
  			return _modelType;
			}
		}

		static void _initModel(EntityType t)
		{
			t.lDebug("Register compiled model");
			t.LoadState = LoadState.Loading;
			t.Doc = @"";
			

			
			t.CompiledConstructor 
  = typeof(Brick.Robotics.SignalType).GetMethod("_constructor", BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Public);

			t.CompiledPreConstructor 
  = typeof(Brick.Robotics.SignalType).GetMethod("_preConstructor", BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Public);

			t.CompiledPreInitializer 
  = typeof(Brick.Robotics.SignalType).GetMethod("_preInitialize", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);

			t.CompiledInitializer 
  = typeof(Brick.Robotics.SignalType).GetMethod("_initialize", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);

			t.DefaultValue.ValFn = _constructor;
			t.DefaultValue.Scope = t.Scope;
			t.DefaultValue.LinqDataInitializer = Expression.Call(t.CompiledConstructor);


			var attribute_name = new Attribute();
			attribute_name.Name = Brick.Name.Unsafe("name");
			attribute_name.Type = _String.ModelType;
			_ModelAttributes.name = attribute_name;
			t.AddAttribute(attribute_name);
			

			t.LoadState = LoadState.Loaded;
		}

		public string Name
		{
			get
			{
				return _nameFn is null ? _name : _name = _nameFn();
			}
			set 
			{ 
				_nameFn = null; _name = value; 
				_triggerUpdateEvent(_ModelAttributes?.name);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public Value _nameModel => _ModelValue?.LocateElement(Brick.Name.Unsafe("name"));

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public bool _nameIsDefault => _nameModel is null || _nameModel.IsDefault;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public bool _nameIsUndefined => _nameFn == (Func<string>)_undefinedFn_name;
		
		public static SignalType _preConstructor()
		{
			var t = new SignalType(OnlyAllocate) 
				{ _ModelValue = (EntityValue)ModelType.DefaultValue };
			t._preInitialize();
			return t;
		}


		public static SignalType _constructor()
		{
			var t = _preConstructor();
			t._initialize();
			t._TriggerOnInit();
			return t;
		}

		public new void _defaultAllocator()
		{
			base._defaultAllocator();
		}
		
		public new void _preInitialize()
		{
			base._preInitialize();
			_nameFn = _undefinedFn_name;
			
			
			
		} 
		
		public new void _initialize()
		{
			base._initialize();
			
			
			
			
		} 

		public static string _undefinedFn_name() { throw new Exception("Robotics.SignalType.name is undefined"); }
  
		public override void _TriggerOnInit()
		{
			if (_initialized) return;
			_initialized = true;
			_TriggerDynamicChildrenOnInit();
			OnInit();
			
		} 

		
	}
}
namespace Brick.Robotics
{
	public partial class SignalType
	{
		#region ArbitraryInputSignal


		/// <summary>
		/// Let the input signal type depend on something else than the specified one. For example if a Joint has a drive train, then the signal type is defined by the first declared signal in the Joint, not the signal type.
		/// </summary>
		public partial class ArbitraryInputSignal : SignalType, Brick.Robotics.SignalType.IArbitraryInputSignal, Brick.Robotics.ISignalType
		{
		public new class ModelAttributes : SignalType.ModelAttributes
		{

		}

		public new static TypePath ModelPath = new TypePath(Path.Unsafe("Robotics.SignalType.ArbitraryInputSignal"));
		internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("SignalType", "ArbitraryInputSignal", typeof(ArbitraryInputSignal), ModelPath, _initModel, isDefault: false); }

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public new static SignalType.ArbitraryInputSignal.ModelAttributes _ModelAttributes 
  = new SignalType.ArbitraryInputSignal.ModelAttributes();

		static bool _isRegistered;

		public ArbitraryInputSignal(_OnlyAllocate c) : base(c)
		{
		}

		public ArbitraryInputSignal()
		{
		}

		public new object this[string name]
		{
			get { return base[name]; }
			set { base[name] = value; }
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public override Type _ModelType
		{ 
			get { return ModelType; }
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public override TypePath _ModelPath
		{ 
			get { return ModelPath; }
		}

		public new static Brick.Robotics.SignalType.ArbitraryInputSignal Create()
		{
			return ModelType.CreateInstance() as Brick.Robotics.SignalType.ArbitraryInputSignal;
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		static Type _modelType;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public new static Type ModelType  
  {
			get
			{
				registerModel();
				if (_modelType.LoadState == LoadState.Uninitialized)
				{
					_initModel((EntityType)_modelType); 
				} 
  			return _modelType;
			}
		}

		static new void _initModel(EntityType t)
		{
			t.lDebug("Register compiled model");
			t.LoadState = LoadState.Loading;
			t.Doc = @"Let the input signal type depend on something else than the specified one. For example if a Joint has a drive train, then the signal type is defined by the first declared signal in the Joint, not the signal type.";
			

			t.Origin = (EntityType)SignalType.ModelType;
			t.CompiledConstructor 
  = typeof(Brick.Robotics.SignalType.ArbitraryInputSignal).GetMethod("_constructor", BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Public);

			t.CompiledPreConstructor 
  = typeof(Brick.Robotics.SignalType.ArbitraryInputSignal).GetMethod("_preConstructor", BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Public);

			t.CompiledPreInitializer 
  = typeof(Brick.Robotics.SignalType.ArbitraryInputSignal).GetMethod("_preInitialize", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);

			t.CompiledInitializer 
  = typeof(Brick.Robotics.SignalType.ArbitraryInputSignal).GetMethod("_initialize", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);

			t.DefaultValue.ValFn = _constructor;
			t.DefaultValue.Scope = t.Scope;
			t.DefaultValue.Origin = t.Origin.DefaultValue;
			t.DefaultValue.LinqDataInitializer = Expression.Call(t.CompiledConstructor);

			 var vnameDefaultValue = _String.ModelType.CreateValue();

			 vnameDefaultValue.Val = "ArbitraryInputSignal";
			 vnameDefaultValue.Name = Brick.Name.Unsafe("name");
			 t.DefaultValue.Set(Brick.Name.Unsafe("name"), vnameDefaultValue);
			 
			t.LoadState = LoadState.Loaded;
		}

		public new static Brick.Robotics.SignalType.ArbitraryInputSignal _preConstructor()
		{
			var t = new Brick.Robotics.SignalType.ArbitraryInputSignal(OnlyAllocate) 
				{ _ModelValue = (EntityValue)ModelType.DefaultValue };
			t._preInitialize();
			return t;
		}


		public new static Brick.Robotics.SignalType.ArbitraryInputSignal _constructor()
		{
			var t = _preConstructor();
			t._initialize();
			t._TriggerOnInit();
			return t;
		}

		public new void _defaultAllocator()
		{
			base._defaultAllocator();
		}
		
		public new void _preInitialize()
		{
			base._preInitialize();
			_name = "ArbitraryInputSignal";
			_nameFn = null;
			
		} 
		
		public new void _initialize()
		{
			base._initialize();
			
			
			
		} 

		public override void _TriggerOnInit()
		{
			if (_initialized) return;
			_initialized = true;
			_TriggerDynamicChildrenOnInit();
			OnInit();
			
		} 

		
		}
		#endregion // ArbitraryInputSignal
	}
}
namespace Brick.Robotics
{
	public partial class SignalType
	{
		#region InputForceSignal



		public partial class InputForceSignal : SignalType, Brick.Robotics.SignalType.IInputForceSignal, Brick.Robotics.ISignalType
		{
		public new class ModelAttributes : SignalType.ModelAttributes
		{

		}

		public new static TypePath ModelPath = new TypePath(Path.Unsafe("Robotics.SignalType.InputForceSignal"));
		internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("SignalType", "InputForceSignal", typeof(InputForceSignal), ModelPath, _initModel, isDefault: false); }

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public new static SignalType.InputForceSignal.ModelAttributes _ModelAttributes 
  = new SignalType.InputForceSignal.ModelAttributes();

		static bool _isRegistered;

		public InputForceSignal(_OnlyAllocate c) : base(c)
		{
		}

		public InputForceSignal()
		{
		}

		public new object this[string name]
		{
			get { return base[name]; }
			set { base[name] = value; }
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public override Type _ModelType
		{ 
			get { return ModelType; }
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public override TypePath _ModelPath
		{ 
			get { return ModelPath; }
		}

		public new static Brick.Robotics.SignalType.InputForceSignal Create()
		{
			return ModelType.CreateInstance() as Brick.Robotics.SignalType.InputForceSignal;
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		static Type _modelType;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public new static Type ModelType  
  {
			get
			{
				registerModel();
				if (_modelType.LoadState == LoadState.Uninitialized)
				{
					_initModel((EntityType)_modelType); 
				} 
  			return _modelType;
			}
		}

		static new void _initModel(EntityType t)
		{
			t.lDebug("Register compiled model");
			t.LoadState = LoadState.Loading;
			t.Doc = @"";
			

			t.Origin = (EntityType)SignalType.ModelType;
			t.CompiledConstructor 
  = typeof(Brick.Robotics.SignalType.InputForceSignal).GetMethod("_constructor", BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Public);

			t.CompiledPreConstructor 
  = typeof(Brick.Robotics.SignalType.InputForceSignal).GetMethod("_preConstructor", BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Public);

			t.CompiledPreInitializer 
  = typeof(Brick.Robotics.SignalType.InputForceSignal).GetMethod("_preInitialize", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);

			t.CompiledInitializer 
  = typeof(Brick.Robotics.SignalType.InputForceSignal).GetMethod("_initialize", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);

			t.DefaultValue.ValFn = _constructor;
			t.DefaultValue.Scope = t.Scope;
			t.DefaultValue.Origin = t.Origin.DefaultValue;
			t.DefaultValue.LinqDataInitializer = Expression.Call(t.CompiledConstructor);

			 var vnameDefaultValue = _String.ModelType.CreateValue();

			 vnameDefaultValue.Val = "InputForceSignal";
			 vnameDefaultValue.Name = Brick.Name.Unsafe("name");
			 t.DefaultValue.Set(Brick.Name.Unsafe("name"), vnameDefaultValue);
			 
			t.LoadState = LoadState.Loaded;
		}

		public new static Brick.Robotics.SignalType.InputForceSignal _preConstructor()
		{
			var t = new Brick.Robotics.SignalType.InputForceSignal(OnlyAllocate) 
				{ _ModelValue = (EntityValue)ModelType.DefaultValue };
			t._preInitialize();
			return t;
		}


		public new static Brick.Robotics.SignalType.InputForceSignal _constructor()
		{
			var t = _preConstructor();
			t._initialize();
			t._TriggerOnInit();
			return t;
		}

		public new void _defaultAllocator()
		{
			base._defaultAllocator();
		}
		
		public new void _preInitialize()
		{
			base._preInitialize();
			_name = "InputForceSignal";
			_nameFn = null;
			
		} 
		
		public new void _initialize()
		{
			base._initialize();
			
			
			
		} 

		public override void _TriggerOnInit()
		{
			if (_initialized) return;
			_initialized = true;
			_TriggerDynamicChildrenOnInit();
			OnInit();
			
		} 

		
		}
		#endregion // InputForceSignal
	}
}
namespace Brick.Robotics
{
	public partial class SignalType
	{
		#region InputPositionSignal



		public partial class InputPositionSignal : SignalType, Brick.Robotics.SignalType.IInputPositionSignal, Brick.Robotics.ISignalType
		{
		public new class ModelAttributes : SignalType.ModelAttributes
		{

		}

		public new static TypePath ModelPath = new TypePath(Path.Unsafe("Robotics.SignalType.InputPositionSignal"));
		internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("SignalType", "InputPositionSignal", typeof(InputPositionSignal), ModelPath, _initModel, isDefault: false); }

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public new static SignalType.InputPositionSignal.ModelAttributes _ModelAttributes 
  = new SignalType.InputPositionSignal.ModelAttributes();

		static bool _isRegistered;

		public InputPositionSignal(_OnlyAllocate c) : base(c)
		{
		}

		public InputPositionSignal()
		{
		}

		public new object this[string name]
		{
			get { return base[name]; }
			set { base[name] = value; }
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public override Type _ModelType
		{ 
			get { return ModelType; }
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public override TypePath _ModelPath
		{ 
			get { return ModelPath; }
		}

		public new static Brick.Robotics.SignalType.InputPositionSignal Create()
		{
			return ModelType.CreateInstance() as Brick.Robotics.SignalType.InputPositionSignal;
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		static Type _modelType;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public new static Type ModelType  
  {
			get
			{
				registerModel();
				if (_modelType.LoadState == LoadState.Uninitialized)
				{
					_initModel((EntityType)_modelType); 
				} 
  			return _modelType;
			}
		}

		static new void _initModel(EntityType t)
		{
			t.lDebug("Register compiled model");
			t.LoadState = LoadState.Loading;
			t.Doc = @"";
			

			t.Origin = (EntityType)SignalType.ModelType;
			t.CompiledConstructor 
  = typeof(Brick.Robotics.SignalType.InputPositionSignal).GetMethod("_constructor", BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Public);

			t.CompiledPreConstructor 
  = typeof(Brick.Robotics.SignalType.InputPositionSignal).GetMethod("_preConstructor", BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Public);

			t.CompiledPreInitializer 
  = typeof(Brick.Robotics.SignalType.InputPositionSignal).GetMethod("_preInitialize", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);

			t.CompiledInitializer 
  = typeof(Brick.Robotics.SignalType.InputPositionSignal).GetMethod("_initialize", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);

			t.DefaultValue.ValFn = _constructor;
			t.DefaultValue.Scope = t.Scope;
			t.DefaultValue.Origin = t.Origin.DefaultValue;
			t.DefaultValue.LinqDataInitializer = Expression.Call(t.CompiledConstructor);

			 var vnameDefaultValue = _String.ModelType.CreateValue();

			 vnameDefaultValue.Val = "InputPositionSignal";
			 vnameDefaultValue.Name = Brick.Name.Unsafe("name");
			 t.DefaultValue.Set(Brick.Name.Unsafe("name"), vnameDefaultValue);
			 
			t.LoadState = LoadState.Loaded;
		}

		public new static Brick.Robotics.SignalType.InputPositionSignal _preConstructor()
		{
			var t = new Brick.Robotics.SignalType.InputPositionSignal(OnlyAllocate) 
				{ _ModelValue = (EntityValue)ModelType.DefaultValue };
			t._preInitialize();
			return t;
		}


		public new static Brick.Robotics.SignalType.InputPositionSignal _constructor()
		{
			var t = _preConstructor();
			t._initialize();
			t._TriggerOnInit();
			return t;
		}

		public new void _defaultAllocator()
		{
			base._defaultAllocator();
		}
		
		public new void _preInitialize()
		{
			base._preInitialize();
			_name = "InputPositionSignal";
			_nameFn = null;
			
		} 
		
		public new void _initialize()
		{
			base._initialize();
			
			
			
		} 

		public override void _TriggerOnInit()
		{
			if (_initialized) return;
			_initialized = true;
			_TriggerDynamicChildrenOnInit();
			OnInit();
			
		} 

		
		}
		#endregion // InputPositionSignal
	}
}
namespace Brick.Robotics
{
	public partial class SignalType
	{
		#region InputVelocitySignal



		public partial class InputVelocitySignal : SignalType, Brick.Robotics.SignalType.IInputVelocitySignal, Brick.Robotics.ISignalType
		{
		public new class ModelAttributes : SignalType.ModelAttributes
		{

		}

		public new static TypePath ModelPath = new TypePath(Path.Unsafe("Robotics.SignalType.InputVelocitySignal"));
		internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("SignalType", "InputVelocitySignal", typeof(InputVelocitySignal), ModelPath, _initModel, isDefault: false); }

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public new static SignalType.InputVelocitySignal.ModelAttributes _ModelAttributes 
  = new SignalType.InputVelocitySignal.ModelAttributes();

		static bool _isRegistered;

		public InputVelocitySignal(_OnlyAllocate c) : base(c)
		{
		}

		public InputVelocitySignal()
		{
		}

		public new object this[string name]
		{
			get { return base[name]; }
			set { base[name] = value; }
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public override Type _ModelType
		{ 
			get { return ModelType; }
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public override TypePath _ModelPath
		{ 
			get { return ModelPath; }
		}

		public new static Brick.Robotics.SignalType.InputVelocitySignal Create()
		{
			return ModelType.CreateInstance() as Brick.Robotics.SignalType.InputVelocitySignal;
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		static Type _modelType;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public new static Type ModelType  
  {
			get
			{
				registerModel();
				if (_modelType.LoadState == LoadState.Uninitialized)
				{
					_initModel((EntityType)_modelType); 
				} 
  			return _modelType;
			}
		}

		static new void _initModel(EntityType t)
		{
			t.lDebug("Register compiled model");
			t.LoadState = LoadState.Loading;
			t.Doc = @"";
			

			t.Origin = (EntityType)SignalType.ModelType;
			t.CompiledConstructor 
  = typeof(Brick.Robotics.SignalType.InputVelocitySignal).GetMethod("_constructor", BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Public);

			t.CompiledPreConstructor 
  = typeof(Brick.Robotics.SignalType.InputVelocitySignal).GetMethod("_preConstructor", BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Public);

			t.CompiledPreInitializer 
  = typeof(Brick.Robotics.SignalType.InputVelocitySignal).GetMethod("_preInitialize", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);

			t.CompiledInitializer 
  = typeof(Brick.Robotics.SignalType.InputVelocitySignal).GetMethod("_initialize", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);

			t.DefaultValue.ValFn = _constructor;
			t.DefaultValue.Scope = t.Scope;
			t.DefaultValue.Origin = t.Origin.DefaultValue;
			t.DefaultValue.LinqDataInitializer = Expression.Call(t.CompiledConstructor);

			 var vnameDefaultValue = _String.ModelType.CreateValue();

			 vnameDefaultValue.Val = "InputVelocitySignal";
			 vnameDefaultValue.Name = Brick.Name.Unsafe("name");
			 t.DefaultValue.Set(Brick.Name.Unsafe("name"), vnameDefaultValue);
			 
			t.LoadState = LoadState.Loaded;
		}

		public new static Brick.Robotics.SignalType.InputVelocitySignal _preConstructor()
		{
			var t = new Brick.Robotics.SignalType.InputVelocitySignal(OnlyAllocate) 
				{ _ModelValue = (EntityValue)ModelType.DefaultValue };
			t._preInitialize();
			return t;
		}


		public new static Brick.Robotics.SignalType.InputVelocitySignal _constructor()
		{
			var t = _preConstructor();
			t._initialize();
			t._TriggerOnInit();
			return t;
		}

		public new void _defaultAllocator()
		{
			base._defaultAllocator();
		}
		
		public new void _preInitialize()
		{
			base._preInitialize();
			_name = "InputVelocitySignal";
			_nameFn = null;
			
		} 
		
		public new void _initialize()
		{
			base._initialize();
			
			
			
		} 

		public override void _TriggerOnInit()
		{
			if (_initialized) return;
			_initialized = true;
			_TriggerDynamicChildrenOnInit();
			OnInit();
			
		} 

		
		}
		#endregion // InputVelocitySignal
	}
}
namespace Brick.Robotics
{
	public partial class SignalType
	{
		#region OutputDistanceSignal



		public partial class OutputDistanceSignal : SignalType, Brick.Robotics.SignalType.IOutputDistanceSignal, Brick.Robotics.ISignalType
		{
		public new class ModelAttributes : SignalType.ModelAttributes
		{

		}

		public new static TypePath ModelPath = new TypePath(Path.Unsafe("Robotics.SignalType.OutputDistanceSignal"));
		internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("SignalType", "OutputDistanceSignal", typeof(OutputDistanceSignal), ModelPath, _initModel, isDefault: false); }

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public new static SignalType.OutputDistanceSignal.ModelAttributes _ModelAttributes 
  = new SignalType.OutputDistanceSignal.ModelAttributes();

		static bool _isRegistered;

		public OutputDistanceSignal(_OnlyAllocate c) : base(c)
		{
		}

		public OutputDistanceSignal()
		{
		}

		public new object this[string name]
		{
			get { return base[name]; }
			set { base[name] = value; }
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public override Type _ModelType
		{ 
			get { return ModelType; }
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public override TypePath _ModelPath
		{ 
			get { return ModelPath; }
		}

		public new static Brick.Robotics.SignalType.OutputDistanceSignal Create()
		{
			return ModelType.CreateInstance() as Brick.Robotics.SignalType.OutputDistanceSignal;
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		static Type _modelType;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public new static Type ModelType  
  {
			get
			{
				registerModel();
				if (_modelType.LoadState == LoadState.Uninitialized)
				{
					_initModel((EntityType)_modelType); 
				} 
  			return _modelType;
			}
		}

		static new void _initModel(EntityType t)
		{
			t.lDebug("Register compiled model");
			t.LoadState = LoadState.Loading;
			t.Doc = @"";
			

			t.Origin = (EntityType)SignalType.ModelType;
			t.CompiledConstructor 
  = typeof(Brick.Robotics.SignalType.OutputDistanceSignal).GetMethod("_constructor", BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Public);

			t.CompiledPreConstructor 
  = typeof(Brick.Robotics.SignalType.OutputDistanceSignal).GetMethod("_preConstructor", BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Public);

			t.CompiledPreInitializer 
  = typeof(Brick.Robotics.SignalType.OutputDistanceSignal).GetMethod("_preInitialize", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);

			t.CompiledInitializer 
  = typeof(Brick.Robotics.SignalType.OutputDistanceSignal).GetMethod("_initialize", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);

			t.DefaultValue.ValFn = _constructor;
			t.DefaultValue.Scope = t.Scope;
			t.DefaultValue.Origin = t.Origin.DefaultValue;
			t.DefaultValue.LinqDataInitializer = Expression.Call(t.CompiledConstructor);

			 var vnameDefaultValue = _String.ModelType.CreateValue();

			 vnameDefaultValue.Val = "OutputDistanceSignal";
			 vnameDefaultValue.Name = Brick.Name.Unsafe("name");
			 t.DefaultValue.Set(Brick.Name.Unsafe("name"), vnameDefaultValue);
			 
			t.LoadState = LoadState.Loaded;
		}

		public new static Brick.Robotics.SignalType.OutputDistanceSignal _preConstructor()
		{
			var t = new Brick.Robotics.SignalType.OutputDistanceSignal(OnlyAllocate) 
				{ _ModelValue = (EntityValue)ModelType.DefaultValue };
			t._preInitialize();
			return t;
		}


		public new static Brick.Robotics.SignalType.OutputDistanceSignal _constructor()
		{
			var t = _preConstructor();
			t._initialize();
			t._TriggerOnInit();
			return t;
		}

		public new void _defaultAllocator()
		{
			base._defaultAllocator();
		}
		
		public new void _preInitialize()
		{
			base._preInitialize();
			_name = "OutputDistanceSignal";
			_nameFn = null;
			
		} 
		
		public new void _initialize()
		{
			base._initialize();
			
			
			
		} 

		public override void _TriggerOnInit()
		{
			if (_initialized) return;
			_initialized = true;
			_TriggerDynamicChildrenOnInit();
			OnInit();
			
		} 

		
		}
		#endregion // OutputDistanceSignal
	}
}
namespace Brick.Robotics
{
	public partial class SignalType
	{
		#region OutputForceSignal



		public partial class OutputForceSignal : SignalType, Brick.Robotics.SignalType.IOutputForceSignal, Brick.Robotics.ISignalType
		{
		public new class ModelAttributes : SignalType.ModelAttributes
		{

		}

		public new static TypePath ModelPath = new TypePath(Path.Unsafe("Robotics.SignalType.OutputForceSignal"));
		internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("SignalType", "OutputForceSignal", typeof(OutputForceSignal), ModelPath, _initModel, isDefault: false); }

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public new static SignalType.OutputForceSignal.ModelAttributes _ModelAttributes 
  = new SignalType.OutputForceSignal.ModelAttributes();

		static bool _isRegistered;

		public OutputForceSignal(_OnlyAllocate c) : base(c)
		{
		}

		public OutputForceSignal()
		{
		}

		public new object this[string name]
		{
			get { return base[name]; }
			set { base[name] = value; }
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public override Type _ModelType
		{ 
			get { return ModelType; }
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public override TypePath _ModelPath
		{ 
			get { return ModelPath; }
		}

		public new static Brick.Robotics.SignalType.OutputForceSignal Create()
		{
			return ModelType.CreateInstance() as Brick.Robotics.SignalType.OutputForceSignal;
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		static Type _modelType;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public new static Type ModelType  
  {
			get
			{
				registerModel();
				if (_modelType.LoadState == LoadState.Uninitialized)
				{
					_initModel((EntityType)_modelType); 
				} 
  			return _modelType;
			}
		}

		static new void _initModel(EntityType t)
		{
			t.lDebug("Register compiled model");
			t.LoadState = LoadState.Loading;
			t.Doc = @"";
			

			t.Origin = (EntityType)SignalType.ModelType;
			t.CompiledConstructor 
  = typeof(Brick.Robotics.SignalType.OutputForceSignal).GetMethod("_constructor", BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Public);

			t.CompiledPreConstructor 
  = typeof(Brick.Robotics.SignalType.OutputForceSignal).GetMethod("_preConstructor", BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Public);

			t.CompiledPreInitializer 
  = typeof(Brick.Robotics.SignalType.OutputForceSignal).GetMethod("_preInitialize", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);

			t.CompiledInitializer 
  = typeof(Brick.Robotics.SignalType.OutputForceSignal).GetMethod("_initialize", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);

			t.DefaultValue.ValFn = _constructor;
			t.DefaultValue.Scope = t.Scope;
			t.DefaultValue.Origin = t.Origin.DefaultValue;
			t.DefaultValue.LinqDataInitializer = Expression.Call(t.CompiledConstructor);

			 var vnameDefaultValue = _String.ModelType.CreateValue();

			 vnameDefaultValue.Val = "OutputForceSignal";
			 vnameDefaultValue.Name = Brick.Name.Unsafe("name");
			 t.DefaultValue.Set(Brick.Name.Unsafe("name"), vnameDefaultValue);
			 
			t.LoadState = LoadState.Loaded;
		}

		public new static Brick.Robotics.SignalType.OutputForceSignal _preConstructor()
		{
			var t = new Brick.Robotics.SignalType.OutputForceSignal(OnlyAllocate) 
				{ _ModelValue = (EntityValue)ModelType.DefaultValue };
			t._preInitialize();
			return t;
		}


		public new static Brick.Robotics.SignalType.OutputForceSignal _constructor()
		{
			var t = _preConstructor();
			t._initialize();
			t._TriggerOnInit();
			return t;
		}

		public new void _defaultAllocator()
		{
			base._defaultAllocator();
		}
		
		public new void _preInitialize()
		{
			base._preInitialize();
			_name = "OutputForceSignal";
			_nameFn = null;
			
		} 
		
		public new void _initialize()
		{
			base._initialize();
			
			
			
		} 

		public override void _TriggerOnInit()
		{
			if (_initialized) return;
			_initialized = true;
			_TriggerDynamicChildrenOnInit();
			OnInit();
			
		} 

		
		}
		#endregion // OutputForceSignal
	}
}
namespace Brick.Robotics
{
	public partial class SignalType
	{
		#region OutputPositionSignal



		public partial class OutputPositionSignal : SignalType, Brick.Robotics.SignalType.IOutputPositionSignal, Brick.Robotics.ISignalType
		{
		public new class ModelAttributes : SignalType.ModelAttributes
		{

		}

		public new static TypePath ModelPath = new TypePath(Path.Unsafe("Robotics.SignalType.OutputPositionSignal"));
		internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("SignalType", "OutputPositionSignal", typeof(OutputPositionSignal), ModelPath, _initModel, isDefault: false); }

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public new static SignalType.OutputPositionSignal.ModelAttributes _ModelAttributes 
  = new SignalType.OutputPositionSignal.ModelAttributes();

		static bool _isRegistered;

		public OutputPositionSignal(_OnlyAllocate c) : base(c)
		{
		}

		public OutputPositionSignal()
		{
		}

		public new object this[string name]
		{
			get { return base[name]; }
			set { base[name] = value; }
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public override Type _ModelType
		{ 
			get { return ModelType; }
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public override TypePath _ModelPath
		{ 
			get { return ModelPath; }
		}

		public new static Brick.Robotics.SignalType.OutputPositionSignal Create()
		{
			return ModelType.CreateInstance() as Brick.Robotics.SignalType.OutputPositionSignal;
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		static Type _modelType;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public new static Type ModelType  
  {
			get
			{
				registerModel();
				if (_modelType.LoadState == LoadState.Uninitialized)
				{
					_initModel((EntityType)_modelType); 
				} 
  			return _modelType;
			}
		}

		static new void _initModel(EntityType t)
		{
			t.lDebug("Register compiled model");
			t.LoadState = LoadState.Loading;
			t.Doc = @"";
			

			t.Origin = (EntityType)SignalType.ModelType;
			t.CompiledConstructor 
  = typeof(Brick.Robotics.SignalType.OutputPositionSignal).GetMethod("_constructor", BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Public);

			t.CompiledPreConstructor 
  = typeof(Brick.Robotics.SignalType.OutputPositionSignal).GetMethod("_preConstructor", BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Public);

			t.CompiledPreInitializer 
  = typeof(Brick.Robotics.SignalType.OutputPositionSignal).GetMethod("_preInitialize", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);

			t.CompiledInitializer 
  = typeof(Brick.Robotics.SignalType.OutputPositionSignal).GetMethod("_initialize", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);

			t.DefaultValue.ValFn = _constructor;
			t.DefaultValue.Scope = t.Scope;
			t.DefaultValue.Origin = t.Origin.DefaultValue;
			t.DefaultValue.LinqDataInitializer = Expression.Call(t.CompiledConstructor);

			 var vnameDefaultValue = _String.ModelType.CreateValue();

			 vnameDefaultValue.Val = "OutputPositionSignal";
			 vnameDefaultValue.Name = Brick.Name.Unsafe("name");
			 t.DefaultValue.Set(Brick.Name.Unsafe("name"), vnameDefaultValue);
			 
			t.LoadState = LoadState.Loaded;
		}

		public new static Brick.Robotics.SignalType.OutputPositionSignal _preConstructor()
		{
			var t = new Brick.Robotics.SignalType.OutputPositionSignal(OnlyAllocate) 
				{ _ModelValue = (EntityValue)ModelType.DefaultValue };
			t._preInitialize();
			return t;
		}


		public new static Brick.Robotics.SignalType.OutputPositionSignal _constructor()
		{
			var t = _preConstructor();
			t._initialize();
			t._TriggerOnInit();
			return t;
		}

		public new void _defaultAllocator()
		{
			base._defaultAllocator();
		}
		
		public new void _preInitialize()
		{
			base._preInitialize();
			_name = "OutputPositionSignal";
			_nameFn = null;
			
		} 
		
		public new void _initialize()
		{
			base._initialize();
			
			
			
		} 

		public override void _TriggerOnInit()
		{
			if (_initialized) return;
			_initialized = true;
			_TriggerDynamicChildrenOnInit();
			OnInit();
			
		} 

		
		}
		#endregion // OutputPositionSignal
	}
}
namespace Brick.Robotics
{
	public partial class SignalType
	{
		#region OutputVelocitySignal



		public partial class OutputVelocitySignal : SignalType, Brick.Robotics.SignalType.IOutputVelocitySignal, Brick.Robotics.ISignalType
		{
		public new class ModelAttributes : SignalType.ModelAttributes
		{

		}

		public new static TypePath ModelPath = new TypePath(Path.Unsafe("Robotics.SignalType.OutputVelocitySignal"));
		internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("SignalType", "OutputVelocitySignal", typeof(OutputVelocitySignal), ModelPath, _initModel, isDefault: false); }

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public new static SignalType.OutputVelocitySignal.ModelAttributes _ModelAttributes 
  = new SignalType.OutputVelocitySignal.ModelAttributes();

		static bool _isRegistered;

		public OutputVelocitySignal(_OnlyAllocate c) : base(c)
		{
		}

		public OutputVelocitySignal()
		{
		}

		public new object this[string name]
		{
			get { return base[name]; }
			set { base[name] = value; }
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public override Type _ModelType
		{ 
			get { return ModelType; }
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public override TypePath _ModelPath
		{ 
			get { return ModelPath; }
		}

		public new static Brick.Robotics.SignalType.OutputVelocitySignal Create()
		{
			return ModelType.CreateInstance() as Brick.Robotics.SignalType.OutputVelocitySignal;
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		static Type _modelType;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public new static Type ModelType  
  {
			get
			{
				registerModel();
				if (_modelType.LoadState == LoadState.Uninitialized)
				{
					_initModel((EntityType)_modelType); 
				} 
  			return _modelType;
			}
		}

		static new void _initModel(EntityType t)
		{
			t.lDebug("Register compiled model");
			t.LoadState = LoadState.Loading;
			t.Doc = @"";
			

			t.Origin = (EntityType)SignalType.ModelType;
			t.CompiledConstructor 
  = typeof(Brick.Robotics.SignalType.OutputVelocitySignal).GetMethod("_constructor", BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Public);

			t.CompiledPreConstructor 
  = typeof(Brick.Robotics.SignalType.OutputVelocitySignal).GetMethod("_preConstructor", BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Public);

			t.CompiledPreInitializer 
  = typeof(Brick.Robotics.SignalType.OutputVelocitySignal).GetMethod("_preInitialize", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);

			t.CompiledInitializer 
  = typeof(Brick.Robotics.SignalType.OutputVelocitySignal).GetMethod("_initialize", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);

			t.DefaultValue.ValFn = _constructor;
			t.DefaultValue.Scope = t.Scope;
			t.DefaultValue.Origin = t.Origin.DefaultValue;
			t.DefaultValue.LinqDataInitializer = Expression.Call(t.CompiledConstructor);

			 var vnameDefaultValue = _String.ModelType.CreateValue();

			 vnameDefaultValue.Val = "OutputVelocitySignal";
			 vnameDefaultValue.Name = Brick.Name.Unsafe("name");
			 t.DefaultValue.Set(Brick.Name.Unsafe("name"), vnameDefaultValue);
			 
			t.LoadState = LoadState.Loaded;
		}

		public new static Brick.Robotics.SignalType.OutputVelocitySignal _preConstructor()
		{
			var t = new Brick.Robotics.SignalType.OutputVelocitySignal(OnlyAllocate) 
				{ _ModelValue = (EntityValue)ModelType.DefaultValue };
			t._preInitialize();
			return t;
		}


		public new static Brick.Robotics.SignalType.OutputVelocitySignal _constructor()
		{
			var t = _preConstructor();
			t._initialize();
			t._TriggerOnInit();
			return t;
		}

		public new void _defaultAllocator()
		{
			base._defaultAllocator();
		}
		
		public new void _preInitialize()
		{
			base._preInitialize();
			_name = "OutputVelocitySignal";
			_nameFn = null;
			
		} 
		
		public new void _initialize()
		{
			base._initialize();
			
			
			
		} 

		public override void _TriggerOnInit()
		{
			if (_initialized) return;
			_initialized = true;
			_TriggerDynamicChildrenOnInit();
			OnInit();
			
		} 

		
		}
		#endregion // OutputVelocitySignal
	}
}
