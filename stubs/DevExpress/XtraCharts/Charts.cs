// Replaces DevExpress XtraCharts: the code only imports these namespaces and uses none of their types.
namespace DevExpress.XtraCharts { internal static class NamespaceOfDxGrid { } }
namespace DevExpress.XtraCharts.Native { internal static class NamespaceOfDxGrid { } }
