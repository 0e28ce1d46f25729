// Replacement for the NativeUI menu library, written for this project: menus held in memory,
// driven by the host stand-in's frontend controls (GTA.Host.JustPressed) and drawn as text lines
// on its screen (GTA.Host.Draw). Only what the script and its start use.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace NativeUI
{
    /// <summary>
    /// Keeps menus in memory and runs them once per tick through MenuPool.ProcessMenus, which
    /// passes the just-pressed frontend controls, in a fixed order, to the visible menu opened most
    /// recently (ranked by a shared open counter) and then draws that menu. Up and down wrap the
    /// selection. Left and right wrap a list item's index. Accept toggles a checkbox, raises the
    /// select event and then opens any menu bound to the item, unless a handler has already hidden
    /// the menu. Cancel hides the menu and reopens its parent.
    /// </summary>
    public delegate void ItemSelectEvent(UIMenu sender, UIMenuItem selectedItem, int index);
    public delegate void ItemListEvent(UIMenu sender, UIMenuListItem listItem, int newIndex);
    public delegate void ItemCheckboxEvent(UIMenu sender, UIMenuCheckboxItem checkboxItem, bool Checked);
    public delegate void MenuChangeEvent(UIMenu oldMenu, UIMenu newMenu, bool forward);

    /// <summary>The menus of a script. ProcessMenus, called once per tick, feeds the frontend
    /// controls to the open menu and draws it.</summary>
    public class MenuPool
    {
        private readonly List<UIMenu> menus = new List<UIMenu>();

        public void Add(UIMenu menu)
        {
            if (menu != null && !menus.Contains(menu)) menus.Add(menu);
        }

        public bool IsAnyMenuOpen() => menus.Any(m => m.Visible);

        public void CloseAllMenus()
        {
            foreach (var m in menus) m.Visible = false;
        }

        /// <summary>
        /// This does nothing in the stub, whereas NativeUI's RefreshIndex resets every menu in the
        /// pool back to its first item.
        /// </summary>
        public void RefreshIndex() { }

        /// <summary>The open menu that takes input: the most recently opened visible one.</summary>
        private UIMenu Current() =>
            menus.Where(m => m.Visible).OrderByDescending(m => m.OpenedStamp).FirstOrDefault();

        public void ProcessMenus()
        {
            // Fixed order, each control applied to whatever menu is open at that moment.
            var order = new[] { GTA.Control.FrontendUp, GTA.Control.FrontendDown, GTA.Control.FrontendLeft,
                                GTA.Control.FrontendRight, GTA.Control.FrontendAccept, GTA.Control.FrontendCancel };
            var pressed = GTA.Host.JustPressed;
            foreach (var c in order)
            {
                if (!pressed.Contains(c)) continue;
                var menu = Current();
                if (menu == null) break;
                menu.HandleControl(c);
            }
            Current()?.Draw();
        }
    }

    public class UIMenu
    {
        private static long openCounter;
        private bool visible;
        private int selection;
        private readonly Dictionary<UIMenuItem, UIMenu> children = new Dictionary<UIMenuItem, UIMenu>();

        public string Title { get; set; }
        public string Subtitle { get; set; }
        public List<UIMenuItem> MenuItems { get; } = new List<UIMenuItem>();
        public UIMenu ParentMenu { get; set; }
        internal long OpenedStamp { get; private set; }

        public event ItemSelectEvent OnItemSelect;
        public event ItemListEvent OnListChange;
        public event ItemCheckboxEvent OnCheckboxChange;
        public event MenuChangeEvent OnMenuChange;

        public UIMenu(string title, string subtitle)
        {
            Title = title;
            Subtitle = subtitle;
        }

        public bool Visible
        {
            get => visible;
            set
            {
                if (value && !visible) OpenedStamp = ++openCounter;
                visible = value;   // selection is kept across close/open
            }
        }

        public int CurrentSelection
        {
            get => MenuItems.Count == 0 ? 0 : Wrap(selection, MenuItems.Count);
            set => selection = MenuItems.Count == 0 ? 0 : Wrap(value, MenuItems.Count);
        }

        public void AddItem(UIMenuItem item)
        {
            item.Parent = this;
            MenuItems.Add(item);
        }

        public void BindMenuToItem(UIMenu menuToBind, UIMenuItem itemToBindTo)
        {
            if (!MenuItems.Contains(itemToBindTo)) AddItem(itemToBindTo);
            menuToBind.ParentMenu = this;
            children[itemToBindTo] = menuToBind;
        }

        /// <summary>Screen size in the script's drawing units: a 720-high frame at 16:9.</summary>
        public static SizeF GetScreenResolutionMantainRatio()
        {
            // The stub returns a fixed 16:9 size, whereas NativeUI works out the width from the
            // game's actual screen aspect ratio.
            const float height = 720f, aspect = 16f / 9f;
            return new SizeF(height * aspect, height);
        }

        internal static int Wrap(int i, int count) => ((i % count) + count) % count;

        internal void HandleControl(GTA.Control c)
        {
            int n = MenuItems.Count;
            switch (c)
            {
                case GTA.Control.FrontendUp:
                    if (n > 0) CurrentSelection = CurrentSelection - 1;
                    break;
                case GTA.Control.FrontendDown:
                    if (n > 0) CurrentSelection = CurrentSelection + 1;
                    break;
                case GTA.Control.FrontendLeft:
                case GTA.Control.FrontendRight:
                    if (n > 0 && MenuItems[CurrentSelection] is UIMenuListItem list && list.Enabled && list.Items.Count > 0)
                    {
                        list.Index = list.Index + (c == GTA.Control.FrontendLeft ? -1 : 1);
                        OnListChange?.Invoke(this, list, list.Index);
                    }
                    break;
                case GTA.Control.FrontendAccept:
                    if (n > 0) Accept(CurrentSelection);
                    break;
                case GTA.Control.FrontendCancel:
                    Visible = false;
                    if (ParentMenu != null)
                    {
                        ParentMenu.Visible = true;
                        OnMenuChange?.Invoke(this, ParentMenu, false);
                    }
                    break;
            }
        }

        private void Accept(int index)
        {
            var item = MenuItems[index];
            if (!item.Enabled) return;
            if (item is UIMenuCheckboxItem box)
            {
                box.Checked = !box.Checked;
                OnCheckboxChange?.Invoke(this, box, box.Checked);
            }
            OnItemSelect?.Invoke(this, item, index);
            // A handler may have closed or switched menus itself; then its choice stands.
            if (Visible && children.TryGetValue(item, out var child))
            {
                Visible = false;
                child.ParentMenu = this;
                child.Visible = true;
                OnMenuChange?.Invoke(this, child, true);
            }
        }

        /// <summary>Draws the menu as text lines on the host's screen.</summary>
        public void Draw()
        {
            int n = MenuItems.Count;
            int sel = CurrentSelection;
            GTA.Host.Draw($"menu: {Title} | {Subtitle} | {(n == 0 ? 0 : sel + 1)}/{n}");
            for (int i = 0; i < n; i++)
                GTA.Host.Draw((i == sel ? "> " : "  ") + MenuItems[i].Describe());
            if (n > 0 && !string.IsNullOrEmpty(MenuItems[sel].Description))
                GTA.Host.Draw("  description: " + MenuItems[sel].Description);
        }
    }

    public class UIMenuItem
    {
        public string Text { get; set; }
        public string Description { get; set; }
        public bool Enabled { get; set; } = true;
        public UIMenu Parent { get; set; }

        public UIMenuItem(string text) : this(text, "") { }

        public UIMenuItem(string text, string description)
        {
            Text = text;
            Description = description;
        }

        internal virtual string Describe() => Text + (Enabled ? "" : " (disabled)");
    }

    public class UIMenuListItem : UIMenuItem
    {
        private int index;

        public List<dynamic> Items { get; set; }

        public UIMenuListItem(string text, List<dynamic> items, int index) : this(text, items, index, "") { }

        public UIMenuListItem(string text, List<dynamic> items, int index, string description) : base(text, description)
        {
            Items = items ?? new List<dynamic>();
            Index = index;
        }

        /// <summary>Position in Items, wrapped into the list (0 for an empty list).</summary>
        public int Index
        {
            get => Items.Count == 0 ? 0 : Wrap(index);
            set => index = Items.Count == 0 ? 0 : Wrap(value);
        }

        private int Wrap(int i) => UIMenu.Wrap(i, Items.Count);

        /// <summary>The stored object itself, boxed type intact (the script assigns it to int, string, ...).</summary>
        public dynamic IndexToItem(int index) => Items[index];

        public int ItemToIndex(dynamic item)
        {
            object o = item;
            return Items.FindIndex(x => Equals((object)x, o));
        }

        internal override string Describe()
        {
            string value = Items.Count == 0 ? "" : Convert.ToString((object)Items[Index]);
            return base.Describe() + " < " + value + " >";
        }
    }

    public class UIMenuCheckboxItem : UIMenuItem
    {
        public bool Checked { get; set; }

        public UIMenuCheckboxItem(string text, bool check) : this(text, check, "") { }

        public UIMenuCheckboxItem(string text, bool check, string description) : base(text, description)
        {
            Checked = check;
        }

        internal override string Describe() => (Checked ? "[x] " : "[ ] ") + base.Describe();
    }
}
