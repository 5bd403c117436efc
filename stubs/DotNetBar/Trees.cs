// Stand-in for DevComponents DotNetBar (a commercial library that cannot be obtained here).
// Written from the callers in src/: they import DevComponents.AdvTree and DevComponents.Tree
// but use none of their types; one tree control type in each keeps the imports valid.
using System.Windows.Forms;

namespace DevComponents.AdvTree
{
    public class AdvTree : TreeView { }
}

namespace DevComponents.Tree
{
    public class TreeGX : TreeView { }
}
