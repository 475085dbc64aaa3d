namespace Landavio.Store.TaskServer.Import
{
    /// <summary>
    /// Folder numbers of the rows an import stages before moving them to their data folder.
    /// </summary>
    public enum EnumFolder
    {
        /// <summary>
        /// The temporary folder, as the retrieve import in ResultPollingManagerImpl uses it.
        /// </summary>
        ImportData = -888
    }
}
