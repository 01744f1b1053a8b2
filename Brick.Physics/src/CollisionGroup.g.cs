using System.Collections.Generic;
using System.Diagnostics;
using System.Linq.Expressions;
using Brick.Scene;
using Path = Brick.Path;

namespace Brick.Physics
{
    public partial class CollisionGroup: Object, Brick.Physics.ICollisionGroup
    {

        #region _ModelType

        /// <summary>
        /// A pair of collision groups; both members are required attributes with no default.
        /// </summary>
        public interface ICollisionGroupPair: IObject
        {
            
            CollisionGroup Group1 { get; set; }

            CollisionGroup Group2 { get; set; }

        }

        public partial class CollisionGroupPair: Object, Brick.Physics.CollisionGroup.ICollisionGroupPair
        {
            /// <summary>
            /// Brick TypePath constant
            /// </summary>
            public static TypePath ModelPath = new TypePath(Path.Unsafe("Physics.CollisionGroup.CollisionGroupPair"), null
            );


            [System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static ModelAttributes _ModelAttributes = new ModelAttributes();
            [System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private static Type _modelType;

            [System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public override Type _ModelType { get { return ModelType; }} 

            [System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public override TypePath _ModelPath { get { return ModelPath; }} 

            private static bool _isRegistered = false;
            internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("CollisionGroup", "CollisionGroupPair", typeof(CollisionGroupPair), ModelPath, _initModel, isDefault: false); }

            public class ModelAttributes
            {
                /// <summary>
                /// <para>(Physics.CollisionGroup.CollisionGroupPair.group1)</para>
                /// <para>[Physics.CollisionGroup] group1 is Typed Attribute in this class </para>
                /// </summary>
                public Attribute group1;

                /// <summary>
                /// <para>(Physics.CollisionGroup.CollisionGroupPair.group2)</para>
                /// <para>[Physics.CollisionGroup] group2 is Typed Attribute in this class </para>
                /// </summary>
                public Attribute group2;
            }

            /// <summary>
            /// Constructor used internally. Attributes are not initialized here but in <see cref="_preInitialize"/>.
            /// </summary>
            public CollisionGroupPair(Object._OnlyAllocate a): base(a)
            {
            }

            public CollisionGroupPair()
            {
            }

            /// <summary>
            /// returns a managed C# value.
            /// </summary>
            public object this[string name]
            {
                get {return base[name];}
                set {base[name] = value;}
            }

            public static CollisionGroupPair Create()
            {
                return ModelType.CreateInstance() as CollisionGroupPair;
            }
            
            
            [System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public new static Type ModelType
            {
                get
                {
                    // Registration runs before the load-state check, so _modelType is set before
                    // it is read; the model is built lazily on first access.
                    registerModel();
                    if (_modelType.LoadState == LoadState.Uninitialized)
                        _initModel((EntityType)_modelType);
                    return _modelType;
                }
            }

#pragma warning disable 618
            private static void _initModel(EntityType t)
            {
                t.lDebug("Register compiled model");

                // BeginLoad is set before the attributes are built, so a nested ModelType read
                // during setup sees a state other than None and does not start _initModel again.
                t.LoadState = LoadState.Loading;
                t.Doc = "";

                t.CompiledConstructor =
                    typeof(Brick.Physics.CollisionGroup.CollisionGroupPair).GetMethod("_constructor",
                        System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public |
                        System.Reflection.BindingFlags.Static);
                t.CompiledPreConstructor =
                    typeof(Brick.Physics.CollisionGroup.CollisionGroupPair).GetMethod("_preConstructor",
                        System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public |
                        System.Reflection.BindingFlags.Static);
                t.CompiledPreInitializer = typeof(CollisionGroupPair).GetMethod("_preInitialize",
                    System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public |
                    System.Reflection.BindingFlags.Instance);
                t.CompiledInitializer = typeof(CollisionGroupPair).GetMethod("_initialize",
                    System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public |
                    System.Reflection.BindingFlags.Instance);

                t.DefaultValue.ValFn = CollisionGroupPair._constructor;
                t.DefaultValue.Scope = t.Scope;
                t.DefaultValue.LinqDataInitializer = Expression.Call(t.CompiledConstructor);

                // Construct Attributes
                        
                Brick.Attribute group1 = new Brick.Attribute()
                {
                    Name = Brick.Name.Unsafe("group1"),
                    Type = Brick.Physics.CollisionGroup.ModelType
                };
                _ModelAttributes.group1 = (Brick.Attribute) group1;
                t.AddAttribute(group1);      
                        
                Brick.Attribute group2 = new Brick.Attribute()
                {
                    Name = Brick.Name.Unsafe("group2"),
                    Type = Brick.Physics.CollisionGroup.ModelType
                };
                _ModelAttributes.group2 = (Brick.Attribute) group2;
                t.AddAttribute(group2);      
                // FullLoad is set only after both attributes are added, marking the model as
                // complete.
                t.LoadState = LoadState.Loaded;
            }
#pragma warning restore 618

            /// <summary>
            /// <para>(Group1)</para>
            /// <para>ref Physics.CollisionGroup.CollisionGroupPair.group1</para>
            /// <para>Brick Attribute name: group1</para>
            /// </summary>
            public CollisionGroup Group1
            {
                get
                {
                    // A null function means a plain stored value; otherwise the function is
                    // evaluated on every read and its result cached in _group1.
                    if (_group1Fn == null)
                        return _group1;
                    var fn = _group1Fn;
                    // While fn runs, the sentinel stands in, so a read of Group1 from inside its
                    // own evaluation hits the sentinel instead of recursing forever.
                    _group1Fn = _circularEvaluationSentinel<CollisionGroup>;
                    try
                    {
                        _group1 = fn();
                    }
                    catch (CircularEvaluationException e)
                    {
                        // Rethrown against this attribute's model value; the inner exception is
                        // attached only when it carries a value.
                        throw new CircularEvaluationException(_group1Model, e.Value is null ? null : e);
                    }
                    finally
                    {
                        // The function is restored even after a failure, so a later read evaluates
                        // it again.
                        _group1Fn = fn;
                    }
                    return _group1;
                }
                set
                {
                    // Assigning clears the function, so the stored value wins over any computed or
                    // undefined state from then on.
                    _group1Fn = null;
                    _group1 = value;
                    _triggerUpdateEvent(_ModelAttributes?.group1);
                }
            }

            [System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public Brick.Value _group1Model
            {
                get => _ModelValue?.LocateElement("group1");
            }
            [System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool _group1IsDefault
            {
                get => _group1Model is null || _group1Model.IsDefault;
            }
            
            [System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool _group1IsUndefined
            {
                // True until Group1 is assigned; reading Group1 in that state throws from
                // _undefinedFn_group1.
                get => _group1Fn == _undefinedFn_group1;
            }

            [System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public CollisionGroup _group1;
            
            [System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public System.Func<CollisionGroup> _group1Fn;
            
            /// <summary>
            /// <para>(Group2)</para>
            /// <para>ref Physics.CollisionGroup.CollisionGroupPair.group2</para>
            /// <para>Brick Attribute name: group2</para>
            /// </summary>
            public CollisionGroup Group2
            {
                get
                {
                    if (_group2Fn == null)
                        return _group2;
                    var fn = _group2Fn;
                    // Same guard as Group1: the sentinel blocks self-recursive evaluation of
                    // Group2.
                    _group2Fn = _circularEvaluationSentinel<CollisionGroup>;
                    try
                    {
                        _group2 = fn();
                    }
                    catch (CircularEvaluationException e)
                    {
                        throw new CircularEvaluationException(_group2Model, e.Value is null ? null : e);
                    }
                    finally
                    {
                        // Restored in finally so the computed function survives a failed
                        // evaluation.
                        _group2Fn = fn;
                    }
                    return _group2;
                }
                set
                {
                    // Clearing the function makes the assigned value final and ends the undefined
                    // state.
                    _group2Fn = null;
                    _group2 = value;
                    _triggerUpdateEvent(_ModelAttributes?.group2);
                }
            }

            [System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public Brick.Value _group2Model
            {
                get => _ModelValue?.LocateElement("group2");
            }
            [System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool _group2IsDefault
            {
                get => _group2Model is null || _group2Model.IsDefault;
            }
            
            [System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool _group2IsUndefined
            {
                // True until Group2 is assigned; reading Group2 in that state throws.
                get => _group2Fn == _undefinedFn_group2;
            }

            [System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public CollisionGroup _group2;
            
            [System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public System.Func<CollisionGroup> _group2Fn;

            public static CollisionGroup.CollisionGroupPair _preConstructor()
            {
                // Allocates without running attributes and binds the instance to the type's
                // default model value.
                var o = new CollisionGroupPair(Object.OnlyAllocate)
                {
                    _ModelValue = (EntityValue)ModelType.DefaultValue
                };
                o._preInitialize();
                return o;
            }
            public static CollisionGroup.CollisionGroupPair _constructor ()
            {
                // Order matters: pre-initialize sets the undefined markers, then initialize, then
                // OnInit.
                var o = _preConstructor();
                o._initialize();
                o._TriggerOnInit();
                return o;
            }
            
            public new void _defaultAllocator()
            {
                base._defaultAllocator();
            }
            
            public void _preInitialize()
            {
                base._preInitialize();
                // Both groups start undefined, so reading either before assignment throws instead
                // of returning null.
                _group1Fn = _undefinedFn_group1;
                _group2Fn = _undefinedFn_group2;
            }
            
            public void _initialize()
            {
                base._initialize();
            }

            public static CollisionGroup _undefinedFn_group1()
            {
                throw new System.Exception("Physics.CollisionGroup.CollisionGroupPair.group1 is undefined");
            }
            public static CollisionGroup _undefinedFn_group2()
            {
                throw new System.Exception("Physics.CollisionGroup.CollisionGroupPair.group2 is undefined");
            }

            // Invokes OnInit for all children objects, then for this object.
            public override void _TriggerOnInit()
            {
                // This guard makes OnInit run at most once, even when the same object is reached
                // through several parents.
                if (_initialized)
                    return;
                _initialized = true;
                // Child groups are initialized before this pair, so their names and geometry tags
                // are set by the time OnInit runs here; an unassigned group is skipped.
                if (_group1 != null) _group1._TriggerOnInit();
                if (_group2 != null) _group2._TriggerOnInit();
                base._TriggerDynamicChildrenOnInit();
                OnInit();
            }
        }
        #endregion


        #region _ModelType

        [System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static Type _modelType;

        [System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public override Type _ModelType { get { return ModelType; }} 

        [System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public override TypePath _ModelPath { get { return ModelPath; }} 

        private static bool _isRegistered = false;
        internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("CollisionGroup", "CollisionGroup", typeof(CollisionGroup), ModelPath, _initModel); }

        public class ModelAttributes
        {
            /// <summary>
            /// <para>(Physics.CollisionGroup.name)</para>
            /// <para>[String] name is Typed Attribute in this class </para>
            /// </summary>
            public Attribute name;

            /// <summary>
            /// <para>(Physics.CollisionGroup.members)</para>
            /// <para>[List[Scene.Node]] members is Typed Attribute in this class </para>
            /// </summary>
            public Attribute members;
        }

        /// <summary>
        /// Constructor used internally. Attributes are not initialized here but in <see cref="_preInitialize"/>.
        /// </summary>
        public CollisionGroup(Object._OnlyAllocate a): base(a)
        {
        }

        public CollisionGroup()
        {
        }

        
        public static TypePath ModelPath = new TypePath(Path.Unsafe("Physics.CollisionGroup"), null
        );

        /// <summary>
        /// returns a managed C# value.
        /// </summary>
        public object this[string name]
        {
            get {return base[name];}
            set {base[name] = value;}
        }

        public static CollisionGroup Create()
        {
            return ModelType.CreateInstance() as CollisionGroup;
        }
        
        [System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public new static Type ModelType
        {
            get
            {
                // Registration must come first so _modelType is not null when its load state is
                // checked.
                registerModel();
                if (_modelType.LoadState == LoadState.Uninitialized)
                    _initModel((EntityType)_modelType);
                return _modelType;
            }
        }

#pragma warning disable 618
        [System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static CollisionGroup.ModelAttributes _ModelAttributes = new CollisionGroup.ModelAttributes();
        
        private static void _initModel(EntityType t)
        {
            t.lDebug("Register compiled model");

            // BeginLoad before building attributes keeps a reentrant ModelType read from calling
            // _initModel a second time.
            t.LoadState = LoadState.Loading;
            t.Doc = "";

            t.CompiledConstructor =
                typeof(Brick.Physics.CollisionGroup).GetMethod("_constructor",
                    System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public |
                    System.Reflection.BindingFlags.Static);
            t.CompiledPreConstructor =
                typeof(Brick.Physics.CollisionGroup).GetMethod("_preConstructor",
                    System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public |
                    System.Reflection.BindingFlags.Static);
            t.CompiledPreInitializer = typeof(CollisionGroup).GetMethod("_preInitialize",
                System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public |
                System.Reflection.BindingFlags.Instance);
            t.CompiledInitializer = typeof(CollisionGroup).GetMethod("_initialize",
                System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public |
                System.Reflection.BindingFlags.Instance);

            t.DefaultValue.ValFn = CollisionGroup._constructor;
            t.DefaultValue.Scope = t.Scope;
            t.DefaultValue.LinqDataInitializer = Expression.Call(t.CompiledConstructor);

            // Construct Attributes
                    
            Brick.Attribute name = new Brick.Attribute()
            {
                Name = Brick.Name.Unsafe("name"),
                Type = _String.ModelType,
                Value = new Null(_String.ModelType)
                {
                    Name = Brick.Name.Unsafe("name")
                }
            };
            _ModelAttributes.name = (Brick.Attribute) name;
            t.AddAttribute(name);      
                    
            Brick.Attribute members = new Brick.Attribute()
            {
                Name = Brick.Name.Unsafe("members"),
                Type = _List.ModelType.GetGenericInstance(new Type[] {
                    Brick.Scene.Node.ModelType
                })
            };
            _ModelAttributes.members = (Brick.Attribute) members;
            // Members has a default empty list value in the model, unlike the pair's groups, which
            // have none.
            members.Value = _List.ModelType.GetGenericInstance(new Type[] {
                Brick.Scene.Node.ModelType
            }).CreateValue();
            members.Value.Name = Brick.Name.Unsafe("members");
            t.AddAttribute(members);      
            // FullLoad only after both attributes are registered.
            t.LoadState = LoadState.Loaded;
        }
#pragma warning restore 618

        /// <summary>
        /// <para>(Name)</para>
        /// <para>String Physics.CollisionGroup.name</para>
        /// <para>Brick Attribute name: name</para>
        /// </summary>
        public string Name
        {
            get
            {
                if (_nameFn == null)
                    return _name;
                var fn = _nameFn;
                // The sentinel guards against Name depending on itself during evaluation.
                _nameFn = _circularEvaluationSentinel<string>;
                try
                {
                    _name = fn();
                }
                catch (CircularEvaluationException e)
                {
                    throw new CircularEvaluationException(_nameModel, e.Value is null ? null : e);
                }
                finally
                {
                    // Restored in finally so the function is kept after a failure.
                    _nameFn = fn;
                }
                return _name;
            }
            set
            {
                // Assignment drops any computed function, so OnInit's fallback name stays fixed.
                _nameFn = null;
                _name = value;
                _triggerUpdateEvent(_ModelAttributes?.name);
            }
        }

        [System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public Brick.Value _nameModel
        {
            get => _ModelValue?.LocateElement("name");
        }
        [System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool _nameIsDefault
        {
            get => _nameModel is null || _nameModel.IsDefault;
        }
        
        [System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool _nameIsUndefined
        {
            get => _nameFn == _undefinedFn_name;
        }

        [System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public string _name;
        
        [System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public System.Func<string> _nameFn;
        
        /// <summary>
        /// <para>(Members)</para>
        /// <para>List[Scene.Node] Physics.CollisionGroup.members</para>
        /// <para>Brick Attribute name: members</para>
        /// </summary>
        public ObjList<Brick.Scene.Node> Members
        {
            get
            {
                if (_membersFn == null)
                    return _members;
                var fn = _membersFn;
                // The same circular-evaluation guard, applied to Members.
                _membersFn = _circularEvaluationSentinel<ObjList<Brick.Scene.Node>>;
                try
                {
                    _members = fn();
                }
                catch (CircularEvaluationException e)
                {
                    throw new CircularEvaluationException(_membersModel, e.Value is null ? null : e);
                }
                finally
                {
                    _membersFn = fn;
                }
                return _members;
            }
            set
            {
                _membersFn = null;
                _members = value;
                _triggerUpdateEvent(_ModelAttributes?.members);
            }
        }

        [System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public Brick.Value _membersModel
        {
            get => _ModelValue?.LocateElement("members");
        }
        [System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool _membersIsDefault
        {
            get => _membersModel is null || _membersModel.IsDefault;
        }
        
        [System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool _membersIsUndefined
        {
            get => _membersFn == _undefinedFn_members;
        }

        [System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ObjList<Brick.Scene.Node> _members;
        
        [System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public System.Func<ObjList<Brick.Scene.Node>> _membersFn;

        public static CollisionGroup _preConstructor()
        {
            var o = new CollisionGroup(Object.OnlyAllocate)
            {
                _ModelValue = (EntityValue)ModelType.DefaultValue
            };
            o._preInitialize();
            return o;
        }
        public static CollisionGroup _constructor ()
        {
            var o = _preConstructor();
            o._initialize();
            o._TriggerOnInit();
            return o;
        }
        
        public new void _defaultAllocator()
        {
            base._defaultAllocator();
        }
        
        public void _preInitialize()
        {
            base._preInitialize();
            // Name starts as a plain null value rather than undefined, so reading it is allowed
            // and OnInit can test it against null.
            _name = null;
            _nameFn = null;
            // Members starts undefined; _initialize replaces this with an empty list if nothing
            // has been set by then.
            _membersFn = _undefinedFn_members;
        }
        
        public void _initialize()
        {
            // Only a still-undefined list is defaulted; a list assigned between pre-initialize and
            // initialize is kept.
            if (_membersFn == _undefinedFn_members)
            {
                _membersFn = null;
                // With a null input this always yields a new empty list, so Members is never null
                // after initialization unless it is set to null later.
                _members = _default_members(this, null); 
            }
            base._initialize();
        }

        public static string _undefinedFn_name()
        {
            throw new System.Exception("Physics.CollisionGroup.name is undefined");
        }
        public static ObjList<Brick.Scene.Node> _undefinedFn_members()
        {
            throw new System.Exception("Physics.CollisionGroup.members is undefined");
        }
        public static ObjList<Brick.Scene.Node> _default_members(CollisionGroup _this, ObjList<Brick.Scene.Node> _val)
        {
            // A non-null list passes through unchanged; only null is replaced by a fresh empty
            // list.
            if (_val is null)
                _val = new ObjList<Brick.Scene.Node> ();
            return _val;
        }


        // Invokes OnInit for all children objects, then for this object.
        public override void _TriggerOnInit()
        {
            if (_initialized)
                return;
            _initialized = true;
            // Dynamic children are initialized before this group's own OnInit, which then tags
            // geometries under the members.
            base._TriggerDynamicChildrenOnInit();
            OnInit();
        }

        #endregion
    }
}
