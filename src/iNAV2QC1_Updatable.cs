using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace NAV2QC1_Updater
{
    /// <summary>
    /// What an application tells the self-updater about itself: its name and identity, the
    /// assembly whose version is compared, its icon, where the update description lives and the
    /// window that owns the updater's dialogs.
    /// </summary>
    public interface iNAV2QC1_Updatable
    {
        string ApplicationName { get; }
        string ApplicationID { get; }
        Assembly ApplicationAssembly { get; }
        Icon ApplicationIcon { get; }
        Uri UpdateXmlLocation { get; }
        Form Context { get; }
    }
}
