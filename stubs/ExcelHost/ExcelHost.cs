// Stand-in for Excel, the program that loads the add-in: a window that creates RibbonCustome,
// raises its Load and shows its tabs, groups, menus and buttons (label and image). Clicking a
// button raises that ribbon button's Click. This is the add-in's start here.
using System;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Office.Tools.Ribbon;
using PririZo;

namespace ExcelHost
{
    public class HostWindow : Form
    {
        public HostWindow(OfficeRibbon ribbon)
        {
            Text = "Excel";
            ClientSize = new Size(1080, 150);
            TabControl tabs = new TabControl { Dock = DockStyle.Fill };
            foreach (RibbonTab tab in ribbon.Tabs)
            {
                TabPage page = new TabPage(tab.Label);
                FlowLayoutPanel groups = new FlowLayoutPanel { Dock = DockStyle.Fill, WrapContents = false };
                foreach (RibbonGroup group in tab.Groups)
                {
                    GroupBox box = new GroupBox { Text = group.Label, AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink };
                    FlowLayoutPanel items = new FlowLayoutPanel { AutoSize = true, WrapContents = false, Location = new Point(6, 18) };
                    foreach (RibbonControl control in group.Items)
                        AddControl(items, control);
                    box.Controls.Add(items);
                    groups.Controls.Add(box);
                }
                page.Controls.Add(groups);
                tabs.TabPages.Add(page);
            }
            Controls.Add(tabs);
        }

        /// <summary>
        /// Only button groups (flattened into the group's row), menus and buttons are drawn here.
        /// Any other ribbon control type is dropped, and a menu entry that is not a RibbonButton
        /// makes the cast throw. Excel, by contrast, draws every control type a ribbon holds.
        /// </summary>
        static void AddControl(FlowLayoutPanel items, RibbonControl control)
        {
            if (control is RibbonButtonGroup)
            {
                foreach (RibbonControl item in ((RibbonButtonGroup)control).Items)
                    AddControl(items, item);
            }
            else if (control is RibbonMenu)
            {
                Button menuButton = new Button { Text = control.Label + " ▾", Size = new Size(80, 64), Name = control.Name };
                ContextMenuStrip menu = new ContextMenuStrip();
                foreach (RibbonControl item in ((RibbonMenu)control).Items)
                {
                    RibbonButton button = (RibbonButton)item;
                    ToolStripMenuItem menuItem = new ToolStripMenuItem(button.Label, button.ShowImage ? button.Image : null) { Name = button.Name };
                    menuItem.Click += (s, e) => button.PerformClick();
                    menu.Items.Add(menuItem);
                }
                menuButton.Click += (s, e) => menu.Show(menuButton, new Point(0, menuButton.Height));
                items.Controls.Add(menuButton);
            }
            else if (control is RibbonButton)
            {
                RibbonButton button = (RibbonButton)control;
                Button view = new Button
                {
                    Text = button.Label, Name = button.Name, Size = new Size(96, 64),
                    Image = button.ShowImage ? button.Image : null, TextImageRelation = TextImageRelation.ImageAboveText
                };
                view.Click += (s, e) => button.PerformClick();
                items.Controls.Add(view);
            }
        }

        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            RibbonCustome ribbon = new RibbonCustome();
            ribbon.RaiseLoad();
            Application.Run(new HostWindow(ribbon));
        }
    }
}
