/*
 * Defines two material types, Steel and DefaultMaterial, as subclasses of Material, each with a
 * model type in the module registry and a default-value tree of named fields. Reading ModelType
 * registers the type once and, while it is still Uninitialized, runs _initModel. _initModel
 * records reflection handles for the staged creation methods and fills default entries for name,
 * locallyDefined, surface and bulk. An instance is built in this order: _preConstructor allocates
 * it, attaches the model default and runs _preInitialize; _initialize replaces sentinel-marked
 * parts with defaults; _TriggerOnInit cascades initialization. The two classes differ only in
 * their names, paths, bulk density and Young's modulus.
 */
namespace Brick.Physics
{
    public partial class Materials
    {
        public Materials()
        {
        }

        /// <summary>
        ///     Material describing steel
        /// </summary>
        public partial class Steel : Material, Materials.ISteel
        {
            /// <summary>
            /// Allocation-only constructor passed through to the base; _preConstructor uses it so
            /// that all field setup happens in _preInitialize and _initialize rather than here.
            /// </summary>
            public Steel(Object._OnlyAllocate a) : base(a)
            {
            }

            /// <summary>
            /// Runs only base construction and calls neither _preInitialize nor _initialize, so the
            /// material defaults below are applied only when creation goes through _constructor or
            /// Create.
            /// </summary>
            public Steel()
            {
            }

            /// <summary>
            /// Hides the base indexer with new but forwards both get and set to it unchanged, by
            /// field name.
            /// </summary>
            public new object this[string name]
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

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public override Type _ModelType
            {
                get => ModelType;
            }

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public override TypePath _ModelPath
            {
                get => ModelPath;
            }

            /// <summary>
            ///     Allocate native Steel
            /// </summary>
            public static new Materials.Steel Create()
            {
                // Creation goes through the registered type rather than a direct constructor call;
                // the as cast yields null if CreateInstance returns something that is not a Steel.
                return ModelType.CreateInstance() as Materials.Steel;
            }

            /// <summary>
            ///     Fetch model Steel
            /// </summary>
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public static new Type ModelType
            {
                get
                {
                    // Must run before _modelType is read, because _modelType stays null until
                    // registerModel assigns it; repeat calls return at once through _isRegistered.
                    registerModel();
                    // Only the Uninitialized state triggers setup; _initModel sets Loading first,
                    // so a nested read of ModelType during setup returns the half-built type
                    // instead of running _initModel again.
                    if (_modelType.LoadState == LoadState.Uninitialized)
                    {
                        _initModel((EntityType)_modelType);
                    }

                    return _modelType;
                }
            }

