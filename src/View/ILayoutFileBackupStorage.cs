using System.IO;

namespace qualelia.Client.View
{
    /// <summary>
    /// Interface to save backup files of associated files of a layout file.
    /// </summary>
    public interface ILayoutFileBackupStorage
    {
        /// <summary>
        /// Load a backup file of an associated file from storage.
        /// </summary>
        /// <param name="fileName">File name returned from <see cref="ILayoutFileBackupSaving.EndSaveLayout"/>.</param>
        Stream Load(string fileName);

        /// <summary>
        /// Create / replace a backup file from the file specified.
        /// </summary>
        void AddBackup(string fileName);

        /// <summary>
        /// Create / replace a backup file from the content specified.
        /// </summary>
        /// <param name="fileName">File name used in later Load-calls</param>
        /// <param name="content">Content of the backup file</param>
        void AddBackup(string fileName, byte[] content);
    }
}
