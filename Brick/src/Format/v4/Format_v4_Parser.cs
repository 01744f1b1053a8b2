/*
 * Format-4 parsers that turn a document's declaration maps into model objects.
 * DocumentScanner.Scan reads the document-level meta keys, loads imports, then registers a
 * lightweight placeholder model for each top-level entry and keeps its raw declaration for later
 * loading. EntityTypeParser later fills a type from its declaration: it reads meta flags, then
 * handles each member as a default-value override, an implicit attribute, or a declaration passed
 * to MemberParser and AttributeParser. EntityValueParser builds entity values from an optional
 * `.value` base plus attribute overrides. Failures from individual members are collected into one
 * AstError and thrown once the loop ends.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Brick.Format.v4
{
    internal class AccessModeParser: Parser<string, AccessMode>
    {
        internal static AccessModeParser instance = new();
        /// <summary>
        /// Enum.Parse is case-sensitive; an unknown mode name throws, and the node's parse call
        /// wraps that into an AstException.
        /// </summary>
        internal override AccessMode Parse(AstNode<string> node)
            => (AccessMode)Enum.Parse(typeof(AccessMode), node.Data);
    }

    /// <summary>
    /// Map form of access, with separate `get` and `set` keys; a missing key defaults to Public.
    /// </summary>
    internal class AccessMapParser: MapInputParser<object, AttributeAccess>
    {
        internal static AccessMapParser instance = new();

        internal override AttributeAccess Parse()
        {
            #pragma warning disable CS0618
            return new AttributeAccess
            {
                Get = ParseOptionalValue<string, AccessMode>("get",
                    AccessModeParser.instance, AccessMode.Public),
                Set = ParseOptionalValue<string, AccessMode>("set",
                    AccessModeParser.instance, AccessMode.Public)
            };
            #pragma warning restore CS0618
        }
    }

    internal class AccessParser: Parser<object, AttributeAccess>
    {
        internal static AccessParser instance = new();

        /// <summary>
        /// Accepts either a map, re-typed on the same node and handed to AccessMapParser, or a
        /// single mode string used for both directions: "Private" gives Get = Private and Set =
        /// Private.
        /// </summary>
        internal override AttributeAccess Parse(AstNode<object> node)
        {
            if (node.Data is OrderedDictionary<object, object>)
            {
                return node.Parse<OrderedDictionary<object, object>,
                    AttributeAccess>(AccessMapParser.instance);
            }
            #pragma warning disable CS0618
            var am = node.Parse<string, AccessMode>(AccessModeParser.instance);
            return new AttributeAccess { Get = am, Set = am };
            #pragma warning restore CS0618
        }
    }

    internal class AttributeParser: MapInputParser<object, Attribute>
    {
        /// <summary>
        /// One parser instance is reused for the `.value` meta; RequiredType is set on it right
        /// before use.
        /// </summary>
        private ValueParser valueParser = new ValueParser();

        internal override Attribute Parse()
        {
            // `.type` is required on an attribute declaration, and its resolved type drives every
            // value parsed below.
            Type type = ParseMeta("type", new TypeRefParser(true));

            var attr = new Attribute
            {
                Name = Node.Name,
                Type = type,
            };

            attr.Doc = ParseDoc();

            attr.IsStatic = ParseOptionalMeta("static", BoolParser.instance, false);

            // Consumes `.const` now so it is not treated as left-over data; the flag itself is
            // read further down, once the attribute has a value to put it on.
            MarkParsed(".const");

            // Only the kind "Property" sets PureProperty; any other kind, or none, leaves it
            // false.
            attr.PureProperty = ParseOptionalMeta<string, string>("kind",
                StringParser.instance, null) == "Property";

            // An alias points at another path: the attribute gets a Ref scoped to itself, and its
            // value becomes a ValueRef to the same path. Giving `.value` as well is an error.
            var alias = ParseOptionalMeta("alias", PathParser.instance, null);
            if (alias != null)
            {
                attr.AliasTarget = new Ref() { Target = alias };
                attr.AliasTarget.Scope = attr;
                attr.Value = new ValueRef { Type = type, Target = alias };
                if (HasMeta("value"))
                {
                    Node.ThrowError("Can not specify value on an alias attribute");
                }
            }

            AttributeAccess access = ParseOptionalMeta("access", AccessParser.instance, null);
            if (access != null)
            {
                attr.Access = access;
            }

            valueParser.RequiredType = type;
            if (!attr.IsAlias)
            {
                attr.Value = ParseOptionalMeta("value", valueParser, null);
            }

            // Entries left in Data are read as inline attribute values of an entity value, built
            // on top of any `.value` result. During that parse the attribute's Scope is set to the
            // node's model scope, and it is reset to null afterwards.
            if (Data.Count() > 0 && !attr.IsAlias)
            {
                var valueParser = new EntityValueParser
                {
                    RequiredType = type as EntityType,
                    Value = attr.Value as EntityValue,
                };
                attr.Scope = Node.ModelScope;
                var entityValue = Node.Parse(valueParser);
                // If the entity value parser found no type, the declared attribute type is used.
                if (entityValue.Type == null)
                    entityValue.Type = type as EntityType;
                attr.Value = entityValue;
                attr.Scope = null;
                MarkParsed(".value");
            }

            // An attribute with no value gets Undefined of its type, so from here on Value is set
            // and the block below always runs.
            if (attr.Value == null)
            {
                attr.Value = new Undefined(type);
            }

            if (attr.Value != null)
            {
                attr.Value.Name = attr.Name;
                attr.Value.IsConst = ParseOptionalMeta("const", BoolParser.instance, false);
                // Origin is cleared on the attribute's value.
                attr.Value.Origin = null;
            }

            return attr;
        }
    }

    /// <summary>
    /// Map form of `.import`: each key is an alias that becomes the import root, and its value is a
    /// list of paths parsed as a child node named after that alias.
    /// </summary>
    internal class DocumentImportParserOld: MapInputParser<object, Document>
    {
        public Document Document;

        public DocumentImportParserOld(Document document)
        {
            Document = document;
        }

        internal override Document Parse()
        {
            // Existing imports are cleared first, so scanning a document again does not duplicate
            // them.
            Document.ClearImports();
            foreach (var kv in Data)
            {
                var (k, v) = kv;
                string alias = k;
                object paths = v;
                var imp = new Import((Path)alias);
                Document.Imports.Add(imp);
                imp.Paths = Node.Parse(
                    new ListParser<string, Path>(PathParser.instance), paths, alias);
            }
            return Document;
        }
    }

    /// <summary>
    /// List form of `.import`. Each entry is either a plain string, which imports that root, or a
    /// map with exactly one key, root to path list: "- Core: [A, B]" gives root Core with paths A
    /// and B.
    /// </summary>
    internal class DocumentImportParser: ListInputParser<object, Document>
    {
        public Document Document;

        public DocumentImportParser(Document document)
        {
            Document = document;
        }

        internal override Document Parse()
        {
            Document.ClearImports();
            var imports = Apply(new ImportEntryParser());
            foreach (var imp in imports)
            {
                Document.Imports.Add(imp);
            }
            return Document;
        }

        class ImportEntryParser: Parser<object, Import>
        {
            internal override Import Parse(AstNode<object> node)
            {
                if (node.Data is string s)
                    return new Import(Path.Parse(s));

                if (node.Data is OrderedDictionary<object, object> d)
                {
                    if (d.Count != 1) node.ThrowError("Expected a single key-value map entry");
                    var (k, v) = d.First();
                    var imp = new Import(Path.Parse(k as string));
                    imp.Paths = node.Parse(
                        new ListParser<string, Path>(PathParser.instance), v, imp.Root.Str);
                    return imp;
                }
                node.ThrowError("Unexpected declaration");
                // ThrowError always throws; this return is never reached at runtime.
                return null;
            }
        }
    }

    internal class DocumentScanner: MapInputParser<object, Document>
    {
        public Document Document;

        public DocumentScanner(Document document)
        {
            Document = document;
        }

        /// <summary>
        /// Parses the document's declaration as a root node named after the document. Any failure
        /// is logged and then rethrown unchanged.
        /// </summary>
        public static Document Scan(Document document)
        {
            try
            {
                return AstNode.ParseNode(new DocumentScanner(document),
                    document.Declaration, (string)document.Name, document.Scope);
            }
            catch (Exception)
            {
                document.lError($"TODO: Document parse exception handling...");
                throw;
            }
        }

        internal override Document Parse()
        {
            try
            {

                // An ignored document marks all keys parsed so nothing is reported as unused, and
                // no models are registered.
                if (ParseOptionalMeta("ignore", BoolParser.instance, false))
                {
                    Document.lDebug("Skip scanning ignored document");
                    MarkAllParsed();
                    return Document;
                }

                // `.version` is still consumed but only produces an error log; `.format` is
                // required.
                var deprecatedVersion = ParseOptionalMeta(
                    "version", VersionParser.instance, null);
                if (deprecatedVersion != null)
                    Document.lError("`.version` is deprecated, use `.format` instead");

                Document.Format = ParseMeta("format", VersionParser.instance);
                Document.lDebug($"Scanning document (format version: {Document.Format})");
                Document.Doc = ParseDoc();

                // Documents with format major below 3 return before imports and models are read;
                // the finally block still runs.
                if (Document.Format.Major < 3)
                {
                    Document.lWarn("Ignoring old document with Brick version < 3");
                    return Document;
                }

                // The import shape selects the parser: a map uses the alias form, a list uses the
                // entry form, and anything else is an error.
                if (Node.Data.TryGetValue(".import", out object eImports))
                {
                    if (eImports is OrderedDictionary<object, object>)
                    {
                        ParseMeta("import", new DocumentImportParserOld(Document));
                    }
                    else if (eImports is List<object>)
                    {
                        ParseMeta("import", new DocumentImportParser(Document));
                    }
                    else
                    {
                        Node.ThrowError("Unknown declaration");
                    }
                }

                // Documents are strict unless `.strict` is false; strict mode rejects implicit
                // attributes and unknown value attributes later.
                Document.IsStrict = ParseOptionalMeta("strict", BoolParser.instance, true);

                foreach (var (name, eModel) in Data)
                {
                    Model m;

                    // A model that already exists in the document is kept as is, so scanning again
                    // does not replace loaded models.
                    m = Document.GetChildNode<Model>(name);
                    if (m != null)
                    {
                        Document.lDebug($"Ignore already parsed model: {m.Name}");
                        continue;
                    }

                    // Native models are looked up by the document's path, not by the entry's name.
                    // A match has its scope cleared, its generic parameter list emptied and its
                    // generic instances re-scoped to this document, and is then marked
                    // uninitialized so it loads again from the declaration.
                    m = Type.NativeTypes.GetValueOrDefault(Document.Path.Str);
                    if (m != null)
                    {
                        Document.lDebug($"Loading native model declaration");
                        m.Scope = null;
                        if (m is Type t && t.GenericParameters != null)
                        {
                            t.GenericParameters.Clear();
                            if (t.GenericModelInstances != null)
                            {
                                foreach (Type instance in t.GenericModelInstances.Values)
                                {
                                    instance.Scope = Document;
                                }
                            }
                        }
                        m.LoadState = LoadState.Uninitialized;
                    }
                    else
                    {
                        // Only format 4 has a model scanner; other formats' models are skipped.
                        if (Document.Format.Major == 4)
                            m = Node.Parse(new ModelScanner(Document), eModel, name);
                        else
                            continue;
                    }

                    // The raw declaration is stored so the model can be fully parsed later.
                    m.Declaration = eModel;

                    Document.AddModel(m);
                }
            }
            finally
            {
                // Runs even on an early return or an exception, so remaining data is marked
                // consumed and the scan date is updated every time.
                MarkDataParsed();
                Document.updateScanDate();
            }
            return Document;
        }

        /// <summary>
        /// Picks a model class from a top-level declaration without parsing its body. An explicit
        /// `.kind` is resolved through the kind registry; otherwise `.value` makes a value, and
        /// anything else becomes an EntityType. MarkAllParsed in the finally block keeps the
        /// untouched keys from being reported at this stage.
        /// </summary>
        internal class ModelScanner: MapInputParser<object, Model>
        {
            Document Document;

            public ModelScanner(Document d)
            {
                Document = d;
            }

            internal override Model Parse()
            {
                try
                {
                    string name = Node.Name;
                    string kind = ParseOptionalMeta("kind", StringParser.instance, null);
                    if (kind != null)
                    {
                        var modelKind = Model.GetModelKind(kind);
                        if (modelKind == null)
                        {
                            throw new BrickException("Invalid model kind: " + kind);
                        }
                        Model m = modelKind.ModelConstructor(name);
                        m.LoadState = LoadState.Uninitialized;
                        return m;
                    }

                    // HACK
                    string strvalue = ParseOptionalMeta<string, string>("value",
                        StringParser.instance, null);
                    if (strvalue != null)
                    {
                        Value val = null;
                        // A value without "(" becomes an empty EntityValue to be filled later:
                        // ".value: Base" takes this path.
                        if (!strvalue.Contains("(")) // possibly value referencing other entity
                        {
                            val = new EntityValue();
                        }
                        else
                        {
                            var expValue = ExpressionValue.Parse(null, strvalue, Document);
                            // A scalar-typed expression is compiled right away and turned into a
                            // literal, which is already resolved. A plain reference becomes an
                            // EntityValue, and any other expression value is kept as is.
                            if ((expValue is ExpressionValue) && (expValue.Type is ScalarType))
                            {
                                expValue.InitCompile(new CompilationContext());
                                val = (expValue.Type as ScalarType).Literal((expValue as ExpressionValue).Val);
                                val.Name = name;
                                val.InitResolve();
                                return val;
                            }
                            else if (expValue is ValueRef)
                            {
                                val = new EntityValue();
                            }
                            else
                                val = expValue;
                        }
                        val.Name = name;
                        val.LoadState = LoadState.Uninitialized;
                        return val;
                    }

                    var model = new EntityType() { Name=name, LoadState=LoadState.Uninitialized };
                    // The generic flag only needs the presence of `.genericParameters`; its
                    // content is not read here.
                    if (HasMeta("genericParameters"))
                        model.MarkGeneric();
                    return model;
                }
                finally
                {
                    MarkAllParsed();
                }
            }
        }
    }

    public class MemberParser: MapInputParser<object, EntityType>
    {
        internal EntityType Type;

        internal override EntityType Parse()
        {
            // Dispatches on `.kind`: Method and MethodGroup go to their own parsers, no kind or
            // "Property" builds an attribute that is added to the type, and any other kind throws.
            // The type is returned in every case that does not throw.
            string kind = ParseOptionalMeta<string, string>("kind", StringParser.instance, null);

            if (kind == "Method")
            {
                Node.Parse(new MethodParser2 { Type = this.Type });
            }
            else if (kind == "MethodGroup")
            {
                Node.Parse(new MethodGroupParser { Type = this.Type });
            }
            else if (kind == null || kind == "Property")
            {
                var attr = Node.Parse(new AttributeParser());
                Type.AddAttribute(attr);
            }
            else if (kind != null)
            {
                throw new AstException(Node, "Unknown kind: " + kind);
            }

            MarkAllParsed();
            return Type;
        }
    }

    public class EntityTypeParser : TypeParser
    {
        internal new EntityType Type
        {
            get => base.Type as EntityType;
            set => base.Type = value;
        }

        internal override Type Parse()
        {
            // The base TypeParser runs first; this override then rejects `.type`, reads the
            // boolean flags and consumes `.kind`.
            base.Parse();
            if (HasMeta("type"))
            {
                Node.ThrowError("Unexpected `.type` declaration, which should only be used to declare new attributes. Root models can only be values (declared with `.value`), or types (the default, with optional type inheritance using `.extends`).");
            }

            Type.IsArrayPrimitive = ParseOptionalMeta(
                "arrayPrimitive", BoolParser.instance, false);

            Type.IsConst = ParseOptionalMeta(
                "const", BoolParser.instance, false);

            Type.IsAbstract = ParseOptionalMeta(
                "abstract", BoolParser.instance, false);

            Type.IsFrameInterface = ParseOptionalMeta(
                "frameInterface", BoolParser.instance, false);

            Type.StoreCustomData = ParseOptionalMeta(
                "storeCustomData", BoolParser.instance, false);

            MarkParsed(".kind");

            // Each member is parsed in its own try block, so one bad member does not stop the
            // others. All collected errors are thrown together after the loop.
            AstError errors = new AstError(Node, "Could not load type declaration");

            var valueParser = new ValueParser();

            foreach (var kv in Data)
            {
                string memberName = kv.Key;
                object eModel = kv.Value;

                try // process each
                {
                    // A name that matches an existing attribute assigns a new default value
                    // instead of declaring a member. It is parsed with the attribute's resolved
                    // type and, as its origin, the element already found in the type's default
                    // value; a null element means no origin.
                    var existingAttr = Type.GetAttribute(memberName);
                    if (existingAttr != null)
                    {
                        Type.lDebug($"Found existing attribute {existingAttr}");

                        // static initializer
                        if (eModel is OrderedDictionary<object, object> initMap
                            && initMap.ContainsKey(".type"))
                        {
                            throw new BrickException(Type, "`.type` is not allowed on existing attributes, use `.value` for  value assignments");
                        }

                        EntityValue init = Type.DefaultValue;
                        valueParser.RequiredType = init.Type.ResolvedAttributeType(existingAttr);
                        Value origin = init.LocateElement(memberName);
                        valueParser.Origin = origin.IsNull ? null : origin;
                        Value val = Node.Parse(valueParser, eModel, memberName, Type);
                        init.Set(memberName, val);

                    }
                    else if (eModel is not OrderedDictionary<object, object>
                        && !Node.ModelScope.Document.IsStrict)
                    {
                        // implicit type-checked attribute definitions
                        Type implicitType = Node.Parse(new ImplicitTypeParser(),
                            eModel, memberName, Type);
                        var attr = new Brick.Attribute
                        {
                            Name = memberName,
                            Type = implicitType
                        };
                        attr.Value = Node.Parse(new ValueParser
                        {
                            RequiredType = implicitType
                        }, eModel, memberName, Type);
                        Type.lInfo($"Adding implicit attribute {attr.Name} ({implicitType.TypePath})");
                        Type.AddAttribute(attr);
                    }
                    else
                    {
                        // Every other member is a full declaration and goes through MemberParser,
                        // which adds it to Type itself.
                        var memberParser = new MemberParser { Type = this.Type };
                        var m = Node.Parse(memberParser, eModel, memberName, Type);
                    }
                }
                catch (AstException e)
                {
                    errors.Add(e);
                }
            }
            errors.ThrowIfNotEmpty();

            // Aliases are rebound only after all members are added, so a target declared later in
            // the same map can be found.
            foreach (var attr in Type.LocalAttributes.Values)
            {
                if (attr.IsAlias)
                {
                    attr.AliasTarget.Rebind();
                    attr.Value.InitResolve();
                }
            }

            return Type;
        }
    }

    /// <summary>
    /// Parses an entity value either as a top-level model, through Parse(Model), or nested under an
    /// attribute, where the caller sets Value, Origin and RequiredType first.
    /// </summary>
    class EntityValueParser : MapInputParser<object, EntityValue>, IModelParser
    {
        internal EntityValue Value;
        internal Value Origin;
        internal EntityType RequiredType;

        public void Parse(Model model)
        {
            Value = model as EntityValue;
            AstNode.ParseNode(this, Value.Declaration, (string)Value.Name, Value.Scope);
        }

        /// <summary>
        /// Overrides attribute values one node at a time. A name that is not on the type fails in
        /// strict documents; otherwise it is parsed untyped and stored locally. A known name is
        /// parsed with its resolved attribute type and current element as origin, then set.
        /// </summary>
        internal void ParseAttributes()
        {
            var errors = new AstError(Node, "Could not load value declaration");
            var valueParser = new ValueParser();
            var parent = Value.Type;

            // A non-const value may not override attributes of a const origin; without overrides
            // the check does not apply.
            if (Origin != null && Origin.IsConst && !Value.IsConst && !DataNodes.IsEmpty())
            {
                Node.ThrowError("Not allowed to extend const values (TODO?)");
            }

            foreach (var node in DataNodes)
            {
                try
                {
                    var existingAttr = parent.GetAttribute(node.Name);
                    Value val = null;

                    if (existingAttr == null)
                    {
                        if (Node.ModelScope.Document.IsStrict)
                        {
                            node.ThrowError($"Type `{parent.Path}` does not contain attribute `{node.Name}`");
                        }

                        valueParser.RequiredType = null;
                        valueParser.Origin = null;
                        val = node.Parse(valueParser);
                        Value.SetLocal(node.Name, val);
                    }
                    else
                    {
                        valueParser.RequiredType = Value.Type.ResolvedAttributeType(existingAttr);
                        Value origin = Value.LocateElement(node.Name);
                        valueParser.Origin = origin.IsNull ? null : origin;
                        val = node.Parse(valueParser);
                        Value.Set(node.Name, val);
                    }
                }
                catch (AstException e)
                {
                    errors.Add(e);
                }
            }
            errors.ThrowIfNotEmpty();
        }

        internal override EntityValue Parse()
        {
            Model val_extends = null;

            // The starting type comes from an existing Value, or else from an entity-typed Origin.
            var type = Value?.Type ?? (Origin?.Type as EntityType);

            // With no RequiredType in a strict document, such as a top-level value, `.value` is
            // required; in other cases it is optional.
            if (RequiredType == null && Node.ModelScope.Document.IsStrict)
            {
                val_extends = ParseMeta("value",
                    new ModelRefParser<Model>(false));
            }
            else
                val_extends = ParseOptionalMeta("value",
                    new ModelRefParser<Model>(false), null);

            if (Origin != null && HasMeta("type"))
            {
                Node.ThrowError("Unexpected type declaration, attribute is already declared (use `.value` to create value instances)");
            }

            // `.value` may name a type, whose default value becomes the origin, or another entity
            // value, which becomes the origin itself. Either one must be castable to RequiredType
            // when that is set.
            if (val_extends != null)
            {
                if (val_extends is EntityType val_extends_type)
                {
                    Node.lDebug($"Found value declaration {val_extends_type}");
                    if (RequiredType != null)
                    {
                        val_extends_type.VerifyIsCastableTo(RequiredType);
                    }
                    type = val_extends_type;
                    Origin = val_extends_type.DefaultValue;
                }
                else if (val_extends is EntityValue val_extends_entityValue)
                {
                    if (RequiredType != null)
                    {
                        val_extends_entityValue.Type.VerifyIsCastableTo(RequiredType);
                    }
                    Origin = val_extends_entityValue;
                    type = val_extends_entityValue.Type;
                }
                else
                {
                    Node.ThrowError($"Unexpected value target {val_extends.Path}, type: {val_extends.GetType().FullName}");
                }
            }

            // Marks these keys consumed so they are not read as attribute overrides in
            // ParseAttributes.
            MarkParsed(".type", ".value", ".const"); // HACK: On extend, token remains needlessly in data

            if (Value == null)
            {
                Value = new EntityValue();
            }
            Value.Type = type ?? RequiredType;
            Value.Origin = Origin as EntityValue;
            // An origin that is not an EntityValue cannot be kept, so it is dropped and logged.
            if (Value.Origin != Origin)
            {
                Value.lDebug($"Removed incompatible origin node {Origin.Path}");
            }

            // The current map is stored as the value's declaration before the overrides are
            // applied.
            Value.Declaration = Node.Data;
            Value.Doc = ParseDoc();

            Value.IsConst = ParseOptionalMeta("const", BoolParser.instance, false);

            ParseAttributes();
            return Value;
        }

        public override string ToString()
            => $"{this.GetType().FullName}:{Node.Path}";
    }

    public class EnumTypeParser : TypeParser
    {
        internal new EnumType Type => base.Type as EnumType;

        internal override Type Parse()
        {
            Type.Doc = ParseDoc();

            // `.kind` must resolve to the core enum base type; any other type fails.
            var kind = ParseMeta("kind", TypeRefParser.instance);
            if (kind != Core.EnumBaseType)
                throw new BrickException("Expected enum");

            // Each string in `values` is added as an enum case in list order.
            var values = ParseValue("values", new ListParser<string, string>(StringParser.instance));
            foreach (var val in values)
                Type.AddEnumCase(val);

            return Type;
        }
    }
}