            /// <summary>
            /// Fills the registered entity type: its origin, the reflection handles for the
            /// creation steps, and the default-value tree. Each entry is built as a (Name, Value)
            /// pair, and the pair's name is cast to string as the key for Set.
            /// </summary>
            private static void _initModel(EntityType t)
            {
                t.lDebug("Register compiled model");
                // Set before any other work so that the Uninitialized check in ModelType no longer
                // matches while setup is in progress.
                t.LoadState = LoadState.Loading;
                t.Doc = @"";
                // Links this model to Material's type; the surface and bulk entries below also
                // take their origins from Material.ModelType.DefaultValue.
                t.Origin = (EntityType)Material.ModelType;
                // Looks up methods by name with both public and non-public flags: static for the
                // two constructors, instance for the two initializers. Renaming any of these
                // methods makes GetMethod return null for it.
                t.CompiledConstructor = typeof(Steel).GetMethod(@"_constructor", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Static);
                t.CompiledPreConstructor = typeof(Steel).GetMethod(@"_preConstructor", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Static);
                t.CompiledPreInitializer = typeof(Steel).GetMethod(@"_preInitialize", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance);
                t.CompiledInitializer = typeof(Steel).GetMethod(@"_initialize", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance);

                // The default value's factory is _constructor, so evaluating it yields a Steel
                // that has been fully staged, including _TriggerOnInit.
                t.DefaultValue.ValFn = new global::System.Func<object>(Steel._constructor);
                t.DefaultValue.Scope = t.Scope;
                t.DefaultValue.Origin = t.Origin.DefaultValue;
                // Expression tree for a parameterless static call to the same constructor method
                // found above.
                t.DefaultValue.LinqDataInitializer = global::System.Linq.Expressions.Expression.Call(t.CompiledConstructor);
                (Name? name, Value value) value2;
                // Default for name is a string value "Steel", matching the _name assigned in
                // _preInitialize.
                var value3 = _String.ModelType.CreateValue();
                value3.Val = @"Steel";
                value3.Name = global::Brick.Name.Unsafe(@"name");
                value2 = (global::Brick.Name.Unsafe(@"name"), value3);
                t.DefaultValue.Set((string)value2.Item1, value2.value);
                (Name? name, Value value) value4;
                // Default for locallyDefined is false, matching _preInitialize.
                var value5 = _Bool.ModelType.CreateValue();
                value5.Val = false;
                value5.Name = global::Brick.Name.Unsafe(@"locallyDefined");
                value4 = (global::Brick.Name.Unsafe(@"locallyDefined"), value5);
                t.DefaultValue.Set((string)value4.Item1, value4.value);
                (Name name, Value value) value7;
                // The surface entry is a SurfaceMaterial value whose origin is Material's own
                // default surface and whose compiled initializer is _default_surface. Its four
                // child reals are set on it before it is attached to the tree.
                var value8 = Material.SurfaceMaterial.ModelType.CreateValue();
                value8.Name = global::Brick.Name.Unsafe(@"surface");
                value8.Origin = ((EntityValue)Material.ModelType.DefaultValue).Get(global::Brick.Path.Unsafe(@"surface"));
                value8.LinqCompiledInitializer = new global::System.Func<Materials.Steel, Material.SurfaceMaterial, Material.SurfaceMaterial>(Steel._default_surface);
                (Name? name, Value value) value9;
                var value10 = _Real.ModelType.CreateValue();
                // The roughness of 0.2 repeats the value written in _default_surface; the model
                // tree and the instance defaults only agree if both are changed together.
                value10.Val = 0.2;
                value10.Name = global::Brick.Name.Unsafe(@"roughness");
                value9 = (global::Brick.Name.Unsafe(@"roughness"), value10);
                ((EntityValue)value8).Set((string)value9.Item1, value9.value);
                (Name? name, Value value) value11;
                var value12 = _Real.ModelType.CreateValue();
                // The viscosity of 0.000000005 (5e-9) mirrors _default_surface; this is the
                // surface viscosity, separate from the bulk viscosity below.
                value12.Val = 0.000000005;
                value12.Name = global::Brick.Name.Unsafe(@"viscosity");
                value11 = (global::Brick.Name.Unsafe(@"viscosity"), value12);
                ((EntityValue)value8).Set((string)value11.Item1, value11.value);
                (Name? name, Value value) value13;
                var value14 = _Real.ModelType.CreateValue();
                // Adhesive force and adhesive overlap both default to zero, as in
                // _default_surface.
                value14.Val = 0;
                value14.Name = global::Brick.Name.Unsafe(@"adhesiveForce");
                value13 = (global::Brick.Name.Unsafe(@"adhesiveForce"), value14);
                ((EntityValue)value8).Set((string)value13.Item1, value13.value);
                (Name? name, Value value) value15;
                var value16 = _Real.ModelType.CreateValue();
                value16.Val = 0;
                value16.Name = global::Brick.Name.Unsafe(@"adhesiveOverlap");
                value15 = (global::Brick.Name.Unsafe(@"adhesiveOverlap"), value16);
                ((EntityValue)value8).Set((string)value15.Item1, value15.value);
                value7 = (global::Brick.Name.Unsafe(@"surface"), value8);
                // Attached only after all four children are set on value8.
                t.DefaultValue.Set((string)value7.name, value7.value);
                (Name name, Value value) value18;
                // The bulk entry follows the same pattern as surface: its origin is Material's
                // default bulk and its initializer is _default_bulk.
                var value19 = Material.BulkMaterial.ModelType.CreateValue();
                value19.Name = global::Brick.Name.Unsafe(@"bulk");
                value19.Origin = ((EntityValue)Material.ModelType.DefaultValue).Get(global::Brick.Path.Unsafe(@"bulk"));
                value19.LinqCompiledInitializer = new global::System.Func<Materials.Steel, Material.BulkMaterial, Material.BulkMaterial>(Steel._default_bulk);
                (Name? name, Value value) value20;
                var value21 = _Real.ModelType.CreateValue();
                // A density of 7700 mirrors _default_bulk.
                value21.Val = 7700;
                value21.Name = global::Brick.Name.Unsafe(@"density");
                value20 = (global::Brick.Name.Unsafe(@"density"), value21);
                ((EntityValue)value19).Set((string)value20.Item1, value20.value);
                (Name? name, Value value) value22;
                var value23 = _Real.ModelType.CreateValue();
                value23.Val = 0.5;
                value23.Name = global::Brick.Name.Unsafe(@"viscosity");
                value22 = (global::Brick.Name.Unsafe(@"viscosity"), value23);
                ((EntityValue)value19).Set((string)value22.Item1, value22.value);
                (Name? name, Value value) value24;
                var value25 = _Real.ModelType.CreateValue();
                // The literal 200000000000 (2e11) is larger than int.MaxValue, so C# types it as
                // long; it mirrors _youngsModulus in _default_bulk.
                value25.Val = 200000000000;
                value25.Name = global::Brick.Name.Unsafe(@"youngsModulus");
                value24 = (global::Brick.Name.Unsafe(@"youngsModulus"), value25);
                ((EntityValue)value19).Set((string)value24.Item1, value24.value);
                value18 = (global::Brick.Name.Unsafe(@"bulk"), value19);
                t.DefaultValue.Set((string)value18.name, value18.value);

                // Marks setup as complete; ModelType will not call _initModel again for this type.
                t.LoadState = LoadState.Loaded;
            }

