/*
 * Defines the compiled model of the Physics.Geometry scene node: a type description that is
 * registered and initialized lazily, with six attributes and their defaults, plus instance
 * properties that either hold a stored value or re-evaluate a bound function on every read.
 * Construction runs in a fixed order. _preConstructor allocates the node and sets defaults,
 * _initialize replaces the "undefined" markers on material and renderMaterial with fresh default
 * objects, and _TriggerOnInit cascades initialization to child objects before calling OnInit. The
 * nested RenderData type holds colour, opacity and texture fields, and WriteYml serializes a
 * geometry as a named YAML block.
 */
using System.Collections.Generic;
using System.Diagnostics;
using Brick.Scene;

namespace Brick.Physics {
    public partial class Geometry : Brick.Scene.Node, IGeometry {
        #region Static Model

        static bool _isRegistered = false;
        /// <summary>
        /// Registration is idempotent: the flag makes every call after the first return at once, so
        /// ModelType can call this on each access. The type returned by the module is kept in
        /// _modelType, which the ModelType getter relies on being non-null afterwards.
        /// </summary>
        internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("Geometry", "Geometry", typeof(Geometry), ModelPath, _initModel); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        static Type _modelType;

        /// <summary>
        /// Type shared by all instances of Physics.Geometry.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public new static Type ModelType { 
            get {
                // Registration must come first because the LoadState check below dereferences
                // _modelType, which stays null until registerModel has run.
                registerModel();
                // Only an Uninitialized type is filled in here. _initModel sets LoadState to
                // Loading before doing any work, so a nested ModelType read during that work
                // returns the partly built type instead of starting _initModel a second time.
                if (_modelType.LoadState == LoadState.Uninitialized) {
                    _initModel((EntityType)_modelType);
                }
                return _modelType;
            }
        }

        /// <summary>
        /// Attributes of this type
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public new static ModelAttributes _ModelAttributes = new ModelAttributes();
        
        // Model Path
        public new static TypePath ModelPath = new TypePath(Path.Unsafe("Physics.Geometry"));

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public override Type _ModelType { get { return ModelType; } }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public override TypePath _ModelPath { get { return ModelPath; } }
        /// <summary>
        /// Returns null rather than throwing if the created instance is not a Geometry, because of
        /// the "as" cast.
        /// </summary>
        public static Geometry Create() { return ModelType.CreateInstance() as Geometry; }

