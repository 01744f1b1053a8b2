using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Runtime.CompilerServices;
using Brick;
using Brick.Geometry;
using Brick.Scene;
using Brick.Physics;
using Brick.Physics.Mechanics;
using Brick.Math;

namespace Brick.Physics.Mechanics
{
    public partial class CylindricalConnector : RotationalPairConnector, ICylindricalConnector
    {
        /// <summary>
        /// Set to true by ReadyToUse when an explicit distance is constrained or a translational
        /// motor or lock has ConstrainDof set; nothing in this class sets it back to false, so a
        /// later ReadyToUse call cannot clear it. WriteYml uses it to decide whether to write
        /// distance, and CollectRemainingDofsAfterUse uses it to pick a fixed or a free
        /// translational dof.
        /// </summary>
        public bool translationalAxisConstrainedByPositioning;

        /// <summary>
        /// Used by _preConstructor, which then assigns _ModelValue and calls _preInitialize itself;
        /// this overload adds no setup of its own.
        /// </summary>
        public CylindricalConnector(_OnlyAllocate onlyAllocate) : base(onlyAllocate)
        {
        }

        /// <summary>
        /// Adds no setup of its own; the model defaults for the fields are assigned by
        /// _preInitialize and _initialize, which the _preConstructor and _constructor paths call.
        /// </summary>
        public CylindricalConnector()
        {
        }

        /// <summary>
        /// Writes the base connector's entries first, then this connector's attributes. Scalars are
        /// always written, and each optional sub-object is written only when it is non-null.
        /// Doubles go through FormattableString.Invariant so the decimal separator stays a dot
        /// whatever the current culture; for example, a Distance of 0.5 would come out as "0,5"
        /// under a comma-decimal culture without it.
        /// </summary>
        public override void WriteYml(Component rootComponent, string folderPath, TextWriter writer, Indentation indent, bool writePositions)
        {
            base.WriteYml(rootComponent, folderPath, writer, indent, writePositions);

            // The entries below, and the internals written by each WriteYmlOnlyInternals call, are
            // emitted one level deeper than the indent passed in.
            indent += 1;

            // Distance is written when the model holds a non-default value, or when translation is
            // constrained by positioning while DistanceConstrainDof is true. For example, with a
            // translational lock whose ConstrainDof is true, the distance left at its default and
            // DistanceConstrainDof true, ReadyToUse sets the flag, so distance: 0 is still written
            // and the positioning distance survives a round trip.
            if (!_distanceIsDefault || (DistanceConstrainDof && translationalAxisConstrainedByPositioning))
                writer.WriteLine(System.FormattableString.Invariant($"{indent}distance: {Distance}"));

            // The boolean goes through WriteYmlUtils.BooleanYmlString instead of being
            // interpolated directly, which would produce bool.ToString's "True" or "False".
            writer.WriteLine($"{indent}distanceConstrainDof: {WriteYmlUtils.BooleanYmlString(DistanceConstrainDof)}");
            writer.WriteLine(System.FormattableString.Invariant($"{indent}translationalFrictionCoefficient: {TranslationalFrictionCoefficient}"));

            // Unlike the optional sub-objects below, this one is written with no null check, so
            // FrictionTranslational must be non-null here; _initialize assigns a default one when
            // none was supplied.
            writer.WriteLine($"{indent}frictionTranslational:");
            FrictionTranslational.WriteYmlOnlyInternals(rootComponent, folderPath, writer, indent);

            // Each optional sub-object is read into a local once, so that a bound getter function
            // runs a single time for both the null check and the write.
            AttachmentPairInteraction.MotorInteraction1D motor = RotationalMotor;
            if (motor != null)
            {
                writer.WriteLine($"{indent}rotationalMotor:");
                motor.WriteYmlOnlyInternals(rootComponent, folderPath, writer, indent);
            }

            AttachmentPairInteraction.MotorInteraction1D translationalMotor = TranslationalMotor;
            if (translationalMotor != null)
            {
                writer.WriteLine($"{indent}translationalMotor:");
                translationalMotor.WriteYmlOnlyInternals(rootComponent, folderPath, writer, indent);
            }

            var range = RotationalRange;
            if (range != null)
            {
                writer.WriteLine($"{indent}rotationalRange:");
                range.WriteYmlOnlyInternals(rootComponent, folderPath, writer, indent);
            }

            var translationalRange = TranslationalRange;
            if (translationalRange != null)
            {
                writer.WriteLine($"{indent}translationalRange:");
                translationalRange.WriteYmlOnlyInternals(rootComponent, folderPath, writer, indent);
            }

            // _initialize also gives this a default instance, so it is normally present, but the
            // null check still covers a value set to null afterwards.
            var staticFrictionTranslational = StaticFrictionTranslational;
            if (staticFrictionTranslational != null)
            {
                writer.WriteLine($"{indent}staticFrictionTranslational:");
                staticFrictionTranslational.WriteYmlOnlyInternals(rootComponent, folderPath, writer, indent);
            }

            var rotationalLock = RotationalLock;
            if (rotationalLock != null)
            {
                writer.WriteLine($"{indent}rotationalLock:");
                rotationalLock.WriteYmlOnlyInternals(rootComponent, folderPath, writer, indent);
            }

            var translationalLock = TranslationalLock;
            if (translationalLock != null)
            {
                writer.WriteLine($"{indent}translationalLock:");
                translationalLock.WriteYmlOnlyInternals(rootComponent, folderPath, writer, indent);
            }

            indent -= 1;
        }

