// Part of the DevExpress replacement: gives a chained BindingSource back the DataMember that Mono's BindingSource drops
// while the designer sets it up.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.Data
{
    /// <summary>
    /// The designer chains sources as inner.DataMember = "table"; inner.DataSource = outer; outer.DataSource = dataSet,
    /// all between BeginInit and EndInit. Mono's BindingSource checks the member against its source at once, even while
    /// initializing, finds no "table" in the still empty outer source and clears it, so the inner source lists the data
    /// set itself. .NET keeps the member until EndInit. A control bound to the inner source keeps the member it was
    /// given and sets it again once the source is initialized, when the outer source holds the data set.
    /// </summary>
    internal static class BindingSourceChain
    {
        internal static void Watch(object dataSource)
        {
            var bs = dataSource as BindingSource;
            var init = (ISupportInitializeNotification)bs;
            if (bs == null || init.IsInitialized) return;
            string member = bs.DataMember, lost = null;
            EventHandler changed = (s, e) =>
            {
                if (bs.DataMember != "") member = bs.DataMember;
                else if (!init.IsInitialized && bs.DataSource is BindingSource) lost = member;
            };
            EventHandler initialized = null;
            initialized = (s, e) =>
            {
                bs.DataMemberChanged -= changed;
                init.Initialized -= initialized;
                if (lost != null && bs.DataMember == "") bs.DataMember = lost;
            };
            bs.DataMemberChanged += changed;
            init.Initialized += initialized;
        }
    }
}
