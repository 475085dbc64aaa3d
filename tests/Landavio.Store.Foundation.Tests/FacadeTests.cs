/*
 * Drives the module facade through a test double that is both the shared facade and its own module
 * loader, so modules come from a dictionary rather than configuration. Retrieving a module loads
 * it through LoadModule, calls its OnRegister and subscribes it to the names it lists. From then
 * on, notifications reach only modules that listed their name. Removing a module calls OnRemove
 * and ends its deliveries. Counters on both doubles let the tests check that loading and
 * registration happen once per name.
 */
using System.Collections.Generic;
using Landavio.Store.Foundation.Facade;
using Landavio.Store.Foundation.Module;
using Landavio.Store.Foundation.Observer;
using Xunit;

namespace Landavio.Store.Foundation.Tests
{
    public class FacadeTests
    {
        /// <summary>
        /// Records every notification it receives and counts OnRegister and OnRemove calls. Its
        /// interest list is fixed when it is constructed.
        /// </summary>
        class TestModule : Module.Module
        {
            private readonly string[] m_interests;
            public readonly List<INotification> Received = new List<INotification>();
            public int Registered;
            public int Removed;

            public TestModule(params string[] interests)
            {
                m_interests = interests;
            }

            public override string ModuleName
            {
                get { return "TestModule"; }
            }

            public override IList<string> ListNotificationInterests()
            {
                return m_interests;
            }

            public override void HandleNotification(INotification notification)
            {
                Received.Add(notification);
            }

            public override void OnRegister()
            {
                Registered++;
            }

            public override void OnRemove()
            {
                Removed++;
            }
        }

        /// <summary>
        /// Built like the program's own facade: it is the shared instance and sets its loader in
        /// InitializeModuleLoader.
        /// </summary>
        class TestFacade : Facade.Facade, IModuleLoader
        {
            public readonly Dictionary<string, TestModule> Modules = new Dictionary<string, TestModule>();
            public int Loads;

            public TestFacade()
            {
                // Each test builds a new facade, and this assignment makes the newest one the
                // shared instance.
                m_instance = this;
            }

            protected override void InitializeModuleLoader()
            {
                // The facade acts as its own loader, so every module lookup ends in LoadModule
                // below.
                m_moduleLoader = this;
            }

            public IModule LoadModule(string moduleName)
            {
                // Counted on every call, including calls for names missing from Modules, which
                // return null.
                Loads++;
                TestModule module;
                return Modules.TryGetValue(moduleName, out module) ? module : null;
            }
        }

        [Fact]
        public void NotificationReachesOnlyTheModulesThatListedIt()
        {
            TestFacade facade = new TestFacade();
            // The chained assignment stores the same instance in the dictionary and in the local,
            // so asserts on a see exactly what the facade delivered.
            TestModule a = facade.Modules["A"] = new TestModule("X");
            TestModule b = facade.Modules["B"] = new TestModule("Y");
            // Both modules are retrieved before sending so each is registered and subscribed. B
            // then sends X, which only A listed, so the sender B receives nothing.
            facade.TryRetrieveModule("A");
            facade.TryRetrieveModule("B");

            b.SendNotification("X", 42);

            Assert.Single(a.Received);
            Assert.Equal("X", a.Received[0].Name);
            Assert.Equal(42, a.Received[0].Body);
            Assert.Empty(b.Received);
        }

        [Fact]
        public void ModuleIsLoadedAndRegisteredOnce()
        {
            TestFacade facade = new TestFacade();
            TestModule a = facade.Modules["A"] = new TestModule("X");

            // The second retrieval returns the already loaded module without calling LoadModule
            // again, which is why Loads and Registered both stay at 1.
            Assert.Same(a, facade.TryRetrieveModule("A"));
            Assert.Same(a, facade.TryRetrieveModule("A"));
            facade.SendNotification("X");

            Assert.Equal(1, facade.Loads);
            Assert.Equal(1, a.Registered);
            Assert.Single(a.Received);
            // This check comes after the Loads assert because the unknown name triggers a second
            // LoadModule call.
            Assert.Null(facade.TryRetrieveModule("Unknown"));
        }

        [Fact]
        public void RemovedModuleGetsNoMoreNotifications()
        {
            TestFacade facade = new TestFacade();
            TestModule a = facade.Modules["A"] = new TestModule("X");
            facade.TryRetrieveModule("A");

            // After removal, X is sent while A still lists it, yet nothing arrives, and OnRemove
            // has run exactly once.
            facade.RemoveModule("A");
            facade.SendNotification("X");

            Assert.Equal(1, a.Removed);
            Assert.Empty(a.Received);
        }
    }
}
