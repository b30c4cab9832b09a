// Part of the DevExpress stand-in (see stubs/DevExpress/README.md): rich tooltips, shown as the
// plain text of their items.
using System.Collections.Generic;
using System.Linq;

namespace DevExpress.Utils
{
    public class BaseToolTipItem
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public int LeftIndent { get; set; }
        internal virtual string PlainText { get { return ""; } }
    }

    public class ToolTipItem : BaseToolTipItem
    {
        public string Text { get; set; } = "";
        internal override string PlainText { get { return Text ?? ""; } }
    }

    public class ToolTipTitleItem : ToolTipItem
    {
    }

    public class ToolTipSeparatorItem : BaseToolTipItem
    {
        internal override string PlainText { get { return "----"; } }
    }

    public class SuperToolTip
    {
        public List<BaseToolTipItem> Items { get; } = new List<BaseToolTipItem>();

        /// <summary>The tooltip as text, one item a line.</summary>
        internal string ToText()
        {
            return string.Join("\n", Items.Select(i => i.PlainText).Where(t => t.Length > 0));
        }
    }
}
