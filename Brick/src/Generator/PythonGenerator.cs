/*
 * Turns a loaded Brick module into Python source files by rendering Scriban templates for each
 * type. ExportType filters each type through SkipExport, then writes generated files (pythonnet
 * wrapper, base class with an optional gRPC service part, per-method code, enum base) and finally
 * merges a user-editable file that keeps hand-written classes and imports. Every template gets a
 * script context from CreateContext that exposes the ModelTemplate helpers, which map Brick types
 * and paths to Python type hints, import paths and model lookups, while ValueExpression turns
 * stored values into Python constructor expressions. Flush writes the module init file from every
 * type that is not skipped, and FlushGrpc runs the Python protoc tool.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using Scriban;
using Scriban.Runtime;
using Serilog;
using Serilog.Events;

namespace Brick.Generator
{
	public class PythonGenerator : Generator
	{
		public PythonGenerator(Module module, GeneratorConfig config) : base(GeneratorName, module, config)
		{
		}

		/// <summary>
		/// Slugifies each dotted component on its own, so a path a.class.b becomes a._class.b.
		/// </summary>
		public static string Slugify(Path p)
		{
			return String.Join(".", p.Components.Select(c => Slugify(c)));
		}

		/// <summary>
		/// Prefixes an underscore to any Python reserved word so it can be used as an identifier,
		/// e.g. from becomes _from; every other string comes back unchanged.
		/// </summary>
		public static string Slugify(string s)
		{
			if (Keywords.Contains(s))
			{
				Log.Debug("Slugify keyword " + s);
				return "_" + s;
			}

			return s;
		}

		/// <summary>
		/// Maps the path string of a Brick built-in type to the Python type name used in hints and
		/// literal constructors; Path, Any and Timestamp map to Python classes of the same name.
		/// ValueExpression indexes it directly, so a literal of a type missing here throws
		/// KeyNotFoundException.
		/// </summary>
		public static readonly Dictionary<string, string> NativeTypes = new()
		{
			{ "Int", "int" },
			{ "Real", "float" },
			{ "String", "str" },
			{ "Bool", "bool" },
			{ "Name", "str" },
			{ "Path", "Path" },
			{ "Any", "Any" },
			{ "Timestamp", "Timestamp" },
		};

		/// <summary>
		/// Collection types by path; pyType and pyInputType never quote a name found here, and
		/// pyTypeInstance pairs it with the builtin in a tuple.
		/// </summary>
		public static readonly Dictionary<string, string> CollectionTypes = new()
		{
			{ "List", "list" },
			{ "Map", "dict" },
			{ "Set", "set" },
		};

		public static readonly string GeneratorName = "Python";

		/// <summary>
		/// Static helpers imported into every template context under their own names, so the
		/// Scriban templates call them directly.
		/// </summary>
		public class ModelTemplate : BaseTemplate
		{
			/// <summary>
			/// With root namespace acme and module Geo this gives acme.Geo; with no root namespace
			/// it is only the decapitalize result of the module name.
			/// </summary>
			public static string moduleNs(Module module)
			{
				if (!String.IsNullOrEmpty(module.RootNamespace))
					return $"{module.RootNamespace}.{module.Name}";
				else
					return decapitalize(module.Name);
			}

			public static string pyExpression(Value value)
			{
				return PythonGenerator.ValueExpression.parse(value);
			}

			/// <summary>
			/// Same rule as the outer Slugify; this copy is the one templates reach, because only
			/// ModelTemplate members are imported into contexts.
			/// </summary>
			public static string Slugify(string s)
			{
				if (Keywords.Contains(s))
				{
					Log.Debug("Slugify keyword " + s);
					return "_" + s;
				}

				return s;
			}

			/// <summary>
			/// Builds a Python def parameter list: instance methods start with self, then each
			/// parameter name slugified, e.g. self, x, _from.
			/// </summary>
			public static string methodParameterListDeclaration(Method method)
			{
				var versions = new List<String>(method.Parameters.Count + 1);
				if (!method.IsStatic)
					versions.Add("self");

				foreach (var p in method.Parameters.Values)
				{
					versions.Add(Slugify((string)p.Name));
				}

				return String.Join(", ", versions);
			}

			/// <summary>
			/// Form for typing annotations, where non-native, non-collection names are quoted as
			/// forward references.
			/// </summary>
			public static string pyTypingType(Type model)
			{
				return pyType(model, true);
			}

			public static string serviceStub(Type model)
			{
				return model.Name + (model.IsService ? "Stub" : "ServiceStub");
			}

			public static string genericTypeParameters(Type model)
			{
				var versions = model.GenericParameters.Select(p => pyModelPath(p));
				return String.Join(", ", versions);
			}

			/// <summary>
			/// Built-ins are looked up first; otherwise the type name is used with its generic
			/// parameters rendered recursively in brackets. With stringifyNonNative, a generic type
			/// Bar over Int gives 'Bar[int]' and a plain type Foo gives 'Foo', while Int alone
			/// stays int.
			/// </summary>
			public static string pyType(Type model, bool stringifyNonNative = false)
			{
				if (NativeTypes.TryGetValue(model.Path.Str, out var pyType))
				{
					return pyType;
				}

				pyType = model.Name;
				if (model.GenericParameters != null)
				{
					var versions = model.GenericParameters.Select(p => ModelTemplate.pyType(p, stringifyNonNative));
					var genericParameters = String.Join(", ", versions);
					pyType = pyType + "[" + genericParameters + "]";
				}

				if (!stringifyNonNative || CollectionTypes.ContainsKey(model.Path.Str))
					return pyType;

				return "'" + pyType + "'";
			}

			public static string pyTypingInputType(Type model)
			{
				return pyInputType(model, true);
			}

			/// <summary>
			/// Like pyType but for values passed in: a Real accepts Union[float, int], and a
			/// collection accepts either the Brick collection or the name prefixed with t, e.g. a
			/// collection named List of Real gives Union[List[Union[float, int]],
			/// tList[Union[float, int]]]. That branch returns before the quoting step.
			/// </summary>
			public static string pyInputType(Type model, bool stringifyNonNative = false)
			{
				if (model == Core.RealType)
					return "Union[float, int]";

				if (NativeTypes.TryGetValue(model.Path.Str, out var pyType))
				{
					return pyType;
				}

				pyType = model.Name;
				if (model.IsCollection)
				{
					var versions = model.GenericParameters.Select(p => pyInputType(p, stringifyNonNative));
					var genericParameters = String.Join(", ", versions);
					return $"Union[{model.Name}[{genericParameters}], t{model.Name}[{genericParameters}]]";
				}

				if (!stringifyNonNative || CollectionTypes.ContainsKey(model.Path.Str))
					return pyType;

				return "'" + pyType + "'";
			}

			/// <summary>
			/// Flattens the in-module path into one identifier, e.g. Shape.Circle becomes
			/// Shape_Circle; grpcAnyType builds message names from it.
			/// </summary>
			public static string modelVarPath(Type model)
			{
				return model.PathInModule.Str.Replace(".", "_");
			}

			/// <summary>
			/// Python expression that reads a gRPC result's val field: paths are rebuilt with Path,
			/// value types and strings are used as they are, and other types go through
			/// unmarshalAny.
			/// </summary>
			public static string grpcDecodeReturnValue(Method method)
			{
				var returnType = method.ReturnType;
				if (returnType.IsCollection)
				{
					Log.Warning("TODO: Collection parameters");
					return "None";
				}
				else if (returnType.IsPath)
				{
					return "Path(result.val)";
				}
				else if (returnType.IsValueType || returnType == Core.StringType)
				{
					return "result.val";
				}
				else
				{
					return "unmarshalAny(result.val)";
				}
			}

			/// <summary>
			/// Counterpart for arguments: paths send their str form, value types and strings the
			/// slugified name itself, and other types their _ToProto() message.
			/// </summary>
			public static string grpcEncodeParameter(Parameter parameter)
			{
				var parameterType = parameter.Type;
				if (parameterType.IsCollection)
				{
					Log.Warning("TODO: Collection parameters");
					return "None";
				}
				else if (parameterType.IsPath)
				{
					return Slugify((string)parameter.Name) + ".str";
				}
				else if (parameterType.IsValueType || parameterType == Core.StringType)
				{
					return Slugify((string)parameter.Name);
				}
				else
				{
					return Slugify((string)parameter.Name) + "._ToProto()";
				}
			}

			public static string grpcMethodMessagePath(Method method)
			{
				return GrpcGenerator.ModelTemplate.methodMessagePath(method);
			}

			/// <summary>
			/// Names a message in the gRPC module of the root type's module: for module Geo and
			/// path Shape.Circle, array primitives give Geo_grpc.Shape_Circle and other types
			/// Geo_grpc.Any_Shape_Circle.
			/// </summary>
			public static string grpcAnyType(Type model)
			{
				var modulePath = model.RootType.Module.Name;
				var anyType = $"{modulePath}_grpc";
				if (model.IsArrayPrimitive)
				{
					return anyType + "." + modelVarPath(model);
				}
				else
				{
					return anyType + ".Any_" + modelVarPath(model);
				}
			}

			/// <summary>
			/// Uses the root type, so a nested type resolves to its root's message.
			/// </summary>
			public static string grpcRootAnyType(Type model)
			{
				return grpcAnyType(model.RootType);
			}

			/// <summary>
			/// Qualified reference used in generated code: collections point into brick.Core, and
			/// other types go through the alias that getImportDeclaration_Module binds, e.g.
			/// document path geo.shapes and type Circle give _geo_shapes.Circle.
			/// </summary>
			public static string pyTypeFullPath(Type model)
			{
				switch (model)
				{
					case MapType m:
						return $"brick.Core.Map";
					case ListType l:
						return $"brick.Core.List";
					case SetType s:
						return $"brick.Core.Set";
					default:
						var module = model.Document.Path.Str.Replace(".", "_");
						return $"_{module}.{model.Name}";
				}
			}

			public static string baseName(Type model)
			{
				return $"base_{model.Name}";
			}

			/// <summary>
			/// Returns null for any collection type other than a map, list or set.
			/// </summary>
			public static string collectionModel(CollectionType model)
			{
				switch (model)
				{
					case MapType m:
						return mapModel(m);
					case ListType l:
						return listModel(l);
					case SetType s:
						return setModel(s);
				}
				return null;	
			}
			
			/// <summary>
			/// Non-native types are looked up at runtime by original path through Model.get; native
			/// ones use a &lt;Name&gt;Model global such as IntModel.
			/// </summary>
			public static string pyLoadModel(Type model)
			{
				if (!model.IsNative)
					return $"Model.get('{model.OriginalPath}')";
				return $"{model.Name}Model";
			}


			/// <summary>
			/// Like pyLoadModel, but reaches a non-native model as an attribute of its imported
			/// module, e.g. _geo_shapes.Circle.model.
			/// </summary>
			public static string pyModelPath(Type model)
			{
				if (!model.IsNative)
					return pyTypeFullPath(model) + ".model";
				return $"{model.Name}Model";
			}

			/// <summary>
			/// Example: a map from Int to Circle, with Int native and Circle not, gives
			/// MapModel.getTemplateInstance([IntModel, _geo_shapes.Circle.model]).
			/// </summary>
			public static string mapModel(MapType model)
			{
				return
					$"MapModel.getTemplateInstance([{pyModelPath(model.KeyType)}, {pyModelPath(model.ValueType)}])";
			}

			public static string listModel(ListType model)
			{
				return $"ListModel.getTemplateInstance([{pyModelPath(model.ElementType)}])";
			}

			public static string setModel(SetType model)
			{
				return $"SetModel.getTemplateInstance([{pyModelPath(model.ElementType)}])";
			}

			/// <summary>
			/// Class line for the user file, always inheriting from the generated base first, then
			/// the origin type by name, then FrameInterface when set, e.g. class
			/// Circle(base_Circle, Shape):. exportModelUser replaces the existing header with it so
			/// the inheritance follows the model.
			/// </summary>
			public static string userClassHeader(Type model)
			{
				var versions = new List<string>(3);
				versions.Add(baseName(model));
				if (model.Origin != null)
				{
					if (model.Origin.Document == model.Document)
					{
						versions.Add(model.Origin.Name);
					}
					else
					{
						versions.Add(model.Origin.Name);
					}
				}

				if (model.IsFrameInterface)
					versions.Add("FrameInterface");
				var inh = String.Join(", ", versions);
				return $"class {model.Name}({inh}):";
			}

			/// <summary>
			/// Value for a Python isinstance check: Real accepts float or int, built-ins map by
			/// name, collections pair the Brick class with the builtin, e.g. (List, list) for a
			/// collection named List, and other types use their qualified path.
			/// </summary>
			public static string pyTypeInstance(Type model)
			{
				if (model == Core.RealType)
					return "(float, int)";

				if (NativeTypes.TryGetValue(model.Path.Str, out var pyType))
				{
					return pyType;
				}

				if (CollectionTypes.TryGetValue(model.Path.Str, out pyType))
				{
					return $"({model.Name}, {pyType})";
				}

				return pyTypeFullPath(model);
			}

			/// <summary>
			/// Returns null when getImport finds no module for the type, so the caller can drop the
			/// line.
			/// </summary>
			public static string getImportDeclaration_Class(Type model)
			{
				var path = getImport(model);
				if (path == null)
					return null;
				return $"from {path} import {model.Name}";
			}

			/// <summary>
			/// Binds the document's module to an alias such as _geo_shapes, the name pyTypeFullPath
			/// refers to; importlib loads it by dotted path at runtime.
			/// </summary>
			public static string getImportDeclaration_Module(Type model)
			{
				var path = getImport(model);
				var modulePath = model.Document.Path.Str.Replace(".", "_");
				if (path == null)
					return null;
				return $"_{modulePath} = importlib.import_module('{path}')";
			}

			/// <summary>
			/// Imports the generated base class base_&lt;Name&gt; from the path that getAutoImport
			/// builds.
			/// </summary>
			public static string getAutoImportDeclaration(Type model)
			{
				var path = getAutoImport(model);
				if (path == null)
					return null;
				return $"from {path} import {baseName(model)}";
			}

			/// <summary>
			/// Path for the pythonnet wrapper: the capitalized root namespace joined with the
			/// document path; for the document's default model the Namespace part of that path is
			/// used instead.
			/// </summary>
			public static Path pythonnetModule(Type model)
			{
				Path modulePath = capitalize(model.Module.RootNamespace) + model.Document.OriginalPath;
				if (model == model.Document.DefaultModel)
				{
					modulePath = modulePath.Namespace;
				}
				return modulePath;
			}

			/// <summary>
			/// Scalars, Any, collections, generic parameters and method-call types need no import
			/// and give null. Otherwise the full document path is joined to the root namespace, or,
			/// without one, the decapitalized module name is joined to the document path minus its
			/// first component.
			/// </summary>
			public static Path getImport(Type model)
			{
				if (model.IsScalar || model.IsAny || model.IsCollection ||
				    model is GenericParameter || model is MethodCallType)
					return null;

				Path path = model.Document.OriginalPath;
				if (!String.IsNullOrEmpty(model.Module.RootNamespace))
					return model.Module.RootNamespace + path;
				else
					return decapitalize(model.Module.Name) + path.Tail;
			}

			/// <summary>
			/// The Python generator's own root namespace overrides the module's. The result is that
			/// namespace plus the module name (or only the decapitalized module name when neither
			/// sets one), then _auto, the document path without its first part, and
			/// _base_&lt;Name&gt;, the same name as the files exportModelBase and exportModelEnum
			/// write.
			/// </summary>
			public static Path getAutoImport(Type model)
			{
				if (model.IsScalar || model.IsCollection || model.IsAny)
					return null;

				var _generator = model.Module.Generators[GeneratorName];
				string RootNamespace =
					String.IsNullOrEmpty(_generator.Config.RootNamespace)
						? model.Module.RootNamespace
						: _generator.Config.RootNamespace;
				var moduleNamespace =
					String.IsNullOrEmpty(RootNamespace)
						? new Path(decapitalize(model.Module.Name))
						: new Path(RootNamespace) + model.Module.Name;

				Path path = model.Document.OriginalPath;
				return moduleNamespace + Brick.Name.Unsafe("_auto") + path.Tail + Brick.Name.Unsafe($"_base_{model.Name}");
			}

			/// <summary>
			/// Renders one value through the value template on a fresh context that also gets the
			/// imports list. The output is trimmed and every line after the first is indented by
			/// four spaces per level, e.g. level 2 adds eight; the first line is left for the
			/// caller to place. Render errors are logged and rethrown.
			/// </summary>
			public static string exportValue(Type model, Value value, int level = 0)
			{
				var valueTemplate = GetTemplate("Python/Py.Model.Value.sbn");
				var (exprContext, context) = Generator.CreateContext(model);
				exprContext["allImportsList"] = allImports(model);
				exprContext.Import(typeof(ModelTemplate), renamer: member => member.Name);

				exprContext["value"] = value;
				exprContext["level"] = level;

				var indent = "    ";
				var prepend = String.Concat(Enumerable.Repeat(indent, level));
				try
				{
					return valueTemplate.Render(context)
						.Trim()
						.Replace(Environment.NewLine, Environment.NewLine + prepend);
				}
				catch (Exception e)
				{
					Log.Error(String.Format("Exception: {0}", e));
					throw;
				}
			}
		}

		/// <summary>
		/// The container and entity forms refer to origin and self, so their output only evaluates
		/// inside generated methods that define both.
		/// </summary>
		public static class ValueExpression
		{
			static string toString(string value)
			{
				return "\"" + value + "\"";
			}

			/// <summary>
			/// Strings are wrapped in double quotes; other literals become a call to their native
			/// Python type, e.g. Int 3 gives int(3) and an infinite double gives float(math.inf).
			/// </summary>
			public static string parse(Literal value)
			{
				if (value.Type == Core.StringType)
				{
					return toString(value.Get<string>());
				}

				var pyType = NativeTypes[value.Type.Path.Str];
				var val = value.Val is double d && Double.IsInfinity(d) ? "math.inf" : value.Val.ToString();
				return $"{pyType}({val})";
			}

			/// <summary>
			/// Indexes the enum class by its label, e.g. _geo_shapes.Color["Red"].
			/// </summary>
			public static string parse(EnumValue value)
			{
				var pyType = ModelTemplate.pyTypeInstance(value.Type);
				return $"{pyType}[\"{value.Label.Val}\"]";
			}

			/// <summary>
			/// Each element is converted recursively; the model factory is wrapped in a lambda, so
			/// the list model is only built when the Python side calls it.
			/// </summary>
			public static string parse(ListValue value)
			{
				var pyElements = value.Elements.Select(e => parse(e.Value));
				var elements = String.Join(", ", pyElements);
				return $"List.fromNative([{elements}], _origin=origin, _isDefault=self._isDefault, _modelFn=lambda: {ModelTemplate.listModel(value.Type)})";
			}

			public static string parse(SetValue value)
			{
				// A set value holds no elements of its own.
				return $"Set.fromNative([], _origin=origin, _isDefault=self._isDefault, _modelFn=lambda: {ModelTemplate.setModel((SetType)value.Type)})";
			}

			/// <summary>
			/// Keys are written quoted as given and values converted recursively; the tripled
			/// braces emit one literal brace, e.g. Map.fromNative({"a": int(1)}, ...).
			/// </summary>
			public static string parse(MapValue value)
			{
				var pyElements = value.Elements.Select(pair => $"\"{pair.Key}\": {parse(pair.Value)}");
				var elements = String.Join(", ", pyElements);
				return $"Map.fromNative({{{elements}}}, _origin=origin, _isDefault=self._isDefault, _modelFn=lambda: {ModelTemplate.mapModel(value.Type)})";
			}

			/// <summary>
			/// Builds keyword arguments for the entity class constructor. A String-typed name
			/// attribute that the value leaves unset is filled from the value's own name, and it
			/// can't clash with a local element because LocateElement found none. Local elements
			/// follow as name=expression, and the origin, default and init/load flags come last,
			/// e.g. _geo_shapes.Circle(name="c1", r=int(2), _origin=origin, ...).
			/// </summary>
			public static string parse(EntityValue value)
			{
				var proto = new Dictionary<string, string>();
				var nameAttr = value.Type.GetAttribute("name");
				if (nameAttr?.Type == Core.StringType && value.LocateElement("name") == null)
				{
					value.lDebug($"Adding implicit name for {value.Path}");
					proto.Add("name", toString(value.Name));
				}

				foreach (var element in value.LocalElements)
				{
					proto.Add(element.Name, parse(element));
				}

				var protoList = String.Join(", ",
					proto.Select(p => $"{p.Key}={p.Value}")
						.Append(
							$"_origin=origin, _isDefault=self._isDefault, _skipInit=not self._isInitialized, _skipLoad=not self._isLoaded"));
				return $"{ModelTemplate.pyTypeFullPath(value.Type)}({protoList})";
			}

			/// <summary>
			/// Dispatches on the runtime value class: Undefined and Null both become None,
			/// expression values keep their own text, and any class not listed throws
			/// BrickException.
			/// </summary>
			public static string parse(Value value)
			{
				switch (value)
				{
					case Undefined:
					case Null:
						return "None";
					case ExpressionValue e:
						return e.Expression.ToString();
					case ValueRef v:
						return $"Ref<TODO>({v})";
					case Literal l:
						return parse(l);
					case ListValue l:
						return parse(l);
					case SetValue s:
						return parse(s);
					case MapValue m:
						return parse(m);
					case EntityValue m:
						return parse(m);
					case EnumValue e:
						return parse(e);
				}

				throw new BrickException("Unknown value type " + value.GetType().FullName);
			}
		}

		/// <summary>
		/// Slugify escapes these words and SkipExport refuses models named after them.
		/// </summary>
		public static readonly HashSet<string> Keywords = new HashSet<string>()
		{
			"False",
			"await", "else", "import", "pass",
			"None", "break", "except", "in", "raise",
			"True", "class", "finally", "is", "return",
			"and", "continue", "for", "lambda", "try",
			"as", "def", "from", "nonlocal", "while",
			"assert", "del", "global", "not", "with",
			"async", "elif", "if", "or", "yield",
		};

		/// <summary>
		/// Collects import lines for a model's template: its own module alias, brick.Core, then one
		/// alias per dependency, taking a value dependency's type; dependencies that are neither
		/// types nor values, or that need no import, add nothing. Distinct drops repeats when
		/// dependencies share a document.
		/// </summary>
		private static IEnumerable<string> allImports(Type model)
		{
			var imports = new List<string>();
			imports.Add(ModelTemplate.getImportDeclaration_Module(model));
			imports.Add("import brick.Core");
			foreach (var dep in model.AllDependencies())
			{
				Type dependType;
				switch (dep)
				{
					case Type t:
						dependType = t;
						break;
					case Value v:
						dependType = v.Type;
						break;
					default:
						dependType = null;
						break;
				}

				if (dependType != null)
				{
					var import = ModelTemplate.getImportDeclaration_Module(dependType);
					if (import != null)
						imports.Add(import);
				}
			}

			return imports.Distinct();
		}

		/// <summary>
		/// Every template context gets the imports, the gRPC flag and the ModelTemplate helpers;
		/// the renamer keeps C# member names instead of Scriban's default snake_case renaming.
		/// </summary>
		public (ScriptObject, TemplateContext) CreateContext(Type model)
		{
			(var context, var templateContext) = Generator.CreateContext(model);

			context["allImportsList"] = allImports(model);
			context["useGrpc"] = Config.UseGrpc;
			context.Import(typeof(ModelTemplate), renamer: member => member.Name);
			return (context, templateContext);
		}

		/// <summary>
		/// Enums get an enum base file and methods nothing; other types get a pythonnet wrapper, a
		/// base file and, when they have methods, a methods file. Afterwards every type except a
		/// method or the one named Model also gets its user file. Types that aren't loaded or
		/// belong to another module throw.
		/// </summary>
		public override void ExportType(Type model)
		{
			if (SkipExport(model))
				return;

			Log.Debug($"Export model {model.Name}");
			if (!model.IsLoaded)
				throw new BrickException("Model is not loaded");
			if (model.Module != Module)
				throw new BrickException("Unexpected module");

			switch (model)
			{
				case EnumType e:
					exportModelEnum(model);
					break;
				case Method m:
					exportFunction(m);
					break;
				default:
					exportPythonnetWrapper(model);
					exportModelBase(model);
					if (model.Methods.Count() > 0)
						exportModelMethods(model);
					break;
			}

			if (!model.IsNative && (string)model.Name != "Model")
			{
				if (model is Method)
					return;
				exportModelUser(model);
			}
		}

		void exportModelEnum(Type model)
		{
			var (context, templateContext) = CreateContext(model);
			var template = GetTemplate("Python/Py.Model.Enum.sbn");
			var result = template.Render(templateContext);
			// The output folder mirrors the document path below the API root, e.g. geo/shapes
			// gives AutoDir/geo/shapes/_base_Color.py.
			var path = model.Document.PathFrom(model.Module.ApiRoot);
			var folderPath = System.IO.Path.Combine(AutoDir, String.Join("/", path.Components));
			string savePath = System.IO.Path.Combine(folderPath, $"_base_{model.Name}.py");

			var file = new GeneratedFile(model, savePath, "Enum");
			file.Write(result);
		}

		void exportFunction(Method model)
		{
			Log.Debug($"Skip model function: {model}");
		}

		/// <summary>
		/// The gRPC service part is appended to the base file only when this generator's UseGrpc is
		/// set, the gRPC generator is enabled and the type has methods.
		/// </summary>
		void exportModelBase(Type model)
		{
			var (context, templateContext) = CreateContext(model);
			string result = RenderTemplate(templateContext, "Python/Py.Model.Base.sbn");
			string grpcResult = "";
			if (Config.UseGrpc && Module.GrpcGenerator.Config.Enable && model.Methods.Any())
			{
				grpcResult = RenderTemplate(templateContext, "Python/Py.Model.Grpc.Service.sbn");
			}

			string savePath = System.IO.Path.Combine(autoDirPath(model), $"_base_{model.Name}.py");
			var file = new GeneratedFile(model, savePath, "Base");
			file.Write(result + grpcResult);
		}

		/// <summary>
		/// Renders one section per method with the request type as model and the method in context;
		/// skipImport is false only for the first section, so the joined file carries a single
		/// import header.
		/// </summary>
		void exportModelMethods(Type model)
		{
			var template = GetTemplate("Python/Py.Model.Base.sbn");
			var resultList = new List<string>();
			bool first = true;
			foreach (var method in model.Methods)
			{
				var argType = method.RequestType;
				(var context, var templateContext) = CreateContext(method.RequestType);
				context["method"] = method;
				context["skipImport"] = !first;
				first = false;

				string result = template.Render(templateContext);
				resultList.Add(result);
			}
			
			string savePath = System.IO.Path.Combine(autoDirPath(model), $"_methods_{model.Name}.py");
			var file = new GeneratedFile(model, savePath, "Methods");
			var resultStr = String.Join(Environment.NewLine, resultList);
			file.Write(resultStr);
		}

		IEnumerable<string> extractUserClass(string[] lines, Type model)
		{
			int userClassStartIndex = -1;
			int userClassHeaderIndex = -1;
			int userClassEndIndex = -1;
			for (int i = 0; i < lines.Length; i++)
			{
				var line = lines[i];
				if (line.StartsWith($"{model.Name} = "))
				{
					userClassStartIndex = i;
					break;
				}
			}

			if (userClassStartIndex < 0)
			{
				model.lDebug("Could not find existing python user class");
				return null;
			}

			for (int i = userClassStartIndex + 1; i < lines.Length; i++)
			{
				var line = lines[i];
				if (line.StartsWith($"class {model.Name}("))
				{
					// Replace user class header as user class is manually editable
					lines[i] = ModelTemplate.userClassHeader(model);
					userClassHeaderIndex = i;
					break;
				}
			}

			if (userClassHeaderIndex < 0)
			{
				throw new BrickException("Found class forward declaration, but not actual class declaration");
			}

			var rePyFunc = new Regex(@"^\w", RegexOptions.Compiled);
			userClassEndIndex = lines.Length;
			for (int i = userClassHeaderIndex + 1; i < lines.Length; i++)
			{
				var line = lines[i];
				if (rePyFunc.IsMatch(line))
				{
					userClassEndIndex = i;
					break;
				}
			}

			var classLines = userClassEndIndex - userClassStartIndex;
			return lines.Skip(userClassStartIndex).Take(classLines);
		}
		
		/// <summary>
		/// Writes the hand-editable file under ModuleRoot in the document's namespace folders,
		/// named after the document. Existing content is kept: imports move into a sorted set,
		/// which also removes duplicates, the class header is regenerated, and the template is
		/// rendered only when the class is not there yet.
		/// </summary>
		void exportModelUser(Type model)
		{
			var (context, templateContext) = CreateContext(model);
			var userTemplate = GetTemplate("Python/Py.Model.User.sbn");

			var path = model.Document.PathFrom(model.Module.ApiRoot);
			var sourceDirPath = System.IO.Path.Combine(ModuleRoot, string.Join("/", path.Namespace.Components));
			string filePath = System.IO.Path.Combine(sourceDirPath, $"{model.Document.Name}.py");

			SortedSet<string> imports = new SortedSet<string>()
			{
			};

			// An enum has no user class template, so its user file only re-exports the generated
			// enum.
			if (model is EnumType)
				imports.Add($"from {ModelTemplate.getAutoImport(model)} import {model.Name}");

			string existingUserContent = "";
			if (System.IO.File.Exists(filePath))
			{
				var lines = System.IO.File.ReadAllLines(filePath);
				var filteredLines = new List<string>(lines.Length);
				foreach (var (line, index) in lines.WithIndex())
				{
					var trimmedLine = line;
					if (trimmedLine.StartsWith("import ") || trimmedLine.StartsWith("from "))
					{
						// A trailing backslash would carry the import onto the next line, which
						// this line-by-line merge cannot move along with it.
						if (trimmedLine.EndsWith("\\"))
							throw new BrickException(
								$"{model.Path} Import statements must be single line. TODO: Add support");
						imports.Add(trimmedLine);
						trimmedLine = "";
					}
					else
					{
						if (trimmedLine.StartsWith($"class {model.Name}("))
						{
							// Replace user class header as user class is manually editable
							trimmedLine = ModelTemplate.userClassHeader(model);
							// A regenerated header needs the base-class import and, for an origin
							// in another document, the origin class import.
							imports.Add(ModelTemplate.getAutoImportDeclaration(model));

							if (model.Origin != null && model.Document != model.Origin.Document)
								imports.Add(ModelTemplate.getImportDeclaration_Class(model.Origin));
						}
						else if (trimmedLine == $"{model.Name} = ForwardRef('{model.Name}')")
						{
							// The forward declaration is dropped from the kept body.
							continue;
						}

						// Blank lines are kept except before the first kept line, so the removed
						// imports leave no leading gap.
						if (trimmedLine != "" || filteredLines.Count > 0)
						{
							filteredLines.Add(trimmedLine);
						}
					}
				}

				existingUserContent = String.Join(Environment.NewLine, filteredLines);
			}

			context["imports"] = imports;

			// A substring match is enough, so any class header for this name keeps the user's code
			// and no template output is added.
			if (existingUserContent.Contains($"class {model.Name}"))
			{
				model.lDebug("Found existing Python user class in " + filePath + ", skip code generation");
			}
			else if (model is not EnumType)
			{
				existingUserContent += Environment.NewLine + userTemplate.Render(templateContext);
			}

			// Layout: sorted imports, two blank lines, then the kept or new body.
			var result = String.Join(Environment.NewLine, imports) + System.Environment.NewLine +
			             System.Environment.NewLine +
			             System.Environment.NewLine + existingUserContent;
			var file = new GeneratedFile(model, filePath, "User");
			file.Write(result);
		}

		/// <summary>
		/// Skips native types, services, types from a file whose path contains Test
		/// (case-sensitive), and types named after Python keywords such as None.
		/// </summary>
		public static bool SkipExport(Type model)
		{
			if (model.IsNative || model.IsService)
				return true;

			if (model.File.Filepath != null && model.File.Filepath.Contains("Test"))
				return true;

			if (Keywords.Contains(model.Name))
			{
				model.lDebug("Ignoring model with same name as Python keyword");
				return true;
			}

			return false;
		}

		/// <summary>
		/// Writes &lt;Module&gt;_init.py at ModuleRoot from the module, the config and every type
		/// SkipExport lets through; the type query is evaluated lazily while rendering.
		/// </summary>
		public override void Flush()
		{
			var template = GetTemplate("Python/Py.Module.sbn");
			var exprContext = new ScriptObject();
			exprContext["module"] = Module;
			exprContext["config"] = Config;
			exprContext["allModels"] = Module.AllTypes
				.Select(p => p.Value)
				.Where(m => !SkipExport(m));
			exprContext.Import(typeof(ModelTemplate), renamer: member => member.Name);

			var context = CreateTemplateContext(exprContext);
			var result = template.Render(context);
			string savePath = System.IO.Path.Combine(ModuleRoot, $"{Module.Name}_init.py");
			var file = new GeneratedFile(null, savePath, "Module");
			file.Write(result);
		}

		/// <summary>
		/// Runs grpc_tools.protoc through the Python executable with each import as an -I path,
		/// writing message and service modules into RootDir.
		/// </summary>
		public override void FlushGrpc(IEnumerable<string> imports, string grpcModulePath)
		{
			var importStr = String.Join(" ", imports.Select(i => $"-I {quoteArgument(i)}"));
			var args =
				$"-m grpc_tools.protoc {importStr} --python_out={quoteArgument(RootDir)} --grpc_python_out={quoteArgument(RootDir)} {quoteArgument(grpcModulePath)}";
			RunProcess(PythonExecutable, args, "protoc.python", null);
		}

		/// <summary>
		/// Quotes one command-line argument: backslashes before a quote are doubled and the quote
		/// escaped, and trailing backslashes are doubled so the closing quote stays a quote.
		/// Example: a"b becomes "a\"b", C:\out\ becomes "C:\out\\", and null becomes a pair of
		/// quotes.
		/// </summary>
		static string quoteArgument(string value)
		{
			var escaped = Regex.Replace(value ?? "", @"(\\*)""", m => m.Groups[1].Value + m.Groups[1].Value + "\\\"");
			escaped = Regex.Replace(escaped, @"(\\+)$", m => m.Groups[1].Value + m.Groups[1].Value);
			return "\"" + escaped + "\"";
		}

		/// <summary>
		/// Writes _pythonnet_&lt;Name&gt;.py from the pythonnet wrapper template.
		/// </summary>
		void exportPythonnetWrapper(Type model)
		{
			var (context, templateContext) = CreateContext(model);

			string masterResult = RenderTemplate(templateContext, "Python/Py.Pythonnet.sbn");
			string savePath = System.IO.Path.Combine(autoDirPath(model), $"_pythonnet_{model.Name}.py");
			var file = new GeneratedFile(model, savePath, "Pythonnet");
			file.Write(masterResult);
		}
	}
}
