/*
 * Finds unit-test models in a module, a directory or a single file, runs them as one suite per
 * module, and reports the totals on the console or as a JUnit XML file. Every string-path case of
 * GatherTests ends in the overload that loads each model, keeps entity values whose type derives
 * from Unittest, and filters their paths by an optional glob. Evaluate then runs every test and
 * adds up pass, fail and skip counts plus assertion totals, which PrintResults and
 * ExportJUnitResult read afterwards. Each suite attribute is stored as a value field paired with
 * an optional function, and the model type describing these attributes is registered lazily when
 * ModelType is first read.
 */
namespace Brick
{
  using System;
  using System.IO;
  using System.Linq;
  using System.Collections.Generic;
  using System.Diagnostics;
  using DotNet.Globbing;
  using Serilog;

  public class TestSuite : Object, ITestSuite, IObject
  {
    /// <summary>
    /// Cached model type, filled in by registerModel; read it through ModelType so that
    /// registration and loading happen first.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private static Type _modelType;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public string _name;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public Func<string> _nameFn;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public Module _module;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public Func<Module> _moduleFn;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public DateTime _startTime;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public Func<DateTime> _startTimeFn;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public DateTime _endTime;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public Func<DateTime> _endTimeFn;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double _duration;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public Func<double> _durationFn;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public long _numPassedTests;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public Func<long> _numPassedTestsFn;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public long _numFailedTests;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public Func<long> _numFailedTestsFn;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public long _numSkippedTests;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public Func<long> _numSkippedTestsFn;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public long _numPassedAssertions;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public Func<long> _numPassedAssertionsFn;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public long _numFailedAssertions;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public Func<long> _numFailedAssertionsFn;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public ObjList<Unittest> _tests;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public Func<ObjList<Unittest>> _testsFn;

    /// <summary>
    /// The body is empty; GatherTests uses this constructor and then assigns Name, Module and Tests
    /// through the setters.
    /// </summary>
    public TestSuite()
    {
    }

    /// <summary>
    /// Runs every test in Tests in order and adds its outcome to the suite counters. Counters are
    /// incremented and never reset, so a second call on the same suite adds to the first call's
    /// totals. Example: tests ending Passed with 5 passed assertions, Failed with 2 passed and 1
    /// failed, and a third in some other state with none give 1 passed, 1 failed and 1 skipped
    /// test, and 7 passed and 1 failed assertions.
    /// </summary>
    public void Evaluate()
    {
      lInfo("Evaluate test suite");
      // StartTime is set before the loop so that Duration covers the run of all tests.
      StartTime = DateTime.Now;
      
      // Evaluate each individual test, tally results
      foreach (var t in Tests) {
        t.Evaluate();
        if (t.State == TestState.Failed) {
          // The ++ reads the property before writing it, so the counter must already hold a value;
          // if its function is still the _undefinedFn_ thrower installed by _preInitialize, this
          // read throws.
          NumFailedTests++;
        } else if (t.State == TestState.Passed) {
          NumPassedTests++;
        } else {
          NumSkippedTests++;
        }
        // Assertion counts are added for every test, skipped ones included.
        NumPassedAssertions += t.NumPassed;
        NumFailedAssertions += t.NumFailed;
      }

      EndTime = DateTime.Now;
      var dur = EndTime - StartTime;
      // TotalSeconds keeps fractions: an EndTime 2500 ms after StartTime gives a Duration of 2.5.
      Duration = dur.TotalSeconds;
    }

    /// <summary>
    /// Builds the whole report in memory first, so it reaches the console in one write; WriteLine
    /// adds one more newline after the report's last line.
    /// </summary>
    public void PrintResults(bool onlyFailed = false)
    {
      var str = new StringWriter();
      PrintResults(str, onlyFailed);
      Console.WriteLine(str.ToString());
    }
    
