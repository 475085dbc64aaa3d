/*
 * Keeps one process-wide registry of TransExec results being polled, keyed by their Id. Instance
 * creates the single object lazily with double-checked locking. Add, both Remove overloads,
 * GetList, GetDictionary and HasPolling take m_syncRoot when they change, copy or count the
 * dictionary. Add stores or replaces an entry, and for a TaskTrans whose TransType is not 2 it
 * first drops that reference. The two readers return copies, so callers can loop over them while
 * other threads add or remove entries.
 */
using System.Collections.Generic;
using Landavio.Store.Domain.Entity;

namespace Landavio.Store.Domain.Business
{
    public class TransmissionResultPollingMap
    {
        #region Construct

        /// <summary>
        /// volatile lets the unlocked check in Instance see the object written under
        /// m_staticSyncRoot.
        /// </summary>
        protected static volatile TransmissionResultPollingMap m_instance = null;
        protected static readonly object m_staticSyncRoot = new object();
        protected readonly object m_syncRoot = new object();
        /// <summary>
        /// Each key is a TransExec Id, and each key holds at most one result.
        /// </summary>
        private IDictionary<string, TransExec> m_Dict;

        public static TransmissionResultPollingMap Instance
        {
            get
            {
                if (m_instance == null)
                {
                    lock (m_staticSyncRoot)
                    {
                        // The recheck under the lock stops two threads that both saw null from
                        // each creating a map.
                        if (m_instance == null)
                        {
                            m_instance = new TransmissionResultPollingMap();
                        }
                    }
                }

                return m_instance;
            }
        }

        protected TransmissionResultPollingMap()
        {
            m_Dict = new Dictionary<string, TransExec>();
        }

        #endregion

        #region Public Methods

        public void Add(TransExec result)
        {
            // Results that are null or have an empty Id are dropped, since the Id is the key.
            if (result == null || string.IsNullOrEmpty(result.Id))
            {
                return;
            }
            // For any TransType other than 2, the TaskTrans reference is cleared on the caller's
            // own object before it is stored, so the caller also sees null afterwards. Type 2
            // keeps it.
            if (result.TaskTrans.TransType != 2)
                result.TaskTrans = null;

            lock (m_syncRoot)
            {
                // Indexer assignment replaces an earlier result with the same Id instead of
                // throwing.
                m_Dict[result.Id] = result;
            }
        }

        public void Remove(TransExec result)
        {
            if (result == null)
            {
                return;
            }

            // The unlocked ContainsKey skips the lock when the id is absent, and the check is
            // repeated under the lock before removing.
            if (m_Dict.ContainsKey(result.Id))
            {
                lock (m_syncRoot)
                {
                    if (m_Dict.ContainsKey(result.Id))
                    {
                        m_Dict.Remove(result.Id);
                    }
                }
            }
        }

        /// <summary>
        /// Removes every listed result in one lock. Null or empty lists return at once.
        /// </summary>
        public void Remove(IList<TransExec> results)
        {
            if (results == null || results.Count == 0)
            {
                return;
            }

            lock (m_syncRoot)
            {
                foreach (TransExec result in results)
                {
                    // Ids that are not present are skipped, so removing an entry twice, or one
                    // never added, does nothing.
                    if (m_Dict.ContainsKey(result.Id))
                    {
                        m_Dict.Remove(result.Id);
                    }
                }
            }
        }

        public IList<TransExec> GetList()
        {
            IList<TransExec> list = null;

            if (m_Dict.Count > 0)
            {
                lock (m_syncRoot)
                {
                    if (m_Dict.Count > 0)
                    {
                        // Copies the values under the lock. An empty map yields a new empty list,
                        // never null.
                        list = new List<TransExec>(m_Dict.Values);
                    }
                }
            }

            if (list == null)
            {
                list = new List<TransExec>();
            }

            return list;
        }

        public IDictionary<string, TransExec> GetDictionary()
        {
            IDictionary<string, TransExec> dict = null;

            if (m_Dict.Count > 0)
            {
                lock (m_syncRoot)
                {
                    if (m_Dict.Count > 0)
                    {
                        // The copy has the same keys and the same TransExec objects. Changes to an
                        // entry's fields show in both, while adding or removing keys in one does
                        // not affect the other.
                        dict = new Dictionary<string, TransExec>(m_Dict);
                    }
                }
            }

            if (dict == null)
            {
                dict = new Dictionary<string, TransExec>();
            }

            return dict;
        }

        /// <summary>
        /// Reads the count under the lock and returns true when at least one entry is stored.
        /// </summary>
        public bool HasPolling()
        {
            int count = 0;
            lock (m_syncRoot)
            {
                count = m_Dict.Count;
            }

            if (count == 0)
            {
                return false;
            }

            return true;
        }
        #endregion
    }
}
