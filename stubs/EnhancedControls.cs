// Stand-in for the controls of the handheld runtime library that the generated class b4p was
// made against (namespace Dbasic.EnhancedControls). Each control is the Windows Forms control it
// wraps; AddEvents joins the control's events to the subs that b4p registers in htSubs.
using System;
using System.Collections;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace Dbasic.EnhancedControls
{
    public interface IEnhancedControl
    {
        void AddRunTimeEvent(string eventName, string subName);
    }

    /// <summary>The table of controls by name.</summary>
    public class CHtControls : Hashtable
    {
    }

    public class CEnhancedObject
    {
        private b4p b4p;
        public Hashtable htShemotAzamim = new Hashtable();

        public CEnhancedObject(b4p b4p)
        {
            this.b4p = b4p;
        }

        public void AddRunTimeEvent(object control, string name, string eventName, string subName)
        {
            Join(b4p, control, eventName, subName);
        }

        /// <summary>Joins each of the events to the sub named name_event, where b4p has one.</summary>
        internal static void AddEvents(b4p b4p, object control, string name, params string[] events)
        {
            foreach (string eventName in events)
            {
                if (b4p.htSubs.ContainsKey(name + "_" + eventName))
                {
                    Join(b4p, control, eventName, name + "_" + eventName);
                }
            }
        }

        /// <summary>
        /// Joins one event, named in lower case, to a sub. "selectionchanged" hands the sub the
        /// selected index and the item's text; "show" and "close" are the form's own; any other
        /// name is the Windows Forms event of that name (click, gotfocus, tick).
        /// </summary>
        internal static void Join(b4p b4p, object control, string eventName, string subName)
        {
            if (eventName == "selectionchanged")
            {
                ComboBox combo = (ComboBox)control;
                combo.SelectedIndexChanged += delegate
                {
                    ((b4p.del2)b4p.htSubs[subName])(combo.SelectedIndex.ToString(b4p.cul), combo.SelectedIndex < 0 ? "" : combo.Items[combo.SelectedIndex].ToString());
                };
            }
            else if (control is CEnhancedForm && (eventName == "show" || eventName == "close"))
            {
                ((CEnhancedForm)control).subs[eventName] = subName;
            }
            else
            {
                EventInfo info = control.GetType().GetEvent(eventName, BindingFlags.IgnoreCase | BindingFlags.Public | BindingFlags.Instance);
                info.AddEventHandler(control, (EventHandler)delegate { ((b4p.del0)b4p.htSubs[subName])(); });
            }
        }
    }

    /// <summary>
    /// A screen. One is shown at a time: the first show() makes it the main form that
    /// Application.Run shows; a later show() puts that screen up in place of the one shown.
    /// </summary>
    public class CEnhancedForm : Form
    {
        private b4p b4p;
        public string name;
        public Graphics graphics;
        internal Hashtable subs = new Hashtable();

        public CEnhancedForm(b4p b4p)
        {
            this.b4p = b4p;
            StartPosition = FormStartPosition.CenterScreen;
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            // The handheld's screen: the layouts reach down to 265, and Mono draws the menu bar
            // inside the client area.
            ClientSize = new Size(240, 268 + SystemInformation.MenuHeight);
            graphics = CreateGraphics();
        }

        public void AddEvents()
        {
            CEnhancedObject.AddEvents(b4p, this, name, "show", "close");
        }

        public void show()
        {
            CEnhancedForm shown = b4p.shownForm;
            b4p.shownForm = this;
            if (b4p.mainForm == null)
            {
                b4p.mainForm = this;
            }
            else
            {
                Show();
                if (shown != null && shown != this)
                {
                    shown.Hide();
                }
            }
            Raise("show");
        }

        public void close()
        {
            Close();
        }

        private void Raise(string eventName)
        {
            if (subs.ContainsKey(eventName))
            {
                ((b4p.del0)b4p.htSubs[subs[eventName]])();
            }
        }

        /// <summary>
        /// Closing another screen hides it and raises its close sub; closing the main form raises
        /// its close sub and lets it close, which ends the program. While the program closes, the
        /// other screens close with no sub.
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);
            if (this != b4p.mainForm && !b4p.quitFlag)
            {
                e.Cancel = true;
                Hide();
                Raise("close");
            }
            else if (this == b4p.mainForm)
            {
                Raise("close");
            }
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            base.OnFormClosed(e);
            if (this == b4p.mainForm)
            {
                b4p.CloseProgram();
            }
        }
    }

    public class CEnhancedLabel : Label
    {
        public string name;

        public CEnhancedLabel(b4p b4p)
        {
        }

        public bool MyEnabled
        {
            set { Enabled = value; }
        }

        /// <summary>True: the label's own back colour does not show.</summary>
        public bool Transparent
        {
            set { if (value) BackColor = Color.Transparent; }
        }

        /// <summary>Draws the text even where its line is a little taller than the label.</summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            using (SolidBrush brush = new SolidBrush(ForeColor))
            {
                e.Graphics.DrawString(Text, Font, brush, ClientRectangle);
            }
        }
    }

    public class CEnhancedTextBox : TextBox
    {
        private b4p b4p;
        public string name;

        public CEnhancedTextBox(b4p b4p)
        {
            this.b4p = b4p;
        }

        public bool multiline
        {
            set { Multiline = value; }
        }

        public void AddEvents()
        {
            CEnhancedObject.AddEvents(b4p, this, name, "gotfocus");
        }
    }

    public class CEnhancedPanel : Panel
    {
        private b4p b4p;
        public string name;

        public CEnhancedPanel(b4p b4p)
        {
            this.b4p = b4p;
        }

        public void AddEvents()
        {
            CEnhancedObject.AddEvents(b4p, this, name, "click");
        }
    }

    /// <summary>A list to pick from.</summary>
    public class CEnhancedCombo : ComboBox
    {
        private b4p b4p;
        public string name;

        public CEnhancedCombo(b4p b4p)
        {
            this.b4p = b4p;
            DropDownStyle = ComboBoxStyle.DropDownList;
        }

        public void AddEvents()
        {
            CEnhancedObject.AddEvents(b4p, this, name, "selectionchanged");
        }
    }

    /// <summary>A button showing a bitmap, with its Text drawn over it.</summary>
    public class CEnhancedImageButton : Control
    {
        private b4p b4p;
        public string name;
        private Image bitmap;
        private bool stretch;
        private bool transparent;

        public CEnhancedImageButton(b4p b4p)
        {
            this.b4p = b4p;
        }

        /// <summary>"cStretchImage" stretches the bitmap to the button.</summary>
        public string imageMode
        {
            set { stretch = value == "cStretchImage"; }
        }

        public Image MyBitmap
        {
            set { bitmap = value; }
        }

        /// <summary>True: the button's own back colour does not show around the bitmap.</summary>
        public bool Transparent
        {
            set { transparent = value; }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.Clear(transparent ? Parent.BackColor : BackColor);
            if (bitmap != null)
            {
                e.Graphics.DrawImage(bitmap, stretch ? ClientRectangle : new Rectangle(Point.Empty, bitmap.Size));
            }
            TextRenderer.DrawText(e.Graphics, Text, Font, ClientRectangle, ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }

        public void AddEvents()
        {
            CEnhancedObject.AddEvents(b4p, this, name, "click");
        }
    }

    public class CEnhancedImage : PictureBox
    {
        private b4p b4p;
        public string name;

        public CEnhancedImage(b4p b4p)
        {
            this.b4p = b4p;
        }

        /// <summary>"cStretchImage" stretches the bitmap to the control.</summary>
        public string MyImageMode
        {
            set { SizeMode = value == "cStretchImage" ? PictureBoxSizeMode.StretchImage : PictureBoxSizeMode.Normal; }
        }

        public Image MyBitmap
        {
            set { Image = value; }
        }

        public void AddEvents()
        {
            CEnhancedObject.AddEvents(b4p, this, name, "click");
        }
    }

    public class CEnhancedTimer : Timer
    {
        private b4p b4p;
        public string name;

        public CEnhancedTimer(b4p b4p)
        {
            this.b4p = b4p;
        }

        public void AddEvents()
        {
            CEnhancedObject.AddEvents(b4p, this, name, "tick");
        }
    }

    /// <summary>A menu item, on a form's menu bar or under another menu.</summary>
    public class CEnhancedMenu : MenuItem
    {
        private b4p b4p;
        public string name;

        public CEnhancedMenu(b4p b4p)
        {
            this.b4p = b4p;
        }

        /// <summary>Puts this item on the menu bar of the form, or under the menu, of that name.</summary>
        public void AddToObject(string parentName)
        {
            object parent = b4p.htControls[parentName];
            if (parent is Form)
            {
                Form form = (Form)parent;
                if (form.Menu == null)
                {
                    form.Menu = new MainMenu();
                }
                form.Menu.MenuItems.Add(this);
            }
            else
            {
                ((MenuItem)parent).MenuItems.Add(this);
            }
        }

        public void AddEvents()
        {
            CEnhancedObject.AddEvents(b4p, this, name, "click");
        }
    }
}
