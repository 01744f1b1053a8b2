/*
 * Defines the Simulation entity, which holds the settings of one run (scene, timing, throttling,
 * threading, viewer and remote-client options), and its nested RemoteCommandServer entity. Each
 * setting pairs a stored field with an optional function. A getter evaluates the function on every
 * read and guards against circular reads. A setter drops the function and fires an update event.
 * ModelType and _initModel register and build each type lazily, and _constructor builds an
 * instance by running _preConstructor, _preInitialize, _initialize and _TriggerOnInit in that
 * order, with _initialize filling defaults only for settings still marked undefined.
 * CommandLineOptions copies command-line flags and environment values onto an instance through the
 * same setters.
 */
using System.Diagnostics;

namespace Brick.Simulation
{
public partial class Simulation : global::Brick.Object, ISimulation, global::Brick.IObject
{
    /// <summary>
    /// The last simulation time. Given by relaxationDuration + duration.
    /// </summary>
    public double StopTime => RelaxationDuration + Duration;
    /// <summary>
    /// Empty hook. _TriggerOnInit calls it once, after the scene, the rcs server and any dynamic
    /// children have had their own init.
    /// </summary>
    public override void OnInit()
    {

    }

    /// <summary>
    /// The scene to be simulated.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public global::Brick.Physics.Component _scene;
    /// <summary>
    /// When not null, this holds an expression that Scene evaluates on every read. _preInitialize
    /// sets it to _undefinedFn_scene, and the setter clears it so the stored _scene is returned
    /// directly.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public global::System.Func<global::Brick.Physics.Component> _sceneFn;
    /// <summary>
    /// Locate the scene model attribute
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public global::Brick.Value _sceneModel => _ModelValue?.LocateElement(global::Brick.Name.Unsafe("scene"));
    /// <summary>
    /// Check if scene is default value
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool _sceneIsDefault => _sceneModel == null || _sceneModel.IsDefault;
    /// <summary>
    /// The scene to be simulated.
    /// </summary>
    public global::Brick.Physics.Component Scene
    {
        get
        {
            // A null function means the value was stored directly, so the field is returned
            // without any evaluation.
            if (_sceneFn == null)
                return _scene;

            // The function is kept in a local and swapped for the sentinel while it runs. If
            // evaluating it reads Scene again, the getter calls the sentinel instead of recursing
            // into fn without end.
            var fn = _sceneFn;
            _sceneFn = _circularEvaluationSentinel<global::Brick.Physics.Component>;
            try
            {
                // The result is cached in _scene, but fn is put back in finally, so the next read
                // evaluates it again. An expression whose inputs change gives a fresh value on
                // each read.
                _scene = fn();
            }
            catch (global::Brick.CircularEvaluationException e)
            {
                // The inner exception is kept as the cause only when it carries a model value. The
                // error is then rethrown tied to the scene model element.
                var cause = e.Value != null ? e : null;
                throw new global::Brick.CircularEvaluationException(_sceneModel, cause);
            }
            finally
            {
                // Runs on success and on every exception, including the plain System.Exception
                // from _undefinedFn_scene, so the property is not left holding the sentinel after
                // the read.
                _sceneFn = fn;
            }

            return _scene;
        }
        set
        {
            // Clearing the function first lets the assigned value win over any expression or the
            // undefined marker, so _sceneIsUndefined becomes false.
            _sceneFn = null;
            _scene = value;
            // Reports the change against the shared scene Attribute. That field stays null until
            // _initModel has run, and then a null attribute is passed.
            _triggerUpdateEvent(_ModelAttributes?.scene);

        }
    }
    /// <summary>
    /// True until scene is assigned, because _initialize gives scene no default. Reading Scene in
    /// that state throws the undefined-scene exception through the getter.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool _sceneIsUndefined => _sceneFn == _undefinedFn_scene;

    /// <summary>
    /// Locate the timestep model attribute
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public global::Brick.Value _timestepModel => _ModelValue?.LocateElement(global::Brick.Name.Unsafe("timestep"));
    /// <summary>
    /// Check if timestep is default value
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool _timestepIsDefault => _timestepModel == null || _timestepModel.IsDefault;
    /// <summary>
    /// Simulation timestep.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double _timestep;
    /// <summary>
    /// _preInitialize sets this to _undefinedFn_timestep, and _initialize then replaces it with a
    /// lambda returning 1.0 / 60. So by default Timestep is an expression, not a stored number.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public global::System.Func<double> _timestepFn;
    /// <summary>
    /// Simulation timestep.
    /// </summary>
    public double Timestep
    {
        get
        {
            // After construction this function is not null unless a value was assigned, so default
            // reads take the evaluation path below.
            if (_timestepFn == null)
                return _timestep;

            var fn = _timestepFn;
            _timestepFn = _circularEvaluationSentinel<double>;
            try
            {
                // With the default lambda this stores 1.0 / 60, about 0.0166667, which means sixty
                // steps per unit of simulated time. Until the first read, _timestep itself is
                // still 0.
                _timestep = fn();
            }
            catch (global::Brick.CircularEvaluationException e)
            {
                var cause = e.Value != null ? e : null;
                // A cycle found inside the timestep expression is reported against the timestep
                // model element.
                throw new global::Brick.CircularEvaluationException(_timestepModel, cause);
            }
            finally
            {
                _timestepFn = fn;
            }

            return _timestep;
        }
        set
        {
            // An assignment from the program or a command-line flag drops the default lambda. For
            // example, setting 0.01 makes every later read return 0.01 without evaluating
            // anything.
            _timestepFn = null;
            _timestep = value;
            _triggerUpdateEvent(_ModelAttributes?.timestep);

        }
    }
    /// <summary>
    /// After _initialize this is false, because any remaining undefined marker has been replaced by
    /// the default lambda.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool _timestepIsUndefined => _timestepFn == _undefinedFn_timestep;

    /// <summary>
    /// Locate the realtimeThrottle model attribute
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public global::Brick.Value _realtimeThrottleModel => _ModelValue?.LocateElement(global::Brick.Name.Unsafe("realtimeThrottle"));
    /// <summary>
    /// Check if realtimeThrottle is default value
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool _realtimeThrottleIsDefault => _realtimeThrottleModel == null || _realtimeThrottleModel.IsDefault;
    /// <summary>
    /// Enable throttling to realtime.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool _realtimeThrottle;
    /// <summary>
    /// _preInitialize leaves this null and the field false, so RealtimeThrottle returns the stored
    /// flag unless an expression is attached later.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public global::System.Func<bool> _realtimeThrottleFn;
    /// <summary>
    /// Enable throttling to realtime.
    /// </summary>
    public bool RealtimeThrottle
    {
        get
        {
            // This is the usual path for this flag, since neither _preInitialize nor _initialize
            // attaches a function.
            if (_realtimeThrottleFn == null)
                return _realtimeThrottle;

            var fn = _realtimeThrottleFn;
            // Same circular-read guard as the other getters. A self-referencing expression meets
            // the sentinel rather than itself.
            _realtimeThrottleFn = _circularEvaluationSentinel<bool>;
            try
            {
                // The evaluated flag is written back to the field before fn is restored, so the
                // field always holds the most recently computed value.
                _realtimeThrottle = fn();
            }
            catch (global::Brick.CircularEvaluationException e)
            {
                var cause = e.Value != null ? e : null;
                // The rethrown error names the realtimeThrottle model element so the cycle can be
                // traced to this setting.
                throw new global::Brick.CircularEvaluationException(_realtimeThrottleModel, cause);
            }
            finally
            {
                _realtimeThrottleFn = fn;
            }

            return _realtimeThrottle;
        }
        set
        {
            // Dropping the function means a later read cannot recompute the flag from an old
            // expression.
            _realtimeThrottleFn = null;
            _realtimeThrottle = value;
            // Notifies listeners with the realtimeThrottle Attribute. CommandLineOptions.Get
            // reaches this only when its flag is true.
            _triggerUpdateEvent(_ModelAttributes?.realtimeThrottle);

        }
    }
    /// <summary>
    /// False after construction, because _preInitialize stores null here rather than
    /// _undefinedFn_realtimeThrottle.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool _realtimeThrottleIsUndefined => _realtimeThrottleFn == _undefinedFn_realtimeThrottle;

