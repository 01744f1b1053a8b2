/*
 * Loads YAML model documents into typed objects and checks how attributes, expressions, errors,
 * module imports and format versions behave, then checks command-line verb dispatch. Most tests go
 * through Load, which writes the document to "m.yml", joins its path and a model name, resolves
 * that pair back into a file path and a node path, and instances the model found there. The import
 * and format tests instead build the file themselves so they can add a module config or pass other
 * flags. Every loading test initialises the module before it reads a file.
 */
using System;
using System.Linq;
using CommandLine;
using Xunit;

namespace Brick.Tests
{
    public class CoreTests
    {
        /// <summary>
        /// The path and model name are joined with a colon so that ResolvePathDeclaration can split
        /// them back apart. The node it names is cast to Type and instanced as a Brick.Object,
        /// which callers cast further, as to Range.
        /// </summary>
        static Brick.Object Load(string yml, string model)
        {
            _BrickModule.Init();
            var path = TestEnvironment.WriteFile("m.yml", yml);
            var (filepath, nodepath) = ModelFilePathResolver.ResolvePathDeclaration(path + ":" + model);
            // The flag is true here; the import test omits it and writes a brick.config.yml beside
            // its file instead.
            var file = File.FromFilepath(filepath, allowImplicitModule: true);
            return ((Type)Model.Get(nodepath, file)).CreateInstance<Brick.Object>();
        }

        [Fact]
        public void ModelFileExtendsACompiledTypeAndEvaluatesExpressions()
        {
            // min is the integer literal 1 and max is 2 * 3.0, yet both read back as doubles: 1.0
            // and 6.0.
            var r = (Range)Load(".format: 4\nMyRange:\n  .extends: Range\n  min: 1\n  max: 2 * 3.0\n", "MyRange");
            Assert.Equal(1.0, r.Min);
            Assert.Equal(6.0, r.Max);
        }

        [Fact]
        public void LessOrEqualComparesInAModelExpression()
        {
            // ok is declared as Bool with the expression min <= max; 1 <= 2, so reading it by name
            // gives true.
            var r = Load(".format: 4\nMyRange:\n  .extends: Range\n  min: 1\n  max: 2\n  ok:\n    .type: Bool\n    .value: min <= max\n", "MyRange");
            Assert.Equal(true, r._Get("ok"));
        }

        [Fact]
        public void ScalarConversionTakesAnAttribute()
        {
            // Real(min) converts the attribute min, which is 2, so max becomes 2.0.
            var r = (Range)Load(".format: 4\nMyRange:\n  .extends: Range\n  min: 2\n  max: Real(min)\n", "MyRange");
            Assert.Equal(2.0, r.Max);
        }

        [Fact]
        public void AttributeWhoseExpressionThrowsGivesTheSameErrorOnTheNextRead()
        {
            // zero is the Int 0, so ratio evaluates 1 / 0. Both reads must throw, so a failed
            // evaluation is never stored in place of a value.
            var r = Load(".format: 4\nMyRange:\n  .extends: Range\n  zero:\n    .type: Int\n    .value: 0\n  ratio:\n    .type: Int\n    .value: 1 / zero\n", "MyRange");
            Assert.Throws<DivideByZeroException>(() => r["ratio"]);
            Assert.Throws<DivideByZeroException>(() => r["ratio"]);
        }

        [Fact]
        public void UnknownBaseTypeIsReportedByName()
        {
            var e = Assert.ThrowsAny<Exception>(() => Load(".format: 4\nBad:\n  .extends: NoSuchType\n  max: 1\n", "Bad"));
            // FormatException turns the load error into text, and that text must include the
            // unknown base name.
            Assert.Contains("NoSuchType", Format.AstError.FormatException(e));
        }

        [Fact]
        public void ModuleWithAnUnresolvedImportStillLoadsItsModels()
        {
            _BrickModule.Init();
            var dir = TestEnvironment.NewDirectory();
            // The config imports NoSuchModule with autoImport set. The model file beside it must
            // still load, with min reading 1.
            System.IO.File.WriteAllText(System.IO.Path.Combine(dir, "brick.config.yml"),
                "ModuleConfig:\n  name: UnresolvedImport\n  import:\n    NoSuchModule:\n      autoImport: true\n");
            var path = System.IO.Path.Combine(dir, "m.yml");
            System.IO.File.WriteAllText(path, ".format: 4\nMyRange:\n  .extends: Range\n  min: 1\n");
            var file = File.FromFilepath(path);
            var r = (Range)((Type)Model.Get(new TypePath("MyRange"), file)).CreateInstance<Brick.Object>();
            Assert.Equal(1.0, r.Min);
        }

        [Fact]
        public void DocumentOfAnotherFormatIsScannedWithoutItsModels()
        {
            _BrickModule.Init();
            var file = File.FromFilepath(TestEnvironment.WriteFile("m.yml", ".format: 3\nMyRange:\n  .extends: Range\n  min: 1\n"), allowImplicitModule: true);
            // A document declaring format 3 loads without error, but MyRange is not among its
            // models.
            Assert.Null(Model.Get(new TypePath("MyRange"), file));
        }

        /// <summary>
        /// Verb "run" has a single positional value, bound to File.
        /// </summary>
        [Verb("run")]
        public class RunOptions : CommandLine.Options
        {
            [Value(0)] public string File { get; set; }
        }

        [Fact]
        public void ApplicationRunsTheVerbAndForwardsArgumentsAfterDoubleDash()
        {
            var app = new CommandLine.Application("tests");
            string file = null;
            app.AddCommand<RunOptions>(o => { file = o.File; return 7; });
            // "run" selects the RunOptions handler, and the handler's 7 becomes Run's result.
            // "x.yml" comes before "--" and binds to File, while "a" and "b" after it go to
            // ForwardedCommandLineArgs.
            Assert.Equal(7, app.Run(new[] { "run", "x.yml", "--", "a", "b" }));
            Assert.Equal("x.yml", file);
            Assert.Equal(new[] { "a", "b" }, CommandLine.Application.ForwardedCommandLineArgs.ToArray());
        }
    }
}