        /// <summary>
        /// Appends exactly two dofs to constrainedAttachment.Dofs, first a rotational one and then
        /// a translational one. The rotational choice is fixed rotation if
        /// rotationalAxisConstrainedByPositioning is set, otherwise a range dof if ValidAngleRange
        /// is non-null, otherwise free rotation. The translational choice only looks at
        /// translationalAxisConstrainedByPositioning. For example, a rotational lock with
        /// ConstrainDof true and no translational constraint yields a no-rotation dof followed by a
        /// free translational dof. The flags come from ReadyToUse, so that method must run first.
        /// </summary>
        public override void CollectRemainingDofsAfterUse(RigidBodyAttachment constrainedAttachment, RigidBodyAttachment relativeAttachment)
        {
            // The check runs before anything is added, so Dofs is left unchanged when this throws;
            // relativeAttachment is passed on without a check.
            if (constrainedAttachment == null)
                throw new Exception("The constrained attachment can't be null.");

            // Rotational stuff
            if (rotationalAxisConstrainedByPositioning)
            {
                // Positioning has already fixed the angle, so a no-rotation dof is recorded. This
                // branch takes precedence over ValidAngleRange even when a range is set.
                var dof = CreateNoRotationalDof(constrainedAttachment, relativeAttachment);
                constrainedAttachment.Dofs.Add(dof);
            }
            else if (ValidAngleRange != null)
            {
                // ValidAngleRange, which is inherited, limits the free rotation; the
                // rotationalRange attribute of this class is not consulted here.
                var dof = CreateRotationalRangeDof(constrainedAttachment, relativeAttachment, ValidAngleRange);
                constrainedAttachment.Dofs.Add(dof);
            }
            else
            {
                // There is no positioning constraint and no angle range, so the rotation is left
                // free.
                var dof = CreateRotationalDof(constrainedAttachment, relativeAttachment);
                constrainedAttachment.Dofs.Add(dof);
            }

            // Translation has only two outcomes: fixed when positioning constrained it, otherwise
            // free. The translationalRange attribute does not affect the choice.
            if (translationalAxisConstrainedByPositioning)
            {
                var dof = CreateNoTranslationalDof(constrainedAttachment, relativeAttachment);
                constrainedAttachment.Dofs.Add(dof);
            }
            else
            {
                var dof = CreateTranslationalDof(constrainedAttachment, relativeAttachment);
                constrainedAttachment.Dofs.Add(dof);
            }
        }

        /// <summary>
        /// Derives the constraint flags first, then lets the base class set up the attachments, and
        /// only then positions along the axis by Distance. It returns false either when the base
        /// setup fails or when the distance positioning fails. In the second case
        /// PositioningResultString carries the reason. The flags are only ever raised here, never
        /// lowered.
        /// </summary>
        public override bool ReadyToUse()
        {
            // Get information from connector constraints
            if (!_distanceIsDefault && DistanceConstrainDof)
                translationalAxisConstrainedByPositioning = true;

            // && binds tighter than ||, so this reads as (motor present and constraining) or (lock
            // present and constraining). Each property read re-runs a bound function, so
            // TranslationalMotor and TranslationalLock may each be evaluated twice here.
            if (TranslationalMotor != null && TranslationalMotor.ConstrainDof ||
                TranslationalLock != null && TranslationalLock.ConstrainDof)
                translationalAxisConstrainedByPositioning = true;

            // Same rule for the rotational axis, feeding the inherited
            // rotationalAxisConstrainedByPositioning that CollectRemainingDofsAfterUse consults.
            // These flags are set before base.ReadyToUse is called.
            if (RotationalMotor != null && RotationalMotor.ConstrainDof ||
                RotationalLock != null && RotationalLock.ConstrainDof)
                rotationalAxisConstrainedByPositioning = true;

            // A non-zero ConnectOrder requests a connect hint. It is combined with
            // _useConnectHints only on the positioning path below; for example, ConnectOrder 2
            // with _useConnectHints false gives no hint.
            var useConnectHint = ConnectOrder != 0;

            // When the base setup fails, its false result is returned as is and no distance
            // positioning is attempted.
            var attachmentsAreSetup = base.ReadyToUse();
            if (attachmentsAreSetup)
            {
                // Positioning by distance needs both the flag and DistanceConstrainDof. A flag
                // raised by a motor or lock alone, with DistanceConstrainDof false, skips it. With
                // DistanceConstrainDof left at its default of true and an untouched distance, a
                // translational lock with ConstrainDof true leads to positioning at distance 0.
                if (translationalAxisConstrainedByPositioning && DistanceConstrainDof)
                {
                    // A fresh TranslateRelativeConnector is made on each call. It carries the
                    // translational positioning, and its PositioningResultString is read back on
                    // failure.
                    var transformHint = new TranslateRelativeConnector();

                    useConnectHint = useConnectHint && _useConnectHints;
                    attachmentsAreSetup = UseTransformRelativeConnector(transformHint, Distance, useConnectHint);
                    // On failure, the hint's result text is copied onto this connector so callers
                    // can read why positioning failed.
                    if (!attachmentsAreSetup)
                        PositioningResultString = transformHint.PositioningResultString;

                    return attachmentsAreSetup;
                }

                return attachmentsAreSetup;
            }

            return attachmentsAreSetup;
        }
    }

    public partial class CylindricalConnector
    {
        #region Ymlify
        /// <summary>
        /// Hides the base indexer with one that forwards both reads and writes to base, so lookups
        /// by attribute name behave exactly as in the base class.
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
        #endregion Ymlify

        #region Model
        /// <summary>
        /// Goes through the static ModelType, so the first access registers and initializes the
        /// model type.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public override Type _ModelType => ModelType;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public override TypePath _ModelPath => ModelPath;
        /// <summary>
        /// Instantiates through the registered model type. The as cast returns null if the created
        /// instance is not a CylindricalConnector.
        /// </summary>
        public new static CylindricalConnector Create() => ModelType.CreateInstance() as CylindricalConnector;

        public static TypePath ModelPath = new TypePath(Path.Unsafe("Physics.Mechanics.CylindricalConnector"), null);
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static ModelAttributes _ModelAttributes = new ModelAttributes();
        /// <summary>
        /// Holds one Attribute descriptor per attribute declared by this class, extending the base
        /// descriptor set. The fields are assigned only by _initModel.
        /// </summary>
        public class ModelAttributes : RotationalPairConnector.ModelAttributes
        {
            public Attribute distance;
            public Attribute distanceConstrainDof;
            public Attribute translationalFrictionCoefficient;
            public Attribute frictionTranslational;
            public Attribute staticFrictionTranslational;
            public Attribute rotationalMotor;
            public Attribute translationalMotor;
            public Attribute rotationalRange;
            public Attribute translationalRange;
            public Attribute rotationalLock;
            public Attribute translationalLock;
        }

        /// <summary>
        /// Assigned once by registerModel. The ModelType getter casts it to EntityType when it
        /// initializes the model.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static Type _modelType;

        /// <summary>
        /// Lazily registers the type on first use, then runs _initModel if the load state is still
        /// Uninitialized. Because _initModel switches the state to Loading at its start, a nested
        /// ModelType read during initialization returns the half-built type instead of re-entering
        /// _initModel.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static Type ModelType
        {
            get
            {
                registerModel();
                if (_modelType.LoadState == LoadState.Uninitialized)
                    _initModel((EntityType)_modelType);
                return _modelType;
            }
        }
        private static bool _isRegistered = false;
        /// <summary>
        /// The flag is set before RegisterCompiledType is called, so a nested call made during
        /// registration returns immediately instead of registering twice. _initModel is handed over
        /// as the initialization callback.
        /// </summary>
        internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("Mechanics.CylindricalConnector", "CylindricalConnector", typeof(CylindricalConnector), ModelPath, _initModel); }