        private static void _initModel(EntityType t) {
            t.lDebug("Register compiled model");
            // Marking the type as Loading first is what stops the ModelType getter from
            // re-entering this method while attributes are being built.
            t.LoadState = LoadState.Loading;

            t.Doc = "";  
            
            // Links this type to Node's model type as its origin, so the Node model is itself
            // registered and initialized as a side effect.
            t.Origin = (EntityType)Brick.Scene.Node.ModelType;
            
            // The four construction hooks are looked up by name through reflection. Renaming
            // _constructor, _preConstructor, _preInitialize or _initialize, or changing whether
            // each is static, makes GetMethod return null for that hook.
            t.CompiledConstructor = typeof(Geometry).GetMethod("_constructor", System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.NonPublic|System.Reflection.BindingFlags.Static);
            t.CompiledPreConstructor = typeof(Geometry).GetMethod("_preConstructor", System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.NonPublic|System.Reflection.BindingFlags.Static);
            t.CompiledPreInitializer = typeof(Geometry).GetMethod("_preInitialize", System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.NonPublic|System.Reflection.BindingFlags.Instance);
            t.CompiledInitializer = typeof(Geometry).GetMethod("_initialize", System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.NonPublic|System.Reflection.BindingFlags.Instance);
            // The type's default value is produced by the full _constructor path, so default
            // instances are already initialized and have had _TriggerOnInit run on them.
            t.DefaultValue.ValFn = _constructor;
            t.DefaultValue.Scope = t.Scope;
            t.DefaultValue.Origin = t.Origin.DefaultValue;
            t.DefaultValue.LinqDataInitializer = System.Linq.Expressions.Expression.Call(t.CompiledConstructor);

            {
                // Each block below builds one attribute descriptor, stores it in _ModelAttributes
                // so property setters can pass it to _triggerUpdateEvent, gives it a named default
                // value, and adds it to the type. These model defaults should match those set in
                // _preInitialize and the _default_ methods.
                var a = new Attribute {Name = Brick.Name.Unsafe("name"), Type = _String.ModelType};
                _ModelAttributes.name = a;
                a.Value = _String.ModelType.CreateValue();
                a.Value.Val = "";
                a.Value.Name = Brick.Name.Unsafe("name");
                t.AddAttribute(a);
            }
            {
                var a = new Attribute {Name = Brick.Name.Unsafe("enableCollisions"), Type = _Bool.ModelType};
                _ModelAttributes.enableCollisions = a;
                a.Value = _Bool.ModelType.CreateValue();
                // Collisions default to on, matching _enableCollisions = true in _preInitialize.
                a.Value.Val = true;
                a.Value.Name = Brick.Name.Unsafe("enableCollisions");
                t.AddAttribute(a);
            }
            {
                var a = new Attribute {Name = Brick.Name.Unsafe("material"), Type = Physics.Material.ModelType};
                _ModelAttributes.material = a;
                // The declared attribute type is Physics.Material, but the default value is built
                // from the DefaultMaterial subtype, using that subtype's constructor as its
                // compiled initializer.
                a.Value = Physics.Materials.DefaultMaterial.ModelType.CreateValue();
                a.Value.Name = Brick.Name.Unsafe("material");
                a.Value.Origin = Physics.Materials.DefaultMaterial.ModelType.DefaultValue;
                a.Value.LinqCompiledInitializer = Physics.Materials.DefaultMaterial._constructor;
                t.AddAttribute(a);
            }
            {
                var a = new Attribute {Name = Brick.Name.Unsafe("renderMaterial"), Type = Physics.Geometry.RenderData.ModelType};
                _ModelAttributes.renderMaterial = a;
                a.Value = Physics.Geometry.RenderData.ModelType.CreateValue();
                a.Value.Name = Brick.Name.Unsafe("renderMaterial");
                a.Value.Origin = Physics.Geometry.RenderData.ModelType.DefaultValue;
                a.Value.LinqCompiledInitializer = Physics.Geometry.RenderData._constructor;
                {
                    // The default render data is given the nested name "renderMaterial", which
                    // _default_renderMaterial also forces on the instance side.
                    var v = _String.ModelType.CreateValue();
                    v.Val = "renderMaterial";
                    v.Name = Brick.Name.Unsafe("name");
                    ((EntityValue)a.Value).Set("name", v);
                }
                t.AddAttribute(a);
            }
            {
                var a = new Attribute {Name = Brick.Name.Unsafe("isSensor"), Type = _Bool.ModelType};
                _ModelAttributes.isSensor = a;
                a.Value = _Bool.ModelType.CreateValue();
                a.Value.Val = false;
                a.Value.Name = Brick.Name.Unsafe("isSensor");
                t.AddAttribute(a);
            }
            {
                var a = new Attribute {Name = Brick.Name.Unsafe("externalReference"), Type = _String.ModelType};
                _ModelAttributes.externalReference = a;
                // externalReference defaults to a typed Null value rather than an empty string,
                // matching _externalReference = null in _preInitialize.
                a.Value = new Null(_String.ModelType);
                a.Value.Name = Brick.Name.Unsafe("externalReference");
                t.AddAttribute(a);
            }
            
            // Set only after every attribute is added. If an exception escapes above, the type is
            // left in the Loading state and the ModelType getter will not retry.
            t.LoadState = LoadState.Loaded;
        }
        
        #endregion

        /// <summary>
        /// Allocation-only constructor, used by _preConstructor so that field defaults are applied
        /// by _preInitialize rather than by a normal constructor.
        /// </summary>
        public Geometry(Object._OnlyAllocate a) : base(a) {}
        public Geometry() {}
        /// <summary>
        /// Hides the base indexer with "new" and forwards both get and set to it unchanged.
        /// </summary>
        public new object this[string name] {
            get { return base[name]; }
            set { base[name] = value; }
        }

