/*
 * Keeps one process-wide map of the latest status per scale Id. Add stores or overwrites entries,
 * GetList returns a copy of the stored values, Count reports how many there are and RemoveAll
 * empties the map. All callers share the single object from Instance, and Add and RemoveAll change
 * the map only while holding m_syncRoot.
 */
using System;
using System.Collections.Generic;
using Landavio.Store.Domain.Entity;

namespace Landavio.Store.Domain.Business
{
    public class ScaleStatusResultList
    {
        protected static volatile ScaleStatusResultList m_instance;
        protected static readonly object m_staticSyncRoot = new object();

        private IDictionary<String, ScaleStatusDto> m_Dict;

        protected readonly object m_syncRoot = new object();

        protected ScaleStatusResultList()
        {
            m_Dict = new Dictionary<string, ScaleStatusDto>();
        }

        public static ScaleStatusResultList Instance
        {
            get
            {
                // Double-checked creation: the outer test skips the lock once the instance exists.
                // The inner test stops a thread that waited on the lock from building a second
                // one, and m_instance is volatile so other threads see the finished object.
                if (m_instance == null)
                {
                    lock (m_staticSyncRoot)
                    {
                        if (m_instance == null)
                        {
                            m_instance = new ScaleStatusResultList();
                        }
                    }
                }
                return m_instance;
            }
        }

        public void Add(IList<ScaleStatusDto> results)
        {
            if (results == null || results.Count == 0)
            {
                return;
            }

            lock (m_syncRoot)
            {
                foreach (ScaleStatusDto result in results)
                {
                    // Indexer assignment replaces an existing entry, so a later status for the
                    // same Id, even within the same batch, wins over an earlier one.
                    m_Dict[result.Id] = result;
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

        public IList<ScaleStatusDto> GetList()
        {
            IList<ScaleStatusDto> listResults = null;
            if (m_Dict.Count > 0)
            {
                lock (m_syncRoot)
                {
                    if (m_Dict.Count > 0)
                    {
                        // Copies the values into a new list, so callers can change or enumerate
                        // the result without holding the lock.
                        listResults = new List<ScaleStatusDto>(m_Dict.Values);
                    }
                }
            }

            // Never returns null: when the map holds no entries the caller gets an empty list.
            if (listResults == null)
            {
                listResults = new List<ScaleStatusDto>();
            }
            return listResults;
        }

        public int Count()
        {
            int count;
            lock (m_syncRoot)
            {
                count = m_Dict.Count;
            }

            return count;
        }
    }
}