    /// <summary>
    /// Locate the playbackSpeed model attribute
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public global::Brick.Value _playbackSpeedModel => _ModelValue?.LocateElement(global::Brick.Name.Unsafe("playbackSpeed"));
    /// <summary>
    /// Check if playbackSpeed is default value
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool _playbackSpeedIsDefault => _playbackSpeedModel == null || _playbackSpeedModel.IsDefault;
    /// <summary>
    /// Playback speed multiplier. Only used when realtimeThrottle is enabled.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double _playbackSpeed;
    /// <summary>
    /// The default 1.0 is stored in the field with a null function, which matches the attribute
    /// default that _initModel registers.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public global::System.Func<double> _playbackSpeedFn;
    /// <summary>
    /// Playback speed multiplier. Only used when realtimeThrottle is enabled.
    /// </summary>
    public double PlaybackSpeed
    {
        get
        {
            // A plain stored speed is returned as is. A value of 2.0 reads back as 2.0.
            if (_playbackSpeedFn == null)
                return _playbackSpeed;

            var fn = _playbackSpeedFn;
            // While an attached expression runs, any nested read of PlaybackSpeed goes to the
            // sentinel.
            _playbackSpeedFn = _circularEvaluationSentinel<double>;
            try
            {
                // Each read with an expression attached recomputes and overwrites _playbackSpeed.
                _playbackSpeed = fn();
            }
            catch (global::Brick.CircularEvaluationException e)
            {
                var cause = e.Value != null ? e : null;
                // The cycle error is reported against the playbackSpeed model element.
                throw new global::Brick.CircularEvaluationException(_playbackSpeedModel, cause);
            }
            finally
            {
                // Restoring fn keeps the expression attached, so the property does not fall back
                // to the cached field.
                _playbackSpeedFn = fn;
            }

            return _playbackSpeed;
        }
        set
        {
            // Assigning a number detaches any expression, so a later change to that expression's
            // inputs no longer affects the speed.
            _playbackSpeedFn = null;
            _playbackSpeed = value;
            // Fires the update for playbackSpeed, whether or not realtime throttling is on.
            _triggerUpdateEvent(_ModelAttributes?.playbackSpeed);

        }
    }
    /// <summary>
    /// Stays false after construction because the default is stored directly and no undefined
    /// marker is installed.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool _playbackSpeedIsUndefined => _playbackSpeedFn == _undefinedFn_playbackSpeed;

    /// <summary>
    /// Locate the relaxationDuration model attribute
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public global::Brick.Value _relaxationDurationModel => _ModelValue?.LocateElement(global::Brick.Name.Unsafe("relaxationDuration"));
    /// <summary>
    /// Check if relaxationDuration is default value
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool _relaxationDurationIsDefault => _relaxationDurationModel == null || _relaxationDurationModel.IsDefault;
    /// <summary>
    /// Apply relaxation before starting the actual simulation. The
    /// relaxation period means
    /// - No realtime throttling
    /// - No simulation data recording
    /// - Relaxation is applied before entering the paused state, if
    /// startPaused is enabled.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double _relaxationDuration;
    /// <summary>
    /// Null by default, with _relaxationDuration set to 0.0. StopTime reads RelaxationDuration, so
    /// an expression attached here is evaluated every time StopTime is read.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public global::System.Func<double> _relaxationDurationFn;
    /// <summary>
    /// Apply relaxation before starting the actual simulation. The
    /// relaxation period means
    /// - No realtime throttling
    /// - No simulation data recording
    /// - Relaxation is applied before entering the paused state, if
    /// startPaused is enabled.
    /// </summary>
    public double RelaxationDuration
    {
        get
        {
            // The default 0.0 returns here, so StopTime becomes 0.0 plus the duration.
            if (_relaxationDurationFn == null)
                return _relaxationDuration;

            var fn = _relaxationDurationFn;
            // Guards against a relaxation expression that reads RelaxationDuration, directly or
            // through StopTime.
            _relaxationDurationFn = _circularEvaluationSentinel<double>;
            try
            {
                // The computed relaxation time is cached, but the expression stays attached and
                // runs again on the next read.
                _relaxationDuration = fn();
            }
            catch (global::Brick.CircularEvaluationException e)
            {
                var cause = e.Value != null ? e : null;
                // Cycles are reported against the relaxationDuration model element.
                throw new global::Brick.CircularEvaluationException(_relaxationDurationModel, cause);
            }
            finally
            {
                // fn goes back even if the expression threw, so a failed read can be retried.
                _relaxationDurationFn = fn;
            }

            return _relaxationDuration;
        }
        set
        {
            // A stored value replaces any expression. For example, assigning 2.0 with duration
            // 10.0 makes StopTime read 12.0.
            _relaxationDurationFn = null;
            _relaxationDuration = value;
            // Fires the update for relaxationDuration, but StopTime has no attribute or event of
            // its own.
            _triggerUpdateEvent(_ModelAttributes?.relaxationDuration);

        }
    }
    /// <summary>
    /// False after construction, since only a stored default is set.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool _relaxationDurationIsUndefined => _relaxationDurationFn == _undefinedFn_relaxationDuration;

    /// <summary>
    /// Locate the duration model attribute
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public global::Brick.Value _durationModel => _ModelValue?.LocateElement(global::Brick.Name.Unsafe("duration"));
    /// <summary>
    /// Check if duration is default value
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool _durationIsDefault => _durationModel == null || _durationModel.IsDefault;
    /// <summary>
    /// The duration of the simulation, after reaching the relaxed
    /// initial state.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double _duration;
    /// <summary>
    /// Null by default, with _duration set to positive infinity. Because StopTime adds the two
    /// durations, it is infinite until a finite duration is assigned.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public global::System.Func<double> _durationFn;
    /// <summary>
    /// The duration of the simulation, after reaching the relaxed
    /// initial state.
    /// </summary>
    public double Duration
    {
        get
        {
            // Returns the stored duration, which is positive infinity on a fresh instance.
            if (_durationFn == null)
                return _duration;

            var fn = _durationFn;
            _durationFn = _circularEvaluationSentinel<double>;
            try
            {
                // Caches the evaluated duration and leaves fn attached for the next read.
                _duration = fn();
            }
            catch (global::Brick.CircularEvaluationException e)
            {
                var cause = e.Value != null ? e : null;
                // The rethrown cycle error names the duration model element.
                throw new global::Brick.CircularEvaluationException(_durationModel, cause);
            }
            finally
            {
                // Restored in every case, so the expression stays in charge after an error.
                _durationFn = fn;
            }

            return _duration;
        }
        set
        {
            // Detaches any expression. Assigning 30.0 with the default relaxation of 0.0 makes
            // StopTime read 30.0.
            _durationFn = null;
            _duration = value;
            // Fires the update for duration when CommandLineOptions.Get or other code assigns it.
            _triggerUpdateEvent(_ModelAttributes?.duration);

        }
    }
    /// <summary>
    /// Stays false after construction, because _preInitialize stores null rather than the undefined
    /// marker.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool _durationIsUndefined => _durationFn == _undefinedFn_duration;

    /// <summary>
    /// Locate the startPaused model attribute
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public global::Brick.Value _startPausedModel => _ModelValue?.LocateElement(global::Brick.Name.Unsafe("startPaused"));
    /// <summary>
    /// Check if startPaused is default value
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool _startPausedIsDefault => _startPausedModel == null || _startPausedModel.IsDefault;
    /// <summary>
    /// Specify if the simulation should start in a paused state.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool _startPaused;
    /// <summary>
    /// Null by default and the field false, so a fresh simulation does not start paused.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public global::System.Func<bool> _startPausedFn;
    /// <summary>
    /// Specify if the simulation should start in a paused state.
    /// </summary>
    public bool StartPaused
    {
        get
        {
            // The stored flag is returned when no expression is attached.
            if (_startPausedFn == null)
                return _startPaused;

            var fn = _startPausedFn;
            _startPausedFn = _circularEvaluationSentinel<bool>;
            try
            {
                // Recomputes the flag from the expression on every read.
                _startPaused = fn();
            }
            catch (global::Brick.CircularEvaluationException e)
            {
                var cause = e.Value != null ? e : null;
                // The cycle error is reported against the startPaused model element.
                throw new global::Brick.CircularEvaluationException(_startPausedModel, cause);
            }
            finally
            {
                // fn is put back so the expression stays attached.
                _startPausedFn = fn;
            }

            return _startPaused;
        }
        set
        {
            // Assignment detaches any expression. CommandLineOptions.Get only ever assigns true
            // here.
            _startPausedFn = null;
            _startPaused = value;
            // Update event for startPaused.
            _triggerUpdateEvent(_ModelAttributes?.startPaused);

        }
    }
    /// <summary>
    /// False after construction, because no undefined marker is installed for this setting.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool _startPausedIsUndefined => _startPausedFn == _undefinedFn_startPaused;

