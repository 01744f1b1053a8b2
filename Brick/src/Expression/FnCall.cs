/*
 * Represents a call expression: a function, method or type named by a path, its argument
 * expressions and an optional receiver. `InitResolve` binds the name, choosing an overload from
 * argument types when the name is a method group. It sets the node's Type to the method's return
 * type or to the named type, and resolves the receiver and arguments. `Compile` then turns the
 * resolved node into a LINQ method call, object creation, default value or conversion.
 * `compileArguments` converts each argument to its declared parameter or attribute type.
 * `InitResolve` must run first, because `Compile`, `SignatureStr` and `IsConstEvaluation` read the
 * binding it sets.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Collections;
using System.Collections.Generic;
using System.Linq.Expressions;

using LinqExpression = System.Linq.Expressions.Expression;

namespace Brick.Expressions
{
    public class FnCall : Expression
    {
        /// <summary>
        /// `Target` holds the called path; `Binding` is filled in by `InitResolve`.
        /// </summary>
        public ValueRef                Fn;

        /// <summary>
        /// Receiver of an instance method call; when it is left null, `InitResolve` builds an
        /// implicit one from the called path's namespace part.
        /// </summary>
        public Expression              MethodTargetInstance;

        public IEnumerable<Expression> Arguments;


        public IEnumerable<Type> ArgumentTypes => Arguments
            .Select(a => a.Type);


        /// <summary>
        /// True when there are no arguments or every argument is a literal or a call that itself
        /// passes this test. For example `f(1, g(2))` is true and `f(x)` is false.
        /// </summary>
        internal bool ShouldTryResolve =>  Arguments.IsEmpty() || Arguments.All(a =>
            a is Literal            ||
            a is FnCall fn          &&  fn.ShouldTryResolve
        );

        /// <summary>
        /// Anything not bound to a Method counts as static, including calls bound directly to a
        /// type.
        /// </summary>
        private bool IsStatic =>
            !(Fn.Binding is Method)  ||
            (Fn.Binding as Method).IsStatic;

        /// <summary>
        /// A call is const only when it is static and every argument is a literal, a const call, or
        /// a reference to a root-level value that is itself const. A static call with no arguments
        /// is const, since `All` is true on an empty sequence.
        /// </summary>
        public bool IsConstEvaluation
        {
            get
            {
                if (!IsStatic) return false;
                
                return Arguments.All(a =>
                    a is Literal                                        ||
                    a is FnCall fnCall                                  &&  fnCall.IsConstEvaluation ||
                    a is PathIdentifier pi                              &&  pi.ValueBinding.IsRoot
                                                                        &&  pi.ValueBinding.IsConstEvaluation);
            }
        }


        /// <summary>
        /// A binding to a type itself is treated as construction of that type.
        /// </summary>
        public bool IsConstructorCall
        {
            get
            {
                if (Fn.Binding is Method method)
                    return method.IsConstructor;
                
                else if (Fn.Binding is Type ty)
                    return true;

                return false;
            }
        }


        /// <summary>
        /// `fnPath` must be a PathIdentifier, since its `Target` is read directly.
        /// </summary>
        public FnCall(Expression fnPath, IEnumerable<Expression> args)
        {
            var pathTarget = (fnPath as PathIdentifier).Target;

            // `Fn.Type` starts as TypeType and is replaced when a method group resolves.
            Fn = new ValueRef
            {
                Target = pathTarget,
                Type   = Brick.Core.TypeType,
                Name   = "fn",
                Scope  = this,
            };

            Arguments = args;

            // Arguments are named arg0, arg1, … in order and scoped to this call; these names
            // appear in `FormalParameterListSignature`.
            int i = 0;

            foreach (var arg in Arguments)
            {
                arg.Name  = Name.Unsafe($"arg{i++}");
                arg.Scope = this;
            }
        }

        internal override void InitResolve(EntityValue root, ExpressionValue scope)
        {
            // The receiver is resolved first because its type becomes the scope in which the
            // method name is looked up.
            if (MethodTargetInstance != null)
            {

                MethodTargetInstance.Scope = scope;
                MethodTargetInstance.InitResolve(root, scope);

                Fn.Scope = MethodTargetInstance.Type;
            }

            Fn._InitResolve(root);

            // Overload choice needs argument types, so the arguments are resolved here before
            // `Resolve`. If no overload matches, `Binding` becomes null and the checks below
            // report it.
            if (Fn.Binding is MethodGroup mg)
            {
                foreach (var arg in Arguments)
                {
                    arg.InitResolve(root, scope);
                }

                Fn.Binding = mg.Resolve(ArgumentTypes);
                Fn.Type    = Fn.Binding?.Type;
            }

            // With no root, an unresolved name returns silently and leaves Type unset; with a root
            // it throws below.
            if (root == null && Fn.Binding == null)
                return;

            if (Fn.Binding == null)
                throw new BrickException(this, $"Unable to locate function {Fn.Target}");

            // The binding must be a Type; methods pass this check and are narrowed next.
            if (!(Fn.Binding is Type))
                throw new BrickException(this, $"Unexpected function symbol, found {Fn.Binding.Path}");

            Type = Fn.Binding as Type;

            // For methods the node's type is the return type, not the method itself.
            if (Type is Method fn)
            {
                Type = fn.ReturnType;

                if (!fn.IsStatic)
                {
                    if (MethodTargetInstance == null)
                    {
                        // Instance method called without a receiver: the implicit receiver is the
                        // called path's namespace part, typed as the method's owner.
                        MethodTargetInstance = new PathIdentifier
                        {
                            Target = Fn.Target.Path.Namespace,
                            Type   = fn.Owner,
                            Name   = "instance",
                            Scope  = this,
                        };
                    }

                    MethodTargetInstance.InitResolve(root, scope);
                }
                else if (MethodTargetInstance != null)
                {
                    // A static method with an explicit receiver is rejected.
                    throw new BrickException(this, $"Invalid invokation of static method with target: {MethodTargetInstance}");
                }
            }

            // Arguments are resolved here for every call, which for method groups is a second pass
            // after the one above.
            foreach (var arg in Arguments)
            {
                arg.InitResolve(root, scope);
            }
        }

        internal Method Method => Fn.Binding as Method;

        /// <summary>
        /// May return null, meaning no LINQ expression is produced: for collection types, or for a
        /// type without a native type when no this-parameter exists. Callers must handle null.
        /// </summary>
        internal override LinqExpression Compile(CompilationContext ctx)
        {
            if (Type.IsCollection)
            {
                lWarn($"TODO: Collection expressions");

                return null;
            }
            else if (Type.NativeType == null && ctx.ThisParameter == null)
            {
                return null;
            }

            if (Fn.Binding is Method fn)
            {
                // Without a this-parameter, two cases return null: instance methods whose owner
                // has no native type, and functions with no `Implementation`.
                if (ctx.ThisParameter == null)
                {
                    if (!fn.IsStatic && fn.Owner.NativeType == null)
                        return null;
                    else if (fn.IsFunction && fn.Implementation == null)
                        return null;
                }

                var args = compileArguments(ctx);

                if (fn.IsStatic)
                    return LinqExpression.Call(null, fn.MethodImplementation, args);

                LinqExpression instance = null;

                if (MethodTargetInstance is PathIdentifier pi)
                    instance = pi.Compile(ctx);
                else
                    instance = MethodTargetInstance.Compile(ctx);

                return LinqExpression.Call(instance, fn.MethodImplementation, args);
            }
            else if (Arguments.Count() > 0 && !Type.IsScalar && !Type.IsArrayPrimitive)
            {
                throw new Exception($"Expected scalar type or array primitive, found {Fn.Binding.Path}");
            }

            // Looks up a native constructor by the arguments' native types; it may be null and is
            // only required in the last branch.
            var ctor = Type.NativeType.GetConstructor(Arguments.Select(a => a.Type.NativeType).ToArray());

            LinqExpression out_ = null;

            // With no arguments, a parameterless constructor is used if found, otherwise `default`
            // of the native type.
            if (Arguments.Count() == 0)
            {
                // In this case we have to pass the default value to a
                // scalar type/struct.  How can we tell if NativeType is a
                // scalar or struct?

                if (ctor != null)
                {
                    out_ = LinqExpression.New(ctor);
                }
                else
                {
                    out_ = LinqExpression.Default(Type.NativeType);
                }
            }
            else if (Type.IsScalar && Arguments.Count() == 1)
            {
                var l = Arguments.First();

                out_ = l.Compile(ctx);

                if (l.Type != Type)
                    out_ = LinqExpression.Convert(out_, Type.NativeType);
            }
            else
            {
                if (ctor == null)
                    throw new BrickException(this, $"No matching constructor with arguments {Arguments}");

                out_ = LinqExpression.New(ctor, compileArguments(ctx));
            }

            return out_;
        }

        /// <summary>
        /// Matches arguments to declared types by position. A method supplies its parameter types;
        /// a type call supplies the entity's attribute types in the order of its `Attributes`
        /// values. Each compiled argument is wrapped in a Convert when its type differs from the
        /// declared one.
        /// </summary>
        private IEnumerable<LinqExpression> compileArguments(CompilationContext ctx)
        {
            IEnumerable<Type> types = null;

            if (Fn.Binding is Method fn)
                types = fn.ParameterTypes;
            else
                types = (Type as EntityType)
                    .Attributes
                    .Values
                    .Select(a => a.Type);

            var args = new List<LinqExpression>();

            using (var it = types.GetEnumerator())
            {
                foreach (var arg in Arguments)
                {
                    it.MoveNext();

                    var ty  = it.Current;
                    var lhs = arg.Compile(ctx);

                    if (ty != arg.Type)
                        lhs = LinqExpression.Convert(lhs, ty.NativeType);

                    args.Add(lhs);
                }

                return args;
            }
        }

        /// <summary>
        /// Only the arguments contribute dependencies; the receiver is not visited here.
        /// </summary>
        internal override void GatherDependencies(HashSet<Value> deps)
        {
            foreach (var arg in Arguments)
            {
                arg.GatherDependencies(deps);
            }
        }

        public string ActualParameterListSignature => String.Join(", ", Arguments.Select(a => a.ToString()));
        public string FormalParameterListSignature => String.Join(", ", Arguments.Select(a => $"{a.Name}: {a.Type.TypePath}"));

        /// <summary>
        /// For non-method bindings the target path is used as both name and result, giving the form
        /// `Point(arg0: …, arg1: …) -&gt; Point`.
        /// </summary>
        public string SignatureStr
        {
            get
            {
                if (Fn.Binding is Method m)
                    return m.SignatureStr;
                else
                    return $"{Fn.Target}({FormalParameterListSignature}) -> {Fn.Target}";
            }
        }

        internal override string ToString(int level) => ToString();

        /// <summary>
        /// With a receiver, only the last component of the called path is printed after it.
        /// </summary>
        public override string ToString()
        {
            var argList = ActualParameterListSignature;

            if (MethodTargetInstance != null)
                return $"{MethodTargetInstance}.{Fn.Target.Path.Name}({argList})";
            else
                return $"{Fn.Target}({argList})";
        }
    }
}