            /// <summary>
            ///     Allocates Steel but does minimal amount of initialization in order to provide a
            ///     representation of a Symbol. The resulting instance must be manually initialized
            ///     at a later stage using a call to _initialize
            /// </summary>
            public static Materials.Steel _preConstructor()
            {
                // Allocation only: no field defaults exist yet at this point.
                var res = new Materials.Steel(global::Brick.Object.OnlyAllocate);
                // Reading ModelType here also ensures the type is registered and loaded before the
                // instance is linked to its default-value tree.
                res._ModelValue = (EntityValue)ModelType.DefaultValue;
                // Sets names and marks surface and bulk with sentinel functions; the object stays
                // incomplete until _initialize replaces those sentinels.
                res._preInitialize();
                return res;
            }

            /// <summary>
            ///     Create a new Steel
            /// </summary>
            public static Materials.Steel _constructor()
            {
                // The order matters: _initialize tests the sentinels that _preConstructor's
                // _preInitialize placed, and _TriggerOnInit needs surface and bulk to exist
                // already.
                var res = _preConstructor();
                res._initialize();
                res._TriggerOnInit();
                return res;
            }

            /// <summary>
            /// Only forwards to the base allocator; new hides the base member without adding any
            /// behavior.
            /// </summary>
            public new void _defaultAllocator()
            {
                base._defaultAllocator();
            }

            /// <summary>
            /// Base pre-initialization runs first, then Steel's own fixed values. Each value's
            /// function slot is cleared so the stored value is the one used.
            /// </summary>
            public new void _preInitialize()
            {
                base._preInitialize();
                _name = @"Steel";
                _nameFn = null;
                _locallyDefined = false;
                _locallyDefinedFn = null;
                // Material's undefined sentinels record that surface and bulk have not been
                // supplied yet; _initialize compares against these by reference.
                _surfaceFn = Material._undefinedFn_surface;
                _bulkFn = Material._undefinedFn_bulk;
            }

            public new void _initialize()
            {
                // The default is built only if the slot still holds the sentinel. For example, if
                // a caller sets _surfaceFn to its own function between _preConstructor and
                // _initialize, that function is kept and _surface is left unset.
                if (_surfaceFn == _undefinedFn_surface)
                {
                    _surfaceFn = null;
                    // Passes null as _val, so the object that comes back is whatever
                    // Material._default_surface returns, with Steel's values then written onto it.
                    _surface = Steel._default_surface(this, null);
                }

                if (_bulkFn == _undefinedFn_bulk)
                {
                    _bulkFn = null;
                    _bulk = Steel._default_bulk(this, null);
                }

                // The base runs last, after Steel has filled its own surface and bulk slots.
                base._initialize();
            }

