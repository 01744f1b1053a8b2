/*
 * Implements values defined by a Brick expression: parsing declarations, resolving them against
 * scopes, compiling them to LINQ initializers and ordering them by dependency. Parse tries a
 * static resolution first and may return a simpler node, such as a ModelRef, a fresh value of the
 * bound type or a plain ValueRef. InitResolve binds the expression, infers or checks the type,
 * picks a Binding and gathers Dependencies, which SortExpressions uses for a depth-first ordering
 * that rejects cycles.
 */
using System.Runtime.CompilerServices;
using Brick.Generator;
using Expr = System.Linq.Expressions;

using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Linq.Expressions;
using System.Reflection;
using Brick.Expressions;
using Rock.Collections;
using Expression = Brick.Expressions.Expression;


namespace Brick
{
    /// <summary>
    /// Placeholder child that FindNode creates for an entity attribute with no node of its own.
    /// </summary>
    internal class UndefinedExpressionMember : Undefined
    {
        public override string ToString() => $"[UndefinedExpressionMember:{Path} ({Type.TypePath})]";
    }
    
    
	public class ExpressionValue : ValueRef
	{
		private Brick.Expressions.Expression _expression;
		/// <summary>
		/// Values the expression reads; rebuilt on each resolution and null before the first.
		/// </summary>
		internal HashSet<Value> Dependencies;
		public Expr.Expression LinqBrickAstEvaluate;
		private SortMark sortMark;
		
		public Brick.Expressions.Expression Expression
		{
			get
			{
				// A value copied from another through Origin reads the origin's expression; the
				// local field serves only values without one.
				if (Origin == null)
					return _expression;
					
				return ((ExpressionValue) Origin).Expression;
			}
			set
			{
				_expression = value;
				// Registering the expression as a child makes it reachable through the child-node
				// lookups FindNode uses.
				AddChildNode(value);
			}
		}

		public override bool HasExpressions => true;

		private Value Result => this.Binding;

		public bool IsConstructorCall => Expression is FnCall fc && fc.IsConstructorCall;
			
		/// <summary>
		/// Both indexers forward to Binding and throw UnresolvedBindingException while nothing is
		/// bound.
		/// </summary>
		public override Value this[int index]
		{
			get
			{
				if (Binding == null)
					throw new UnresolvedBindingException(this);

				return Binding[index];
			}
			set
			{
				if (Binding == null)
					throw new UnresolvedBindingException(this);

				Binding[index] = value;
			}
		}

		public override Value this[string name]
		{
			get
			{
				if (Binding == null)
					throw new UnresolvedBindingException(this);

				return Binding[name];
			}
			set
			{
				if (Binding == null)
					throw new UnresolvedBindingException(this);

				Binding[name] = value;
			}
		}

		/// <summary>
		/// Returns the node that best represents the declaration after an attempt at static
		/// resolution against scope, falling back to an ExpressionValue.
		/// </summary>
		public static Value Parse(Type requiredType, string declaration, Node scope = null)
		{
			var value = new ExpressionValue
			{
				Type = requiredType,
				Expression = ExpressionParser.ParseOrThrow(declaration)
			};

			// Require type is for example name
			if (value.Type == Core.ModelType) {
				var expr = value.Expression as PathIdentifier;
				var modelRef = new ModelRef {Type = requiredType, Target = expr.Target};
				modelRef.Scope = scope;
				modelRef.Rebind();
				if (modelRef.Binding == null)
					throw new BrickException("ModelRef values must be statically resolved for now!");
				modelRef.Scope = null;
				return modelRef;
			}

			if (value.TryResolve(scope))
			{
				if (value.Binding is Type type)
				{
					if (type is Method)
						return value;
					
					Value newVal = type.CreateValue();

					// Replace with default value if no constructor call
					if (!value.IsConstructorCall)
					{
						newVal.IsProxy = true;
						return newVal;
					}

					var fc = value.Expression as FnCall;
					if (fc.Arguments.IsEmpty())
						return newVal;
				}
				else if (value.Binding.IsRoot && !value.Binding.IsConstEvaluation)
				{
					// A non-constant root binding that is not a static attribute is replaced by a
					// fresh value resolved from it through Origin.
					var ns = value.Binding.Attribute?.IsStatic == true;
					if (!ns)
					{
						Value newVal = value.Binding.Type.CreateValue();
						newVal.Origin = value.Binding;
						newVal.InitResolve();
						return newVal;
					}
				}
			}
			
			// Remaining path declarations become plain references bound later; anything else stays
			// an ExpressionValue.
			if (value.Expression is PathIdentifier expr2)
			{
				return new ValueRef {Type = requiredType, Target = expr2.Target};
			}

			return value;
		}

		private	void gatherDependencies()
		{
			Dependencies = new HashSet<Value>();
			Expression.GatherDependencies(Dependencies);
		}

		public override void BuildRuntimeAst()
		{
			var linqThis = LinqThis;
			
			var ctx = new CompilationContext
			{
				Root = null,
				InstanceRoot = null,
				InstanceThis = linqThis,
				TargetType = Type,
				LinqProp = linqThis
			};
			
			InitCompile(ctx);
		}
		