        public string Name {
            get {
                // A null function means the stored field is the value. A non-null function is
                // called again on every read, and its result is written back into _name.
                if (_nameFn == null) {
                    return _name;
                }
                var fn = _nameFn;
                // While fn runs, the sentinel stands in its place, so a read of Name from inside
                // fn reaches the sentinel instead of calling fn again recursively.
                _nameFn = Object._circularEvaluationSentinel<string>;
                try {
                    _name = fn();
                } catch (CircularEvaluationException e) {
                    // Rethrows the cycle error tagged with this attribute's model value. The
                    // caught exception is kept as the inner exception only when it carries a
                    // Value.
                    throw new CircularEvaluationException(_nameModel, e.Value != null ? e : null);
                } finally {
                    // Restoring fn in finally keeps the binding in place whether fn succeeded, hit
                    // a cycle or threw some other exception.
                    _nameFn = fn;
                }
                return _name;
            }
            // Assigning a value drops any bound function, so later reads return the stored value.
            // Observers are told which attribute changed through its descriptor, or receive null
            // if no descriptor is set.
            set { _nameFn = null; _name = value; _triggerUpdateEvent(_ModelAttributes?.name); }
        }
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public string _name;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public System.Func<string> _nameFn;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public Value _nameModel { get { return _ModelValue?.LocateElement(Brick.Name.Unsafe("name")); } }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool _nameIsDefault { get { return _nameModel == null || _nameModel.IsDefault; } }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool _nameIsUndefined { get { return _nameFn == _undefinedFn_name; } }
        
        public bool EnableCollisions {
            get {
                // Same lazy-evaluation pattern as Name: the stored value when there is no
                // function, otherwise the result of the function, evaluated again on every read.
                if (_enableCollisionsFn == null) {
                    return _enableCollisions;
                }
                var fn = _enableCollisionsFn;
                // The sentinel blocks recursive evaluation while the function runs.
                _enableCollisionsFn = Object._circularEvaluationSentinel<bool>;
                try {
                    _enableCollisions = fn();
                } catch (CircularEvaluationException e) {
                    throw new CircularEvaluationException(_enableCollisionsModel, e.Value != null ? e : null);
                } finally {
                    _enableCollisionsFn = fn;
                }
                return _enableCollisions;
            }
            // Setting clears the binding and raises the update event for enableCollisions.
            set { _enableCollisionsFn = null; _enableCollisions = value; _triggerUpdateEvent(_ModelAttributes?.enableCollisions); }
        }
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool _enableCollisions;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public System.Func<bool> _enableCollisionsFn;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public Value _enableCollisionsModel { get { return _ModelValue?.LocateElement(Brick.Name.Unsafe("enableCollisions")); } }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool _enableCollisionsIsDefault { get { return _enableCollisionsModel == null || _enableCollisionsModel.IsDefault; } }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool _enableCollisionsIsUndefined { get { return _enableCollisionsFn == _undefinedFn_enableCollisions; } }
        
        public Material Material {
            get {
                // Same lazy-evaluation pattern. The stored _material is left unset until
                // _initialize replaces the undefined marker with a default material.
                if (_materialFn == null) {
                    return _material;
                }
                var fn = _materialFn;
                // Guards against material functions that read Material again.
                _materialFn = Object._circularEvaluationSentinel<Material>;
                try {
                    _material = fn();
                } catch (CircularEvaluationException e) {
                    throw new CircularEvaluationException(_materialModel, e.Value != null ? e : null);
                } finally {
                    _materialFn = fn;
                }
                return _material;
            }
            // Setting a Material, including null, unbinds any function. WriteYml writes the
            // default material path when the value is null.
            set { _materialFn = null; _material = value; _triggerUpdateEvent(_ModelAttributes?.material); }
        }
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public Material _material;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public System.Func<Material> _materialFn;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public Value _materialModel { get { return _ModelValue?.LocateElement(Brick.Name.Unsafe("material")); } }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool _materialIsDefault { get { return _materialModel == null || _materialModel.IsDefault; } }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool _materialIsUndefined { get { return _materialFn == _undefinedFn_material; } }
        
