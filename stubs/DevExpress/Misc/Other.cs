// Part of the DevExpress stand-in (see stubs/DevExpress/README.md): the month list editor item,
// the nav bar's link event, and the namespaces that src/ names in using directives but takes no
// type from (each needs a type to exist; these markers are internal).
using System;
using System.Globalization;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraScheduler.UI
{
    /// <summary>A combo box item listing the month names.</summary>
    public class RepositoryItemMonth : RepositoryItemComboBox
    {
        public RepositoryItemMonth()
        {
            for (int m = 1; m <= 12; m++) Items.Add(CultureInfo.CurrentCulture.DateTimeFormat.GetMonthName(m));
        }
    }
}

namespace DevExpress.XtraNavBar
{
    public class NavBarLinkEventArgs : EventArgs { }
}

namespace DevExpress.Utils.Menu { internal static class Marker { } }
namespace DevExpress.Utils.Printing { internal static class Marker { } }
namespace DevExpress.Utils.Win { internal static class Marker { } }
namespace DevExpress.XtraBars.Docking { internal static class Marker { } }
namespace DevExpress.XtraEditors.DXErrorProvider { internal static class Marker { } }
namespace DevExpress.XtraExport { internal static class Marker { } }
namespace DevExpress.XtraGrid.Repository { internal static class Marker { } }
namespace DevExpress.XtraGrid.Views.Card { internal static class Marker { } }
namespace DevExpress.XtraGrid.Views.Card.ViewInfo { internal static class Marker { } }
namespace DevExpress.XtraGrid.Views.Grid.ViewInfo { internal static class Marker { } }
namespace DevExpress.XtraGrid.Views.Layout { internal static class Marker { } }
namespace DevExpress.XtraGrid.Views.Layout.ViewInfo { internal static class Marker { } }
namespace DevExpress.XtraLayout { internal static class Marker { } }
namespace DevExpress.XtraLayout.Utils { internal static class Marker { } }
namespace DevExpress.XtraScheduler { internal static class Marker { } }
namespace DevExpress.XtraScheduler.Diagnostics { internal static class Marker { } }
namespace DevExpress.XtraSplashScreen { internal static class Marker { } }
namespace DevExpress.XtraTreeList { internal static class Marker { } }
namespace DevExpress.XtraTreeList.Nodes { internal static class Marker { } }
