// Stand-in for the VSTO ribbon runtime (Microsoft.Office.Tools.Ribbon), which no package registry
// serves. It holds only the members RibbonCustome uses, plus RaiseLoad and PerformClick, with which
// the Excel stand-in (stubs/ExcelHost) raises the ribbon's Load and a button's Click.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;

namespace Microsoft.Office.Tools.Ribbon
{
    public class RibbonUIEventArgs : EventArgs
    {
    }

    public class RibbonControlEventArgs : EventArgs
    {
    }

    public class RibbonComponent : Component
    {
        public string Name { get; set; }
        public string Label { get; set; }

        /// <summary>
        /// These are empty in this stub, so nothing is suspended or laid out again. In VSTO they
        /// pause and resume the ribbon's layout logic while its controls are set up.
        /// </summary>
        public void SuspendLayout()
        {
        }

        public void ResumeLayout(bool performLayout)
        {
        }

        public void PerformLayout()
        {
        }
    }

    public class RibbonControl : RibbonComponent
    {
    }

    public class OfficeRibbon : RibbonComponent
    {
        public string RibbonType { get; set; }
        public List<RibbonTab> Tabs { get; } = new List<RibbonTab>();
        public event EventHandler<RibbonUIEventArgs> Load;

        public void RaiseLoad()
        {
            Load?.Invoke(this, new RibbonUIEventArgs());
        }
    }

    public class RibbonTab : RibbonComponent
    {
        public List<RibbonGroup> Groups { get; } = new List<RibbonGroup>();
    }

    public class RibbonGroup : RibbonComponent
    {
        public List<RibbonControl> Items { get; } = new List<RibbonControl>();
    }

    public class RibbonMenu : RibbonControl
    {
        public List<RibbonControl> Items { get; } = new List<RibbonControl>();
    }

    public class RibbonButtonGroup : RibbonControl
    {
        public List<RibbonControl> Items { get; } = new List<RibbonControl>();
    }

    public class RibbonButton : RibbonControl
    {
        public Image Image { get; set; }
        public bool ShowImage { get; set; }
        public event EventHandler<RibbonControlEventArgs> Click;

        public void PerformClick()
        {
            Click?.Invoke(this, new RibbonControlEventArgs());
        }
    }
}
