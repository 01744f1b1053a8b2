/*
 * Positions two attachments by turning one of them about the first attachment's tangent until the
 * angle between their normals matches a target given in degrees. ReadyToUse measures the current
 * angle in world space and asks each side whether its body can turn by the remaining difference.
 * It then picks the side that can, or keeps a preset order, and passes the found node to Finalize.
 * The constraint overrides give the constrained attachment a no-rotation dof. The rest registers
 * the type with the model system once, and builds instances by allocating, pre-initializing,
 * initializing and then firing the init trigger, in that order.
 */
#pragma warning disable CS0108 // Member hides inherited member; missing new keyword
#pragma warning disable CS0109 // Member does not hide an inherited member; new keyword is not required
#pragma warning disable CS1591 // Missing XML comment for publicly visible type or member

using Brick.Scene;
using Brick.Math;

namespace Brick.Physics.Mechanics
{
  public partial class RotateRelativeConnector : TransformRelativeConnector, IRotateRelativeConnector
  {
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private static Type _modelType;
    public double RadianAngle
    {
      get
      {
        // RelativeValue holds degrees, so a value of 90 yields about 1.5708 here.
        return Brick.Math.Utils.ToRad(RelativeValue);
      }
    }

    protected override bool CheckRelativeDofsConstrained()
    {
      // A ConnectOrder of zero means no side has been chosen yet, so nothing counts as
      // constrained.
      if (!base.CheckRelativeDofsConstrained() || ConnectOrder == 0)
        return false;
      // A positive order means attachment 1 is the one turned, so attachment 2 is the reference
      // whose body is inspected.
      var relativeAttachment = ConnectOrder > 0 ? Attachment2 : Attachment1;
      var relRb = relativeAttachment.Body as RigidBody;
      if (relRb == null)
        return false;
      // Returns true at the first rotational dof found on any attachment of the reference body; a
      // body without attachments or rotational dofs gives false.
      foreach (var rba in relRb.Attachments)
      {
        foreach (var relDof in rba.Dofs)
        {
          if (relDof is DegreeOfFreedom.RotationalDegreeOfFreedom)
            return true;
        }
      }
      return false;
    }

    public override void CollectRemainingDofsAfterUse(RigidBodyAttachment constrainedAttachment, RigidBodyAttachment relativeAttachment)
    {
      if (constrainedAttachment == null)
        throw new System.Exception("The constrained attachment can't be null.");
      // Only the constrained attachment is checked for null; the relative one is passed on
      // unchecked.
      var remDof = CreateNoRotationalDof(constrainedAttachment, relativeAttachment);
      constrainedAttachment.Dofs.Add(remDof);
    }
    protected override DegreeOfFreedom GetConstrainedDof(RigidBodyAttachment rba, RigidBodyAttachment relAtt)
    {
      return CreateNoRotationalDof(rba, relAtt);
    }