        public RenderData RenderMaterial {
            get {
                // Same lazy-evaluation pattern for the render data object.
                if (_renderMaterialFn == null) {
                    return _renderMaterial;
                }
                var fn = _renderMaterialFn;
                // Guards against render data functions that read RenderMaterial again.
                _renderMaterialFn = Object._circularEvaluationSentinel<RenderData>;
                try {
                    _renderMaterial = fn();
                } catch (CircularEvaluationException e) {
                    throw new CircularEvaluationException(_renderMaterialModel, e.Value != null ? e : null);
                } finally {
                    _renderMaterialFn = fn;
                }
                return _renderMaterial;
            }
            // Assigning null here makes WriteYml emit "renderMaterial: null".
            set { _renderMaterialFn = null; _renderMaterial = value; _triggerUpdateEvent(_ModelAttributes?.renderMaterial); }
        }
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public RenderData _renderMaterial;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public System.Func<RenderData> _renderMaterialFn;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public Value _renderMaterialModel { get { return _ModelValue?.LocateElement(Brick.Name.Unsafe("renderMaterial")); } }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool _renderMaterialIsDefault { get { return _renderMaterialModel == null || _renderMaterialModel.IsDefault; } }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool _renderMaterialIsUndefined { get { return _renderMaterialFn == _undefinedFn_renderMaterial; } }
        
        public bool IsSensor {
            get {
                // Same lazy-evaluation pattern for the sensor flag.
                if (_isSensorFn == null) {
                    return _isSensor;
                }
                var fn = _isSensorFn;
                // Guards against recursive evaluation of isSensor.
                _isSensorFn = Object._circularEvaluationSentinel<bool>;
                try {
                    _isSensor = fn();
                } catch (CircularEvaluationException e) {
                    throw new CircularEvaluationException(_isSensorModel, e.Value != null ? e : null);
                } finally {
                    _isSensorFn = fn;
                }
                return _isSensor;
            }
            // Setting clears the binding and raises the update event for isSensor.
            set { _isSensorFn = null; _isSensor = value; _triggerUpdateEvent(_ModelAttributes?.isSensor); }
        }
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool _isSensor;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public System.Func<bool> _isSensorFn;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public Value _isSensorModel { get { return _ModelValue?.LocateElement(Brick.Name.Unsafe("isSensor")); } }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool _isSensorIsDefault { get { return _isSensorModel == null || _isSensorModel.IsDefault; } }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool _isSensorIsUndefined { get { return _isSensorFn == _undefinedFn_isSensor; } }
        
        public string ExternalReference {
            get {
                // Same lazy-evaluation pattern. The stored value starts as null.
                if (_externalReferenceFn == null) {
                    return _externalReference;
                }
                var fn = _externalReferenceFn;
                // Guards against recursive evaluation of externalReference.
                _externalReferenceFn = Object._circularEvaluationSentinel<string>;
                try {
                    _externalReference = fn();
                } catch (CircularEvaluationException e) {
                    throw new CircularEvaluationException(_externalReferenceModel, e.Value != null ? e : null);
                } finally {
                    _externalReferenceFn = fn;
                }
                return _externalReference;
            }
            // Setting clears the binding and raises the update event for externalReference.
            set { _externalReferenceFn = null; _externalReference = value; _triggerUpdateEvent(_ModelAttributes?.externalReference); }
        }
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public string _externalReference;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public System.Func<string> _externalReferenceFn;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public Value _externalReferenceModel { get { return _ModelValue?.LocateElement(Brick.Name.Unsafe("externalReference")); } }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool _externalReferenceIsDefault { get { return _externalReferenceModel == null || _externalReferenceModel.IsDefault; } }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool _externalReferenceIsUndefined { get { return _externalReferenceFn == _undefinedFn_externalReference; } }

        public partial class RenderData : Object, Geometry.IRenderData {
            #region Static Model
            
