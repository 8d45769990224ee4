// Part of a stand-in for the KNOCKS grid control (KNOCKS.WinControls.Grids), written from the callers.
using System.Drawing;
using System.Windows.Forms;

namespace KNOCKS.WinControls.Grids
{
    /// <summary>
    /// How the columns are sized to the grid (kept only)
    /// </summary>
    public enum ColumnAutoSizeMode
    {
        None
    }

    /// <summary>
    /// How an overlay image is drawn (kept only)
    /// </summary>
    public enum ImageDrawMethod
    {
        Stretch
    }

    /// <summary>
    /// Look of the grid (kept only)
    /// </summary>
    public enum VisualStyles
    {
        Default
    }

    /// <summary>
    /// Margins of a texture glyph
    /// </summary>
    public struct Padding
    {
        public Padding(int left, int top, int right, int bottom)
            : this()
        {
            Left = left;
            Top = top;
            Right = right;
            Bottom = bottom;
        }

        public int Left { get; private set; }
        public int Top { get; private set; }
        public int Right { get; private set; }
        public int Bottom { get; private set; }
    }

    /// <summary>
    /// A named image the grid would use to draw one of its parts. The stand-in keeps the
    /// glyphs but draws with the system colours.
    /// </summary>
    public class TextureGlyph
    {
        public TextureGlyph(Color color, string name, Padding padding, Image image, DockStyle dock)
        {
            Color = color;
            Name = name;
            Padding = padding;
            Image = image;
            Dock = dock;
        }

        public Color Color { get; private set; }
        public string Name { get; private set; }
        public Padding Padding { get; private set; }
        public Image Image { get; private set; }
        public DockStyle Dock { get; private set; }
    }
}
