/*
 * Defines two model types, RenderData and Box, for a runtime type system, and gives their
 * instances properties that can be backed by formulas and raise update events. Calling
 * registerModel registers a type with the module once, and _initModel then records the reflected
 * construction methods, sets the default value and declares each attribute with its default. An
 * instance is built in three steps: _preConstructor allocates it, binds it to the type's default
 * model value and marks formula-backed properties undefined; _initialize installs default
 * formulas; _TriggerOnInit runs OnInit once. Each property getter runs its formula on every read,
 * and each setter drops the formula, stores the value and raises an update event.
 */
using System;
namespace Brick.Physics
{
	public partial class Geometry 
	{
		public partial class RenderData : Brick.Object, Geometry.IRenderData, Brick.IObject
		{
			
			/// <summary>
			/// Fills in the RenderData type: it sets LoadState to Loading, looks up the four static
			/// or instance construction methods by name through reflection, wires the default value
			/// to _constructor and declares eight attributes. It sets LoadState to Loaded only at
			/// the end. If a method is renamed, GetMethod returns null for that slot.
			/// </summary>
			private static void _initModel(EntityType t)
			{
				t.lDebug("Register compiled model");
				t.LoadState = LoadState.Loading;
				t.Doc = "";
				t.CompiledConstructor = typeof(Geometry.RenderData).GetMethod("_constructor", 
					System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static);
				t.CompiledPreConstructor = typeof(Geometry.RenderData).GetMethod("_preConstructor", 
					System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static);
				t.CompiledPreInitializer = typeof(Geometry.RenderData).GetMethod("_preInitialize", 
					System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance);
				t.CompiledInitializer = typeof(Geometry.RenderData).GetMethod("_initialize", 
					System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance);
				t.DefaultValue.ValFn = _constructor;
				t.DefaultValue.Scope = t.Scope;
				// Gives the default value an expression-tree form of the same constructor call, so
				// it can be built into compiled code as well as invoked through ValFn.
				t.DefaultValue.LinqDataInitializer = System.Linq.Expressions.Expression.Call (t.CompiledConstructor);
				{
					var a = _ModelAttributes.defaultColor = new Attribute();
				
					a.Name = Brick.Name.Unsafe("defaultColor");
					a.Type = Brick.Math.Vec3.ModelType;
					// The default color is a parsed expression rather than a stored constant. Its
					// declaration text matches the literal that _initialize returns at runtime, so
					// the model default and the instance default are both 0.7 per channel.
					a.Value = ExpressionValue.Parse(Brick.Math.Vec3.ModelType, "Vec3(0.7,0.7,0.7)", t);
					((ExpressionValue)a.Value).Declaration = "Vec3(0.7,0.7,0.7)";
					((ExpressionValue)a.Value).Binding = a.Value;
					a.Value.Name = Brick.Name.Unsafe("defaultColor");
					t.AddAttribute(a);
				}
				
				{
					var a = _ModelAttributes.ambientColor = new Attribute();
				
					a.Name = Brick.Name.Unsafe("ambientColor");
					a.Type = Brick.Math.Vec3.ModelType;
					// Ambient, emissive, specular and diffuse are declared as references to
					// this.defaultColor, not as copies. This matches the lambdas in _initialize,
					// which read DefaultColor on every evaluation.
					a.Value = new ValueRef{ Target = "this.defaultColor",  Type = Brick.Math.Vec3.ModelType};
					a.Value.Declaration = "this.defaultColor";
					a.Value.Name = Brick.Name.Unsafe("ambientColor");
					t.AddAttribute(a);
				}
				
				{
					var a = _ModelAttributes.emissiveColor = new Attribute();
				
					a.Name = Brick.Name.Unsafe("emissiveColor");
					a.Type = Brick.Math.Vec3.ModelType;
					a.Value = new ValueRef{ Target = "this.defaultColor",  Type = Brick.Math.Vec3.ModelType};
					a.Value.Declaration = "this.defaultColor";
					a.Value.Name = Brick.Name.Unsafe("emissiveColor");
					t.AddAttribute(a);
				}
				
				{
					var a = _ModelAttributes.specularColor = new Attribute();
				
					a.Name = Brick.Name.Unsafe("specularColor");
					a.Type = Brick.Math.Vec3.ModelType;
					a.Value = new ValueRef{ Target = "this.defaultColor",  Type = Brick.Math.Vec3.ModelType};
					a.Value.Declaration = "this.defaultColor";
					a.Value.Name = Brick.Name.Unsafe("specularColor");
					t.AddAttribute(a);
				}
				
				{
					var a = _ModelAttributes.diffuseColor = new Attribute();
				
					a.Name = Brick.Name.Unsafe("diffuseColor");
					a.Type = Brick.Math.Vec3.ModelType;
					a.Value = new ValueRef{ Target = "this.defaultColor",  Type = Brick.Math.Vec3.ModelType};
					a.Value.Declaration = "this.defaultColor";
					a.Value.Name = Brick.Name.Unsafe("diffuseColor");
					t.AddAttribute(a);
				}
				
				{
					var a = _ModelAttributes.opacity = new Attribute();
				
					a.Name = Brick.Name.Unsafe("opacity");
					a.Type = Brick._Real.ModelType;
					// Opacity, texture and name get concrete values here. _preInitialize also
					// stores them directly with no formula, so these three never report as
					// undefined.
					a.Value = Brick._Real.ModelType.CreateValue();
					(a.Value).Val = 1;
					a.Value.Name = Brick.Name.Unsafe("opacity");
					t.AddAttribute(a);
				}
				
				{
					var a = _ModelAttributes.texture = new Attribute();
				
					a.Name = Brick.Name.Unsafe("texture");
					a.Type = Brick._String.ModelType;
					a.Value = Brick._String.ModelType.CreateValue();
					(a.Value).Val = "";
					a.Value.Name = Brick.Name.Unsafe("texture");
					t.AddAttribute(a);
				}
				
				{
					var a = _ModelAttributes.name = new Attribute();
				
					a.Name = Brick.Name.Unsafe("name");
					a.Type = Brick._String.ModelType;
					a.Value = Brick._String.ModelType.CreateValue();
					(a.Value).Val = "";
					a.Value.Name = Brick.Name.Unsafe("name");
					t.AddAttribute(a);
				}
				
				// Resolution happens only after every attribute has been added, so the
				// defaultColor attribute already exists on t when the four reference values that
				// target it resolve. Opacity, texture and name hold plain values and are not
				// resolved.
				_ModelAttributes.defaultColor.Value.InitResolve();
				_ModelAttributes.ambientColor.Value.InitResolve();
				_ModelAttributes.emissiveColor.Value.InitResolve();
				_ModelAttributes.specularColor.Value.InitResolve();
				_ModelAttributes.diffuseColor.Value.InitResolve();
				t.LoadState = LoadState.Loaded;
			}
			
			
			#region Model Elements
			public static TypePath ModelPath = new TypePath(Brick.Path.Unsafe("Physics.Geometry.RenderData"));
			/// <summary>
			/// Holds the Attribute objects created by _initModel so that setters can name the
			/// attribute in their update events. The fields stay null until _initModel has run.
			/// </summary>
			public class ModelAttributes
				 