            /// <summary>
            /// Holds the RenderData type once registerModel has run. The ModelType getter below
            /// relies on it being set before reading its LoadState.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private static Type _modelType;

            /// <summary>
            /// Type shared by all instances of Physics.Geometry.RenderData.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public new static Type ModelType { 
                get {
                    // Same lazy register-then-initialize sequence as Geometry.ModelType, using
                    // RenderData's own registerModel and _initModel.
                    registerModel();
                    if (_modelType.LoadState == LoadState.Uninitialized) {
                        _initModel((EntityType)_modelType);
                    }
                    return _modelType;
                }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public override Type _ModelType { get { return ModelType; } }
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public override TypePath _ModelPath { get { return ModelPath; } }
            /// <summary>
            /// Returns null if the created instance is not a RenderData.
            /// </summary>
            public static RenderData Create() { return ModelType.CreateInstance() as RenderData; }
            #endregion

            /// <summary>
            /// Allocation-only constructor, separate from the parameterless one.
            /// </summary>
            public RenderData(Object._OnlyAllocate a) : base(a) {}
            public RenderData() {}
            /// <summary>
            /// Forwards indexer access to the base object unchanged.
            /// </summary>
            public new object this[string name] {
                get { return base[name]; }
                set { base[name] = value; }
            }
            
            /// <summary>
            /// Each value field below is paired with a function field. As in Geometry, a non-null
            /// function takes precedence over the stored value.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public Brick.Math.Vec3 _defaultColor;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public System.Func<Brick.Math.Vec3> _defaultColorFn;
            
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public Brick.Math.Vec3 _ambientColor;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public System.Func<Brick.Math.Vec3> _ambientColorFn;
            
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public Brick.Math.Vec3 _emissiveColor;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public System.Func<Brick.Math.Vec3> _emissiveColorFn;
            
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public Brick.Math.Vec3 _specularColor;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public System.Func<Brick.Math.Vec3> _specularColorFn;
            
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public Brick.Math.Vec3 _diffuseColor;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public System.Func<Brick.Math.Vec3> _diffuseColorFn;
            
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public double _opacity;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public System.Func<double> _opacityFn;
            
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public string _texture;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public System.Func<string> _textureFn;
            
            /// <summary>
            /// The name field is set directly by Geometry._default_renderMaterial, which clears
            /// _nameFn and stores "renderMaterial".
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public string _name;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public System.Func<string> _nameFn;

            public string AbsoluteTextureFilepath {
                get {
                    // Resolves Texture against the directory of the file that holds this object's
                    // model value. For example, a directory of /scenes/a and a texture of
                    // tex/wood.png gives /scenes/a/tex/wood.png. Path.Combine returns Texture
                    // unchanged when it is rooted, and reading this throws if _ModelValue or its
                    // File is null.
                    return System.IO.Path.Combine(_ModelValue.File.Directory.Filepath, Texture);
                }
            }

            public virtual void WriteYml(string folderPath, System.IO.TextWriter writer, Indentation indent)
            {
                // Nested keys are written one level deeper than the "renderMaterial:" line the
                // caller has just emitted.
                indent += 1;
                // The invariant culture keeps '.' as the decimal separator whatever the machine
                // locale. For example, a SpecularColor of (0.5, 1, 0) is written as
                // "specularColor: [0.5,1,0]".
                writer.WriteLine(string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}specularColor: [{1},{2},{3}]", indent, SpecularColor.X, SpecularColor.Y, SpecularColor.Z));
                writer.WriteLine(string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}diffuseColor: [{1},{2},{3}]", indent, DiffuseColor.X, DiffuseColor.Y, DiffuseColor.Z));
                writer.WriteLine(string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}ambientColor: [{1},{2},{3}]", indent, AmbientColor.X, AmbientColor.Y, AmbientColor.Z));
                // Only the specular, diffuse and ambient colours and the opacity are written.
                // Default colour, emissive colour, texture and name are not written here.
                writer.WriteLine(string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}opacity: {1}", indent, Opacity));
                indent -= 1;
            }
        }

