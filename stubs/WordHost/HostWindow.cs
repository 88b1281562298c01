// Stand-in for Word, the host program, and the start of SmartEdit here:
//   MONO_IOMAP=all mono WordHost.exe document.txt
// It opens the text file as the active document of the Word stand-in, creates the add-in module as
// Word would (loads SmartEdit.dll from its folder, creates the ADXAddinModule whose [ProgId] is
// "SmartEdit.AddinModule", connects it: HostApplication set, AddinInitialize raised), draws the
// module's ribbon tab at the top (redrawn when a ribbon control changes; clicks go to the control,
// and an exception the add-in raises from one is reported on standard error, as Word reports it),
// shows the document with Word's selection highlighted, hosts the task pane docked right in the
// document area, and raises Quit when the window closes. Tests use HostWindow.Start(path) without a
// message loop.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using AddinExpress.MSO;
using Microsoft.Office.Interop.Word;
using Font = System.Drawing.Font;

namespace WordHost
{
    public static class Program
    {
        [STAThread]
        public static int Main(string[] args)
        {
            if (args.Length != 1)
            {
                Console.Error.WriteLine("usage: WordHost.exe document.txt");
                return 2;
            }
            Application.EnableVisualStyles();
            Application.Run(new HostWindow(args[0]));
            return 0;
        }
    }

    /// <summary>Word's window: the ribbon strip, the document, and the area the task pane docks into.</summary>
    public class HostWindow : Form
    {
        public const string AddinProgId = "SmartEdit.AddinModule";

        private readonly Dictionary<ADXRibbonCustomControl, Control> views = new Dictionary<ADXRibbonCustomControl, Control>();
        private readonly ToolTip toolTip = new ToolTip();
        private readonly ContextMenuStrip menuStrip = new ContextMenuStrip();

        /// <summary>Opens the document, creates and connects the add-in, and draws its ribbon; the window is not shown.</summary>
        public HostWindow(string documentPath)
        {
            Word = new ApplicationClass();
            var document = Word.Open(documentPath);
            Text = document.Name + " - Word";
            Size = new Size(1280, 800);

            // Word's "\r" paragraph marks become "\n": one character each, so offsets stay the same.
            DocumentView = new RichTextBox
            {
                Dock = DockStyle.Fill, ReadOnly = true, HideSelection = false, BackColor = SystemColors.Window,
                Font = new Font(FontFamily.GenericSerif, 12f), Text = document.Content.Text.Replace('\r', '\n'),
            };
            DocumentArea = new Panel { Dock = DockStyle.Fill };
            DocumentArea.Controls.Add(DocumentView);
            RibbonStrip = new FlowLayoutPanel { Dock = DockStyle.Top, AutoSize = true, BackColor = Color.WhiteSmoke };
            Controls.Add(DocumentArea);
            Controls.Add(RibbonStrip);
            Word.SelectionChanged += (s, e) => OnUi(ShowSelection);

            Module = CreateModule();
            Module.ConnectToHost(Word, DocumentArea);
            foreach (var tab in Module.GetContainer().Components.OfType<ADXRibbonTab>())
                DrawTab(tab);
            ShowSelection();
        }

        public ApplicationClass Word { get; }

        /// <summary>The add-in module, connected.</summary>
        public ADXAddinModule Module { get; }

        /// <summary>The panel the task panes dock into (ADXAddinModule.TaskPaneHost); the document fills the rest.</summary>
        public Panel DocumentArea { get; }

        public RichTextBox DocumentView { get; }

        public FlowLayoutPanel RibbonStrip { get; }

        /// <summary>Creates the window as the host does and shows it (a message loop is not needed).</summary>
        public static HostWindow Start(string documentPath)
        {
            var window = new HostWindow(documentPath);
            window.Show();
            return window;
        }

        /// <summary>The WinForms control that draws a ribbon control (null if it is not drawn).</summary>
        public Control ViewOf(ADXRibbonCustomControl control) => views.TryGetValue(control, out var view) ? view : null;