    /// <summary>
    /// Writes a header with totals, then each test's own results, then an error report only when
    /// some test has failed assertions. Totals are sums of the counters: 3 passed, 1 failed and 2
    /// skipped tests print 6 tests in total. onlyFailed is only passed on to each test's
    /// PrintResults; the suite totals are always written.
    /// </summary>
    public void PrintResults(TextWriter writer, bool onlyFailed = false)
    {
      writer.WriteLine("-------------------------------------------");
      // Pastel wraps the name in console color codes; these go into whatever writer is passed, not
      // just the console.
      writer.WriteLine("Test report: " + Name.Pastel(Color.LightYellow));
      var totalTests = NumPassedTests + NumFailedTests + NumSkippedTests;
      var totalAss = NumPassedAssertions + NumFailedAssertions;
      writer.WriteLine($"Total number of tests: {totalTests} (assertions: {totalAss})");
      writer.WriteLine($"Total number of passed tests: {NumPassedTests} (assertions: {NumPassedAssertions})");
      writer.WriteLine($"Total number of failed tests: {NumFailedTests} (assertions: {NumFailedAssertions})");
      writer.WriteLine($"Total number of skipped tests: {NumSkippedTests}");

      // Starts at level zero and is handed to each test's report and to the error report.
      var ind = new Indentation(0);
      foreach (var t in this.Tests) {
        writer.WriteLine();
        t.PrintResults(writer, ind, onlyFailed);
      }

      // FailedTests is a lazy query, so Count() and the loop below each walk Tests again; a test
      // appears here when it has failed assertions, whatever the failed-test counter says.
      if (this.FailedTests.Count() > 0) {
        writer.WriteLine($"\n{ind}=== Error report ===\n");
        foreach (var t in this.FailedTests) {
          t.PrintFailInfo(writer, ind);
        }
      }
    }

    /// <summary>
    /// Selects tests by failed-assertion count rather than by State, so a test whose State is
    /// Failed but whose NumFailed is zero is left out; the query runs again on each enumeration.
    /// </summary>
    public IEnumerable<Unittest> FailedTests => Tests.Where(t => t.NumFailed > 0);

    /// <summary>
    /// Turns each test into one JUnit test suite inside a single TestRun and writes the run to
    /// filepath. This method does not call Evaluate; each test exports whatever state it holds at
    /// the time.
    /// </summary>
    public void ExportJUnitResult(string filepath = "junit.xml")
    {
      var testrun = new Brick.Test.JUnit.TestRun();
      foreach (var t in this.Tests) {
        testrun.AddTestSuite(t.ExportJUnitResult());
      }
      Console.WriteLine("Exporting JUnit test results to " + filepath);
      testrun.Dispose();
      testrun.ToXmlFile(filepath);
    }

    /// <summary>
    /// A null path means the modules folder under Module.BrickRoot. A directory that belongs to one
    /// module yields one suite of that directory's models, and a directory of several modules
    /// yields one suite per enabled module. A file yields one suite of its models, and anything
    /// else logs an error and yields nothing.
    /// </summary>
    public static IEnumerable<TestSuite> GatherTests(string filepath, string glob = null)
    {
      filepath ??= System.IO.Path.Combine(Module.BrickRoot, "modules");
      // System.IO is spelled out because Directory and File without a prefix resolve to the model
      // types used below, which have FromFilepath.
      if (System.IO.Directory.Exists(filepath)) {
        // Locate all test cases defined within a directory (for all modules)
        Log.Information("Scanning tests in directory "+filepath);
#pragma warning disable CS0612 // Type or member is obsolete
        // A non-null result means the path belongs to a single module, so only that module is
        // scanned.
        var firstMod = Module.LocateFrom(filepath);
        if (firstMod != null) {
          // This is just a module, not a collection of modules.
          firstMod.Scan(recursive: false);
          var dirObj = Directory.FromFilepath(filepath);
          return new[] { GatherTests(firstMod, dirObj.AllModels, glob) };
        } else {
          // Disabled modules are dropped. Select is deferred, so each module is scanned and its
          // tests loaded only when the caller enumerates, and again on every further enumeration.
          var modules = Module.FindAllModules(filepath).Where(m => m.Enabled);
          return modules.Select(m => GatherTests(m, glob));
        }
#pragma warning restore CS0612 // Type or member is obsolete
      } else if (System.IO.File.Exists(filepath)) {
        // Single module file
        var moduleDoc = File.FromFilepath(filepath);
        // The file's own models form the suite, and the file's module gives it its name.
        return new[] { GatherTests(moduleDoc, glob) };
      } else {
        // A path that is neither a directory nor a file raises no exception; the caller gets an
        // empty sequence.
        Log.Error("Invalid file path " + filepath);
        return Enumerable.Empty<TestSuite>();
      }
    }

    /// <summary>
    /// Uses only this document's models, with the document's module as the suite's module and name.
    /// </summary>
    public static TestSuite GatherTests(Document d, string glob = null)
    {
      return GatherTests(d.Module, d.Models, glob);
    }

    /// <summary>
    /// Uses every model the directory reports through AllModels, without scanning anything first.
    /// </summary>
    public static TestSuite GatherTests(Directory d, string glob = null)
    {
      return GatherTests(d.Module, d.AllModels, glob);
    }

