using Brick.Physics;
using Brick.Math;
using Brick.Scene;
using Brick.Geometry;
using Brick.Physics.DriveTrain;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Object = Brick.Object;
using Scene = Brick.Scene.Scene;
using Path = Brick.Path;

namespace Brick.Physics.Mechanics {
  public partial class PrismaticConnector : AttachmentPairConnector, Brick.Physics.Mechanics.IPrismaticConnector
  {
    public bool translationalAxisConstrainedByPositioning = false;

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public double _distance;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public Func<double> _distanceFn;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public bool _distanceConstrainDof;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public Func<bool> _distanceConstrainDofFn;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public double _translationalFrictionCoefficient;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public Func<double> _translationalFrictionCoefficientFn;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public AttachmentPairInteraction.TranslationalFrictionInteraction1D _frictionTranslational;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public Func<AttachmentPairInteraction.TranslationalFrictionInteraction1D> _frictionTranslationalFn;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public AttachmentPairInteraction.StaticTranslationalFrictionInteraction1D _staticFrictionTranslational;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public Func<AttachmentPairInteraction.StaticTranslationalFrictionInteraction1D> _staticFrictionTranslationalFn;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public AttachmentPairInteraction.TranslationalMotorInteraction1D _motor;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public Func<AttachmentPairInteraction.TranslationalMotorInteraction1D> _motorFn;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public AttachmentPairInteraction.TranslationalRangeMinMaxInteraction1D _range;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public Func<AttachmentPairInteraction.TranslationalRangeMinMaxInteraction1D> _rangeFn;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public AttachmentPairInteraction.TranslationalLockInteraction1D _lock;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public Func<AttachmentPairInteraction.TranslationalLockInteraction1D> _lockFn;

    /// <summary>
    /// Writes the connector's attributes below the base entry, one indent level deeper. The indent
    /// is raised here and lowered again at the end, so any early return added in between would
    /// leave later output indented wrong.
    /// </summary>
    public override void WriteYml(Component rootComponent, string folderPath,
      TextWriter writer, Indentation indent, bool writePositions)
    {
      base.WriteYml(rootComponent, folderPath, writer, indent,
        writePositions);
      indent += 1;

      // Distance is written when it differs from the model default. It is also written when it is
      // still the default but drives positioning, so a file read back keeps the constrained
      // distance even when it is 0.
      if (!_distanceIsDefault || (DistanceConstrainDof &&
                                                translationalAxisConstrainedByPositioning))
      {
        writer.WriteLine(System.FormattableString.Invariant($"{indent}distance: {Distance}"));
      }

      writer.WriteLine(
        $"{indent}distanceConstrainDof: {WriteYmlUtils.BooleanYmlString(DistanceConstrainDof)}");
      writer.WriteLine(System.FormattableString.Invariant(
        $"{indent}translationalFrictionCoefficient: {TranslationalFrictionCoefficient}"));

      writer.WriteLine($"{indent}frictionTranslational:");
      // FrictionTranslational is read with no null check. _initialize always gives it a default
      // instance, so it is null only if it has been set to null.
      FrictionTranslational.WriteYmlOnlyInternals(rootComponent,
        folderPath, writer, indent);

      var staticFrictionTranslational = StaticFrictionTranslational;
      if (staticFrictionTranslational != null)
      {
        writer.WriteLine($"{indent}staticFrictionTranslational:");
        staticFrictionTranslational.WriteYmlOnlyInternals(rootComponent,
          folderPath, writer, indent);
      }

      // Motor and Range default to a Null model value, so a connector with neither gets no motor
      // or range entry at all.
      var motor = Motor;
      if (motor != null)
      {
        writer.WriteLine($"{indent}motor:");
        motor.WriteYmlOnlyInternals(rootComponent, folderPath,
          writer, indent);
      }

      var range = Range;
      if (range != null)
      {
        writer.WriteLine($"{indent}range:");
        range.WriteYmlOnlyInternals(rootComponent, folderPath,
          writer, indent);
      }

      var lockInteraction = Lock;
      if (lockInteraction != null)
      {
        writer.WriteLine($"{indent}lock:");
        lockInteraction.WriteYmlOnlyInternals(rootComponent, folderPath,
          writer, indent);
      }

      indent -= 1;
    }

    /// <summary>
    /// Returns true if a rotational dof axis is shared in common between both attachments, if either attachment body is
    /// not a rigid body, it returns false.
    /// </summary>
    public bool FindRotationalDirectionInCommon(ref Vec3 rotationalDir)
    {
      var body1 = Attachment1.Body as RigidBody;
      var body2 = Attachment2.Body as RigidBody;
      if (body1 == null || body2 == null) return false;
      foreach (var dofs in body1.Attachments)
      {
        foreach (var x1 in dofs.Dofs.Where(d => d is DegreeOfFreedom.RotationalDegreeOfFreedom))
        {
          var n1 = body1.VectorToWorld(x1.NormalLocal);
          foreach (var dofs2 in body2.Attachments)
          {
            foreach (var x2 in dofs2.Dofs.Where(d => d is DegreeOfFreedom.RotationalDegreeOfFreedom))
            {
              var n2 = body2.VectorToWorld(x2.NormalLocal);
              // 1e-07 is the parallelism tolerance. It matches the tol used by the translation
              // fallback in ReadyToUse.
              if (!Brick.Math.Utils.IsParallel(n1, n2, 1e-07) && !Brick.Math.Utils.IsParallel(n1, -n2, 1e-07)) continue;
              rotationalDir = n1;
              return true;
            }
          }
        }
      }

      return false;
    }