        /// <summary>
        /// Fills the compiled model type: origin, reflection handles to the construction hooks,
        /// default value, one Attribute per property with its default, and the default
        /// mainInteraction. The defaults here must match the literals in _preInitialize, which sets
        /// the same fields at run time: distance 0, distanceConstrainDof true,
        /// translationalFrictionCoefficient 0, and null for every optional sub-object.
        /// </summary>
        static void _initModel(EntityType t)
        {
            t.lDebug("Register compiled model");
            t.LoadState = LoadState.Loading;
            t.Doc = "";
            // Reading RotationalPairConnector.ModelType registers and initializes the base model
            // type first if needed, so the origin and its default value exist before they are used
            // below.
            t.Origin = (EntityType)RotationalPairConnector.ModelType;
            // The hooks are looked up by method name. GetMethod returns null when no method
            // matches, so renaming _constructor, _preConstructor, _preInitialize or _initialize
            // would leave these handles null. The first two are static and the last two are
            // instance methods, which is why the binding flags differ.
            t.CompiledConstructor = typeof(CylindricalConnector).GetMethod("_constructor", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
            t.CompiledPreConstructor = typeof(CylindricalConnector).GetMethod("_preConstructor", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
            t.CompiledPreInitializer = typeof(CylindricalConnector).GetMethod("_preInitialize", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
            t.CompiledInitializer = typeof(CylindricalConnector).GetMethod("_initialize", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
            // The type's default value is produced by calling _constructor, both directly through
            // ValFn and as a LINQ call expression for compiled initialization.
            t.DefaultValue.ValFn = _constructor;
            t.DefaultValue.Scope = t.Scope;
            t.DefaultValue.Origin = t.Origin.DefaultValue;
            t.DefaultValue.LinqDataInitializer = Expression.Call(t.CompiledConstructor);
            Attribute ax0;
            {
                var a = new Attribute();
                a.Name = Brick.Name.Unsafe("distance");
                a.Type = _Real.ModelType;
                ax0 = a;
            }
            _ModelAttributes.distance = ax0;
            // The model default of 0 is mirrored by _distance = 0 in _preInitialize; changing one
            // without the other makes the model and a freshly built instance disagree.
            ax0.Value = _Real.ModelType.CreateValue();
            ax0.Value.Val = 0;
            ax0.Value.Name = Brick.Name.Unsafe("distance");
            t.AddAttribute(ax0);
            Attribute ax1;
            {
                var a = new Attribute();
                a.Name = Brick.Name.Unsafe("distanceConstrainDof");
                a.Type = _Bool.ModelType;
                ax1 = a;
            }
            _ModelAttributes.distanceConstrainDof = ax1;
            ax1.Value = _Bool.ModelType.CreateValue();
            // The model default of true for distanceConstrainDof is mirrored in _preInitialize,
            // whereas the field itself has no initializer and starts as false.
            ax1.Value.Val = true;
            ax1.Value.Name = Brick.Name.Unsafe("distanceConstrainDof");
            t.AddAttribute(ax1);
            Attribute ax2;
            {
                var a = new Attribute();
                a.Name = Brick.Name.Unsafe("translationalFrictionCoefficient");
                a.Type = _Real.ModelType;
                ax2 = a;
            }
            _ModelAttributes.translationalFrictionCoefficient = ax2;
            ax2.Value = _Real.ModelType.CreateValue();
            ax2.Value.Val = 0;
            ax2.Value.Name = Brick.Name.Unsafe("translationalFrictionCoefficient");
            t.AddAttribute(ax2);
            Attribute ax3;
            {
                var a = new Attribute();
                a.Name = Brick.Name.Unsafe("frictionTranslational");
                a.Type = AttachmentPairInteraction.TranslationalFrictionInteraction1D.ModelType;
                ax3 = a;
            }
            _ModelAttributes.frictionTranslational = ax3;
            ax3.Value = AttachmentPairInteraction.TranslationalFrictionInteraction1D.ModelType.CreateValue();
            ax3.Value.Name = Brick.Name.Unsafe("frictionTranslational");
            ax3.Value.Origin = AttachmentPairInteraction.TranslationalFrictionInteraction1D.ModelType.DefaultValue;
            // The default friction entity is built by its compiled _constructor. Its coefficient
            // is then bound below to this connector's translationalFrictionCoefficient, mirroring
            // the closure installed by _default_frictionTranslational.
            ax3.Value.LinqCompiledInitializer = new Func<AttachmentPairInteraction.TranslationalFrictionInteraction1D>(AttachmentPairInteraction.TranslationalFrictionInteraction1D._constructor);
            {
                // A reference value, not a copy, so the friction's coefficient in the model
                // follows this.translationalFrictionCoefficient.
                var ax5 = new ValueRef { Target = "this.translationalFrictionCoefficient", Type = _Real.ModelType };
                ax5.Declaration = "this.translationalFrictionCoefficient";
                ax5.Name = Brick.Name.Unsafe("coefficient");
                ((EntityValue)ax3.Value).Set("coefficient", ax5);
            }
            {
                // The sub-entity's name is fixed to the attribute name, matching what
                // _default_frictionTranslational assigns at run time.
                var ax6 = _String.ModelType.CreateValue();
                ax6.Val = "frictionTranslational";
                ax6.Name = Brick.Name.Unsafe("name");
                ((EntityValue)ax3.Value).Set("name", ax6);
            }
            t.AddAttribute(ax3);
            Attribute ax4;
            {
                var a = new Attribute();
                a.Name = Brick.Name.Unsafe("staticFrictionTranslational");
                a.Type = AttachmentPairInteraction.StaticTranslationalFrictionInteraction1D.ModelType;
                ax4 = a;
            }
            _ModelAttributes.staticFrictionTranslational = ax4;
            // Static friction gets a default entity like frictionTranslational, but only its name
            // is preset; no coefficient is bound.
            ax4.Value = AttachmentPairInteraction.StaticTranslationalFrictionInteraction1D.ModelType.CreateValue();
            ax4.Value.Name = Brick.Name.Unsafe("staticFrictionTranslational");
            ax4.Value.Origin = AttachmentPairInteraction.StaticTranslationalFrictionInteraction1D.ModelType.DefaultValue;
            ax4.Value.LinqCompiledInitializer = new Func<AttachmentPairInteraction.StaticTranslationalFrictionInteraction1D>(AttachmentPairInteraction.StaticTranslationalFrictionInteraction1D._constructor);
            {
                var ax6 = _String.ModelType.CreateValue();
                ax6.Val = "staticFrictionTranslational";
                ax6.Name = Brick.Name.Unsafe("name");
                ((EntityValue)ax4.Value).Set("name", ax6);
            }
            t.AddAttribute(ax4);
            Attribute ax5_;
            {
                var a = new Attribute();
                a.Name = Brick.Name.Unsafe("rotationalMotor");
                a.Type = AttachmentPairInteraction.RotationalMotorInteraction1D.ModelType;
                ax5_ = a;
            }
            _ModelAttributes.rotationalMotor = ax5_;
            // The optional attributes default to a typed Null rather than an entity, matching the
            // null backing fields set in _preInitialize. WriteYml skips these attributes while
            // they stay null.
            ax5_.Value = new Null(AttachmentPairInteraction.RotationalMotorInteraction1D.ModelType);
            ax5_.Value.Name = Brick.Name.Unsafe("rotationalMotor");
            t.AddAttribute(ax5_);
            Attribute ax6_;
            {
                var a = new Attribute();
                a.Name = Brick.Name.Unsafe("translationalMotor");
                a.Type = AttachmentPairInteraction.TranslationalMotorInteraction1D.ModelType;
                ax6_ = a;
            }
            _ModelAttributes.translationalMotor = ax6_;
            ax6_.Value = new Null(AttachmentPairInteraction.TranslationalMotorInteraction1D.ModelType);
            ax6_.Value.Name = Brick.Name.Unsafe("translationalMotor");
            t.AddAttribute(ax6_);
            Attribute ax7;
            {
                var a = new Attribute();
                a.Name = Brick.Name.Unsafe("rotationalRange");
                a.Type = AttachmentPairInteraction.RotationalRangeMinMaxInteraction1D.ModelType;
                ax7 = a;
            }
            _ModelAttributes.rotationalRange = ax7;
            ax7.Value = new Null(AttachmentPairInteraction.RotationalRangeMinMaxInteraction1D.ModelType);
            ax7.Value.Name = Brick.Name.Unsafe("rotationalRange");
            t.AddAttribute(ax7);
            Attribute ax7_;
            {
                var a = new Attribute();
                a.Name = Brick.Name.Unsafe("translationalRange");
                a.Type = AttachmentPairInteraction.TranslationalRangeMinMaxInteraction1D.ModelType;
                ax7_ = a;
            }
            _ModelAttributes.translationalRange = ax7_;
            ax7_.Value = new Null(AttachmentPairInteraction.TranslationalRangeMinMaxInteraction1D.ModelType);
            ax7_.Value.Name = Brick.Name.Unsafe("translationalRange");
            t.AddAttribute(ax7_);
            Attribute ax8;
            {
                var a = new Attribute();
                a.Name = Brick.Name.Unsafe("rotationalLock");
                a.Type = AttachmentPairInteraction.RotationalLockInteraction1D.ModelType;
                ax8 = a;
            }
            _ModelAttributes.rotationalLock = ax8;
            ax8.Value = new Null(AttachmentPairInteraction.RotationalLockInteraction1D.ModelType);
            ax8.Value.Name = Brick.Name.Unsafe("rotationalLock");
            t.AddAttribute(ax8);
            Attribute ax8_;
            {
                var a = new Attribute();
                a.Name = Brick.Name.Unsafe("translationalLock");
                a.Type = AttachmentPairInteraction.TranslationalLockInteraction1D.ModelType;
                ax8_ = a;
            }
            _ModelAttributes.translationalLock = ax8_;
            ax8_.Value = new Null(AttachmentPairInteraction.TranslationalLockInteraction1D.ModelType);
            ax8_.Value.Name = Brick.Name.Unsafe("translationalLock");
            t.AddAttribute(ax8_);
            {
                // mainInteraction gets no Attribute here, unlike the eleven attributes above. It
                // is set only on this type's default value as a CylindricalInteraction entity
                // named "mainInteraction", built by CylindricalInteraction's compiled constructor.
                var ax = CylindricalInteraction.ModelType.CreateValue();
                ax.Name = Brick.Name.Unsafe("mainInteraction");
                ax.Origin = CylindricalInteraction.ModelType.DefaultValue;
                ax.LinqCompiledInitializer = new Func<CylindricalInteraction>(CylindricalInteraction._constructor);
                {
                    var ay = _String.ModelType.CreateValue();
                    ay.Val = "mainInteraction";
                    ay.Name = Brick.Name.Unsafe("name");
                    ((EntityValue)ax).Set("name", ay);
                }
                t.DefaultValue.Set("mainInteraction", ax);
            }
            // Marks the type as loaded, so later ModelType reads skip _initModel.
            t.LoadState = LoadState.Loaded;
        }

		#region distance

        /// <summary>
        /// Returns _distance directly when no function is bound. Otherwise the bound function is
        /// swapped for a sentinel while it runs, so a nested read of Distance during that
        /// evaluation calls the sentinel instead of re-entering the function. The result is stored
        /// in _distance, and the function is restored in finally, so it stays bound and runs again
        /// on every read.
        /// </summary>
        public double Distance
            {
            get
                {
                    if (_distanceFn == null)
                        return _distance;

                    var fn = _distanceFn;
                    _distanceFn = _circularEvaluationSentinel<double>;
                    try
                        {
                            _distance = fn();
                        }
                    catch (CircularEvaluationException ex)
                        {
                            // The caught exception is kept as the inner cause only when it carries
                            // a Value. The rethrown exception names this attribute's model
                            // element, so a cycle is reported through the attributes along it.
                            var ex2 = ex.Value != null ? ex : null;
                            throw new CircularEvaluationException(_distanceModel, ex2);
                        }
                    finally
                        {
                            // Restoring the function even when evaluation throws keeps the binding
                            // in place. After an exception, _distance still holds its previous
                            // value.
                            _distanceFn = fn;
                        }
                
                    return _distance;
                }
            set
                {
                    // Assigning a literal drops any bound function, so later reads return exactly
                    // this value. The update event then names the distance attribute descriptor.
                    _distanceFn = null;
                    _distance = value;
                    _triggerUpdateEvent(_ModelAttributes?.distance);
                }
            }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public Value _distanceModel => _ModelValue?.LocateElement("distance");
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool _distanceIsDefault => _distanceModel == null || _distanceModel.IsDefault;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool _distanceIsUndefined => _distanceFn == _undefinedFn_distance;
        static public double _undefinedFn_distance() => throw new Exception("Physics.Mechanics.CylindricalConnector.distance is undefined");
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public double _distance = 0;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public Func<double> _distanceFn = null;
        #endregion distance

		#region distanceConstrainDof

        /// <summary>
        /// DistanceConstrainDof uses the same bound-function evaluation as Distance. It decides in
        /// ReadyToUse whether an explicit distance constrains translation and whether positioning
        /// by distance happens.
        /// </summary>
        public bool DistanceConstrainDof
            {
            get
                {
                    if (_distanceConstrainDofFn == null)
                        return _distanceConstrainDof;

                    var fn = _distanceConstrainDofFn;
                    _distanceConstrainDofFn = _circularEvaluationSentinel<bool>;
                    try
                        {
                            _distanceConstrainDof = fn();
                        }
                    catch (CircularEvaluationException ex)
                        {
                            var ex2 = ex.Value != null ? ex : null;
                            throw new CircularEvaluationException(_distanceConstrainDofModel, ex2);
                        }
                    finally
                        {
                            _distanceConstrainDofFn = fn;
                        }
                
                    return _distanceConstrainDof;
                }
            set
                {
                    _distanceConstrainDofFn = null;
                    _distanceConstrainDof = value;
                    _triggerUpdateEvent(_ModelAttributes?.distanceConstrainDof);
                }
            }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public Value _distanceConstrainDofModel => _ModelValue?.LocateElement("distanceConstrainDof");
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool _distanceConstrainDofIsDefault => _distanceConstrainDofModel == null || _distanceConstrainDofModel.IsDefault;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool _distanceConstrainDofIsUndefined => _distanceConstrainDofFn == _undefinedFn_distanceConstrainDof;
        static public bool _undefinedFn_distanceConstrainDof() => throw new Exception("Physics.Mechanics.CylindricalConnector.distanceConstrainDof is undefined");
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool _distanceConstrainDof;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public Func<bool> _distanceConstrainDofFn = null;
        #endregion distanceConstrainDof

		#region translationalFrictionCoefficient

        /// <summary>
        /// The default friction's coefficient closure reads this property, so a value assigned here
        /// later is what the frictionTranslational sub-object sees.
        /// </summary>
        public double TranslationalFrictionCoefficient
            {
            get
                {
                    if (_translationalFrictionCoefficientFn == null)
                        return _translationalFrictionCoefficient;

                    var fn = _translationalFrictionCoefficientFn;
                    _translationalFrictionCoefficientFn = _circularEvaluationSentinel<double>;
                    try
                        {
                            _translationalFrictionCoefficient = fn();
                        }
                    catch (CircularEvaluationException ex)
                        {
                            var ex2 = ex.Value != null ? ex : null;
                            throw new CircularEvaluationException(_translationalFrictionCoefficientModel, ex2);
                        }
                    finally
                        {
                            _translationalFrictionCoefficientFn = fn;
                        }
                
                    return _translationalFrictionCoefficient;
                }
            set
                {
                    _translationalFrictionCoefficientFn = null;
                    _translationalFrictionCoefficient = value;
                    _triggerUpdateEvent(_ModelAttributes?.translationalFrictionCoefficient);
                }
            }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public Value _translationalFrictionCoefficientModel => _ModelValue?.LocateElement("translationalFrictionCoefficient");
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool _translationalFrictionCoefficientIsDefault => _translationalFrictionCoefficientModel == null || _translationalFrictionCoefficientModel.IsDefault;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool _translationalFrictionCoefficientIsUndefined => _translationalFrictionCoefficientFn == _undefinedFn_translationalFrictionCoefficient;
        static public double _undefinedFn_translationalFrictionCoefficient() => throw new Exception("Physics.Mechanics.CylindricalConnector.translationalFrictionCoefficient is undefined");
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public double _translationalFrictionCoefficient = 0;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public Func<double> _translationalFrictionCoefficientFn = null;
        #endregion translationalFrictionCoefficient

		#region frictionTranslational

		
        /// <summary>
        /// Supplies the default translational friction. It creates an instance through
        /// _preConstructor and _initialize when none is given, then binds its coefficient to a
        /// closure that reads _this.TranslationalFrictionCoefficient each time it is invoked. For
        /// example, setting TranslationalFrictionCoefficient to 0.3 later makes the closure return
        /// 0.3. The name is forced to "frictionTranslational", and any bound name function is
        /// cleared.
        /// </summary>
        static public AttachmentPairInteraction.TranslationalFrictionInteraction1D _default_frictionTranslational(CylindricalConnector _this, AttachmentPairInteraction.TranslationalFrictionInteraction1D _val)
            {
                if (_val == null)
                {
                    // _TriggerOnInit is not called here; the connector's own _TriggerOnInit
                    // reaches this sub-object through _frictionTranslational.
                    _val = AttachmentPairInteraction.TranslationalFrictionInteraction1D._preConstructor();
                    _val._initialize();
                }
                _val._coefficientFn = () => { return _this.TranslationalFrictionCoefficient; };
                _val._nameFn = null;
_val._name = "frictionTranslational";
                return _val;
            }

        /// <summary>
        /// WriteYml reads this without a null check, so replacing it with null breaks
        /// serialization.
        /// </summary>
        public AttachmentPairInteraction.TranslationalFrictionInteraction1D FrictionTranslational
            {
            get
                {
                    if (_frictionTranslationalFn == null)
                        return _frictionTranslational;

                    var fn = _frictionTranslationalFn;
                    _frictionTranslationalFn = _circularEvaluationSentinel<AttachmentPairInteraction.TranslationalFrictionInteraction1D>;
                    try
                        {
                            _frictionTranslational = fn();
                        }
                    catch (CircularEvaluationException ex)
                        {
                            var ex2 = ex.Value != null ? ex : null;
                            throw new CircularEvaluationException(_frictionTranslationalModel, ex2);
                        }
                    finally
                        {
                            _frictionTranslationalFn = fn;
                        }
                
                    return _frictionTranslational;
                }
            set
                {
                    _frictionTranslationalFn = null;
                    _frictionTranslational = value;
                    _triggerUpdateEvent(_ModelAttributes?.frictionTranslational);
                }
            }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public Value _frictionTranslationalModel => _ModelValue?.LocateElement("frictionTranslational");
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool _frictionTranslationalIsDefault => _frictionTranslationalModel == null || _frictionTranslationalModel.IsDefault;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool _frictionTranslationalIsUndefined => _frictionTranslationalFn == _undefinedFn_frictionTranslational;
        static public AttachmentPairInteraction.TranslationalFrictionInteraction1D _undefinedFn_frictionTranslational() => throw new Exception("Physics.Mechanics.CylindricalConnector.frictionTranslational is undefined");
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public AttachmentPairInteraction.TranslationalFrictionInteraction1D _frictionTranslational;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public Func<AttachmentPairInteraction.TranslationalFrictionInteraction1D> _frictionTranslationalFn;
        #endregion frictionTranslational

		#region staticFrictionTranslational

		
        /// <summary>
        /// Same default scheme as _default_frictionTranslational, but it only fixes the name to
        /// "staticFrictionTranslational" and binds no coefficient.
        /// </summary>
        static public AttachmentPairInteraction.StaticTranslationalFrictionInteraction1D _default_staticFrictionTranslational(CylindricalConnector _this, AttachmentPairInteraction.StaticTranslationalFrictionInteraction1D _val)
            {
                if (_val == null)
                {
                    _val = AttachmentPairInteraction.StaticTranslationalFrictionInteraction1D._preConstructor();
                    _val._initialize();
                }
                _val._nameFn = null;
_val._name = "staticFrictionTranslational";
                return _val;
            }

        public AttachmentPairInteraction.StaticTranslationalFrictionInteraction1D StaticFrictionTranslational
            {
            get
                {
                    if (_staticFrictionTranslationalFn == null)
                        return _staticFrictionTranslational;

                    var fn = _staticFrictionTranslationalFn;
                    _staticFrictionTranslationalFn = _circularEvaluationSentinel<AttachmentPairInteraction.StaticTranslationalFrictionInteraction1D>;
                    try
                        {
                            _staticFrictionTranslational = fn();
                        }
                    catch (CircularEvaluationException ex)
                        {
                            var ex2 = ex.Value != null ? ex : null;
                            throw new CircularEvaluationException(_staticFrictionTranslationalModel, ex2);
                        }
                    finally
                        {
                            _staticFrictionTranslationalFn = fn;
                        }
                
                    return _staticFrictionTranslational;
                }
            set
                {
                    _staticFrictionTranslationalFn = null;
                    _staticFrictionTranslational = value;
                    _triggerUpdateEvent(_ModelAttributes?.staticFrictionTranslational);
                }
            }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public Value _staticFrictionTranslationalModel => _ModelValue?.LocateElement("staticFrictionTranslational");
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool _staticFrictionTranslationalIsDefault => _staticFrictionTranslationalModel == null || _staticFrictionTranslationalModel.IsDefault;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool _staticFrictionTranslationalIsUndefined => _staticFrictionTranslationalFn == _undefinedFn_staticFrictionTranslational;
        static public AttachmentPairInteraction.StaticTranslationalFrictionInteraction1D _undefinedFn_staticFrictionTranslational() => throw new Exception("Physics.Mechanics.CylindricalConnector.staticFrictionTranslational is undefined");
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public AttachmentPairInteraction.StaticTranslationalFrictionInteraction1D _staticFrictionTranslational;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public Func<AttachmentPairInteraction.StaticTranslationalFrictionInteraction1D> _staticFrictionTranslationalFn;
        #endregion staticFrictionTranslational

		#region rotationalMotor

        /// <summary>
        /// A null RotationalMotor means no motor; ReadyToUse and WriteYml both test for null before
        /// using it.
        /// </summary>
        public AttachmentPairInteraction.RotationalMotorInteraction1D RotationalMotor
            {
            get
                {
                    if (_rotationalMotorFn == null)
                        return _rotationalMotor;

                    var fn = _rotationalMotorFn;
                    _rotationalMotorFn = _circularEvaluationSentinel<AttachmentPairInteraction.RotationalMotorInteraction1D>;
                    try
                        {
                            _rotationalMotor = fn();
                        }
                    catch (CircularEvaluationException ex)
                        {
                            var ex2 = ex.Value != null ? ex : null;
                            throw new CircularEvaluationException(_rotationalMotorModel, ex2);
                        }
                    finally
                        {
                            _rotationalMotorFn = fn;
                        }
                
                    return _rotationalMotor;
                }
            set
                {
                    _rotationalMotorFn = null;
                    _rotationalMotor = value;
                    _triggerUpdateEvent(_ModelAttributes?.rotationalMotor);
                }
            }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public Value _rotationalMotorModel => _ModelValue?.LocateElement("rotationalMotor");
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool _rotationalMotorIsDefault => _rotationalMotorModel == null || _rotationalMotorModel.IsDefault;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool _rotationalMotorIsUndefined => _rotationalMotorFn == _undefinedFn_rotationalMotor;
        static public AttachmentPairInteraction.RotationalMotorInteraction1D _undefinedFn_rotationalMotor() => throw new Exception("Physics.Mechanics.CylindricalConnector.rotationalMotor is undefined");
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public AttachmentPairInteraction.RotationalMotorInteraction1D _rotationalMotor = null;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public Func<AttachmentPairInteraction.RotationalMotorInteraction1D> _rotationalMotorFn = null;
        #endregion rotationalMotor

		#region translationalMotor

        /// <summary>
        /// ReadyToUse reads this getter twice in a single condition, so a bound function here is
        /// evaluated twice per call.
        /// </summary>
        public AttachmentPairInteraction.TranslationalMotorInteraction1D TranslationalMotor
            {
            get
                {
                    if (_translationalMotorFn == null)
                        return _translationalMotor;

                    var fn = _translationalMotorFn;
                    _translationalMotorFn = _circularEvaluationSentinel<AttachmentPairInteraction.TranslationalMotorInteraction1D>;
                    try
                        {
                            _translationalMotor = fn();
                        }
                    catch (CircularEvaluationException ex)
                        {
                            var ex2 = ex.Value != null ? ex : null;
                            throw new CircularEvaluationException(_translationalMotorModel, ex2);
                        }
                    finally
                        {
                            _translationalMotorFn = fn;
                        }
                
                    return _translationalMotor;
                }
            set
                {
                    _translationalMotorFn = null;
                    _translationalMotor = value;
                    _triggerUpdateEvent(_ModelAttributes?.translationalMotor);
                }
            }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public Value _translationalMotorModel => _ModelValue?.LocateElement("translationalMotor");
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool _translationalMotorIsDefault => _translationalMotorModel == null || _translationalMotorModel.IsDefault;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool _translationalMotorIsUndefined => _translationalMotorFn == _undefinedFn_translationalMotor;
        static public AttachmentPairInteraction.TranslationalMotorInteraction1D _undefinedFn_translationalMotor() => throw new Exception("Physics.Mechanics.CylindricalConnector.translationalMotor is undefined");
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public AttachmentPairInteraction.TranslationalMotorInteraction1D _translationalMotor = null;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public Func<AttachmentPairInteraction.TranslationalMotorInteraction1D> _translationalMotorFn = null;
        #endregion translationalMotor

		#region rotationalRange

        /// <summary>
        /// Only written out by WriteYml. CollectRemainingDofsAfterUse chooses the rotational dof
        /// from ValidAngleRange instead.
        /// </summary>
        public AttachmentPairInteraction.RotationalRangeMinMaxInteraction1D RotationalRange
            {
            get
                {
                    if (_rotationalRangeFn == null)
                        return _rotationalRange;

                    var fn = _rotationalRangeFn;
                    _rotationalRangeFn = _circularEvaluationSentinel<AttachmentPairInteraction.RotationalRangeMinMaxInteraction1D>;
                    try
                        {
                            _rotationalRange = fn();
                        }
                    catch (CircularEvaluationException ex)
                        {
                            var ex2 = ex.Value != null ? ex : null;
                            throw new CircularEvaluationException(_rotationalRangeModel, ex2);
                        }
                    finally
                        {
                            _rotationalRangeFn = fn;
                        }
                
                    return _rotationalRange;
                }
            set
                {
                    _rotationalRangeFn = null;
                    _rotationalRange = value;
                    _triggerUpdateEvent(_ModelAttributes?.rotationalRange);
                }
            }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public Value _rotationalRangeModel => _ModelValue?.LocateElement("rotationalRange");
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool _rotationalRangeIsDefault => _rotationalRangeModel == null || _rotationalRangeModel.IsDefault;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool _rotationalRangeIsUndefined => _rotationalRangeFn == _undefinedFn_rotationalRange;
        static public AttachmentPairInteraction.RotationalRangeMinMaxInteraction1D _undefinedFn_rotationalRange() => throw new Exception("Physics.Mechanics.CylindricalConnector.rotationalRange is undefined");
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public AttachmentPairInteraction.RotationalRangeMinMaxInteraction1D _rotationalRange = null;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public Func<AttachmentPairInteraction.RotationalRangeMinMaxInteraction1D> _rotationalRangeFn = null;
        #endregion rotationalRange

		#region translationalRange

        /// <summary>
        /// Only written out by WriteYml; the translational dof choice in this class does not
        /// consult it.
        /// </summary>
        public AttachmentPairInteraction.TranslationalRangeMinMaxInteraction1D TranslationalRange
            {
            get
                {
                    if (_translationalRangeFn == null)
                        return _translationalRange;

                    var fn = _translationalRangeFn;
                    _translationalRangeFn = _circularEvaluationSentinel<AttachmentPairInteraction.TranslationalRangeMinMaxInteraction1D>;
                    try
                        {
                            _translationalRange = fn();
                        }
                    catch (CircularEvaluationException ex)
                        {
                            var ex2 = ex.Value != null ? ex : null;
                            throw new CircularEvaluationException(_translationalRangeModel, ex2);
                        }
                    finally
                        {
                            _translationalRangeFn = fn;
                        }
                
                    return _translationalRange;
                }
            set
                {
                    _translationalRangeFn = null;
                    _translationalRange = value;
                    _triggerUpdateEvent(_ModelAttributes?.translationalRange);
                }
            }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public Value _translationalRangeModel => _ModelValue?.LocateElement("translationalRange");
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool _translationalRangeIsDefault => _translationalRangeModel == null || _translationalRangeModel.IsDefault;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool _translationalRangeIsUndefined => _translationalRangeFn == _undefinedFn_translationalRange;
        static public AttachmentPairInteraction.TranslationalRangeMinMaxInteraction1D _undefinedFn_translationalRange() => throw new Exception("Physics.Mechanics.CylindricalConnector.translationalRange is undefined");
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public AttachmentPairInteraction.TranslationalRangeMinMaxInteraction1D _translationalRange = null;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public Func<AttachmentPairInteraction.TranslationalRangeMinMaxInteraction1D> _translationalRangeFn = null;
        #endregion translationalRange

		#region rotationalLock

        /// <summary>
        /// When present with ConstrainDof set, it makes ReadyToUse mark the rotational axis as
        /// constrained by positioning.
        /// </summary>
        public AttachmentPairInteraction.RotationalLockInteraction1D RotationalLock
            {
            get
                {
                    if (_rotationalLockFn == null)
                        return _rotationalLock;

                    var fn = _rotationalLockFn;
                    _rotationalLockFn = _circularEvaluationSentinel<AttachmentPairInteraction.RotationalLockInteraction1D>;
                    try
                        {
                            _rotationalLock = fn();
                        }
                    catch (CircularEvaluationException ex)
                        {
                            var ex2 = ex.Value != null ? ex : null;
                            throw new CircularEvaluationException(_rotationalLockModel, ex2);
                        }
                    finally
                        {
                            _rotationalLockFn = fn;
                        }
                
                    return _rotationalLock;
                }
            set
                {
                    _rotationalLockFn = null;
                    _rotationalLock = value;
                    _triggerUpdateEvent(_ModelAttributes?.rotationalLock);
                }
            }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public Value _rotationalLockModel => _ModelValue?.LocateElement("rotationalLock");
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool _rotationalLockIsDefault => _rotationalLockModel == null || _rotationalLockModel.IsDefault;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool _rotationalLockIsUndefined => _rotationalLockFn == _undefinedFn_rotationalLock;
        static public AttachmentPairInteraction.RotationalLockInteraction1D _undefinedFn_rotationalLock() => throw new Exception("Physics.Mechanics.CylindricalConnector.rotationalLock is undefined");
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public AttachmentPairInteraction.RotationalLockInteraction1D _rotationalLock = null;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public Func<AttachmentPairInteraction.RotationalLockInteraction1D> _rotationalLockFn = null;
        #endregion rotationalLock

		#region translationalLock

        /// <summary>
        /// When present with ConstrainDof set, it makes ReadyToUse mark the translational axis as
        /// constrained by positioning.
        /// </summary>
        public AttachmentPairInteraction.TranslationalLockInteraction1D TranslationalLock
            {
            get
                {
                    if (_translationalLockFn == null)
                        return _translationalLock;

                    var fn = _translationalLockFn;
                    _translationalLockFn = _circularEvaluationSentinel<AttachmentPairInteraction.TranslationalLockInteraction1D>;
                    try
                        {
                            _translationalLock = fn();
                        }
                    catch (CircularEvaluationException ex)
                        {
                            var ex2 = ex.Value != null ? ex : null;
                            throw new CircularEvaluationException(_translationalLockModel, ex2);
                        }
                    finally
                        {
                            _translationalLockFn = fn;
                        }
                
                    return _translationalLock;
                }
            set
                {
                    _translationalLockFn = null;
                    _translationalLock = value;
                    _triggerUpdateEvent(_ModelAttributes?.translationalLock);
                }
            }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public Value _translationalLockModel => _ModelValue?.LocateElement("translationalLock");
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool _translationalLockIsDefault => _translationalLockModel == null || _translationalLockModel.IsDefault;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool _translationalLockIsUndefined => _translationalLockFn == _undefinedFn_translationalLock;
        static public AttachmentPairInteraction.TranslationalLockInteraction1D _undefinedFn_translationalLock() => throw new Exception("Physics.Mechanics.CylindricalConnector.translationalLock is undefined");
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public AttachmentPairInteraction.TranslationalLockInteraction1D _translationalLock = null;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public Func<AttachmentPairInteraction.TranslationalLockInteraction1D> _translationalLockFn = null;
        #endregion translationalLock

		#region mainInteraction

        /// <summary>
        /// Supplies the default mainInteraction. It creates a CylindricalInteraction through
        /// _preConstructor and _initialize when none is given, and fixes its name to
        /// "mainInteraction" after clearing any bound name function.
        /// </summary>
        static public CylindricalInteraction _default_mainInteraction(CylindricalConnector _this, CylindricalInteraction _val)
            {
                if (_val == null)
                {
                    _val = CylindricalInteraction._preConstructor();
                    _val._initialize();
                }
                _val._nameFn = null;
                _val._name = "mainInteraction";
                return _val;
            }
        #endregion mainInteraction

        /// <summary>
        /// Allocates without running initialization, attaches the type's default model value, and
        /// applies the field defaults. _initialize is deliberately left out, so a caller can assign
        /// sub-objects before _initialize fills in only the ones still marked undefined.
        /// </summary>
        public static CylindricalConnector _preConstructor()
        {
            var o = new CylindricalConnector(OnlyAllocate)
            {
                _ModelValue = (EntityValue)ModelType.DefaultValue
            };
            o._preInitialize();
            return o;
        }

        /// <summary>
        /// Full construction sequence: allocate and set defaults, create the default sub-objects,
        /// then fire the init notifications down the object tree.
        /// </summary>
        public static CylindricalConnector _constructor()
            {
                var o = _preConstructor();
                o._initialize();
                o._TriggerOnInit();
                return o;
            }

        public void _defaultAllocator()
            {
                // Adds nothing beyond the base allocator.
                base._defaultAllocator();
               
            }

        /// <summary>
        /// Calls the base first, then resets every field of this class to its model default.
        /// frictionTranslational, staticFrictionTranslational and mainInteraction get their
        /// undefined-thrower functions instead of values, which marks them for _initialize to fill.
        /// Reading one of them before _initialize runs throws the undefined exception.
        /// </summary>
        public void _preInitialize()
            {
                base._preInitialize();
                _distance = 0;
            _distanceFn = null;
            _distanceConstrainDof = true;
            _distanceConstrainDofFn = null;
            _translationalFrictionCoefficient = 0;
            _translationalFrictionCoefficientFn = null;
            _frictionTranslationalFn = _undefinedFn_frictionTranslational;
            _staticFrictionTranslationalFn = _undefinedFn_staticFrictionTranslational;
            _mainInteractionFn = _undefinedFn_mainInteraction;
            _rotationalMotor = null;
            _rotationalMotorFn = null;
            _translationalMotor = null;
            _translationalMotorFn = null;
            _rotationalRange = null;
            _rotationalRangeFn = null;
            _translationalRange = null;
            _translationalRangeFn = null;
            _rotationalLock = null;
            _rotationalLockFn = null;
            _translationalLock = null;
            _translationalLockFn = null;
            }

        /// <summary>
        /// Replaces each sub-object still marked undefined with its default instance and clears the
        /// marker, so values set between _preInitialize and this call are kept. These defaults are
        /// created before base._initialize runs.
        /// </summary>
        public void _initialize()
            {
                if (_frictionTranslationalFn == _undefinedFn_frictionTranslational)
                {
                    _frictionTranslationalFn = null;
                   _frictionTranslational = _default_frictionTranslational(this, null);
                }
                if (_staticFrictionTranslationalFn == _undefinedFn_staticFrictionTranslational)
                {
                    _staticFrictionTranslationalFn = null;
                   _staticFrictionTranslational = _default_staticFrictionTranslational(this, null);
                }
                if (_mainInteractionFn == _undefinedFn_mainInteraction)
                {
                    _mainInteractionFn = null;
                   _mainInteraction = _default_mainInteraction(this, null);
                }
                base._initialize();
            }
        #region Init
        /// <summary>
        /// Idempotent: the flag is set before any child is visited, so a cycle back to this
        /// connector returns early. Children are visited through their backing fields, so no bound
        /// function is evaluated and null optional parts are skipped. Attachments come first, then
        /// the interactions, then dynamic children, and OnInit runs only after all of them.
        /// </summary>
        public override void _TriggerOnInit()
            {
                if (_initialized)
                    return;

                _initialized = true;

                if (_attachment1 != null)
                    _attachment1._TriggerOnInit();
                if (_attachment2 != null)
                    _attachment2._TriggerOnInit();
                if (_mainInteraction != null)
					_mainInteraction._TriggerOnInit();
                if (_staticFrictionRotational != null)
					_staticFrictionRotational._TriggerOnInit();
                if (_frictionRotational != null)
					_frictionRotational._TriggerOnInit();
                if (_validAngleRange != null)
					_validAngleRange._TriggerOnInit();
                if (_frictionTranslational != null)
					_frictionTranslational._TriggerOnInit();
                if (_staticFrictionTranslational != null)
					_staticFrictionTranslational._TriggerOnInit();
                if (_rotationalMotor != null)
					_rotationalMotor._TriggerOnInit();
                if (_translationalMotor != null)
					_translationalMotor._TriggerOnInit();
                if (_rotationalRange != null)
					_rotationalRange._TriggerOnInit();
                if (_translationalRange != null)
					_translationalRange._TriggerOnInit();
                if (_rotationalLock != null)
					_rotationalLock._TriggerOnInit();
                if (_translationalLock != null)
					_translationalLock._TriggerOnInit();
                // Dynamic children are triggered after every named sub-object and before this
                // connector's own OnInit.
                _TriggerDynamicChildrenOnInit();
                OnInit();
            }
        #endregion Init
        #endregion Model
    }
}
