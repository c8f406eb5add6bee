/*
 * Declares the internal class Graphic in the DorneNo namespace, with only a public parameterless
 * constructor whose body is empty.
 */
using DevExpress.Data.Mask;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout.ViewInfo;
using SolviRo;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;

namespace DorneNo
{
    class Graphic
    {
        public Graphic()
        {
        }
       
        
    }
}