    protected override bool PositionTranslation
    {
      get
      {
        // Positioning here is rotation only, with no translation.
        return false;
      }
    }
    public override bool ReadyToUse()
    {
      // Cleared first so that an early false return leaves no transforms from an earlier call.
      DefiniteTransformsToUse.Clear();
      RigidBodyAttachment a1 = Attachment1, a2 = Attachment2;
      if (a1 == null || a2 == null)
        return false;
      // Tangent and normal are mapped to world space when a body exists; without a body they are
      // used as they are.
      var frame1Tangent = a1.Tangent; var frame1Normal = a1.Normal;
      if (a1.Body != null)
      {
        frame1Tangent = a1.Body.VectorToWorld(frame1Tangent);
        frame1Normal = a1.Body.VectorToWorld(frame1Normal);
      }

      var frame2Normal = a2.Normal;
      if (a2.Body != null)
      {
        frame2Normal = a2.Body.VectorToWorld(frame2Normal);
      }
      // The angle is measured around attachment 1's world tangent, from its world normal to
      // attachment 2's world normal.
      var currentAngle = Brick.Math.Utils.GetAngleBetweenVectors(frame1Normal, frame2Normal, frame1Tangent);
      // For example, a target of 90 degrees (about 1.571 rad) and a current angle of 0.5 rad leave
      // about 1.071 rad to turn.
      var angleDiff = RadianAngle - currentAngle;
      var rotDof1 = CreateRotationalDof(a1, a2);
      // Each side is searched with the same difference, using a rotational dof built from its own
      // attachment toward the other.
      var find1 = AttachmentPairConnector.FindNodePossibleToRotate(a1.Body as RigidBody, rotDof1, angleDiff , false);
      var rotDof2 = CreateRotationalDof(a2, a1);
      var find2 = AttachmentPairConnector.FindNodePossibleToRotate(a2.Body as RigidBody, rotDof2, angleDiff, false);

      // Without a preset order, exactly one side must be able to rotate; both or neither stores a
      // message in PositioningResultString and fails.
      if (!_preDefinedConnectOrder && (find1 == null) == (find2 == null))
      {
        var errorString = "";
        if (find1 != null)
          errorString = "Both  " + Attachment1.Name + " and " + Attachment2.Name + " are allowed to rotate around the tangent.";
        if (find1 == null)
          errorString = "None of  " + Attachment1.Name + " and " + Attachment2.Name + " are allowed to rotate around the tangent.";
        PositioningResultString = errorString;
        return false;
      }
      if (!_preDefinedConnectOrder)
        ConnectOrder = find1 == null ? -1 : 1;
      // With a preset order the chosen search result may be null, which makes the method return
      // false below.
      var find = ConnectOrder < 0 ? find2 : find1;
      // base.ReadyToUse is evaluated first, and Finalize runs only when it succeeds and a node to
      // rotate was found.
      if (base.ReadyToUse() && find != null && a1 != null && a2 != null)
      {
        Finalize(find);
        return true;
      }
      return false;
    }
    public RotateRelativeConnector(Object._OnlyAllocate a) : base(a)
    {
    }
    public RotateRelativeConnector()
    {
    }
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
    #region Model updated members
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public override Type _ModelType
    {
      get
      {
        return ModelType;
      }
    }
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public override TypePath _ModelPath
    {
      get
      {
        return ModelPath;
      }
    }
    public static TypePath ModelPath = new TypePath(Path.Unsafe("Physics.Mechanics.RotateRelativeConnector"), null);
    public static RotateRelativeConnector Create()
    {
      return ModelType.CreateInstance() as RotateRelativeConnector;
    }
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public static new Type ModelType
    {
      get
      {
        // registerModel does its work only on the first call, so later calls just return the
        // stored type.
        registerModel();
        if (_modelType.LoadState == LoadState.Uninitialized)
          _initModel((EntityType)_modelType);
        return _modelType;
      }
    }
    private static void _initModel(EntityType t)
    {
      t.lDebug("Register compiled model");
      // The type stays marked Loading while its hooks and default value are filled in, and becomes
      // Loaded at the end.
      t.LoadState = LoadState.Loading;
      t.Doc = @"";
      t.Origin = (EntityType)TransformRelativeConnector.ModelType;
      // These hooks are found by method name through reflection, so renaming _constructor or the
      // initializers would leave them null.
      t.CompiledConstructor = typeof(RotateRelativeConnector).GetMethod("_constructor", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static);
      t.CompiledPreConstructor = typeof(RotateRelativeConnector).GetMethod("_preConstructor", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static);
      t.CompiledPreInitializer = typeof(RotateRelativeConnector).GetMethod("_preInitialize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public);
      t.CompiledInitializer = typeof(RotateRelativeConnector).GetMethod("_initialize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public);
      t.DefaultValue.ValFn = _constructor;
      t.DefaultValue.Scope = t.Scope;
      t.DefaultValue.Origin = t.Origin.DefaultValue;
      t.DefaultValue.LinqDataInitializer = System.Linq.Expressions.Expression.Call(t.CompiledConstructor);
      t.LoadState = LoadState.Loaded;
    }
    private static bool _isRegistered = false;
    /// <summary>
    /// The flag is set before RegisterCompiledType is called, so a nested call made during
    /// registration returns at once.
    /// </summary>
    internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("Mechanics.RotateRelativeConnector", "RotateRelativeConnector", typeof(RotateRelativeConnector), ModelPath, _initModel); }
    public static RotateRelativeConnector _preConstructor()
    {
      // The allocation-only constructor skips normal construction, and the model's default value
      // is attached before pre-initialization.
      var r = new RotateRelativeConnector(Object.OnlyAllocate) { _ModelValue = (EntityValue)ModelType.DefaultValue };
      r._preInitialize();
      return r;
    }
    public static RotateRelativeConnector _constructor()
    {
      var r = _preConstructor();
      r._initialize();
      r._TriggerOnInit();
      return r;
    }
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public static ModelAttributes _ModelAttributes = new ModelAttributes();
    public class ModelAttributes : TransformRelativeConnector.ModelAttributes
    {
    }
    public new void _defaultAllocator()
    {
      base._defaultAllocator();
    }
    public new void _preInitialize()
    {
      base._preInitialize();
    }
    public new void _initialize()
    {
      base._initialize();
    }
    public override void _TriggerOnInit()
    {
      // The _initialized flag makes this run once; both attachments and the main interaction are
      // triggered before this object's own OnInit.
      if (_initialized)
        return;
      _initialized = true;
      if (_attachment1 != null)
        _attachment1._TriggerOnInit();
      if (_attachment2 != null)
        _attachment2._TriggerOnInit();
      if (_mainInteraction != null)
        _mainInteraction._TriggerOnInit();
      base._TriggerDynamicChildrenOnInit();
      OnInit();
    }
    #endregion
  }
}
