/*
 * Keeps one process-wide cache of the latest ScaleUseStatusDto for each Id. Instance builds the
 * single object lazily with double-checked locking on a static lock. Add, RemoveAll, GetList and
 * Count take the per-instance m_syncRoot when they change or copy the dictionary. Add replaces any
 * earlier entry with the same Id, so the cache holds the newest status reported for each scale.
 * GetList returns a new list, so callers can loop over it while others keep adding.
 */
using System.Collections.Generic;

namespace Landavio.Store.Domain.Business
{
    public class ScaleUseStatusResultList
    {
        #region Construct

        /// <summary>
        /// volatile lets the unlocked null check in Instance see the object that another thread
        /// wrote under the lock.
        /// </summary>
        protected static volatile ScaleUseStatusResultList m_instance = null;
        protected static readonly object m_staticSyncRoot = new object();
        protected readonly object m_syncRoot = new object();
        private
            IDictionary<string, ScaleUseStatusDto> m_Dict;

        /// <summary>
        /// Protected, so outside code gets the object only through Instance, or through a subclass.
        /// </summary>
        protected ScaleUseStatusResultList()
        {
            m_Dict = new Dictionary<string, ScaleUseStatusDto>();
        }

        #endregion

        #region Public Methods

        public static ScaleUseStatusResultList Instance
        {
            get
            {
                if (m_instance == null)
                {
                    lock (m_staticSyncRoot)
                    {
                        // The second check inside the lock stops two threads that both passed the
                        // first check from each building an instance.
                        if (m_instance == null)
                        {
                            m_instance = new ScaleUseStatusResultList();
                        }
                    }
                }

                return m_instance;
            }
        }

        public void Add(IList<ScaleUseStatusDto> results)
        {
            // Null or empty input returns at once and does not take the lock.
            if (results == null || results.Count == 0)
            {
                return;
            }

            lock (m_syncRoot)
            {
                foreach (ScaleUseStatusDto dto in results)
                {
                    // The indexer overwrites instead of throwing on a duplicate Id, so within one
                    // list the last dto for an Id wins.
                    m_Dict[dto.Id] = dto;
                }
            }
        }

        public void RemoveAll()
        {
            lock (m_syncRoot)
            {
                m_Dict.Clear();
            }
        }

        public IList<ScaleUseStatusDto> GetList()
        {
            IList<ScaleUseStatusDto> list = null;

            if (m_Dict.Count > 0)
            {
                lock (m_syncRoot)
                {
                    if (m_Dict.Count > 0)
                    {
                        // Copies the values while holding the lock. When the cache is empty, the
                        // method returns a new empty list and never returns null.
                        list = new List<ScaleUseStatusDto>(m_Dict.Values);
                    }
                }
            }

            if (list == null)
            {
                list = new List<ScaleUseStatusDto>();
            }

            return list;
        }

        public int Count()
        {
            int count;

            lock (m_syncRoot)
            {
                // Reads the count under the same lock that Add and RemoveAll use.
                count = m_Dict.Count;
            }

            return count;
        }
        #endregion
    }
}