            /// <summary>
            /// Hides Material's version with new: the base defaults are applied first, then Steel
            /// overwrites the four surface fields. Both the model tree and _initialize call this
            /// method.
            /// </summary>
            public new static Material.SurfaceMaterial _default_surface(Materials.Steel _this, Material.SurfaceMaterial _val)
            {
                _val = Material._default_surface(_this, _val);
                {
                    // Each function slot is cleared next to its value so the fixed number is used
                    // rather than a function.
                    _val._roughnessFn = null;
                    _val._roughness = 0.2;
                    _val._viscosityFn = null;
                    _val._viscosity = 0.000000005;
                    _val._adhesiveForceFn = null;
                    _val._adhesiveForce = 0;
                    _val._adhesiveOverlapFn = null;
                    _val._adhesiveOverlap = 0;
                }

                return _val;
            }

            /// <summary>
            /// Same pattern as _default_surface, for density, viscosity and Young's modulus; the
            /// values must stay in step with the bulk entries in _initModel.
            /// </summary>
            public new static Material.BulkMaterial _default_bulk(Materials.Steel _this, Material.BulkMaterial _val)
            {
                _val = Material._default_bulk(_this, _val);
                {
                    _val._densityFn = null;
                    _val._density = 7700;
                    _val._viscosityFn = null;
                    _val._viscosity = 0.5;
                    _val._youngsModulusFn = null;
                    _val._youngsModulus = 200000000000;
                }

                return _val;
            }

            /// <summary>
            /// Runs at most once per instance. The flag is set before the cascade, so any path that
            /// leads back to this object returns early. Surface and bulk are initialized first,
            /// then dynamic children, then OnInit, so OnInit sees initialized parts.
            /// </summary>
            public override void _TriggerOnInit()
            {
                if (_initialized)
                    return;
                _initialized = true;
                // _surface can be null, for example when _initialize kept a supplied function
                // instead of building the default; the same holds for _bulk.
                if (_surface != null)
                {
                    _surface._TriggerOnInit();
                }

                if (_bulk != null)
                {
                    _bulk._TriggerOnInit();
                }

                base._TriggerDynamicChildrenOnInit();
                OnInit();
            }

            /// <summary>
            /// The path that registerModel registers the type under and that _ModelPath reports.
            /// </summary>
            public static TypePath ModelPath = new TypePath(global::Brick.Path.Unsafe(@"Physics.Materials.Steel"));
            /// <summary>
            /// Shared static attributes instance for the type; Steel's ModelAttributes adds nothing
            /// to Material's.
            /// </summary>
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public static Steel.ModelAttributes _ModelAttributes = new Steel.ModelAttributes();

            /// <summary>
            ///     Attributes for Steel
            /// </summary>
            public new class ModelAttributes : Material.ModelAttributes
            {
                public ModelAttributes()
                {
                }
            }

            private static bool _isRegistered = false;
            /// <summary>
            /// Sets the flag before registering, so a nested call returns early. _initModel is
            /// passed in as the setup callback, and isDefault is false.
            /// </summary>
            internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("Materials", "Steel", typeof(Steel), ModelPath, _initModel, isDefault: false); }
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            private static global::Brick.Type? _modelType;
        }

        /// <summary>
        ///     Material describing default material
        /// </summary>
        public partial class DefaultMaterial : Material, Materials.IDefaultMaterial
        {
            /// <summary>
            /// Allocation-only constructor used by _preConstructor, as in Steel.
            /// </summary>
            public DefaultMaterial(Object._OnlyAllocate a) : base(a)
            {
            }

            /// <summary>
            /// Does not apply the material defaults; use _constructor or Create for that.
            /// </summary>
            public DefaultMaterial()
            {
            }

            /// <summary>
            /// Forwards get and set to the base indexer by name.
            /// </summary>
            public new object this[string name]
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

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public override Type _ModelType
            {
                // Reading this on an instance can trigger registration and model setup through
                // ModelType.
                get => ModelType;
            }

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public override TypePath _ModelPath
            {
                get => ModelPath;
            }