    /// Update child objects. Recompute state if attachments are not defined but the connectors
    /// is part of a composite.
    public override bool ReadyToUse()
    {
      // translationalAxisConstrainedByPositioning is only ever set to true here. Once a
      // non-default constrained distance, a constraining motor or a constraining lock has set it,
      // a later ReadyToUse call leaves it set even if those settings change.
      if (!_distanceIsDefault && DistanceConstrainDof)
      {
        translationalAxisConstrainedByPositioning = true;
      }

      // && binds tighter than ||, so this reads as (motor present and constraining) or (lock
      // present and constraining).
      if ( Motor != null && Motor.ConstrainDof || Lock != null && Lock.ConstrainDof)
      {
        translationalAxisConstrainedByPositioning = true;
      }

      // We need to compute the attachment frames for this connector. First local to each body and then global.
      var computeGlobal = ConnectOrder != 0;

      // This updates the attachment frames if set.
      var ready = base.ReadyToUse();

      // Distance path. When the slide axis is pinned by a constrained distance, the bodies are
      // placed by a TranslateRelativeConnector at Distance along the axis. The rotational search
      // below is then never reached.
      if (ready && translationalAxisConstrainedByPositioning && DistanceConstrainDof)
      {
        var transformRelative = new TranslateRelativeConnector();
        transformRelative._useConnectHints = _useConnectHints;
        computeGlobal = computeGlobal && _useConnectHints;
        // On failure the helper's positioning message is copied up, so the caller sees why
        // placement failed.
        ready = UseTransformRelativeConnector(transformRelative, Distance, computeGlobal);
        if (!ready)
        {
          PositioningResultString = transformRelative.PositioningResultString;
        }

        // Repeats the flag set from the entry check. The flag is already true whenever this branch
        // is reached.
        if (ready && DistanceConstrainDof)
        {
          translationalAxisConstrainedByPositioning = true;
        }

        return ready;
      }

      // Fallback when the base could not place the bodies and the system is not over-determined.
      // It first tries to rotate each body about a shared rotational dof so its tangent lines up
      // with the line between the dof points. If that fails, it tries to slide one attachment
      // relative to the other.
      if (!ready && !_overDetermined)
      {
        // Both attachment bodies are checked here, since both are used just below.
        if (Attachment1.Body == null || Attachment2.Body == null) return false;

        var d1Wor = Attachment1.Body.VectorToWorld(Attachment1.Tangent); // d1 in world
        var d2Wor = Attachment2.Body.VectorToWorld(Attachment2.Tangent);

        // Consider rotation along x-direction:
        // AGX positioning puts d1Wor == d2Wor, which we don't want, 
        // d2Wor need to end up in the xz-plane, or in other words, 
        // we need to figure out how to align to dof-rotational axis, not the attachment-axis.

        // Use the normal around which the attachment frames can rotate.
        var dNormWorld = new Vec3();
        // The bool result is not used. If no common axis is found, dNormWorld keeps its
        // constructed value, and the dof lookups below get that vector.
        FindRotationalDirectionInCommon(ref dNormWorld);

        // Find dofs.
        var dof1 = FindRotationalDofAroundWorldAxis(Attachment1, dNormWorld);
        var dof2 = FindRotationalDofAroundWorldAxis(Attachment2, dNormWorld);
        // Both bodies need a rotational dof about the shared axis, and those dofs must be
        // different. A single dof cannot rotate both sides into line.
        if ((dof1 == null) || (dof2 == null)) return false;
        if (dof1 == dof2) return false;

        var p1 = dof1.Attachment.Position;
        var p2 = dof2.Attachment.Position;
        // The direction runs from dof2's attachment point to dof1's. If the two points coincide,
        // the vector has zero length before it is normalised.
        var distWorld =
          p1 - p2; // Use the position difference as the translation direction.
        distWorld.normalize();

        var definedTransformsToUse = new List<PartialNodeTransform>();

        // error needed to be set to higher then 1e-08 else one can get a non required dof rotation by accident.
        var tol = 1e-07;

        // Rotation angles
        var a1WorRot =
          Brick.Math.Utils.GetAngleBetweenVectors(d1Wor, distWorld, dNormWorld, dof1.Threshold);
        var a2WorRot =
          Brick.Math.Utils.GetAngleBetweenVectors(d2Wor, distWorld, dNormWorld, dof2.Threshold);

        ready = true; // Indicates if we can use a dof rotation.
        // The cast yields null if the body is not a RigidBody. How FindNodePossibleToRotate treats
        // that is decided there.
        var transform1 = FindNodePossibleToRotate(Attachment1.Body as RigidBody, dof1, a1WorRot, false);
        if (transform1 == null)
        {
          ready = false;
        }

        if (ready)
        {
          // transform1 is kept only in this local list, so a failure on the second body discards
          // it and nothing is committed.
          definedTransformsToUse.Add(transform1);
          // Now we have one body that can be rotated around dof1.Attachment.Position,
          // we need to find one that can be rotated around dof2.Attachment.Position
          
          var transform2 = FindNodePossibleToRotate(Attachment2.Body as RigidBody, dof2, a2WorRot, false);
          if (transform2 != null)
          {
            definedTransformsToUse.Add(transform2);
          }
          else
          {
            ready = false;
          }
        }

        if (ready)
        {
          // The rotations are committed only when both bodies can be rotated. Otherwise the list
          // is dropped and translation is tried.
          DefiniteTransformsToUse = definedTransformsToUse;
        }
        else
        {
          // Try sliding it instead:
          ready = CollectTranslation(Attachment1, Attachment2, tol);

          if (!ready)
          {
            ready = CollectTranslation(Attachment2, Attachment1, tol);
          }

          if (ready)
          {
            // Candidates gathered by CollectTranslation are appended to the definite list, which
            // keeps any entries already in it.
            foreach (var t in PotentialTransformsToUse)
            {
              DefiniteTransformsToUse.Add(t);
            }
          }
        }
      }

      return ready;
    }

    /// <summary>
    /// Records what motion remains for the constrained attachment once this connector is applied.
    /// It always appends exactly two dofs: one translational entry and one entry with no rotation.
    /// </summary>
    public override void
      CollectRemainingDofsAfterUse(RigidBodyAttachment constrainedAttachment,
        RigidBodyAttachment relativeAttachment)
    {
      // A null constrained attachment is rejected before anything is appended.
      if (constrainedAttachment == null)
      {
        throw new Exception("The constrained attachment can't be null.");
      }

      // If positioning has fixed the slide axis, a no-translation dof is added. Otherwise the
      // slide along the axis stays free.
      if (translationalAxisConstrainedByPositioning)
      {
        var trans = CreateNoTranslationalDof(constrainedAttachment, relativeAttachment);
        constrainedAttachment.Dofs.Add(trans);
      }
      else
      {
        var trans = CreateTranslationalDof(constrainedAttachment, relativeAttachment);
        constrainedAttachment.Dofs.Add(trans);
      }

      // Always constrain the angle.
      var rot = CreateNoRotationalDof(constrainedAttachment, relativeAttachment);
      constrainedAttachment.Dofs.Add(rot);
    }

    private static bool _isRegistered = false;
    internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("Mechanics.PrismaticConnector", "PrismaticConnector", typeof(PrismaticConnector), ModelPath, _initModel); }

    /// <summary>
    /// Allocation-only constructor, used by _preConstructor. Attribute fields are filled afterwards
    /// by _preInitialize and _initialize, not here.
    /// </summary>
    public PrismaticConnector(Object._OnlyAllocate a) : base(a)
    {
    }

    /// <summary>Instantiates a new instance of 'Mechanics.PrismaticConnector'.</summary>
    public PrismaticConnector()
    {
    }

    /// Return the value of the attribute 'name' or null if not existing.
    public object this[string name]
    {
      get { return base[name]; }
      set { base[name] = value; }
    }

    /// The model for this object or null if this object do not have a model.
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public override Type _ModelType => ModelType;
    /// The model path for this object.
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public override TypePath _ModelPath => ModelPath;
    /// <summary>
    /// The instance is built through the model type, so model defaults and initialisers apply. The
    /// `as` cast yields null if the created instance is of another type.
    /// </summary>
    public static PrismaticConnector Create()
    {
      return ModelType.CreateInstance() as PrismaticConnector;
    }

    public static TypePath ModelPath =
      new TypePath(Path.Unsafe(@"Physics.Mechanics.PrismaticConnector"));

    public class ModelAttributes : AttachmentPairConnector.ModelAttributes
    {
      public Attribute distance;
      public Attribute distanceConstrainDof;
      public Attribute translationalFrictionCoefficient;
      public Attribute frictionTranslational;
      public Attribute staticFrictionTranslational;
      public Attribute motor;
      public Attribute range;
      public Attribute _lock;
    }

    /// Contains meta data for the attribute of this type. 
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public static ModelAttributes _ModelAttributes = new ModelAttributes();
    // Used to cache the compiled model for this type.
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private static Type _modelType;

    /// <summary>Returns the type this object.</summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    // ReSharper disable once InconsistentNaming
    public static Type ModelType
    {
      get
      {
        // registerModel runs before _modelType is read, so _modelType is expected to be assigned
        // by the time the LoadState check runs.
        registerModel();
        // The model is built only while it is Uninitialized. While _initModel is running the state is
        // Loading, so a nested read gets the partly built type back instead of starting the build
        // again.
        if (_modelType.LoadState != LoadState.Uninitialized) return _modelType;
        else _initModel((EntityType)_modelType);
        return _modelType;
      }
    }