        static public new Geometry _preConstructor() {
            // Allocates without normal construction and attaches the type's default model value,
            // which the _xModel lookups and AbsoluteTextureFilepath read later.
            var _this = new Geometry(Object.OnlyAllocate);
            _this._ModelValue = (EntityValue)Geometry.ModelType.DefaultValue;
            
            // After this call, material and renderMaterial still hold their undefined markers, and
            // reading either property would call the throwing function.
            _this._preInitialize();
            
            return _this;
        }
        static public new Geometry _constructor() {
            // Full construction order: allocate and set defaults, replace undefined markers with
            // real defaults, then cascade init to children and run OnInit.
            var _val = _preConstructor();
            _val._initialize();
            _val._TriggerOnInit();
            return _val;
        }
        public new void _defaultAllocator() {
            // Delegates to Node's allocator. Geometry adds nothing of its own here.
            base._defaultAllocator();
            
        }
        /// <summary>
        /// Initialize both the abstract and declared _Dynamic fields to their default unevaluated values.
        /// </summary>
        public new void _preInitialize() {
            // Base fields are reset first, then each attribute gets its default value with no
            // bound function, except material and renderMaterial, which get throwing markers that
            // _initialize looks for.
            base._preInitialize();
            _name = ("");
            _nameFn = null;
            
            _enableCollisions = true;
            _enableCollisionsFn = null;
            
            // The marker tells _initialize that no material has been supplied. A function assigned
            // in the meantime is left in place by _initialize.
            _materialFn = _undefinedFn_material;
            
            _renderMaterialFn = _undefinedFn_renderMaterial;
            
            _isSensor = false;
            _isSensorFn = null;
            
            _externalReference = null;
            _externalReferenceFn = null;
            
        }
        
        public new void _initialize() {
            // Only attributes still holding their marker receive defaults, so a material or
            // function set between _preInitialize and _initialize is kept.
            if (_materialFn == _undefinedFn_material) {
                _materialFn = null;
                // Passing null makes _default_material build a new DefaultMaterial. It runs that
                // material's _initialize but not its _TriggerOnInit, which this geometry's
                // _TriggerOnInit performs later.
                _material = Geometry._default_material(this, null);
            }
            if (_renderMaterialFn == _undefinedFn_renderMaterial) {
                _renderMaterialFn = null;
                _renderMaterial = Geometry._default_renderMaterial(this, null);
            }
            // Base initialization runs after this type's own defaults are in place.
            base._initialize();
        }
        /// <summary>
        /// Each _undefinedFn_ method throws when called. Beyond that, its delegate serves as an
        /// identity marker for the matching _xIsUndefined check.
        /// </summary>
        public static string _undefinedFn_name() { throw new System.Exception("Physics.Geometry.name is undefined"); }
        
        public static bool _undefinedFn_enableCollisions() { throw new System.Exception("Physics.Geometry.enableCollisions is undefined"); }
        
        public static Physics.Material _undefinedFn_material() { throw new System.Exception("Physics.Geometry.material is undefined"); }
        
        public static Physics.Geometry.RenderData _undefinedFn_renderMaterial() { throw new System.Exception("Physics.Geometry.renderMaterial is undefined"); }
        
        public static bool _undefinedFn_isSensor() { throw new System.Exception("Physics.Geometry.isSensor is undefined"); }
        
        public static string _undefinedFn_externalReference() { throw new System.Exception("Physics.Geometry.externalReference is undefined"); }
        
        
		/// <summary>
		/// Returns the supplied material unchanged, or, when null, a newly pre-constructed and
		/// initialized DefaultMaterial. The geometry argument is not used.
		/// </summary>
		public static Physics.Materials.DefaultMaterial _default_material(Geometry _this, Physics.Materials.DefaultMaterial _val) {
			if (_val == null) {
                _val = Physics.Materials.DefaultMaterial._preConstructor();
                _val._initialize();
            }
			return _val;
		}
		