            /// <summary>
            ///     Allocate native DefaultMaterial
            /// </summary>
            public static new Materials.DefaultMaterial Create()
            {
                // Null if the registered type's instance is not a DefaultMaterial.
                return ModelType.CreateInstance() as Materials.DefaultMaterial;
            }

            /// <summary>
            ///     Fetch model DefaultMaterial
            /// </summary>
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public static new Type ModelType
            {
                get
                {
                    // Assigns _modelType on its first call; it has to run before the load-state
                    // check reads that field.
                    registerModel();
                    // Skips setup when the state is Loading or Loaded, so a nested read during
                    // _initModel does not run setup again.
                    if (_modelType.LoadState == LoadState.Uninitialized)
                    {
                        _initModel((EntityType)_modelType);
                    }

                    return _modelType;
                }
            }

            /// <summary>
            /// Same structure as Steel's _initModel, except that the locallyDefined entry is added
            /// before name, the name is "DefaultMaterial", and the bulk density and Young's modulus
            /// differ.
            /// </summary>
            private static void _initModel(EntityType t)
            {
                t.lDebug("Register compiled model");
                // Moves the state off Uninitialized before any other work.
                t.LoadState = LoadState.Loading;
                t.Doc = @"";
                t.Origin = (EntityType)Material.ModelType;
                t.CompiledConstructor = typeof(DefaultMaterial).GetMethod(@"_constructor", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Static);
                t.CompiledPreConstructor = typeof(DefaultMaterial).GetMethod(@"_preConstructor", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Static);
                t.CompiledPreInitializer = typeof(DefaultMaterial).GetMethod(@"_preInitialize", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance);
                t.CompiledInitializer = typeof(DefaultMaterial).GetMethod(@"_initialize", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance);

                // Evaluating the default value builds a fully staged DefaultMaterial through
                // _constructor.
                t.DefaultValue.ValFn = new global::System.Func<object>(DefaultMaterial._constructor);
                t.DefaultValue.Scope = t.Scope;
                t.DefaultValue.Origin = t.Origin.DefaultValue;
                t.DefaultValue.LinqDataInitializer = global::System.Linq.Expressions.Expression.Call(t.CompiledConstructor);
                (Name? name, Value value) value2;
                var value3 = _Bool.ModelType.CreateValue();
                value3.Val = false;
                value3.Name = global::Brick.Name.Unsafe(@"locallyDefined");
                value2 = (global::Brick.Name.Unsafe(@"locallyDefined"), value3);
                t.DefaultValue.Set((string)value2.Item1, value2.value);
                (Name? name, Value value) value4;
                var value5 = _String.ModelType.CreateValue();
                // Matches the _name written in _preInitialize.
                value5.Val = @"DefaultMaterial";
                value5.Name = global::Brick.Name.Unsafe(@"name");
                value4 = (global::Brick.Name.Unsafe(@"name"), value5);
                t.DefaultValue.Set((string)value4.Item1, value4.value);
                (Name name, Value value) value7;
                // The surface defaults are identical to Steel's: roughness 0.2, viscosity 5e-9, no
                // adhesion.
                var value8 = Material.SurfaceMaterial.ModelType.CreateValue();
                value8.Name = global::Brick.Name.Unsafe(@"surface");
                value8.Origin = ((EntityValue)Material.ModelType.DefaultValue).Get(global::Brick.Path.Unsafe(@"surface"));
                value8.LinqCompiledInitializer = new global::System.Func<Materials.DefaultMaterial, Material.SurfaceMaterial, Material.SurfaceMaterial>(DefaultMaterial._default_surface);
                (Name? name, Value value) value9;
                var value10 = _Real.ModelType.CreateValue();
                value10.Val = 0.2;
                value10.Name = global::Brick.Name.Unsafe(@"roughness");
                value9 = (global::Brick.Name.Unsafe(@"roughness"), value10);
                ((EntityValue)value8).Set((string)value9.Item1, value9.value);
                (Name? name, Value value) value11;
                var value12 = _Real.ModelType.CreateValue();
                value12.Val = 0.000000005;
                value12.Name = global::Brick.Name.Unsafe(@"viscosity");
                value11 = (global::Brick.Name.Unsafe(@"viscosity"), value12);
                ((EntityValue)value8).Set((string)value11.Item1, value11.value);
                (Name? name, Value value) value13;
                var value14 = _Real.ModelType.CreateValue();
                value14.Val = 0;
                value14.Name = global::Brick.Name.Unsafe(@"adhesiveForce");
                value13 = (global::Brick.Name.Unsafe(@"adhesiveForce"), value14);
                ((EntityValue)value8).Set((string)value13.Item1, value13.value);
                (Name? name, Value value) value15;
                var value16 = _Real.ModelType.CreateValue();
                value16.Val = 0;
                value16.Name = global::Brick.Name.Unsafe(@"adhesiveOverlap");
                value15 = (global::Brick.Name.Unsafe(@"adhesiveOverlap"), value16);
                ((EntityValue)value8).Set((string)value15.Item1, value15.value);
                value7 = (global::Brick.Name.Unsafe(@"surface"), value8);
                t.DefaultValue.Set((string)value7.name, value7.value);
                (Name name, Value value) value18;
                var value19 = Material.BulkMaterial.ModelType.CreateValue();
                value19.Name = global::Brick.Name.Unsafe(@"bulk");
                value19.Origin = ((EntityValue)Material.ModelType.DefaultValue).Get(global::Brick.Path.Unsafe(@"bulk"));
                value19.LinqCompiledInitializer = new global::System.Func<Materials.DefaultMaterial, Material.BulkMaterial, Material.BulkMaterial>(DefaultMaterial._default_bulk);
                (Name? name, Value value) value20;
                var value21 = _Real.ModelType.CreateValue();
                // A density of 1000, against Steel's 7700; it must match _default_bulk.
                value21.Val = 1000;
                value21.Name = global::Brick.Name.Unsafe(@"density");
                value20 = (global::Brick.Name.Unsafe(@"density"), value21);
                ((EntityValue)value19).Set((string)value20.Item1, value20.value);
                (Name? name, Value value) value22;
                var value23 = _Real.ModelType.CreateValue();
                value23.Val = 0.5;
                value23.Name = global::Brick.Name.Unsafe(@"viscosity");
                value22 = (global::Brick.Name.Unsafe(@"viscosity"), value23);
                ((EntityValue)value19).Set((string)value22.Item1, value22.value);
                (Name? name, Value value) value24;
                var value25 = _Real.ModelType.CreateValue();
                // 1000000000 (1e9) fits in int, unlike Steel's 2e11 literal; it must match
                // _default_bulk.
                value25.Val = 1000000000;
                value25.Name = global::Brick.Name.Unsafe(@"youngsModulus");
                value24 = (global::Brick.Name.Unsafe(@"youngsModulus"), value25);
                ((EntityValue)value19).Set((string)value24.Item1, value24.value);
                value18 = (global::Brick.Name.Unsafe(@"bulk"), value19);
                t.DefaultValue.Set((string)value18.name, value18.value);

                // Later reads of ModelType skip setup from here on.
                t.LoadState = LoadState.Loaded;
            }

