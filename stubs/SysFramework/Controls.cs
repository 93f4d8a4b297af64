// Stand-in for the maker's SysFramework.Tools controls, which are not to be had: each is the plain
// WinForms control it extends, with the properties the designer sets.
using System.Windows.Forms;

namespace SysFramework.Tools.SysPanel
{
    public class SysPanel : Panel
    {
        public enum MyEnum
        {
            None
        }

        public bool DoubleBuffer { get; set; }

        public bool IsCurledEdge { get; set; }

        public bool Movable { get; set; }

        public MyEnum PanelBorderColor { get; set; }
    }
}

namespace SysFramework.Tools.SysButton
{
    public class SysButton : Button
    {
    }
}

namespace SysFramework.Tools.SysLabel
{
    public class SysLabel : Label
    {
        public bool Movable { get; set; }
    }
}

namespace SysFramework.Tools.SysMenuStrip
{
    public class SysMenuStrip : MenuStrip
    {
    }
}

namespace SysFramework.Tools.SysTableLayout
{
    public class SysTableLayoutPanel : TableLayoutPanel
    {
    }
}