		/// <summary>
		/// Builds new render data when none is supplied, and in every case forces its name to
		/// "renderMaterial" while dropping any bound name function, so even a passed-in object is
		/// renamed.
		/// </summary>
		public static Geometry.RenderData _default_renderMaterial(Geometry _this, Geometry.RenderData _val) {
			if (_val == null) {
                _val = Geometry.RenderData._preConstructor();
                _val._initialize();
            }
            _val._nameFn = null;
			_val._name = "renderMaterial";
			return _val;
		}

        public override void _TriggerOnInit() { 
            // The flag makes the cascade run at most once per instance, even when it is reached
            // through several parents.
            if (_initialized) {
                return;
            }
            _initialized = true;
            // Children are initialized before this node's OnInit, in the order: global transform,
            // local transform, material, render data, then dynamic children. Null children are
            // skipped.
            if (_transform != null) {
                _transform._TriggerOnInit();
            }
            if (_localTransform != null) {
                _localTransform._TriggerOnInit();
            }
            
            if (_material != null) {
                _material._TriggerOnInit();
            }  
            
            if (_renderMaterial != null) {
                _renderMaterial._TriggerOnInit();
            }  
            
            _TriggerDynamicChildrenOnInit();
            // OnInit runs last, so it can rely on every child having been initialized already.
            OnInit();
        }

        /// <summary>
        /// When false, WriteYml writes nothing at all for this geometry.
        /// </summary>
        public bool shouldBeWrittenToFile = true;

        public virtual void WriteYml(string folderPath, System.IO.TextWriter writer, Indentation indent)
        {
            if(!shouldBeWrittenToFile) {
                return;
            }
            // The YAML key is the snake-cased Name, and every other line for this geometry is
            // indented one level beneath it.
            string name = WriteYmlUtils.SnakeCaseify(Name);
            writer.WriteLine(indent+name+":");
            indent += 1;
            writer.WriteLine(indent+".type: "+this._ModelPath.Str);
            // enableCollisions
            writer.WriteLine(indent+"enableCollisions: "+WriteYmlUtils.BooleanYmlString(EnableCollisions));
            // material
            if(Material == null) {
                // A null material is written as the DefaultMaterial type path, which matches the
                // default built by _initialize. Material may be read up to three times here, and
                // with a bound function each read evaluates it again.
                writer.WriteLine(indent+"material: Physics.Materials.DefaultMaterial");
            } else if (Material.LocallyDefined) { //write name
                // A locally defined material is referenced by its Name. Otherwise the material's
                // model type path is written.
                writer.WriteLine(indent+"material: "+Material.Name);
            } else { //write path
                writer.WriteLine(indent+"material: "+Material._ModelPath.Str);
            }
            // transform
            WriteYmlUtils.WriteLocalTransform(this, writer, indent);
            
            // render material
            if(RenderMaterial != null) {
                // Writes the key line, and RenderData.WriteYml then adds its fields one level
                // deeper.
                writer.WriteLine(indent+"renderMaterial: ");
                RenderMaterial.WriteYml(folderPath, writer, indent);
            } else {
                writer.WriteLine(indent+"renderMaterial: null");
            }
            // This only adjusts the local parameter. The caller's indentation is whatever it
            // passed in.
            indent -= 1;
        }

        /// <summary>
        /// Created empty with each instance and never replaced, so CollisionGroups always returns
        /// the same list.
        /// </summary>
        private List<CollisionGroup> _collisionGroups = new List<CollisionGroup>();


        public List<CollisionGroup> CollisionGroups
        {
            // Returns the live list, so callers add or remove groups directly on it with no update
            // event.
            get { return _collisionGroups; }
        }

        /// <summary>
        /// Starts true and becomes false once this class's OnInit runs. An instance made only
        /// through _preConstructor, or one whose init has not yet been triggered, still reports
        /// itself as external.
        /// </summary>
        public bool _external = true;
        public bool IsExternal
        {
            get
            {
                return _external;
            }
        }

        public override void OnInit()
        {
            // Base OnInit runs before the flag is cleared.
            base.OnInit();

            // _TriggerOnInit reaches this point at most once per instance, so IsExternal changes
            // from true to false only once.
            _external = false;
        }
    }
}