			{
				public Attribute  defaultColor;
				public Attribute  ambientColor;
				public Attribute  emissiveColor;
				public Attribute  specularColor;
				public Attribute  diffuseColor;
				public Attribute  opacity;
				public Attribute  texture;
				public Attribute  name;
			}
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			public static ModelAttributes _ModelAttributes = new ModelAttributes ();
			
			#endregion
			#region Model Type
			
			static bool _isRegistered = false;
			/// <summary>
			/// The flag makes registration happen only once; any later call returns at once.
			/// _modelType keeps the registered type for the ModelType accessors.
			/// </summary>
			internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("Geometry", "RenderData", typeof(RenderData), ModelPath, _initModel, isDefault: false); }
			
			#endregion
			#region Instance Elements
			public Brick.Math.Vec3 DefaultColor {
				// When a formula is set, it is evaluated on every read; the value is not cached.
				// While it runs, the field holds the sentinel, so a read of the same property from
				// inside the formula calls the sentinel instead of recursing without end. The
				// finally block restores the formula whether evaluation succeeds or throws.
				get {
					if (_defaultColorFn != null)
					{
						var fn = _defaultColorFn;
						_defaultColorFn = _circularEvaluationSentinel<Brick.Math.Vec3>;
						try { _defaultColor = fn(); } 
						catch (Brick.CircularEvaluationException e) {
							// The cycle error is rethrown with this property's model value. The
							// inner exception is kept only when it names a value of its own, so
							// the chain shows the properties that took part in the cycle.
							throw new Brick.CircularEvaluationException(_defaultColorModel, e.Value != null ? e : null);
						}
						finally { _defaultColorFn = fn; }
					}
					return _defaultColor;
				}
				// Clearing the formula first means later reads return the stored value instead of
				// evaluating. For example, setting DefaultColor to (1,0,0) also changes
				// AmbientColor on its next read, as long as AmbientColor still has its default
				// formula.
				set {
					_defaultColorFn = null;
					_defaultColor = value;
					// The null-conditional means that if _ModelAttributes is null, the event
					// receives null instead of the setter throwing.
					_triggerUpdateEvent(_ModelAttributes?.defaultColor);
				}
			}
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			public Brick.Value _defaultColorModel {
				// Looks up this property's element in the bound model value by attribute name. It
				// is null when no model value is bound or no element of that name exists.
				get {return _ModelValue?.LocateElement("defaultColor");}
			}
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			public bool _defaultColorIsDefault {
				// A property with no model element counts as default, so this is true before a
				// model value is bound.
				get { return _defaultColorModel == null || _defaultColorModel.IsDefault; }
			}
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			public bool _defaultColorIsUndefined {
				// Compares against the static thrower installed by _preInitialize. The result is
				// true only between _preInitialize and _initialize, or when a loader has installed
				// no formula of its own.
				get {return _defaultColorFn == _undefinedFn_defaultColor; }
			}
			
			
			public Brick.Math.Vec3 AmbientColor {
				get {
					if (_ambientColorFn != null)
					{
						var fn = _ambientColorFn;
						_ambientColorFn = _circularEvaluationSentinel<Brick.Math.Vec3>;
						// Same evaluation pattern as DefaultColor. The default formula reads
						// DefaultColor, so a cycle through DefaultColor is reported here with the
						// ambient color's model value.
						try { _ambientColor = fn(); } 
						catch (Brick.CircularEvaluationException e) {
							throw new Brick.CircularEvaluationException(_ambientColorModel, e.Value != null ? e : null);
						}
						finally { _ambientColorFn = fn; }
					}
					return _ambientColor;
				}
				set {
					_ambientColorFn = null;
					_ambientColor = value;
					_triggerUpdateEvent(_ModelAttributes?.ambientColor);
				}
			}
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			public Brick.Value _ambientColorModel {
				get {return _ModelValue?.LocateElement("ambientColor");}
			}
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			public bool _ambientColorIsDefault {
				get { return _ambientColorModel == null || _ambientColorModel.IsDefault; }
			}
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			public bool _ambientColorIsUndefined {
				get {return _ambientColorFn == _undefinedFn_ambientColor; }
			}
			
			
			public Brick.Math.Vec3 EmissiveColor {
				get {
					if (_emissiveColorFn != null)
					{
						var fn = _emissiveColorFn;
						_emissiveColorFn = _circularEvaluationSentinel<Brick.Math.Vec3>;
						// The default formula is a read of DefaultColor, so evaluating this color
						// also evaluates the default color's formula, if it has one.
						try { _emissiveColor = fn(); } 
						catch (Brick.CircularEvaluationException e) {
							throw new Brick.CircularEvaluationException(_emissiveColorModel, e.Value != null ? e : null);
						}
						finally { _emissiveColorFn = fn; }
					}
					return _emissiveColor;
				}
				set {
					_emissiveColorFn = null;
					_emissiveColor = value;
					_triggerUpdateEvent(_ModelAttributes?.emissiveColor);
				}
			}
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			public Brick.Value _emissiveColorModel {
				get {return _ModelValue?.LocateElement("emissiveColor");}
			}
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			public bool _emissiveColorIsDefault {
				get { return _emissiveColorModel == null || _emissiveColorModel.IsDefault; }
			}
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			public bool _emissiveColorIsUndefined {
				get {return _emissiveColorFn == _undefinedFn_emissiveColor; }
			}
			
			
			public Brick.Math.Vec3 SpecularColor {
				get {
					if (_specularColorFn != null)
					{
						var fn = _specularColorFn;
						_specularColorFn = _circularEvaluationSentinel<Brick.Math.Vec3>;
						// Follows the same rules as the other colors: it is re-evaluated on each
						// read, guarded against cycles, and the formula is restored in finally.
						try { _specularColor = fn(); } 
						catch (Brick.CircularEvaluationException e) {
							throw new Brick.CircularEvaluationException(_specularColorModel, e.Value != null ? e : null);
						}
						finally { _specularColorFn = fn; }
					}
					return _specularColor;
				}
				set {
					_specularColorFn = null;
					_specularColor = value;
					_triggerUpdateEvent(_ModelAttributes?.specularColor);
				}
			}
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			public Brick.Value _specularColorModel {
				get {return _ModelValue?.LocateElement("specularColor");}
			}
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			public bool _specularColorIsDefault {
				get { return _specularColorModel == null || _specularColorModel.IsDefault; }
			}
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			public bool _specularColorIsUndefined {
				get {return _specularColorFn == _undefinedFn_specularColor; }
			}
			
			
			public Brick.Math.Vec3 DiffuseColor {
				get {
					if (_diffuseColorFn != null)
					{
						var fn = _diffuseColorFn;
						_diffuseColorFn = _circularEvaluationSentinel<Brick.Math.Vec3>;
						// Follows the same evaluation pattern. By default it tracks DefaultColor
						// until a value is assigned through the setter.
						try { _diffuseColor = fn(); } 
						catch (Brick.CircularEvaluationException e) {
							throw new Brick.CircularEvaluationException(_diffuseColorModel, e.Value != null ? e : null);
						}
						finally { _diffuseColorFn = fn; }
					}
					return _diffuseColor;
				}
				set {
					_diffuseColorFn = null;
					_diffuseColor = value;
					_triggerUpdateEvent(_ModelAttributes?.diffuseColor);
				}
			}
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			public Brick.Value _diffuseColorModel {
				get {return _ModelValue?.LocateElement("diffuseColor");}
			}
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			public bool _diffuseColorIsDefault {
				get { return _diffuseColorModel == null || _diffuseColorModel.IsDefault; }
			}
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			public bool _diffuseColorIsUndefined {
				get {return _diffuseColorFn == _undefinedFn_diffuseColor; }
			}
			
			
			public double Opacity {
				get {
					// The formula is null after _preInitialize, so the stored value 1 is returned
					// unless a loader installs a formula.
					if (_opacityFn != null)
					{
						var fn = _opacityFn;
						_opacityFn = _circularEvaluationSentinel<double>;
						try { _opacity = fn(); } 
						catch (Brick.CircularEvaluationException e) {
							throw new Brick.CircularEvaluationException(_opacityModel, e.Value != null ? e : null);
						}
						finally { _opacityFn = fn; }
					}
					return _opacity;
				}
				set {
					_opacityFn = null;
					_opacity = value;
					_triggerUpdateEvent(_ModelAttributes?.opacity);
				}
			}
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			public Brick.Value _opacityModel {
				get {return _ModelValue?.LocateElement("opacity");}
			}
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			public bool _opacityIsDefault {
				get { return _opacityModel == null || _opacityModel.IsDefault; }
			}
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			public bool _opacityIsUndefined {
				get {return _opacityFn == _undefinedFn_opacity; }
			}
			
			
			public string Texture {
				get {
					// By default there is no formula, so the empty string stored by _preInitialize
					// is returned.
					if (_textureFn != null)
					{
						var fn = _textureFn;
						_textureFn = _circularEvaluationSentinel<string>;
						try { _texture = fn(); } 
						catch (Brick.CircularEvaluationException e) {
							throw new Brick.CircularEvaluationException(_textureModel, e.Value != null ? e : null);
						}
						finally { _textureFn = fn; }
					}
					return _texture;
				}
				set {
					_textureFn = null;
					_texture = value;
					_triggerUpdateEvent(_ModelAttributes?.texture);
				}
			}
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			public Brick.Value _textureModel {
				get {return _ModelValue?.LocateElement("texture");}
			}
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			public bool _textureIsDefault {
				get { return _textureModel == null || _textureModel.IsDefault; }
			}
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			public bool _textureIsUndefined {
				get {return _textureFn == _undefinedFn_texture; }
			}
			
			
			public string Name {
				get {
					// Any formula would be evaluated with the same cycle guard. By default the
					// stored empty string is returned.
					if (_nameFn != null)
					{
						var fn = _nameFn;
						_nameFn = _circularEvaluationSentinel<string>;
						try { _name = fn(); } 
						catch (Brick.CircularEvaluationException e) {
							throw new Brick.CircularEvaluationException(_nameModel, e.Value != null ? e : null);
						}
						finally { _nameFn = fn; }
					}
					return _name;
				}
				set {
					_nameFn = null;
					_name = value;
					_triggerUpdateEvent(_ModelAttributes?.name);
				}
			}
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			public Brick.Value _nameModel {
				get {return _ModelValue?.LocateElement("name");}
			}
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			public bool _nameIsDefault {
				get { return _nameModel == null || _nameModel.IsDefault; }
			}
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			public bool _nameIsUndefined {
				get {return _nameFn == _undefinedFn_name; }
			}
			
