// Stand-in for DevComponents DotNetBar (no package registry serves it). Each type is the matching
// Windows Forms control doing that control's work; only the members that ObraTo uses are here, and
// look-only properties (colour tables, corner types, borders) are plain properties.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevComponents.DotNetBar.Metro.ColorTables;

namespace DevComponents.DotNetBar
{
    public class OfficeForm : Form
    {
        public bool EnableGlass { get; set; }
    }

    public static class MessageBoxEx
    {
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return MessageBox.Show(text, caption, buttons, icon);
        }
    }

    public class StyleManager : Component
    {
        public StyleManager(IContainer container)
        {
            container.Add(this);
        }

        public eStyle ManagerStyle { get; set; }
        public MetroColorGeneratorParameters MetroColorParameters { get; set; }
    }

    public class ButtonX : Button
    {
        public eButtonColor ColorTable { get; set; }
        public Size ImageFixedSize { get; set; }
        public eDotNetBarStyle Style { get; set; }
    }

    public class LabelX : Label
    {
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
    }

    /// <summary>A button that lets the user pick a colour and shows it in SelectedColorImageRectangle.</summary>
    public class ColorPickerButton : ButtonX
    {
        private Color selectedColor = Color.Black;

        public event EventHandler SelectedColorChanged;

        public Rectangle SelectedColorImageRectangle { get; set; }

        public Color SelectedColor
        {
            get { return selectedColor; }
            set
            {
                if (selectedColor == value)
                    return;
                selectedColor = value;
                Invalidate();
                SelectedColorChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            using (ColorDialog dialog = new ColorDialog { Color = selectedColor })
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    SelectedColor = dialog.Color;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (SolidBrush brush = new SolidBrush(selectedColor))
                e.Graphics.FillRectangle(brush, SelectedColorImageRectangle);
        }
    }

    public class TabItem : Component
    {
        public TabItem(IContainer container)
        {
            container.Add(this);
        }

        public Control AttachedControl { get; set; }
        public Icon Icon { get; set; }
        public string Text { get; set; }
        public string Name { get; set; }
    }

    public class TabControlPanel : Panel
    {
        public TabItem TabItem { get; set; }
        public ItemStyle Style { get; } = new ItemStyle();
    }

    /// <summary>A strip of tabs above the panels; choosing a tab shows the panel attached to its TabItem.</summary>
    public class TabControl : Control, ISupportInitialize
    {
        private readonly FlowLayoutPanel strip = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 27 };
        private int selectedTabIndex;

        public TabControl()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            Tabs = new TabCollection(this);
            Controls.Add(strip);
        }

        public TabCollection Tabs { get; }
        /// <summary>
        /// In this stub the value is only stored and tabs can't be dragged, unlike DotNetBar's
        /// TabControl, where true lets the user drag tabs into a new order.
        /// </summary>
        public bool CanReorderTabs { get; set; }
        public Font SelectedTabFont { get; set; }
        public eTabStripStyle Style { get; set; }
        public eTabLayoutType TabLayoutType { get; set; }

        public int SelectedTabIndex
        {
            get { return selectedTabIndex; }
            set
            {
                selectedTabIndex = value;
                ShowSelectedTab();
            }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            ShowTabs();
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            // The strip is docked first, so panels that fill the control start below it.
            strip.SendToBack();
        }

        internal void ShowTabs()
        {
            strip.Controls.Clear();
            for (int i = 0; i < Tabs.Count; i++)
            {
                int index = i;
                Button button = new Button
                {
                    Text = Tabs[i].Text,
                    Image = Tabs[i].Icon == null ? null : new Icon(Tabs[i].Icon, 16, 16).ToBitmap(),
                    TextImageRelation = TextImageRelation.ImageBeforeText,
                    AutoSize = true,
                    Margin = new Padding(0)
                };
                button.Click += (s, e) => SelectedTabIndex = index;
                strip.Controls.Add(button);
            }
            ShowSelectedTab();
        }

        private void ShowSelectedTab()
        {
            for (int i = 0; i < Tabs.Count; i++)
            {
                bool selected = i == selectedTabIndex;
                if (i < strip.Controls.Count)
                    strip.Controls[i].Font = selected && SelectedTabFont != null ? SelectedTabFont : Font;
                Control panel = Tabs[i].AttachedControl;
                if (panel != null)
                {
                    panel.Visible = selected;
                    if (selected)
                        panel.BringToFront();
                }
            }
        }

        public class TabCollection : Collection<TabItem>
        {
            private readonly TabControl owner;

            internal TabCollection(TabControl owner)
            {
                this.owner = owner;
            }

            protected override void InsertItem(int index, TabItem item)
            {
                base.InsertItem(index, item);
                owner.ShowTabs();
            }
        }
    }
}

