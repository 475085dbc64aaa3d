/*
 * Models a page or function entry of the menu tree, with visibility flags, a parent id Pid, child
 * pages and attached roles. BuildHierarchy turns a flat list into that tree in one pass. Pages
 * with an empty Pid become roots, and every other page is attached through AddChild to a parent
 * already seen. The second overload also moves pages with IsFunction == 1 out of the tree into a
 * map keyed by Id.
 */
using System;
using System.Collections.Generic;

namespace Landavio.Store.Domain.Entity
{
    [Serializable]
    public class Page
    {
        #region property
        public virtual string Id {get;set;}
        public virtual string PageName {get;set;}
        public virtual string DataType {get;set;}
        public virtual string Icon {get;set;}
        public virtual int PageOrder {get;set;}
        public virtual string Url {get;set;}
        public virtual string Pid {get;set;}
        public virtual short IsLeafPage {get;set;}
        public virtual short IsFunction {get;set;}
        public virtual short IsEnabled {get;set;}
        public virtual short IsCommonVisible {get;set;}
        public virtual short IsMenuVisible { get; set; }
        public virtual short IsRoleVisible {get;set;}
        public virtual short IsCustomizable {get;set;}
        public virtual short IsMore {get;set;}
        public virtual int Location {get;set;}
        public virtual string Remark {get;set;}
        /// <summary>
        /// The getter replaces a null list with a new empty one, so reads never return null.
        /// </summary>
        public virtual IList<Page> Children
        {
            get
            {
                if (m_Children == null)
                {
                    m_Children = new List<Page>();
                }
                return m_Children;
            }

            set
            {
                m_Children = value;
            }
        }
        public virtual IList<Role> Roles
        {
            get
            {
                if (m_Roles == null)
                {
                    m_Roles = new List<Role>();
                }
                return m_Roles;
            }

            set
            {
                m_Roles = value;
            }
        }
        #endregion

        public override string ToString()
        {
            return Common.LanguageTranslate.GetText(this.PageName);
        }

        /// <summary>
        /// Null children are ignored; duplicates are not checked, so the same page can be added
        /// twice.
        /// </summary>
        public void AddChild(Page child)
        {
            if (child == null)
            {
                return;
            }
            m_Children.Add(child);
        }

        public static IList<Page> BuildHierarchy(IList<Page> pages)
        {
            IList<Page> ret = new List<Page>();
            if (pages == null)
            {
                return ret;
            }

            Dictionary<string, Page> dic = new Dictionary<string, Page>();
            // A parent must come before its children in the input: a page whose Pid is not yet in
            // dic is neither a root nor attached. Example: [A(Pid empty), B(Pid A), C(Pid B)]
            // gives A > B > C, but the order [C, B, A] returns only A.
            foreach (Page p in pages)
            {
                // A repeated Id overwrites the earlier entry, so later children attach to the last
                // page with that Id.
                dic[p.Id] = p;
                if (string.IsNullOrEmpty(p.Pid))
                {
                    ret.Add(p);
                    continue;
                }
                if (dic.ContainsKey(p.Pid))
                {
                    // Children are appended to existing lists, so building twice from the same
                    // Page objects adds each child again.
                    dic[p.Pid].AddChild(p);
                }
            }

            return ret;
        }

        public static IList<Page> BuildHierarchy(IList<Page> pages,
                    out IDictionary<string, Page> functions)
        {
            IList<Page> ret = new List<Page>();
            functions = new Dictionary<string, Page>();
            if (pages == null)
            {
                return ret;
            }

            Dictionary<string, Page> dic = new Dictionary<string, Page>();
            foreach (Page p in pages)
            {
                // Function pages never enter dic, so a page whose Pid names a function page is
                // dropped from the tree.
                if (p.IsFunction == 1)
                {
                    functions[p.Id] = p;
                    continue;
                }
                dic[p.Id] = p;
                if (string.IsNullOrEmpty(p.Pid))
                {
                    ret.Add(p);
                    continue;
                }
                if (dic.ContainsKey(p.Pid))
                {
                    dic[p.Pid].AddChild(p);
                }
            }

            return ret;
        }

        private IList<Page> m_Children = new List<Page>();
        private IList<Role> m_Roles = new List<Role>();
    }
}