			#endregion
			#region Instance Constructor

			/// <summary>
			/// Allocates without running normal construction, binds the instance to the type's
			/// shared default model value so that the _xModel lookups have a source, and marks
			/// properties undefined. It does not call _initialize or OnInit.
			/// </summary>
			public static Geometry.RenderData  _preConstructor() {
				var r = new Geometry.RenderData(OnlyAllocate);
				r._ModelValue = (EntityValue)Geometry.RenderData.ModelType.DefaultValue;
				r._preInitialize();
				return r;
			}
			/// <summary>
			/// Builds a full default instance. Initialization comes before OnInit, so the default
			/// formulas are in place by the time OnInit runs.
			/// </summary>
			public static Geometry.RenderData  _constructor() {
				var r = _preConstructor();
				r._initialize();
				
				r._TriggerOnInit();
				
				return r;
			}
			public void _defaultAllocator() {
				base._defaultAllocator();
			}
			
			/// <summary>
			/// Sets the first state of each property. The five colors get throwers that mark them
			/// undefined. Opacity, texture and name get plain values with no formula.
			/// </summary>
			public void _preInitialize()  {
				base._preInitialize();
				_defaultColorFn = _undefinedFn_defaultColor;
				_ambientColorFn = _undefinedFn_ambientColor;
				_emissiveColorFn = _undefinedFn_emissiveColor;
				_specularColorFn = _undefinedFn_specularColor;
				_diffuseColorFn = _undefinedFn_diffuseColor;
				_opacity = 1;
				_opacityFn = null;
				_texture = "";
				_textureFn = null;
				_name = "";
				_nameFn = null;
			}
			/// <summary>
			/// Installs a default formula only where the thrower is still present. A formula or
			/// value assigned between _preInitialize and this call is kept. base._initialize runs
			/// after the formulas are set.
			/// </summary>
			public void _initialize() {
				if (_defaultColorFn == _undefinedFn_defaultColor)
					_defaultColorFn = () => {
						return new Brick.Math.Vec3 (0.7,0.7,0.7);
					};
				if (_ambientColorFn == _undefinedFn_ambientColor)
					_ambientColorFn = () => {
						return DefaultColor;
					};
				if (_emissiveColorFn == _undefinedFn_emissiveColor)
					_emissiveColorFn = () => {
						return DefaultColor;
					};
				if (_specularColorFn == _undefinedFn_specularColor)
					_specularColorFn = () => {
						return DefaultColor;
					};
				if (_diffuseColorFn == _undefinedFn_diffuseColor)
					_diffuseColorFn = () => {
						return DefaultColor;
					};
				base._initialize();
			}
			