namespace DevComponents.DotNetBar.Controls
{
    public class CheckBoxX : CheckBox
    {
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public eDotNetBarStyle Style { get; set; }
        public object CheckValue { get; set; }
    }

    public class TextBoxX : TextBox
    {
        public ElementStyle Border { get; } = new ElementStyle();
    }

    /// <summary>A combo box that lists its ComboItems by their Text.</summary>
    public class ComboBoxEx : ComboBox
    {
        public eDotNetBarStyle Style { get; set; }
        public eWatermarkBehavior WatermarkBehavior { get; set; }
        /// <summary>
        /// In this stub the watermark text is stored but never drawn, unlike DotNetBar's
        /// ComboBoxEx, which shows it as a hint while nothing is chosen.
        /// </summary>
        public string WatermarkText { get; set; }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index >= 0)
                TextRenderer.DrawText(e.Graphics, GetItemText(Items[e.Index]), Font, e.Bounds, e.ForeColor, TextFormatFlags.Left | TextFormatFlags.VerticalCenter);
            e.DrawFocusRectangle();
            base.OnDrawItem(e);
        }
    }

    public class Slider : TrackBar
    {
        public Slider()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
        }

        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public eDotNetBarStyle Style { get; set; }
    }

    /// <summary>A label that draws the font colours of its markup text, as in &lt;font color="#F59D56"&gt;My&lt;/font&gt;Screen.</summary>
    public class ReflectionLabel : LabelX
    {
        private static readonly Regex Markup = new Regex("<font color=\"([^\"]+)\">(.*?)</font>|([^<]+)");

        /// <summary>
        /// This draws only the coloured text, with no mirrored reflection beneath it, unlike
        /// DotNetBar's ReflectionLabel.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            int x = 0;
            foreach (Match part in Markup.Matches(Text))
            {
                string text = part.Groups[3].Success ? part.Groups[3].Value : part.Groups[2].Value;
                Color color = part.Groups[3].Success ? ForeColor : ColorTranslator.FromHtml(part.Groups[1].Value);
                TextRenderer.DrawText(e.Graphics, text, Font, new Point(x, 0), color, TextFormatFlags.NoPadding);
                x += TextRenderer.MeasureText(e.Graphics, text, Font, Size.Empty, TextFormatFlags.NoPadding).Width;
            }
        }
    }

    /// <summary>A panel with its Text as a caption above the controls it holds.</summary>
    public class GroupPanel : Panel
    {
        private const int CaptionHeight = 18;

        public GroupPanel()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.ResizeRedraw, true);
        }

        public Color CanvasColor { get; set; }
        public eDotNetBarStyle ColorSchemeStyle { get; set; }
        public ElementStyle Style { get; } = new ElementStyle();
        public ElementStyle StyleMouseDown { get; } = new ElementStyle();
        public ElementStyle StyleMouseOver { get; } = new ElementStyle();

        [Browsable(true)]
        public override string Text
        {
            get { return base.Text; }
            set { base.Text = value; Invalidate(); }
        }

        /// <summary>The controls are placed once the designer has set them, below the caption.</summary>
        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            foreach (Control control in Controls)
                control.Top += CaptionHeight;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            e.Graphics.DrawRectangle(SystemPens.ControlDark, 0, 0, Width - 1, Height - 1);
            TextRenderer.DrawText(e.Graphics, Text, Font, new Rectangle(0, 0, Width, CaptionHeight), ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }
    }
}

namespace DevComponents.Editors
{
    public class ComboItem
    {
        public string Text { get; set; }
        public StringAlignment TextAlignment { get; set; }

        public override string ToString()
        {
            return Text;
        }
    }
}
