namespace DevExpress.XtraEditors { internal class TempPlaceholder1 { } }
namespace DevExpress.XtraGrid.Views.Grid { internal class TempPlaceholder2 { } }