        /// <summary>The first ribbon control of type T with this caption, anywhere in the module.</summary>
        public T Find<T>(string caption) where T : ADXRibbonCustomControl =>
            Module.GetContainer().Components.OfType<T>().FirstOrDefault(c => c.Caption == caption);

        /// <summary>
        /// As Word creates a COM add-in: SmartEdit.dll from the application's folder (the one next to
        /// WordHost.exe, or the copy already loaded), then its ADXAddinModule with the add-in's ProgId.
        /// </summary>
        private static ADXAddinModule CreateModule()
        {
            Assembly assembly;
            try
            {
                assembly = Assembly.Load(new AssemblyName("SmartEdit"));
            }
            catch (FileNotFoundException)
            {
                var folder = Path.GetDirectoryName(new Uri(typeof(HostWindow).Assembly.CodeBase).LocalPath);
                assembly = Assembly.LoadFrom(Path.Combine(folder, "SmartEdit.dll"));
            }
            Type[] types;
            try
            {
                types = assembly.GetTypes();
            }
            catch (ReflectionTypeLoadException ex)
            {
                types = ex.Types.Where(t => t != null).ToArray();
            }
            var type = types.FirstOrDefault(t => typeof(ADXAddinModule).IsAssignableFrom(t) && !t.IsAbstract
                    && t.GetCustomAttribute<ProgIdAttribute>()?.Value == AddinProgId)
                ?? throw new InvalidOperationException($"No add-in module with ProgId {AddinProgId} in {assembly.Location}");
            try
            {
                return (ADXAddinModule)Activator.CreateInstance(type);
            }
            catch (TargetInvocationException ex) when (ex.InnerException != null)
            {
                ExceptionDispatchInfo.Capture(ex.InnerException).Throw();
                throw;
            }
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            try
            {
                Module.RaiseQuit();
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine(ex);
            }
            Module.Dispose();
            base.OnFormClosed(e);
        }

        private void OnUi(Action action)
        {
            if (InvokeRequired) BeginInvoke(action);
            else action();
        }

        /// <summary>Selects Word's selection in the document view, where it shows highlighted.</summary>
        private void ShowSelection()
        {
            int length = DocumentView.TextLength;
            int start = Math.Min(Word.Selection.Start, length);
            int end = Math.Min(Math.Max(Word.Selection.End, start), length);
            DocumentView.Select(start, end - start);
            DocumentView.ScrollToCaret();
        }

        // ---- The ribbon ----

        /// <summary>Remembers the view of a control, draws it now and again whenever the control changes.</summary>
        private Control Bind(ADXRibbonCustomControl control, Control view, Action draw)
        {
            views[control] = view;
            Action redraw = () =>
            {
                draw();
                view.Visible = control.Visible;
                view.Enabled = control.Enabled;
                toolTip.SetToolTip(view, control.ScreenTip);
            };
            redraw();
            control.Changed += (s, e) => OnUi(redraw);
            return view;
        }

        private void DrawTab(ADXRibbonTab tab)
        {
            var header = new Label { AutoSize = true, Font = new Font(Font, FontStyle.Bold), ForeColor = Color.RoyalBlue, Margin = new Padding(6, 4, 6, 2) };
            RibbonStrip.Controls.Add(Bind(tab, header, () => header.Text = tab.Caption));
            RibbonStrip.SetFlowBreak(header, true);
            foreach (var group in tab.Controls.OfType<ADXRibbonGroup>())
                RibbonStrip.Controls.Add(DrawGroup(group));
        }

