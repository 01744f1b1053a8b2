namespace Brick.Physics.Mechanics
{
    using System.Diagnostics;
    using System.Reflection;

    public partial class DegreeOfFreedom: IDegreeOfFreedom, IObject
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static Type _modelType;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public string _name;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public System.Func<string> _nameFn;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public Brick.Scene.Node _parentNode;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public System.Func<Brick.Scene.Node> _parentNodeFn;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public Brick.Math.Vec3 _normalLocal;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public System.Func<Brick.Math.Vec3> _normalLocalFn;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public Brick.Math.Vec3 _positionLocal;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public System.Func<Brick.Math.Vec3> _positionLocalFn;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public RigidBodyAttachment _attachment;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public System.Func<RigidBodyAttachment> _attachmentFn;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public RigidBodyAttachment _relativeAttachment;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public System.Func<RigidBodyAttachment> _relativeAttachmentFn;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public double _threshold;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public System.Func<double> _thresholdFn;

        public DegreeOfFreedom(Object._OnlyAllocate allocate) : base(allocate)
        {
        }

        public DegreeOfFreedom()
        {
        }

        public object this[string name]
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

        public static DegreeOfFreedom Create()
        {
            return ModelType.CreateInstance() as DegreeOfFreedom;
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static Type ModelType
        {
            get
            {
                registerModel();
                // Loads the model on first access; later calls return the cached type.
                if(_modelType.LoadState == LoadState.Uninitialized)
                {
                    _initModel((EntityType)_modelType);
                }
                return _modelType;
            }
        }

        private static void _initModel(EntityType t)
        {
            t.lDebug("Register compiled model");
            // Marked Loading before attributes are added, and Loaded only at the end.
            t.LoadState = LoadState.Loading;
            t.Doc = "";
            t.CompiledConstructor = typeof(DegreeOfFreedom).GetMethod("_constructor", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static);
            t.CompiledPreConstructor = typeof(DegreeOfFreedom).GetMethod("_preConstructor", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static);
            t.CompiledPreInitializer = typeof(DegreeOfFreedom).GetMethod("_preInitialize", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            t.CompiledInitializer = typeof(DegreeOfFreedom).GetMethod("_initialize", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            t.DefaultValue.ValFn = new System.Func<object>(_constructor);
            t.DefaultValue.Scope = t.Scope;
            t.DefaultValue.LinqDataInitializer = System.Linq.Expressions.Expression.Call(t.CompiledConstructor);

            var nameAttribute = new Attribute { Name = Brick.Name.Unsafe("name"), Type = _String.ModelType };
            _ModelAttributes.name = nameAttribute;
            nameAttribute.Value = _String.ModelType.CreateValue();
            nameAttribute.Value.Val = "";
            nameAttribute.Value.Name = Brick.Name.Unsafe("name");
            t.AddAttribute(nameAttribute);

            var parentNodeAttribute = new Attribute { Name = Brick.Name.Unsafe("parentNode"), Type = Brick.Scene.Node.ModelType };
            _ModelAttributes.parentNode = parentNodeAttribute;
            parentNodeAttribute.Value = new Null(Brick.Scene.Node.ModelType);
            parentNodeAttribute.Value.Name = Brick.Name.Unsafe("parentNode");
            t.AddAttribute(parentNodeAttribute);

            var normalLocalAttribute = new Attribute { Name = Brick.Name.Unsafe("normalLocal"), Type = Brick.Math.Vec3.ModelType };
            _ModelAttributes.normalLocal = normalLocalAttribute;
            t.AddAttribute(normalLocalAttribute);

            var positionLocalAttribute = new Attribute { Name = Brick.Name.Unsafe("positionLocal"), Type = Brick.Math.Vec3.ModelType };
            _ModelAttributes.positionLocal = positionLocalAttribute;
            t.AddAttribute(positionLocalAttribute);

            var attachmentAttribute = new Attribute { Name = Brick.Name.Unsafe("attachment"), Type = RigidBodyAttachment.ModelType };
            _ModelAttributes.attachment = attachmentAttribute;
            attachmentAttribute.Value = new Null(RigidBodyAttachment.ModelType);
            attachmentAttribute.Value.Name = Brick.Name.Unsafe("attachment");
            t.AddAttribute(attachmentAttribute);

            var relativeAttachmentAttribute = new Attribute { Name = Brick.Name.Unsafe("relativeAttachment"), Type = RigidBodyAttachment.ModelType };
            _ModelAttributes.relativeAttachment = relativeAttachmentAttribute;
            relativeAttachmentAttribute.Value = new Null(RigidBodyAttachment.ModelType);
            relativeAttachmentAttribute.Value.Name = Brick.Name.Unsafe("relativeAttachment");
            t.AddAttribute(relativeAttachmentAttribute);

            var thresholdAttribute = new Attribute { Name = Brick.Name.Unsafe("threshold"), Type = _Real.ModelType };
            _ModelAttributes.threshold = thresholdAttribute;
            thresholdAttribute.Value = _Real.ModelType.CreateValue();
            // The default tolerance here must match _threshold in _preInitialize.
            thresholdAttribute.Value.Val = 1e-05;
            thresholdAttribute.Value.Name = Brick.Name.Unsafe("threshold");
            t.AddAttribute(thresholdAttribute);

            t.LoadState = LoadState.Loaded;
        }

        public string Name
        {
            get
            {
                if(_nameFn == null)
                {
                    return _name;
                }
                var fn = _nameFn;
                // While fn runs, a sentinel takes its place so a getter that re-enters itself
                // fails as circular instead of recursing without end. The finally block puts fn
                // back even when it throws.
                _nameFn = new System.Func<string>(Object._circularEvaluationSentinel<string>);
                try
                {
                    _name = fn();
                }
                catch(CircularEvaluationException e)
                {
                    throw new CircularEvaluationException(_nameModel, e.Value != null ? e : null);
                }
                finally
                {
                    _nameFn = fn;
                }
                return _name;
            }
            set
            {
                // Setting a value drops any computed function, so the stored value wins from then
                // on.
                _nameFn = null;
                _name = value;
                _triggerUpdateEvent(_ModelAttributes?.name);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public Value _nameModel
        {
            get { return _ModelValue?.LocateElement(Brick.Name.Unsafe("name")); }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool _nameIsDefault
        {
            get { return _nameModel == null || _nameModel.IsDefault; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool _nameIsUndefined
        {
            // True only while the placeholder that throws on read is installed.
            get { return _nameFn == new System.Func<string>(_undefinedFn_name); }
        }

        public Brick.Scene.Node ParentNode
        {
            get
            {
                if(_parentNodeFn == null)
                {
                    return _parentNode;
                }
                var fn = _parentNodeFn;
                _parentNodeFn = new System.Func<Brick.Scene.Node>(Object._circularEvaluationSentinel<Brick.Scene.Node>);
                try
                {
                    _parentNode = fn();
                }
                catch(CircularEvaluationException e)
                {
                    throw new CircularEvaluationException(_parentNodeModel, e.Value != null ? e : null);
                }
                finally
                {
                    _parentNodeFn = fn;
                }
                return _parentNode;
            }
            set
            {
                _parentNodeFn = null;
                _parentNode = value;
                _triggerUpdateEvent(_ModelAttributes?.parentNode);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public Value _parentNodeModel
        {
            get { return _ModelValue?.LocateElement(Brick.Name.Unsafe("parentNode")); }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool _parentNodeIsDefault
        {
            get { return _parentNodeModel == null || _parentNodeModel.IsDefault; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool _parentNodeIsUndefined
        {
            get { return _parentNodeFn == new System.Func<Brick.Scene.Node>(_undefinedFn_parentNode); }
        }

        public Brick.Math.Vec3 NormalLocal
        {
            get
            {
                if(_normalLocalFn == null)
                {
                    return _normalLocal;
                }
                var fn = _normalLocalFn;
                _normalLocalFn = new System.Func<Brick.Math.Vec3>(Object._circularEvaluationSentinel<Brick.Math.Vec3>);
                try
                {
                    _normalLocal = fn();
                }
                catch(CircularEvaluationException e)
                {
                    throw new CircularEvaluationException(_normalLocalModel, e.Value != null ? e : null);
                }
                finally
                {
                    _normalLocalFn = fn;
                }
                return _normalLocal;
            }
            set
            {
                _normalLocalFn = null;
                _normalLocal = value;
                _triggerUpdateEvent(_ModelAttributes?.normalLocal);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public Value _normalLocalModel
        {
            get { return _ModelValue?.LocateElement(Brick.Name.Unsafe("normalLocal")); }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool _normalLocalIsDefault
        {
            get { return _normalLocalModel == null || _normalLocalModel.IsDefault; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool _normalLocalIsUndefined
        {
            get { return _normalLocalFn == new System.Func<Brick.Math.Vec3>(_undefinedFn_normalLocal); }
        }

        public Brick.Math.Vec3 PositionLocal
        {
            get
            {
                if(_positionLocalFn == null)
                {
                    return _positionLocal;
                }
                var fn = _positionLocalFn;
                _positionLocalFn = new System.Func<Brick.Math.Vec3>(Object._circularEvaluationSentinel<Brick.Math.Vec3>);
                try
                {
                    _positionLocal = fn();
                }
                catch(CircularEvaluationException e)
                {
                    throw new CircularEvaluationException(_positionLocalModel, e.Value != null ? e : null);
                }
                finally
                {
                    _positionLocalFn = fn;
                }
                return _positionLocal;
            }
            set
            {
                _positionLocalFn = null;
                _positionLocal = value;
                _triggerUpdateEvent(_ModelAttributes?.positionLocal);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public Value _positionLocalModel
        {
            get { return _ModelValue?.LocateElement(Brick.Name.Unsafe("positionLocal")); }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool _positionLocalIsDefault
        {
            get { return _positionLocalModel == null || _positionLocalModel.IsDefault; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool _positionLocalIsUndefined
        {
            get { return _positionLocalFn == new System.Func<Brick.Math.Vec3>(_undefinedFn_positionLocal); }
        }

        public RigidBodyAttachment Attachment
        {
            get
            {
                if(_attachmentFn == null)
                {
                    return _attachment;
                }
                var fn = _attachmentFn;
                _attachmentFn = new System.Func<RigidBodyAttachment>(Object._circularEvaluationSentinel<RigidBodyAttachment>);
                try
                {
                    _attachment = fn();
                }
                catch(CircularEvaluationException e)
                {
                    throw new CircularEvaluationException(_attachmentModel, e.Value != null ? e : null);
                }
                finally
                {
                    _attachmentFn = fn;
                }
                return _attachment;
            }
            set
            {
                _attachmentFn = null;
                _attachment = value;
                _triggerUpdateEvent(_ModelAttributes?.attachment);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public Value _attachmentModel
        {
            get { return _ModelValue?.LocateElement(Brick.Name.Unsafe("attachment")); }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool _attachmentIsDefault
        {
            get { return _attachmentModel == null || _attachmentModel.IsDefault; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool _attachmentIsUndefined
        {
            get { return _attachmentFn == new System.Func<RigidBodyAttachment>(_undefinedFn_attachment); }
        }

        public RigidBodyAttachment RelativeAttachment
        {
            get
            {
                if(_relativeAttachmentFn == null)
                {
                    return _relativeAttachment;
                }
                var fn = _relativeAttachmentFn;
                _relativeAttachmentFn = new System.Func<RigidBodyAttachment>(Object._circularEvaluationSentinel<RigidBodyAttachment>);
                try
                {
                    _relativeAttachment = fn();
                }
                catch(CircularEvaluationException e)
                {
                    throw new CircularEvaluationException(_relativeAttachmentModel, e.Value != null ? e : null);
                }
                finally
                {
                    _relativeAttachmentFn = fn;
                }
                return _relativeAttachment;
            }
            set
            {
                _relativeAttachmentFn = null;
                _relativeAttachment = value;
                _triggerUpdateEvent(_ModelAttributes?.relativeAttachment);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public Value _relativeAttachmentModel
        {
            get { return _ModelValue?.LocateElement(Brick.Name.Unsafe("relativeAttachment")); }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool _relativeAttachmentIsDefault
        {
            get { return _relativeAttachmentModel == null || _relativeAttachmentModel.IsDefault; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool _relativeAttachmentIsUndefined
        {
            get { return _relativeAttachmentFn == new System.Func<RigidBodyAttachment>(_undefinedFn_relativeAttachment); }
        }

        public double Threshold
        {
            get
            {
                if(_thresholdFn == null)
                {
                    return _threshold;
                }
                var fn = _thresholdFn;
                _thresholdFn = new System.Func<double>(Object._circularEvaluationSentinel<double>);
                try
                {
                    _threshold = fn();
                }
                catch(CircularEvaluationException e)
                {
                    throw new CircularEvaluationException(_thresholdModel, e.Value != null ? e : null);
                }
                finally
                {
                    _thresholdFn = fn;
                }
                return _threshold;
            }
            set
            {
                _thresholdFn = null;
                _threshold = value;
                _triggerUpdateEvent(_ModelAttributes?.threshold);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public Value _thresholdModel
        {
            get { return _ModelValue?.LocateElement(Brick.Name.Unsafe("threshold")); }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool _thresholdIsDefault
        {
            get { return _thresholdModel == null || _thresholdModel.IsDefault; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool _thresholdIsUndefined
        {
            get { return _thresholdFn == new System.Func<double>(_undefinedFn_threshold); }
        }

        public static DegreeOfFreedom _preConstructor()
        {
            var instance = new DegreeOfFreedom(Object.OnlyAllocate) { _ModelValue = (EntityValue)ModelType.DefaultValue };
            instance._preInitialize();
            return instance;
        }

        public static DegreeOfFreedom _constructor()
        {
            var instance = _preConstructor();
            instance._initialize();
            instance._TriggerOnInit();
            return instance;
        }

        public void _defaultAllocator()
        {
            base._defaultAllocator();
        }

        public void _preInitialize()
        {
            base._preInitialize();
            _name = "";
            _nameFn = null;
            _parentNode = null;
            _parentNodeFn = null;
            // Normal and position start undefined and throw on read until they are set; the other
            // attributes get concrete defaults.
            _normalLocalFn = new System.Func<Brick.Math.Vec3>(_undefinedFn_normalLocal);
            _positionLocalFn = new System.Func<Brick.Math.Vec3>(_undefinedFn_positionLocal);
            _attachment = null;
            _attachmentFn = null;
            _relativeAttachment = null;
            _relativeAttachmentFn = null;
            // Same default tolerance as the model attribute.
            _threshold = 1e-05;
            _thresholdFn = null;
        }

        public void _initialize()
        {
            base._initialize();
        }

        public static string _undefinedFn_name()
        {
            throw new System.Exception("Physics.Mechanics.DegreeOfFreedom.name is undefined");
        }

        public static Brick.Scene.Node _undefinedFn_parentNode()
        {
            throw new System.Exception("Physics.Mechanics.DegreeOfFreedom.parentNode is undefined");
        }

        public static Brick.Math.Vec3 _undefinedFn_normalLocal()
        {
            throw new System.Exception("Physics.Mechanics.DegreeOfFreedom.normalLocal is undefined");
        }

        public static Brick.Math.Vec3 _undefinedFn_positionLocal()
        {
            throw new System.Exception("Physics.Mechanics.DegreeOfFreedom.positionLocal is undefined");
        }

        public static RigidBodyAttachment _undefinedFn_attachment()
        {
            throw new System.Exception("Physics.Mechanics.DegreeOfFreedom.attachment is undefined");
        }

        public static RigidBodyAttachment _undefinedFn_relativeAttachment()
        {
            throw new System.Exception("Physics.Mechanics.DegreeOfFreedom.relativeAttachment is undefined");
        }

        public static double _undefinedFn_threshold()
        {
            throw new System.Exception("Physics.Mechanics.DegreeOfFreedom.threshold is undefined");
        }

        public override void _TriggerOnInit()
        {
            // Guards against running init twice, including through cycles of references between
            // objects.
            if(_initialized)
            {
                return;
            }
            // The flag is set before children are visited so that a cycle back to this object
            // returns at once.
            _initialized = true;
            if(_parentNode != null)
            {
                _parentNode._TriggerOnInit();
            }
            if(_attachment != null)
            {
                _attachment._TriggerOnInit();
            }
            if(_relativeAttachment != null)
            {
                _relativeAttachment._TriggerOnInit();
            }
            _TriggerDynamicChildrenOnInit();
            OnInit();
        }

        public static TypePath ModelPath = new TypePath(Path.Unsafe("Physics.Mechanics.DegreeOfFreedom"), (System.Collections.Generic.IEnumerable<TypePath>)null);
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static DegreeOfFreedom.ModelAttributes _ModelAttributes = new DegreeOfFreedom.ModelAttributes();
        private static bool _isRegistered = false;
        internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("Mechanics.DegreeOfFreedom", "DegreeOfFreedom", typeof(DegreeOfFreedom), ModelPath, _initModel); }

        public class ModelAttributes
        {
            public Attribute name;
            public Attribute parentNode;
            public Attribute normalLocal;
            public Attribute positionLocal;
            public Attribute attachment;
            public Attribute relativeAttachment;
            public Attribute threshold;
        }

        public partial class TranslationalDegreeOfFreedom: IDegreeOfFreedom, IObject
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private static Type _modelType;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public AttachmentPairConnector.AttachmentPairRange _range;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public System.Func<AttachmentPairConnector.AttachmentPairRange> _rangeFn;

            public TranslationalDegreeOfFreedom(Object._OnlyAllocate allocate) : base(allocate)
            {
            }

            public TranslationalDegreeOfFreedom()
            {
            }

            public object this[string name]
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

            public static DegreeOfFreedom.TranslationalDegreeOfFreedom Create()
            {
                return ModelType.CreateInstance() as DegreeOfFreedom.TranslationalDegreeOfFreedom;
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static Type ModelType
            {
                get
                {
                    registerModel();
                    if(_modelType.LoadState == LoadState.Uninitialized)
                    {
                        _initModel((EntityType)_modelType);
                    }
                    return _modelType;
                }
            }

            private static void _initModel(EntityType t)
            {
                t.lDebug("Register compiled model");
                t.LoadState = LoadState.Loading;
                t.Doc = "";
                // Inherits the base model's attributes and default value.
                t.Origin = (EntityType)DegreeOfFreedom.ModelType;
                t.CompiledConstructor = typeof(DegreeOfFreedom.TranslationalDegreeOfFreedom).GetMethod("_constructor", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static);
                t.CompiledPreConstructor = typeof(DegreeOfFreedom.TranslationalDegreeOfFreedom).GetMethod("_preConstructor", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static);
                t.CompiledPreInitializer = typeof(DegreeOfFreedom.TranslationalDegreeOfFreedom).GetMethod("_preInitialize", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                t.CompiledInitializer = typeof(DegreeOfFreedom.TranslationalDegreeOfFreedom).GetMethod("_initialize", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                t.DefaultValue.ValFn = new System.Func<object>(_constructor);
                t.DefaultValue.Scope = t.Scope;
                // The default value chains to the base default, so unset base attributes resolve
                // through it.
                t.DefaultValue.Origin = t.Origin.DefaultValue;
                t.DefaultValue.LinqDataInitializer = System.Linq.Expressions.Expression.Call(t.CompiledConstructor);

                var rangeAttribute = new Attribute { Name = Brick.Name.Unsafe("range"), Type = AttachmentPairConnector.AttachmentPairRange.ModelType };
                _ModelAttributes.range = rangeAttribute;
                rangeAttribute.Value = new Null(AttachmentPairConnector.AttachmentPairRange.ModelType);
                rangeAttribute.Value.Name = Brick.Name.Unsafe("range");
                t.AddAttribute(rangeAttribute);

                t.LoadState = LoadState.Loaded;
            }

            public AttachmentPairConnector.AttachmentPairRange Range
            {
                get
                {
                    if(_rangeFn == null)
                    {
                        return _range;
                    }
                    var fn = _rangeFn;
                    _rangeFn = new System.Func<AttachmentPairConnector.AttachmentPairRange>(Object._circularEvaluationSentinel<AttachmentPairConnector.AttachmentPairRange>);
                    try
                    {
                        _range = fn();
                    }
                    catch(CircularEvaluationException e)
                    {
                        throw new CircularEvaluationException(_rangeModel, e.Value != null ? e : null);
                    }
                    finally
                    {
                        _rangeFn = fn;
                    }
                    return _range;
                }
                set
                {
                    _rangeFn = null;
                    _range = value;
                    _triggerUpdateEvent(_ModelAttributes?.range);
                }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public Value _rangeModel
            {
                get { return _ModelValue?.LocateElement(Brick.Name.Unsafe("range")); }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool _rangeIsDefault
            {
                get { return _rangeModel == null || _rangeModel.IsDefault; }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool _rangeIsUndefined
            {
                get { return _rangeFn == new System.Func<AttachmentPairConnector.AttachmentPairRange>(_undefinedFn_range); }
            }

            public static DegreeOfFreedom.TranslationalDegreeOfFreedom _preConstructor()
            {
                var instance = new DegreeOfFreedom.TranslationalDegreeOfFreedom(Object.OnlyAllocate) { _ModelValue = (EntityValue)ModelType.DefaultValue };
                instance._preInitialize();
                return instance;
            }

            public static DegreeOfFreedom.TranslationalDegreeOfFreedom _constructor()
            {
                var instance = _preConstructor();
                instance._initialize();
                instance._TriggerOnInit();
                return instance;
            }

            public void _defaultAllocator()
            {
                base._defaultAllocator();
            }

            public void _preInitialize()
            {
                base._preInitialize();
                // Range starts null; the owning subtype inits it in _TriggerOnInit only when it is
                // set.
                _range = null;
                _rangeFn = null;
            }

            public void _initialize()
            {
                base._initialize();
            }

            public static AttachmentPairConnector.AttachmentPairRange _undefinedFn_range()
            {
                throw new System.Exception("Physics.Mechanics.DegreeOfFreedom.TranslationalDegreeOfFreedom.range is undefined");
            }

            public override void _TriggerOnInit()
            {
                if(_initialized)
                {
                    return;
                }
                _initialized = true;
                if(_parentNode != null)
                {
                    _parentNode._TriggerOnInit();
                }
                if(_attachment != null)
                {
                    _attachment._TriggerOnInit();
                }
                if(_relativeAttachment != null)
                {
                    _relativeAttachment._TriggerOnInit();
                }
                // Only the subtypes with a range must init it along with the base references.
                if(_range != null)
                {
                    _range._TriggerOnInit();
                }
                _TriggerDynamicChildrenOnInit();
                OnInit();
            }

            public static TypePath ModelPath = new TypePath(Path.Unsafe("Physics.Mechanics.DegreeOfFreedom.TranslationalDegreeOfFreedom"), (System.Collections.Generic.IEnumerable<TypePath>)null);
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static DegreeOfFreedom.TranslationalDegreeOfFreedom.ModelAttributes _ModelAttributes = new DegreeOfFreedom.TranslationalDegreeOfFreedom.ModelAttributes();
            private static bool _isRegistered = false;
            internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("Mechanics.DegreeOfFreedom", "TranslationalDegreeOfFreedom", typeof(TranslationalDegreeOfFreedom), ModelPath, _initModel, isDefault: false); }

            public class ModelAttributes: DegreeOfFreedom.ModelAttributes
            {
                public Attribute range;
            }
        }

        public partial class RotationalDegreeOfFreedom: IDegreeOfFreedom, IObject
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private static Type _modelType;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public AttachmentPairConnector.AttachmentPairRange _range;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public System.Func<AttachmentPairConnector.AttachmentPairRange> _rangeFn;

            public RotationalDegreeOfFreedom(Object._OnlyAllocate allocate) : base(allocate)
            {
            }

            public RotationalDegreeOfFreedom()
            {
            }

            public object this[string name]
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

            public static DegreeOfFreedom.RotationalDegreeOfFreedom Create()
            {
                return ModelType.CreateInstance() as DegreeOfFreedom.RotationalDegreeOfFreedom;
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static Type ModelType
            {
                get
                {
                    registerModel();
                    if(_modelType.LoadState == LoadState.Uninitialized)
                    {
                        _initModel((EntityType)_modelType);
                    }
                    return _modelType;
                }
            }

            private static void _initModel(EntityType t)
            {
                t.lDebug("Register compiled model");
                t.LoadState = LoadState.Loading;
                t.Doc = "";
                t.Origin = (EntityType)DegreeOfFreedom.ModelType;
                t.CompiledConstructor = typeof(DegreeOfFreedom.RotationalDegreeOfFreedom).GetMethod("_constructor", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static);
                t.CompiledPreConstructor = typeof(DegreeOfFreedom.RotationalDegreeOfFreedom).GetMethod("_preConstructor", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static);
                t.CompiledPreInitializer = typeof(DegreeOfFreedom.RotationalDegreeOfFreedom).GetMethod("_preInitialize", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                t.CompiledInitializer = typeof(DegreeOfFreedom.RotationalDegreeOfFreedom).GetMethod("_initialize", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                t.DefaultValue.ValFn = new System.Func<object>(_constructor);
                t.DefaultValue.Scope = t.Scope;
                t.DefaultValue.Origin = t.Origin.DefaultValue;
                t.DefaultValue.LinqDataInitializer = System.Linq.Expressions.Expression.Call(t.CompiledConstructor);

                var rangeAttribute = new Attribute { Name = Brick.Name.Unsafe("range"), Type = AttachmentPairConnector.AttachmentPairRange.ModelType };
                _ModelAttributes.range = rangeAttribute;
                rangeAttribute.Value = new Null(AttachmentPairConnector.AttachmentPairRange.ModelType);
                rangeAttribute.Value.Name = Brick.Name.Unsafe("range");
                t.AddAttribute(rangeAttribute);

                t.LoadState = LoadState.Loaded;
            }

            public AttachmentPairConnector.AttachmentPairRange Range
            {
                get
                {
                    if(_rangeFn == null)
                    {
                        return _range;
                    }
                    var fn = _rangeFn;
                    _rangeFn = new System.Func<AttachmentPairConnector.AttachmentPairRange>(Object._circularEvaluationSentinel<AttachmentPairConnector.AttachmentPairRange>);
                    try
                    {
                        _range = fn();
                    }
                    catch(CircularEvaluationException e)
                    {
                        throw new CircularEvaluationException(_rangeModel, e.Value != null ? e : null);
                    }
                    finally
                    {
                        _rangeFn = fn;
                    }
                    return _range;
                }
                set
                {
                    _rangeFn = null;
                    _range = value;
                    _triggerUpdateEvent(_ModelAttributes?.range);
                }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public Value _rangeModel
            {
                get { return _ModelValue?.LocateElement(Brick.Name.Unsafe("range")); }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool _rangeIsDefault
            {
                get { return _rangeModel == null || _rangeModel.IsDefault; }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool _rangeIsUndefined
            {
                get { return _rangeFn == new System.Func<AttachmentPairConnector.AttachmentPairRange>(_undefinedFn_range); }
            }

            public static DegreeOfFreedom.RotationalDegreeOfFreedom _preConstructor()
            {
                var instance = new DegreeOfFreedom.RotationalDegreeOfFreedom(Object.OnlyAllocate) { _ModelValue = (EntityValue)ModelType.DefaultValue };
                instance._preInitialize();
                return instance;
            }

            public static DegreeOfFreedom.RotationalDegreeOfFreedom _constructor()
            {
                var instance = _preConstructor();
                instance._initialize();
                instance._TriggerOnInit();
                return instance;
            }

            public void _defaultAllocator()
            {
                base._defaultAllocator();
            }

            public void _preInitialize()
            {
                base._preInitialize();
                _range = null;
                _rangeFn = null;
            }

            public void _initialize()
            {
                base._initialize();
            }

            public static AttachmentPairConnector.AttachmentPairRange _undefinedFn_range()
            {
                throw new System.Exception("Physics.Mechanics.DegreeOfFreedom.RotationalDegreeOfFreedom.range is undefined");
            }

            public override void _TriggerOnInit()
            {
                if(_initialized)
                {
                    return;
                }
                _initialized = true;
                if(_parentNode != null)
                {
                    _parentNode._TriggerOnInit();
                }
                if(_attachment != null)
                {
                    _attachment._TriggerOnInit();
                }
                if(_relativeAttachment != null)
                {
                    _relativeAttachment._TriggerOnInit();
                }
                if(_range != null)
                {
                    _range._TriggerOnInit();
                }
                _TriggerDynamicChildrenOnInit();
                OnInit();
            }

            public static TypePath ModelPath = new TypePath(Path.Unsafe("Physics.Mechanics.DegreeOfFreedom.RotationalDegreeOfFreedom"), (System.Collections.Generic.IEnumerable<TypePath>)null);
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static DegreeOfFreedom.RotationalDegreeOfFreedom.ModelAttributes _ModelAttributes = new DegreeOfFreedom.RotationalDegreeOfFreedom.ModelAttributes();
            private static bool _isRegistered = false;
            internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("Mechanics.DegreeOfFreedom", "RotationalDegreeOfFreedom", typeof(RotationalDegreeOfFreedom), ModelPath, _initModel, isDefault: false); }

            public class ModelAttributes: DegreeOfFreedom.ModelAttributes
            {
                public Attribute range;
            }
        }

        public partial class NoDegreeOfFreedomRelativeParent: IDegreeOfFreedom, IObject
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private static Type _modelType;

            public NoDegreeOfFreedomRelativeParent(Object._OnlyAllocate allocate) : base(allocate)
            {
            }

            public NoDegreeOfFreedomRelativeParent()
            {
            }

            public object this[string name]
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

            public static DegreeOfFreedom.NoDegreeOfFreedomRelativeParent Create()
            {
                return ModelType.CreateInstance() as DegreeOfFreedom.NoDegreeOfFreedomRelativeParent;
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static Type ModelType
            {
                get
                {
                    registerModel();
                    if(_modelType.LoadState == LoadState.Uninitialized)
                    {
                        _initModel((EntityType)_modelType);
                    }
                    return _modelType;
                }
            }

            private static void _initModel(EntityType t)
            {
                t.lDebug("Register compiled model");
                t.LoadState = LoadState.Loading;
                // Documents the constraint: movement only through a parent node, otherwise none at
                // all.
                t.Doc = "The body of this attachment may only be moved by moving a parent node. If there is no parent node then this body may not move at all.";
                t.Origin = (EntityType)DegreeOfFreedom.ModelType;
                t.CompiledConstructor = typeof(DegreeOfFreedom.NoDegreeOfFreedomRelativeParent).GetMethod("_constructor", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static);
                t.CompiledPreConstructor = typeof(DegreeOfFreedom.NoDegreeOfFreedomRelativeParent).GetMethod("_preConstructor", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static);
                t.CompiledPreInitializer = typeof(DegreeOfFreedom.NoDegreeOfFreedomRelativeParent).GetMethod("_preInitialize", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                t.CompiledInitializer = typeof(DegreeOfFreedom.NoDegreeOfFreedomRelativeParent).GetMethod("_initialize", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                t.DefaultValue.ValFn = new System.Func<object>(_constructor);
                t.DefaultValue.Scope = t.Scope;
                t.DefaultValue.Origin = t.Origin.DefaultValue;
                t.DefaultValue.LinqDataInitializer = System.Linq.Expressions.Expression.Call(t.CompiledConstructor);
                t.LoadState = LoadState.Loaded;
            }

            public static DegreeOfFreedom.NoDegreeOfFreedomRelativeParent _preConstructor()
            {
                var instance = new DegreeOfFreedom.NoDegreeOfFreedomRelativeParent(Object.OnlyAllocate) { _ModelValue = (EntityValue)ModelType.DefaultValue };
                instance._preInitialize();
                return instance;
            }

            public static DegreeOfFreedom.NoDegreeOfFreedomRelativeParent _constructor()
            {
                var instance = _preConstructor();
                instance._initialize();
                instance._TriggerOnInit();
                return instance;
            }

            public void _defaultAllocator()
            {
                base._defaultAllocator();
            }

            public void _preInitialize()
            {
                base._preInitialize();
            }

            public void _initialize()
            {
                base._initialize();
            }

            public override void _TriggerOnInit()
            {
                if(_initialized)
                {
                    return;
                }
                _initialized = true;
                if(_parentNode != null)
                {
                    _parentNode._TriggerOnInit();
                }
                if(_attachment != null)
                {
                    _attachment._TriggerOnInit();
                }
                if(_relativeAttachment != null)
                {
                    _relativeAttachment._TriggerOnInit();
                }
                _TriggerDynamicChildrenOnInit();
                OnInit();
            }

            public static TypePath ModelPath = new TypePath(Path.Unsafe("Physics.Mechanics.DegreeOfFreedom.NoDegreeOfFreedomRelativeParent"), (System.Collections.Generic.IEnumerable<TypePath>)null);
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static DegreeOfFreedom.NoDegreeOfFreedomRelativeParent.ModelAttributes _ModelAttributes = new DegreeOfFreedom.NoDegreeOfFreedomRelativeParent.ModelAttributes();
            private static bool _isRegistered = false;
            internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("Mechanics.DegreeOfFreedom", "NoDegreeOfFreedomRelativeParent", typeof(NoDegreeOfFreedomRelativeParent), ModelPath, _initModel, isDefault: false); }

            public class ModelAttributes: DegreeOfFreedom.ModelAttributes
            {
            }
        }

        public partial class NoRotationalDegreeOfFreedomRelativeParent: IDegreeOfFreedom, IObject
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private static Type _modelType;

            public NoRotationalDegreeOfFreedomRelativeParent(Object._OnlyAllocate allocate) : base(allocate)
            {
            }

            public NoRotationalDegreeOfFreedomRelativeParent()
            {
            }

            public object this[string name]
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

            public static DegreeOfFreedom.NoRotationalDegreeOfFreedomRelativeParent Create()
            {
                return ModelType.CreateInstance() as DegreeOfFreedom.NoRotationalDegreeOfFreedomRelativeParent;
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static Type ModelType
            {
                get
                {
                    registerModel();
                    if(_modelType.LoadState == LoadState.Uninitialized)
                    {
                        _initModel((EntityType)_modelType);
                    }
                    return _modelType;
                }
            }

            private static void _initModel(EntityType t)
            {
                t.lDebug("Register compiled model");
                t.LoadState = LoadState.Loading;
                t.Doc = "";
                t.Origin = (EntityType)DegreeOfFreedom.ModelType;
                t.CompiledConstructor = typeof(DegreeOfFreedom.NoRotationalDegreeOfFreedomRelativeParent).GetMethod("_constructor", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static);
                t.CompiledPreConstructor = typeof(DegreeOfFreedom.NoRotationalDegreeOfFreedomRelativeParent).GetMethod("_preConstructor", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static);
                t.CompiledPreInitializer = typeof(DegreeOfFreedom.NoRotationalDegreeOfFreedomRelativeParent).GetMethod("_preInitialize", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                t.CompiledInitializer = typeof(DegreeOfFreedom.NoRotationalDegreeOfFreedomRelativeParent).GetMethod("_initialize", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                t.DefaultValue.ValFn = new System.Func<object>(_constructor);
                t.DefaultValue.Scope = t.Scope;
                t.DefaultValue.Origin = t.Origin.DefaultValue;
                t.DefaultValue.LinqDataInitializer = System.Linq.Expressions.Expression.Call(t.CompiledConstructor);
                t.LoadState = LoadState.Loaded;
            }

            public static DegreeOfFreedom.NoRotationalDegreeOfFreedomRelativeParent _preConstructor()
            {
                var instance = new DegreeOfFreedom.NoRotationalDegreeOfFreedomRelativeParent(Object.OnlyAllocate) { _ModelValue = (EntityValue)ModelType.DefaultValue };
                instance._preInitialize();
                return instance;
            }

            public static DegreeOfFreedom.NoRotationalDegreeOfFreedomRelativeParent _constructor()
            {
                var instance = _preConstructor();
                instance._initialize();
                instance._TriggerOnInit();
                return instance;
            }

            public void _defaultAllocator()
            {
                base._defaultAllocator();
            }

            public void _preInitialize()
            {
                base._preInitialize();
            }

            public void _initialize()
            {
                base._initialize();
            }

            public override void _TriggerOnInit()
            {
                if(_initialized)
                {
                    return;
                }
                _initialized = true;
                if(_parentNode != null)
                {
                    _parentNode._TriggerOnInit();
                }
                if(_attachment != null)
                {
                    _attachment._TriggerOnInit();
                }
                if(_relativeAttachment != null)
                {
                    _relativeAttachment._TriggerOnInit();
                }
                _TriggerDynamicChildrenOnInit();
                OnInit();
            }

            public static TypePath ModelPath = new TypePath(Path.Unsafe("Physics.Mechanics.DegreeOfFreedom.NoRotationalDegreeOfFreedomRelativeParent"), (System.Collections.Generic.IEnumerable<TypePath>)null);
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static DegreeOfFreedom.NoRotationalDegreeOfFreedomRelativeParent.ModelAttributes _ModelAttributes = new DegreeOfFreedom.NoRotationalDegreeOfFreedomRelativeParent.ModelAttributes();
            private static bool _isRegistered = false;
            internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("Mechanics.DegreeOfFreedom", "NoRotationalDegreeOfFreedomRelativeParent", typeof(NoRotationalDegreeOfFreedomRelativeParent), ModelPath, _initModel, isDefault: false); }

            public class ModelAttributes: DegreeOfFreedom.ModelAttributes
            {
            }
        }

        public partial class NoTranslationalDegreeOfFreedomRelativeParent: IDegreeOfFreedom, IObject
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private static Type _modelType;

            public NoTranslationalDegreeOfFreedomRelativeParent(Object._OnlyAllocate allocate) : base(allocate)
            {
            }

            public NoTranslationalDegreeOfFreedomRelativeParent()
            {
            }

            public object this[string name]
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

            public static DegreeOfFreedom.NoTranslationalDegreeOfFreedomRelativeParent Create()
            {
                return ModelType.CreateInstance() as DegreeOfFreedom.NoTranslationalDegreeOfFreedomRelativeParent;
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static Type ModelType
            {
                get
                {
                    registerModel();
                    if(_modelType.LoadState == LoadState.Uninitialized)
                    {
                        _initModel((EntityType)_modelType);
                    }
                    return _modelType;
                }
            }

            private static void _initModel(EntityType t)
            {
                t.lDebug("Register compiled model");
                t.LoadState = LoadState.Loading;
                t.Doc = "";
                t.Origin = (EntityType)DegreeOfFreedom.ModelType;
                t.CompiledConstructor = typeof(DegreeOfFreedom.NoTranslationalDegreeOfFreedomRelativeParent).GetMethod("_constructor", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static);
                t.CompiledPreConstructor = typeof(DegreeOfFreedom.NoTranslationalDegreeOfFreedomRelativeParent).GetMethod("_preConstructor", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static);
                t.CompiledPreInitializer = typeof(DegreeOfFreedom.NoTranslationalDegreeOfFreedomRelativeParent).GetMethod("_preInitialize", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                t.CompiledInitializer = typeof(DegreeOfFreedom.NoTranslationalDegreeOfFreedomRelativeParent).GetMethod("_initialize", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                t.DefaultValue.ValFn = new System.Func<object>(_constructor);
                t.DefaultValue.Scope = t.Scope;
                t.DefaultValue.Origin = t.Origin.DefaultValue;
                t.DefaultValue.LinqDataInitializer = System.Linq.Expressions.Expression.Call(t.CompiledConstructor);
                t.LoadState = LoadState.Loaded;
            }

            public static DegreeOfFreedom.NoTranslationalDegreeOfFreedomRelativeParent _preConstructor()
            {
                var instance = new DegreeOfFreedom.NoTranslationalDegreeOfFreedomRelativeParent(Object.OnlyAllocate) { _ModelValue = (EntityValue)ModelType.DefaultValue };
                instance._preInitialize();
                return instance;
            }

            public static DegreeOfFreedom.NoTranslationalDegreeOfFreedomRelativeParent _constructor()
            {
                var instance = _preConstructor();
                instance._initialize();
                instance._TriggerOnInit();
                return instance;
            }

            public void _defaultAllocator()
            {
                base._defaultAllocator();
            }

            public void _preInitialize()
            {
                base._preInitialize();
            }

            public void _initialize()
            {
                base._initialize();
            }

            public override void _TriggerOnInit()
            {
                if(_initialized)
                {
                    return;
                }
                _initialized = true;
                if(_parentNode != null)
                {
                    _parentNode._TriggerOnInit();
                }
                if(_attachment != null)
                {
                    _attachment._TriggerOnInit();
                }
                if(_relativeAttachment != null)
                {
                    _relativeAttachment._TriggerOnInit();
                }
                _TriggerDynamicChildrenOnInit();
                OnInit();
            }

            public static TypePath ModelPath = new TypePath(Path.Unsafe("Physics.Mechanics.DegreeOfFreedom.NoTranslationalDegreeOfFreedomRelativeParent"), (System.Collections.Generic.IEnumerable<TypePath>)null);
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static DegreeOfFreedom.NoTranslationalDegreeOfFreedomRelativeParent.ModelAttributes _ModelAttributes = new DegreeOfFreedom.NoTranslationalDegreeOfFreedomRelativeParent.ModelAttributes();
            private static bool _isRegistered = false;
            internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("Mechanics.DegreeOfFreedom", "NoTranslationalDegreeOfFreedomRelativeParent", typeof(NoTranslationalDegreeOfFreedomRelativeParent), ModelPath, _initModel, isDefault: false); }

            public class ModelAttributes: DegreeOfFreedom.ModelAttributes
            {
            }
        }

        public partial class RotationalFree3D: IDegreeOfFreedom, IObject
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private static Type _modelType;

            public RotationalFree3D(Object._OnlyAllocate allocate) : base(allocate)
            {
            }

            public RotationalFree3D()
            {
            }

            public object this[string name]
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

            public static DegreeOfFreedom.RotationalFree3D Create()
            {
                return ModelType.CreateInstance() as DegreeOfFreedom.RotationalFree3D;
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static Type ModelType
            {
                get
                {
                    registerModel();
                    if(_modelType.LoadState == LoadState.Uninitialized)
                    {
                        _initModel((EntityType)_modelType);
                    }
                    return _modelType;
                }
            }

            private static void _initModel(EntityType t)
            {
                t.lDebug("Register compiled model");
                t.LoadState = LoadState.Loading;
                t.Doc = "";
                t.Origin = (EntityType)DegreeOfFreedom.ModelType;
                t.CompiledConstructor = typeof(DegreeOfFreedom.RotationalFree3D).GetMethod("_constructor", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static);
                t.CompiledPreConstructor = typeof(DegreeOfFreedom.RotationalFree3D).GetMethod("_preConstructor", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static);
                t.CompiledPreInitializer = typeof(DegreeOfFreedom.RotationalFree3D).GetMethod("_preInitialize", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                t.CompiledInitializer = typeof(DegreeOfFreedom.RotationalFree3D).GetMethod("_initialize", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                t.DefaultValue.ValFn = new System.Func<object>(_constructor);
                t.DefaultValue.Scope = t.Scope;
                t.DefaultValue.Origin = t.Origin.DefaultValue;
                t.DefaultValue.LinqDataInitializer = System.Linq.Expressions.Expression.Call(t.CompiledConstructor);
                t.LoadState = LoadState.Loaded;
            }

            public static DegreeOfFreedom.RotationalFree3D _preConstructor()
            {
                var instance = new DegreeOfFreedom.RotationalFree3D(Object.OnlyAllocate) { _ModelValue = (EntityValue)ModelType.DefaultValue };
                instance._preInitialize();
                return instance;
            }

            public static DegreeOfFreedom.RotationalFree3D _constructor()
            {
                var instance = _preConstructor();
                instance._initialize();
                instance._TriggerOnInit();
                return instance;
            }

            public void _defaultAllocator()
            {
                base._defaultAllocator();
            }

            public void _preInitialize()
            {
                base._preInitialize();
            }

            public void _initialize()
            {
                base._initialize();
            }

            public override void _TriggerOnInit()
            {
                if(_initialized)
                {
                    return;
                }
                _initialized = true;
                if(_parentNode != null)
                {
                    _parentNode._TriggerOnInit();
                }
                if(_attachment != null)
                {
                    _attachment._TriggerOnInit();
                }
                if(_relativeAttachment != null)
                {
                    _relativeAttachment._TriggerOnInit();
                }
                _TriggerDynamicChildrenOnInit();
                OnInit();
            }

            public static TypePath ModelPath = new TypePath(Path.Unsafe("Physics.Mechanics.DegreeOfFreedom.RotationalFree3D"), (System.Collections.Generic.IEnumerable<TypePath>)null);
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static DegreeOfFreedom.RotationalFree3D.ModelAttributes _ModelAttributes = new DegreeOfFreedom.RotationalFree3D.ModelAttributes();
            private static bool _isRegistered = false;
            internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("Mechanics.DegreeOfFreedom", "RotationalFree3D", typeof(RotationalFree3D), ModelPath, _initModel, isDefault: false); }

            public class ModelAttributes: DegreeOfFreedom.ModelAttributes
            {
            }
        }

        public partial class TranslationalFree3D: IDegreeOfFreedom, IObject
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private static Type _modelType;

            public TranslationalFree3D(Object._OnlyAllocate allocate) : base(allocate)
            {
            }

            public TranslationalFree3D()
            {
            }

            public object this[string name]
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

            public static DegreeOfFreedom.TranslationalFree3D Create()
            {
                return ModelType.CreateInstance() as DegreeOfFreedom.TranslationalFree3D;
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static Type ModelType
            {
                get
                {
                    registerModel();
                    if(_modelType.LoadState == LoadState.Uninitialized)
                    {
                        _initModel((EntityType)_modelType);
                    }
                    return _modelType;
                }
            }

            private static void _initModel(EntityType t)
            {
                t.lDebug("Register compiled model");
                t.LoadState = LoadState.Loading;
                t.Doc = "";
                t.Origin = (EntityType)DegreeOfFreedom.ModelType;
                t.CompiledConstructor = typeof(DegreeOfFreedom.TranslationalFree3D).GetMethod("_constructor", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static);
                t.CompiledPreConstructor = typeof(DegreeOfFreedom.TranslationalFree3D).GetMethod("_preConstructor", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static);
                t.CompiledPreInitializer = typeof(DegreeOfFreedom.TranslationalFree3D).GetMethod("_preInitialize", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                t.CompiledInitializer = typeof(DegreeOfFreedom.TranslationalFree3D).GetMethod("_initialize", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                t.DefaultValue.ValFn = new System.Func<object>(_constructor);
                t.DefaultValue.Scope = t.Scope;
                t.DefaultValue.Origin = t.Origin.DefaultValue;
                t.DefaultValue.LinqDataInitializer = System.Linq.Expressions.Expression.Call(t.CompiledConstructor);
                t.LoadState = LoadState.Loaded;
            }

            public static DegreeOfFreedom.TranslationalFree3D _preConstructor()
            {
                var instance = new DegreeOfFreedom.TranslationalFree3D(Object.OnlyAllocate) { _ModelValue = (EntityValue)ModelType.DefaultValue };
                instance._preInitialize();
                return instance;
            }

            public static DegreeOfFreedom.TranslationalFree3D _constructor()
            {
                var instance = _preConstructor();
                instance._initialize();
                instance._TriggerOnInit();
                return instance;
            }

            public void _defaultAllocator()
            {
                base._defaultAllocator();
            }

            public void _preInitialize()
            {
                base._preInitialize();
            }

            public void _initialize()
            {
                base._initialize();
            }

            public override void _TriggerOnInit()
            {
                if(_initialized)
                {
                    return;
                }
                _initialized = true;
                if(_parentNode != null)
                {
                    _parentNode._TriggerOnInit();
                }
                if(_attachment != null)
                {
                    _attachment._TriggerOnInit();
                }
                if(_relativeAttachment != null)
                {
                    _relativeAttachment._TriggerOnInit();
                }
                _TriggerDynamicChildrenOnInit();
                OnInit();
            }

            public static TypePath ModelPath = new TypePath(Path.Unsafe("Physics.Mechanics.DegreeOfFreedom.TranslationalFree3D"), (System.Collections.Generic.IEnumerable<TypePath>)null);
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static DegreeOfFreedom.TranslationalFree3D.ModelAttributes _ModelAttributes = new DegreeOfFreedom.TranslationalFree3D.ModelAttributes();
            private static bool _isRegistered = false;
            internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("Mechanics.DegreeOfFreedom", "TranslationalFree3D", typeof(TranslationalFree3D), ModelPath, _initModel, isDefault: false); }

            public class ModelAttributes: DegreeOfFreedom.ModelAttributes
            {
            }
        }
    }
}
