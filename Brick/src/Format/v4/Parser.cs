/*
 * Parsers that turn a tree of v4 declarations (lists, ordered maps and scalar tokens wrapped in
 * AstNode) into module, import, generator, method, parameter and value models. ListInputParser and
 * MapInputParser hold the node being parsed and record which elements a subclass consumes. Their
 * sealed Parse(node) stores the node, runs the subclass's Parse(), then throws if any element was
 * left unconsumed. In maps, keys starting with '.' are meta declarations read through the *Meta
 * helpers, and all other keys are data read through Data, DataNodes or the *Value helpers.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using Rock.Collections;

namespace Brick.Format.v4
{

    /// <summary>
    /// Base for parsers whose input is a list: a subclass reads elements through Apply, and the
    /// sealed entry point checks that the number of elements yielded equals the list length.
    /// </summary>
    public abstract class ListInputParser<ValueT, ResultT> : Parser<List<object>, ResultT>
    {
        /// <summary>
        /// Counts the elements yielded by the latest Apply enumeration. Because Apply is an
        /// iterator, the reset and the counting run only while the caller enumerates, so stopping
        /// early leaves this below Count and verifyParsedAll throws.
        /// </summary>
        private int numParsed = 0;
        private AstNode<List<object>> node;

        internal abstract ResultT Parse();

        private List<object> declaration { get { return node.Data; } }

        internal int Count
        {
            get { return declaration.Count; }
        }

        /// <summary>
        /// Lazily parses each element with the given parser, naming each child node by its index;
        /// for example, the third element is parsed under the name "2".
        /// </summary>
        internal IEnumerable<ElementT> Apply<ElementT>(Parser<ValueT, ElementT> parser)
        {
            numParsed = 0;
            foreach ((var val, var index) in declaration.WithIndex())
            {
                numParsed += 1;
                yield return node.Parse<ValueT, ElementT>(parser, val, index.ToString());
            }
        }

        /// <summary>
        /// The node must be stored before Parse() runs, because declaration and Count read
        /// node.Data; the check runs only after the subclass has finished.
        /// </summary>
        internal override sealed ResultT Parse(AstNode<List<object>> node)
        {
            this.node = node;
            ResultT result = Parse();
            verifyParsedAll();
            return result;
        }

        /// <summary>
        /// With a three-element list where the subclass consumes only two, this throws "Only parsed
        /// 2 of 3 list elements". An empty list passes with a count of 0.
        /// </summary>
        private void verifyParsedAll()
        {
            if (numParsed != declaration.Count)
            {
                throw new BrickException($"Only parsed {numParsed} of {Count} list elements");
            }
        }
    }

    /// <summary>
    /// Parses every element with ElementParser; ToList drives the whole lazy Apply, so the count
    /// check in the base class always succeeds.
    /// </summary>
    public class ListParser<ValueT, ElementT> : ListInputParser<ValueT, List<ElementT>>
    {
        public Parser<ValueT, ElementT> ElementParser { get; private set; }
        public ListParser(Parser<ValueT, ElementT> elementParser)
        {
            ElementParser = elementParser;
        }

        internal override List<ElementT> Parse()
        {
            return Apply(ElementParser).ToList();
        }
    }

    /// <summary>
    /// Shared instances. ListInputParser keeps the current node and count in fields, so each Parse
    /// call on one of these replaces the state left by the previous call.
    /// </summary>
    public static class ListParsers
    {
        public static ListParser<string, string> StringListParser = new ListParser<string, string>(StringParser.instance);
        public static ListParser<int, long> IntListParser = new ListParser<int, long>(IntParser.instance);
        public static ListParser<object, double> RealListParser = new ListParser<object, double>(RealParser.instance);
    }

    /// <summary>
    /// Builds a ListValue of Type, parsing each element with a ValueParser whose RequiredType is
    /// the list's element type. Type has to be assigned before parsing.
    /// </summary>
    public class ListValueParser : ListInputParser<object, ListValue>
    {
        internal ListType Type;

        internal override ListValue Parse()
        {
            var list = new ListValue(Type);
            var elementParser = new ValueParser { RequiredType = Type.ElementType };
            foreach (var item in Apply(elementParser))
            {
                list.Add(item);
            }
            return list;
        }

        private ValueParser elementParser = new ValueParser();
    }

    /// <summary>
    /// Accepts a map with exactly one key in total, meta keys included. If that single key starts
    /// with '.', Data yields nothing and First() throws, which the base Parse wraps as an
    /// AstException. Reading through Data marks the key, so the unconsumed check passes.
    /// </summary>
    public abstract class SingleEntryMapInputParser<ValueT, ResultT> : MapInputParser<ValueT, ResultT> where ValueT : class
    {
        internal abstract ResultT Parse(string key, ValueT value);

        internal sealed override ResultT Parse()
        {
            if (Count != 1)
            {
                throw new BrickException("Expected a single key-value map entry");
            }
            var (key, value) = Data.First();
            return Parse(key, value);
        }
    }

    /// <summary>
    /// Base for parsers whose input is an ordered map. Every key consumed through Data,
    /// parseElement or the Mark* methods goes into parsedElements, and the sealed Parse(node)
    /// rejects the map if any key was never consumed.
    /// </summary>
    public abstract class MapInputParser<ValueT, ResultT> : Parser<OrderedDictionary<object, object>, ResultT>
    {
        /// <summary>
        /// Keys consumed during the current parse; created fresh by each Parse(node) call.
        /// </summary>
        private HashSet<string> parsedElements;
        public AstNode<OrderedDictionary<object, object>> Node;
        /// <summary>
        /// Child node most recently yielded by DataNodes; an exception thrown while it is current
        /// is reported against that child rather than the whole map.
        /// </summary>
        private AstNode<ValueT> currentIterator;

        internal abstract ResultT Parse();

        private OrderedDictionary<object, object> declaration { get { return Node.Data; } }

        /// <summary>
        /// Reads the optional ".doc" meta value and trims it; returns null when it is absent.
        /// </summary>
        internal string ParseDoc()
        {
            var doc = ParseOptionalMeta<string, string>("doc", StringParser.instance);
            return doc?.Trim();
        }

        internal int Count
        {
            get { return declaration.Count; }
        }

        /// <summary>
        /// Yields only non-meta entries, marking each key as consumed when it is yielded, so
        /// stopping early leaves later keys unmarked. Keys must be strings; an empty-string key
        /// makes the [0] index throw. VerifyTokenType checks each value against ValueT under that
        /// key's name.
        /// </summary>
        internal IEnumerable<KeyValuePair<string, ValueT>> Data
        {
            get
            {
                foreach (var (key, data) in declaration.Where(p => ((string)p.Key)[0] != '.'))
                {
                    parsedElements.Add((string)key);

                    yield return new KeyValuePair<string, ValueT>((string)key, AstNode.VerifyTokenType<ValueT>(data, (string)key));
                }
            }
        }

        /// <summary>
        /// Wraps each data entry in a child AstNode that takes its name from the key, inherits the
        /// model scope and uses this map as its parse scope; currentIterator is updated before each
        /// yield for error reporting.
        /// </summary>
        internal IEnumerable<AstNode<ValueT>> DataNodes
        {
            get
            {
                foreach (var (key, data) in Data)
                {
                    currentIterator = new AstNode<ValueT>
                    {
                        Name = key,
                        ModelScope = Node.ModelScope,
                        ParseScope = Node,
                        Data = data,
                    };

                    yield return currentIterator;
                }
            }
        }


        [DebuggerHidden]
        internal override sealed ResultT Parse(AstNode<OrderedDictionary<object, object>> node)
        {
            this.Node = node;
            parsedElements = new HashSet<string>();
            currentIterator = null;
            try
            {
                ResultT result = Parse();
                // Cleared before verification, so that an unknown-declaration error is reported
                // against the map, not the last child.
                currentIterator = null;
                verifyParsedAll();
                return result;
            }
            catch (AstException)
            {
                throw;
            }
            catch (Exception e)
            {
                AstNode astNode = currentIterator ?? (AstNode)node;
                throw new AstException(astNode, e);
            }
        }

        /// <summary>
        /// Marks only keys that are actually present, so that marking an absent key cannot make the
        /// count match while a real key is still unconsumed.
        /// </summary>
        public void MarkParsed(params string[] keys)
        {
            foreach (var key in keys)
            {
                if (declaration.ContainsKey(key))
                {
                    parsedElements.Add(key);
                }
            }
        }

        /// <summary>
        /// Marks every non-meta key as consumed without parsing it.
        /// </summary>
        public void MarkDataParsed()
        {
            parsedElements.UnionWith(
                declaration.Keys.Where(key => ((string)key)[0] != '.')
                    .Select(key => (string)key)
            );
        }

        /// <summary>
        /// Replaces the consumed set with every key, so verification always passes.
        /// </summary>
        public void MarkAllParsed()
        {
            parsedElements = declaration.Keys.Select(key => (string)key).ToHashSet();
        }

        /// <summary>
        /// OfType skips any non-string keys before the set difference.
        /// </summary>
        private IEnumerable<string> getUnparsed()
        {
            return new HashSet<string>(declaration.Keys.OfType<string>()).Except(parsedElements);
        }

        /// <summary>
        /// Compares counts only; this works because keys enter parsedElements only if they exist in
        /// the declaration. For example, with keys name, doc and .kind where only name and doc were
        /// read, 2 differs from 3 and the error lists ".kind".
        /// </summary>
        private void verifyParsedAll()
        {
            if (parsedElements.Count == declaration.Count)
            {
                return;
            }
            var list = String.Join(", ", getUnparsed());
            throw new BrickException($"Unknown declarations: {list}. Num parsed: {parsedElements.Count}, num declarations: {declaration.Count}");
        }

        [DebuggerHidden]
        private bool parseElement<TokT, ResT>(string key, Parser<TokT, ResT> p, out ResT value, ResT defaultValue = default)
        {
            value = defaultValue;
            object data;
            if (!declaration.TryGetValue(key, out data))
            {
                return false;
            }

            parsedElements.Add(key);
            var dataKey = key.Substring(1);
            var debugKey = key.StartsWith('.') ? "__" + dataKey : key;
            value = Node.Parse<TokT, ResT>(p, data, debugKey);
            return true;
        }

        /// <summary>
        /// Only checks whether ".key" exists; the key is not marked as consumed.
        /// </summary>
        public bool HasMeta(string key)
        {
            return declaration.ContainsKey("." + key);
        }

        [DebuggerHidden]
        public ResT ParseMeta<TokT, ResT>(string key, Parser<TokT, ResT> p)
        {
            if (!parseElement<TokT, ResT>("." + key, p, out var result))
            {
                throw new BrickException($"Missing required meta data declaration `.{key}`");
            }
            return result;
        }

        [DebuggerHidden]
        public ResT ParseOptionalMeta<TokT, ResT>(string key, Parser<TokT, ResT> p, ResT defaultValue = default)
        {
            parseElement<TokT, ResT>("." + key, p, out ResT result, defaultValue);
            return result;
        }

        [DebuggerHidden]
        public ResT ParseValue<TokT, ResT>(string key, Parser<TokT, ResT> p)
        {
            if (!parseElement<TokT, ResT>(key, p, out var result))
            {
                throw new BrickException($"Missing required data declaration `{key}`");
            }
            return result;
        }

        [DebuggerHidden]
        public ResT ParseOptionalValue<TokT, ResT>(string key, Parser<TokT, ResT> p, ResT defaultValue = default)
        {
            parseElement<TokT, ResT>(key, p, out var result, defaultValue);
            return result;
        }
    }

    /// <summary>
    /// Has no consumption tracking: every entry becomes a map element, parsed by a ValueParser that
    /// requires Type.ValueType and stored under its string key.
    /// </summary>
    public class MapValueParser : Parser<OrderedDictionary<object, object>, MapValue>
    {
        internal MapType Type;
        internal override MapValue Parse(AstNode<OrderedDictionary<object, object>> node)
        {
            var map = new MapValue(Type);
            var elementParser = new ValueParser { RequiredType = Type.ValueType };
            foreach ((object key, object data) in node.Data)
            {
                string keyStr = (string)key;
                Value element = node.Parse(elementParser, data, keyStr);
                map.Set(keyStr, element);
            }
            return map;
        }
    }

    /// <summary>
    /// Treats each data entry as a parameter name mapped to a type-reference string. The type is
    /// resolved with generic parameters allowed, and each parameter is added to the method in
    /// declaration order.
    /// </summary>
    class ParameterListParser : MapInputParser<object, Method>
    {
        Method method;
        private Type Type;
        ValueParser elementParser = new ValueParser();
        public ParameterListParser(
            Type type,
            Method method
            )
        {
            Type = type;
            this.method = method;
        }

        internal override Method Parse()
        {
            var typerefParser = new TypeRefParser(includeGeneric: true);
            foreach ((var tokenKey, var val) in Data)
            {
                var tokenKeyAsStr = tokenKey;
                Type type = Node.Parse<string, Type>(typerefParser, val, tokenKeyAsStr, method);
                method.AddParameter(
                    new Parameter(tokenKeyAsStr, type)
                );
            }

            return method;
        }
    }

    /// <summary>
    /// A parameter is declared as a map with a required ".type" meta value and takes its name from
    /// the node. Any other key causes an unknown-declarations error.
    /// </summary>
    class ParameterParser2 : MapInputParser<object, Parameter>
    {
        internal override Parameter Parse()
        {
            var type = ParseMeta<string, Type>("type", new TypeRefParser(includeGeneric: true));
            Name name = Node.Name;

            return new Parameter(name, type);
        }
    }

    /// <summary>
    /// Each list element is one overload map, parsed by a single shared MethodParser2 under the
    /// group's Name. MethodParser2 registers each method on Type itself, so the results are
    /// discarded, but the loop is still needed to drive the lazy Apply so that the element count
    /// check passes.
    /// </summary>
    public class MethodListParser2 : ListInputParser<OrderedDictionary<object, object>, Type>
    {
        internal Type Type;
        internal Name Name;
        internal bool IsConstructor;
        internal override Type Parse()
        {
            var methodParser = new MethodParser2
            {
                Type = Type,
                Name = Name,
                IsConstructor = IsConstructor
            };
            foreach (Method method in Apply(methodParser))
            {
                // NOTE: I don't need the value parsed, it should've been added to the type already.
            }

            return Type;
        }
    }

    /// <summary>
    /// A method group is a map whose ".methods" meta list holds the overloads and whose ".kind" is
    /// accepted without being read; the group's node name becomes each overload's name.
    /// </summary>
    class MethodGroupParser : MapInputParser<object, Type>
    {
        internal Type Type;
        internal bool IsConstructor;
        Name name;

        internal override Type Parse()
        {
            name = Node.Name;
            MarkParsed(".kind");
            ParseMeta("methods", new MethodListParser2
            {
                Type = Type,
                Name = name,
                IsConstructor = IsConstructor
            });

            return Type;
        }
    }

    /// <summary>
    /// Builds one method or free function from a map. Non-meta keys are its parameters, and meta
    /// keys hold doc, return type and the static flag. A preset Method (from Parse(Model)) is
    /// filled in place; otherwise a new one is created under Name, or under the node name when Name
    /// is empty.
    /// </summary>
    class MethodParser2 : MapInputParser<object, Method>, IModelParser
    {
        internal Type Type;
        internal Method Method;
        internal Name Name;
        internal bool IsConstructor;

        internal override Method Parse()
        {
            if (Name.IsEmpty)
            {
                Name = Node.Name;
            }

            if (Method == null)
            {
                Method = new Method(Name);
            }

            Debug.Assert(Method != null);
            // With no owning Type, the method is a free function and is always static; otherwise
            // it is registered on the type as a constructor or a method before its details are
            // parsed.
            if (Type != null)
            {
                if (IsConstructor)
                {
                    Type.AddConstructor(Method);
                }
                else
                {
                    Type.AddMethod(Method);
                }
            }
            else
            {
                Method.IsFunction = true;
                Method.IsStatic = true;
            }

            Method.Doc = ParseDoc();
            Method.ReturnType = ParseOptionalMeta("return", TypeRefParser.instance);

            // The ".static" meta value is read only for methods that belong to a type.
            if (!Method.IsFunction)
            {
                Method.IsStatic = ParseOptionalMeta("static", BoolParser.instance);
            }

            MarkParsed(".kind");

            // Parameter errors are collected so that every faulty parameter is reported in one
            // exception instead of stopping at the first one.
            AstError errors = new AstError(Node, "Parameter error");
            foreach (var (key, val) in Data)
            {
                try
                {
                    Parameter param = Node.Parse(new ParameterParser2(), val, key, Method);
                    Method.AddParameter(param);
                }
                catch (AstException e)
                {
                    errors.Add(e);
                }
            }

            errors.ThrowIfNotEmpty();

            // handleOperatorMethod is called only for static methods, after all parameters have
            // been added.
            if (Method.IsStatic)
            {
                Method!.handleOperatorMethod();
            }

            // Runs after the parameters and the return type have been set.
            Method!.GenerateMethodCallTypes();
            var methodToReturn = Method;
            // Cleared so that the next parse on this instance, as in MethodListParser2's loop,
            // creates a new Method instead of refilling the previous one.
            Method = null;
            return methodToReturn;
        }

        /// <summary>
        /// Parses an existing model's declaration into that model when it is a Method; any other
        /// model leaves Method null, so a new one is created under the model's name.
        /// </summary>
        public void Parse(Model model)
        {
            Method = model as Method;
            AstNode.ParseNode(this, model.Declaration, (string)model.Name, model.Scope);
        }
    }

    /// <summary>
    /// Map-based method form: "parameters" is a required data map, "doc" and "return" are data
    /// keys, and "static" is a meta key. Return type and static flag are read only for
    /// non-constructors. The owning Type is returned.
    /// </summary>
    class MethodParser : MapInputParser<object, Type>
    {
        private Type Type;
        public bool IsConstructor;
        public MethodParser(
            Type type
            )
        {
            Type = type;
        }

        internal override Type Parse()
        {
            Method method = new Method(Node.Name);

            if (IsConstructor)
            {
                Type.AddConstructor(method);
            }
            else
            {
                Type.AddMethod(method);
            }

            method.Doc = ParseOptionalValue<string, string>("doc", StringParser.instance);

            var paramterList = new ParameterListParser(Type, method);

            ParseValue("parameters", paramterList);

            if (!IsConstructor)
            {
                method.ReturnType = ParseOptionalValue<string, Type>("return", TypeRefParser.instance);
                method.IsStatic = ParseOptionalMeta<bool, bool>("static", BoolParser.instance);
            }

            method.GenerateMethodCallTypes();

            return Type;
        }
    }

    /// <summary>
    /// Parses every entry of the map as a method on Type with one shared MethodParser. No
    /// consumption tracking applies here.
    /// </summary>
    class MethodListParser : Parser<OrderedDictionary<object, object>, Type>
    {
        private Type Type;
        public bool IsConstructor;
        public MethodListParser(
            Type type,
            bool isConstructor = false
            )
        {
            Type = type;
            IsConstructor = isConstructor;
        }
        internal override Type Parse(AstNode<OrderedDictionary<object, object>> node)
        {
            var methodParser = new MethodParser(Type);
            methodParser.IsConstructor = IsConstructor;
            foreach (var (key, an_item) in node.Data)
            {
                node.Parse(methodParser, an_item, (string)key, Type);
            }

            return Type;
        }
    }

    /// <summary>
    /// Reads generator options, each optional: enable and useCore default to true; useGrpc, force
    /// and exportAllDependencies default to false; the string options default to null.
    /// </summary>
    class GeneratorParser : MapInputParser<OrderedDictionary<object, object>, Brick.Generator.GeneratorConfig>
    {
        internal Module Module;

        internal override Brick.Generator.GeneratorConfig Parse()
        {
            var gen = new Brick.Generator.GeneratorConfig();
            gen.TargetDirectory = ParseOptionalValue("targetDirectory", EnvParser.Instance);
            gen.Enable = ParseOptionalValue<bool, bool>("enable", BoolParser.instance, defaultValue: true);
            gen.UseGrpc = ParseOptionalValue<bool, bool>("useGrpc", BoolParser.instance, defaultValue: false);
            gen.UseCore = ParseOptionalValue<bool, bool>("useCore", BoolParser.instance, defaultValue: true);
            gen.Force = ParseOptionalValue<bool, bool>("force", BoolParser.instance, defaultValue: false);
            gen.GoPackage = ParseOptionalValue("goPackage", StringParser.instance);
            gen.ExportAllDependencies = ParseOptionalValue<bool, bool>("exportAllDependencies", BoolParser.instance, defaultValue: false);
            gen.GoModule = ParseOptionalValue("goModule", StringParser.instance);
            gen.CsNamespace = ParseOptionalValue("csNamespace", StringParser.instance);
            gen.CsBaseObject = ParseOptionalValue("csBaseObject", StringParser.instance);
            gen.RootNamespace = ParseOptionalValue("rootNamespace", StringParser.instance);
            return gen;
        }
    }

    /// <summary>
    /// Each data key names a generator; its config is always parsed, but it is activated on the
    /// module only when Generator.Root is non-empty.
    /// </summary>
    class GeneratorListParser : MapInputParser<OrderedDictionary<object, object>, Module>
    {
        internal Module Module;
        internal override Module Parse()
        {
            var generatorParser = new GeneratorParser { Module = Module };
            foreach (var (key, an_item) in Data)
            {
                var generator = Node.Parse(generatorParser, an_item, key);
                if (!string.IsNullOrEmpty(Brick.Generator.Generator.Root))
                {
                    Module.ActivateGenerator(key, generator);
                }
            }

            return Module;
        }
    }

    /// <summary>
    /// The import's name is its node name; filepath goes through EnvParser.AssertingInstance, and
    /// both flags default to false.
    /// </summary>
    public class ImportParser : MapInputParser<OrderedDictionary<object, object>, Module.Import>
    {
        internal override Module.Import Parse()
        {
            var filepath = ParseOptionalValue("filepath", EnvParser.AssertingInstance);
            var autoImport = ParseOptionalValue<bool, bool>("autoImport", BoolParser.instance, defaultValue: false);
            var externalBuild = ParseOptionalValue<bool, bool>("externalBuild", BoolParser.instance, defaultValue: false);
            return new Module.Import
            {
                Name = Node.Name,
                Filepath = filepath,
                AutoImport = autoImport,
                ExternalBuild = externalBuild,
            };
        }

        public static ImportParser instance = new ImportParser();
    }

    /// <summary>
    /// Uses DataNodes so that a failing import is reported against its own entry. The module field
    /// has to be set before parsing.
    /// </summary>
    public class ImportListParser : MapInputParser<OrderedDictionary<object, object>, Module>
    {
        internal Module module;
        internal override Module Parse()
        {
            foreach (var importNode in DataNodes)
            {
                Module.Import import = importNode.Parse(ImportParser.instance);
                module.AddImport(import);
            }

            return module;
        }
    }

    class ModuleParser : MapInputParser<object, Module>
    {
        private Module module;
        public ModuleParser(
            Module module
        )
        {
            this.module = module;
        }

        /// <summary>
        /// Imports are parsed before the name and the other settings. rootNamespace keeps the
        /// module's current value when absent, and targetDirectory falls back to the module's
        /// Filepath. When apiRoot is given, a Directory is created from GetSafeFilepath, named
        /// after the module and scoped to it.
        /// </summary>
        internal override Module Parse()
        {
            var importParser = new ImportListParser { module = module };
            var generators = new GeneratorListParser
            {
                Module = module,
            };
            ParseOptionalValue<OrderedDictionary<object, object>, Module>("import", importParser);
            module.Name = ParseValue("name", NameParser.instance);
            module.Doc = ParseOptionalValue("doc", StringParser.instance);
            module.Enabled = ParseOptionalValue<bool, bool>("enable", BoolParser.instance, defaultValue: true);
            module.RootNamespace = ParseOptionalValue<string, string>("rootNamespace", StringParser.instance, module.RootNamespace);
            module.TargetDirectory = ParseOptionalValue("targetDirectory", EnvParser.Instance) ?? module.Filepath;

            module.FileIncludePatterns = ParseOptionalValue("files.include", ListParsers.StringListParser);
            module.FileExcludePatterns = ParseOptionalValue("files.exclude", ListParsers.StringListParser);
            ParseOptionalValue("generators", generators);
            var apiRoot = ParseOptionalValue("apiRoot", StringParser.instance);
            if (apiRoot != null)
            {
                module.ApiRoot = new Directory(module.GetSafeFilepath(apiRoot));
                module.ApiRoot.Name = module.Name;
                module.ApiRoot.Scope = module;
            }


            return module;
        }
    }

    /// <summary>
    /// Resolves a name string to a model of type T, looked up relative to the node's model scope.
    /// </summary>
    public class ModelRefParser<T> : Parser<string, T> where T : Model
    {
        bool IncludeGeneric;
        public ModelRefParser(bool includeGeneric = false)
        {
            IncludeGeneric = includeGeneric;
        }

        internal override T Parse(AstNode<String> node)
        {
            // True when T is Type or one of its base types. In that case the enclosing Type scopes
            // are searched for a generic parameter with the same name, and the first match wins.
            if (IncludeGeneric && typeof(T).IsAssignableFrom(typeof(Type)))
            {
                // The first lookup passes true and later ones pass false, moving outward through
                // enclosing types until none is left.
                for (var scope = node.ModelScope.FindParentWithType<Type>(true); scope != null; scope = scope.FindParentWithType<Type>(false))
                {
                    var param = scope.GenericParameters?.Find(p => (string)p.Name == node.Data);
                    if (param != null)
                    {
                        node.lDebug($"Found generic parameter {param.Path}");
                        return param as T;
                    }
                }
            }
            TypePath nodePath = TypePath.Parse(node.Data);
            // A path whose first generic argument is the literal "T" is reduced to its Path before
            // lookup.
            if (nodePath.GenericParameters != null && nodePath.GenericParameters.First().Str == "T")
            {
                nodePath = (TypePath)nodePath.Path;
            }

            return Model.AssertGet<T>(nodePath, node.ModelScope);
        }
    }

    /// <summary>
    /// The shared instance does not resolve generic parameters.
    /// </summary>
    public class TypeRefParser : ModelRefParser<Type>
    {
        public TypeRefParser(bool includeGeneric = false) : base(includeGeneric) { }
        public static TypeRefParser instance = new TypeRefParser(includeGeneric: false);
    }

    /// <summary>
    /// Parses a single-entry map of parameter name to kind. Only the kind "Type" is accepted; any
    /// other kind throws.
    /// </summary>
    class GenericParameterParser : SingleEntryMapInputParser<string, GenericParameter>
    {
        internal override GenericParameter Parse(string key, string value)
        {
            var name = Node.Parse(NameParser.instance, key, key);
            var type = Node.Parse(StringParser.instance, value, key);

            if (type != "Type")
            {
                throw new BrickException("TODO: Handle non-type generic parameter declarations");
            }

            return new GenericParameter(name);
        }
    }

}