        /// <summary>A group: a row of its controls (regular-size ones stacked three high) with its caption under it.</summary>
        private Control DrawGroup(ADXRibbonGroup group)
        {
            var row = new FlowLayoutPanel { AutoSize = true, WrapContents = false, Margin = new Padding(0) };
            FlowLayoutPanel column = null;
            foreach (var control in group.Controls)
            {
                var view = DrawControl(control);
                if (control.Size == ADXRibbonXControlSize.RibbonControlSizeLarge || control is ADXRibbonSeparator)
                {
                    row.Controls.Add(view);
                    column = null;
                    continue;
                }
                if (column == null || column.Controls.Count == 3)
                {
                    column = new FlowLayoutPanel { FlowDirection = FlowDirection.TopDown, AutoSize = true, WrapContents = false, Margin = new Padding(0) };
                    row.Controls.Add(column);
                }
                column.Controls.Add(view);
            }
            var caption = new Label { AutoSize = true, ForeColor = Color.DimGray, Anchor = AnchorStyles.None };
            var box = new FlowLayoutPanel
            {
                FlowDirection = FlowDirection.TopDown, WrapContents = false, AutoSize = true,
                BorderStyle = BorderStyle.FixedSingle, Margin = new Padding(2), BackColor = Color.White,
            };
            box.Controls.Add(row);
            box.Controls.Add(caption);
            return Bind(group, box, () => caption.Text = group.Caption);
        }

        private Control DrawControl(ADXRibbonCustomControl control)
        {
            switch (control)
            {
                case ADXRibbonButton button:
                {
                    // A toggle is drawn as a check box that looks like a button: checked = pressed.
                    var view = button.ToggleButton ? new RibbonToggle { Appearance = Appearance.Button, AutoCheck = false } : (ButtonBase)new RibbonButton();
                    SetUpButton(view, button);
                    view.Click += (s, e) => Dispatch(button.PerformClick);
                    return Bind(button, view, () =>
                    {
                        DrawButton(view, button);
                        if (view is CheckBox check)
                        {
                            check.Checked = button.Pressed;
                            check.BackColor = button.Pressed ? Color.LightSkyBlue : Color.Empty;
                        }
                    });
                }
                case ADXRibbonSplitButton split:
                {
                    var main = new RibbonButton();
                    SetUpButton(main, split);
                    main.Margin = new Padding(0);
                    main.Click += (s, e) => Dispatch(split.PerformClick);
                    var arrow = new RibbonButton { Text = "\u25BE", Width = 20, Margin = new Padding(0), Anchor = AnchorStyles.Top | AnchorStyles.Bottom };
                    arrow.Click += (s, e) => ShowMenu(arrow, split.Controls.SelectMany(c => c is ADXRibbonMenu m ? m.Controls : (IEnumerable<ADXRibbonCustomControl>)new[] { c }));
                    var box = new FlowLayoutPanel { AutoSize = true, WrapContents = false, Margin = new Padding(3) };
                    box.Controls.Add(main);
                    box.Controls.Add(arrow);
                    return Bind(split, box, () => DrawButton(main, split));
                }
                case ADXRibbonMenu menu:
                {
                    var view = new RibbonButton();
                    SetUpButton(view, menu);
                    view.Click += (s, e) => ShowMenu(view, menu.Controls);
                    return Bind(menu, view, () => { DrawButton(view, menu); view.Text += " \u25BE"; });
                }
                case ADXRibbonDropDown dropDown:
                    return DrawDropDown(dropDown);
                case ADXRibbonSeparator separator:
                    return Bind(separator, new Label { AutoSize = false, BorderStyle = BorderStyle.Fixed3D, Width = 2, Height = 60 }, () => { });
                default: // ADXRibbonLabel, and anything else, shows its caption
                {
                    var label = new Label { AutoSize = true, Margin = new Padding(3, 6, 3, 3) };
                    return Bind(control, label, () => label.Text = control.Caption);
                }
            }
        }

        /// <summary>
        /// A ribbon click, as Word dispatches it: an exception the add-in raises is written to standard
        /// error as the host's add-in error report, and the window carries on.
        /// </summary>
        private static void Dispatch(Action click)
        {
            try
            {
                click();
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine("WordHost: the add-in raised an exception in a ribbon event handler: " + ex);
            }
        }

        private static void SetUpButton(ButtonBase view, ADXRibbonCustomControl control)
        {
            view.AutoSize = true;
            view.MinimumSize = new Size(0, control.Size == ADXRibbonXControlSize.RibbonControlSizeLarge ? 60 : 0);
            view.TextImageRelation = control.Size == ADXRibbonXControlSize.RibbonControlSizeLarge
                ? TextImageRelation.ImageAboveText : TextImageRelation.ImageBeforeText;
        }