			#endregion
			#region Instance Functions
			/// <summary>
			/// These throw a plain Exception naming the attribute; they are not cycle errors. The
			/// getters therefore let the exception pass unwrapped if an undefined property is read.
			/// The same delegates serve as markers for the IsUndefined checks and for _initialize.
			/// </summary>
			public static Brick.Math.Vec3  _undefinedFn_defaultColor() {throw new Exception("Physics.Geometry.RenderData.defaultColor is undefined");}
			public static Brick.Math.Vec3  _undefinedFn_ambientColor() {throw new Exception("Physics.Geometry.RenderData.ambientColor is undefined");}
			public static Brick.Math.Vec3  _undefinedFn_emissiveColor() {throw new Exception("Physics.Geometry.RenderData.emissiveColor is undefined");}
			public static Brick.Math.Vec3  _undefinedFn_specularColor() {throw new Exception("Physics.Geometry.RenderData.specularColor is undefined");}
			public static Brick.Math.Vec3  _undefinedFn_diffuseColor() {throw new Exception("Physics.Geometry.RenderData.diffuseColor is undefined");}
			public static double  _undefinedFn_opacity() {throw new Exception("Physics.Geometry.RenderData.opacity is undefined");}
			public static string  _undefinedFn_texture() {throw new Exception("Physics.Geometry.RenderData.texture is undefined");}
			public static string  _undefinedFn_name() {throw new Exception("Physics.Geometry.RenderData.name is undefined");}
			