    /// <summary>
    /// Locate the numThreads model attribute
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public global::Brick.Value _numThreadsModel => _ModelValue?.LocateElement(global::Brick.Name.Unsafe("numThreads"));
    /// <summary>
    /// Check if numThreads is default value
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool _numThreadsIsDefault => _numThreadsModel == null || _numThreadsModel.IsDefault;
    /// <summary>
    /// Number of threads to allocate for simulation, 0 means automatic
    /// thread allocation.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public long _numThreads;
    /// <summary>
    /// Null by default with _numThreads set to 1. Both this and the registered attribute default
    /// use 1, so 0 is used only when it is set explicitly.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public global::System.Func<long> _numThreadsFn;
    /// <summary>
    /// Number of threads to allocate for simulation, 0 means automatic
    /// thread allocation.
    /// </summary>
    public long NumThreads
    {
        get
        {
            // Returns the stored count, 1 on a fresh instance.
            if (_numThreadsFn == null)
                return _numThreads;

            var fn = _numThreadsFn;
            _numThreadsFn = _circularEvaluationSentinel<long>;
            try
            {
                // The expression result is cast to long and cached, and the expression stays
                // attached.
                _numThreads = fn();
            }
            catch (global::Brick.CircularEvaluationException e)
            {
                var cause = e.Value != null ? e : null;
                // The cycle error is reported against the numThreads model element.
                throw new global::Brick.CircularEvaluationException(_numThreadsModel, cause);
            }
            finally
            {
                _numThreadsFn = fn;
            }

            return _numThreads;
        }
        set
        {
            // A stored count replaces any expression. CommandLineOptions.Get can assign 0 here
            // because its option is a nullable long.
            _numThreadsFn = null;
            _numThreads = value;
            // Update event for numThreads.
            _triggerUpdateEvent(_ModelAttributes?.numThreads);

        }
    }
    /// <summary>
    /// False after construction, because _preInitialize stores null here.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool _numThreadsIsUndefined => _numThreadsFn == _undefinedFn_numThreads;

    /// <summary>
    /// Locate the agxViewerCliArguments model attribute
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public global::Brick.Value _agxViewerCliArgumentsModel => _ModelValue?.LocateElement(global::Brick.Name.Unsafe("agxViewerCliArguments"));
    /// <summary>
    /// Check if agxViewerCliArguments is default value
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool _agxViewerCliArgumentsIsDefault => _agxViewerCliArgumentsModel == null || _agxViewerCliArgumentsModel.IsDefault;
    /// <summary>
    /// Additional CLI arguments to pass to agxViewer
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public global::Brick.ObjList<string> _agxViewerCliArguments;
    /// <summary>
    /// _preInitialize marks this undefined. _initialize then clears it and stores a new empty list
    /// from _default_agxViewerCliArguments.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public global::System.Func<global::Brick.ObjList<string>> _agxViewerCliArgumentsFn;
    /// <summary>
    /// Additional CLI arguments to pass to agxViewer
    /// </summary>
    public global::Brick.ObjList<string> AgxViewerCliArguments
    {
        get
        {
            // After construction the function is null, so the list stored by _initialize is
            // returned.
            if (_agxViewerCliArgumentsFn == null)
                return _agxViewerCliArguments;

            var fn = _agxViewerCliArgumentsFn;
            // Guards an attached list expression against reading AgxViewerCliArguments from inside
            // itself.
            _agxViewerCliArgumentsFn = _circularEvaluationSentinel<global::Brick.ObjList<string>>;
            try
            {
                // Each read with an expression attached replaces the cached list reference with
                // whatever the expression returns.
                _agxViewerCliArguments = fn();
            }
            catch (global::Brick.CircularEvaluationException e)
            {
                var cause = e.Value != null ? e : null;
                // The cycle error is reported against the agxViewerCliArguments model element.
                throw new global::Brick.CircularEvaluationException(_agxViewerCliArgumentsModel, cause);
            }
            finally
            {
                // Restored after success or failure.
                _agxViewerCliArgumentsFn = fn;
            }

            // Returns the list reference itself, so a caller that edits the list changes this
            // instance's arguments in place rather than through the setter.
            return _agxViewerCliArguments;
        }
        set
        {
            // Assigning a list detaches any expression. There is no command-line option for this
            // setting.
            _agxViewerCliArgumentsFn = null;
            _agxViewerCliArguments = value;
            // The update event fires on reassignment only, not when the existing list is edited
            // through the reference.
            _triggerUpdateEvent(_ModelAttributes?.agxViewerCliArguments);

        }
    }
    /// <summary>
    /// True only between _preInitialize and _initialize, unless something later reinstalls the
    /// marker.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool _agxViewerCliArgumentsIsUndefined => _agxViewerCliArgumentsFn == _undefinedFn_agxViewerCliArguments;

    /// <summary>
    /// Locate the rcs model attribute
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public global::Brick.Value _rcsModel => _ModelValue?.LocateElement(global::Brick.Name.Unsafe("rcs"));
    /// <summary>
    /// Check if rcs is default value
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool _rcsIsDefault => _rcsModel == null || _rcsModel.IsDefault;
    /// <summary>
    /// Remote command server (RCS) configuration
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public global::Brick.Simulation.Simulation.RemoteCommandServer _rcs;
    /// <summary>
    /// _preInitialize marks this undefined. _initialize replaces it with a server from _default_rcs
    /// whose enable, port, allowExternal and authToken start at true, 0, false and null.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public global::System.Func<global::Brick.Simulation.Simulation.RemoteCommandServer> _rcsFn;
    /// <summary>
    /// Remote command server (RCS) configuration
    /// </summary>
    public global::Brick.Simulation.Simulation.RemoteCommandServer Rcs
    {
        get
        {
            // Returns the stored server, which _initialize created for a default instance.
            if (_rcsFn == null)
                return _rcs;

            var fn = _rcsFn;
            // Guards a server expression against reading Rcs from inside itself.
            _rcsFn = _circularEvaluationSentinel<global::Brick.Simulation.Simulation.RemoteCommandServer>;
            try
            {
                // The server returned by an attached expression is cached, but the expression runs
                // again on the next read.
                _rcs = fn();
            }
            catch (global::Brick.CircularEvaluationException e)
            {
                var cause = e.Value != null ? e : null;
                // The cycle error is reported against the rcs model element.
                throw new global::Brick.CircularEvaluationException(_rcsModel, cause);
            }
            finally
            {
                // fn is put back whether or not evaluation succeeded.
                _rcsFn = fn;
            }

            // Returns the cached server, which may be null if an expression produced null.
            return _rcs;
        }
        set
        {
            // Assigning a server detaches any expression.
            _rcsFn = null;
            _rcs = value;
            // The setter does not run the new server's init hook. That happens only through
            // _TriggerOnInit, which returns at once after this simulation has been initialized.
            _triggerUpdateEvent(_ModelAttributes?.rcs);

        }
    }
    /// <summary>
    /// False once _initialize has stored the default server.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool _rcsIsUndefined => _rcsFn == _undefinedFn_rcs;

    /// <summary>
    /// Locate the interactiveRemoteClient model attribute
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public global::Brick.Value _interactiveRemoteClientModel => _ModelValue?.LocateElement(global::Brick.Name.Unsafe("interactiveRemoteClient"));
    /// <summary>
    /// Check if interactiveRemoteClient is default value
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool _interactiveRemoteClientIsDefault => _interactiveRemoteClientModel == null || _interactiveRemoteClientModel.IsDefault;
    /// <summary>
    /// This will setup timeout for initial remote client connection,
    /// after which the simulation is terminated if no connection is
    /// received
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool _interactiveRemoteClient;
    /// <summary>
    /// Null by default and the field false, so no client-connection timeout is configured unless
    /// the flag is set.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public global::System.Func<bool> _interactiveRemoteClientFn;
    /// <summary>
    /// This will setup timeout for initial remote client connection,
    /// after which the simulation is terminated if no connection is
    /// received
    /// </summary>
    public bool InteractiveRemoteClient
    {
        get
        {
            // The stored flag is returned when no expression is attached.
            if (_interactiveRemoteClientFn == null)
                return _interactiveRemoteClient;

            var fn = _interactiveRemoteClientFn;
            // Guards an attached expression against reading InteractiveRemoteClient from inside
            // itself.
            _interactiveRemoteClientFn = _circularEvaluationSentinel<bool>;
            try
            {
                // Each read with an expression attached recomputes the flag.
                _interactiveRemoteClient = fn();
            }
            catch (global::Brick.CircularEvaluationException e)
            {
                var cause = e.Value != null ? e : null;
                // The cycle error is reported against the interactiveRemoteClient model element.
                throw new global::Brick.CircularEvaluationException(_interactiveRemoteClientModel, cause);
            }
            finally
            {
                _interactiveRemoteClientFn = fn;
            }

            return _interactiveRemoteClient;
        }
        set
        {
            // Assignment detaches any expression. The command-line option can only assign true.
            _interactiveRemoteClientFn = null;
            _interactiveRemoteClient = value;
            // Update event for interactiveRemoteClient.
            _triggerUpdateEvent(_ModelAttributes?.interactiveRemoteClient);

        }
    }
    /// <summary>
    /// False after construction, since _preInitialize stores null.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool _interactiveRemoteClientIsUndefined => _interactiveRemoteClientFn == _undefinedFn_interactiveRemoteClient;