        private static void DrawButton(ButtonBase view, ADXRibbonCustomControl control)
        {
            view.Text = control.Caption;
            view.Image = ImageOf(control);
        }

        private static Image ImageOf(ADXRibbonCustomControl control)
        {
            var list = control.ImageList;
            return list != null && control.Image >= 0 && control.Image < list.Images.Count ? list.Images[control.Image] : null;
        }

        /// <summary>The drop-down: a list of its items' captions; picking one raises its OnAction.</summary>
        private Control DrawDropDown(ADXRibbonDropDown dropDown)
        {
            var combo = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Margin = new Padding(3, 6, 3, 3) };
            combo.Width = TextRenderer.MeasureText(dropDown.SizeString ?? "WWWWWWWW", combo.Font).Width + 24;
            var caption = new Label { AutoSize = true, Margin = new Padding(3, 9, 0, 3) };
            var box = new FlowLayoutPanel { AutoSize = true, WrapContents = false, Margin = new Padding(0) };
            box.Controls.Add(caption);
            box.Controls.Add(combo);
            bool drawing = false;
            combo.SelectedIndexChanged += (s, e) =>
            {
                if (!drawing) Dispatch(() => dropDown.PerformSelect(combo.SelectedIndex));
            };
            return Bind(dropDown, box, () =>
            {
                drawing = true;
                try
                {
                    caption.Text = dropDown.Caption;
                    caption.Visible = dropDown.ShowCaption && !string.IsNullOrEmpty(dropDown.Caption);
                    var captions = dropDown.Items.Select(i => i.Caption ?? "").ToArray();
                    if (!captions.SequenceEqual(combo.Items.Cast<string>()))
                    {
                        combo.Items.Clear();
                        combo.Items.AddRange(captions);
                    }
                    int index = dropDown.SelectedItemIndex < captions.Length ? dropDown.SelectedItemIndex : -1;
                    if (combo.SelectedIndex != index) combo.SelectedIndex = index;
                }
                finally
                {
                    drawing = false;
                }
            });
        }

        /// <summary>Shows a menu of ribbon controls under a view (split-button arrow or menu button).</summary>
        private void ShowMenu(Control under, IEnumerable<ADXRibbonCustomControl> controls)
        {
            menuStrip.Items.Clear();
            AddMenuItems(menuStrip.Items, controls);
            menuStrip.Show(under, new Point(0, under.Height));
        }

        private static void AddMenuItems(ToolStripItemCollection items, IEnumerable<ADXRibbonCustomControl> controls)
        {
            foreach (var control in controls)
            {
                ToolStripItem item;
                switch (control)
                {
                    case ADXRibbonSeparator _:
                        item = new ToolStripSeparator();
                        break;
                    case ADXRibbonMenu menu:
                        var sub = new ToolStripMenuItem(menu.Caption, ImageOf(menu));
                        AddMenuItems(sub.DropDownItems, menu.Controls);
                        item = sub;
                        break;
                    case ADXRibbonButton button:
                        item = new ToolStripMenuItem(button.Caption, ImageOf(button), (s, e) => Dispatch(button.PerformClick)) { Checked = button.Pressed };
                        break;
                    case ADXRibbonSplitButton split:
                        item = new ToolStripMenuItem(split.Caption, ImageOf(split), (s, e) => Dispatch(split.PerformClick));
                        break;
                    default:
                        item = new ToolStripLabel(control.Caption);
                        break;
                }
                item.Enabled = control.Enabled;
                item.Available = control.Visible;
                item.ToolTipText = control.ScreenTip;
                items.Add(item);
            }
        }
    }

    /// <summary>A ribbon button: like Word's, clicking it leaves the keyboard focus where it was.</summary>
    internal class RibbonButton : Button
    {
        public RibbonButton()
        {
            SetStyle(ControlStyles.Selectable, false);
        }
    }

    internal class RibbonToggle : CheckBox
    {
        public RibbonToggle()
        {
            SetStyle(ControlStyles.Selectable, false);
        }
    }
}