			#endregion
			#region On Init
			/// <summary>
			/// The flag is set before OnInit runs, so a repeated or re-entrant call returns at
			/// once. Dynamic children are initialized before this object's own OnInit.
			/// </summary>
			public override void _TriggerOnInit() {
				if (_initialized) {
					return;
				}
				_initialized = true;
				_TriggerDynamicChildrenOnInit();
				
				OnInit();
			}
			#endregion
		}
		#region Box
		public partial class Box : Brick.Physics.Geometry, Brick.Physics.Geometry.IBox, Brick.Physics.IGeometry, Brick.Scene.INode, Brick.IObject
		{
			/// <summary>
			/// Hides the base class's model type field, so Box keeps its own registered type.
			/// </summary>
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			private static new Type _modelType;
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			public Brick.Math.Vec3 _lengths;
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			public Func<Brick.Math.Vec3> _lengthsFn;
			/// <summary>
			/// Skips the whole object when it should not be written. Otherwise it writes the base
			/// fields, then the lengths one level deeper.
			/// </summary>
			public override void WriteYml(string folderPath, System.IO.TextWriter writer, Indentation indent)
			{
				if (!shouldBeWrittenToFile)
					return;
				
				base.WriteYml(folderPath, writer, indent);
				indent += 1; 
				// Invariant formatting keeps '.' as the decimal separator whatever the culture.
				// The line reads Lengths, so writing a box whose lengths were never set throws the
				// undefined-attribute exception.
				writer.WriteLine (System.FormattableString.Invariant($"{indent}lengths: [{Lengths.X}, {Lengths.Y}, {Lengths.Z}]"));
				indent-=1;
			}
			