    /// <summary>
    /// Locate the osgViewer model attribute
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public global::Brick.Value _osgViewerModel => _ModelValue?.LocateElement(global::Brick.Name.Unsafe("osgViewer"));
    /// <summary>
    /// Check if osgViewer is default value
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool _osgViewerIsDefault => _osgViewerModel == null || _osgViewerModel.IsDefault;
    /// <summary>
    /// Stored flag for osgViewer. The default is false, and it has no documentation text, which is
    /// why its command-line help text is empty.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool _osgViewer;
    /// <summary>
    /// Null by default. When set, this expression is evaluated on each OsgViewer read.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public global::System.Func<bool> _osgViewerFn;
    /// <summary>
    /// Follows the same stored-value-or-expression pattern as the other settings.
    /// </summary>
    public bool OsgViewer
    {
        get
        {
            // The default false is returned from the field.
            if (_osgViewerFn == null)
                return _osgViewer;

            var fn = _osgViewerFn;
            // Guards an attached expression against reading OsgViewer from inside itself.
            _osgViewerFn = _circularEvaluationSentinel<bool>;
            try
            {
                // Caches the evaluated flag and keeps the expression attached.
                _osgViewer = fn();
            }
            catch (global::Brick.CircularEvaluationException e)
            {
                var cause = e.Value != null ? e : null;
                // The cycle error is reported against the osgViewer model element.
                throw new global::Brick.CircularEvaluationException(_osgViewerModel, cause);
            }
            finally
            {
                // Restored in every case.
                _osgViewerFn = fn;
            }

            return _osgViewer;
        }
        set
        {
            // Assignment detaches any expression.
            _osgViewerFn = null;
            _osgViewer = value;
            // Update event for osgViewer.
            _triggerUpdateEvent(_ModelAttributes?.osgViewer);

        }
    }
    /// <summary>
    /// False after construction, because the default is stored directly.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool _osgViewerIsUndefined => _osgViewerFn == _undefinedFn_osgViewer;