            /// <summary>
            ///     Allocates DefaultMaterial but does minimal amount of initialization in order to provide a
            ///     representation of a Symbol. The resulting instance must be manually initialized
            ///     at a later stage using a call to _initialize
            /// </summary>
            public static Materials.DefaultMaterial _preConstructor()
            {
                var res = new Materials.DefaultMaterial(global::Brick.Object.OnlyAllocate);
                // Links the instance to the model default tree before _preInitialize runs.
                res._ModelValue = (EntityValue)ModelType.DefaultValue;
                res._preInitialize();
                return res;
            }

            /// <summary>
            ///     Create a new DefaultMaterial
            /// </summary>
            public static Materials.DefaultMaterial _constructor()
            {
                // The same staging order as Steel: allocate and pre-initialize, then replace the
                // sentinels, then cascade OnInit.
                var res = _preConstructor();
                res._initialize();
                res._TriggerOnInit();
                return res;
            }

            public new void _defaultAllocator()
            {
                base._defaultAllocator();
            }

            /// <summary>
            /// Base first, then this type's name and locallyDefined with their function slots
            /// cleared; surface and bulk are left as undefined sentinels.
            /// </summary>
            public new void _preInitialize()
            {
                base._preInitialize();
                _locallyDefined = false;
                _locallyDefinedFn = null;
                _name = @"DefaultMaterial";
                _nameFn = null;
                _surfaceFn = Material._undefinedFn_surface;
                _bulkFn = Material._undefinedFn_bulk;
            }