    /// <summary>
    /// Scans the module non-recursively before reading AllModels, so its models are listed before
    /// they are filtered.
    /// </summary>
    public static TestSuite GatherTests(Module module, string glob = null)
    {
      module.Scan(recursive: false);
      return GatherTests(module, module.AllModels, glob);
    }

    /// <summary>
    /// Builds one suite from the given models. A model whose Load throws is skipped without
    /// logging. A model is kept when it is an EntityValue whose type is Unittest or derives from it
    /// and, if a glob is given, its path string matches; a null glob keeps every such test. Matches
    /// keep the order in which the models are enumerated.
    /// </summary>
    public static TestSuite GatherTests(Module module, IEnumerable<KeyValuePair<string, Model>> models, string glob = null)
    {
      // The glob is parsed once and reused for every model path.
      var compiledGlob = glob != null ? DotNet.Globbing.Glob.Parse(glob) : null;
      var tests = new ObjList<Unittest>();
      // ToArray takes a fixed copy of the models before any of them is loaded.
      foreach (var kv in models.ToArray()) {
        // Load each model from file
        try {
          kv.Value.Load();
        } catch (Exception) {
          continue;
        }
        // Only consider entity values and types that
        // inherit from Unittest
        if (kv.Value is EntityValue p) {
          if (p.Type.IsType(Unittest.ModelType)) {
            if (compiledGlob == null || compiledGlob.IsMatch(p.Path.Str)) {
              var t = p.AssertGet<Unittest>();
              tests.Add(t);
            }
          }
        }
      }

      // Values go through the setters, which clear each attribute function, so Name, Module and
      // Tests read back these values directly; the counters are not set here.
      return new TestSuite() {
        Name = module.Name,
        Module = module,
        Tests = tests
      };
    }

    /// <summary>
    /// Allocation-only constructor used by _preConstructor; the attribute functions are set
    /// afterwards by _preInitialize.
    /// </summary>
    public TestSuite(Object._OnlyAllocate onlyAllocate) : base(onlyAllocate)
    {
    }

    /// <summary>
    /// Routes the instance-level model type to the static ModelType, so reading it also triggers
    /// registration.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public override Type _ModelType => ModelType;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public override TypePath _ModelPath => ModelPath;

    /// <summary>
    /// Builds an instance through the registered model type; the as cast gives null if that type
    /// creates something other than a TestSuite.
    /// </summary>
    public static TestSuite Create()
    {
      return ModelType.CreateInstance() as TestSuite;
    }

    /// <summary>
    /// Every read runs registerModel, which does its work only the first time, then loads the
    /// attributes if the type is still Uninitialized. A type found already registered in the
    /// namespace keeps whatever load state it had.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public static Type ModelType {
      get {
        registerModel();
        if (_modelType.LoadState == LoadState.Uninitialized) {
          _initModel((EntityType)_modelType);
        }
        return _modelType;
      }
    }

