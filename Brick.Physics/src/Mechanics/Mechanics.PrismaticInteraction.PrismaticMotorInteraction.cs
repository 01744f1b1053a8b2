/*
 * Builds the prismatic motor's runtime type description and the steps that create instances from
 * it. The first read of ModelType registers the class once with the module and then fills the
 * description. That description takes the one-dimensional translational motor's description as its
 * origin and wires in the reflected _constructor, _preConstructor, _preInitialize and _initialize
 * methods. _constructor allocates through the OnlyAllocate constructor, binds the default model
 * value, pre-initializes, initializes and then fires the init notification. The motor adds no
 * attributes of its own, and its set-up steps only pass through to the base class.
 */
#pragma warning disable 108, 109, 219, 414, 1591
using System;
using Brick;
using Brick.Scene;
using Serilog;
using static Brick.Physics.Mechanics.AttachmentPairInteraction;

namespace Brick.Physics.Mechanics
{
	/// <summary>
	///  Prismatic constrains the relative translation between two attachments along a line (spanned by a Vector3d).
	/// </summary>
	public partial class PrismaticInteraction
	{
		public class PrismaticMotorInteraction : TranslationalMotorInteraction1D, PrismaticInteraction.IPrismaticMotorInteraction
		{
			/// <summary>
			/// Allocation-only path used by _preConstructor; set-up happens afterwards in
			/// _preInitialize and _initialize.
			/// </summary>
			public PrismaticMotorInteraction(Object._OnlyAllocate a) : base(a) { }
			public PrismaticMotorInteraction() { }
			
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
			/// Creation goes through the registered description, and the as-cast yields null rather
			/// than throwing if the produced object is not this class.
			/// </summary>
			public new static PrismaticInteraction.PrismaticMotorInteraction Create() => (ModelType.CreateInstance()) as Brick.Physics.Mechanics.PrismaticInteraction.PrismaticMotorInteraction;

			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			static Brick.Type _modelType;
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			public new static Brick.Type ModelType
			{
				get
				{
					// registerModel must run before the state check, because the static _modelType
					// field is null until the module has registered the class.
					registerModel();
					// Fills the motor's description on first access only; after _initModel the
					// state is no longer Uninitialized.
					if ((_modelType.LoadState == LoadState.Uninitialized))
						_initModel((EntityType)_modelType);
					return _modelType;
				}
			}

			static void _initModel(EntityType t)
			{
				t.lDebug("Register compiled model");
				// Loading is set first to stop a re-entrant read of ModelType from filling the
				// description twice.
				t.LoadState = LoadState.Loading;
				t.Doc = "";
				// Origin must be set before the default value below, which takes
				// t.Origin.DefaultValue as its own origin.
				t.Origin = (EntityType)AttachmentPairInteraction.TranslationalMotorInteraction1D.ModelType;
				// The builders are found by name through reflection, so renaming any of these
				// methods leaves the matching property null without a compile error.
				t.CompiledConstructor = typeof(Brick.Physics.Mechanics.PrismaticInteraction.PrismaticMotorInteraction).GetMethod("_constructor", (System.Reflection.BindingFlags.Static | (System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic)));
				t.CompiledPreConstructor = typeof(Brick.Physics.Mechanics.PrismaticInteraction.PrismaticMotorInteraction).GetMethod("_preConstructor", (System.Reflection.BindingFlags.Static | (System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic)));
				t.CompiledPreInitializer = typeof(Brick.Physics.Mechanics.PrismaticInteraction.PrismaticMotorInteraction).GetMethod("_preInitialize", (System.Reflection.BindingFlags.Instance | (System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic)));
				t.CompiledInitializer = typeof(Brick.Physics.Mechanics.PrismaticInteraction.PrismaticMotorInteraction).GetMethod("_initialize", (System.Reflection.BindingFlags.Instance | (System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic)));
				t.DefaultValue.ValFn = _constructor;
				t.DefaultValue.Scope = t.Scope;
				t.DefaultValue.Origin = t.Origin.DefaultValue;
				// Expression.Call with only a MethodInfo needs a static method with no parameters,
				// so _constructor must stay static and parameterless.
				t.DefaultValue.LinqDataInitializer = System.Linq.Expressions.Expression.Call(t.CompiledConstructor);
				// Loaded is set last, so the description counts as complete only after every field
				// above is filled.
				t.LoadState = LoadState.Loaded;
			}

			public new static PrismaticInteraction.PrismaticMotorInteraction _preConstructor()
			{
				// The model value is bound in the object initializer, so it is already in place
				// when _preInitialize runs.
				var e = new Brick.Physics.Mechanics.PrismaticInteraction.PrismaticMotorInteraction(Object.OnlyAllocate){ _ModelValue = (EntityValue)ModelType.DefaultValue };
				e._preInitialize();
				return e;
			}

			public new static PrismaticInteraction.PrismaticMotorInteraction _constructor()
			{
				// The steps run in a fixed order: pre-initialize, then initialize, then the init
				// notification, so OnInit always follows both set-up steps.
				var e = _preConstructor();
				e._initialize();
				e._TriggerOnInit();
				return e;
			}

			/// <summary>
			/// These only call the base versions; the motor has no set-up of its own.
			/// </summary>
			public new void _defaultAllocator() => base._defaultAllocator();

			public new void _preInitialize() => base._preInitialize();

			public new void _initialize() => base._initialize();
			
			public override void _TriggerOnInit()
			{
				// Repeat calls return at once, so OnInit runs at most once per instance.
				if (_initialized)
				{
					return;
				}
			
				// The flag is set before children are notified, so a call that comes back into
				// this object returns early instead of recursing.
				_initialized = true;
				// Dynamic children are notified before this object's own OnInit.
				_TriggerDynamicChildrenOnInit();
				OnInit();
			}
			
			public static new Brick.TypePath ModelPath = new TypePath(Brick.Path.Unsafe("Physics.Mechanics.PrismaticInteraction.PrismaticMotorInteraction"), null);
			
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			public new static PrismaticInteraction.PrismaticMotorInteraction.ModelAttributes _ModelAttributes = new PrismaticInteraction.PrismaticMotorInteraction.ModelAttributes();
			
			public new class ModelAttributes : AttachmentPairInteraction.TranslationalMotorInteraction1D.ModelAttributes
			{
				public ModelAttributes() : base()
				{
				}
			}
			
			
			static bool _isRegistered = false;
			/// <summary>
			/// The _isRegistered flag makes registration happen at most once, and it is set before
			/// the call so that a re-entrant call returns early; this call passes isDefault: false,
			/// which the outer class's call leaves out.
			/// </summary>
			internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("Mechanics.PrismaticInteraction", "PrismaticMotorInteraction", typeof(PrismaticMotorInteraction), ModelPath, _initModel, isDefault: false); }
		}
		
		/// <summary>
		/// Adds nothing beyond the one-dimensional translational motor interface.
		/// </summary>
		public interface IPrismaticMotorInteraction : ITranslationalMotorInteraction1D
		{
		}
	}
}