			public Box(Brick.Object._OnlyAllocate a) : base(a) { }
			public Box() 
			{
			}
			
			/// <summary>
			/// Hides the base indexer with one of the same signature that only forwards get and set
			/// to the base.
			/// </summary>
			public new object this [string name] {
				get { return base[name]; }
				set { base[name] = value; }
			}
			
			
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			public override Type _ModelType {
				get { return Brick.Physics.Geometry.Box.ModelType; }
			}
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			public override TypePath _ModelPath {
				get { return Brick.Physics.Geometry.Box.ModelPath; }
			}
			public new static Box Create() {
				// The type creates the instance. The as cast gives null if the created object is
				// not a Box.
				return Brick.Physics.Geometry.Box.ModelType.CreateInstance() as Box;
			}
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			public new static Type ModelType {
				// Registers on first access, then runs _initModel only while LoadState is still
				// Uninitialized. A read during _initModel sees Loading and does not initialize a
				// second time.
				get {
					registerModel();
					if (_modelType.LoadState == LoadState.Uninitialized)
					{
						_initModel((EntityType)_modelType);
					}
					return _modelType;
				}
			}
			
			
			/// <summary>
			/// Declares Box as deriving from the Geometry model type, with the same reflected
			/// construction methods as RenderData and a default value whose origin is the parent's
			/// default value.
			/// </summary>
			private new static void _initModel(EntityType t) 
			{
				t.lDebug("Register compiled model");
				t.LoadState = LoadState.Loading;
				t.Doc = "";
				t.Origin = (EntityType)Brick.Physics.Geometry.ModelType;
				t.CompiledConstructor = typeof(Brick.Physics.Geometry.Box).GetMethod("_constructor", 
					System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static);
				t.CompiledPreConstructor = typeof(Brick.Physics.Geometry.Box).GetMethod("_preConstructor", 
					System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static);
				t.CompiledPreInitializer = typeof(Brick.Physics.Geometry.Box).GetMethod("_preInitialize", 
					System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance);
				t.CompiledInitializer = typeof(Brick.Physics.Geometry.Box).GetMethod("_initialize", 
					System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance);
				t.DefaultValue.ValFn = _constructor;
				t.DefaultValue.Scope = t.Scope;
				t.DefaultValue.Origin = t.Origin.DefaultValue;
				t.DefaultValue.LinqDataInitializer = System.Linq.Expressions.Expression.Call (t.CompiledConstructor);

				{
					// The attribute has no default value, and the Box _initialize installs no
					// formula, so Lengths stays undefined until a value is assigned.
					var a = _ModelAttributes.lengths = new Attribute();
				
					a.Name = Brick.Name.Unsafe("lengths");
					a.Type = Brick.Math.Vec3.ModelType;
					t.AddAttribute(a);
				}
				
				t.LoadState = LoadState.Loaded;
			}
			
