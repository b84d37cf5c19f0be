// Stand-in for DevExpress.Utils: the appearance settings that the editors' Properties carry.
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    /// <summary>
    /// Center is the only member, and so the default, here; DevExpress also has Near and Far, plus
    /// Default as its zero value.
    /// </summary>
    public enum HorzAlignment { Center }

    public class KeyShortcut
    {
        public KeyShortcut(Keys key) { }
    }

    public class SerializableAppearanceObject { }

    public class AppearanceObject
    {
        public AppearanceObject()
        {
            Options = new AppearanceOptions();
            TextOptions = new TextOptions();
        }
        public Font Font { get; set; }
        public AppearanceOptions Options { get; private set; }
        public TextOptions TextOptions { get; private set; }
    }

    public class AppearanceOptions
    {
        public bool UseFont { get; set; }
        public bool UseTextOptions { get; set; }
    }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
    }
}