		internal override void InitCompile(CompilationContext ctx)
		{
			// A bare path bound to a type compiles to that type's default initializer.
			if (Expression is PathIdentifier expr && Binding is Type type)
			{
				LinqDataInitializer = type.DefaultValue.LinqDataInitializer;
				return;
			}

			lVerbose($"Compile expression: {Expression}");
			compileRuntimeExpression();
		}

		private void compileRuntimeExpression()
		{
			var ctx1 = new Brick.Expressions.CompilationContext
			{
				Value = this,
				Root = Root
			};

			var expr1 = Expression.Compile(ctx1);

			if (expr1 == null)
				return;

			// A mismatched expression type gets a conversion to the declared native type; a null
			// compile result leaves the initializer as it was.
			if (Expression.Type != Type)
			{
				expr1 = Expr.Expression.Convert(expr1, Type.NativeType);
			}

			LinqDataInitializer = expr1;
		}
		
		
		
		private void compileRuntimeExpressionOld(CompilationContext ctx2, Expr.Expression _this)
		{
			if (IsLocal)
			{
				lVerbose("Skip local value without attribute");
				return;
			}
			
			if (Root.Type.NativeType == null)
			{
				lVerbose("No root native type available");
				return;
			}
				
			var ctx1 = new Brick.Expressions.CompilationContext
			{
				Value = this,
				Root = Root,
				ThisParameter = Expr.Expression.Parameter(Root.Type.NativeType, "_this")
			};

			var expr1 = Expression.Compile(ctx1);
			var assign1 = (Expr.Expression) null;
			if (expr1 != null)
			{
				assign1 = ctx1.ThisParameter;
				var current = (EntityValue) ctx1.Root;
				foreach (var part in PathFrom(ctx1.Root).Components)
				{
					var next = current?.Get(part);
					assign1 = Expr.Expression.PropertyOrField(assign1, BaseTemplate.capitalize(part));
					
					if (next != null && next.Type != next.Attribute.Type)
						assign1 = Expr.Expression.Convert(assign1, next.Type.NativeType);

					current = next as EntityValue;
				}
					
				assign1 = Expr.Expression.Assign(assign1, expr1);
				if (Dependencies.IsEmpty())
				{
					LinqDataInitializer = expr1;
					return;
				}
			}
		}

		private Expr.Expression compileBrickAstExpression(Expr.Expression _this)
		{
			var ctx = new Brick.Expressions.CompilationContext
			{
				Value = this,
				Root = Root,
				ThisParameter = null
			};

			var e = Expression.Compile(ctx);
			if (e == null) return null;
			
			if (Expression.Type != Type)
			{
				lDebug($"Adding conversion operator from {Expression.Type.TypePath} to {Type.TypePath}");
				e = Expr.Expression.Convert(e, Type.NativeType);
			}

			return e;
		}
		
		internal override void Rebind(CompilationContext ctx)
		{
			InitResolve();
			gatherDependencies();
		}

		/// <summary>
		/// Only paths and calls that allow early resolution are tried, with Scope set just for the
		/// attempt. Exceptions from call resolution give false; success needs a binding that is a
		/// type or a root value.
		/// </summary>
		internal bool TryResolve(Node scope)
		{
			if (Expression is PathIdentifier expr)
			{
				Scope = scope;
				expr.InitResolve(null, this);
				Scope = null;
				
				Target = expr.Target;
				Binding = expr.ValueBinding;
				Type = Type ?? Binding as Type;
				return Binding != null && (Binding is Type || Binding.IsRoot);
			}

			if (Expression is FnCall call && call.ShouldTryResolve)
			{
				Scope = scope;
				try
				{
					call.InitResolve(null, this);
				}
				catch
				{
					return false;
				}
				finally
				{
					Scope = null;
				}
				
				Target = call.Fn.Target;
				Binding = call.Fn.Binding;
				Type = Type ?? call.Type;
				return Binding != null && (Binding is Type || Binding.IsRoot);
			}

			return false;
		}
		