    /// <summary>
    /// Fills in the model type: documentation, the reflected construction hooks, the default value
    /// and one attribute per suite property, ending in the Loaded state.
    /// </summary>
    private static void _initModel(EntityType t)
    {
      t.lDebug("Register compiled model");
      // Marking the type Loading first means any ModelType read that reaches this type again while
      // the attributes below are built does not start _initModel a second time, since the state is
      // no longer Uninitialized.
      t.LoadState = LoadState.Loading;
      t.Doc = "Collection of tests";
      // The hook methods are found by name string, so renaming _constructor, _preConstructor,
      // _preInitialize or _initialize makes these lookups return null.
      t.CompiledConstructor = typeof(TestSuite).GetMethod("_constructor", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static);
      t.CompiledPreConstructor = typeof(TestSuite).GetMethod("_preConstructor", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static);
      t.CompiledPreInitializer = typeof(TestSuite).GetMethod("_preInitialize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public);
      t.CompiledInitializer = typeof(TestSuite).GetMethod("_initialize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public);
      // The default value comes from _constructor, both as a direct delegate and as a LINQ
      // expression that calls the same reflected method with no arguments.
      t.DefaultValue.ValFn = new Func<object>(_constructor);
      t.DefaultValue.Scope = t.Scope;
      t.DefaultValue.LinqDataInitializer = System.Linq.Expressions.Expression.Call(t.CompiledConstructor, Array.Empty<System.Linq.Expressions.Expression>());

      // Each attribute is kept in its static _ModelAttributes slot as well as added to the type;
      // the property setters pass that slot to _triggerUpdateEvent, and until this runs the slot
      // is null.
      var nameAttr = new Attribute() { Name = Brick.Name.Unsafe("name"), Type = _String.ModelType };
      _ModelAttributes.name = nameAttr;
      t.AddAttribute(nameAttr);
      var moduleAttr = new Attribute() { Name = Brick.Name.Unsafe("module"), Type = Module.ModelType };
      _ModelAttributes.module = moduleAttr;
      t.AddAttribute(moduleAttr);
      var startTimeAttr = new Attribute() { Name = Brick.Name.Unsafe("startTime"), Type = _Timestamp.ModelType };
      _ModelAttributes.startTime = startTimeAttr;
      t.AddAttribute(startTimeAttr);
      var endTimeAttr = new Attribute() { Name = Brick.Name.Unsafe("endTime"), Type = _Timestamp.ModelType };
      _ModelAttributes.endTime = endTimeAttr;
      t.AddAttribute(endTimeAttr);
      var durationAttr = new Attribute() { Name = Brick.Name.Unsafe("duration"), Type = _Real.ModelType };
      _ModelAttributes.duration = durationAttr;
      t.AddAttribute(durationAttr);
      var numPassedTestsAttr = new Attribute() { Name = Brick.Name.Unsafe("numPassedTests"), Type = _Int.ModelType };
      _ModelAttributes.numPassedTests = numPassedTestsAttr;
      t.AddAttribute(numPassedTestsAttr);
      var numFailedTestsAttr = new Attribute() { Name = Brick.Name.Unsafe("numFailedTests"), Type = _Int.ModelType };
      _ModelAttributes.numFailedTests = numFailedTestsAttr;
      t.AddAttribute(numFailedTestsAttr);
      var numSkippedTestsAttr = new Attribute() { Name = Brick.Name.Unsafe("numSkippedTests"), Type = _Int.ModelType };
      _ModelAttributes.numSkippedTests = numSkippedTestsAttr;
      t.AddAttribute(numSkippedTestsAttr);
      var numPassedAssertionsAttr = new Attribute() { Name = Brick.Name.Unsafe("numPassedAssertions"), Type = _Int.ModelType };
      _ModelAttributes.numPassedAssertions = numPassedAssertionsAttr;
      t.AddAttribute(numPassedAssertionsAttr);
      var numFailedAssertionsAttr = new Attribute() { Name = Brick.Name.Unsafe("numFailedAssertions"), Type = _Int.ModelType };
      _ModelAttributes.numFailedAssertions = numFailedAssertionsAttr;
      t.AddAttribute(numFailedAssertionsAttr);
      // Unlike the other attributes, tests is typed as a list of Unittest and receives a default
      // value: an instance created from that list type and named tests.
      var testsAttr = new Attribute() {
        Name = Brick.Name.Unsafe("tests"),
        Type = _List.ModelType.GetGenericInstance((IEnumerable<Type>)new[] { Unittest.ModelType })
      };
      _ModelAttributes.tests = testsAttr;
      testsAttr.Value = _List.ModelType.GetGenericInstance((IEnumerable<Type>)new[] { Unittest.ModelType }).CreateValue();
      testsAttr.Value.Name = Brick.Name.Unsafe("tests");
      t.AddAttribute(testsAttr);
      t.LoadState = LoadState.Loaded;
    }

    /// <summary>
    /// _isRegistered is set before any work, so a call that re-enters from inside returns at once.
    /// If the namespace already holds a TestSuite type, it is bound to this class; otherwise a new
    /// Uninitialized type is created whose Loader runs _initModel on demand, and it becomes the
    /// namespace's default model. In both cases the type is cached and registered with
    /// ModelRegistry under ModelPath.
    /// </summary>
    internal static void registerModel()
    {
      if (_isRegistered) {
        return;
      }
      _isRegistered = true;
      var ns = _BrickModule.Instance.GetOrCreateNamespace(Path.Unsafe("TestSuite"));
      var t = ns.GetChildNode<EntityType>((string)Brick.Name.Unsafe("TestSuite"));
      if (t != null) {
        t.NativeType = typeof(TestSuite);
      } else {
        t = new EntityType() {
          Name = Brick.Name.Unsafe("TestSuite"),
          NativeType = typeof(TestSuite)
        };
        t.LoadState = LoadState.Uninitialized;
        t.Loader = () => _initModel(t);
        ns.AddChildNode(t);
        ns.DefaultModel = t;
      }
      _modelType = t;
      ModelRegistry.RegisterModel(new TypeRegistration() { Path = ModelPath.Path, Class = t.NativeType });
    }

    /// <summary>
    /// Every attribute property follows this pattern. While the function runs it is swapped for the
    /// circular-evaluation sentinel, so a read of the same property from inside it calls the
    /// sentinel instead of recursing. The finally puts the function back, so the next read calls it
    /// again and the field only caches the latest result.
    /// </summary>
    public string Name {
      get {
        if (_nameFn == null) {
          return _name;
        }
        var fn = _nameFn;
        _nameFn = _circularEvaluationSentinel<string>;
        try {
          _name = fn();
        } catch (CircularEvaluationException e) {
          // The caught exception is kept as the inner exception only when its Value is non-null,
          // and the new one carries this attribute's model value.
          throw new CircularEvaluationException(_nameModel, e.Value != null ? e : null);
        } finally {
          _nameFn = fn;
        }
        return _name;
      }
      // Assigning a value removes the function, so later reads return the field without
      // evaluating; the update event receives null while the model type is not yet initialized.
      set {
        _nameFn = null;
        _name = value;
        _triggerUpdateEvent(_ModelAttributes?.name);
      }
    }

    /// <summary>
    /// The name element of this object's model value, or null when the object has no model value.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public Value _nameModel => _ModelValue?.LocateElement(Brick.Name.Unsafe("name"));

    /// <summary>
    /// Counts as default when there is no model value at all.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool _nameIsDefault => _nameModel == null || _nameModel.IsDefault;

    /// <summary>
    /// Delegates to the same static method with no target compare equal, so this new delegate
    /// matches the one _preInitialize stored; it stays true only until a value or another function
    /// is assigned.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool _nameIsUndefined => _nameFn == new Func<string>(_undefinedFn_name);

    public Module Module {
      get {
        if (_moduleFn == null) {
          return _module;
        }
        var fn = _moduleFn;
        _moduleFn = _circularEvaluationSentinel<Module>;
        try {
          _module = fn();
        } catch (CircularEvaluationException e) {
          throw new CircularEvaluationException(_moduleModel, e.Value != null ? e : null);
        } finally {
          _moduleFn = fn;
        }
        return _module;
      }
      set {
        _moduleFn = null;
        _module = value;
        _triggerUpdateEvent(_ModelAttributes?.module);
      }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public Value _moduleModel => _ModelValue?.LocateElement(Brick.Name.Unsafe("module"));

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool _moduleIsDefault => _moduleModel == null || _moduleModel.IsDefault;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool _moduleIsUndefined => _moduleFn == new Func<Module>(_undefinedFn_module);

    public DateTime StartTime {
      get {
        if (_startTimeFn == null) {
          return _startTime;
        }
        var fn = _startTimeFn;
        _startTimeFn = _circularEvaluationSentinel<DateTime>;
        try {
          _startTime = fn();
        } catch (CircularEvaluationException e) {
          throw new CircularEvaluationException(_startTimeModel, e.Value != null ? e : null);
        } finally {
          _startTimeFn = fn;
        }
        return _startTime;
      }
      set {
        _startTimeFn = null;
        _startTime = value;
        _triggerUpdateEvent(_ModelAttributes?.startTime);
      }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public Value _startTimeModel => _ModelValue?.LocateElement(Brick.Name.Unsafe("startTime"));

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool _startTimeIsDefault => _startTimeModel == null || _startTimeModel.IsDefault;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool _startTimeIsUndefined => _startTimeFn == new Func<DateTime>(_undefinedFn_startTime);

    public DateTime EndTime {
      get {
        if (_endTimeFn == null) {
          return _endTime;
        }
        var fn = _endTimeFn;
        _endTimeFn = _circularEvaluationSentinel<DateTime>;
        try {
          _endTime = fn();
        } catch (CircularEvaluationException e) {
          throw new CircularEvaluationException(_endTimeModel, e.Value != null ? e : null);
        } finally {
          _endTimeFn = fn;
        }
        return _endTime;
      }
      set {
        _endTimeFn = null;
        _endTime = value;
        _triggerUpdateEvent(_ModelAttributes?.endTime);
      }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public Value _endTimeModel => _ModelValue?.LocateElement(Brick.Name.Unsafe("endTime"));

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool _endTimeIsDefault => _endTimeModel == null || _endTimeModel.IsDefault;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool _endTimeIsUndefined => _endTimeFn == new Func<DateTime>(_undefinedFn_endTime);

    /// <summary>
    /// Seconds, written by Evaluate as EndTime minus StartTime.
    /// </summary>
    public double Duration {
      get {
        if (_durationFn == null) {
          return _duration;
        }
        var fn = _durationFn;
        _durationFn = _circularEvaluationSentinel<double>;
        try {
          _duration = fn();
        } catch (CircularEvaluationException e) {
          throw new CircularEvaluationException(_durationModel, e.Value != null ? e : null);
        } finally {
          _durationFn = fn;
        }
        return _duration;
      }
      set {
        _durationFn = null;
        _duration = value;
        _triggerUpdateEvent(_ModelAttributes?.duration);
      }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public Value _durationModel => _ModelValue?.LocateElement(Brick.Name.Unsafe("duration"));

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool _durationIsDefault => _durationModel == null || _durationModel.IsDefault;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool _durationIsUndefined => _durationFn == new Func<double>(_undefinedFn_duration);

    /// <summary>
    /// Counts tests whose State is Passed; each ++ in Evaluate goes through the setter and so fires
    /// one update event.
    /// </summary>
    public long NumPassedTests {
      get {
        if (_numPassedTestsFn == null) {
          return _numPassedTests;
        }
        var fn = _numPassedTestsFn;
        _numPassedTestsFn = _circularEvaluationSentinel<long>;
        try {
          _numPassedTests = fn();
        } catch (CircularEvaluationException e) {
          throw new CircularEvaluationException(_numPassedTestsModel, e.Value != null ? e : null);
        } finally {
          _numPassedTestsFn = fn;
        }
        return _numPassedTests;
      }
      set {
        _numPassedTestsFn = null;
        _numPassedTests = value;
        _triggerUpdateEvent(_ModelAttributes?.numPassedTests);
      }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public Value _numPassedTestsModel => _ModelValue?.LocateElement(Brick.Name.Unsafe("numPassedTests"));

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool _numPassedTestsIsDefault => _numPassedTestsModel == null || _numPassedTestsModel.IsDefault;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool _numPassedTestsIsUndefined => _numPassedTestsFn == new Func<long>(_undefinedFn_numPassedTests);

    public long NumFailedTests {
      get {
        if (_numFailedTestsFn == null) {
          return _numFailedTests;
        }
        var fn = _numFailedTestsFn;
        _numFailedTestsFn = _circularEvaluationSentinel<long>;
        try {
          _numFailedTests = fn();
        } catch (CircularEvaluationException e) {
          throw new CircularEvaluationException(_numFailedTestsModel, e.Value != null ? e : null);
        } finally {
          _numFailedTestsFn = fn;
        }
        return _numFailedTests;
      }
      set {
        _numFailedTestsFn = null;
        _numFailedTests = value;
        _triggerUpdateEvent(_ModelAttributes?.numFailedTests);
      }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public Value _numFailedTestsModel => _ModelValue?.LocateElement(Brick.Name.Unsafe("numFailedTests"));

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool _numFailedTestsIsDefault => _numFailedTestsModel == null || _numFailedTestsModel.IsDefault;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool _numFailedTestsIsUndefined => _numFailedTestsFn == new Func<long>(_undefinedFn_numFailedTests);

    /// <summary>
    /// Counts every test that ended neither Passed nor Failed.
    /// </summary>
    public long NumSkippedTests {
      get {
        if (_numSkippedTestsFn == null) {
          return _numSkippedTests;
        }
        var fn = _numSkippedTestsFn;
        _numSkippedTestsFn = _circularEvaluationSentinel<long>;
        try {
          _numSkippedTests = fn();
        } catch (CircularEvaluationException e) {
          throw new CircularEvaluationException(_numSkippedTestsModel, e.Value != null ? e : null);
        } finally {
          _numSkippedTestsFn = fn;
        }
        return _numSkippedTests;
      }
      set {
        _numSkippedTestsFn = null;
        _numSkippedTests = value;
        _triggerUpdateEvent(_ModelAttributes?.numSkippedTests);
      }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public Value _numSkippedTestsModel => _ModelValue?.LocateElement(Brick.Name.Unsafe("numSkippedTests"));

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool _numSkippedTestsIsDefault => _numSkippedTestsModel == null || _numSkippedTestsModel.IsDefault;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool _numSkippedTestsIsUndefined => _numSkippedTestsFn == new Func<long>(_undefinedFn_numSkippedTests);

    public long NumPassedAssertions {
      get {
        if (_numPassedAssertionsFn == null) {
          return _numPassedAssertions;
        }
        var fn = _numPassedAssertionsFn;
        _numPassedAssertionsFn = _circularEvaluationSentinel<long>;
        try {
          _numPassedAssertions = fn();
        } catch (CircularEvaluationException e) {
          throw new CircularEvaluationException(_numPassedAssertionsModel, e.Value != null ? e : null);
        } finally {
          _numPassedAssertionsFn = fn;
        }
        return _numPassedAssertions;
      }
      set {
        _numPassedAssertionsFn = null;
        _numPassedAssertions = value;
        _triggerUpdateEvent(_ModelAttributes?.numPassedAssertions);
      }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public Value _numPassedAssertionsModel => _ModelValue?.LocateElement(Brick.Name.Unsafe("numPassedAssertions"));

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool _numPassedAssertionsIsDefault => _numPassedAssertionsModel == null || _numPassedAssertionsModel.IsDefault;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool _numPassedAssertionsIsUndefined => _numPassedAssertionsFn == new Func<long>(_undefinedFn_numPassedAssertions);

    public long NumFailedAssertions {
      get {
        if (_numFailedAssertionsFn == null) {
          return _numFailedAssertions;
        }
        var fn = _numFailedAssertionsFn;
        _numFailedAssertionsFn = _circularEvaluationSentinel<long>;
        try {
          _numFailedAssertions = fn();
        } catch (CircularEvaluationException e) {
          throw new CircularEvaluationException(_numFailedAssertionsModel, e.Value != null ? e : null);
        } finally {
          _numFailedAssertionsFn = fn;
        }
        return _numFailedAssertions;
      }
      set {
        _numFailedAssertionsFn = null;
        _numFailedAssertions = value;
        _triggerUpdateEvent(_ModelAttributes?.numFailedAssertions);
      }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public Value _numFailedAssertionsModel => _ModelValue?.LocateElement(Brick.Name.Unsafe("numFailedAssertions"));

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool _numFailedAssertionsIsDefault => _numFailedAssertionsModel == null || _numFailedAssertionsModel.IsDefault;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool _numFailedAssertionsIsUndefined => _numFailedAssertionsFn == new Func<long>(_undefinedFn_numFailedAssertions);

    /// <summary>
    /// Unlike the other attributes, _initialize replaces the undefined function with an empty list,
    /// so a suite built by _constructor can be enumerated before any tests are assigned.
    /// </summary>
    public ObjList<Unittest> Tests {
      get {
        if (_testsFn == null) {
          return _tests;
        }
        var fn = _testsFn;
        _testsFn = _circularEvaluationSentinel<ObjList<Unittest>>;
        try {
          _tests = fn();
        } catch (CircularEvaluationException e) {
          throw new CircularEvaluationException(_testsModel, e.Value != null ? e : null);
        } finally {
          _testsFn = fn;
        }
        return _tests;
      }
      set {
        _testsFn = null;
        _tests = value;
        _triggerUpdateEvent(_ModelAttributes?.tests);
      }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public Value _testsModel => _ModelValue?.LocateElement(Brick.Name.Unsafe("tests"));

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool _testsIsDefault => _testsModel == null || _testsModel.IsDefault;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool _testsIsUndefined => _testsFn == new Func<ObjList<Unittest>>(_undefinedFn_tests);

    /// <summary>
    /// Allocates without the normal construction path, attaches the model type's default value as
    /// this object's model value, and installs the thrower functions, so reading any attribute
    /// throws until it is set.
    /// </summary>
    public static TestSuite _preConstructor()
    {
      var obj = new TestSuite(Object.OnlyAllocate);
      obj._ModelValue = (EntityValue)ModelType.DefaultValue;
      obj._preInitialize();
      return obj;
    }

    /// <summary>
    /// Runs three ordered steps: pre-construct, then _initialize, which can see whether tests was
    /// assigned in between, then the init trigger. This is the method registered as the model's
    /// default-value function.
    /// </summary>
    public static TestSuite _constructor()
    {
      var obj = _preConstructor();
      obj._initialize();
      obj._TriggerOnInit();
      return obj;
    }

    public new void _defaultAllocator()
    {
      base._defaultAllocator();
    }

    /// <summary>
    /// Base first, then every attribute function is set to its thrower, which marks all eleven
    /// attributes as undefined.
    /// </summary>
    public new void _preInitialize()
    {
      base._preInitialize();
      _nameFn = new Func<string>(_undefinedFn_name);
      _moduleFn = new Func<Module>(_undefinedFn_module);
      _startTimeFn = new Func<DateTime>(_undefinedFn_startTime);
      _endTimeFn = new Func<DateTime>(_undefinedFn_endTime);
      _durationFn = new Func<double>(_undefinedFn_duration);
      _numPassedTestsFn = new Func<long>(_undefinedFn_numPassedTests);
      _numFailedTestsFn = new Func<long>(_undefinedFn_numFailedTests);
      _numSkippedTestsFn = new Func<long>(_undefinedFn_numSkippedTests);
      _numPassedAssertionsFn = new Func<long>(_undefinedFn_numPassedAssertions);
      _numFailedAssertionsFn = new Func<long>(_undefinedFn_numFailedAssertions);
      _testsFn = new Func<ObjList<Unittest>>(_undefinedFn_tests);
    }

    /// <summary>
    /// Only tests has a default. It is applied when tests is still undefined and left alone when
    /// something assigned it after _preInitialize; the other attributes stay undefined, and the
    /// base initializer runs once the default is in place.
    /// </summary>
    public new void _initialize()
    {
      if (_testsFn == new Func<ObjList<Unittest>>(_undefinedFn_tests)) {
        _testsFn = null;
        _tests = _default_tests(this, null);
      }
      base._initialize();
    }

    /// <summary>
    /// Each _undefinedFn_ method throws with its attribute's name; the _IsUndefined properties
    /// recognise them by delegate equality.
    /// </summary>
    public static string _undefinedFn_name()
    {
      throw new Exception("TestSuite.name is undefined");
    }

    public static Module _undefinedFn_module()
    {
      throw new Exception("TestSuite.module is undefined");
    }

    public static DateTime _undefinedFn_startTime()
    {
      throw new Exception("TestSuite.startTime is undefined");
    }

    public static DateTime _undefinedFn_endTime()
    {
      throw new Exception("TestSuite.endTime is undefined");
    }

    public static double _undefinedFn_duration()
    {
      throw new Exception("TestSuite.duration is undefined");
    }

    public static long _undefinedFn_numPassedTests()
    {
      throw new Exception("TestSuite.numPassedTests is undefined");
    }

    public static long _undefinedFn_numFailedTests()
    {
      throw new Exception("TestSuite.numFailedTests is undefined");
    }

    public static long _undefinedFn_numSkippedTests()
    {
      throw new Exception("TestSuite.numSkippedTests is undefined");
    }

    public static long _undefinedFn_numPassedAssertions()
    {
      throw new Exception("TestSuite.numPassedAssertions is undefined");
    }

    public static long _undefinedFn_numFailedAssertions()
    {
      throw new Exception("TestSuite.numFailedAssertions is undefined");
    }

    public static ObjList<Unittest> _undefinedFn_tests()
    {
      throw new Exception("TestSuite.tests is undefined");
    }

    /// <summary>
    /// Returns the given list, or a new empty list when it is null; _initialize passes null, so
    /// each suite gets its own list rather than a shared one.
    /// </summary>
    public static ObjList<Unittest> _default_tests(TestSuite _this, ObjList<Unittest> _val)
    {
      if (_val == null) {
        _val = new ObjList<Unittest>();
      }
      return _val;
    }

    /// <summary>
    /// Runs once per object, and the flag is set first so that a cycle leading back here stops. The
    /// module is initialized through the field rather than the Module property, which avoids
    /// evaluating, or throwing on, an undefined module; dynamic children and OnInit follow.
    /// </summary>
    public override void _TriggerOnInit()
    {
      if (_initialized) {
        return;
      }
      _initialized = true;
      if (_module != null) {
        _module._TriggerOnInit();
      }
      _TriggerDynamicChildrenOnInit();
      OnInit();
    }

    /// <summary>
    /// Type path under which registerModel registers this class with ModelRegistry.
    /// </summary>
    public static TypePath ModelPath = new TypePath(Path.Unsafe("TestSuite"), null);

    /// <summary>
    /// Shared by all instances; its slots stay null until _initModel fills them.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public static TestSuite.ModelAttributes _ModelAttributes = new TestSuite.ModelAttributes();

    /// <summary>
    /// Guards registerModel so that registration happens only once.
    /// </summary>
    private static bool _isRegistered = false;

    /// <summary>
    /// One slot per suite attribute, holding the Attribute that _initModel created for it.
    /// </summary>
    public class ModelAttributes
    {
      public Attribute name;
      public Attribute module;
      public Attribute startTime;
      public Attribute endTime;
      public Attribute duration;
      public Attribute numPassedTests;
      public Attribute numFailedTests;
      public Attribute numSkippedTests;
      public Attribute numPassedAssertions;
      public Attribute numFailedAssertions;
      public Attribute tests;
    }

  }
}
