// Stand-in for ScriptHookVDotNet's on-screen texts, panels and menus: nothing is rendered;
// what the player would read is printed and recorded.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace GTA
{
    public enum Font
    {
        ChaletLondon = 0,
        HouseScript = 1,
        Monospace = 2,
        ChaletComprimeCologne = 4,
    }

    // Game controls: the scripts only name the type.
    public enum Control
    {
    }

    public class Notification
    {
        public string Text { get; internal set; }
    }

    public static class UI
    {
        public static readonly List<string> Subtitles = new List<string>();
        public static readonly List<string> Notifications = new List<string>();
        // Each text a panel showed when it changed.
        public static readonly List<string> Drawn = new List<string>();
        // The panels drawn in the current frame.
        public static readonly List<string> OnScreen = new List<string>();

        /// <summary>
        /// The duration is ignored and nothing is drawn here; ScriptHookVDotNet shows the subtitle
        /// on screen for that many milliseconds.
        /// </summary>
        public static void ShowSubtitle(string message, int duration)
        {
            Subtitles.Add(message);
            Console.WriteLine("[subtitle] " + message);
        }

        public static Notification Notify(string message)
        {
            Notifications.Add(message);
            Console.WriteLine("[notification] " + message);
            return new Notification { Text = message };
        }
    }

    public interface UIElement
    {
        bool Enabled { get; set; }
        void Draw();
    }

    public class UIText : UIElement
    {
        /// <summary>
        /// Only the caption is kept and Draw does nothing, unlike ScriptHookVDotNet, which draws
        /// the text at the given position, scale, colour and font.
        /// </summary>
        public UIText(string caption, Point position, float scale, Color color, Font font, bool centered)
        {
            Caption = caption;
        }

        public string Caption { get; set; }
        public bool Enabled { get; set; } = true;

        public void Draw()
        {
        }
    }

    public class UIRectangle : UIElement
    {
        public UIRectangle()
        {
        }

        public UIRectangle(Point position, Size size, Color color)
        {
            Size = size;
        }

        public Size Size { get; set; }
        public bool Enabled { get; set; } = true;

        public virtual void Draw()
        {
        }
    }

    public class UIContainer : UIRectangle
    {
        string lastDrawn;

        public UIContainer()
        {
        }

        public UIContainer(Point position, Size size, Color color) : base(position, size, color)
        {
        }

        public List<UIElement> Items { get; } = new List<UIElement>();

        public string Text => string.Join(" | ", Items.OfType<UIText>().Select(t => t.Caption));

        /// <summary>
        /// Unlike ScriptHookVDotNet, which draws the box and its items every frame, this records
        /// the joined captions on each enabled frame and prints them only when they change.
        /// </summary>
        public override void Draw()
        {
            if (!Enabled)
                return;
            UI.OnScreen.Add(Text);
            if (Text == lastDrawn)
                return;
            lastDrawn = Text;
            UI.Drawn.Add(Text);
            Console.WriteLine("[panel] " + Text);
        }
    }

    public interface IMenuItem
    {
        string Caption { get; }
        void Activate();
    }

    public class MenuButton : IMenuItem
    {
        public MenuButton(string caption, string description = "")
        {
            Caption = caption;
            Description = description;
        }

        public string Caption { get; set; }
        public string Description { get; set; }

        public event EventHandler Activated;

        public void Activate()
        {
            Activated?.Invoke(this, EventArgs.Empty);
        }
    }

    public class Menu
    {
        public Menu(string caption, IMenuItem[] items)
        {
            Caption = caption;
            Items = items.ToList();
        }

        public string Caption { get; set; }
        public List<IMenuItem> Items { get; private set; }
        public int SelectedIndex { get; set; }
        public int Width { get; set; }
        public int FooterHeight { get; set; }
        public Color HeaderColor { get; set; }
        public Color FooterColor { get; set; }
        public Color UnselectedItemColor { get; set; }
        public Color UnselectedTextColor { get; set; }
        public Color SelectedItemColor { get; set; }
        public Color SelectedTextColor { get; set; }

        public override string ToString()
        {
            return Caption + ": " + string.Join(" | ", Items.Select((item, i) => (i == SelectedIndex ? "> " : "") + item.Caption));
        }
    }

    public class Viewport
    {
        readonly List<Menu> menus = new List<Menu>();

        public bool MenuTransitions { get; set; }
        public Menu ActiveMenu => menus.LastOrDefault();

        public void AddMenu(Menu menu)
        {
            menus.Add(menu);
            Console.WriteLine("[menu] " + menu);
        }

        public void CloseAllMenus()
        {
            menus.Clear();
        }

        // NumPad8/NumPad2 move, NumPad5 chooses, NumPad0 closes the open menu.
        internal void HandleInput(Keys key)
        {
            Menu menu = ActiveMenu;
            if (menu == null || menu.Items.Count == 0)
                return;
            if (key == Keys.NumPad8 || key == Keys.NumPad2)
            {
                int step = key == Keys.NumPad8 ? -1 : 1;
                menu.SelectedIndex = (menu.SelectedIndex + step + menu.Items.Count) % menu.Items.Count;
                Console.WriteLine("[menu] " + menu);
            }
            else if (key == Keys.NumPad5)
            {
                menu.Items[menu.SelectedIndex].Activate();
            }
            else if (key == Keys.NumPad0)
            {
                menus.Remove(menu);
            }
        }
    }
}
