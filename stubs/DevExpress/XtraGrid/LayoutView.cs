// Replaces DevExpress XtraGrid: LayoutView (card view), shown as one row per card in the grid.
using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraLayout;

namespace DevExpress.XtraGrid.Columns
{
    public class LayoutViewColumn : GridColumn
    {
        public LayoutViewField LayoutViewField { get; set; }
    }
}

namespace DevExpress.XtraGrid.Views.Layout
{
    public enum LayoutViewMode { SingleRecord, Row, Column, MultiRow, MultiColumn, Carousel }

    public class LayoutView : ColumnView
    {
        public LayoutView() { }
        public LayoutViewAppearances Appearance { get; } = new LayoutViewAppearances();
        public LayoutViewOptionsView OptionsView { get; } = new LayoutViewOptionsView();
        public LayoutViewOptionsCarouselMode OptionsCarouselMode { get; } = new LayoutViewOptionsCarouselMode();
        public LayoutViewOptionsCustomization OptionsCustomization { get; } = new LayoutViewOptionsCustomization();
        public LayoutViewOptionsItemText OptionsItemText { get; } = new LayoutViewOptionsItemText();
        public LayoutViewOptionsSingleRecordMode OptionsSingleRecordMode { get; } = new LayoutViewOptionsSingleRecordMode();
        public int CardHorzInterval { get; set; }
        public int CardVertInterval { get; set; }
        public Size CardMinSize { get; set; }
        public LayoutViewCard TemplateCard { get; set; }
        public System.Collections.Generic.List<BaseLayoutItem> HiddenItems { get; } = new System.Collections.Generic.List<BaseLayoutItem>();
    }

    public class LayoutViewField : LayoutControlItem, System.ComponentModel.ISupportInitialize
    {
        public int EditorPreferredWidth { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class LayoutViewCard : LayoutControlGroup
    {
        public GroupElementLocation ExpandButtonLocation { get; set; }
        public LayoutViewOptionsItemText OptionsItemText { get; } = new LayoutViewOptionsItemText();
    }

    public class LayoutViewAppearances { public AppearanceObject Card { get; } = new AppearanceObject(); }
    public class LayoutViewOptionsView
    {
        public ContentAlignment ContentAlignment { get; set; }
        public bool ShowCardCaption { get; set; } = true;
        public bool ShowCardExpandButton { get; set; } = true;
        public bool ShowCardLines { get; set; } = true;
        public bool ShowHeaderPanel { get; set; } = true;
        public LayoutViewMode ViewMode { get; set; }
    }
    public class LayoutViewOptionsCarouselMode
    {
        public float BottomCardAlphaLevel { get; set; }
        public float BottomCardFading { get; set; }
        public bool StretchCardToViewHeight { get; set; }
        public bool StretchCardToViewWidth { get; set; }
    }
    public class LayoutViewOptionsCustomization { public bool AllowFilter { get; set; } = true; public bool AllowSort { get; set; } = true; }
    public class LayoutViewOptionsItemText { public int TextToControlDistance { get; set; } }
    public class LayoutViewOptionsSingleRecordMode { public bool StretchCardToViewWidth { get; set; } }
}

