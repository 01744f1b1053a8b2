/*
 * Builds the prismatic interaction's runtime type description and constructs instances from it.
 * The first read of ModelType registers the class once and fills the description, with
 * AttachmentPairInteraction's description as its origin and the reflected builder methods wired
 * in. The description's default value also carries a string entry, interactionType, set to
 * "Prismatic". _preInitialize writes that same string into each instance and clears its pending
 * function. _TriggerOnInit notifies the damping and stiffness children when they are present, then
 * the dynamic children, then OnInit, and it does this at most once per instance.
 */
#pragma warning disable 108, 109, 219, 414, 1591
using System;
using Brick;
using Brick.Scene;
using Serilog;

namespace Brick.Physics.Mechanics
{
	public partial class PrismaticInteraction : AttachmentPairInteraction, PrismaticInteraction.IPrismaticInteraction
	{
		public PrismaticInteraction(Object._OnlyAllocate a) : base(a) { }
		public PrismaticInteraction() { }
		
	/// <summary>
	/// Interpret the string as an attribute, interaction or object and return the value as an object.
	/// A <see cref="KeyNotFoundException"/> is thrown if name cannot be interpreted.
	/// </summary>
	public new object this[string name]
		{
			get => base[name];
			set => base[name] = value;
		}
		
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public override Brick.Type _ModelType => ModelType;
		
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public override TypePath _ModelPath => ModelPath;
		
		/// <summary>
		/// The as-cast returns null instead of throwing if CreateInstance produces some other
		/// class.
		/// </summary>
		public static PrismaticInteraction Create() => (ModelType.CreateInstance()) as Brick.Physics.Mechanics.PrismaticInteraction;

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		static Brick.Type _modelType;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public static new Brick.Type ModelType
		{
			get
			{
				// The class is registered before the state check because _modelType stays null
				// until registration assigns it.
				registerModel();
				if ((_modelType.LoadState == LoadState.Uninitialized))
					_initModel((EntityType)_modelType);
				return _modelType;
			}
		}

		static void _initModel(EntityType t)
		{
			t.lDebug("Register compiled model");
			// Marked Loading before any work so a nested read of ModelType during setup does not
			// start a second fill of the same description.
			t.LoadState = LoadState.Loading;
			t.Doc = "";
			// Origin is set first because the default value's origin below is read from it.
			t.Origin = (EntityType)AttachmentPairInteraction.ModelType;
			// A method that is not found by these names leaves the corresponding Compiled property
			// null.
			t.CompiledConstructor = typeof(Brick.Physics.Mechanics.PrismaticInteraction).GetMethod("_constructor", (System.Reflection.BindingFlags.Static | (System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic)));
			t.CompiledPreConstructor = typeof(Brick.Physics.Mechanics.PrismaticInteraction).GetMethod("_preConstructor", (System.Reflection.BindingFlags.Static | (System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic)));
			t.CompiledPreInitializer = typeof(Brick.Physics.Mechanics.PrismaticInteraction).GetMethod("_preInitialize", (System.Reflection.BindingFlags.Instance | (System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic)));
			t.CompiledInitializer = typeof(Brick.Physics.Mechanics.PrismaticInteraction).GetMethod("_initialize", (System.Reflection.BindingFlags.Instance | (System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic)));
			t.DefaultValue.ValFn = _constructor;
			t.DefaultValue.Scope = t.Scope;
			t.DefaultValue.Origin = t.Origin.DefaultValue;
			// The initializer calls the reflected static _constructor with no arguments, so
			// _constructor must keep that shape.
			t.DefaultValue.LinqDataInitializer = System.Linq.Expressions.Expression.Call(t.CompiledConstructor);
			Brick.Value Attribute_0;
			// The interactionType entry is created as a string value, given that name, and stored
			// on the default value under the same name.
			Attribute_0 = Brick._String.ModelType.CreateValue();
			Attribute_0.Val = "Prismatic";
			Attribute_0.Name = Brick.Name.Unsafe("interactionType");
			t.DefaultValue.Set(Brick.Name.Unsafe("interactionType"), Attribute_0);
			// The description is marked Loaded only after the interactionType entry has been
			// added.
			t.LoadState = LoadState.Loaded;
		}

		public static new Brick.Physics.Mechanics.PrismaticInteraction _preConstructor()
		{
			// The default model value is attached before pre-initialization, so _preInitialize
			// sees it.
			var e = new Brick.Physics.Mechanics.PrismaticInteraction(Object.OnlyAllocate){ _ModelValue = (EntityValue)ModelType.DefaultValue };
			e._preInitialize();
			return e;
		}

		public static new Brick.Physics.Mechanics.PrismaticInteraction _constructor()
		{
			// The init notification comes last, after both set-up steps have run.
			var e = _preConstructor();
			e._initialize();
			e._TriggerOnInit();
			return e;
		}

		public new void _defaultAllocator() => base._defaultAllocator();

		public new void _preInitialize()
		{
			base._preInitialize();
			// This runs after base._preInitialize, so it overrides whatever the base set for these
			// two fields; clearing _interactionTypeFn leaves the stored string as the value.
			_interactionType = "Prismatic";
			_interactionTypeFn = null;
		}

		public new void _initialize() => base._initialize();
		
		public override void _TriggerOnInit()
		{
			// A second call returns at once, so OnInit fires at most once.
			if (_initialized)
			{
				return;
			}
		
			// The flag is set before the children are notified, so any call back into this object
			// stops early.
			_initialized = true;
			// The children are read from their fields directly and notified only when non-null,
			// damping before stiffness.
			if ((_damping6D != null))
			{
				_damping6D._TriggerOnInit();
			}
		
			if ((_stiffness6D != null))
			{
				_stiffness6D._TriggerOnInit();
			}
		
			_TriggerDynamicChildrenOnInit();
			OnInit();
		}
		
		public static new Brick.TypePath ModelPath = new TypePath(Brick.Path.Unsafe("Physics.Mechanics.PrismaticInteraction"), null);
		
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public static PrismaticInteraction.ModelAttributes _ModelAttributes = new PrismaticInteraction.ModelAttributes();
		
		public class ModelAttributes : Brick.Physics.Mechanics.AttachmentPairInteraction.ModelAttributes
		{
			public ModelAttributes() : base()
			{
			}
		}
		
		
		static bool _isRegistered = false;
		/// <summary>
		/// Registration happens at most once; the flag is set before the module call, so a nested
		/// call returns early.
		/// </summary>
		internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("Mechanics.PrismaticInteraction", "PrismaticInteraction", typeof(PrismaticInteraction), ModelPath, _initModel); }
		
		public interface IPrismaticInteraction : IAttachmentPairInteraction
		{
		}
	}
}
