namespace DorneNo.FKMDataset.FKMBakiyeDsTableAdapters
{
    /// <summary>
    /// TableAdapter namespaces of typed DataSets that the forms import (using) but whose tables
    /// and adapters no code uses any more; each holds the TableAdapterManager the designer put
    /// into every such namespace.
    /// </summary>
    public partial class TableAdapterManager : System.ComponentModel.Component { }
}

namespace DorneNo.FKMDataset.FKMKalitelerTableAdapters
{
    public partial class TableAdapterManager : System.ComponentModel.Component { }
}

namespace DorneNo.FKMDataset.FKMSatinalmaGrupTableAdapters
{
    public partial class TableAdapterManager : System.ComponentModel.Component { }
}

namespace DorneNo.FKMDataset.FKMDistAppTableAdapters
{
    public partial class TableAdapterManager : System.ComponentModel.Component { }
}

namespace DorneNo.FKMDataset.FKMSatisTableAdapters
{
    public partial class TableAdapterManager : System.ComponentModel.Component { }
}

namespace DorneNo.FKMDataset.FKMMuhasebeTableAdapters
{
    public partial class TableAdapterManager : System.ComponentModel.Component { }
}
