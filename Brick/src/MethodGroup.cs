using System;
using System.Collections.Generic;
using System.Linq;
using static Brick.Value;

namespace Brick
{
    public class MethodGroup : Value
    {
        public List<Method> Methods = new List<Method>();

        public override T As<T>()
        {
            // If there is only one method, then just return it. 
            if (Methods.Count == 1 && typeof(Method).IsCastableTo(typeof(T)))
            {
                // With a single overload, callers that ask for a Method get that method directly,
                // not the group.
                return Methods[0] as T;
            }
            return this as T;
        }

        static bool checkCompatibleParameter(Type actualParameterType, Type formalParameterType)
        {
            return actualParameterType.IsCastableTo(formalParameterType);
        }

        internal void Add(Method method)
        {
            Methods.Add(method);
            // The method takes the group's scope and a back-reference to the group, so it belongs
            // to one group at a time.
            method.Scope = Scope;
            method.Group = this;
        }

        public Method Resolve(IEnumerable<Type> parameterTypes)
        {

            foreach (var method in Methods)
            {
                // The first method whose parameters all accept the given types wins, so the order
                // of Methods decides ties. Argument counts must match the parameter counts.
                if (parameterTypes.Count() == method.ParameterTypes.Count() &&
                    parameterTypes.Zip(method.ParameterTypes, (a, b) => (a, b)).All(pair => checkCompatibleParameter(pair.a, pair.b)))
                {
                    return method;
                }   
            }
            // Returns null when no overload matches.
            return null;
        }
    }
}