            public new void _initialize()
            {
                // A default part is built only while the slot still holds the sentinel; a function
                // assigned before this call is kept.
                if (_surfaceFn == _undefinedFn_surface)
                {
                    _surfaceFn = null;
                    _surface = Materials.DefaultMaterial._default_surface(this, null);
                }

                if (_bulkFn == _undefinedFn_bulk)
                {
                    _bulkFn = null;
                    _bulk = Materials.DefaultMaterial._default_bulk(this, null);
                }

                // Base initialization runs after both parts are settled.
                base._initialize();
            }

            /// <summary>
            /// Applies Material's surface defaults, then the same four fixed values that Steel
            /// uses.
            /// </summary>
            public new static Material.SurfaceMaterial _default_surface(Materials.DefaultMaterial _this, Material.SurfaceMaterial _val)
            {
                _val = Material._default_surface(_this, _val);
                {
                    _val._roughnessFn = null;
                    _val._roughness = 0.2;
                    _val._viscosityFn = null;
                    _val._viscosity = 0.000000005;
                    _val._adhesiveForceFn = null;
                    _val._adhesiveForce = 0;
                    _val._adhesiveOverlapFn = null;
                    _val._adhesiveOverlap = 0;
                }

                return _val;
            }

            /// <summary>
            /// Applies Material's bulk defaults, then density 1000, viscosity 0.5 and Young's
            /// modulus 1e9.
            /// </summary>
            public new static Material.BulkMaterial _default_bulk(Materials.DefaultMaterial _this, Material.BulkMaterial _val)
            {
                _val = Material._default_bulk(_this, _val);
                {
                    _val._densityFn = null;
                    _val._density = 1000;
                    _val._viscosityFn = null;
                    _val._viscosity = 0.5;
                    _val._youngsModulusFn = null;
                    _val._youngsModulus = 1000000000;
                }

                return _val;
            }

            /// <summary>
            /// Guarded by _initialized so repeat calls do nothing; the parts are initialized before
            /// OnInit runs.
            /// </summary>
            public override void _TriggerOnInit()
            {
                if (_initialized)
                    return;
                _initialized = true;
                if (_surface != null)
                {
                    _surface._TriggerOnInit();
                }

                if (_bulk != null)
                {
                    _bulk._TriggerOnInit();
                }

                base._TriggerDynamicChildrenOnInit();
                OnInit();
            }

            /// <summary>
            /// The registration path; it is also what _ModelPath returns.
            /// </summary>
            public static TypePath ModelPath = new TypePath(global::Brick.Path.Unsafe(@"Physics.Materials.DefaultMaterial"));
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public static DefaultMaterial.ModelAttributes _ModelAttributes = new DefaultMaterial.ModelAttributes();

            /// <summary>
            ///     Attributes for DefaultMaterial
            /// </summary>
            public new class ModelAttributes : Material.ModelAttributes
            {
                public ModelAttributes()
                {
                }
            }

            private static bool _isRegistered = false;
            /// <summary>
            /// Idempotent once the flag is set; this registers under the name "DefaultMaterial"
            /// with _initModel as the setup callback.
            /// </summary>
            internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("Materials", "DefaultMaterial", typeof(DefaultMaterial), ModelPath, _initModel, isDefault: false); }
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            private static global::Brick.Type? _modelType;
        }
        /// <summary>
        /// Marker interface with no members of its own beyond IMaterial; Steel implements it.
        /// </summary>
        public interface ISteel : IMaterial {}
        /// <summary>
        /// Marker interface implemented by DefaultMaterial.
        /// </summary>
        public interface IDefaultMaterial : IMaterial {}
    }
}
