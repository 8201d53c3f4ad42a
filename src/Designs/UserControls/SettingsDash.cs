using System.Windows.Forms;
using GalroNex.Custom_Classes;

namespace GalroNex.Designs.UserControls
{
    // PLACEHOLDER: filled by issue 7.
    public class SettingsDash : UserControl
    {
        public string GetExportFolder() { return NORLEFENEnvironment.Instance.ApplicationDataPath + "Export\\"; }
        public string GetDatabaseFolder() { return NORLEFENEnvironment.Instance.ApplicationDataPath + "Database"; }
        public string GetBackupFolder() { return NORLEFENEnvironment.Instance.ApplicationDataPath + "Backup"; }
        public bool DoOverride() { return false; }
    }
}