		/// <summary>
		/// Clears the old binding so every resolution starts fresh against LocalBindRoot.
		/// </summary>
		public override void InitResolve()
		{
			Binding = null;
			Expression.InitResolve(LocalBindRoot, this);
			
			// A missing or Any type is taken from the expression, which must then be castable to
			// the final type.
			if (Type == null || Type.IsAny)
			{
				Type = Expression.Type;
			}

			// Only literals and calls marked constant count; Parse does not copy a root binding
			// that has this flag.
			IsConstEvaluation = Expression is Brick.Expressions.Literal || Expression is FnCall call && call.IsConstEvaluation;
			
			if (!Expression.Type.IsCastableTo(Type))
			{
				throw new BrickException(this, $"Incompatible expression type {Expression.Type.TypePath}, expected {Type.TypePath}");
			}

			if (Expression is FnCall expr1)
			{
				if (expr1.IsConstructorCall)
				{
					if (expr1.Fn.Binding is Type fnType)
					{
						Value val = fnType.CreateValue();
						val.Scope = this;
								
						if (val is EntityValue entity)
						{
							Attribute attr;
							// Arguments fill attributes by position in declaration order: paths
							// become references, literals are converted to the attribute's native
							// type, and other kinds are skipped. For example, a literal then a
							// path set the first attribute to the converted literal and the second
							// to a reference.
							var attrIt = entity.Type.Attributes.Values.GetEnumerator();
							foreach (var expr in expr1.Arguments)
							{
								attrIt.MoveNext();
								attr = attrIt.Current;
									
								if (expr is PathIdentifier expr3)
								{
									var r1 = new ValueRef { Target = expr3.Target, Binding = expr3.ValueBinding, Type = expr3.Type };
									entity.Set(attr.Name, r1);
								}
								else if (expr is Brick.Expressions.Literal literal)
								{
									var convertedLiteral = ((ScalarType) attr.Type).Literal(Convert.ChangeType(literal.Val, attr.Type.NativeType));
									entity.Set(attr.Name, convertedLiteral);
								}
								else
								{
									lDebug($"Skip value node construction for {expr.GetType().FullName}. TODO!");
								}
							}
						}
						else if (val is Literal lit && expr1.Arguments.FirstOrDefault() is Brick.Expressions.Literal literal)
						{
							lit.Set(((ScalarType) literal.Type).Literal(Convert.ChangeType(literal.Val, literal.Type.NativeType)));
							lit.InitResolve();
						}

						Binding = val;
					}
				}

				// Calls that built no value bind to the default of the called method's return
				// type.
				if (Binding == null)
				{
					Binding = (expr1.Fn.Binding as Method).ReturnType.DefaultValue;
				}
			}

			// A path binds directly to its target and copies its current Val.
			if (Expression is PathIdentifier expr2)
			{
				Target = expr2.Target;
				Binding = expr2.ValueBinding;
				if (Binding != null)
					Val = Binding.Val;
			}

			if (Binding == null)
				Binding = Type.DefaultValue;

			gatherDependencies();
		}

        /// <summary>
        /// The last segment is looked up among the type's methods first, then each segment among
        /// child nodes, then among entity attributes. A missing attribute child is created and
        /// kept, so later lookups return the same node.
        /// </summary>
        public override Node FindNode(Path path)
        {
            if (path.IsEmpty)
                return this;
                
            var (name, next) = path.SplitRoot();

            if (next.IsEmpty && Type != null)
            {
                var method = Type.GetMethod(name);
                if (method != null)
                    return method;
            }

            var child = GetChildNode<Node>(name);
            if (child == null && Type is EntityType entityType)
            {
                var  attribute = entityType.GetAttribute(name);
                if (attribute != null)
                {
                    child = new UndefinedExpressionMember{ Type = attribute.Type, Name = name };
                    AddChildNode(child);
                }
            }

			if (child == null)
                return null;
                
            return child.FindNode(next);
        }
		
		public override void Evaluate(object _this)
		{
			lWarn("Evaluate");
		}

		public override string ToString() => $"[{GetType().FullName}:{Path}] {Expression}";

		enum SortMark
		{
			Unvisited,
			Visited,
			Sorted
		}
		
		/// <summary>
		/// Visited marks values on the current path, so reaching one again means a cycle; each
		/// value is appended only after its ExpressionValue dependencies, and other dependencies
		/// are ignored.
		/// </summary>
		private static void sortVisit(ExpressionValue e, List<ExpressionValue> sorted)
		{
			if (e.sortMark == SortMark.Sorted)
				return;

			if (e.sortMark == SortMark.Visited)
				throw new BrickException(e, "Circular expression dependency detected");

			e.sortMark = SortMark.Visited;
			foreach (var d in e.Dependencies ?? Enumerable.Empty<Value>())
			{
				if (d is ExpressionValue e2)
				{
					sortVisit(e2, sorted);
				}
			}
			e.sortMark = SortMark.Sorted;
			sorted.Add(e);
		}
		
		/// <summary>
		/// If a depends on b and b on c, the result is c, b, a whatever the input order; marks are
		/// reset first so the same values can be sorted again.
		/// </summary>
		public static List<ExpressionValue> SortExpressions(IEnumerable<ExpressionValue> expressions)
		{
			var sorted = new List<ExpressionValue>(expressions.Count());
			foreach (var e in expressions)
				e.sortMark = SortMark.Unvisited;
			
			foreach (var e in expressions)
				sortVisit(e, sorted);

			return sorted;
		}

		public static string PrintSortedExpressions(IEnumerable<ExpressionValue> expressions)
		{
			var writer = new StringWriter();
			writer.WriteLine("Expression dependencies:");
			foreach (var e in expressions)
			{
				var deps = e.Dependencies != null ? string.Join(", ", e.Dependencies.Select(d => d.Path)) : "";
				writer.WriteLine($"[{e.Path}:{e.Expression}] {deps}");
			}
			return writer.ToString();
		}
	}
	
	
}