    // It should not be possible to change the origin after this method. The origin
    // of a variant is static during compile time.
    // ReSharper disable once InconsistentNaming
    private static void _initModel(EntityType t)
    {
      // Builds the compiled model once. LoadState is Loading for the whole build and becomes
      // Loaded only at the end, which guards the getter against re-entering.
      t.lDebug("Register compiled model");
      t.LoadState = LoadState.Loading;
      t.Doc = "";

      // The origin is the parent connector model, so attributes not added here are inherited from
      // AttachmentPairConnector.
      t.Origin = (EntityType)AttachmentPairConnector.ModelType;
      t.CompiledConstructor = typeof(PrismaticConnector).GetMethod("_constructor");
      t.CompiledPreConstructor = typeof(PrismaticConnector).GetMethod("_preConstructor");
      // _preInitialize and _initialize are declared with `new`, so they are looked up on this type
      // explicitly. That way the versions for this type are called, not the base ones.
      t.CompiledPreInitializer = typeof(PrismaticConnector).GetMethod(
        "_preInitialize",
        System.Reflection.BindingFlags.Public |
        System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
      t.CompiledInitializer = typeof(PrismaticConnector).GetMethod(
        "_initialize",
        System.Reflection.BindingFlags.Public |
        System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
      t.DefaultValue.ValFn = () => PrismaticConnector._constructor();
      t.DefaultValue.Scope = t.Scope;
      t.DefaultValue.Origin = t.Origin.DefaultValue;
      t.DefaultValue.LinqDataInitializer = System.Linq.Expressions.Expression.Call(
        t.CompiledConstructor);

      _ModelAttributes.distance = new Attribute
      {
        Name = Brick.Name.Unsafe("distance"),
        Type = _Real.ModelType,
        Value = _Real.ModelType.CreateValue(),
      };
      // Model defaults here must match _preInitialize: distance 0, distanceConstrainDof true,
      // friction coefficient 0.
      _ModelAttributes.distance.Value.Val = 0;
      _ModelAttributes.distance.Value.Name = Brick.Name.Unsafe("distance");
      t.AddAttribute(_ModelAttributes.distance);
      _ModelAttributes.distanceConstrainDof = new Attribute
      {
        Name = Brick.Name.Unsafe("distanceConstrainDof"),
        Type = _Bool.ModelType,
        Value = _Bool.ModelType.CreateValue(),
      };
      _ModelAttributes.distanceConstrainDof.Value.Val = true;
      _ModelAttributes.distanceConstrainDof.Value.Name = Brick.Name.Unsafe("distanceConstrainDof");
      t.AddAttribute(_ModelAttributes.distanceConstrainDof);
      _ModelAttributes.translationalFrictionCoefficient = new Attribute
      {
        Name = Brick.Name.Unsafe("translationalFrictionCoefficient"),
        Type = _Real.ModelType,
        Value = _Real.ModelType.CreateValue(),
      };
      _ModelAttributes.translationalFrictionCoefficient.Value.Val = 0;
      _ModelAttributes.translationalFrictionCoefficient.Value.Name = Brick.Name.Unsafe("translationalFrictionCoefficient");
      t.AddAttribute(_ModelAttributes.translationalFrictionCoefficient);
      _ModelAttributes.frictionTranslational = new Attribute
      {
        Name = Brick.Name.Unsafe("frictionTranslational"),
        Type = AttachmentPairInteraction.TranslationalFrictionInteraction1D.
          ModelType,
        Value = AttachmentPairInteraction.TranslationalFrictionInteraction1D.ModelType.
          CreateValue(),
      };
      _ModelAttributes.frictionTranslational.Value.Name = Brick.Name.Unsafe("frictionTranslational");
      _ModelAttributes.frictionTranslational.Value.Origin =
        AttachmentPairInteraction.TranslationalFrictionInteraction1D.ModelType.DefaultValue;
      // frictionTranslational.coefficient is a reference to this.translationalFrictionCoefficient,
      // not a copy. _default_frictionTranslational sets up the same link in code.
      _ModelAttributes.frictionTranslational.Value.LinqCompiledInitializer =
          new Func<AttachmentPairInteraction.TranslationalFrictionInteraction1D>(
            AttachmentPairInteraction.TranslationalFrictionInteraction1D._constructor);
      ((EntityValue)_ModelAttributes.frictionTranslational.Value).Set(
        Brick.Name.Unsafe("coefficient"),
        new ValueRef
        {
          Target = (TypePath)"this.translationalFrictionCoefficient",
          Type = _Real.ModelType,
          Declaration = "this.translationalFrictionCoefficient",
          Name = Brick.Name.Unsafe("coefficient"),
        });
      var frictionTranslationalName = _String.ModelType.CreateValue();
      frictionTranslationalName.Val = @"frictionTranslational";
      frictionTranslationalName.Name = Brick.Name.Unsafe("name");
      ((EntityValue)_ModelAttributes.frictionTranslational.Value).Set(
        Brick.Name.Unsafe("name"), frictionTranslationalName);
      t.AddAttribute(_ModelAttributes.frictionTranslational);
      _ModelAttributes.staticFrictionTranslational = new Attribute
      {
        Name = Brick.Name.Unsafe(@"staticFrictionTranslational"),
        Type = AttachmentPairInteraction.StaticTranslationalFrictionInteraction1D.
          ModelType,
        Value = AttachmentPairInteraction.StaticTranslationalFrictionInteraction1D.
          ModelType.CreateValue(),
      };
      _ModelAttributes.staticFrictionTranslational.Value.Name = Brick.Name.Unsafe("staticFrictionTranslational");
      _ModelAttributes.staticFrictionTranslational.Value.Origin =
        AttachmentPairInteraction.StaticTranslationalFrictionInteraction1D.ModelType.DefaultValue;
      _ModelAttributes.staticFrictionTranslational.Value.LinqCompiledInitializer =
          new Func<AttachmentPairInteraction.StaticTranslationalFrictionInteraction1D>(
            AttachmentPairInteraction.StaticTranslationalFrictionInteraction1D._constructor);
      var staticFrictionTranslationalName = _String.ModelType.CreateValue();
      staticFrictionTranslationalName.Val = "staticFrictionTranslational";
      staticFrictionTranslationalName.Name = Brick.Name.Unsafe("name");
      ((EntityValue)_ModelAttributes.staticFrictionTranslational.Value).Set(
        Brick.Name.Unsafe("name"), staticFrictionTranslationalName);
      t.AddAttribute(_ModelAttributes.staticFrictionTranslational);
      _ModelAttributes.motor = new Attribute
      {
        Name = Brick.Name.Unsafe("motor"),
        Type = AttachmentPairInteraction.TranslationalMotorInteraction1D.
          ModelType,
        Value = new Null(AttachmentPairInteraction.
          TranslationalMotorInteraction1D.ModelType),
      };
      _ModelAttributes.motor.Value.Name = Brick.Name.Unsafe("motor");
      t.AddAttribute(_ModelAttributes.motor);
      _ModelAttributes.range = new Attribute
      {
        Name = Brick.Name.Unsafe("range"),
        Type = AttachmentPairInteraction.TranslationalRangeMinMaxInteraction1D.
          ModelType,
        Value = new Null(AttachmentPairInteraction.
          TranslationalRangeMinMaxInteraction1D.ModelType),
      };
      _ModelAttributes.range.Value.Name = Brick.Name.Unsafe("range");
      t.AddAttribute(_ModelAttributes.range);
      _ModelAttributes._lock = new Attribute
      {
        Name = Brick.Name.Unsafe(@"lock"),
        Type = AttachmentPairInteraction.TranslationalLockInteraction1D.
          ModelType,
        Value = new Null(AttachmentPairInteraction.
          TranslationalLockInteraction1D.ModelType),
      };
      _ModelAttributes._lock.Value.Name = Brick.Name.Unsafe("lock");
      t.AddAttribute(_ModelAttributes._lock);
      // mainInteraction has no attribute of its own here. It is set on the default value, so every
      // instance starts with a PrismaticInteraction named "mainInteraction".
      var mainInteraction = PrismaticInteraction.ModelType.CreateValue();
      mainInteraction.Name = Brick.Name.Unsafe("mainInteraction");
      mainInteraction.Origin = PrismaticInteraction.ModelType.DefaultValue;
      mainInteraction.LinqCompiledInitializer =
        new Func<PrismaticInteraction>(PrismaticInteraction._constructor);
      var mainInteractionName = _String.ModelType.CreateValue();
      mainInteractionName.Val = @"mainInteraction";
      mainInteractionName.Name = Brick.Name.Unsafe("name");
      ((EntityValue)mainInteraction).Set(Brick.Name.Unsafe("name"), mainInteractionName);
      t.DefaultValue.Set(
        Brick.Name.Unsafe("mainInteraction"), mainInteraction);

      // Set last, so nothing sees a Loaded model whose attributes are still missing.
      t.LoadState = LoadState.Loaded;
    }

    /// <summary>
    /// <para>Desired distance between the two attachments when the distance constraint 
    /// is enabled.</para>
    /// </summary>
    public double Distance
    {
      // Lazy evaluation pattern shared by every attribute getter below. With no function, the
      // stored field is returned. Otherwise the function is swapped for a sentinel while it runs,
      // so a read of the same attribute during evaluation hits the sentinel and raises
      // CircularEvaluationException. The function is then restored in finally, so it runs again on
      // every read.
      get
      {
        if (_distanceFn == null) return _distance;
        var fn = _distanceFn;
        _distanceFn = Object._circularEvaluationSentinel<double>;
        try
        {
          _distance = fn();
        }
        catch (CircularEvaluationException ex)
        {
          // The exception is re-raised with this attribute's model value, so the report names the
          // attribute. The inner exception is kept only when it carries a value.
          throw new CircularEvaluationException(_distanceModel,
            ex.Value == null ? null : ex);
        }
        finally
        {
          _distanceFn = fn;
        }

        return _distance;
      }
      set
      {
        // A set value clears the function, so the attribute stops following its model expression
        // and stays at this value until set again.
        _distanceFn = null;
        _distance = value;
        // _ModelAttributes is read with ?. because the setter can run before the static attribute
        // table is filled.
        _triggerUpdateEvent(_ModelAttributes?.distance);
      }
    }

    /// <summary>Points to the model values of the attribute distance, or return null if no model is set. </summary>
    // ReSharper disable once InconsistentNaming
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public Value _distanceModel => _ModelValue?.LocateElement(Brick.Name.Unsafe("distance"));
    /// <summary>
    /// Returns true if the value of the attribute distance is the default value for this class. This value
    /// is either the value set by the model or the created from there of from a specific override.
    /// </summary>
    // ReSharper disable once InconsistentNaming
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public bool _distanceIsDefault => _distanceModel is null || _distanceModel.IsDefault;
    /// <summary>
    /// Returns true if the value of the attribute distance is undefined for this class. The value will
    /// be undefined if there is no model assigned to it or the value has been created like this.
    /// </summary>
    // ReSharper disable once InconsistentNaming
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public bool _distanceIsUndefined => _distanceFn == new Func<double>(_undefinedFn_distance);
    /// <summary>
    /// <para>Use a xAxisInteraction and constrain translational dof.
    /// Only applies when not overly constrained (see connect
    /// order).</para>
    /// </summary>
    public bool DistanceConstrainDof
    {
      get
      {
        if (_distanceConstrainDofFn == null) return _distanceConstrainDof;
        var fn = _distanceConstrainDofFn;
        _distanceConstrainDofFn = Object._circularEvaluationSentinel<bool>;
        try
        {
          _distanceConstrainDof = fn();
        }
        catch (CircularEvaluationException ex)
        {
          throw new CircularEvaluationException(_distanceConstrainDofModel,
            ex.Value == null ? null : ex);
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

    /// <summary>Points to the model values of the attribute distanceConstrainDof, or return null if no model is set. </summary>
    // ReSharper disable once InconsistentNaming
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public Value _distanceConstrainDofModel => _ModelValue?.LocateElement(Brick.Name.Unsafe("distanceConstrainDof"));
    /// <summary>
    /// Returns true if the value of the attribute distanceConstrainDof is the default value for this class. This value
    /// is either the value set by the model or the created from there of from a specific override.
    /// </summary>
    // ReSharper disable once InconsistentNaming
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public bool _distanceConstrainDofIsDefault => _distanceConstrainDofModel is null || _distanceConstrainDofModel.IsDefault;
    /// <summary>
    /// Returns true if the value of the attribute distanceConstrainDof is undefined for this class. The value will
    /// be undefined if there is no model assigned to it or the value has been created like this.
    /// </summary>
    // ReSharper disable once InconsistentNaming
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public bool _distanceConstrainDofIsUndefined => _distanceConstrainDofFn == new Func<bool>(_undefinedFn_distanceConstrainDof);
    /// <summary>
    /// <para>Desired translational friction between the two attachments when the 
    /// translational constraint is enabled.</para>
    /// </summary>
    public double TranslationalFrictionCoefficient
    {
      get
      {
        if (_translationalFrictionCoefficientFn == null) return _translationalFrictionCoefficient;
        var fn = _translationalFrictionCoefficientFn;
        _translationalFrictionCoefficientFn = Object._circularEvaluationSentinel<double>;
        try
        {
          _translationalFrictionCoefficient = fn();
        }
        catch (CircularEvaluationException ex)
        {
          throw new CircularEvaluationException(_translationalFrictionCoefficientModel,
            ex.Value == null ? null : ex);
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

    /// <summary>Points to the model values of the attribute translationalFrictionCoefficient, or return null if no model is set. </summary>
    // ReSharper disable once InconsistentNaming
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public Value _translationalFrictionCoefficientModel => _ModelValue?.LocateElement(Brick.Name.Unsafe("translationalFrictionCoefficient"));
    /// <summary>
    /// Returns true if the value of the attribute translationalFrictionCoefficient is the default value for this class. This value
    /// is either the value set by the model or the created from there of from a specific override.
    /// </summary>
    // ReSharper disable once InconsistentNaming
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public bool _translationalFrictionCoefficientIsDefault => _translationalFrictionCoefficientModel is null || _translationalFrictionCoefficientModel.IsDefault;
    /// <summary>
    /// Returns true if the value of the attribute translationalFrictionCoefficient is undefined for this class. The value will
    /// be undefined if there is no model assigned to it or the value has been created like this.
    /// </summary>
    // ReSharper disable once InconsistentNaming
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public bool _translationalFrictionCoefficientIsUndefined => _translationalFrictionCoefficientFn == new Func<double>(_undefinedFn_translationalFrictionCoefficient);
    /// <summary>
    /// <para>User specified translational friction of this connector.</para>
    /// </summary>
    public AttachmentPairInteraction.TranslationalFrictionInteraction1D FrictionTranslational
    {
      get
      {
        if (_frictionTranslationalFn == null) return _frictionTranslational;
        var fn = _frictionTranslationalFn;
        _frictionTranslationalFn = Object._circularEvaluationSentinel<AttachmentPairInteraction.TranslationalFrictionInteraction1D>;
        try
        {
          _frictionTranslational = fn();
        }
        catch (CircularEvaluationException ex)
        {
          throw new CircularEvaluationException(_frictionTranslationalModel,
            ex.Value == null ? null : ex);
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

    /// <summary>Points to the model values of the attribute frictionTranslational, or return null if no model is set. </summary>
    // ReSharper disable once InconsistentNaming
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public Value _frictionTranslationalModel => _ModelValue?.LocateElement(Brick.Name.Unsafe("frictionTranslational"));
    /// <summary>
    /// Returns true if the value of the attribute frictionTranslational is the default value for this class. This value
    /// is either the value set by the model or the created from there of from a specific override.
    /// </summary>
    // ReSharper disable once InconsistentNaming
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public bool _frictionTranslationalIsDefault => _frictionTranslationalModel is null || _frictionTranslationalModel.IsDefault;
    /// <summary>
    /// Returns true if the value of the attribute frictionTranslational is undefined for this class. The value will
    /// be undefined if there is no model assigned to it or the value has been created like this.
    /// </summary>
    // ReSharper disable once InconsistentNaming
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public bool _frictionTranslationalIsUndefined => _frictionTranslationalFn == new Func<AttachmentPairInteraction.TranslationalFrictionInteraction1D>(_undefinedFn_frictionTranslational);
    /// <summary>
    /// <para>User specified static friction of this connector.</para>
    /// </summary>
    public AttachmentPairInteraction.StaticTranslationalFrictionInteraction1D StaticFrictionTranslational
    {
      get
      {
        if (_staticFrictionTranslationalFn == null) return _staticFrictionTranslational;
        var fn = _staticFrictionTranslationalFn;
        _staticFrictionTranslationalFn = Object._circularEvaluationSentinel<AttachmentPairInteraction.StaticTranslationalFrictionInteraction1D>;
        try
        {
          _staticFrictionTranslational = fn();
        }
        catch (CircularEvaluationException ex)
        {
          throw new CircularEvaluationException(_staticFrictionTranslationalModel,
            ex.Value == null ? null : ex);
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

    /// <summary>Points to the model values of the attribute staticFrictionTranslational, or return null if no model is set. </summary>
    // ReSharper disable once InconsistentNaming
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public Value _staticFrictionTranslationalModel => _ModelValue?.LocateElement(Brick.Name.Unsafe("staticFrictionTranslational"));
    /// <summary>
    /// Returns true if the value of the attribute staticFrictionTranslational is the default value for this class. This value
    /// is either the value set by the model or the created from there of from a specific override.
    /// </summary>
    // ReSharper disable once InconsistentNaming
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public bool _staticFrictionTranslationalIsDefault => _staticFrictionTranslationalModel is null || _staticFrictionTranslationalModel.IsDefault;
    /// <summary>
    /// Returns true if the value of the attribute staticFrictionTranslational is undefined for this class. The value will
    /// be undefined if there is no model assigned to it or the value has been created like this.
    /// </summary>
    // ReSharper disable once InconsistentNaming
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public bool _staticFrictionTranslationalIsUndefined => _staticFrictionTranslationalFn == new Func<AttachmentPairInteraction.StaticTranslationalFrictionInteraction1D>(_undefinedFn_staticFrictionTranslational);
    /// <summary>
    /// <para>A motor of this prismatic connector. It operates along the tangent axes of 
    /// body1.</para>
    /// </summary>
    public AttachmentPairInteraction.TranslationalMotorInteraction1D Motor
    {
      get
      {
        if (_motorFn == null) return _motor;
        var fn = _motorFn;
        _motorFn = Object._circularEvaluationSentinel<AttachmentPairInteraction.TranslationalMotorInteraction1D>;
        try
        {
          _motor = fn();
        }
        catch (CircularEvaluationException ex)
        {
          throw new CircularEvaluationException(_motorModel,
            ex.Value == null ? null : ex);
        }
        finally
        {
          _motorFn = fn;
        }

        return _motor;
      }
      set
      {
        _motorFn = null;
        _motor = value;
        _triggerUpdateEvent(_ModelAttributes?.motor);
      }
    }

    /// <summary>Points to the model values of the attribute motor, or return null if no model is set. </summary>
    // ReSharper disable once InconsistentNaming
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public Value _motorModel => _ModelValue?.LocateElement(Brick.Name.Unsafe("motor"));
    /// <summary>
    /// Returns true if the value of the attribute motor is the default value for this class. This value
    /// is either the value set by the model or the created from there of from a specific override.
    /// </summary>
    // ReSharper disable once InconsistentNaming
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public bool _motorIsDefault => _motorModel is null || _motorModel.IsDefault;
    /// <summary>
    /// Returns true if the value of the attribute motor is undefined for this class. The value will
    /// be undefined if there is no model assigned to it or the value has been created like this.
    /// </summary>
    // ReSharper disable once InconsistentNaming
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public bool _motorIsUndefined => _motorFn == new Func<AttachmentPairInteraction.TranslationalMotorInteraction1D>(_undefinedFn_motor);
    /// <summary>
    /// <para>Defines a limited range for an axis. This will enable a motion limitation 
    /// around rotational connectors and a geometric limitation in 
    /// translational connectors.
    /// The max value needs to be greater then the min value. The angles are in 
    /// radians. The max angle allowed in hinge and universal joint is between 
    /// [-2pi, 2pi].</para>
    /// </summary>
    public AttachmentPairInteraction.TranslationalRangeMinMaxInteraction1D Range
    {
      get
      {
        if (_rangeFn == null) return _range;
        var fn = _rangeFn;
        _rangeFn = Object._circularEvaluationSentinel<AttachmentPairInteraction.TranslationalRangeMinMaxInteraction1D>;
        try
        {
          _range = fn();
        }
        catch (CircularEvaluationException ex)
        {
          throw new CircularEvaluationException(_rangeModel,
            ex.Value == null ? null : ex);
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

    /// <summary>Points to the model values of the attribute range, or return null if no model is set. </summary>
    // ReSharper disable once InconsistentNaming
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public Value _rangeModel => _ModelValue?.LocateElement(Brick.Name.Unsafe("range"));
    /// <summary>
    /// Returns true if the value of the attribute range is the default value for this class. This value
    /// is either the value set by the model or the created from there of from a specific override.
    /// </summary>
    // ReSharper disable once InconsistentNaming
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public bool _rangeIsDefault => _rangeModel is null || _rangeModel.IsDefault;
    /// <summary>
    /// Returns true if the value of the attribute range is undefined for this class. The value will
    /// be undefined if there is no model assigned to it or the value has been created like this.
    /// </summary>
    // ReSharper disable once InconsistentNaming
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public bool _rangeIsUndefined => _rangeFn == new Func<AttachmentPairInteraction.TranslationalRangeMinMaxInteraction1D>(_undefinedFn_range);
    /// <summary>
    /// <para>Locks this connector in a specific position along a translational 
    /// connector.
    /// Lock the location along a connector or a completly open connector. </para>
    /// </summary>
    public AttachmentPairInteraction.TranslationalLockInteraction1D Lock
    {
      get
      {
        if (_lockFn == null) return _lock;
        var fn = _lockFn;
        _lockFn = Object._circularEvaluationSentinel<AttachmentPairInteraction.TranslationalLockInteraction1D>;
        try
        {
          _lock = fn();
        }
        catch (CircularEvaluationException ex)
        {
          throw new CircularEvaluationException(_lockModel,
            ex.Value == null ? null : ex);
        }
        finally
        {
          _lockFn = fn;
        }

        return _lock;
      }
      set
      {
        _lockFn = null;
        _lock = value;
        _triggerUpdateEvent(_ModelAttributes?._lock);
      }
    }

    /// <summary>Points to the model values of the attribute lock, or return null if no model is set. </summary>
    // ReSharper disable once InconsistentNaming
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public Value _lockModel => _ModelValue?.LocateElement(Brick.Name.Unsafe("lock"));
    /// <summary>
    /// Returns true if the value of the attribute _lock is the default value for this class. This value
    /// is either the value set by the model or the created from there of from a specific override.
    /// </summary>
    // ReSharper disable once InconsistentNaming
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public bool _lockIsDefault => _lockModel is null || _lockModel.IsDefault;
    /// <summary>
    /// Returns true if the value of the attribute _lock is undefined for this class. The value will
    /// be undefined if there is no model assigned to it or the value has been created like this.
    /// </summary>
    // ReSharper disable once InconsistentNaming
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public bool _lockIsUndefined => _lockFn == new Func<AttachmentPairInteraction.TranslationalLockInteraction1D>(_undefinedFn_lock);
    // Initialize all non default and non null valued attributes.
    // ReSharper disable once InconsistentNaming
    public static PrismaticConnector _preConstructor()
    {
      var _this = new PrismaticConnector(Object.OnlyAllocate)
        { _ModelValue = (EntityValue)ModelType.DefaultValue };
      _this._preInitialize();
      return _this;
    }

    // Construct and initialize all attribute values.
    // ReSharper disable once InconsistentNaming
    public static PrismaticConnector _constructor()
    {
      var _this = _preConstructor();
      _this._initialize();
      _this._TriggerOnInit();
      return _this;
    }

    // We should not allocate anything novel in this function, only reference values
    // from the inherited model.
    public new void
      _defaultAllocator() // ReSharper disable once InconsistentNaming
    {
      base._defaultAllocator();
    }

    // Initialize all non default and non null valued attributes.
    // ReSharper disable once InconsistentNaming
    public new void _preInitialize()
    {
      base._preInitialize();
      _distance = 0.0d;
      _distanceFn = null;
      _distanceConstrainDof = true;
      _distanceConstrainDofFn = null;
      _translationalFrictionCoefficient = 0.0d;
      _translationalFrictionCoefficientFn = null;
      // Entity-valued attributes start at their undefined sentinel. _initialize detects that
      // sentinel and replaces it with a default instance.
      _frictionTranslationalFn = _undefinedFn_frictionTranslational;
      _staticFrictionTranslationalFn = _undefinedFn_staticFrictionTranslational;
      // _mainInteractionFn is declared in the base. It is set to this type's sentinel so
      // _initialize here fills it with a PrismaticInteraction.
      _mainInteractionFn = _undefinedFn_mainInteraction;
      // Motor, range and lock start as null with no function, matching the Null model values.
      _motor = null;
      _motorFn = null;
      _range = null;
      _rangeFn = null;
      _lock = null;
      _lockFn = null;
    }

    // Construct and initialize all non default attribute values.
    // ReSharper disable once InconsistentNaming
    public new void _initialize()
    {
      // Comparing delegates compares their target method, so a freshly made delegate on the same
      // static sentinel compares equal. Any function or value assigned before _initialize makes
      // the test fail and is kept.
      if (_frictionTranslationalFn == new Func<AttachmentPairInteraction.TranslationalFrictionInteraction1D>(_undefinedFn_frictionTranslational))
      {
        _frictionTranslationalFn = null;
        var v = _default_frictionTranslational(this, null);
        _frictionTranslational = v;
      }

      if (_staticFrictionTranslationalFn == new Func<AttachmentPairInteraction.StaticTranslationalFrictionInteraction1D>(_undefinedFn_staticFrictionTranslational))
      {
        _staticFrictionTranslationalFn = null;
        var v = _default_staticFrictionTranslational(this, null);
        _staticFrictionTranslational = v;
      }

      if (_mainInteractionFn == new Func<AttachmentPairInteraction>(_undefinedFn_mainInteraction))
      {
        _mainInteractionFn = null;
        _mainInteraction = _default_mainInteraction(this, null);
      }

      // The base runs last, after this type's defaults are in place.
      base._initialize();
    }

    
    // ReSharper disable once InconsistentNaming
    public static double _undefinedFn_distance() =>
      throw new Exception(
        "Physics.Mechanics.PrismaticConnector.distance is undefined");

    // ReSharper disable once InconsistentNaming
    public static bool _undefinedFn_distanceConstrainDof() =>
      throw new Exception(
        "Physics.Mechanics.PrismaticConnector.distanceConstrainDof is undefined");

    // ReSharper disable once InconsistentNaming
    public static double _undefinedFn_translationalFrictionCoefficient() =>
      throw new Exception(
        "Physics.Mechanics.PrismaticConnector.translationalFrictionCoefficient is undefined");

    // ReSharper disable once InconsistentNaming
    public static
      AttachmentPairInteraction.TranslationalFrictionInteraction1D
      _undefinedFn_frictionTranslational() =>
      throw new Exception(
        "Physics.Mechanics.PrismaticConnector.frictionTranslational is undefined");

    // ReSharper disable once InconsistentNaming
    public static
      AttachmentPairInteraction.StaticTranslationalFrictionInteraction1D
      _undefinedFn_staticFrictionTranslational() =>
      throw new Exception(
          "Physics.Mechanics.PrismaticConnector.staticFrictionTranslational is undefined");

    // ReSharper disable once InconsistentNaming
    public static
      AttachmentPairInteraction.TranslationalMotorInteraction1D
      _undefinedFn_motor() =>
      throw new Exception(
        "Physics.Mechanics.PrismaticConnector.motor is undefined");

    // ReSharper disable once InconsistentNaming
    public static
      AttachmentPairInteraction.TranslationalRangeMinMaxInteraction1D
      _undefinedFn_range() =>
      throw new Exception(
        "Physics.Mechanics.PrismaticConnector.range is undefined");

    // ReSharper disable once InconsistentNaming
    public static
      AttachmentPairInteraction.TranslationalLockInteraction1D
      _undefinedFn_lock() =>
      throw new Exception(
        "Physics.Mechanics.PrismaticConnector.lock is undefined");

    // ReSharper disable once InconsistentNaming
    public static
      AttachmentPairInteraction.TranslationalFrictionInteraction1D
      _default_frictionTranslational(PrismaticConnector _this,
        AttachmentPairInteraction.TranslationalFrictionInteraction1D _val)
    {
      // With null, a fresh instance is built. Otherwise the given instance is updated in place and
      // returned.
      if (_val == null)
      {
        _val = AttachmentPairInteraction.TranslationalFrictionInteraction1D.
          _preConstructor();
        _val._initialize();
      }

      // Evaluate the default value of this attribute.
      _val._coefficientFn = () => _this.TranslationalFrictionCoefficient;

      // Evaluate the default value of this attribute.
      _val._nameFn = null;
      _val._name = "frictionTranslational";
      return _val;
    }

    // ReSharper disable once InconsistentNaming
    public static
      AttachmentPairInteraction.StaticTranslationalFrictionInteraction1D
      _default_staticFrictionTranslational(PrismaticConnector _this,
        AttachmentPairInteraction.StaticTranslationalFrictionInteraction1D
          _val)
    {
      if (_val == null)
      {
        _val = AttachmentPairInteraction.StaticTranslationalFrictionInteraction1D
          ._preConstructor();
        _val._initialize();
      }

      // Evaluate the default value of this attribute.
      _val._nameFn = null;
      _val._name = "staticFrictionTranslational";
      return _val;
    }

    // ReSharper disable once InconsistentNaming
    public static PrismaticInteraction _default_mainInteraction(
      PrismaticConnector _this, PrismaticInteraction _val)
    {
      if (_val == null)
      {
        _val = PrismaticInteraction._preConstructor();
        _val._initialize();
      }

      // Evaluate the default value of this attribute.
      _val._nameFn = null;
      _val._name = "mainInteraction";
      return _val;
    }

    public override void _TriggerOnInit()
    {
      // Guarded so repeated calls do nothing. Children are initialised before this object's own
      // OnInit, and null children are skipped.
      if (_initialized) return;
      _initialized = true;
      if (_attachment1 != null) _attachment1._TriggerOnInit();
      if (_attachment2 != null) _attachment2._TriggerOnInit();
      if (_mainInteraction != null) _mainInteraction._TriggerOnInit();
      if (_frictionTranslational != null) _frictionTranslational._TriggerOnInit();
      if (_staticFrictionTranslational != null) _staticFrictionTranslational._TriggerOnInit();
      if (_motor != null) _motor._TriggerOnInit();
      if (_range != null) _range._TriggerOnInit();
      if (_lock != null) _lock._TriggerOnInit();
      _TriggerDynamicChildrenOnInit();
      OnInit();
    }

    /// <summary>
    /// Interface for the shaft-driven variant. The slide is driven by a RotatingShaft through a
    /// Gear1DInteraction.
    /// </summary>
    public interface ITranslationalActuatorPrismaticConnector : IPrismaticConnector
    {
      Brick.Physics.DriveTrain.RotatingShaft Shaft { get; set; }
      double InternalInertia { get; set; }
      AttachmentPairInteraction.Gear1DInteraction Actuator { get; set; }
    }

#pragma warning restore 108, 114
#nullable restore
    public partial class TranslationalActuatorPrismaticConnector : PrismaticConnector
      , PrismaticConnector.ITranslationalActuatorPrismaticConnector
    {

      /// <summary>
      /// Shaft-driven variant. It adds a shaft, an internal inertia and a gear actuator that links
      /// them to the slide.
      /// </summary>
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      public Brick.Physics.DriveTrain.RotatingShaft _shaft;
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      public Func<Brick.Physics.DriveTrain.RotatingShaft> _shaftFn;
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      public double _internalInertia;
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      public Func<double> _internalInertiaFn;
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      public AttachmentPairInteraction.Gear1DInteraction _actuator;
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      public Func<AttachmentPairInteraction.Gear1DInteraction> _actuatorFn;

      private static bool _isRegistered = false;
      internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("Mechanics.PrismaticConnector", "TranslationalActuatorPrismaticConnector", typeof(TranslationalActuatorPrismaticConnector), ModelPath, _initModel, isDefault: false); }

      public TranslationalActuatorPrismaticConnector(Object._OnlyAllocate a) : base(a)
      {
      }

      /// <summary>Instantiates a new instance of 'Mechanics.PrismaticConnector.TranslationalActuatorPrismaticConnector'.</summary>
      public TranslationalActuatorPrismaticConnector()
      {
      }

      /// Return the value of the attribute 'name' or null if not existing.
      public object this[string name]
      {
        get { return base[name]; }
        set { base[name] = value; }
      }

      /// The model for this object or null if this object do not have a model.
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      public override Type _ModelType => ModelType;
      /// The model path for this object.
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      public override TypePath _ModelPath => ModelPath;
      public new static PrismaticConnector.TranslationalActuatorPrismaticConnector Create()
      {
        return ModelType.CreateInstance() as PrismaticConnector.TranslationalActuatorPrismaticConnector;
      }

      public static new TypePath ModelPath =
        new TypePath(Path.Unsafe(@"Physics.Mechanics.PrismaticConnector.TranslationalActuatorPrismaticConnector"));

      public new class ModelAttributes : PrismaticConnector.ModelAttributes
      {
        public Attribute shaft;
        public Attribute internalInertia;
        public Attribute actuator;
      }

      /// Contains meta data for the attribute of this type. 
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      public new static ModelAttributes _ModelAttributes = new ModelAttributes();
      // Used to cache the compiled model for this type.
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      private static Type _modelType;

      /// <summary>Returns the type this object.</summary>
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      // ReSharper disable once InconsistentNaming
      public new static Type ModelType
      {
        get
        {
          registerModel();
          if (_modelType.LoadState != LoadState.Uninitialized) return _modelType;
          else _initModel((EntityType)_modelType);
          return _modelType;
        }
      }

      // It should not be possible to change the origin after this method. The origin
      // of a variant is static during compile time.
      // ReSharper disable once InconsistentNaming
      private static void
        _initModel(EntityType t)
      {
        t.lDebug("Register compiled model");
        t.LoadState = LoadState.Loading;
        t.Doc =
          @"Connects a rotating shaft to the translational dimension";

        t.Origin = (EntityType)PrismaticConnector.ModelType;
        t.CompiledConstructor = typeof(PrismaticConnector.TranslationalActuatorPrismaticConnector).GetMethod("_constructor");
        t.CompiledPreConstructor = typeof(PrismaticConnector.TranslationalActuatorPrismaticConnector).GetMethod("_preConstructor");
        t.CompiledPreInitializer = typeof(PrismaticConnector.TranslationalActuatorPrismaticConnector).GetMethod(
          "_preInitialize",
          System.Reflection.BindingFlags.Public |
          System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
        t.CompiledInitializer = typeof(PrismaticConnector.TranslationalActuatorPrismaticConnector).GetMethod(
          "_initialize",
          System.Reflection.BindingFlags.Public |
          System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
        t.DefaultValue.ValFn = () => PrismaticConnector.TranslationalActuatorPrismaticConnector._constructor();
        t.DefaultValue.Scope = t.Scope;
        t.DefaultValue.Origin = t.Origin.DefaultValue;
        t.DefaultValue.LinqDataInitializer = System.Linq.Expressions.Expression.Call(
          t.CompiledConstructor);

        _ModelAttributes.shaft = new Attribute
        {
          Name = Brick.Name.Unsafe("shaft"),
          Type = Physics.DriveTrain.RotatingShaft.ModelType,
        };
        t.AddAttribute(_ModelAttributes.shaft);
        _ModelAttributes.internalInertia = new Attribute
        {
          Name = Brick.Name.Unsafe("internalInertia"),
          Type = _Real.ModelType,
        };
        _ModelAttributes.internalInertia.Value = _Real.ModelType.CreateValue();
        // 0.01 must stay equal to the value set in _preInitialize, so the model default and a
        // fresh instance agree.
        _ModelAttributes.internalInertia.Value.Val = 0.01d;
        _ModelAttributes.internalInertia.Value.Name = Brick.Name.Unsafe("internalInertia");
        t.AddAttribute(_ModelAttributes.internalInertia);
        _ModelAttributes.actuator = new Attribute
        {
          Name = Brick.Name.Unsafe("actuator"),
          Type = AttachmentPairInteraction.Gear1DInteraction.
            ModelType,
        };
        _ModelAttributes.actuator.Value = AttachmentPairInteraction.Gear1DInteraction.
          ModelType.CreateValue();
        _ModelAttributes.actuator.Value.Name = Brick.Name.Unsafe("actuator");
        // The actuator's internalInertia and inputShaft are references to this connector's
        // attributes. _default_actuator makes the same links in code.
        _ModelAttributes.actuator.Value.Origin =
          AttachmentPairInteraction.Gear1DInteraction.ModelType.DefaultValue;
        _ModelAttributes.actuator.Value.LinqCompiledInitializer =
          new Func<AttachmentPairInteraction.Gear1DInteraction>(
            AttachmentPairInteraction.Gear1DInteraction._constructor);
        ((EntityValue)_ModelAttributes.actuator.Value).Set(
          Brick.Name.Unsafe("internalInertia"),
          new ValueRef
          {
            Target = (TypePath)"this.internalInertia",
            Type = _Real.ModelType,
            Declaration = "this.internalInertia",
            Name = Brick.Name.Unsafe("internalInertia"),
          });
        ((EntityValue)_ModelAttributes.actuator.Value).Set(
          Brick.Name.Unsafe("inputShaft"),
          new ValueRef
          {
            Target = (TypePath)"this.shaft",
            Type = Physics.DriveTrain.RotatingShaft.ModelType,
            Declaration = "this.shaft",
            Name = Brick.Name.Unsafe("inputShaft"),
          });
        var actuatorName = _String.ModelType.CreateValue();
        actuatorName.Val = @"actuator";
        actuatorName.Name = Brick.Name.Unsafe("name");
        ((EntityValue)_ModelAttributes.actuator.Value).Set(
          Brick.Name.Unsafe("name"), actuatorName);
        t.AddAttribute(_ModelAttributes.actuator);

        t.LoadState = LoadState.Loaded;
      }

      /// <summary>
      /// <para>The shaft to be actuated.</para>
      /// </summary>
      public Brick.Physics.DriveTrain.RotatingShaft Shaft
      {
        get
        {
          if (_shaftFn == null) return _shaft;
          var fn = _shaftFn;
          _shaftFn = Object._circularEvaluationSentinel<Brick.Physics.DriveTrain.RotatingShaft>;
          try
          {
            _shaft = fn();
          }
          catch (CircularEvaluationException ex)
          {
            throw new CircularEvaluationException(_shaftModel,
              ex.Value == null ? null : ex);
          }
          finally
          {
            _shaftFn = fn;
          }

          return _shaft;
        }
        set
        {
          _shaftFn = null;
          _shaft = value;
          _triggerUpdateEvent(_ModelAttributes?.shaft);
        }
      }

      /// <summary>Points to the model values of the attribute shaft, or return null if no model is set. </summary>
      // ReSharper disable once InconsistentNaming
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      public Value _shaftModel => _ModelValue?.LocateElement(Brick.Name.Unsafe("shaft"));
      /// <summary>
      /// Returns true if the value of the attribute shaft is the default value for this class. This value
      /// is either the value set by the model or the created from there of from a specific override.
      /// </summary>
      // ReSharper disable once InconsistentNaming
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      public bool _shaftIsDefault => _shaftModel is null || _shaftModel.IsDefault;
      /// <summary>
      /// Returns true if the value of the attribute shaft is undefined for this class. The value will
      /// be undefined if there is no model assigned to it or the value has been created like this.
      /// </summary>
      // ReSharper disable once InconsistentNaming
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      public bool _shaftIsUndefined => _shaftFn == new Func<Brick.Physics.DriveTrain.RotatingShaft>(_undefinedFn_shaft);
      /// <summary>
      /// <para>The internal inertia of this connector 
      /// Typically this is the inertia of a motor.</para>
      /// </summary>
      public double InternalInertia
      {
        get
        {
          if (_internalInertiaFn == null) return _internalInertia;
          var fn = _internalInertiaFn;
          _internalInertiaFn = Object._circularEvaluationSentinel<double>;
          try
          {
            _internalInertia = fn();
          }
          catch (CircularEvaluationException ex)
          {
            throw new CircularEvaluationException(_internalInertiaModel,
              ex.Value == null ? null : ex);
          }
          finally
          {
            _internalInertiaFn = fn;
          }

          return _internalInertia;
        }
        set
        {
          _internalInertiaFn = null;
          _internalInertia = value;
          _triggerUpdateEvent(_ModelAttributes?.internalInertia);
        }
      }

      /// <summary>Points to the model values of the attribute internalInertia, or return null if no model is set. </summary>
      // ReSharper disable once InconsistentNaming
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      public Value _internalInertiaModel => _ModelValue?.LocateElement(Brick.Name.Unsafe("internalInertia"));
      /// <summary>
      /// Returns true if the value of the attribute internalInertia is the default value for this class. This value
      /// is either the value set by the model or the created from there of from a specific override.
      /// </summary>
      // ReSharper disable once InconsistentNaming
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      public bool _internalInertiaIsDefault => _internalInertiaModel is null || _internalInertiaModel.IsDefault;
      /// <summary>
      /// Returns true if the value of the attribute internalInertia is undefined for this class. The value will
      /// be undefined if there is no model assigned to it or the value has been created like this.
      /// </summary>
      // ReSharper disable once InconsistentNaming
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      public bool _internalInertiaIsUndefined => _internalInertiaFn == new Func<double>(_undefinedFn_internalInertia);
      /// <summary>
      /// <para>The driving actuator connector.</para>
      /// </summary>
      public AttachmentPairInteraction.Gear1DInteraction Actuator
      {
        get
        {
          if (_actuatorFn == null) return _actuator;
          var fn = _actuatorFn;
          _actuatorFn = Object._circularEvaluationSentinel<AttachmentPairInteraction.Gear1DInteraction>;
          try
          {
            _actuator = fn();
          }
          catch (CircularEvaluationException ex)
          {
            throw new CircularEvaluationException(_actuatorModel,
              ex.Value == null ? null : ex);
          }
          finally
          {
            _actuatorFn = fn;
          }

          return _actuator;
        }
        set
        {
          _actuatorFn = null;
          _actuator = value;
          _triggerUpdateEvent(_ModelAttributes?.actuator);
        }
      }

      /// <summary>Points to the model values of the attribute actuator, or return null if no model is set. </summary>
      // ReSharper disable once InconsistentNaming
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      public Value _actuatorModel => _ModelValue?.LocateElement(Brick.Name.Unsafe("actuator"));
      /// <summary>
      /// Returns true if the value of the attribute actuator is the default value for this class. This value
      /// is either the value set by the model or the created from there of from a specific override.
      /// </summary>
      // ReSharper disable once InconsistentNaming
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      public bool _actuatorIsDefault => _actuatorModel is null || _actuatorModel.IsDefault;
      /// <summary>
      /// Returns true if the value of the attribute actuator is undefined for this class. The value will
      /// be undefined if there is no model assigned to it or the value has been created like this.
      /// </summary>
      // ReSharper disable once InconsistentNaming
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      public bool _actuatorIsUndefined => _actuatorFn == new Func<AttachmentPairInteraction.Gear1DInteraction>(_undefinedFn_actuator);
      // Initialize all non default and non null valued attributes.
      // ReSharper disable once InconsistentNaming
      public new static PrismaticConnector.TranslationalActuatorPrismaticConnector _preConstructor()
      {
        var _this = new PrismaticConnector.TranslationalActuatorPrismaticConnector(Object.OnlyAllocate)
          { _ModelValue = (EntityValue)ModelType.DefaultValue };
        _this._preInitialize();
        return _this;
      }

      // Construct and initialize all attribute values.
      // ReSharper disable once InconsistentNaming
      public new static PrismaticConnector.TranslationalActuatorPrismaticConnector _constructor()
      {
        var _this = _preConstructor();
        _this._initialize();
        _this._TriggerOnInit();
        return _this;
      }

      // We should not allocate anything novel in this function, only reference values
      // from the inherited model.
      public new void
        _defaultAllocator() // ReSharper disable once InconsistentNaming
      {
        base._defaultAllocator();
      }

      // Initialize all non default and non null valued attributes.
      // ReSharper disable once InconsistentNaming
      public new void _preInitialize()
      {
        base._preInitialize();
        // The shaft stays at its undefined sentinel, because _initialize fills in only the
        // actuator. Reading Shaft before one is assigned throws the undefined exception instead of
        // returning null.
        _shaftFn = _undefinedFn_shaft;
        // Internal inertia defaults to 0.01 and has no function, so it is a plain value until set.
        _internalInertia = 0.01d;
        _internalInertiaFn = null;
        _actuatorFn = _undefinedFn_actuator;
      }

      // Construct and initialize all non default attribute values.
      // ReSharper disable once InconsistentNaming
      public new void _initialize()
      {
        // Same sentinel test as the base _initialize. It runs before base._initialize, so the
        // actuator is in place before the inherited defaults are built.
        if (_actuatorFn == new Func<AttachmentPairInteraction.Gear1DInteraction>(_undefinedFn_actuator))
        {
          _actuatorFn = null;
          var v = _default_actuator(this, null);
          _actuator = v;
        }

        base._initialize();
      }

      
      // ReSharper disable once InconsistentNaming
      public static Brick.Physics.DriveTrain.RotatingShaft _undefinedFn_shaft() =>
        throw new Exception(
          "Physics.Mechanics.PrismaticConnector.TranslationalActuatorPrismaticConnector.shaft is undefined");

      // ReSharper disable once InconsistentNaming
      public static double _undefinedFn_internalInertia() =>
        throw new Exception(
          "Physics.Mechanics.PrismaticConnector.TranslationalActuatorPrismaticConnector.internalInertia is undefined");

      // ReSharper disable once InconsistentNaming
      public static
        AttachmentPairInteraction.Gear1DInteraction
        _undefinedFn_actuator() =>
        throw new Exception(
          "Physics.Mechanics.PrismaticConnector.TranslationalActuatorPrismaticConnector.actuator is undefined");

      // ReSharper disable once InconsistentNaming
      public static
        AttachmentPairInteraction.Gear1DInteraction
        _default_actuator(PrismaticConnector.TranslationalActuatorPrismaticConnector _this,
          AttachmentPairInteraction.Gear1DInteraction _val)
      {
        if (_val == null)
        {
          _val = AttachmentPairInteraction.Gear1DInteraction._preConstructor();
          _val._initialize();
        }

        // Evaluate the default value of this attribute.
        _val._internalInertiaFn = () => _this.InternalInertia;

        // Evaluate the default value of this attribute.
        _val._inputShaftFn = () => _this.Shaft;

        // Evaluate the default value of this attribute.
        _val._nameFn = null;
        _val._name = "actuator";
        return _val;
      }

      public override void _TriggerOnInit()
      {
        // Same order as the base override, with the shaft and actuator added. All children are
        // repeated here, so a child added to the base override must be added here too.
        if (_initialized) return;
        _initialized = true;
        if (_attachment1 != null) _attachment1._TriggerOnInit();
        if (_attachment2 != null) _attachment2._TriggerOnInit();
        if (_mainInteraction != null) _mainInteraction._TriggerOnInit();
        if (_frictionTranslational != null) _frictionTranslational._TriggerOnInit();
        if (_staticFrictionTranslational != null) _staticFrictionTranslational._TriggerOnInit();
        if (_motor != null) _motor._TriggerOnInit();
        if (_range != null) _range._TriggerOnInit();
        if (_lock != null) _lock._TriggerOnInit();
        if (_shaft != null) _shaft._TriggerOnInit();
        if (_actuator != null) _actuator._TriggerOnInit();
        _TriggerDynamicChildrenOnInit();
        OnInit();
      }

    }
  }
}
