// Stand-in for Spring.NET (the AOP proxies of Spring.Transaction / Spring.Dao): the wrapper the
// context hands out for an object whose methods carry [Transaction] or whose class carries
// [Repository]. It is a transparent proxy (System.Runtime.Remoting) that can be cast to every
// interface of the wrapped object. A [Transaction] method runs in a SessionScope; a [Repository]
// object's call runs in the thread's scope, or in one of its own when none is open, and its
// NHibernate / ADO.NET errors are translated into the Spring.Dao / Spring.Data exceptions.
// Mono passes an exception back through a transparent proxy only if its type is [Serializable].
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using Spring.Dao;
using Spring.Stereotype;
using Spring.Transaction.Interceptor;
using Spring.Transaction.Support;

namespace Spring.Context.Support
{
    internal class ObjectProxy : RealProxy, IRemotingTypeInfo
    {
        private const BindingFlags AllInstance = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

        private readonly object target;

        private readonly bool repository;

        private readonly Dictionary<MethodBase, bool> transactional = new Dictionary<MethodBase, bool>();

        private ObjectProxy(Type interfaceType, object target, bool repository) : base(interfaceType)
        {
            this.target = target;
            this.repository = repository;
        }

        /// <summary>
        /// The wrapper for target, or target itself when it needs none or has no interface.
        /// </summary>
        public static object Wrap(object target)
        {
            Type type = target.GetType();
            Type[] interfaces = type.GetInterfaces();
            bool repository = type.IsDefined(typeof(RepositoryAttribute), true);
            if (interfaces.Length == 0
                || !(repository || type.GetMethods(AllInstance).Any(m => Attribute.IsDefined(m, typeof(TransactionAttribute), true))))
            {
                return target;
            }
            return new ObjectProxy(interfaces[0], target, repository).GetTransparentProxy();
        }

        /// <summary>
        /// The wrapped object, for a property whose type is a class the wrapper cannot be cast to.
        /// </summary>
        public static object Unwrap(object value)
        {
            ObjectProxy proxy = RemotingServices.IsTransparentProxy(value) ? RemotingServices.GetRealProxy(value) as ObjectProxy : null;
            return proxy == null ? value : proxy.target;
        }

        public override IMessage Invoke(IMessage msg)
        {
            IMethodCallMessage call = (IMethodCallMessage)msg;
            MethodInfo method = (MethodInfo)call.MethodBase;
            object[] args = call.Args;
            Func<object> work = delegate
            {
                try
                {
                    return method.Invoke(target, args);
                }
                catch (TargetInvocationException e)
                {
                    ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                    throw;
                }
            };
            try
            {
                bool inScope = IsTransactional(method) || (repository && SessionScope.Current == null);
                object result = inScope ? SessionScope.Run(work) : work();
                return new ReturnMessage(result, args, args.Length, call.LogicalCallContext, call);
            }
            catch (Exception e)
            {
                return new ReturnMessage(DataAccessTranslator.Translate(e), call);
            }
        }

        private bool IsTransactional(MethodInfo method)
        {
            lock (transactional)
            {
                bool result;
                if (!transactional.TryGetValue(method, out result))
                {
                    MethodInfo implementation = method;
                    if (method.DeclaringType.IsInterface)
                    {
                        InterfaceMapping map = target.GetType().GetInterfaceMap(method.DeclaringType);
                        int token = (method.IsGenericMethod ? method.GetGenericMethodDefinition() : method).MetadataToken;
                        implementation = map.TargetMethods[Array.FindIndex(map.InterfaceMethods, m => m.MetadataToken == token)];
                    }
                    result = Attribute.IsDefined(implementation, typeof(TransactionAttribute), true);
                    transactional[method] = result;
                }
                return result;
            }
        }

        public string TypeName { get; set; }

        public bool CanCastTo(Type fromType, object o)
        {
            return fromType.IsInstanceOfType(target);
        }
    }
}
