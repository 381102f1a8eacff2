// Stand-in for the CSkin control library (namespace CCWin), which no package registry serves.
// Each control is the matching plain WinForms control; properties that only style a control are
// plain properties that change nothing.
using System.Drawing;
using System.Windows.Forms;

namespace CCWin.SkinClass
{
    public enum ControlState { Normal, Hover, Pressed, Focused }
}

namespace CCWin
{
    public class Skin_DevExpress : Form
    {
        public bool CanResize { get; set; }
        public Font CaptionFont { get; set; }
        public bool DropBack { get; set; }
        public bool Shadow { get; set; }
        public Color ShadowColor { get; set; }
        public bool ShowBorder { get; set; }
        public bool ShowDrawIcon { get; set; }
        public Color TitleColor { get; set; }
    }

    public static class MessageBoxEx
    {
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return MessageBox.Show(text, caption, buttons, icon);
        }
    }
}

namespace CCWin.SkinControl
{
    using CCWin.SkinClass;

    public class SkinTabControl : TabControl { }
    public class SkinTabPage : TabPage { }
    public class SkinPanel : Panel { }
    public class SkinLabel : Label { }
    public class SkinGroupBox : GroupBox { }
    public class SkinDataGridView : DataGridView { }

    public class SkinLine : Control
    {
        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.DrawLine(Pens.Gray, 0, Height / 2, Width, Height / 2);
        }
    }

    public class SkinButton : Button
    {
        /// <summary>The button's face colour.</summary>
        public Color BaseColor { get { return BackColor; } set { BackColor = value; } }
        public Color BorderColor { get; set; }
        public ControlState ControlState { get; set; }
        public Image DownBack { get; set; }
        public Color DownBaseColor { get; set; }
        public Color InnerBorderColor { get; set; }
        public bool IsDrawGlass { get; set; }
        public Image MouseBack { get; set; }
        public Color MouseBaseColor { get; set; }
        public Image NormlBack { get; set; }
        public int Radius { get; set; }
    }

    public class SkinRadioButton : RadioButton
    {
        public ControlState ControlState { get; set; }
        public int DefaultRadioButtonWidth { get; set; }
        public Image DownBack { get; set; }
        public bool LightEffect { get; set; }
        public Image MouseBack { get; set; }
        public Image NormlBack { get; set; }
        public Image SelectedDownBack { get; set; }
        public Image SelectedMouseBack { get; set; }
        public Image SelectedNormlBack { get; set; }
    }

    public class WaterTextBox : TextBox
    {
        public Color WaterColor { get; set; }
        public string WaterText { get; set; }
    }

    /// <summary>A container whose SkinTxt is the text box that holds the text.</summary>
    public class SkinTextBox : UserControl
    {
        public WaterTextBox SkinTxt { get; } = new WaterTextBox();

        public SkinTextBox()
        {
            Controls.Add(SkinTxt);
        }

        public override string Text { get { return SkinTxt.Text; } set { SkinTxt.Text = value; } }
        public int MaxLength { get { return SkinTxt.MaxLength; } set { SkinTxt.MaxLength = value; } }
        public string[] Lines { get { return SkinTxt.Lines; } set { SkinTxt.Lines = value; } }
        public bool Multiline { get { return SkinTxt.Multiline; } set { SkinTxt.Multiline = value; } }
        public bool ReadOnly { get { return SkinTxt.ReadOnly; } set { SkinTxt.ReadOnly = value; } }
        public ScrollBars ScrollBars { get { return SkinTxt.ScrollBars; } set { SkinTxt.ScrollBars = value; } }
        public HorizontalAlignment TextAlign { get { return SkinTxt.TextAlign; } set { SkinTxt.TextAlign = value; } }
        public bool WordWrap { get { return SkinTxt.WordWrap; } set { SkinTxt.WordWrap = value; } }
        public Color WaterColor { get { return SkinTxt.WaterColor; } set { SkinTxt.WaterColor = value; } }
        public string WaterText { get { return SkinTxt.WaterText; } set { SkinTxt.WaterText = value; } }
        public Image DownBack { get; set; }
        public Image Icon { get; set; }
        public bool IconIsButton { get; set; }
        public ControlState IconMouseState { get; set; }
        /// <summary>
        /// Here this and IsSystemPasswordChar are plain properties that never reach SkinTxt, so
        /// typed text is never masked. In CSkin they set the inner text box's password character.
        /// </summary>
        public char IsPasswordChat { get; set; }
        public bool IsSystemPasswordChar { get; set; }
        public Image MouseBack { get; set; }
        public ControlState MouseState { get; set; }
        public Image NormlBack { get; set; }
    }
}