			#region Instance Elements
			public Brick.Math.Vec3 Lengths {
				// Same lazy, cycle-guarded evaluation as the RenderData properties. With only the
				// default setup, _lengthsFn is the thrower, so reading Lengths before setting it
				// throws.
				get {
					if (_lengthsFn != null)
					{
						var fn = _lengthsFn;
						_lengthsFn = _circularEvaluationSentinel<Brick.Math.Vec3>;
						try { _lengths = fn(); } 
						catch (Brick.CircularEvaluationException e) {
							throw new Brick.CircularEvaluationException(_lengthsModel, e.Value != null ? e : null);
						}
						finally { _lengthsFn = fn; }
					}
					return _lengths;
				}
				// Setting a value replaces the thrower with null, which also makes
				// _lengthsIsUndefined false from then on.
				set {
					_lengthsFn = null;
					_lengths = value;
					_triggerUpdateEvent(_ModelAttributes?.lengths);
				}
			}
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			public Brick.Value _lengthsModel {
				get {return _ModelValue?.LocateElement("lengths");}
			}
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			public bool _lengthsIsDefault {
				get { return _lengthsModel == null || _lengthsModel.IsDefault; }
			}
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			public bool _lengthsIsUndefined {
				get {return _lengthsFn == _undefinedFn_lengths; }
			}
			
			#endregion
			#region Instance Constructor

			/// <summary>
			/// Mirrors the RenderData pre-construction step but uses the Box model type's default
			/// value. ModelType registers and initializes the type if needed.
			/// </summary>
			public new static Brick.Physics.Geometry.Box  _preConstructor() {
				var r = new Brick.Physics.Geometry.Box(OnlyAllocate);
				r._ModelValue = (EntityValue) Brick.Physics.Geometry.Box.ModelType.DefaultValue;
				r._preInitialize();
				return r;
			}
			public new static Brick.Physics.Geometry.Box  _constructor() {
				var r = _preConstructor();
				r._initialize();
				r._TriggerOnInit();
				return r;
			}
			public new void _defaultAllocator() {
				base._defaultAllocator();
			}
			
			/// <summary>
			/// Runs the base setup first, then marks lengths undefined. Because _initialize adds
			/// nothing for lengths, the mark stays in place.
			/// </summary>
			public new void _preInitialize()  {
				base._preInitialize();
				_lengthsFn = _undefinedFn_lengths;
			}
			public new void _initialize() {
				base._initialize();
			}
			
			#endregion
			#region Instance Functions
			/// <summary>
			/// Acts both as the undefined marker for lengths and as the error raised when an unset
			/// Lengths is read.
			/// </summary>
			public static Brick.Math.Vec3  _undefinedFn_lengths() {throw new Exception("Physics.Geometry.Box.lengths is undefined");}
			
			#endregion
			#region On Init
			/// <summary>
			/// The flag is set before any child is visited, so cycles back to this object return at
			/// once. Transform, local transform, material and render material are initialized when
			/// present, then dynamic children, and OnInit runs last, after all of them.
			/// </summary>
			public override void _TriggerOnInit() {
				if (_initialized) {
					return;
				}
				_initialized = true;
				if (_transform != null) {_transform._TriggerOnInit();}
				if (_localTransform != null) {_localTransform._TriggerOnInit();}
				if (_material != null) {_material._TriggerOnInit();}
				if (_renderMaterial != null) {_renderMaterial._TriggerOnInit();}
				_TriggerDynamicChildrenOnInit();
				
				OnInit();
			}
			#endregion
		}
		#endregion
	}
	
	
	
}
