/*
 * Backs up files during a layout save; BeginSaveLayout and EndSaveLayout bracket one save and
 * return the backup file names.
 */
using System.Collections.Generic;

namespace qualelia.Client.View
{
    public interface ILayoutFileBackupSaving
    {
        void BackupFile(string fileName);
        void BeginSaveLayout();
        List<string> EndSaveLayout();
    }
}
