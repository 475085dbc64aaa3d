/*
 * Holds the signed-in user's identity and permissions in static state shared across the process.
 * Init copies the scalar fields from a User and its RoleB, then swaps in fresh empty menu,
 * function and store collections. Callers fill those collections through the read-only getters,
 * which return the live instances. HasFunction and HasModule read the same collections, so they
 * report false until Init has run and the collections have been filled.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using Landavio.Store.Domain.Entity;

namespace Landavio.Store.Domain.Business
{
    /// <summary>
    /// CurrentUser 
    /// </summary>
    public class CurrentUser
    {
        public static string LoginName
        {
            get;
            private set;
        }

        public static string UserName
        {
            get;
            private set;
        }

        public static string Id
        {
            get;
            private set;
        }

        public static string RoleId
        {
            get;
            private set;
        }

        public static short AccessAllB
        {
            get;
            private set;
        }

        public static bool IsHeadquarters
        {
            get;
            private set;
        }

        private static IList<Store.Domain.Entity.Store> m_Stores;
        public static IList<Store.Domain.Entity.Store> Stores
        {
            get
            {
                return m_Stores;
            }
        }

        private static IList<Page> m_MenuItems;
        public static IList<Page> MenuItems
        {
            get
            {
                return m_MenuItems;
            }
        }

        private static IDictionary<string, Page> m_Functions;
        /// <summary>
        /// Gets the active identifier functions.
        /// </summary>
        /// <value>The active identifier functions.</value>
        public static IDictionary<string, Page> Functions
        {
            get
            {
                return m_Functions;
            }
        }

       
        /// <summary>
        /// Requires user and user.RoleB to be non-null, or the dereferences below throw. Calling
        /// Init again discards any menus, functions and stores filled earlier.
        /// </summary>
        public static void Init(User user)
        {
            Id = user.Id;
            RoleId = user.RoleB.Id;
            AccessAllB = user.RoleB.AccessAllB;
            LoginName = user.LoginName;
            UserName = user.UserName;
            // IsHeadquarters is true only when IsSystem is exactly 0; for example, an IsSystem of
            // 1 yields false.
            IsHeadquarters = user.IsSystem == 0;

            m_MenuItems = new List<Page>();
            m_Functions = new Dictionary<string, Page>();
            m_Stores = new List<Entity.Store>();
        }

        /// <summary>
        /// Determines whether this instance has functions the specified function identifier.
        /// </summary>
        /// <param name="functionId">The function identifier.</param>
        /// <returns>
        ///   <c>true</c> if the specified function identifier has function; otherwise, <c>false</c>.
        /// </returns>
        public static Boolean HasFunction(String functionId)
        {
            // Before the first Init the dictionary is null, so every query answers false.
            if (m_Functions == null)
            {
                return false;
            }
            // The dictionary lookup needs an exact key match and throws ArgumentNullException for
            // a null functionId.
            return m_Functions.ContainsKey(functionId);
        }

        /// <summary>
        /// Checks the access to module
        /// </summary>
        /// <param name="moudleId">The moudle id.</param>
        /// <returns></returns>
        public static Boolean HasModule(String moudleId)
        {
            // Only the second level is searched. For a root page "A" with child "B",
            // HasModule("B") is true, HasModule("A") is false, and grandchildren of a root are
            // never matched.
            if (m_MenuItems != null && m_MenuItems.Count > 0)
            {
                foreach (Page rootPage in m_MenuItems)
                {
                    if (rootPage.Children != null && rootPage.Children.Count > 0)
                    {
                        foreach (Page childeenPage in rootPage.Children)
                        {
                            // Plain string equality, so the comparison is ordinal and
                            // case-sensitive.
                            if (moudleId == childeenPage.Id)
                            {
                                return true;
                            }
                        }
                    }
                }
            }
            return false;
        }

    }
}
