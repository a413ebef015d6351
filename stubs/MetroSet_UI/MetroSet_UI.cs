// Stand-in for the MetroSet_UI library, which no registry serves here: plain WinForms controls
// with only the members the forms set. The theme members are kept and not drawn.
using System.Drawing;
using System.Windows.Forms;

namespace MetroSet_UI.Design
{
    public enum Style { Light }
}

namespace MetroSet_UI.Enums
{
    public enum TabStyle { Style1 }
}

namespace MetroSet_UI.Child
{
    public class MetroSetTabPage : TabPage
    {
        public Color BaseColor { get { return BackColor; } set { BackColor = value; } }
        public new string ImageKey { get; set; }
        public MetroSet_UI.Design.Style Style { get; set; }
        public object StyleManager { get; set; }
        public string ThemeAuthor { get; set; }
        public string ThemeName { get; set; }
    }
}

namespace MetroSet_UI.Controls
{
    public class MetroSetButton : Button
    {
        /// <summary>
        /// Only NormalColor and NormalTextColor reach the control, through BackColor and ForeColor;
        /// the hover, press, border and disabled colors are stored and never drawn, unlike
        /// MetroSet_UI, which paints each button state with its own colors.
        /// </summary>
        public Color NormalColor { get { return BackColor; } set { BackColor = value; } }
        public Color NormalTextColor { get { return ForeColor; } set { ForeColor = value; } }
        public Color NormalBorderColor { get; set; }
        public Color HoverColor { get; set; }
        public Color HoverTextColor { get; set; }
        public Color HoverBorderColor { get; set; }
        public Color PressColor { get; set; }
        public Color PressTextColor { get; set; }
        public Color PressBorderColor { get; set; }
        public Color DisabledBackColor { get; set; }
        public Color DisabledForeColor { get; set; }
        public Color DisabledBorderColor { get; set; }
        public MetroSet_UI.Design.Style Style { get; set; }
        public object StyleManager { get; set; }
        public string ThemeAuthor { get; set; }
        public string ThemeName { get; set; }
    }

    public class MetroSetTabControl : TabControl
    {
        public int Speed { get; set; }
        /// <summary>
        /// UseAnimation and Speed are only stored, so tab changes are never animated, unlike
        /// MetroSet_UI, which slides between tabs when UseAnimation is set.
        /// </summary>
        public bool UseAnimation { get; set; }
        public MetroSet_UI.Enums.TabStyle TabStyle { get; set; }
        public MetroSet_UI.Design.Style Style { get; set; }
        public object StyleManager { get; set; }
        public string ThemeAuthor { get; set; }
        public string ThemeName { get; set; }
    }

    public class MetroSetTextBox : TextBox
    {
        public Image Image { get; set; }
        /// <summary>
        /// WatermarkText and Image are stored but never shown, unlike MetroSet_UI, which draws the
        /// watermark inside an empty box.
        /// </summary>
        public string WatermarkText { get; set; }
        public new string[] Lines { get { return base.Lines; } set { base.Lines = value ?? new string[0]; } }
        public Color BorderColor { get; set; }
        public Color HoverColor { get; set; }
        public Color DisabledBackColor { get; set; }
        public Color DisabledForeColor { get; set; }
        public Color DisabledBorderColor { get; set; }
        public MetroSet_UI.Design.Style Style { get; set; }
        public object StyleManager { get; set; }
        public string ThemeAuthor { get; set; }
        public string ThemeName { get; set; }
    }

    public class MetroSetLabel : Label
    {
        public MetroSet_UI.Design.Style Style { get; set; }
        public object StyleManager { get; set; }
        public string ThemeAuthor { get; set; }
        public string ThemeName { get; set; }
    }

    public class MetroSetPanel : Panel
    {
        public Color BackgroundColor { get { return BackColor; } set { BackColor = value; } }
        public Color BorderColor { get; set; }
        public int BorderThickness { get; set; }
        public MetroSet_UI.Design.Style Style { get; set; }
        public object StyleManager { get; set; }
        public string ThemeAuthor { get; set; }
        public string ThemeName { get; set; }
    }

    public class MetroSetComboBox : ComboBox
    {
        // The forms give it a transparent BackColor, which a ComboBox can't show; BackgroundColor
        // paints it instead.
        public new Color BackColor { get; set; }
        public Color BackgroundColor { get { return base.BackColor; } set { base.BackColor = value; } }
        public Color ArrowColor { get; set; }
        public Color BorderColor { get; set; }
        public Color SelectedItemBackColor { get; set; }
        public Color SelectedItemForeColor { get; set; }
        public Color DisabledBackColor { get; set; }
        public Color DisabledForeColor { get; set; }
        public Color DisabledBorderColor { get; set; }
        public MetroSet_UI.Design.Style Style { get; set; }
        public object StyleManager { get; set; }
        public string ThemeAuthor { get; set; }
        public string ThemeName { get; set; }

        /// <summary>
        /// The forms set DrawMode to OwnerDrawFixed, so the items are drawn here.
        /// </summary>
        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index >= 0)
                TextRenderer.DrawText(e.Graphics, GetItemText(Items[e.Index]), e.Font, e.Bounds, e.ForeColor, TextFormatFlags.Left | TextFormatFlags.VerticalCenter);
            base.OnDrawItem(e);
        }
    }
}