    /// <summary>
    /// Forwards string-keyed reads and writes unchanged to the base indexer.
    /// </summary>
    public global::System.Object this[string name]
    {
        get => base[name];
        set => base[name] = value;
    }
    /// <summary>
    /// Allocation-only constructor used by _preConstructor. Field defaults come afterwards from
    /// _preInitialize, not from this constructor.
    /// </summary>
    public Simulation(_OnlyAllocate b) : base(b)
    { }
    public Simulation()
    { }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public override global::Brick.Type _ModelType => ModelType;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public override global::Brick.TypePath _ModelPath => ModelPath;
    /// <summary>
    /// Static path under which registerModel registers this type.
    /// </summary>
    public static global::Brick.TypePath ModelPath = new global::Brick.TypePath(global::Brick.Path.Unsafe("Simulation"));
    /// <summary>
    /// The flag means only the first call registers the type. The Type it returns is kept in
    /// _modelType so ModelType can load it lazily.
    /// </summary>
    internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("Simulation", "Simulation", typeof(global::Brick.Simulation.Simulation), ModelPath, _initModel); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public static ModelAttributes _ModelAttributes = new ModelAttributes();
    /// <summary>
    /// Builds through the registered type. The as cast yields null rather than throwing if the
    /// created object is not a Simulation.
    /// </summary>
    public static global::Brick.Simulation.Simulation Create() => ModelType.CreateInstance() as global::Brick.Simulation.Simulation;
    /// <summary>
    /// Null until registerModel runs. ModelType calls registerModel first, so the LoadState check
    /// runs on the registered type.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    static global::Brick.Type _modelType;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public static global::Brick.Type ModelType
    {
        // The model is registered and loaded lazily on first access. Once loaded, its LoadState is
        // no longer Uninitialized, so _initModel runs only once.
        get
        {
            registerModel();
            if (_modelType.LoadState == global::Brick.LoadState.Uninitialized)
                _initModel((global::Brick.EntityType)_modelType);
            return _modelType;
        }
    }
    static bool _isRegistered = false;
    /// <summary>
    /// Builds the Simulation type on its first use: the compiled hooks and the twelve attributes,
    /// with the same defaults that _preInitialize and _initialize give an instance. The type is
    /// Loading while this runs and Loaded only at the end.
    /// </summary>
    private static void _initModel(global::Brick.EntityType t)
    {
        t.lDebug("Register compiled model");
        // The type is marked Loading before anything else, so if the setup below reaches ModelType
        // again, the getter's Uninitialized check does not start a second load.
        t.LoadState = global::Brick.LoadState.Loading;
        t.Doc = "";
        // The hooks are found by reflection over methods of any visibility. GetMethod returns null
        // when no method has the given name, so renaming _constructor or the other hook methods
        // breaks these lookups.
        t.CompiledConstructor = typeof(global::Brick.Simulation.Simulation).GetMethod("_constructor", global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic);
        t.CompiledPreConstructor = typeof(global::Brick.Simulation.Simulation).GetMethod("_preConstructor", global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic);
        t.CompiledPreInitializer = typeof(global::Brick.Simulation.Simulation).GetMethod("_preInitialize", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic);
        t.CompiledInitializer = typeof(global::Brick.Simulation.Simulation).GetMethod("_initialize", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic);
        // Main creates the run through ModelType.CreateInstance, which builds it with _constructor.
        t.DefaultValue.ValFn = _constructor;
        t.DefaultValue.Scope = t.Scope;
        // A LINQ expression calling the parameterless static _constructor, the same entry point
        // that ValFn uses.
        t.DefaultValue.LinqDataInitializer = global::System.Linq.Expressions.Expression.Call(
            t.CompiledConstructor
        );
        {
            // No default: the scene stays undefined until a model or the program sets it.
            var a = new global::Brick.Attribute()
            {
                Name = global::Brick.Name.Unsafe("scene"),
                Type = global::Brick.Physics.Component.ModelType,
            };
            // Each Attribute is stored in the shared holder before it is added, so the setters can
            // report changes against it.
            _ModelAttributes.scene = a;
            t.AddAttribute(a);
        }
        {
            var a = new global::Brick.Attribute()
            {
                Name = global::Brick.Name.Unsafe("timestep"),
                Type = global::Brick._Real.ModelType,
            };
            _ModelAttributes.timestep = a;
            // The registered timestep default is 1.0 / 60 computed in double arithmetic, about
            // 0.0166667, the same number the _initialize lambda returns.
            a.Value = global::Brick._Real.ModelType.CreateValue();
            a.Value.Val = 1.0 / 60;
            a.Value.Name = global::Brick.Name.Unsafe("timestep");
            t.AddAttribute(a);
        }
        {
            var a = new global::Brick.Attribute()
            {
                Name = global::Brick.Name.Unsafe("realtimeThrottle"),
                Type = global::Brick._Bool.ModelType,
            };
            _ModelAttributes.realtimeThrottle = a;
            a.Value = global::Brick._Bool.ModelType.CreateValue();
            a.Value.Val = false;
            a.Value.Name = global::Brick.Name.Unsafe("realtimeThrottle");
            t.AddAttribute(a);
        }
        {
            var a = new global::Brick.Attribute()
            {
                Name = global::Brick.Name.Unsafe("playbackSpeed"),
                Type = global::Brick._Real.ModelType,
            };
            _ModelAttributes.playbackSpeed = a;
            a.Value = global::Brick._Real.ModelType.CreateValue();
            a.Value.Val = 1.0;
            a.Value.Name = global::Brick.Name.Unsafe("playbackSpeed");
            t.AddAttribute(a);
        }
        {
            var a = new global::Brick.Attribute()
            {
                Name = global::Brick.Name.Unsafe("relaxationDuration"),
                Type = global::Brick._Real.ModelType,
            };
            _ModelAttributes.relaxationDuration = a;
            a.Value = global::Brick._Real.ModelType.CreateValue();
            // A relaxation default of 0.0 means a run goes straight to recording, and StopTime
            // equals Duration.
            a.Value.Val = 0.0;
            a.Value.Name = global::Brick.Name.Unsafe("relaxationDuration");
            t.AddAttribute(a);
        }
        {
            var a = new global::Brick.Attribute()
            {
                Name = global::Brick.Name.Unsafe("duration"),
                Type = global::Brick._Real.ModelType,
            };
            _ModelAttributes.duration = a;
            a.Value = global::Brick._Real.ModelType.CreateValue();
            // Positive infinity here makes StopTime infinite as well, because adding any finite
            // relaxation to infinity stays infinite.
            a.Value.Val = double.PositiveInfinity;
            a.Value.Name = global::Brick.Name.Unsafe("duration");
            t.AddAttribute(a);
        }
        {
            var a = new global::Brick.Attribute()
            {
                Name = global::Brick.Name.Unsafe("startPaused"),
                Type = global::Brick._Bool.ModelType,
            };
            _ModelAttributes.startPaused = a;
            a.Value = global::Brick._Bool.ModelType.CreateValue();
            a.Value.Val = false;
            a.Value.Name = global::Brick.Name.Unsafe("startPaused");
            t.AddAttribute(a);
        }
        {
            var a = new global::Brick.Attribute()
            {
                Name = global::Brick.Name.Unsafe("numThreads"),
                Type = global::Brick._Int.ModelType,
            };
            _ModelAttributes.numThreads = a;
            a.Value = global::Brick._Int.ModelType.CreateValue();
            // The registered default is one thread, not the 0 that selects automatic allocation.
            a.Value.Val = 1;
            a.Value.Name = global::Brick.Name.Unsafe("numThreads");
            t.AddAttribute(a);
        }
        {
            // An empty list of strings, as _default_agxViewerCliArguments gives.
            var a = new global::Brick.Attribute()
            {
                Name = global::Brick.Name.Unsafe("agxViewerCliArguments"),
                Type = global::Brick._List.ModelType.GetGenericInstance(global::Brick._String.ModelType),
            };
            _ModelAttributes.agxViewerCliArguments = a;
            a.Value = global::Brick._List.ModelType.GetGenericInstance(global::Brick._String.ModelType).CreateValue();
            a.Value.Name = global::Brick.Name.Unsafe("agxViewerCliArguments");
            t.AddAttribute(a);
        }
        {
            // A server with its own defaults, as _default_rcs gives.
            var a = new global::Brick.Attribute()
            {
                Name = global::Brick.Name.Unsafe("rcs"),
                Type = global::Brick.Simulation.Simulation.RemoteCommandServer.ModelType,
            };
            _ModelAttributes.rcs = a;
            a.Value = global::Brick.Simulation.Simulation.RemoteCommandServer.ModelType.CreateValue();
            a.Value.Name = global::Brick.Name.Unsafe("rcs");
            // Origin links this value to the server type's own default. The compiled initializer
            // runs RemoteCommandServer._constructor, which also fires the server's OnInit.
            a.Value.Origin = global::Brick.Simulation.Simulation.RemoteCommandServer.ModelType.DefaultValue;
            a.Value.LinqCompiledInitializer = new global::System.Func<global::Brick.Simulation.Simulation.RemoteCommandServer>(global::Brick.Simulation.Simulation.RemoteCommandServer._constructor);
            t.AddAttribute(a);
        }
        {
            var a = new global::Brick.Attribute()
            {
                Name = global::Brick.Name.Unsafe("interactiveRemoteClient"),
                Type = global::Brick._Bool.ModelType,
            };
            _ModelAttributes.interactiveRemoteClient = a;
            a.Value = global::Brick._Bool.ModelType.CreateValue();
            a.Value.Val = false;
            a.Value.Name = global::Brick.Name.Unsafe("interactiveRemoteClient");
            t.AddAttribute(a);
        }
        {
            var a = new global::Brick.Attribute()
            {
                Name = global::Brick.Name.Unsafe("osgViewer"),
                Type = global::Brick._Bool.ModelType,
            };
            _ModelAttributes.osgViewer = a;
            a.Value = global::Brick._Bool.ModelType.CreateValue();
            a.Value.Val = false;
            a.Value.Name = global::Brick.Name.Unsafe("osgViewer");
            t.AddAttribute(a);
        }
        // Reached only if every step above succeeds. If an exception occurs first, the type stays
        // Loading, and the ModelType getter does not run _initModel again because it checks only
        // for Uninitialized.
        t.LoadState = global::Brick.LoadState.Loaded;
    }
    /// <summary>
    /// Allocates without initialization, points _ModelValue at the type's shared default value and
    /// sets field defaults. Callers still need _initialize to get usable values for timestep, the
    /// argument list and the server.
    /// </summary>
    public static global::Brick.Simulation.Simulation _preConstructor()
    {
        var _ret = new global::Brick.Simulation.Simulation(OnlyAllocate)
        {
            // Reading ModelType here registers and loads the type if that has not happened yet.
            // The cast requires the default value to be an EntityValue.
            _ModelValue = (global::Brick.EntityValue)(global::Brick.Simulation.Simulation.ModelType.DefaultValue)
        };
        _ret._preInitialize();
        return _ret;
    }
    /// <summary>
    /// Base defaults come first. Each setting then gets either a stored value with a null function
    /// or, for scene, timestep, agxViewerCliArguments and rcs, its undefined marker for _initialize
    /// to resolve.
    /// </summary>
    public void _preInitialize()
    {
        base._preInitialize();
        _sceneFn = _undefinedFn_scene;
        _timestepFn = _undefinedFn_timestep;
        _realtimeThrottle = false;
        _realtimeThrottleFn = null;
        _playbackSpeed = 1.0;
        _playbackSpeedFn = null;
        _relaxationDuration = 0.0;
        _relaxationDurationFn = null;
        _duration = double.PositiveInfinity;
        _durationFn = null;
        _startPaused = false;
        _startPausedFn = null;
        _numThreads = 1;
        _numThreadsFn = null;
        // The list and the server are not built here. _initialize creates them only if these
        // markers are still in place by then.
        _agxViewerCliArgumentsFn = _undefinedFn_agxViewerCliArguments;
        _rcsFn = _undefinedFn_rcs;
        _interactiveRemoteClient = false;
        _interactiveRemoteClientFn = null;
        _osgViewer = false;
        _osgViewerFn = null;
    }
    /// <summary>
    /// Full construction in the order the hooks need: allocate and pre-initialize, resolve defaults
    /// in _initialize, then fire the init hooks once.
    /// </summary>
    public static global::Brick.Simulation.Simulation _constructor()
    {
        var _ret = _preConstructor();
        _ret._initialize();
        _ret._TriggerOnInit();
        return _ret;
    }
    public void _defaultAllocator()
    {
        base._defaultAllocator();
    }
    /// <summary>
    /// Each check compares against the undefined marker, so anything assigned after _preInitialize,
    /// whether a value or an expression, is kept and not overwritten by a default.
    /// </summary>
    public void _initialize()
    {
        // Timestep gets a lambda rather than a stored value, unlike the list and the server below.
        if (_timestepFn == _undefinedFn_timestep)
            _timestepFn = () => 1.0 / 60;
        if (_agxViewerCliArgumentsFn == _undefinedFn_agxViewerCliArguments)
        {
            _agxViewerCliArgumentsFn = null;
            // Passing null makes the helper allocate a new list, so each instance gets its own
            // list.
            _agxViewerCliArguments = _default_agxViewerCliArguments(this, null);
        }
        if (_rcsFn == _undefinedFn_rcs)
        {
            _rcsFn = null;
            // The server is built with _preConstructor and _initialize only. Its OnInit runs later
            // from this simulation's _TriggerOnInit.
            _rcs = _default_rcs(this, null);
        }
        // Base initialization runs after the attribute defaults are in place.
        base._initialize();
    }
    /// <summary>
    /// Each undefined marker throws a plain System.Exception naming its setting. The getters catch
    /// only CircularEvaluationException, so this exception reaches the caller unwrapped.
    /// </summary>
    public static global::Brick.Physics.Component _undefinedFn_scene() => throw new global::System.Exception("Simulation.scene is undefined");
    /// <summary>
    /// The IsUndefined checks compare delegates built from these method groups. Delegate equality
    /// compares method and target, so a new delegate for the same static method counts as equal.
    /// </summary>
    public static double _undefinedFn_timestep() => throw new global::System.Exception("Simulation.timestep is undefined");
    public static bool _undefinedFn_realtimeThrottle() => throw new global::System.Exception("Simulation.realtimeThrottle is undefined");
    public static double _undefinedFn_playbackSpeed() => throw new global::System.Exception("Simulation.playbackSpeed is undefined");
    public static double _undefinedFn_relaxationDuration() => throw new global::System.Exception("Simulation.relaxationDuration is undefined");
    public static double _undefinedFn_duration() => throw new global::System.Exception("Simulation.duration is undefined");
    public static bool _undefinedFn_startPaused() => throw new global::System.Exception("Simulation.startPaused is undefined");
    public static long _undefinedFn_numThreads() => throw new global::System.Exception("Simulation.numThreads is undefined");
    public static global::Brick.ObjList<string> _undefinedFn_agxViewerCliArguments() => throw new global::System.Exception("Simulation.agxViewerCliArguments is undefined");
    public static global::Brick.Simulation.Simulation.RemoteCommandServer _undefinedFn_rcs() => throw new global::System.Exception("Simulation.rcs is undefined");
    public static bool _undefinedFn_interactiveRemoteClient() => throw new global::System.Exception("Simulation.interactiveRemoteClient is undefined");
    public static bool _undefinedFn_osgViewer() => throw new global::System.Exception("Simulation.osgViewer is undefined");
    /// <summary>
    /// Returns the list it is given, or a new empty one when given null. The _this parameter is not
    /// read.
    /// </summary>
    public static global::Brick.ObjList<string> _default_agxViewerCliArguments(global::Brick.Simulation.Simulation _this, global::Brick.ObjList<string> _val)
    {
        if (_val == null)
            _val = new global::Brick.ObjList<string>();
        return _val;
    }
    /// <summary>
    /// A supplied server is returned unchanged. Otherwise one is pre-constructed and initialized,
    /// but its OnInit is not fired here.
    /// </summary>
    public static global::Brick.Simulation.Simulation.RemoteCommandServer _default_rcs(global::Brick.Simulation.Simulation _this, global::Brick.Simulation.Simulation.RemoteCommandServer _val)
    {
        if (_val == null)
        {
            _val = global::Brick.Simulation.Simulation.RemoteCommandServer._preConstructor();
            _val._initialize();
        }
        return _val;
    }
    /// <summary>
    /// Runs at most once per instance because _initialized is set before the children are visited.
    /// A re-entrant call from a child therefore returns at once.
    /// </summary>
    public override void _TriggerOnInit()
    {
        if (_initialized)
            return;
        _initialized = true;
        // Reads the fields, not the properties, so no pending expression is evaluated. A scene
        // that exists only as an unevaluated function is skipped while _scene is still null.
        if (_scene != null)
            _scene._TriggerOnInit();
        if (_rcs != null)
            _rcs._TriggerOnInit();
        _TriggerDynamicChildrenOnInit();
        // The simulation's own hook runs last, after the scene, the server and the dynamic
        // children.
        OnInit();
    }
    /// <summary>
    /// Holds command-line values for a Simulation. Get copies the ones that were given onto an
    /// instance, and poplulateFromEnvironmentVariables can fill the numeric ones from the
    /// environment.
    /// </summary>
    public class CommandLineOptions : global::Brick.CommandLine.Options
    {
        [global::CommandLine.Option("config",
            HelpText = "Path to configuration file",
            Required = false
        )]
        public string Config { get; set; }
        /// <summary>
        /// Nullable so that an absent flag can be told apart from 0. Get applies it only when it
        /// has a value.
        /// </summary>
        [global::CommandLine.Option("timestep",
            HelpText = "(Default: 1.0 / 60) Simulation timestep.",
            Required = false
        )]
        public double? Timestep { get; set; }
        /// <summary>
        /// A plain bool, so an absent flag and false look the same. Get can only switch this
        /// setting on.
        /// </summary>
        [global::CommandLine.Option("realtimeThrottle",
            HelpText = "(Default: ) Enable throttling to realtime.",
            Required = false
        )]
        public bool RealtimeThrottle { get; set; }
        [global::CommandLine.Option("playbackSpeed",
            HelpText = "(Default: ) Playback speed multiplier. Only used when realtimeThrottle is enabled.",
            Required = false
        )]
        public double? PlaybackSpeed { get; set; }
        [global::CommandLine.Option("relaxationDuration",
            HelpText = "(Default: ) Apply relaxation before starting the actual simulation. The relaxation period means - No realtime throttling - No simulation data recording - Relaxation is applied before entering the paused state, if startPaused is enabled.",
            Required = false
        )]
        public double? RelaxationDuration { get; set; }
        [global::CommandLine.Option("duration",
            HelpText = "(Default: ) The duration of the simulation, after reaching the relaxed initial state.",
            Required = false
        )]
        public double? Duration { get; set; }
        [global::CommandLine.Option("startPaused",
            HelpText = "(Default: ) Specify if the simulation should start in a paused state.",
            Required = false
        )]
        public bool StartPaused { get; set; }
        /// <summary>
        /// A nullable long, so an explicit 0, meaning automatic allocation, still has a value and
        /// is applied.
        /// </summary>
        [global::CommandLine.Option("numThreads",
            HelpText = "(Default: ) Number of threads to allocate for simulation, 0 means automatic thread allocation.",
            Required = false
        )]
        public long? NumThreads { get; set; }
        [global::CommandLine.Option("interactiveRemoteClient",
            HelpText = "(Default: ) This will setup timeout for initial remote client connection, after which the simulation is terminated if no connection is received",
            Required = false
        )]
        public bool InteractiveRemoteClient { get; set; }
        [global::CommandLine.Option("osgViewer",
            HelpText = "(Default: ) ",
            Required = false
        )]
        public bool OsgViewer { get; set; }
        /// <summary>
        /// Applies each given option through the property setters, which detach any attached
        /// expression and fire update events. Options left unset leave the instance's values
        /// untouched.
        /// </summary>
        public global::Brick.Simulation.Simulation Get(global::Brick.Simulation.Simulation instance = null)
        {
            if (Config != null)
                throw new global::System.Exception("TODO");
            if (instance == null)
            {
                // A new instance is built through the registered type when none is passed. A
                // supplied instance is modified in place and returned.
                instance = global::Brick.Simulation.Simulation.ModelType.CreateInstance<global::Brick.Simulation.Simulation>();
            }
            {
                // Each option sits in its own block so the pattern variable _ut can be reused. For
                // example, a timestep of 0.005 replaces the default 1.0 / 60 lambda with the
                // constant 0.005.
                if (Timestep is double _ut)
                {
                    instance.lInfo($"Applying CLI flag: timestep = {_ut}");
                    instance.Timestep = _ut;
                }
            }
            {
                // True sets the flag, and false is skipped, so a true value already on the
                // instance is not turned off here.
                if (RealtimeThrottle)
                {
                    instance.lInfo("Applying CLI flag: realtimeThrottle = true");
                    instance.RealtimeThrottle = RealtimeThrottle;
                }
            }
            {
                if (PlaybackSpeed is double _ut)
                {
                    instance.lInfo($"Applying CLI flag: playbackSpeed = {_ut}");
                    instance.PlaybackSpeed = _ut;
                }
            }
            {
                if (RelaxationDuration is double _ut)
                {
                    instance.lInfo($"Applying CLI flag: relaxationDuration = {_ut}");
                    instance.RelaxationDuration = _ut;
                }
            }
            {
                if (Duration is double _ut)
                {
                    instance.lInfo($"Applying CLI flag: duration = {_ut}");
                    instance.Duration = _ut;
                }
            }
            {
                if (StartPaused)
                {
                    instance.lInfo("Applying CLI flag: startPaused = true");
                    instance.StartPaused = StartPaused;
                }
            }
            {
                // A NumThreads of 0 passes this pattern check because the long? has a value, so
                // automatic allocation can be chosen from the command line.
                if (NumThreads is long _ut)
                {
                    instance.lInfo($"Applying CLI flag: numThreads = {_ut}");
                    instance.NumThreads = _ut;
                }
            }
            {
                if (InteractiveRemoteClient)
                {
                    instance.lInfo("Applying CLI flag: interactiveRemoteClient = true");
                    instance.InteractiveRemoteClient = InteractiveRemoteClient;
                }
            }
            {
                if (OsgViewer)
                {
                    instance.lInfo("Applying CLI flag: osgViewer = true");
                    instance.OsgViewer = OsgViewer;
                }
            }
            // The same instance that was passed in or created is returned, now carrying every
            // given option.
            return instance;
        }
        /// <summary>
        /// Fills the options from the environment by delegating to the method below.
        /// </summary>
        private void populate()
        {
            poplulateFromEnvironmentVariables();
        }
        /// <summary>
        /// Reads the five numeric settings from AGXBRICK_ variables. The four boolean options are
        /// not read from the environment, and each assignment overwrites the option's current value
        /// with what ParseEnv yields.
        /// </summary>
        private void poplulateFromEnvironmentVariables()
        {
            Timestep = (double?)ParseEnv<double>("AGXBRICK_TIMESTEP");
            PlaybackSpeed = (double?)ParseEnv<double>("AGXBRICK_PLAYBACK_SPEED");
            RelaxationDuration = (double?)ParseEnv<double>("AGXBRICK_RELAXATION_DURATION");
            Duration = (double?)ParseEnv<double>("AGXBRICK_DURATION");
            NumThreads = (long?)ParseEnv<long>("AGXBRICK_NUM_THREADS");
        }
    }
    /// <summary>
    /// One Attribute field per Simulation setting. _initModel fills them, and the setters read them
    /// for update events.
    /// </summary>
    public class ModelAttributes
    {
        public global::Brick.Attribute scene;
        public global::Brick.Attribute timestep;
        public global::Brick.Attribute realtimeThrottle;
        public global::Brick.Attribute playbackSpeed;
        public global::Brick.Attribute relaxationDuration;
        public global::Brick.Attribute duration;
        public global::Brick.Attribute startPaused;
        public global::Brick.Attribute numThreads;
        public global::Brick.Attribute agxViewerCliArguments;
        public global::Brick.Attribute rcs;
        public global::Brick.Attribute interactiveRemoteClient;
        public global::Brick.Attribute osgViewer;
    }
    public partial class RemoteCommandServer : global::Brick.Object, global::Brick.Simulation.Simulation.IRemoteCommandServer, global::Brick.IObject
    {
        /// <summary>
        /// Null until registerModel runs for the server type, after which ModelType uses it for
        /// lazy loading.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        static global::Brick.Type _modelType;
        /// <summary>
        /// LoadState is Loading while the attributes are being added and becomes Loaded
        /// only at the end. If an exception occurs partway through, the type stays in the loading
        /// state.
        /// </summary>
        private static void _initModel(global::Brick.EntityType t)
        {
            t.lDebug("Register compiled model");
            t.LoadState = global::Brick.LoadState.Loading;
            t.Doc = "";
            t.CompiledConstructor = typeof(global::Brick.Simulation.Simulation.RemoteCommandServer).GetMethod("_constructor", global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic);
            t.CompiledPreConstructor = typeof(global::Brick.Simulation.Simulation.RemoteCommandServer).GetMethod("_preConstructor", global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic);
            t.CompiledPreInitializer = typeof(global::Brick.Simulation.Simulation.RemoteCommandServer).GetMethod("_preInitialize", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic);
            t.CompiledInitializer = typeof(global::Brick.Simulation.Simulation.RemoteCommandServer).GetMethod("_initialize", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic);
            // As for Simulation, the type's default value is produced by the server's
            // _constructor, which initializes the server and fires its OnInit.
            t.DefaultValue.ValFn = _constructor;
            t.DefaultValue.Scope = t.Scope;
            t.DefaultValue.LinqDataInitializer = global::System.Linq.Expressions.Expression.Call(
                t.CompiledConstructor
            );
            {
                var a = new global::Brick.Attribute()
                {
                    Name = global::Brick.Name.Unsafe("enable"),
                    Type = global::Brick._Bool.ModelType,
                };
                _ModelAttributes.enable = a;
                a.Value = global::Brick._Bool.ModelType.CreateValue();
                // Servers are enabled by default, matching the true that _preInitialize stores in
                // _enable.
                a.Value.Val = true;
                a.Value.Name = global::Brick.Name.Unsafe("enable");
                t.AddAttribute(a);
            }
            {
                var a = new global::Brick.Attribute()
                {
                    Name = global::Brick.Name.Unsafe("port"),
                    Type = global::Brick._Int.ModelType,
                };
                _ModelAttributes.port = a;
                a.Value = global::Brick._Int.ModelType.CreateValue();
                // The port defaults to 0, the same value _preInitialize stores in _port.
                a.Value.Val = 0;
                a.Value.Name = global::Brick.Name.Unsafe("port");
                t.AddAttribute(a);
            }
            {
                var a = new global::Brick.Attribute()
                {
                    Name = global::Brick.Name.Unsafe("allowExternal"),
                    Type = global::Brick._Bool.ModelType,
                };
                _ModelAttributes.allowExternal = a;
                a.Value = global::Brick._Bool.ModelType.CreateValue();
                // allowExternal defaults to false, the same as the field default.
                a.Value.Val = false;
                a.Value.Name = global::Brick.Name.Unsafe("allowExternal");
                t.AddAttribute(a);
            }
            {
                var a = new global::Brick.Attribute()
                {
                    Name = global::Brick.Name.Unsafe("authToken"),
                    Type = global::Brick._String.ModelType,
                };
                _ModelAttributes.authToken = a;
                // authToken gets a typed Null value instead of a created String value, which
                // matches the null that _preInitialize stores in _authToken.
                a.Value = new global::Brick.Null(global::Brick._String.ModelType);
                a.Value.Name = global::Brick.Name.Unsafe("authToken");
                t.AddAttribute(a);
            }
            t.LoadState = global::Brick.LoadState.Loaded;
        }
        /// <summary>
        /// Looks the element up by name on every access and returns null when _ModelValue is null.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public global::Brick.Value _enableModel => _ModelValue?.LocateElement(global::Brick.Name.Unsafe("enable"));
        /// <summary>
        /// True when there is no enable element or the element reports itself as default. The
        /// setter changes only the field, so this can stay true after Enable is assigned.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool _enableIsDefault => _enableModel == null || _enableModel.IsDefault;
        /// <summary>
        /// Default true from _preInitialize. With its function null, Enable returns this field.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool _enable;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public global::System.Func<bool> _enableFn;
        public bool Enable
        {
            get
            {
                // The usual path, since no expression is attached by default.
                if (_enableFn == null)
                    return _enable;

                var fn = _enableFn;
                // Same circular-read guard as the Simulation settings.
                _enableFn = _circularEvaluationSentinel<bool>;
                try
                {
                    // Each read with an expression attached recomputes the flag and keeps the
                    // expression attached.
                    _enable = fn();
                }
                catch (global::Brick.CircularEvaluationException e)
                {
                    var cause = e.Value != null ? e : null;
                    // The cycle error is reported against the enable model element.
                    throw new global::Brick.CircularEvaluationException(_enableModel, cause);
                }
                finally
                {
                    _enableFn = fn;
                }

                return _enable;
            }
            set
            {
                // Assignment detaches any expression before storing the flag.
                _enableFn = null;
                _enable = value;
                // Reports the change against the server type's own enable Attribute, not the
                // Simulation holder.
                _triggerUpdateEvent(_ModelAttributes?.enable);

            }
        }
        /// <summary>
        /// False after construction, because _preInitialize stores null rather than
        /// _undefinedFn_enable and _initialize assigns nothing.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool _enableIsUndefined => _enableFn == _undefinedFn_enable;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public global::Brick.Value _portModel => _ModelValue?.LocateElement(global::Brick.Name.Unsafe("port"));
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool _portIsDefault => _portModel == null || _portModel.IsDefault;
        /// <summary>
        /// Stored as long, with a default of 0 from _preInitialize.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public long _port;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public global::System.Func<long> _portFn;
        public long Port
        {
            get
            {
                if (_portFn == null)
                    return _port;

                var fn = _portFn;
                _portFn = _circularEvaluationSentinel<long>;
                try
                {
                    // The port from an attached expression is cached, and the expression runs
                    // again on the next read.
                    _port = fn();
                }
                catch (global::Brick.CircularEvaluationException e)
                {
                    var cause = e.Value != null ? e : null;
                    // The cycle error is reported against the port model element.
                    throw new global::Brick.CircularEvaluationException(_portModel, cause);
                }
                finally
                {
                    _portFn = fn;
                }

                return _port;
            }
            set
            {
                // A stored port replaces any expression.
                _portFn = null;
                _port = value;
                // Update event for port.
                _triggerUpdateEvent(_ModelAttributes?.port);

            }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool _portIsUndefined => _portFn == _undefinedFn_port;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public global::Brick.Value _allowExternalModel => _ModelValue?.LocateElement(global::Brick.Name.Unsafe("allowExternal"));
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool _allowExternalIsDefault => _allowExternalModel == null || _allowExternalModel.IsDefault;
        /// <summary>
        /// Default false from _preInitialize.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool _allowExternal;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public global::System.Func<bool> _allowExternalFn;
        public bool AllowExternal
        {
            get
            {
                if (_allowExternalFn == null)
                    return _allowExternal;

                var fn = _allowExternalFn;
                _allowExternalFn = _circularEvaluationSentinel<bool>;
                try
                {
                    // Recomputes allowExternal from an attached expression on every read.
                    _allowExternal = fn();
                }
                catch (global::Brick.CircularEvaluationException e)
                {
                    var cause = e.Value != null ? e : null;
                    // The cycle error is reported against the allowExternal model element.
                    throw new global::Brick.CircularEvaluationException(_allowExternalModel, cause);
                }
                finally
                {
                    _allowExternalFn = fn;
                }

                return _allowExternal;
            }
            set
            {
                // Assignment detaches any expression.
                _allowExternalFn = null;
                _allowExternal = value;
                _triggerUpdateEvent(_ModelAttributes?.allowExternal);

            }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool _allowExternalIsUndefined => _allowExternalFn == _undefinedFn_allowExternal;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public global::Brick.Value _authTokenModel => _ModelValue?.LocateElement(global::Brick.Name.Unsafe("authToken"));
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool _authTokenIsDefault => _authTokenModel == null || _authTokenModel.IsDefault;
        /// <summary>
        /// Null by default, so AuthToken returns null until a value or an expression is supplied.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public string _authToken;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public global::System.Func<string> _authTokenFn;
        public string AuthToken
        {
            get
            {
                // Returns the stored token, which may be null.
                if (_authTokenFn == null)
                    return _authToken;

                var fn = _authTokenFn;
                _authTokenFn = _circularEvaluationSentinel<string>;
                try
                {
                    // An expression may yield null, and that null is cached and returned like any
                    // other value.
                    _authToken = fn();
                }
                catch (global::Brick.CircularEvaluationException e)
                {
                    var cause = e.Value != null ? e : null;
                    // The cycle error is reported against the authToken model element.
                    throw new global::Brick.CircularEvaluationException(_authTokenModel, cause);
                }
                finally
                {
                    _authTokenFn = fn;
                }

                return _authToken;
            }
            set
            {
                // A stored token, including null, replaces any expression.
                _authTokenFn = null;
                _authToken = value;
                // Update event for authToken.
                _triggerUpdateEvent(_ModelAttributes?.authToken);

            }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool _authTokenIsUndefined => _authTokenFn == _undefinedFn_authToken;
        /// <summary>
        /// Forwards string-keyed reads and writes unchanged to the base indexer.
        /// </summary>
        public object this[string name]
        {
            get => base[name];
            set => base[name] = value;
        }
        /// <summary>
        /// Allocation-only constructor used by _preConstructor. Field defaults come from
        /// _preInitialize.
        /// </summary>
        public RemoteCommandServer(_OnlyAllocate b) : base(b)
        { }
        public RemoteCommandServer()
        { }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public override global::Brick.Type _ModelType => ModelType;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public override global::Brick.TypePath _ModelPath => ModelPath;
        /// <summary>
        /// Nested path under Simulation, used when registering the server type.
        /// </summary>
        public static global::Brick.TypePath ModelPath = new global::Brick.TypePath(global::Brick.Path.Unsafe("Simulation.RemoteCommandServer"));
        /// <summary>
        /// Registered under the same module name as Simulation, with isDefault set to false. The
        /// once-only flag guards it in the same way.
        /// </summary>
        internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("Simulation", "RemoteCommandServer", typeof(global::Brick.Simulation.Simulation.RemoteCommandServer), ModelPath, _initModel, isDefault: false); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static ModelAttributes _ModelAttributes = new ModelAttributes();
        /// <summary>
        /// Builds through the registered server type. The as cast yields null if the result is not
        /// a RemoteCommandServer.
        /// </summary>
        public static global::Brick.Simulation.Simulation.RemoteCommandServer Create() => ModelType.CreateInstance() as global::Brick.Simulation.Simulation.RemoteCommandServer;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static global::Brick.Type ModelType
        {
            // Same lazy pattern as Simulation.ModelType. Simulation's rcs attribute setup and
            // _default_rcs both reach this getter.
            get
            {
                registerModel();
                if (_modelType.LoadState == global::Brick.LoadState.Uninitialized)
                    _initModel((global::Brick.EntityType)_modelType);
                return _modelType;
            }
        }
        static bool _isRegistered = false;
        /// <summary>
        /// One Attribute field per server setting. The server's _initModel fills them, and its
        /// setters read them.
        /// </summary>
        public class ModelAttributes
        {
            public global::Brick.Attribute enable;
            public global::Brick.Attribute port;
            public global::Brick.Attribute allowExternal;
            public global::Brick.Attribute authToken;
        }
        /// <summary>
        /// Allocates a server, points its model value at the type's default value and sets the four
        /// field defaults.
        /// </summary>
        public static global::Brick.Simulation.Simulation.RemoteCommandServer _preConstructor()
        {
            var _ret = new global::Brick.Simulation.Simulation.RemoteCommandServer(OnlyAllocate)
            {
                _ModelValue = (global::Brick.EntityValue)(global::Brick.Simulation.Simulation.RemoteCommandServer.ModelType.DefaultValue)
            };
            _ret._preInitialize();
            return _ret;
        }
        /// <summary>
        /// Every field gets a concrete value and a null function, so a server needs nothing from
        /// _initialize beyond the base call.
        /// </summary>
        public void _preInitialize()
        {
            base._preInitialize();
            _enable = true;
            _enableFn = null;
            _port = 0;
            _portFn = null;
            _allowExternal = false;
            _allowExternalFn = null;
            _authToken = null;
            _authTokenFn = null;
        }
        /// <summary>
        /// Full server construction, including OnInit. _default_rcs stops before OnInit and leaves
        /// that to Simulation._TriggerOnInit.
        /// </summary>
        public static global::Brick.Simulation.Simulation.RemoteCommandServer _constructor()
        {
            var _ret = _preConstructor();
            _ret._initialize();
            _ret._TriggerOnInit();
            return _ret;
        }
        public void _defaultAllocator()
        {
            base._defaultAllocator();
        }
        /// <summary>
        /// No undefined markers need resolving here, so only base initialization runs.
        /// </summary>
        public void _initialize()
        {
            base._initialize();
        }
        /// <summary>
        /// These throwers are only compared against by the IsUndefined properties. _preInitialize
        /// does not install them, so a new server reports none of its settings as undefined.
        /// </summary>
        public static bool _undefinedFn_enable() => throw new global::System.Exception("Simulation.RemoteCommandServer.enable is undefined");
        public static long _undefinedFn_port() => throw new global::System.Exception("Simulation.RemoteCommandServer.port is undefined");
        public static bool _undefinedFn_allowExternal() => throw new global::System.Exception("Simulation.RemoteCommandServer.allowExternal is undefined");
        public static string _undefinedFn_authToken() => throw new global::System.Exception("Simulation.RemoteCommandServer.authToken is undefined");
        /// <summary>
        /// The server has no child fields to visit, so after setting the once-only flag it visits
        /// only dynamic children and then calls OnInit.
        /// </summary>
        public override void _TriggerOnInit()
        {
            if (_initialized)
                return;
            _initialized = true;
            _TriggerDynamicChildrenOnInit();
            OnInit();
        }
    }
    /// <summary>
    /// The four server settings as get/set properties, implemented by RemoteCommandServer.
    /// </summary>
    public interface IRemoteCommandServer : global::Brick.IObject
    {
        bool Enable { get; set; }
        long Port { get; set; }
        bool AllowExternal { get; set; }
        string AuthToken { get; set; }
    }
}
}
